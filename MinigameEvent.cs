using UnityEngine;

/// <summary>
/// Drives the minigames. A score event counts for the bonus unless bonus is cleared; a time event
/// adds exactAmount seconds (one unless set).
/// </summary>
public class MinigameEvent : IEvent
{
	public string action;
	public string message = string.Empty;
	public bool bonus = true;
	public float exactAmount = 1f;
	public int param;
	public int dinoId;
	public int minigameId;
	public string minigameName = string.Empty;
	public int rewardType;
	public int rewardParam;
	public GameObject go;
	public WindowEvent windowEvent;

	public MinigameEvent(string action) {
		this.action = action;
	}

	public MinigameEvent(string action, string message) : this(action) {
		this.message = message;
	}

	public MinigameEvent(string action, bool bonus) : this(action) {
		this.bonus = bonus;
	}

	public MinigameEvent(string action, WindowEvent windowEvent) : this(action) {
		this.windowEvent = windowEvent;
	}

	public string GetName() {
		return "MinigameEvent";
	}
}
