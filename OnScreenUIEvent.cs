/// <summary>
/// Shows or hides the on-screen UI.
/// </summary>
public class OnScreenUIEvent : IEvent
{
	public string type;

	public OnScreenUIEvent(string type) {
		this.type = type;
	}

	public string GetName() {
		return "OnScreenUIEvent";
	}
}
