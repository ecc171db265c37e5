/*
 * Aligns this object with the map camera's facing on Start, on becoming visible and in each
 * LateUpdate while visible. The camera is cached on first use, and alignment is skipped while it
 * is missing or disabled.
 */
using UnityEngine;

public class BillboardScript : MonoBehaviour {
	protected bool isVisible;
	private Camera cam;
	
	void Start() {
		UpdatePos();
	}
	
	void OnBecameVisible() {
		isVisible = true;
		UpdatePos();
	}
	
	void OnBecameInvisible() {
		isVisible = false;
	}
	
	void LateUpdate () {
		if(isVisible) {
			UpdatePos();
		}	        
	}
	
	public void UpdatePos() {
		if(cam == null) {
			cam = GUIManager.Instance.mapCamera;
		}
		if(cam == null || !cam.enabled) {
			return;
		}
	    transform.LookAt(transform.position + cam.transform.rotation * Vector3.back, cam.transform.rotation * Vector3.up);
	}
}
