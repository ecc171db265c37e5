/*
 * Spins a sprite in its plane by a negated Z angle at rotationSpeed degrees per second, wrapping
 * at 360.
 */
using UnityEngine;

public class RotateSprite : MonoBehaviour {
	public float rotationSpeed = 30f;
	
	private float rotationY = 0f;
	
	void Update () {
		rotationY += Time.deltaTime * rotationSpeed;
		if(rotationY > 360) {
			rotationY -= 360;
		}
		transform.localRotation = Quaternion.Euler(0, 0, -rotationY);
	}
}
