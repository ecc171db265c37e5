/// <summary>
/// Enables or disables the map camera, or zooms it by param steps.
/// </summary>
public class CameraEvent : IEvent
{
	public string action;
	public int param;

	public CameraEvent(string action) {
		this.action = action;
	}

	public CameraEvent(string action, int param) : this(action) {
		this.param = param;
	}

	public string GetName() {
		return "CameraEvent";
	}
}
