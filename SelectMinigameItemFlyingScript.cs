/*
 * Makes an object bob up and down and sway about its local Y axis around the pose it had at Start.
 * Each instance draws its own random phases and bob speed, so several copies do not move in step.
 * SelectMinigameItemScript adds it to the flying dino previews.
 */
using UnityEngine;

public class SelectMinigameItemFlyingScript : MonoBehaviour
{
	float initialY;
	float WOBBLE_HEIGHT    = 7;
	float wobbleOffset;

	float initialRotation;
	float ROTATION_MAX    = 3;
	float rotationOffset;
	float rotationSpeedCoef;

	void Start()
	{
		initialY = transform.localPosition.y;
		initialRotation = transform.localRotation.eulerAngles.y;

		// Phases are drawn from 0 to 6.28, roughly one full sine period.
		wobbleOffset = Random.Range(0.0f, 6.28f);
		rotationOffset = Random.Range(0.0f, 6.28f);
		rotationSpeedCoef = Random.Range(1.5f, 2.5f);
	}
	
	void Update()
	{
		// The Y angle swings up to 3 degrees either side of the start angle, at one radian per
		// second. X and Z are read back each frame and kept.
		transform.localRotation = Quaternion.Euler(
			transform.localRotation.eulerAngles.x,
			initialRotation + ROTATION_MAX * Mathf.Sin(rotationOffset + Time.time),
			transform.localRotation.eulerAngles.z
		);

		// The height moves up to 7 units either way. rotationSpeedCoef, from 1.5 to 2.5, speeds up
		// only this bob, not the sway.
		transform.localPosition = new Vector3(
			transform.localPosition.x, 
			initialY + WOBBLE_HEIGHT * Mathf.Sin(wobbleOffset + Time.time * rotationSpeedCoef),
			transform.localPosition.z
		);
	}
}
