using UnityEngine;

/// <summary>
/// A floating text (a stat change or a short notice) shown at a position in GUI coordinates, y
/// growing downwards from the top left. A 2D position is shown in front of the GUI; a 3D one keeps
/// its own depth.
/// </summary>
public class StatChangedEvent : IEvent
{
	/// <summary>
	/// The depth given to texts placed by a 2D position.
	/// </summary>
	private const float DEPTH_2D = -20000;

	public string text = string.Empty;
	public Vector2 position;
	public Vector3 pos3d;
	public bool is3d;
	public TextAnchor anchor = TextAnchor.MiddleCenter;
	public bool towardsBottom = false;
	public bool isFast = true;

	public StatChangedEvent() {}

	public StatChangedEvent(string text, Vector2 position) {
		this.text = text;
		this.position = position;
	}

	public StatChangedEvent(string text, Vector3 position) {
		this.text = text;
		this.pos3d = position;
		this.is3d = true;
	}

	/// <summary>
	/// The position in GUI coordinates, y downwards.
	/// </summary>
	public Vector2 GetPosition2() {
		return is3d ? new Vector2(pos3d.x, pos3d.y) : position;
	}

	/// <summary>
	/// The local position under a container whose origin is the top left corner, y upwards.
	/// </summary>
	public Vector3 GetPosition3() {
		return is3d ? new Vector3(pos3d.x, -pos3d.y, pos3d.z) : new Vector3(position.x, -position.y, DEPTH_2D);
	}

	public string GetName() {
		return "StatChangedEvent";
	}
}
