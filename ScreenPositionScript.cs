/*
 * Places the object once in Start at an anchor of the virtual screen, keeping its z; x grows to
 * the right and y grows more negative going down, with (0, 0) at the top left. Changes to the
 * screen size after Start are not applied.
 */
using UnityEngine;

public class ScreenPositionScript : MonoBehaviour {

	public ScreenPosition position = ScreenPosition.TopLeft;

	void Start () {
		if(position == ScreenPosition.TopLeft) {
			transform.localPosition = new Vector3(0, 0, transform.localPosition.z);
		} else if(position == ScreenPosition.TopHalf) {
			transform.localPosition = new Vector3(GUIManager.Instance.virtualWidth / 2, 0, transform.localPosition.z);
		} else if(position == ScreenPosition.TopRight) {
			transform.localPosition = new Vector3(GUIManager.Instance.virtualWidth, 0, transform.localPosition.z);
		} else if(position == ScreenPosition.BottomLeft) {
			transform.localPosition = new Vector3(0, -GUIManager.Instance.virtualHeight, transform.localPosition.z);
		} else if(position == ScreenPosition.BottomHalf) {
			transform.localPosition = new Vector3(GUIManager.Instance.virtualWidth / 2, -GUIManager.Instance.virtualHeight, transform.localPosition.z);
		} else if(position == ScreenPosition.BottomRight) {
			transform.localPosition = new Vector3(GUIManager.Instance.virtualWidth, -GUIManager.Instance.virtualHeight, transform.localPosition.z);
		} else if(position == ScreenPosition.Center) {
			transform.localPosition = new Vector3(GUIManager.Instance.virtualWidth / 2, -GUIManager.Instance.virtualHeight / 2, transform.localPosition.z);
		} else if(position == ScreenPosition.MobileWindowCont) {
			// Centers a design-sized area in the virtual screen, rounded to whole units. With a
			// width of 1200 and a design width of 1024, x = 88.
			transform.localPosition = new Vector3(Mathf.Round((GUIManager.Instance.virtualWidth - GUIManager.Instance.designWidth) / 2), -Mathf.Round((GUIManager.Instance.virtualHeight - GUIManager.Instance.designHeight) / 2), transform.localPosition.z);
		} else if(position == ScreenPosition.MiddleLeft) {
			transform.localPosition = new Vector3(0, -GUIManager.Instance.virtualHeight / 2, transform.localPosition.z);
		} else if(position == ScreenPosition.MiddleCenter) {
			// Gives the same position as Center.
			transform.localPosition = new Vector3(GUIManager.Instance.virtualWidth / 2, -GUIManager.Instance.virtualHeight / 2, transform.localPosition.z);
		} else if(position == ScreenPosition.MiddleRight) {
			transform.localPosition = new Vector3(GUIManager.Instance.virtualWidth, -GUIManager.Instance.virtualHeight / 2, transform.localPosition.z);
		}
	}
}
