/// <summary>
/// Changes the bottom bar: its menu, its buttons, or the friend it shows (param).
/// </summary>
public class BottomBarEvent : IEvent
{
	public string type;
	public int param;

	public BottomBarEvent(string type) {
		this.type = type;
	}

	public BottomBarEvent(string type, int param) : this(type) {
		this.param = param;
	}

	public string GetName() {
		return "BottomBarEvent";
	}
}
