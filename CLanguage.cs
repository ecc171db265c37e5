/// <summary>
/// A language the game offers, with the code the device reports for it.
/// </summary>
public class CLanguage
{
	public int id;
	public string name;
	public string code_android;
}
