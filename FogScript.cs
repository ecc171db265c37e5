using UnityEngine;

public class FogScript : MonoBehaviour
{
	void Update ()
	{
		// Bobs the object between local heights 0.1 and 0.3, keeping x and z.
		transform.localPosition = new Vector3(transform.localPosition.x, 0.2f + Mathf.Sin(Time.time) * 0.1f, transform.localPosition.z);

	}
}
