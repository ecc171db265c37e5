using UnityEngine;

/// <summary>
/// Button for the Flash GUI whose enabled state is its GameObject's active flag; it tracks hover,
/// press and selection and hands each change to UpdateState, which subclasses override to redraw. A
/// click fires the callback only when both press and release happen on this button while it is not
/// grayed.
/// </summary>
public class FlashGUIButton : GUIButton {

	// flash specific variables
	protected bool grayed = false;
	protected bool selected = false;

	protected bool highlighted = false;
	protected bool pressed = false;
	protected bool clickStartedHere = false;

	protected tk2dTextMesh textMesh;
	protected GUIIndentedText indentedText;
	
	// properties
	public override bool Enabled {
		// Enabled simply mirrors activeSelf; a change also clears the hover, press and selection
		// flags, so a re-shown button starts neutral.
		get {
			return gameObject.activeSelf;
		}
		set {
			if(value != gameObject.activeSelf) {
				Utils.ObjectActive(gameObject, value);
				
				highlighted = false;
				selected = false;
				pressed = false;
				clickStartedHere = false;
				
				UpdateState();
			}
		}
	}

	public override bool Grayed {
		get {
			return grayed;
		}
		set {
			if(value != grayed) {
				grayed = value;
				UpdateState();
			}
		}
	}

	public override bool Selected {
		get {
			return selected;
		}
		set {
			if(value != selected) {
				selected = value;
				UpdateState();
			}
		}
	}
	/// <summary>
	/// Text goes to the indented text if there is one, else to the text mesh; with neither, the
	/// value is dropped.
	/// </summary>
	public override string Text {
		set {
			if(indentedText != null) {
				indentedText.Text = value;
			} else if(textMesh != null) {
				textMesh.Text = value;
			}
		}
	}

	// events
	protected virtual void UpdateState() {}	// to be overriden
	
	private	void OnMouseDown() {
		if(Enabled) {
			pressed = true;
			clickStartedHere = true;
			UpdateState();
		}
	}

	private	void OnMouseUp() {
		if(Enabled) {
			pressed = false;
			UpdateState();
			
			// clickStartedHere is set only in OnMouseDown, so a press started elsewhere and
			// released here does not fire. A grayed button still resets its state but stays
			// silent.
			if(clickStartedHere && callbackObject != null && !grayed) {
				callbackObject.SendMessage(callbackMethod, callbackParam);
				AudioManager.Instance.PlaySound("gui_click");
			}
		}
		// Cleared outside the Enabled check, so a disabled release still ends the click.
		clickStartedHere = false;
	}

	private void OnMouseEnter() {
		if(Enabled) {
			// Entering with the mouse held shows the pressed look, but without clickStartedHere
			// the release does not fire.
			if(Input.GetMouseButton(0)) {
				pressed = true;
			}
			highlighted = true;
			UpdateState();
		}
	}
	
	private	void OnMouseExit() {
		if(Enabled) {
			clickStartedHere = false;
			pressed = false;
			highlighted = false;
			UpdateState();
		}
	}

	void OnMouseOver() {
		GUIManager.Instance.SetHandCursor();
	}
}
