/*
 * Spins an object about its local Y axis at 90 degrees per second and bobs it 10 units up and down
 * around its starting height, with a random phase per instance.
 */
using UnityEngine;

public class SelectMinigameItemFruitScript : MonoBehaviour
{
	float initialY;
	float WOBBLE_HEIGHT    = 10;
	float wobbleOffset;

	void Start()
	{
		initialY = transform.localPosition.y;
		wobbleOffset = Random.Range(0.0f, 6.28f);
	}

	void Update()
	{
		// Scaling by deltaTime keeps the spin rate the same at any frame rate.
		transform.localRotation = transform.localRotation * Quaternion.Euler(0, 90 * Time.deltaTime, 0);

		// Time.time * 2 gives one full bob about every 3.14 seconds.
		transform.localPosition = new Vector3(
			transform.localPosition.x, 
			initialY + WOBBLE_HEIGHT * Mathf.Sin(wobbleOffset + Time.time * 2),
			transform.localPosition.z
		);
	}
}
