/// <summary>
/// Shows or hides the quest arrows of type id (ArrowTypes.All for every arrow); a positive size
/// rescales a shown arrow.
/// </summary>
public class QuestArrowEvent : IEvent
{
	public string type;
	public ArrowTypes id;
	public float size;

	public QuestArrowEvent(string type, ArrowTypes id) {
		this.type = type;
		this.id = id;
	}

	public QuestArrowEvent(string type, ArrowTypes id, float size) : this(type, id) {
		this.size = size;
	}

	public string GetName() {
		return "QuestArrowEvent";
	}
}
