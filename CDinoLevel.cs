/// <summary>
/// A creature level and how many tricks a creature at it has learnt.
/// </summary>
public class CDinoLevel
{
	public int tricks;
}
