/// <summary>
/// One form field of a request sent through HttpManager.
/// </summary>
public class WWWRequestParam
{
	public string key;
	public string val;

	public WWWRequestParam(string key, string val)
	{
		this.key = key;
		this.val = val;
	}
}
