using UnityEngine;

/// <summary>
/// An action on the map, named by type; param, param2 and param3 carry ids or map coordinates,
/// coords a world or screen position.
/// </summary>
public class MapEvent : IEvent
{
	public string type;
	public int param;
	public int param2;
	public int param3;
	public Vector2 coords;
	public bool immediate;

	public MapEvent(string type) {
		this.type = type;
	}

	public MapEvent(string type, int param) : this(type) {
		this.param = param;
	}

	public MapEvent(string type, int param, int param2) : this(type, param) {
		this.param2 = param2;
	}

	public MapEvent(string type, int param, int param2, int param3) : this(type, param, param2) {
		this.param3 = param3;
	}

	public string GetName() {
		return "MapEvent";
	}
}
