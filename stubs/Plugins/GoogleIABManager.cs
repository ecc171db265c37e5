// Stand-in for the Google Play billing plug-in's event manager: the events its answers arrive through.
using System;
using System.Collections.Generic;
using Prime31;

/// <summary>
/// Holds the events that billing answers arrive through. GoogleIAB posts the internal raise methods
/// through PluginAnswers, so each event fires on a later frame, never during the request.
/// ClearAllEventListeners drops every subscriber.
/// </summary>
public static class GoogleIABManager
{
	public static event Action billingSupportedEvent;
	public static event Action<List<GooglePurchase>, List<GoogleSkuInfo>> queryInventorySucceededEvent;
	public static event Action<string> queryInventoryFailedEvent;
	public static event Action<GooglePurchase> purchaseSucceededEvent;
	public static event Action<string> purchaseFailedEvent;
	public static event Action<GooglePurchase> consumePurchaseSucceededEvent;
	public static event Action<string> consumePurchaseFailedEvent;

	public static void ClearAllEventListeners()
	{
		billingSupportedEvent = null;
		queryInventorySucceededEvent = null;
		queryInventoryFailedEvent = null;
		purchaseSucceededEvent = null;
		purchaseFailedEvent = null;
		consumePurchaseSucceededEvent = null;
		consumePurchaseFailedEvent = null;
	}

	internal static void raiseBillingSupported()
	{
		if (billingSupportedEvent != null) {
			billingSupportedEvent();
		}
	}

	internal static void raiseQueryInventorySucceeded(List<GooglePurchase> purchases, List<GoogleSkuInfo> products)
	{
		if (queryInventorySucceededEvent != null) {
			queryInventorySucceededEvent(purchases, products);
		}
	}

	internal static void raiseQueryInventoryFailed(string error)
	{
		if (queryInventoryFailedEvent != null) {
			queryInventoryFailedEvent(error);
		}
	}

	internal static void raisePurchaseSucceeded(GooglePurchase purchase)
	{
		if (purchaseSucceededEvent != null) {
			purchaseSucceededEvent(purchase);
		}
	}

	internal static void raisePurchaseFailed(string error)
	{
		if (purchaseFailedEvent != null) {
			purchaseFailedEvent(error);
		}
	}

	internal static void raiseConsumePurchaseSucceeded(GooglePurchase purchase)
	{
		if (consumePurchaseSucceededEvent != null) {
			consumePurchaseSucceededEvent(purchase);
		}
	}

	internal static void raiseConsumePurchaseFailed(string error)
	{
		if (consumePurchaseFailedEvent != null) {
			consumePurchaseFailedEvent(error);
		}
	}
}
