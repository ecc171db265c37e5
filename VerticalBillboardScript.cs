/*
 * While visible, turns its parent each frame about the vertical axis to orient it relative to the
 * map camera, with dir's y zeroed so the parent never tilts.
 */
using UnityEngine;

public class VerticalBillboardScript : MonoBehaviour {
	
	protected bool isVisible = false;
	private Camera cam = null;
	
	void OnBecameVisible() {
		isVisible = true;
	}
	
	void OnBecameInvisible() {
		isVisible = false;
	}

	void LateUpdate() {
		if (isVisible) {
			if (cam == null) {
				cam = GUIManager.Instance.mapCamera;
			}
			if (cam == null || ! cam.enabled) return;
			Vector3 dir = cam.transform.localPosition - transform.parent.localPosition;
			dir.y = 0f;
			
			transform.parent.LookAt(transform.parent.position - dir, Vector3.up);
		}
	}
}
