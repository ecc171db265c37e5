using System.Collections.Generic;

/// <summary>
/// One change reported to the server through ConnectionManager. The action code is one of
/// Constants.ACTION_*; what each parameter means depends on the action.
/// </summary>
public class ActionData
{
	public int action;

	public int intParam1;
	public int intParam2;
	public int intParam3;
	public int intParam4;
	public int intParam5;
	public int intParam6;

	public string stringParam1 = string.Empty;
	public string stringParam2 = string.Empty;
	public string stringParam3 = string.Empty;

	public List<int> intList = new List<int>();
	public List<string> strList = new List<string>();
}
