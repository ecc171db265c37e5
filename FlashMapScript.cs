/*
 * Reads mouse input on the map each frame. Left-button drags pan the map camera by the distance
 * the cursor covered on the ground, and a short click queues a confirm or select event depending
 * on the mode. The scroll wheel either rotates and moves the building being placed or zooms the
 * camera. tapSpeed keeps a blended drag speed.
 */
using UnityEngine;

public class FlashMapScript : MapScript
{
	float MOVING_SPEED_COEF = 1.5f;

	override protected void updateMain()
	{
		if (Input.GetMouseButtonDown(0))
		{
			Vector3 groundPos;

			// A drag starts only when the press lands on the ground, so presses elsewhere never
			// pan.
			if (getGroundPositionFromScreenCoords(Input.mousePosition, out groundPos))
			{
				tapSpeed = new Vector2(0, 0);

				lastMousePosition = Input.mousePosition;

				startingMousePosition = Input.mousePosition;

				startedMovingMouse = true;
			}
		}
		else if (Input.GetMouseButton(0))
		{
			Vector3 groundPos, lastGroundPos;

			if (startedMovingMouse && getGroundPositionFromScreenCoords(Input.mousePosition, out groundPos)
			                            && getGroundPositionFromScreenCoords(lastMousePosition, out lastGroundPos))
			{
				// Both cursor positions are projected to the ground, so the pan matches world
				// distance; the 1.5 factor makes the map move further than the cursor.
				Vector3 delta = (groundPos - lastGroundPos) * MOVING_SPEED_COEF;

				Vector2 tapSpeed2D = new Vector2(delta.x, delta.z);

				if (!Input.GetMouseButtonUp(0))
				{
					// The new speed gets weight 0.7 when it is larger and 0.3 otherwise, so the
					// speed rises fast and decays slowly; with tapSpeed (1,0) and a still cursor
					// the result is (0.3,0).
					if (tapSpeed2D.sqrMagnitude > tapSpeed.sqrMagnitude)
				        tapSpeed = tapSpeed2D * 0.7f + tapSpeed * 0.3f;
					else
						tapSpeed = tapSpeed2D * 0.3f + tapSpeed * 0.7f;
				}

				CameraControlScript cameraControl = GUIManager.Instance.mapCamera.GetComponent<CameraControlScript>();
				// The target moves opposite to the cursor so the ground follows the drag.
				cameraControl.target -= new Vector2(delta.x, delta.z);

				MapScript.IsMoving = true;

				lastMousePosition = Input.mousePosition;

				if (tapSpeed2D.sqrMagnitude >= 0.001f)
					hasMoved = true;
			}
		}
		else
		{
			startedMovingMouse = false;
		}

		// A release counts as a click only if the cursor moved at most 5 pixels since the press
		// and is not over the GUI.
		if (Input.GetMouseButtonUp(0) &&
            Vector2.Distance(Input.mousePosition, startingMousePosition) <= 5 &&
				!isOverGui)
		{
			if (mode == MODE_ADD || mode == MODE_MOVE)
			{
				EventManager.instance.QueueEvent(new MapEvent("SelectedBuildingConfirm", 0));
			}
			else if (mode == MODE_SELECT)
			{
				EventManager.instance.QueueEvent(new MapEvent("SelectClick", 0));
			}
		}

		float scroll = Input.GetAxis("Mouse ScrollWheel");
		if(mode == MODE_ADD || mode == MODE_MOVE)
		{
			if(selectedObject != null && !isOverGui)
			{
				Vector3 groundPos;
				getGroundPositionFromScreenCoords(Input.mousePosition, out groundPos);

				BuildingScript buildingScript = selectedObject.GetComponent<BuildingScript>();

				// Scrolling down and scrolling up rotate the building in opposite directions, and
				// the building is re-centred under the cursor; the return skips zooming.
				if(scroll < 0)
				{
					buildingScript.AddRotation(true);
				}
				else if(scroll > 0)
				{
					buildingScript.AddRotation(false);
				}
				
				buildingScript.SetRealPositionMid(groundPos.x, groundPos.z);
				return;
			}
		}
		if(scroll > 0 || scroll < 0)
		{
			// Only the sign of the scroll is used, so each frame zooms by one step.
			EventManager.instance.QueueEvent(new CameraEvent("AddZoom", scroll > 0 ? 1 : -1));
		}
	}
}
