using System.Collections.Generic;

/// <summary>
/// A content version and what is new in it.
/// </summary>
public class CContentVersion
{
	public int id;
	public List<CContentVersion0new_in_version> new_in_version;

	public CContentVersion(int _id, List<CContentVersion0new_in_version> _new_in_version)
	{
		this.id = _id;
		this.new_in_version = _new_in_version;
	}
}
