	/*
	 * Parses JSON strings into item lists or purchase tickets and passes them to static C# events.
	 * Each success handler reads its JSON with MiniJsonExtensions, builds IAPSamsungItem or
	 * IAPSamsungTicket objects and raises the matching event. Each failure handler forwards its
	 * raw string without parsing it. The events are static, so every instance of the component
	 * shares one set of listeners, and those listeners stay until ClearAllEventListeners removes
	 * them.
	 */
	using UnityEngine;
	using System.Collections;
	using System.Collections.Generic;

	public class IAPSamsungManager : MonoBehaviour
    {
        public static event System.Action<List<IAPSamsungItem>> retrieveItemInfoSuccessEvent = null;
        public static event System.Action<string>               retrieveItemInfoFailureEvent = null;
		public static event System.Action<List<IAPSamsungItem>> retrievePurchasedItemInfoSuccessEvent = null;
        public static event System.Action<string>               retrievePurchasedItemInfoFailureEvent = null;
        public static event System.Action<IAPSamsungTicket>     purchasedItemSuccessEvent = null;
        public static event System.Action<string>               purchasedItemFailureEvent = null;

		/// <summary>
		/// Sets all six events to null, which drops every subscriber at once, including handlers
		/// added by other code. Calling it before subscribing again stops a handler from running
		/// twice per reply.
		/// </summary>
		public static void ClearAllEventListeners()
        {
            retrieveItemInfoSuccessEvent = null;
            retrieveItemInfoFailureEvent = null;
            retrievePurchasedItemInfoSuccessEvent = null;
            retrievePurchasedItemInfoFailureEvent = null;
            purchasedItemSuccessEvent = null;
            purchasedItemFailureEvent = null;
        }
		
        /// <summary>
        /// Expects keys "item0", "item1" and so on, each holding one item as a nested JSON string.
        /// The loop stops at the first missing index, so keys item0, item1 and item3 give two
        /// items. If the outer parse yields null, listeners still get an empty list.
        /// </summary>
        public void retrieveItemInfoSuccess(string json)
        {
            List<IAPSamsungItem> items = new List<IAPSamsungItem>();
            Hashtable json_obj = MiniJsonExtensions.hashtableFromJson(json);
            if (json_obj != null)
            {
                int i=0;
                while(true)
                {
                    // A Hashtable returns null for a missing key, so this test ends the loop
                    // rather than throwing.
                    if (json_obj["item"+i] != null)  
                    {
                        string itemStr = json_obj["item"+i].ToString();
                        Hashtable itemData = MiniJsonExtensions.hashtableFromJson(itemStr);
                        IAPSamsungItem item = new IAPSamsungItem();
                        // Each field is read with ToString, so an item that lacks any of the four
                        // keys throws here, and the event is not raised for any of the items.
                        item.ProductID = itemData["itemId"].ToString();
                        item.Name = itemData["itemName"].ToString();
                        item.Description = itemData["itemDesc"].ToString();
                        item.Price = itemData["itemPrice"].ToString();
                        items.Add(item);
                    }
                    else
                    {
                        break;
                    }
                    i=i+1;
                }
            }
            // Raising an event that has no subscribers would throw a NullReferenceException, so
            // each handler checks for null first.
            if (retrieveItemInfoSuccessEvent != null)
            {
                retrieveItemInfoSuccessEvent(items);
            }
        }
        public void retrieveItemInfoFailure(string json)
        {
            if (retrieveItemInfoFailureEvent != null)
            {
                retrieveItemInfoFailureEvent(json);
            }
        }
		/// <summary>
		/// Parses the reply the same way as retrieveItemInfoSuccess and differs only in the event
		/// it raises.
		/// </summary>
		public void retrievePurchasedItemInfoSuccess(string json)
        {
            List<IAPSamsungItem> items = new List<IAPSamsungItem>();
            Hashtable json_obj = MiniJsonExtensions.hashtableFromJson(json);
            if (json_obj != null)
            {
                int i=0;
                while(true)
                {
                    if (json_obj["item"+i] != null)  
                    {
                        string itemStr = json_obj["item"+i].ToString();
                        Hashtable itemData = MiniJsonExtensions.hashtableFromJson(itemStr);
                        IAPSamsungItem item = new IAPSamsungItem();
                        item.ProductID = itemData["itemId"].ToString();
                        item.Name = itemData["itemName"].ToString();
                        item.Description = itemData["itemDesc"].ToString();
                        item.Price = itemData["itemPrice"].ToString();
                        items.Add(item);
                    }
                    else
                    {
                        break;
                    }
                    i=i+1;
                }
            }
            if (retrievePurchasedItemInfoSuccessEvent != null)
            {
                retrievePurchasedItemInfoSuccessEvent(items);
            }
        }
        public void retrievePurchasedItemInfoFailure(string json)
        {
            if (retrievePurchasedItemInfoFailureEvent != null)
            {
                retrievePurchasedItemInfoFailureEvent(json);
            }
        }
        /// <summary>
        /// Expects one flat object with all six keys. Each key is copied into the ticket with
        /// ToString, so a missing key throws before listeners are told of the purchase.
        /// </summary>
        public void purchasedItemSuccess(string json)
        {
            IAPSamsungTicket ticket = new IAPSamsungTicket();
            Hashtable json_obj = MiniJsonExtensions.hashtableFromJson(json);
            ticket.itemId = json_obj["itemId"].ToString();
            ticket.purchaseId = json_obj["itemPurchaseId"].ToString();
            ticket.verifyUrl = json_obj["itemVerifyUrl"].ToString();
			ticket.param1 = json_obj["itemParam1"].ToString();
			ticket.param2 = json_obj["itemParam2"].ToString();
			ticket.param3 = json_obj["itemParam3"].ToString();
            if (purchasedItemSuccessEvent != null)
            {
                purchasedItemSuccessEvent(ticket);
            }
        }
        /// <summary>
        /// The failure text is forwarded as received, so listeners get the raw string rather than
        /// parsed fields.
        /// </summary>
        public void purchasedItemFailure(string json)
        {
            if (purchasedItemFailureEvent != null)
            {
                purchasedItemFailureEvent(json);
            }
        }
		
		
    }
