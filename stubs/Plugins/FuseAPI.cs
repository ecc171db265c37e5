// Stand-in for the ads plug-in: sessions start, but no ad is ever available.
using System;
using UnityEngine;

public static class FuseAPI
{
	public static event Action SessionStartReceived;
	public static event Action<int, int> AdAvailabilityResponse;
	// Never raised: no ad is ever shown, so none closes.
#pragma warning disable 0067
	public static event Action AdWillClose;
#pragma warning restore 0067

	private static bool sessionStarted;

	public static void StartSession(string gameId)
	{
		sessionStarted = true;
		Debug.Log("Fuse: session started");
		PluginAnswers.Post(() => {
			if (SessionStartReceived != null) {
				SessionStartReceived();
			}
		});
	}

	/// <summary>
	/// Answers no ad available; it is an error to ask before a session started.
	/// </summary>
	public static void CheckAdAvailable()
	{
		int hasError = sessionStarted ? 0 : 1;
		PluginAnswers.Post(() => {
			if (AdAvailabilityResponse != null) {
				AdAvailabilityResponse(0, hasError);
			}
		});
	}

	public static void ShowAd()
	{
		Debug.Log("Fuse: no ad to show");
	}
}
