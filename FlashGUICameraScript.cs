/*
 * Registers this camera with the GUI manager and keeps its orthographic size at half the virtual
 * height, so one world unit maps to one virtual pixel.
 */
using UnityEngine;

public class FlashGUICameraScript : MonoBehaviour {
	
	void Awake() {
		GUIManager.Instance.guiCamera = camera;
	}
	
	void Update() {
		camera.orthographicSize = GUIManager.Instance.virtualHeight / 2;
	}
}
