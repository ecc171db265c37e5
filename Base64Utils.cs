using System;
using System.Text;

/// <summary>
/// Base64 of UTF-8 text, the form in which parameters are packed for the web page.
/// </summary>
public class Base64Utils
{
	public static string Encode(string text) {
		return Convert.ToBase64String(Encoding.UTF8.GetBytes(text));
	}

	public static string Decode(string data) {
		return Encoding.UTF8.GetString(Convert.FromBase64String(data));
	}
}
