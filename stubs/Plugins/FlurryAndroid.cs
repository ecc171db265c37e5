// Stand-in for the analytics plug-in: sessions, user and events go to the log.
using System.Collections.Generic;
using System.Linq;
using UnityEngine;

public static class FlurryAndroid
{
	private static bool sessionOpen;
	private static string userId;

	/// <summary>
	/// The API key is ignored and nothing reaches the analytics service, unlike the real plug-in.
	/// </summary>
	public static void StartSession(string apiKey)
	{
		sessionOpen = true;
		Debug.Log("Flurry: session started");
	}

	public static void EndSession()
	{
		sessionOpen = false;
		Debug.Log("Flurry: session ended");
	}

	public static void SetUserId(string id)
	{
		userId = id;
		Debug.Log("Flurry: user " + id);
	}

	public static void LogEvent(string eventName, Dictionary<string, string> parameters)
	{
		string values = parameters == null ? string.Empty : string.Join(", ", parameters.Select(p => p.Key + "=" + p.Value));
		Debug.Log("Flurry: event " + eventName + " {" + values + "}" + (sessionOpen ? string.Empty : " (no session)") + (userId != null ? " user " + userId : string.Empty));
	}
}
