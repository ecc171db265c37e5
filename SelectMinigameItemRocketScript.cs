/*
 * Bobs the object vertically and sways its Y rotation with sine waves, randomizing phases and bob
 * speed per instance so copies move out of step.
 */
using UnityEngine;

public class SelectMinigameItemRocketScript : MonoBehaviour {

	private float initialY;
	private float wobbleOffset;
	private float initialRotation;
	private float rotationOffset;
	private float rotationSpeedCoef;

	private float WOBBLE_HEIGHT = 7f;
	private float ROTATION_MAX = 3f;

	// Use this for initialization
	void Start () 
	{
		initialY = transform.localPosition.y;
		initialRotation = transform.localRotation.eulerAngles.y;
		// Phases span roughly one sine period, 2π radians.
		wobbleOffset = Random.Range(0f, 6.28f);
		rotationOffset = Random.Range(0f, 6.28f);
		rotationSpeedCoef = Random.Range(1.5f, 2.5f);
	}
	
	// Update is called once per frame
	void Update () 
	{
		transform.localRotation = Quaternion.Euler(transform.localRotation.eulerAngles.x, initialRotation + ROTATION_MAX * Mathf.Sin(rotationOffset + Time.time), transform.localRotation.eulerAngles.z);
		// Bob stays within 7 units of the start height; the speed coefficient scales only this
		// motion.
		transform.localPosition = new Vector3(transform.localPosition.x, initialY + WOBBLE_HEIGHT * Mathf.Sin(wobbleOffset + Time.time * rotationSpeedCoef), transform.localPosition.z);
	}
}
