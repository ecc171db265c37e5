/*
 * Turns single-finger touches into map actions. A touch that begins on the building-selection
 * layer in add or move mode drags the selected building, and otherwise, once the finger passes a
 * fine distance threshold, it pans the camera target and keeps a smoothed tapSpeed. A release
 * still within a coarser threshold and away from the GUI becomes a select, confirm or road click
 * depending on mode. Any touch count other than one clears the drag state.
 */
using UnityEngine;

[RequireComponent(typeof(CameraControlScript))]
public class MobileMapScript : MapScript
{
	private bool shouldMoveMinimal;
	
	protected override void updateMain()
	{
		if (Touches.Length != 1) {
			moving = false;
			startedMovingMouse = false;
			return;
		}

		Touch touch = Touches[0];

		if (touch.phase == TouchPhase.Began) {
			moving = false;
			tapSpeed = new Vector2(0.0f, 0.0f);
			startedMovingMouse = true;
			shouldMoveMinimal = false;
			movedBuilding = false;
			
			lastMousePosition = startingMousePosition = touch.position;

			RaycastHit hit;
			Ray ray = GUIManager.Instance.mapCamera.ScreenPointToRay(touch.position);
			if (mode == MODE_ADD || mode == MODE_MOVE) {
				// Only hits on the building-selection layer start a building drag, and a touch
				// anywhere else may pan the map instead.
				if (Physics.Raycast(ray, out hit, 1000000.0f, 1 << Constants.LAYER_BUILDING_SELECTIONS)) {
					lastMovingPosition = hit.point;
					moving = true;
				}
			}
		} else if (touch.phase == TouchPhase.Canceled || touch.phase == TouchPhase.Ended || touch.phase == TouchPhase.Stationary || touch.phase == TouchPhase.Moved) {
			if (touch.phase == TouchPhase.Ended || touch.phase == TouchPhase.Stationary || touch.phase == TouchPhase.Moved) {
				if (moving) {
					Vector3 pos;
					if (getGroundPositionFromScreenCoords(touch.position, out pos)) {
						// The building moves by the ground-plane change since the last frame, and
						// movedBuilding then keeps the release from counting as a confirm.
						Vector3 dPdS = pos - lastMovingPosition;
						
						BuildingScript bs = selectedObject.GetComponent<BuildingScript>();
						if (bs.AddRealPosition(dPdS.x, dPdS.z)) {
							movedBuilding = true;	
						}
						lastMovingPosition = pos;
					}
				} else if (startedMovingMouse) {
					if (!shouldMoveMinimal) {
						// Panning begins only after the finger travels more than Screen.width
						// divided by MOBILE_TOUCH_SENSITIVITY_FINE from where it started.
						if (Vector2.Distance(touch.position, startingMousePosition) > Screen.width / Constants.MOBILE_TOUCH_SENSITIVITY_FINE) {
							shouldMoveMinimal = true;
							lastMousePosition = touch.position;	// Implicitly stop map movement if shouldn't drag it
						}
					}
					Vector3 pos1;
					Vector3 pos2;
					if (shouldMoveMinimal && getGroundPositionFromScreenCoords(touch.position, out pos1) && getGroundPositionFromScreenCoords(lastMousePosition, out pos2)) {
						Vector3 difference = pos1 - pos2;
						Vector2 trueDifference = new Vector2(difference.x, difference.z);
						
						// Ignore ended event while calculating map movement
						if (touch.phase != TouchPhase.Ended) {
							// Speed rises fast and falls slowly: from zero, a step of length 1
							// gives 0.7, and a following zero step leaves 0.49.
							if (trueDifference.sqrMagnitude > tapSpeed.sqrMagnitude) {
								tapSpeed = trueDifference * 0.7f + tapSpeed * 0.3f;
							} else {
								tapSpeed = trueDifference * 0.3f + tapSpeed * 0.7f;
							}
						}

						CameraControlScript ccs = GUIManager.Instance.mapCamera.GetComponent<CameraControlScript>();
						// The camera target moves against the finger's ground delta, so the map
						// follows the finger.
						ccs.target -= new Vector2(difference.x, difference.z);
						
						IsMoving = true;
						
						lastMousePosition = touch.position;
						if (trueDifference.sqrMagnitude >= 0.001f) {
							hasMoved = true;
						}
					}
				}
			}
			// A tap counts only if the finger ends within the robust threshold of its start and
			// not over the GUI.
			if (touch.phase == TouchPhase.Ended && startedMovingMouse && Vector2.Distance(touch.position, startingMousePosition) < Screen.width / Constants.MOBILE_TOUCH_SENSITIVITY_ROBUST && !isOverGui) {
				if (mode == MODE_SELECT) {
					EventManager.instance.QueueEvent(new MapEvent("SelectClick", 0));
				} else if ((mode == MODE_ADD || mode == MODE_MOVE) && moving && !movedBuilding) {
					EventManager.instance.TriggerEvent(new MapEvent("SelectedBuildingConfirm"));
				} else if (mode == MODE_ADD_ROAD) {
					MapEvent mapEvent = new MapEvent("AddRoadClick");
					mapEvent.coords = touch.position;
					EventManager.instance.QueueEvent(mapEvent);
				}
			}
			if (touch.phase == TouchPhase.Ended || touch.phase == TouchPhase.Canceled) {
				if (moving) {
					moving = false;
				}
				startedMovingMouse = false;
			}
		}
	}
}
