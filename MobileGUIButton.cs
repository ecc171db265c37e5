/*
 * Handles a touch button through tap events. Tap down highlights the button and records where the
 * touch began. Tap up fires the callback only if the touch started here and moved less than a dead
 * zone. Entering or leaving changes only the highlight and cancels the pending tap, so a finger
 * dragged onto the button never triggers it. Subclasses draw each state in UpdateState.
 */
using UnityEngine;

public class MobileGUIButton : MobileGUIEvents
{
	protected bool grayed;
	protected bool selected;
	protected bool highlighted;
	protected bool tapStartedHere = false;
	
	protected tk2dTextMesh textMesh;
	protected GUIIndentedText indentedText;
	
	/// <summary>
	/// This far-off starting point stands in until the first tap down records a real position.
	/// </summary>
	protected Vector2 initialPos = new Vector2(-10000, -10000);
	
	public override bool Enabled {
		get { return gameObject.activeSelf; }
		set { 
			// Showing or hiding resets every touch flag, so a reactivated button never comes back
			// highlighted or with a half-finished tap.
			if(value != gameObject.activeSelf) {
				Utils.ObjectActive(gameObject, value);
				highlighted = false;
				selected = false;
				tapStartedHere = false;
				UpdateState();
			}
		}
	}

	public override bool Grayed {
		get { return grayed; }
		set { 
			if(value != grayed) {
				grayed = value;
				UpdateState();
			}
		}
	}
	
	public override bool Selected {
		get { return selected; }
		set { 
			if(value != selected) {
				selected = value;
				UpdateState();
			}
		}
	}
	
	public override string Text {
		set { 
			if(indentedText != null) {
				indentedText.Text = value;
			}
			else if(textMesh != null) {
				textMesh.Text = value;
			}
		}
	}
	
	protected virtual void UpdateState() {}
	
	public override void OnTapDown(Vector2 pos)
	{
		if(Enabled && !Grayed) {
			highlighted = true;
			tapStartedHere = true;
			initialPos = pos;
			UpdateState();
		}
	}
	
	public override void OnTapUp(Vector2 pos)
	{
		if(Enabled && !Grayed) {
			highlighted = false;
			UpdateState();
			
			// The dead zone scales with screen width, and the squared distance is compared with
			// the squared dead zone so no square root is needed.
			float deadZone = Screen.width / Constants.MOBILE_TOUCH_SENSITIVITY_ROBUST;
			if(tapStartedHere && callbackObject != null) {
				if((pos-initialPos).sqrMagnitude < deadZone*deadZone && !grayed) {
					callbackObject.SendMessage(callbackMethod, callbackParam);
					AudioManager.Instance.PlaySound("gui_click");
				}
			}
		}
		
		// Cleared on every release, even when the button is disabled or grayed, so the next tap
		// starts fresh.
		tapStartedHere = false;
	}
			
	public override void OnTapEnter(Vector2 pos)
	{
		if(Enabled && !Grayed) {
			highlighted = true;
			UpdateState();
		}
		
		// A touch that began elsewhere and slid in can highlight the button but can never fire it.
		tapStartedHere = false;
	}
	
	public override void OnTapExit()
	{
		if(Enabled && !Grayed) {
			highlighted = false;
			UpdateState();
		}
		
		tapStartedHere = false;
	}
}
