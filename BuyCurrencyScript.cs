/*
 * Shows gem and coin packs in a tabbed window and buys gems through Google Play billing or the
 * Amazon in-app purchasing plugin. Start subscribes the handlers for the current store. A product
 * listing is fetched once billing is available and the game has initialized, or when the window
 * opens with no cached prices; its prices fill a static table that GetGemPrice reads. Each
 * purchase is stored in MobilePrefs, credited locally and sent to the server. Accepted receipts
 * are then consumed (Google) or dropped (Amazon), and receipts still stored are resent after the
 * first listing response or failure.
 */
using System.Collections.Generic;
using Prime31;
using UnityEngine;

public class BuyCurrencyScript : MonoBehaviour,
				IEventListener {
		/// <summary>
		/// Maps a store product id (package name plus item suffix) to the store's display price
		/// string. It is static so GetGemPrice can read it without an instance, and it is filled by
		/// listing responses and LocalCurrencyFlash.
		/// </summary>
		private static Dictionary<string, string> gemPrices = new Dictionary<string, string>();
		public tk2dTextMesh headerText;
		public GUICenteredContent buyCont;
		public GUIScroller buyScroller;
		public GUITabBarScript tabBar;
		public CurrencyTextScript currencyText;
		public GameObject itemObj;
		
		/// <summary>
		/// Tab reselected after a listing arrives so item prices are redrawn; it is set from the
		/// window event message.
		/// </summary>
		private string lastTabButton = "Gems";
		
		/// <summary>
		/// When the opening event sets this, closing the window queues an acknowledgement of the
		/// new gem deals event.
		/// </summary>
		private bool acknowledge;
		/// <summary>
		/// True while a purchase must wait for a listing response. Every listing request sets it,
		/// and background fetches clear it right afterward so only fetches the user is waiting on
		/// count.
		/// </summary>
		private bool isWaitingForListing;
		/// <summary>
		/// Item id of a purchase tapped while the listing was pending; it is retried when the
		/// listing arrives if delayedBuyGemsEnabled is set.
		/// </summary>
		private int delayedGemsType;
		private bool delayedBuyGemsEnabled;
		/// <summary>
		/// Set only by the billing-supported or SDK-available callbacks; purchases and game-init
		/// listings are skipped until then.
		/// </summary>
		private bool isIapSupported;
		/// <summary>
		/// True until the window is initialized or the first listing response or failure is
		/// handled; while true, a listing response triggers the resend of stored receipts.
		/// </summary>
		private bool isInitial = true;
		
		private Dictionary<string, bool> purchasesComplete = new Dictionary<string, bool>();
		
		/// <summary>
		/// FIFO queue of Google receipts the server accepted, consumed one at a time by
		/// checkGoogleConsumes.
		/// </summary>
		private List<MobilePrefs.IAPInfoGoogle> outstandingGoogleConsumes = new List<MobilePrefs.IAPInfoGoogle>();
		/// <summary>
		/// Prevents overlapping listing requests; the listing success and failure handlers clear
		/// it.
		/// </summary>
		private bool isGettingList;
		/// <summary>
		/// True while one consume request is in flight; the consume handlers clear it and start the
		/// next queued receipt.
		/// </summary>
		private bool isConsuming;
		
		/// <summary>
		/// Set on game init so the billing callbacks know whether they may fetch the listing
		/// themselves.
		/// </summary>
		private bool gameInitialized = false;
		/// <summary>
		/// Filled by the user id response. Amazon purchases are not started while it is null, and
		/// it is stored with each receipt.
		/// </summary>
		private string amazonUserId = null;
		
		/// <summary>
		/// Handles GameInitEvent. If billing is already supported, it fetches the listing now and
		/// clears isWaitingForListing so this background fetch does not hold back purchases.
		/// Otherwise the billing callback does it later, because gameInitialized is set here.
		/// </summary>
		void IEventListener.HandleEvent(IEvent e) {
			if (BuildInfo.ANDROID_VERSION == Versions.ANDROID_VERSION_GOOGLE) {
				if (isIapSupported) {
					getListingGoogle();
					isWaitingForListing = false;
				}
			}
			else if (BuildInfo.ANDROID_VERSION == Versions.ANDROID_VERSION_AMAZON) {
				if (isIapSupported) {
					Utils.DebugLog("Game init event: getting amazon listing");
					AmazonIAP.initiateGetUserIdRequest();
					getListingAmazon();
					isWaitingForListing = false;
				}
			}
			gameInitialized = true;
		}
		
		/// <summary>
		/// Subscribes only the current store's handlers before starting that store, so its
		/// responses have a receiver; the GameInitEvent listener is registered last.
		/// </summary>
		private void Start() {
			Utils.DebugLog("Initializing Prime31 IAP listeners");
			
			//clear obsolete (old facebook) prices
			gemPrices = new Dictionary<string, string>();
			
			if (BuildInfo.ANDROID_VERSION == Versions.ANDROID_VERSION_GOOGLE) {
				GoogleIABManager.billingSupportedEvent += googleBillingSupported;
				GoogleIABManager.queryInventorySucceededEvent += googleInventorySucceeded;
				GoogleIABManager.queryInventoryFailedEvent += googleInventoryFailed;
				GoogleIABManager.purchaseSucceededEvent += googlePurchaseSucceeded;
				GoogleIABManager.purchaseFailedEvent += googlePurchaseFailed;
				GoogleIABManager.consumePurchaseSucceededEvent += googleConsumePurchaseSucceeded;
				GoogleIABManager.consumePurchaseFailedEvent += googleConsumePurchaseFailed;
				
				if (BuildInfo.IS_DEBUG) {
					GoogleIAB.enableLogging(true);
				}
				
				GoogleIAB.setAutoVerifySignatures(true);
				// The result of initialization arrives through the subscribed events;
				// googleBillingSupported is what sets isIapSupported.
				GoogleIAB.init(Config.GOOGLE_PLAY_PUBLIC_KEY);
			}
			else if (BuildInfo.ANDROID_VERSION == Versions.ANDROID_VERSION_AMAZON) {
				AmazonIAPManager.itemDataRequestFailedEvent += amazonItemDataRequestFailedEvent;
				AmazonIAPManager.itemDataRequestFinishedEvent += amazonItemDataRequestFinishedEvent;
	
				AmazonIAPManager.purchaseFailedEvent += amazonPurchaseFailedEvent;
				AmazonIAPManager.purchaseSuccessfulEvent += amazonPurchaseSuccessfulEvent;
				AmazonIAPManager.onSdkAvailableEvent += amazonOnSdkAvailableEvent;
				AmazonIAPManager.onGetUserIdResponseEvent += amazonOnGetUserIdResponseEvent;
				
				// Amazon requests the listing here without waiting for the SDK or game init;
				// isWaitingForListing stays set until a response or OnWindowInit clears it.
				getListingAmazon();
			}
			
			EventManager.instance.AddListener(this, "GameInitEvent");
		}
		
		/// <summary>
		/// Builds the store product id, e.g. package "pkg" and google_name "small" give
		/// "pkg.small". The same string keys gemPrices and is compared, ignoring case, with
		/// purchased product ids.
		/// </summary>
		public static string getGoogleName(CCurrencyBuyGems info) {
			return AndroidUtils.GetPackageName() + "." + info.google_name;
		}
		
		/// <summary>
		/// Amazon counterpart, with amazon_name as the SKU suffix.
		/// </summary>
		public static string getAmazonName(CCurrencyBuyGems info) {
			return AndroidUtils.GetPackageName() + "." + info.amazon_name;
		}
		
		/// <summary>
		/// Returns the cached display price under the current store's product id, or null when the
		/// item id is unknown or no listing has supplied its price yet.
		/// </summary>
		public static string GetGemPrice(int itemId) {
			if (!Gifts.getCURRENCY_BUY_GEMS().ContainsKey(itemId)) {
				return null;
			}
			
			CCurrencyBuyGems gem = Gifts.getCURRENCY_BUY_GEMS()[itemId];
			string gemName = string.Empty;
			
			if (BuildInfo.ANDROID_VERSION == Versions.ANDROID_VERSION_GOOGLE) {
				gemName = getGoogleName(gem);
			}
			else if (BuildInfo.ANDROID_VERSION == Versions.ANDROID_VERSION_AMAZON) {
				gemName = getAmazonName(gem);
			}
			
			if (gemPrices.ContainsKey(gemName)) {
				return gemPrices[gemName];
			}
			
			return null;
		}
		
		/// <summary>
		/// Called when the window opens; evt.message names the tab to show, and selecting it builds
		/// the items. isInitial is cleared so later listing responses refresh the open tab instead
		/// of resending old receipts. A listing is fetched only when no prices are cached, which
		/// sets isWaitingForListing again.
		/// </summary>
		public void OnWindowInit(WindowEvent evt) {
			tabBar.SetTexts(new string[] { T._("Coins"), T._("Gems") });
			
			lastTabButton = evt.message;
			acknowledge = evt.acknowledge;
			tabBar.SelectButton(lastTabButton);
			
			if (currencyText != null) {
				currencyText.UpdateText();
			}
			
			isWaitingForListing = false;
			delayedBuyGemsEnabled = false;
			
			isInitial = false;
			
			if (BuildInfo.ANDROID_VERSION == Versions.ANDROID_VERSION_GOOGLE) {
				if (gemPrices.Count == 0) {
					getListingGoogle();
				}
			}
			else if (BuildInfo.ANDROID_VERSION == Versions.ANDROID_VERSION_AMAZON) {
				if (gemPrices.Count == 0) {
					getListingAmazon();
				}
			}
		}
		
		private void OnWindowOpen() {
		}
		
		/// <summary>
		/// Items are cleared on close so the next tab selection rebuilds them.
		/// </summary>
		private void OnWindowClose() {
			if (buyCont != null) {
				buyCont.ResetItems();
			}
			if (buyScroller != null) {
				buyScroller.ResetItems();
			}
			
			if (acknowledge) {
				ActionData action = new ActionData();
				action.action = Constants.ACTION_EVENT_ACKNOWLEDGED;
				action.intParam1 = Constants.EVENT_NEW_DEALS_GEMS;
				ConnectionManager.Instance.QueueAction(action);
			}
		}
		
		/// <summary>
		/// Rebuilds the items for the chosen tab; any value other than "Coins" shows gems. Each
		/// item gets this object as its callback target and, for gems, the cached price, which is
		/// null until listed. The container receives items one by one, and the scroller receives
		/// them all at once after the loop.
		/// </summary>
		public void TabBarCallback(string param) {
			if (buyCont != null) {
				buyCont.ResetItems();
			}
			if (buyScroller != null) {
				buyScroller.ResetItems();
			}
			
			List<GameObject> items = new List<GameObject>();
			
			if (param.Equals("Coins")) {
				AnalyticsManager.Instance.EventBuyCurrencyViewed("coins");
				
				foreach (CCurrencyBuyCoins item in Gifts.getCURRENCY_BUY_COINSList()) {
					GameObject itemObject = Instantiate(itemObj) as GameObject;
					BuyCurrencyItemScript itemScript = itemObject.GetComponent<BuyCurrencyItemScript>();
					
					itemScript.Init(false, item.id, null);
					itemScript.callbackObject = gameObject;
					
					if (buyCont != null) {
						buyCont.AddItem(itemObject);
					}
					if (buyScroller != null) {
						items.Add(itemObject);
					}
				}
				
				if (headerText != null) {
					headerText.Text = Sprintf.s(T._("Buy %s"), Constants.SIGN_COINS);
				}
			}
			else {
				AnalyticsManager.Instance.EventBuyCurrencyViewed("gems");
				
				foreach (CCurrencyBuyGems item in Gifts.getCURRENCY_BUY_GEMSList()) {
					string gemPrice = GetGemPrice(item.id);
					
					GameObject itemObject = Instantiate(itemObj) as GameObject;
					BuyCurrencyItemScript itemScript = itemObject.GetComponent<BuyCurrencyItemScript>();
					
					itemScript.Init(true, item.id, gemPrice);
					itemScript.callbackObject = gameObject;
					
					if (buyCont != null) {
						buyCont.AddItem(itemObject);
					}
					if (buyScroller != null) {
						items.Add(itemObject);
					}
				}
				
				if (headerText != null) {
					headerText.Text = Sprintf.s(T._("Buy %s"), Constants.SIGN_GEMS);
				}
			}
			
			if (buyScroller != null) {
				buyScroller.AddItems(items);
			}
		}
		
		/// <summary>
		/// Adds to both the spendable balance and the total bought.
		/// </summary>
		private static void addGemsBought(int amount) {
			GameManager.Instance.Gems += amount;
			GameManager.Instance.GemsBought += amount;
		}
		
		/// <summary>
		/// Runs when a gem item is tapped, with the item id as a string. While a listing is
		/// pending, the tap is remembered and a loading window is shown; the listing handler
		/// repeats this call once the price arrives. With no cached price, Google reports a failure
		/// and refetches. Amazon first gets the user id and then the listing, and the user must tap
		/// again.
		/// </summary>
		public void GemBuyCallback(string param) {
			int itemId = Utils.parseInt(param);
			CCurrencyBuyGems gemData = Gifts.getCURRENCY_BUY_GEMS()[itemId];
			
			if (BuildInfo.ANDROID_VERSION == Versions.ANDROID_VERSION_GOOGLE) {
				if (isIapSupported) {
					if (isWaitingForListing) {
						Utils.DebugLog("Waiting for listing");
						delayedBuyGemsEnabled = true;
						delayedGemsType = itemId;
						EventManager.instance.TriggerEvent(new WindowEvent("Open", "LoadingWindow"));
					}
					else if (!gemPrices.ContainsKey(getGoogleName(gemData))) {
						purchaseFailedDialog();
						getListingGoogle();
					}
					else {
						Utils.DebugLog("Making purchase" + getGoogleName(gemData));
						EventManager.instance.TriggerEvent(new WindowEvent("Open", "LoadingWindow"));
						GoogleIAB.purchaseProduct(getGoogleName(gemData));
					}
				}
				else {
					Utils.OKDialog(T._("Purchase Failed!"), T._("To purchase Gems please enable In-App Billing."), T._("OK"), null);
				}
			}
			else if (BuildInfo.ANDROID_VERSION == Versions.ANDROID_VERSION_AMAZON) {
				// If the Amazon SDK has not reported availability, the tap does nothing.
				if (isIapSupported) {
					if (isWaitingForListing) {
						Utils.DebugLog("Waiting for listing");
						delayedBuyGemsEnabled = true;
						delayedGemsType = itemId;
						EventManager.instance.TriggerEvent(new WindowEvent("Open", "LoadingWindow"));
					}
					else if (amazonUserId == null) {
						AmazonIAP.initiateGetUserIdRequest();
					}
					else if (!gemPrices.ContainsKey(getAmazonName(gemData))) {
						getListingAmazon();
					}
					else {
						Utils.DebugLog("Making purchase" + getAmazonName(gemData));
						EventManager.instance.TriggerEvent(new WindowEvent("Open", "LoadingWindow"));
						AmazonIAP.initiatePurchaseRequest(getAmazonName(gemData));
					}
				}
			}
		}
		
		/// <summary>
		/// Credits a gem pack identified by the item id string, outside the store plugins; unknown
		/// ids are ignored.
		/// </summary>
		public static void GemBoughtFlash(string itemName) {
			int id = Utils.parseInt(itemName);
			
			if (Gifts.getCURRENCY_BUY_GEMS().ContainsKey(id)) {
				CCurrencyBuyGems gemData = Gifts.getCURRENCY_BUY_GEMS()[id];
				int amount = BuyCurrencyItemScript.GetGemsByType(gemData.id);
				
				addGemsBought(amount);
				gemsPurchasedDialog(gemData.id, amount, "flash");
			}
		}
		
		public static void GemsEarnedFlash(int amount) {
			addGemsBought(amount);
		}
		
		/// <summary>
		/// param unpacks to a currency code and an exchange rate; fewer than two parts changes
		/// nothing. USD, EUR and GBP use fixed prices, and others convert the USD price, e.g. "cad"
		/// at 1.3 turns 4.99 into "6.49 cad". The code is compared upper-cased but printed as
		/// given, and prices are stored under facebook_name keys.
		/// </summary>
		public static void LocalCurrencyFlash(string param) {
			List<string> unpackedData = SocialManager.UnpackData(param);
			
			if (unpackedData.Count >= 2) {
				string currency = unpackedData[0];
				float exchangeRate = Utils.parseFloat(unpackedData[1]);
				
				foreach (CCurrencyBuyGems gem in Gifts.getCURRENCY_BUY_GEMSList()) {
					if (currency.ToUpper().Equals("USD")) {
						gemPrices[gem.facebook_name] = Sprintf.s("$%1.2f", gem.fb_price_usd);
					}
					else if (currency.ToUpper().Equals("EUR")) {
						gemPrices[gem.facebook_name] = Sprintf.s("%s%1.2f", Constants.SIGN_EUR, gem.fb_price_eur);
					}
					else if (currency.ToUpper().Equals("GBP")) {
						gemPrices[gem.facebook_name] = Sprintf.s("%s%1.2f", Constants.SIGN_GBP, gem.fb_price_gbp);
					}
					else {
						gemPrices[gem.facebook_name] = Sprintf.s("%1.2f %s", gem.fb_price_usd * exchangeRate, currency);
					}
				}
			}
		}
		
		/// <summary>
		/// Amazon purchases get no dialog, but analytics are recorded on every platform.
		/// </summary>
		private static void gemsPurchasedDialog(int id, int amount, string platform) {
			if (!platform.Equals("amazon")) {
				Utils.OKDialog(T._("Purchase Completed!"), Sprintf.s(T._("You've successfully purchased %s %d! Congratulations!"), Constants.SIGN_GEMS, amount), T._("OK"), null);
			}
			
			AnalyticsManager.Instance.EventBuyCurrencyFinished("gems", id, GameManager.Instance.Level);
			AnalyticsManager.Instance.EventGemsEarn(amount, platform, GameManager.Instance.Level);
		}
		
		private static void purchaseFailedDialog() {
			Utils.OKDialog(T._("Purchase Failed!"), T._("The purchase has failed! Please try again."), T._("OK"), null);
		}
		
		/// <summary>
		/// Requests prices for every gem product unless a request is already in flight. Either way
		/// it marks a wait, so background callers must clear isWaitingForListing right after.
		/// </summary>
		private void getListingGoogle() {
			if (!isGettingList) {
				List<string> gemIds = new List<string>();

				foreach (CCurrencyBuyGems gem in Gifts.getCURRENCY_BUY_GEMSList()) {
					gemIds.Add(getGoogleName(gem));
				}
				
				GoogleIAB.queryInventory(gemIds.ToArray());
				
				isGettingList = true;
			}
			isWaitingForListing = true;
		}
		
		/// <summary>
		/// Fetches here only when the game has initialized and the window has not; otherwise
		/// HandleEvent or OnWindowInit does it.
		/// </summary>
		private void googleBillingSupported() {
			Utils.DebugLog("googleBillingSupported");
			
			isIapSupported = true;
			
			// only get listing on first game entry. otherwise it happens on purchase
			if (isInitial && gameInitialized) {
				getListingGoogle();
				isWaitingForListing = false;
			}
		}
		
		private void googleInventorySucceeded(List<GooglePurchase> purchases, List<GoogleSkuInfo> products) {
			isGettingList = false;
			
			Utils.DebugLog("googleInventorySucceeded with " + purchases.Count + " purchases and " + products.Count + "products");
			
			// Before window init, or when a listing was awaited, the stored Google receipts are
			// replaced by the inventory's purchases in Purchased state. This keeps unconsumed
			// purchases from earlier sessions for resending.
			if (isInitial || isWaitingForListing) {
				List<MobilePrefs.IAPInfoGoogle> iaps = new List<MobilePrefs.IAPInfoGoogle>();
				
				foreach (GooglePurchase purchase in purchases) {
					if (purchase.purchaseState == GooglePurchase.GooglePurchaseState.Purchased) {
						MobilePrefs.IAPInfoGoogle addIap = new MobilePrefs.IAPInfoGoogle();
						addIap.id = purchase.orderId;
						addIap.productId = purchase.productId;
						addIap.data = purchase.originalJson;
						addIap.signature = purchase.signature;
						iaps.Add(addIap);
						Utils.DebugLog("adding purchase " + purchase.orderId + " - " + purchase.productId + " @ " + purchase.purchaseTime);
					}
				}
				
				MobilePrefs.Instance.IAPDataGoogle = iaps;
			}
			
			foreach (GoogleSkuInfo product in products) {
				Utils.DebugLog(product.productId + " = " + product.price);
				gemPrices[product.productId] = product.price;
			}
			
			// window init not finished yet
			if (isInitial) {
				// Sends the stored receipts to the server, once, on the first listing.
				checkOutstandingGoogleIaps();
			}
			// window still open, received listing and user clicked on a purchase while waiting for the listing
			else if (isWaitingForListing) {
				// Reselecting the tab rebuilds the items with the new prices, but only if items
				// are already shown.
				if ((buyCont != null && buyCont.Items.Count > 0) || (buyScroller != null && buyScroller.Items.Count > 0)) {
					tabBar.SelectButton(lastTabButton);
				}
				
				isWaitingForListing = false;
				
				// Retries the remembered tap only when its price arrived; GemBuyCallback then
				// finds isWaitingForListing false and buys.
				if (delayedBuyGemsEnabled && gemPrices.ContainsKey(getGoogleName(Gifts.getCURRENCY_BUY_GEMS()[delayedGemsType]))) {
					delayedBuyGemsEnabled = false;
					EventManager.instance.TriggerEvent(new WindowEvent("Close", "LoadingWindow"));
					GemBuyCallback(delayedGemsType.ToString());
				}
			}
			
			isInitial = false;
		}
		
		/// <summary>
		/// Before window init, stored receipts are still resent. When a listing was awaited, the
		/// wait ends after five seconds.
		/// </summary>
		private void googleInventoryFailed(string err) {
			// continue to the next step even on error
			if (isInitial) {
				checkOutstandingGoogleIaps();
			}
			
			isGettingList = false;
			isInitial = false;
			
			Utils.DebugLog("googleInventoryFailed: " + err);
			
			if (isWaitingForListing) {
				ThreadsafeTimer.Instance.Later(5f, googleInventoryFailedCallback, 0);
			}
		}
		
		/// <summary>
		/// Ends the wait. If a tap was remembered, it closes the loading window, shows the failure
		/// and starts a new listing, which sets the wait again.
		/// </summary>
		private void googleInventoryFailedCallback(object oparam) {
			isWaitingForListing = false;
			
			if (delayedBuyGemsEnabled) {
				delayedBuyGemsEnabled = false;
				EventManager.instance.TriggerEvent(new WindowEvent("Close", "LoadingWindow"));
				
				purchaseFailedDialog();
				
				getListingGoogle();
			}
		}
		
		/// <summary>
		/// Saves the receipt first so it stays stored for resending until the server accepts it.
		/// Gems are credited at once for the matching product, compared ignoring case, and the
		/// server's reply then goes through updateIapGoogle.
		/// </summary>
		private void googlePurchaseSucceeded(GooglePurchase transaction) {
			Utils.DebugLog("googlePurchaseSucceeded: " + transaction);
			
			EventManager.instance.TriggerEvent(new WindowEvent("Close", "LoadingWindow"));
			
			List<MobilePrefs.IAPInfoGoogle> iaps = MobilePrefs.Instance.IAPDataGoogle;
			
			MobilePrefs.IAPInfoGoogle addIap = new MobilePrefs.IAPInfoGoogle();
			addIap.id = transaction.orderId;
			addIap.productId = transaction.productId;
			addIap.data = transaction.originalJson;
			addIap.signature = transaction.signature;
			
			iaps.Add(addIap);
			
			MobilePrefs.Instance.IAPDataGoogle = iaps;
			
			foreach (CCurrencyBuyGems gem in Gifts.getCURRENCY_BUY_GEMSList()) {
				if (getGoogleName(gem).ToLower().Equals(transaction.productId.ToLower())) {
					int amount = BuyCurrencyItemScript.GetGemsByType(gem.id);
					addGemsBought(amount);
					gemsPurchasedDialog(gem.id, amount, "google");
				}
			}
			
			ActionData action = new ActionData();
			action.action = Constants.ACTION_BUY_GEMS_GOOGLE_PLAY;
			action.stringParam1 = addIap.id;
			action.stringParam2 = addIap.data;
			action.stringParam3 = addIap.signature;
			action.intParam1 = Config.GOOGLE_PLAY_IS_AJA ? 1 : 0;
			ConnectionManager.Instance.SendAction(action, googleIapCallback);
		}
		
		/// <summary>
		/// Gems were already credited in googlePurchaseSucceeded, so this reply only drives
		/// consumption.
		/// </summary>
		private void googleIapCallback(ActionResponse response) {
			updateIapGoogle(response.intParam1, response.intParam2, response.stringParam1);
		}
		
		private void googlePurchaseFailed(string err) {
			Utils.DebugLog("purchaseFailed: " + err);
			
			EventManager.instance.TriggerEvent(new WindowEvent("Close", "LoadingWindow"));
			
			purchaseFailedDialog();
		}
		
		/// <summary>
		/// Resends every stored Google receipt; each reply goes to outstandingGoogleIapCallback.
		/// </summary>
		private void checkOutstandingGoogleIaps() {
			foreach (MobilePrefs.IAPInfoGoogle iapInfo in MobilePrefs.Instance.IAPDataGoogle) {
				ActionData action = new ActionData();
				action.action = Constants.ACTION_BUY_GEMS_GOOGLE_PLAY;
				action.stringParam1 = iapInfo.id;
				action.stringParam2 = iapInfo.data;
				action.stringParam3 = iapInfo.signature;
				action.intParam1 = Config.GOOGLE_PLAY_IS_AJA ? 1 : 0;
				ConnectionManager.Instance.QueueAction(action, outstandingGoogleIapCallback);
			}
		}
		
		/// <summary>
		/// Receipts from earlier sessions are credited with the server's amount, but only on
		/// RESULT_OK with a positive amount; a duplicate credits nothing but still lets the receipt
		/// be consumed.
		/// </summary>
		private void outstandingGoogleIapCallback(ActionResponse response) {
			if (response.intParam1 == Constants.RESULT_OK && response.intParam2 > 0) {
				addGemsBought(response.intParam2);
			}
			
			updateIapGoogle(response.intParam1, response.intParam2, response.stringParam1);
		}
		
		/// <summary>
		/// On OK or duplicate, every stored receipt whose order id matches, ignoring case, is
		/// queued for consumption; other results leave it stored for a later resend. The queue is
		/// advanced in every case.
		/// </summary>
		private void updateIapGoogle(int result, int gems, string transactionIdentifier) {
			if (result == Constants.RESULT_OK || result == Constants.RESULT_DUPLICATE_ACTION) {
				List<MobilePrefs.IAPInfoGoogle> iaps = MobilePrefs.Instance.IAPDataGoogle;
				
				foreach (MobilePrefs.IAPInfoGoogle iapInfo in iaps) {
					if (iapInfo.id.ToLower().Equals(transactionIdentifier.ToLower())) {
						outstandingGoogleConsumes.Add(iapInfo);
					}
				}
			}
			
			checkGoogleConsumes();
		}
		
		/// <summary>
		/// Starts at most one consume at a time, taking the oldest queued receipt. The receipt
		/// leaves the queue before the request, so a failed consume is not retried this session,
		/// though the receipt stays stored.
		/// </summary>
		private void checkGoogleConsumes() {
			if (!isConsuming && outstandingGoogleConsumes.Count > 0) {
				MobilePrefs.IAPInfoGoogle iapInfo = outstandingGoogleConsumes[0];
				outstandingGoogleConsumes.RemoveAt(0);
				
				GoogleIAB.consumeProduct(iapInfo.productId);
				
				isConsuming = true;
			}
		}
		
		/// <summary>
		/// Deletes every stored receipt with this order id. Stepping i back after RemoveAt avoids
		/// skipping: removing index 1 moves index 2 into 1, which is then checked.
		/// </summary>
		private void removeIapGoogle(string transactionIdentifier) {
			List<MobilePrefs.IAPInfoGoogle> iaps = MobilePrefs.Instance.IAPDataGoogle;
			
			for (int i = 0; i < iaps.Count; i++) {
				MobilePrefs.IAPInfoGoogle iapInfo = iaps[i];
				
				if (iapInfo.id.ToLower().Equals(transactionIdentifier.ToLower())) {
					iaps.RemoveAt(i);
					i--;
				}
			}
			
			MobilePrefs.Instance.IAPDataGoogle = iaps;
		}
		
		/// <summary>
		/// Only a successful consume removes the stored receipt; both handlers clear isConsuming
		/// and start the next.
		/// </summary>
		private void googleConsumePurchaseSucceeded(GooglePurchase transaction) {
			Utils.DebugLog("googleConsumePurchaseSucceeded: " + transaction);
			
			removeIapGoogle(transaction.orderId);
			
			isConsuming = false;
			checkGoogleConsumes();
		}
		
		private void googleConsumePurchaseFailed(string err) {
			Utils.DebugLog("googleConsumePurchaseFailed: " + err);
			
			isConsuming = false;
			checkGoogleConsumes();
		}
		
		/// <summary>
		/// Same rules as getListingGoogle, requesting item data for every Amazon SKU.
		/// </summary>
		private void getListingAmazon() {
			if (!isGettingList) {
				List<string> gemIds = new List<string>();

				foreach (CCurrencyBuyGems gem in Gifts.getCURRENCY_BUY_GEMSList()) {
					gemIds.Add(getAmazonName(gem));
				}
				
				AmazonIAP.initiateItemDataRequest(gemIds.ToArray());
				
				isGettingList = true;
			}
			isWaitingForListing = true;
		}
		
		/// <summary>
		/// Unlike the Google path, there is no delayed retry. The wait ends at once, and a
		/// remembered tap only closes the loading window and starts a new listing, with no failure
		/// dialog.
		/// </summary>
		private void amazonItemDataRequestFailedEvent() {
			Utils.DebugLog("itemDataRequestFailedEvent");
			
			// continue to the next step even on error
			if (isInitial) {
				checkOutstandingAmazonIaps();
			}
			
			isGettingList = false;
			isInitial = false;
			isWaitingForListing = false;
			
			if (delayedBuyGemsEnabled) {
				delayedBuyGemsEnabled = false;
				EventManager.instance.TriggerEvent(new WindowEvent("Close", "LoadingWindow"));
				
				getListingAmazon();
			}
		}
		
		/// <summary>
		/// Caches available prices by SKU; unavailable SKUs are only logged. Stored receipts are
		/// not rebuilt from the store here.
		/// </summary>
		private void amazonItemDataRequestFinishedEvent(List<string> unavailableSkus, List<AmazonItem> availableItems) {
			Utils.DebugLog("itemDataRequestFinishedEvent. unavailable skus: " + unavailableSkus.Count + ", avaiable items: " + availableItems.Count);
			
			isGettingList = false;
			
			foreach (AmazonItem item in availableItems) {
				Utils.DebugLog(item.sku + " = " + item.price);
				gemPrices[item.sku] = item.price;
			}
			
			// window init not finished yet
			if (isInitial) {
				checkOutstandingAmazonIaps();
			}
			// window still open, received listing and user clicked on a purchase while waiting for the listing
			else if (isWaitingForListing) {
				if ((buyCont != null && buyCont.Items.Count > 0) || (buyScroller != null && buyScroller.Items.Count > 0)) {
					tabBar.SelectButton(lastTabButton);
				}
				
				isWaitingForListing = false;
				
				// The loading window closes whether or not the remembered item's price arrived;
				// the tap is repeated only if it did.
				if (delayedBuyGemsEnabled) {
					delayedBuyGemsEnabled = false;
					EventManager.instance.TriggerEvent(new WindowEvent("Close", "LoadingWindow"));
					
					if (gemPrices.ContainsKey(getAmazonName(Gifts.getCURRENCY_BUY_GEMS()[delayedGemsType]))) {
						GemBuyCallback(delayedGemsType.ToString());
					}
				}
			}
			
			isInitial = false;
		}
		
		/// <summary>
		/// Clears isInitial itself and resends every stored Amazon receipt with its token and user
		/// id.
		/// </summary>
		private void checkOutstandingAmazonIaps() {
			isInitial = false;
			
			foreach (MobilePrefs.IAPInfoAmazon iapInfo in MobilePrefs.Instance.IAPDataAmazon) {
				ActionData action = new ActionData();
				action.action = Constants.ACTION_BUY_GEMS_AMAZON;
				action.stringParam1 = iapInfo.sku;
				action.stringParam2 = iapInfo.token;
				action.stringParam3 = iapInfo.user;
				action.intParam1 = Config.AMAZON_IS_AJA ? 1 : 0;
				ConnectionManager.Instance.QueueAction(action, outstandingAmazonIapCallback);
			}
		}
		
		/// <summary>
		/// Credits only on RESULT_OK with a positive amount, then drops the accepted receipts.
		/// </summary>
		private void outstandingAmazonIapCallback(ActionResponse response) {
			if (response.intParam1 == Constants.RESULT_OK && response.intParam2 > 0) {
				addGemsBought(response.intParam2);
			}
			
			updateIapAmazon(response.intParam1, response.intParam2, response.stringParam1);
		}
		
		/// <summary>
		/// Amazon receipts have no consume step. On OK or duplicate, every stored receipt with a
		/// matching token is removed, stepping back after each removal; other results keep it for a
		/// later resend.
		/// </summary>
		private void updateIapAmazon(int result, int gems, string transactionIdentifier) {
			if (result == Constants.RESULT_OK || result == Constants.RESULT_DUPLICATE_ACTION) {
				List<MobilePrefs.IAPInfoAmazon> iaps = MobilePrefs.Instance.IAPDataAmazon;
				
				for (int i = 0; i < iaps.Count; i++) {
					MobilePrefs.IAPInfoAmazon iapInfo = iaps[i];
					
					if (iapInfo.token.ToLower().Equals(transactionIdentifier.ToLower())) {
						iaps.RemoveAt(i);
						i--;
					}
				}
				
				MobilePrefs.Instance.IAPDataAmazon = iaps;
			}
		}
		
		/// <summary>
		/// Closes the loading window only; no dialog is shown.
		/// </summary>
		private void amazonPurchaseFailedEvent(string reason) {
			Utils.DebugLog("purchaseFailedEvent: " + reason);
			EventManager.instance.TriggerEvent(new WindowEvent("Close", "LoadingWindow"));
		}
		
		/// <summary>
		/// Stores the receipt with the current user id before crediting it and sending it to the
		/// server, so it can be resent until accepted.
		/// </summary>
		private void amazonPurchaseSuccessfulEvent(AmazonReceipt receipt) {
			Utils.DebugLog("purchaseSuccessfulEvent: " + receipt);
			
			EventManager.instance.TriggerEvent(new WindowEvent("Close", "LoadingWindow"));
			
			List<MobilePrefs.IAPInfoAmazon> iaps = MobilePrefs.Instance.IAPDataAmazon;
			
			MobilePrefs.IAPInfoAmazon addIap = new MobilePrefs.IAPInfoAmazon();
			addIap.sku = receipt.sku;
			addIap.token = receipt.token;
			addIap.user = amazonUserId;
			
			iaps.Add(addIap);
			
			MobilePrefs.Instance.IAPDataAmazon = iaps;
			
			foreach (CCurrencyBuyGems gem in Gifts.getCURRENCY_BUY_GEMSList()) {
				if (getAmazonName(gem).ToLower().Equals(receipt.sku.ToLower())) {
					int amount = BuyCurrencyItemScript.GetGemsByType(gem.id);
					addGemsBought(amount);
					gemsPurchasedDialog(gem.id, amount, "amazon");
				}
			}
			
			ActionData action = new ActionData();
			action.action = Constants.ACTION_BUY_GEMS_AMAZON;
			action.stringParam1 = addIap.sku;
			action.stringParam2 = addIap.token;
			action.stringParam3 = addIap.user;
			action.intParam1 = Config.AMAZON_IS_AJA ? 1 : 0;
			ConnectionManager.Instance.SendAction(action, amazonIapCallback);
		}
		
		private void amazonIapCallback(ActionResponse response) {
			updateIapAmazon(response.intParam1, response.intParam2, response.stringParam1);
		}
		
		/// <summary>
		/// Same role as googleBillingSupported; it also requests the user id that purchases need.
		/// </summary>
		private void amazonOnSdkAvailableEvent(bool isTestMode) {
			Utils.DebugLog("onSdkAvailableEvent. isTestMode: " + isTestMode);
			isIapSupported = true;
			
			// only get listing on first game entry. otherwise it happens on purchase
			if (isInitial && gameInitialized) {
				Utils.DebugLog("Initializing amazon listing");
				
				AmazonIAP.initiateGetUserIdRequest();
				getListingAmazon();
				isWaitingForListing = false;
			}
		}
		
		private void amazonOnGetUserIdResponseEvent (string userId) {
			Utils.DebugLog("onGetUserIdResponseEvent: " + userId);
			amazonUserId = userId;
		}
	}
