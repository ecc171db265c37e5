/// <summary>
/// A skin color of one kind; color is six hex digits without '#'.
/// </summary>
public class CSkinColor
{
	public int id;
	public int kind_id;
	public string name;
	public string name_plural;
	public string color;

	public CSkinColor(int _id, int _kind_id, string _name, string _name_plural, string _color, int _content_version)
	{
		this.id = _id;
		this.kind_id = _kind_id;
		this.name = _name;
		this.name_plural = _name_plural;
		this.color = _color;
	}
}
