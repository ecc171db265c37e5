/*
 * Turns the parent each LateUpdate to face along the map camera's view direction, using the
 * camera's up, while this object's renderer is visible.
 */
using UnityEngine;

public class BillboardParentScript : MonoBehaviour {
	protected bool isVisible;
	
	void OnBecameVisible() {
		isVisible = true;
	}
	
	void OnBecameInvisible() {
		isVisible = false;
	}
	
	void LateUpdate () {
		if(isVisible) {
			UpdateRotation();
		}  
	}
	
	public void UpdateRotation() {
	    transform.parent.LookAt(transform.parent.position + GUIManager.Instance.mapCamera.transform.rotation * Vector3.back, GUIManager.Instance.mapCamera.transform.rotation * Vector3.up);
	}
}
