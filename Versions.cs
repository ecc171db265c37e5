using System.Collections.Generic;

/// <summary>
/// The app's version strings and the content version that decides which section (11, 12 or 13)
/// of the catalogue the plain getters serve.
/// </summary>
public class Versions
{
	public static int ANDROID_VERSION_GOOGLE = Translations.ANDROID_VERSION_GOOGLE;
	public static int ANDROID_VERSION_AMAZON = Translations.ANDROID_VERSION_AMAZON;
	public static int ANDROID_VERSION_SAMSUNG = Translations.ANDROID_VERSION_SAMSUNG;

	/// <summary>
	/// The section served until the server names one: the last.
	/// </summary>
	public static int CONTENT_VERSION = 13;

	static Dictionary<int, CContentVersion> CONTENT_VERSIONS;

	/// <summary>
	/// Takes the content version the server sent. Returns false and keeps the current one when
	/// the catalogue holds no section for it.
	/// </summary>
	public static bool SetContentVersion(int version)
	{
		if (version < 11 || version > 13)
			return false;
		CONTENT_VERSION = version;
		return true;
	}

	/// <summary>
	/// The current content version; the catalogue lists nothing new for any version.
	/// </summary>
	public static CContentVersion GetCurrentContentVersion()
	{
		if (CONTENT_VERSIONS == null)
			CONTENT_VERSIONS = new Dictionary<int, CContentVersion>();
		if (!CONTENT_VERSIONS.ContainsKey(CONTENT_VERSION))
			CONTENT_VERSIONS[CONTENT_VERSION] = new CContentVersion(CONTENT_VERSION, new List<CContentVersion0new_in_version>());
		return CONTENT_VERSIONS[CONTENT_VERSION];
	}

	/// <summary>
	/// The version shown to the player.
	/// </summary>
	public static string GetVersionMobile()
	{
		return Translations.VERSION_MOBILE;
	}
}
