/// <summary>
/// Sent when the age gate has been answered.
/// </summary>
public class AgeGateEvent : IEvent
{
	public string GetName() {
		return "AgeGateEvent";
	}
}
