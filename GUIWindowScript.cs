/*
 * Base class for GUI windows: it listens for WindowEvents addressed to its window name and routes
 * "Open", "Call" and "Close" to the window, or sends them to a minigame queue when the window is
 * set to wait. Subclasses override OpenWindow and CloseWindow and call WinBaseOpen and
 * WinBaseClose, which keep static counts of open windows, a set of open instances, and the time
 * the last window closed. CloseTopmostWindow uses that set to click the close button of the front
 * window.
 */
using UnityEngine;
using System.Collections.Generic;

public class GUIWindowScript : MonoBehaviour, IEventListener {
	// counters
	public static int NUM_OPEN_WINDOWS = 0;
	public static int NUM_OPEN_FULLSCREEN_WINDOWS = 0;
	public static int LAST_WINDOW_CLOSED_AT = 0;
	/// <summary>
	/// Set of open windows, kept as dictionary keys; the bool value is not read here.
	/// </summary>
	protected static Dictionary<GUIWindowScript, bool> openWindows = new Dictionary<GUIWindowScript, bool>();

	// variables
	protected bool isShown = false;
	protected WindowCallback callbackDelegate = null;
	
	// public variables
	public string windowName;
	public bool isFullscreenWindow = false;
	public bool minigameDelayed = false;
	public GUIButton closeButton;
	public bool hideAfterStart = true;
	
	// status variables
	private bool isHiddenInitial = false;
	
	// implementing IEventListener
	void IEventListener.HandleEvent(IEvent e) {
		WindowEvent windowEvent = (WindowEvent)e;
		if(windowEvent.name.Equals(windowName)
		   && MinigameManager.MINIGAME_DELAY_WINDOWS
		   && minigameDelayed
		) {
			// delay window
			EventManager.instance.TriggerEvent(new MinigameEvent("QueueWindowEvent", windowEvent));
			return;
		} else if(windowEvent.name.Equals(windowName)) {
			// Marking the window as handled keeps LateUpdate from hiding it after an early event.
			isHiddenInitial = true;
			if(windowEvent.action.Equals("Open")) {
				// A repeat open of a shown window is ignored unless forceState is set.
				if(isShown && !windowEvent.forceState) {
					return;
				}
				if(!gameObject.activeSelf) {
					Utils.ObjectActive(gameObject, true);
				}
				callbackDelegate = windowEvent.callback;
				// OnWindowInit reaches every component on this object before OpenWindow runs, so
				// the window content is ready when it opens.
				SendMessage("OnWindowInit", windowEvent, SendMessageOptions.DontRequireReceiver);
				OpenWindow();
			} else if(windowEvent.action.Equals("Call")) {
				if(!gameObject.activeSelf) {
					Utils.ObjectActive(gameObject, true);
				}
				SendMessage("OnWindowCall", windowEvent, SendMessageOptions.DontRequireReceiver);
			} else if(windowEvent.action.Equals("Close")) {
				CloseWindow();
			}
		}
	}
	
	public bool IsOpen {
		get {
			return isShown;
		}
		// The setter does nothing; IsOpen always reflects isShown.
		protected set {}
	}
	
	public virtual void OpenWindow() {}
	public virtual void CloseWindow() {}
	public virtual void CloseCallback(string param) {}
	
	/// <summary>
	/// The callback gets the result before the window closes; a null callback is skipped.
	/// </summary>
	protected void CloseWithParam(int param) {
		if(callbackDelegate != null) {
			callbackDelegate(param);
		}
		CloseWindow();
	}
	
	// called when component initializes
	void Start() {
		EventManager.instance.AddListener(this, "WindowEvent");
	}
	
	// GUI Window implementations should use these methods
	protected void WinBaseOpen() {
		NUM_OPEN_WINDOWS++;
		if(isFullscreenWindow) {
			NUM_OPEN_FULLSCREEN_WINDOWS++;
		}
		openWindows[this] = true;
		// Only the first open window hides the dino and building controls.
		if(NUM_OPEN_WINDOWS == 1) {
			EventManager.instance.TriggerEvent(new WindowEvent("Hide", "DinoControls"));
			EventManager.instance.TriggerEvent(new WindowEvent("Hide", "BuildingControls"));
		}
	}
	
	protected void WinBaseClose() {
		NUM_OPEN_WINDOWS--;
		if(isFullscreenWindow) {
			NUM_OPEN_FULLSCREEN_WINDOWS--;
		}
		if(openWindows.ContainsKey(this)) {
			openWindows.Remove(this);
		}
		// The time is stamped only when the count reaches zero or below.
		if(NUM_OPEN_WINDOWS <= 0) {
			LAST_WINDOW_CLOSED_AT = Utils.GetUnixTimestamp();
		}
	}
	
	void LateUpdate() {
		// hide our object if it is supposed to be hidden initially
		if(!isHiddenInitial && hideAfterStart) {
			isHiddenInitial = true;
			if(gameObject.activeSelf) {
				Utils.ObjectActive(gameObject, false);
			}
		}
	}
	
	public static bool CloseTopmostWindow() {
		// Starting at 0 means only windows with negative local z can be picked, and the most
		// negative one counts as topmost.
		float currentZPos = 0f;
		GUIWindowScript topmostWindow = null;
		foreach(GUIWindowScript window in openWindows.Keys) {
			if(currentZPos > window.transform.localPosition.z) {
				topmostWindow = window;
				currentZPos = window.transform.localPosition.z;
			}
		}
		if(topmostWindow != null
		   && topmostWindow.gameObject.activeInHierarchy
		   && topmostWindow.closeButton != null
		   && topmostWindow.closeButton.Enabled
		   && !topmostWindow.closeButton.Grayed
		) {
			GUIButton btn = topmostWindow.closeButton;
			if(btn.callbackObject != null) {
				// Sends the close button's own message, as a click would, but only when the button
				// is active, enabled and not grayed.
				btn.callbackObject.SendMessage(btn.callbackMethod, btn.callbackParam);
				AudioManager.Instance.PlaySound("gui_click");
				return true;
			}
		}
		return false;
	}
	
	public static void ClearAll() {
		// LAST_WINDOW_CLOSED_AT is not reset here.
		NUM_OPEN_WINDOWS = NUM_OPEN_FULLSCREEN_WINDOWS = 0;
		openWindows = new Dictionary<GUIWindowScript, bool>();
	}
}
