/*
 * On start, moves this object's origin to the top-left corner of the virtual screen and keeps its
 * depth.
 */
using UnityEngine;

public class FlashGUIContainerPreloadScript : MonoBehaviour
{
	void Start()
	{
		transform.localPosition = new Vector3(-GUIManager.Instance.virtualWidth / 2, GUIManager.Instance.virtualHeight / 2, transform.localPosition.z);
	}
}
