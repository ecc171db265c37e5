/// <summary>
/// Shows the tooltip of type at x, y (y downwards); a Custom tooltip shows text.
/// </summary>
public class TooltipEvent : IEvent
{
	public TooltipType type;
	public float x;
	public float y;
	public int param;
	public string text = string.Empty;

	public TooltipEvent(TooltipType type, float x, float y, int param) {
		this.type = type;
		this.x = x;
		this.y = y;
		this.param = param;
	}

	public string GetName() {
		return "TooltipEvent";
	}
}
