/*
 * Tracks whether this object's renderer is visible, so subclasses can check it.
 */
using UnityEngine;

public class BuildingAnimationBase : MonoBehaviour {
	protected bool isVisible;
	
	void OnBecameVisible() {
		isVisible = true;
	}
	
	void OnBecameInvisible() {
		isVisible = false;
	}
}
