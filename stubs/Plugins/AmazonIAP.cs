// Stand-in for the Amazon in-app purchasing plug-in's calls: item data answers with the items asked for, purchases answer unpaid.
using System;
using System.Collections.Generic;
using Prime31;
using UnityEngine;

public static class AmazonIAP
{
	/// <summary>
	/// Test-only switch: while true a purchase is paid and answers through purchaseSuccessfulEvent.
	/// Nothing but a test sets it; otherwise every purchase answers through purchaseFailedEvent.
	/// </summary>
	public static bool TestPurchasesSucceed = false;

	/// <summary>
	/// The user of this machine stands for the store's signed-in user.
	/// </summary>
	public static void initiateGetUserIdRequest()
	{
		announceSdk();
		string userId = "local-" + Environment.UserName;
		PluginAnswers.Post(() => AmazonIAPManager.raiseGetUserIdResponse(userId));
	}

	/// <summary>
	/// Every sku asked for is available; the store's price list is not on this machine, so prices
	/// are empty.
	/// </summary>
	public static void initiateItemDataRequest(string[] items)
	{
		announceSdk();
		if (items == null || items.Length == 0) {
			PluginAnswers.Post(AmazonIAPManager.raiseItemDataRequestFailed);
			return;
		}
		List<string> unavailable = new List<string>();
		List<AmazonItem> available = new List<AmazonItem>();
		foreach (string sku in items) {
			available.Add(new AmazonItem(sku, string.Empty));
		}
		Debug.Log("AmazonIAP: item data for " + items.Length + " items");
		PluginAnswers.Post(() => AmazonIAPManager.raiseItemDataRequestFinished(unavailable, available));
	}

	public static void initiatePurchaseRequest(string sku)
	{
		announceSdk();
		if (!TestPurchasesSucceed) {
			Debug.Log("AmazonIAP: purchase of " + sku + " not paid");
			PluginAnswers.Post(() => AmazonIAPManager.raisePurchaseFailed("purchase of " + sku + " was not paid"));
			return;
		}
		AmazonReceipt receipt = new AmazonReceipt(sku, Guid.NewGuid().ToString("N"));
		Debug.Log("AmazonIAP: test purchase of " + sku + " paid");
		PluginAnswers.Post(() => AmazonIAPManager.raisePurchaseSuccessful(receipt));
	}

	/// <summary>
	/// The store tells that it is there (in test mode) before its first answer after the listeners
	/// were cleared.
	/// </summary>
	private static void announceSdk()
	{
		if (!AmazonIAPManager.sdkAnnounced) {
			AmazonIAPManager.sdkAnnounced = true;
			PluginAnswers.Post(() => AmazonIAPManager.raiseSdkAvailable(true));
		}
	}
}
