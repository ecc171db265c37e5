/*
 * Offsets the windows container so the design area sits centered in the virtual screen; virtual
 * width 1136 and design width 960 give x = 88.
 */
using UnityEngine;

public class MobileWindowsContScript : MonoBehaviour
{
	// Use this for initialization
	void Start ()
	{
		transform.localPosition = new Vector3(Mathf.Round((GUIManager.Instance.virtualWidth - GUIManager.Instance.designWidth)/2f), 
		-Mathf.Round((GUIManager.Instance.virtualHeight - GUIManager.Instance.designHeight)/2f), 0);
	}
}
