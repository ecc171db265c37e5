/*
 * Each frame moves the camera to the target's local x and z plus offset, holding its height at
 * offset.y.
 */
using UnityEngine;

public class MinigameRunJumpDinoCameraScript : MonoBehaviour {
	public Transform targetObj;
	public Vector3 offset;

	void LateUpdate()
	{
		if (targetObj != null)
		{
			Vector3 vector = targetObj.transform.localPosition + offset;
			vector.y = offset.y;

			transform.localPosition = vector;
		}
	}
}
