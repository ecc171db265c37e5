/// <summary>
/// Something the player did that quests may count; sent by QuestManager.Progress.
/// </summary>
public class QuestUpdateEvent : IEvent
{
	public QuestEventTypes type;
	public int param;
	public int param2;

	public QuestUpdateEvent(QuestEventTypes type, int param, int param2) {
		this.type = type;
		this.param = param;
		this.param2 = param2;
	}

	public string GetName() {
		return "QuestUpdateEvent";
	}
}
