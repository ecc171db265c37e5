// Stand-in for the Google Play billing plug-in's calls: listings answer with the products asked for, purchases answer unpaid.
using System;
using System.Collections.Generic;
using System.Text.Json;
using Prime31;
using UnityEngine;

public static class GoogleIAB
{
	/// <summary>
	/// Test-only switch: while true a purchase is paid and answers through purchaseSucceededEvent.
	/// Nothing but a test sets it; otherwise every purchase answers through purchaseFailedEvent.
	/// </summary>
	public static bool TestPurchasesSucceed = false;

	private static bool initialized;
	private static bool logging;
	private static int orderCount;

	// Paid purchases not consumed yet; only test purchases ever land here.
	private static readonly List<GooglePurchase> owned = new List<GooglePurchase>();

	public static void enableLogging(bool shouldEnable)
	{
		logging = shouldEnable;
	}

	public static void setAutoVerifySignatures(bool shouldVerify)
	{
		// Test purchases carry no signature (no signing key here), so there is nothing to verify.
		log("auto verify signatures: " + shouldVerify);
	}

	public static void init(string publicKey)
	{
		initialized = true;
		log("billing initialised");
		PluginAnswers.Post(GoogleIABManager.raiseBillingSupported);
	}

	/// <summary>
	/// Answers with the owned purchases among the skus and a listing of every sku asked for; the price
	/// list of the store is not on this machine, so prices are empty.
	/// </summary>
	public static void queryInventory(string[] skus)
	{
		if (!initialized) {
			PluginAnswers.Post(() => GoogleIABManager.raiseQueryInventoryFailed("billing is not initialised"));
			return;
		}
		List<string> asked = new List<string>(skus);
		List<GooglePurchase> purchases = owned.FindAll(p => asked.Contains(p.productId));
		List<GoogleSkuInfo> products = new List<GoogleSkuInfo>();
		foreach (string sku in skus) {
			products.Add(new GoogleSkuInfo(sku, string.Empty));
		}
		log("inventory of " + skus.Length + " products");
		PluginAnswers.Post(() => GoogleIABManager.raiseQueryInventorySucceeded(purchases, products));
	}

	public static void purchaseProduct(string sku)
	{
		if (!initialized || !TestPurchasesSucceed) {
			log("purchase of " + sku + " not paid");
			PluginAnswers.Post(() => GoogleIABManager.raisePurchaseFailed("purchase of " + sku + " was not paid"));
			return;
		}
		GooglePurchase purchase = new GooglePurchase();
		purchase.orderId = "test-order-" + (++orderCount) + "-" + Guid.NewGuid().ToString("N");
		purchase.productId = sku;
		purchase.purchaseTime = DateTimeOffset.UtcNow.ToUnixTimeMilliseconds();
		purchase.purchaseState = GooglePurchase.GooglePurchaseState.Purchased;
		purchase.originalJson = JsonSerializer.Serialize(new Dictionary<string, object> {
			{ "orderId", purchase.orderId },
			{ "productId", purchase.productId },
			{ "purchaseTime", purchase.purchaseTime },
			{ "purchaseState", 0 }
		});
		// Nothing here holds the store's signing key, so test purchases carry no signature.
		purchase.signature = string.Empty;
		owned.Add(purchase);
		log("test purchase of " + sku + " paid");
		PluginAnswers.Post(() => GoogleIABManager.raisePurchaseSucceeded(purchase));
	}

	public static void consumeProduct(string sku)
	{
		GooglePurchase purchase = owned.Find(p => p.productId == sku);
		if (purchase == null) {
			PluginAnswers.Post(() => GoogleIABManager.raiseConsumePurchaseFailed(sku + " is not owned"));
			return;
		}
		owned.Remove(purchase);
		log("consumed " + sku);
		PluginAnswers.Post(() => GoogleIABManager.raiseConsumePurchaseSucceeded(purchase));
	}

	private static void log(string message)
	{
		if (logging) {
			Debug.Log("GoogleIAB: " + message);
		}
	}
}
