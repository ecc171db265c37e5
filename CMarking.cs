/// <summary>
/// A marking of one kind and the level that unlocks it.
/// </summary>
public class CMarking
{
	public int id;
	public int kind_id;
	public string name;
	public int unlock_level;

	public CMarking(int _id, int _kind_id, string _name, int _unlock_level, int _content_version)
	{
		this.id = _id;
		this.kind_id = _kind_id;
		this.name = _name;
		this.unlock_level = _unlock_level;
	}
}
