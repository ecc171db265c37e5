/*
 * Fills the send-gifts window with gift items and turns a click on one of them into a request to
 * open the friend picker. Opening the window sets the texts and enables the connect button only
 * when the player has no Facebook id. It then rebuilds the items, and closing the window clears
 * them. The dino and building picks come from a Mersenne Twister seeded with the gift seed, while
 * the mystery gift uses Unity's shared random generator. The two static helpers are public, so
 * other windows reuse the same building filter and mystery draw.
 */
using UnityEngine;
using System;
using System.Collections.Generic;

public class GiftsScript : MonoBehaviour
{
	public tk2dTextMesh headerText;
	public tk2dTextMesh title1Text;
	public tk2dTextMesh title2Text;
	public GUICenteredContent giftsCont;
	public GUIButton connectButton;
	public GameObject itemObj;
	
	private void Start()
	{
		if (headerText != null)
			headerText.Text = T._("Send Gifts");
	}
	
	private void OnWindowOpen()
	{
		title1Text.Text = T._("Send a free gift to your friends!");
		if (GUIManager.Instance.isMobile)
			title2Text.Text = T._("Tap an item below to select your friends.");
		else
			title2Text.Text = T._("Click an item below to select your friends.");
		
		if (connectButton != null)
			connectButton.Enabled = GameManager.Instance.Fbuid.Length <= 1;
		
		updateGifts();
	}
	
	private void OnWindowClose()
	{
		giftsCont.ResetItems();
	}

	/// <summary>
	/// Expects three integers separated by '|'. For "4|10|0" the queued event's list becomes
	/// REQUEST_GIFT_SENT, 4, 10, 0 in that order. The SendGift window is opened with friend
	/// filtering on, and then this window closes.
	/// </summary>
	private void ButtonCallback(string param)
	{
		string[] parts = param.Split(new char[]{'|'});
		WindowEvent evt = new WindowEvent("Open", "SendGift");
		evt.list.Add(Gifts.REQUEST_GIFT_SENT);
		evt.list.Add(Utils.parseInt(parts[0]));
		evt.list.Add(Utils.parseInt(parts[1]));
		evt.list.Add(Utils.parseInt(parts[2]));
		evt.filterFriends = true;
		EventManager.instance.QueueEvent(evt);
		
		SendMessage("CloseWindow");
	}
	
	private void ConnectCallback(string param)
	{
		EventManager.instance.TriggerEvent(new WindowEvent("Call", "ConnectFacebookWindow", "Connect"));
		
		SendMessage("CloseWindow");
	}
	
