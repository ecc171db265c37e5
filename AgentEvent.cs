using UnityEngine;

/// <summary>
/// An order for the dino agent whose dino id is id, or for every agent when id is
/// Constants.DINO_NONE; friend agents only take events marked isFriend.
/// </summary>
public class AgentEvent : IEvent
{
	public string action;
	public int id;
	public bool isFriend;
	public int offspringId;
	public int buildingId;
	public int time;
	public bool alternate;
	public bool fromLeft;
	public Vector2 point;
	public Vector2 target;

	public AgentEvent(string action) {
		this.action = action;
	}

	public AgentEvent(string action, int id) : this(action) {
		this.id = id;
	}

	public string GetName() {
		return "AgentEvent";
	}
}
