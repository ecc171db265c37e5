// Stand-in for the social sign-in plug-in's Android calls: never signed in; login and dialogs answer through the failure events.
using System.Collections.Generic;
using Prime31;
using UnityEngine;

public static class FacebookAndroid
{
	private static bool initialized;

	public static void init(bool printDebugLogs)
	{
		initialized = true;
		Debug.Log("FacebookAndroid: initialised, no session");
	}

	public static bool isSessionValid()
	{
		return false;
	}

	/// <summary>
	/// No session, so no token.
	/// </summary>
	public static string getAccessToken()
	{
		return string.Empty;
	}

	public static List<object> getSessionPermissions()
	{
		return new List<object>();
	}

	public static void loginWithReadPermissions(string[] permissions)
	{
		Debug.Log("FacebookAndroid: login asked for " + permissions.Length + " read permissions");
		// Login fails here even after init and shows no sign-in screen, whereas the real plug-in
		// opens the platform's sign-in flow.
		PluginAnswers.Post(() => FacebookManager.raiseLoginFailed(new P31Error(initialized ? "sign-in is not available on this machine" : "not initialised")));
	}

	public static void reauthorizeWithPublishPermissions(string[] permissions, FacebookSessionDefaultAudience defaultAudience)
	{
		Debug.Log("FacebookAndroid: publish permissions asked for " + defaultAudience);
		PluginAnswers.Post(() => FacebookManager.raiseLoginFailed(new P31Error("no session to reauthorize")));
	}

	public static void logout()
	{
		Debug.Log("FacebookAndroid: logout, no session");
	}

	public static void showDialog(string dialogType, Dictionary<string, string> options)
	{
		Debug.Log("FacebookAndroid: dialog " + dialogType + " with " + options.Count + " options");
		PluginAnswers.Post(() => FacebookManager.raiseDialogFailed(new P31Error("no session for the " + dialogType + " dialog")));
	}
}
