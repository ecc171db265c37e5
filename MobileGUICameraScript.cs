/*
 * Registers this camera with the GUI manager and keeps its orthographic size at half the virtual
 * height, so the view spans the virtual height in world units.
 */
using UnityEngine;

public class MobileGUICameraScript : MonoBehaviour
{
	void Awake()
	{
		GUIManager.Instance.guiCamera = camera;
		camera.transparencySortMode = TransparencySortMode.Orthographic;
	}
	
	void Update()
	{
		float newOrthoSize = GUIManager.Instance.virtualHeight/2f;
		if(newOrthoSize != camera.orthographicSize)
			camera.orthographicSize = GUIManager.Instance.virtualHeight/2f;
	}
}
