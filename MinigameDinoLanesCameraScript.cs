/*
 * Keeps the camera at a fixed offset from the target's local position, in LateUpdate, after the
 * dino has moved.
 */
using UnityEngine;
using Holoville.HOTween;

public class MinigameDinoLanesCameraScript : MonoBehaviour
{
	public Transform targetObj;
	public Vector3 offset;	// distance from target object
	
	private void LateUpdate()
	{
		if (this.targetObj != null)
		{
			Vector3 newPos = this.targetObj.transform.localPosition + this.offset;
			this.transform.localPosition = newPos;
		}
	}
}
