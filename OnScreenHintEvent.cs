using UnityEngine;

/// <summary>
/// Places the on-screen hint text at position (GUI coordinates, y downwards), or hides it.
/// </summary>
public class OnScreenHintEvent : IEvent
{
	public string action;
	public Vector2 position;
	public string text = string.Empty;

	public OnScreenHintEvent(string action) {
		this.action = action;
	}

	public string GetName() {
		return "OnScreenHintEvent";
	}
}
