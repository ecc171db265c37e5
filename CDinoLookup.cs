/// <summary>
/// Maps a "marking x skin color x marking color" key to a creature id (val).
/// </summary>
public class CDinoLookup
{
	public string key;
	public int val;

	public CDinoLookup(string _key, int _val)
	{
		this.key = _key;
		this.val = _val;
	}
}
