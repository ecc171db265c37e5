/// <summary>
/// A marking color of one kind; color is six hex digits without '#'.
/// </summary>
public class CMarkingColor
{
	public int id;
	public int kind_id;
	public string name;
	public string color;

	public CMarkingColor(int _id, int _kind_id, string _name, string _color, int _content_version)
	{
		this.id = _id;
		this.kind_id = _kind_id;
		this.name = _name;
		this.color = _color;
	}
}
