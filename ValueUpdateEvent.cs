/// <summary>
/// Tells the displays that the value named by type has changed.
/// </summary>
public class ValueUpdateEvent : IEvent
{
	public string type;
	public int param;
	public int param2;

	public ValueUpdateEvent(string type) {
		this.type = type;
	}

	public ValueUpdateEvent(string type, int param) : this(type) {
		this.param = param;
	}

	public ValueUpdateEvent(string type, int param, int param2) : this(type, param) {
		this.param2 = param2;
	}

	public string GetName() {
		return "ValueUpdateEvent";
	}
}
