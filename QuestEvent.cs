/// <summary>
/// Tells the quest bar and icons about a quest (param is its id, or 0).
/// </summary>
public class QuestEvent : IEvent
{
	public string type;
	public int param;

	public QuestEvent(string type, int param) {
		this.type = type;
		this.param = param;
	}

	public string GetName() {
		return "QuestEvent";
	}
}
