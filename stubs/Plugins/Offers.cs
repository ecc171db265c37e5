// Stand-in for the offers plug-in: its session and offers panel are kept as state and logged, no offers are shown.
using UnityEngine;

/// <summary>
/// Each call here only logs and sets flags, and no offer is shown. sessionStarted adds a "(no
/// session)" note to the panel log, and uiActive stops a second close from logging.
/// </summary>
public static class Offers
{
	public enum OffersInterfaceOrientationMask
	{
		Allorientations
	}

	public enum OffersAndroidStoreType
	{
		GooglePlay,
		Amazon
	}

	public enum OffersUIFrameInterval
	{
		FrameIntervalFourteen
	}

	public enum OffersUIUpdateMethod
	{
		AgeOnEntryAndDayRollover
	}

	public enum OffersCornerToDisplayFrom
	{
		TopRight
	}

	private static bool sessionStarted;
	private static bool uiActive;

	public static void initialiseOffersSession(string deviceType, OffersInterfaceOrientationMask orientations, OffersAndroidStoreType storeType)
	{
		sessionStarted = true;
		Debug.Log("Offers: session for " + deviceType + ", " + orientations + ", " + storeType);
	}

	public static void setOffersFrameInterval(OffersUIFrameInterval interval)
	{
		Debug.Log("Offers: frame interval " + interval);
	}

	public static void setOffersUpdateMethod(OffersUIUpdateMethod method)
	{
		Debug.Log("Offers: update method " + method);
	}

	public static void activateOffersUI(OffersCornerToDisplayFrom corner)
	{
		uiActive = true;
		Debug.Log("Offers: panel at " + corner + (sessionStarted ? string.Empty : " (no session)"));
	}

	public static void deactivateOffersUI()
	{
		if (uiActive) {
			uiActive = false;
			Debug.Log("Offers: panel closed");
		}
	}
}
