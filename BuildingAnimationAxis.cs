/*
 * Spins the parent by rotationPerSecond degrees each second while visible; for example, (0, 90, 0)
 * gives a quarter turn per second.
 */
using UnityEngine;

public class BuildingAnimationAxis : BuildingAnimationBase {
	public Vector3 rotationPerSecond;
	
	void Update() {
		if(isVisible) {
			transform.parent.localRotation *= Quaternion.Euler(rotationPerSecond * Time.deltaTime);
		}
	}
}
