using System.Collections.Generic;

/// <summary>
/// The server's reply to one action, handed to the callback given with the action.
/// </summary>
public class ActionResponse
{
	public int intParam1;
	public int intParam2;
	public int intParam3;
	public string stringParam1 = string.Empty;
	public List<int> intList = new List<int>();
}
