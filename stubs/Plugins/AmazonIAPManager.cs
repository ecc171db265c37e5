// Stand-in for the Amazon in-app purchasing plug-in's event manager: the events its answers arrive through.
using System;
using System.Collections.Generic;
using Prime31;

public static class AmazonIAPManager
{
	public static event Action itemDataRequestFailedEvent;
	public static event Action<List<string>, List<AmazonItem>> itemDataRequestFinishedEvent;
	public static event Action<string> purchaseFailedEvent;
	public static event Action<AmazonReceipt> purchaseSuccessfulEvent;
	public static event Action<bool> onSdkAvailableEvent;
	public static event Action<string> onGetUserIdResponseEvent;

	internal static bool sdkAnnounced;

	public static void ClearAllEventListeners()
	{
		itemDataRequestFailedEvent = null;
		itemDataRequestFinishedEvent = null;
		purchaseFailedEvent = null;
		purchaseSuccessfulEvent = null;
		onSdkAvailableEvent = null;
		onGetUserIdResponseEvent = null;
		// Clearing this makes the next AmazonIAP call raise onSdkAvailableEvent again, always in
		// test mode, whereas the real plug-in learns of the store from the device.
		sdkAnnounced = false;
	}

	internal static void raiseItemDataRequestFinished(List<string> unavailableSkus, List<AmazonItem> availableItems)
	{
		if (itemDataRequestFinishedEvent != null) {
			itemDataRequestFinishedEvent(unavailableSkus, availableItems);
		}
	}

	internal static void raiseItemDataRequestFailed()
	{
		if (itemDataRequestFailedEvent != null) {
			itemDataRequestFailedEvent();
		}
	}

	internal static void raisePurchaseFailed(string reason)
	{
		if (purchaseFailedEvent != null) {
			purchaseFailedEvent(reason);
		}
	}

	internal static void raisePurchaseSuccessful(AmazonReceipt receipt)
	{
		if (purchaseSuccessfulEvent != null) {
			purchaseSuccessfulEvent(receipt);
		}
	}

	internal static void raiseSdkAvailable(bool isTestMode)
	{
		if (onSdkAvailableEvent != null) {
			onSdkAvailableEvent(isTestMode);
		}
	}

	internal static void raiseGetUserIdResponse(string userId)
	{
		if (onGetUserIdResponseEvent != null) {
			onGetUserIdResponseEvent(userId);
		}
	}
}
