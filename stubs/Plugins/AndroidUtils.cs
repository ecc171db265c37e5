// Stand-in for the device's native bridge: language from this machine's culture, a fixed package name, dialogs and store links logged.
using System.Globalization;
using UnityEngine;

public static class AndroidUtils
{
	private const string PACKAGE_NAME = "org.example.islandgame";

	/// <summary>
	/// The two-letter code of this machine's language, as a device reports it.
	/// </summary>
	public static string GetLanguage()
	{
		return CultureInfo.CurrentUICulture.TwoLetterISOLanguageName;
	}

	public static string GetPackageName()
	{
		return PACKAGE_NAME;
	}

	public static void YesNoDialog(string message, string yes, string no)
	{
		Debug.Log("AndroidUtils: dialog \"" + message + "\" [" + yes + "/" + no + "]");
	}

	public static void OpenGooglePlayUrl(string packageName)
	{
		Debug.Log("AndroidUtils: store page market://details?id=" + packageName);
	}

	public static void OpenAmazonUrl(string packageName)
	{
		Debug.Log("AndroidUtils: store page amzn://apps/android?p=" + packageName);
	}

	public static void OpenSamsungUrl(string packageName)
	{
		Debug.Log("AndroidUtils: store page samsungapps://ProductDetail/" + packageName);
	}

	public static void SaveImageToGallery(string path, string album)
	{
		Debug.Log("AndroidUtils: image " + path + " saved to album " + album);
	}
}
