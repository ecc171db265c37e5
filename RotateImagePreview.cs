/*
 * Turns a preview object at 20 degrees per second around its vertical axis under a fixed -35
 * degree tilt about X; one full turn takes 18 seconds.
 */
using UnityEngine;

public class RotateImagePreview : MonoBehaviour {
	private static float ROTATION_SPEED = 20f;
	private static float ROTATION_X = -35;
	
	private float rotationY = 0f;
	
	void Update () {
		rotationY += Time.deltaTime * ROTATION_SPEED;
		// Keeps the angle in the 0 to 360 range, so float precision does not drift over long runs.
		if(rotationY > 360) {
			rotationY -= 360;
		}
		// The yaw is applied inside the fixed tilt, so the object spins about its own tilted axis.
		transform.localRotation = Quaternion.Euler(ROTATION_X, 0, 0) * Quaternion.Euler(0, rotationY, 0);
	}
	
	/// <summary>
	/// Sets the first pose at once, without waiting a frame.
	/// </summary>
	public void Init() {
		Update();
	}
}
