/*
 * Listens for window events. For the window named windowName, it centres itself on the virtual
 * screen when shown and moves far to the right when hidden.
 */
using UnityEngine;

public class WatermarkScript : MonoBehaviour, IEventListener
{
	public string windowName;

	void IEventListener.HandleEvent(IEvent e) {
		// The cast relies on Start registering only for WindowEvent.
		WindowEvent we = (WindowEvent)e;
		if (we.name.Equals(windowName)) {
			if (we.action.Equals("Show")) {
				updatePosition();
			} else if (we.action.Equals("Hide")) {
				// Ten virtual widths to the right puts it out of view.
				transform.localPosition = new Vector3(GUIManager.Instance.virtualWidth * 10, 0, transform.localPosition.z);
			}
		}
	}

	private void Start() {
		EventManager.instance.AddListener(this, "WindowEvent");
	}

	private void updatePosition() {
		transform.localPosition = new Vector3(GUIManager.Instance.virtualWidth/2, GUIManager.Instance.virtualHeight/2, transform.localPosition.z);
	}
}
