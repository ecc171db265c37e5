/// <summary>
/// One thing new in a content version: its type (NEW_VERSION_*) and the id it names.
/// </summary>
public class CContentVersion0new_in_version
{
	public int type;
	public int param;
}