	/// <summary>
	/// Builds a fixed list: energy, coins, one mystery gift, up to four dinos, then three buildings, in
	/// that order.
	/// </summary>
	private void updateGifts()
	{
		// Cleared first so a reopen doesn't stack a second set of items on the old ones.
		giftsCont.ResetItems();
		
		List<int> buildingGifts = GetAvailableGiftBuildings();

		List<GiftInfo> gifts = new List<GiftInfo>();
		
		GiftInfo g = new GiftInfo();
		g.type = Gifts.GIFT_ENERGY;
		g.param1 = Gifts.GIFT_ENERGY_AMOUNT;
		gifts.Add(g);
		
		g = new GiftInfo();
		g.type = Gifts.GIFT_COINS;
		g.param1 = Gifts.GIFT_COINS_AMOUNT;
		gifts.Add(g);
		
		g = GenerateMysteryGift();
		gifts.Add(g);
		
		// A Mersenne Twister with an unchanged seed gives the same dino picks on every opening.
		MersenneTwister rand = new MersenneTwister(GameManager.Instance.GetGiftSeed());
		
		List<int> dinosAvailable = new List<int>();
		foreach (int id in GameManager.Instance.GetDinoCollection().Keys)
			if (Dinos.getDINOS()[id].rarity <= Dinos.RARITY_UNCOMMON)
				dinosAvailable.Add(id);
		
		// Draws up to four without replacement, as many as the common or uncommon dinos owned.
		for (int i = 0; i < 4 && dinosAvailable.Count > 0; i++)
		{
			// The picked index is removed so no dino repeats; with only two eligible dinos, just
			// two dino items are added.
			int randIndex = rand.RandomRange(0, dinosAvailable.Count);
			int dinoId = dinosAvailable[randIndex];
			dinosAvailable.RemoveAt(randIndex);
			
			g = new GiftInfo();
			g.type = Gifts.GIFT_DINO;
			g.param1 = dinoId;
			gifts.Add(g);
		}
		
		// Reseeded from the gift seed, so the building picks don't shift with how many numbers the
		// dino loop used.
		rand = new MersenneTwister(GameManager.Instance.GetGiftSeed());
		for (int i = 0; i < 3; i++)
		{
			int randIndex = rand.RandomRange(0, buildingGifts.Count);
			int buildingId = buildingGifts[randIndex];
			buildingGifts.RemoveAt(randIndex);
			
			g = new GiftInfo();
			g.type = Gifts.GIFT_BUILDING;
			g.param1 = buildingId;
			gifts.Add(g);
		}
		
		foreach (GiftInfo gift in gifts)
		{
			GameObject obj = UnityEngine.Object.Instantiate(itemObj) as GameObject;
			GiftItemScript item = obj.GetComponent<GiftItemScript>();
			item.Init(gift.type, gift.param1, gift.param2);
			item.callbackObject = gameObject;
			giftsCont.AddItem(obj);
		}
		
		// Show arrow
		if (GameManager.Instance.GetQuestManager().CurrentQuest == Quests.QUEST_SHARING_IS_CARING_27) {
			try {
				// Takes the third item, which is the mystery gift in the order built above. Any
				// exception while attaching the arrow is caught and ignored, so the list still
				// shows without it.
				GameObject victim = giftsCont.Items[2];
				
				QuestArrowGUIScript arrow = GUIManager.Instance.GetQuestArrow();
				arrow.position = QuestArrowGUIScript.ArrowPosition.BottomLeft;
				arrow.transform.parent = victim.transform;
				arrow.transform.localPosition = victim.GetComponent<GiftItemScript>().arrowPosition;
				arrow.Init();
				arrow.InitPos();
				arrow.Show();
			} catch { }
		}
	}
	
	public static List<int> GetAvailableGiftBuildings()
	{
		List<int> buildingGifts = new List<int>();
		
		// Keeps the gift buildings whose required level is at or below the player's level. A new
		// list is built on each call, so callers may remove entries from it.
		foreach (int buildingId in Gifts.getGIFTS_BUILDINGS())
			if (GameUtils.GetBuildingById(buildingId).level <= GameManager.Instance.Level)
				buildingGifts.Add(buildingId);
		
		return buildingGifts;
	}
	
	public static GiftInfo GenerateMysteryGift()
	{
		List<int> buildingGifts = GetAvailableGiftBuildings();
		
		GiftInfo gift = new GiftInfo();
		gift.type = Gifts.GIFT_MYSTERY;
		
		// Unity's integer Range excludes the upper bound, so r is 0 to 3 and each kind has a
		// one-in-four chance; 3 falls to the dino branch.
		int r = UnityEngine.Random.Range(0, 4);
		
		if (r == 0) {
			gift.param1 = Gifts.MYSTERY_GIFT_COINS;
			gift.param2 = Gifts.GIFT_COINS_AMOUNT;
		} else if (r == 1) {
			gift.param1 = Gifts.MYSTERY_GIFT_ENERGY;
			gift.param2 = Gifts.GIFT_ENERGY_AMOUNT;
		} else if (r == 2) {
			gift.param1 = Gifts.MYSTERY_GIFT_BUILDING;
			gift.param2 = buildingGifts[UnityEngine.Random.Range(0, buildingGifts.Count)];
		} else {
			gift.param1 = Gifts.MYSTERY_GIFT_DINO;
			
			List<int> dinoGifts = new List<int>();
			foreach (int id in new List<int>(GameManager.Instance.GetDinoCollection().Keys))
				if (Dinos.getDINOS()[id].rarity <= Dinos.RARITY_UNCOMMON)
					dinoGifts.Add(id);
			
			// Drawn again if the player owns no common or uncommon dino.
			if (dinoGifts.Count == 0) return GenerateMysteryGift();
			gift.param2 = dinoGifts[UnityEngine.Random.Range(0, dinoGifts.Count)];
		}
		
		return gift;
	}
	
	/// <summary>
	/// Holds one gift. For a mystery gift, param1 holds the sub-kind and param2 the amount or id;
	/// the other kinds set only param1.
	/// </summary>
	public class GiftInfo
	{
		public int type;
		public int param1;
		public int param2;
	}
}
