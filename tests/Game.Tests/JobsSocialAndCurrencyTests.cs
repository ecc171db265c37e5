using System;
using System.Collections.Generic;
using UnityEngine;
using Xunit;

public class JobsSocialAndCurrencyTests
{
	static GameManager GM { get { return GameManager.Instance; } }

	// A window script as its scene holds it: on the window object that carries its name.
	static T Window<T>(string name) where T : Component
	{
		// The window prefab's background carries the collider its window reads.
		GameObject background = (GameObject)Resources.Load("MobileWindowBackground");
		if (background.GetComponent<BoxCollider>() == null) background.AddComponent<BoxCollider>();
		T script = Add<T>();
		MobileWindowScript window = script.gameObject.AddComponent<MobileWindowScript>();
		window.windowName = name;
		window.animate = false;
		GameWorld.Frames(2);
		return script;
	}

	// A scene object whose indented texts sit on text meshes, as in the scene.
	static T Add<T>() where T : Component
	{
		T script = GameWorld.Add<T>();
		Texts(script, 4);
		return script;
	}

	static void Texts(object target, int depth)
	{
		if (depth == 0 || target == null) return;
		if (target is GUIIndentedText && ((Component)target).GetComponent<tk2dTextMesh>() == null) ((Component)target).gameObject.AddComponent<tk2dTextMesh>();
		foreach (var field in target.GetType().GetFields())
		{
			if (typeof(MonoBehaviour).IsAssignableFrom(field.FieldType)) Texts(field.GetValue(target), depth - 1);
		}
	}

	static void Open(string name, WindowEvent evt = null)
	{
		evt = evt ?? new WindowEvent("Open", name);
		EventManager.instance.QueueEvent(evt);
		GameWorld.Frames(3);
	}

	static bool IsOpen(Component script)
	{
		return script.GetComponent<MobileWindowScript>().IsOpen;
	}

	static void Call(Component script, string method, params object[] args)
	{
		script.GetType().GetMethod(method, System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance).Invoke(script, args);
	}

	// Job 13: level up opens the level-up window, which grants the level's reward, and each level passed
	// on the way grants its own; the top bar and the currency texts follow the values.
	[Fact]
	public void LevelUpOpensTheNewLevelWindowAndTheBarsFollow()
	{
		using (var world = new GameWorld())
		{
			NewLevelScript newLevel = Window<NewLevelScript>("NewLevel");
			newLevel.rewardItemObj = Add<RewardItemScript>().gameObject;
			newLevel.itemObj = Add<NewLevelItem>().gameObject;
			TopBarScript bar = GameWorld.Add<TopBarScript>();
			CurrencyTextScript currency = GameWorld.Add<CurrencyTextScript>();
			GameWorld.Frames(2);
			EventManager.instance.TriggerEvent(new GameInitEvent());

			// Level 12 rewards gems.
			CLevel twelve = GameUtils.GetLevel(12);
			Assert.Equal(Achievements.REWARD_GEMS, twelve.reward_type);
			int coins = GM.Coins, gems = GM.Gems, xp = 0;
			for (int l = 1; l < 12; l++) xp += GameUtils.GetLevel(l).xp;
			GM.AddXp(xp);
			GameWorld.Frames(90);

			Assert.Equal(12, GM.Level);
			Assert.True(IsOpen(newLevel));
			Assert.Equal(gems + twelve.reward_value, GM.Gems);
			// The levels passed on the way grant their rewards too, once each (creatures at 4, 5, 6 and 9).
			for (int l = 2; l < 12; l++)
				if (GameUtils.GetLevel(l).reward_type == Achievements.REWARD_DINO) Assert.Equal(1, GM.AmountInStorage(Constants.OBJECT_DINO, GameUtils.GetLevel(l).reward_value));
			Assert.Equal("12", bar.levelText.Text);
			Assert.Equal(Utils.FormatNumber(GM.Coins), bar.coinsText.Text);
			Assert.Equal(Utils.FormatNumber(GM.Coins), currency.coinsText.Text);
			Assert.True(GM.Coins > coins);
		}
	}

	// Job 14: the energy window buys energy for gems; asking friends opens the send-gift window with
	// an energy request.
	[Fact]
	public void BuyEnergyForGemsAndAskFriends()
	{
		using (var world = new GameWorld())
		{
			BuyEnergyScript buy = Window<BuyEnergyScript>("BuyEnergy");
			buy.itemObj = Add<BuyEnergyItemScript>().gameObject;
			SendGiftScript send = Window<SendGiftScript>("SendGift");
			AskEnergyWindowScript ask = Window<AskEnergyWindowScript>("AskEnergyWindow");

			WindowEvent evt = new WindowEvent("Open", "BuyEnergy");
			evt.isOut = true;
			Open("BuyEnergy", evt);
			Assert.True(IsOpen(buy));
			Assert.Equal(Gifts.getBUY_ENERGYList().Count, buy.buyCont.Items.Count);

			CBuyEnergy small = Gifts.getBUY_ENERGY()[Gifts.BUY_ENERGY_SMALL];
			GM.Gems = small.cost;
			int energy = GM.Energy;
			Call(buy, "ItemCallback", Gifts.BUY_ENERGY_SMALL.ToString());
			GameWorld.Frames(3);
			Assert.Equal(0, GM.Gems);
			Assert.Equal(energy + small.param, GM.Energy);
			Assert.False(IsOpen(buy));

			Open("AskEnergyWindow");
			Call(ask, "ButtonCallback", "Ask");
			GameWorld.Frames(5);
			Assert.False(IsOpen(ask));
			Assert.True(IsOpen(send));
		}
	}

	// Another player on the server stand-in, not loaded: {id, hash}.
	static string[] Register()
	{
		HttpManager.HttpRequestResult reply = null;
		ConnectionManager.Instance.GetGameDataRegister(r => reply = r);
		GameWorld.RunUntil(() => reply != null);
		var d = (Dictionary<string, object>)Json.Deserialize(reply.text);
		return new string[] { d["param1"].ToString(), (string)d["param2"] };
	}

	// A later start of that player on this device: it logs in and its game data is loaded.
	static void LogIn(string[] player)
	{
		MobilePrefs.Instance.UserId = int.Parse(player[0]);
		MobilePrefs.Instance.AuthHash = player[1];
		HttpManager.HttpRequestResult reply = null;
		ConnectionManager.Instance.GetGameDataLogIn(r => reply = r, MobilePrefs.Instance.UserId, player[1], string.Empty);
		GameWorld.RunUntil(() => reply != null);
		GameWorld.MobileInit("LogInCallbackDelayed", reply);
		GameWorld.Frames(30);
	}

	// Runs frames until the server stand-in has answered every action sent or queued.
	static void ServerActions(GameWorld world)
	{
		GameWorld.RunUntil(GameWorld.ActionsSettled);
	}

	// Job 15: a gift chosen in the gifts window (opened for a new player) is sent through the send-gift
	// window to a friend, who finds it among the requests on the next start and accepts it.
	[Fact]
	public void GiftSentReachesTheFriendWhoAcceptsIt()
	{
		using (var world = new GameWorld())
		{
			string[] friend = Register();
			int me = GM.UserId;
			GM.GetFriends().Add(new GameManager.FriendInfo { id = int.Parse(friend[0]), firstName = "Bea" });
			GiftsScript gifts = Window<GiftsScript>("Gifts");
			gifts.itemObj = Add<GiftItemScript>().gameObject;
			SendGiftScript send = Window<SendGiftScript>("SendGift");

			// A new player's collection is empty: no creature is drawn, and the mystery gift (drawn
			// anew each time the window opens) is never one.
			Assert.Empty(GM.GetDinoCollection());
			for (int i = 0; i < 16; i++)
			{
				Open("Gifts");
				Assert.Equal(6, gifts.giftsCont.Items.Count);
				Open("Gifts", new WindowEvent("Close", "Gifts"));
			}
			Open("Gifts");
			Call(gifts, "ButtonCallback", Gifts.GIFT_COINS + "|" + Gifts.GIFT_COINS_AMOUNT + "|0");
			GameWorld.Frames(5);
			Assert.True(IsOpen(send));
			Call(send, "ButtonCallback", "Send");
			ServerActions(world);
			Assert.True(GM.GetFriendsSentGift(int.Parse(friend[0])).gift);

			LogIn(friend);
			Assert.Equal(int.Parse(friend[0]), GM.UserId);
			GameManager.RequestInfo gift = Assert.Single(GM.GetRequests());
			Assert.Equal(me, gift.senderId);
			Assert.Equal(Gifts.GIFT_COINS, gift.param1);

			RequestsScript requests = Window<RequestsScript>("Requests");
			requests.itemObj = Add<RequestItemScript>().gameObject;
			requests.scrollBar = Add<MobileGUIScroller>();
			Open("Requests");
			RequestItemScript item = requests.scrollBar.Items[0].GetComponent<RequestItemScript>();
			int coins = GM.Coins;
			Call(item, "ButtonCallback", "Accept");
			ServerActions(world);
			Assert.Equal(coins + Gifts.GIFT_COINS_AMOUNT, GM.Coins);
			LogIn(friend);
			Assert.Empty(GM.GetRequests());
		}
	}

	// Job 16: visiting a friend loads the friend's island from the server; its treasure chests,
	// one per energy the friend has left, give the treasure the server drew.
	[Fact]
	public void VisitAFriendAndOpenATreasure()
	{
		using (var world = new GameWorld())
		{
			string[] friend = Register();
			int friendId = int.Parse(friend[0]);
			GM.GetFriends().Add(new GameManager.FriendInfo { id = friendId, firstName = "Bea", energy = 2 });
			// The scene's cameras, then the map with its friend map prefab.
			GUIManager.Instance.mapCamera = GameWorld.Add<Camera>();
			GUIManager.Instance.guiCamera = GameWorld.Add<Camera>();
			MapScript map = Add<MapScript>();
			map.friendObj = Add<FriendMapScript>().gameObject;
			GameWorld.Frames(5);

			EventManager.instance.QueueEvent(new MapEvent("FriendInit", friendId));
			GameWorld.RunUntil(() => GameManager.Friend.UserId == friendId);
			GameWorld.Frames(2);
			FriendMapScript visit = null;
			foreach (FriendMapScript f in UnityEngine.Object.FindObjectsOfType(typeof(FriendMapScript))) if (f.gameObject != map.friendObj) visit = f;
			var chests = (List<GameObject>)typeof(FriendMapScript).GetField("treasures", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance).GetValue(visit);
			Assert.Equal(2, chests.Count);

			GameManager.FriendTreasureInfo first = GM.FriendTreasures[0];
			int coins = GM.Coins;
			TreasureScript chest = chests[0].AddComponent<TreasureScript>();
			chest.anim = chests[0].AddComponent<Animation>();
			chest.Collect();
			Assert.Equal(1, GM.GetFriendById(friendId).energy);
			GameWorld.Frames(70);
			Assert.Equal(coins + first.param, GM.Coins);
			// The server's reply brings the next treasure.
			GameWorld.RunUntil(() => GM.FriendTreasures.Count == 1);
			Assert.NotSame(first, GM.FriendTreasures[0]);
		}
	}

	// The window events sent, as "action name".
	class WindowEvents : IEventListener
	{
		public readonly List<string> Seen = new List<string>();
		public WindowEvents() { EventManager.instance.AddListener(this, "WindowEvent"); }
		public void HandleEvent(IEvent e) { WindowEvent w = (WindowEvent)e; Seen.Add(w.action + " " + w.name + " " + w.title); }
	}

	// Job 14: spending more energy than there is offers the energy window as out of energy; an
	// offer the gems don't cover buys nothing and the window stays.
	[Fact]
	public void OutOfEnergyOffersEnergyAndTooFewGemsBuyNothing()
	{
		using (var world = new GameWorld())
		{
			BuyEnergyScript buy = Window<BuyEnergyScript>("BuyEnergy");
			buy.itemObj = Add<BuyEnergyItemScript>().gameObject;
			int energy = GM.Energy;
			Assert.False(GM.AddEnergy(-energy - 1));
			GameWorld.Frames(3);
			Assert.True(IsOpen(buy));
			Assert.Equal(T._("Out of Energy!"), buy.titleText.Text);

			GM.Gems = Gifts.getBUY_ENERGY()[Gifts.BUY_ENERGY_MAX].cost - 1;
			int max = GM.MaxEnergy;
			Call(buy, "ItemCallback", Gifts.BUY_ENERGY_MAX.ToString());
			GameWorld.Frames(3);
			Assert.Equal(max, GM.MaxEnergy);
			Assert.Equal(energy, GM.Energy);
			Assert.True(IsOpen(buy));
		}
	}

	// Job 16: the friends list shows the friends; inviting opens the send-gift window with an
	// invitation; connecting the social account is refused (no sign-in here) with a dialog.
	[Fact]
	public void FriendsListInviteAndConnect()
	{
		using (var world = new GameWorld())
		{
			GM.GetFriends().Add(new GameManager.FriendInfo { id = 77, firstName = "Bea" });
			FriendsScript friends = Window<FriendsScript>("Friends");
			friends.itemObj = Add<FriendItemScript>().gameObject;
			friends.scrollBar = Add<MobileGUIScroller>();
			InviteFriendsScript invite = Window<InviteFriendsScript>("InviteFriends");
			SendGiftScript send = Window<SendGiftScript>("SendGift");
			ConnectFacebookWindowScript connect = Window<ConnectFacebookWindowScript>("ConnectFacebookWindow");
			WindowEvents events = new WindowEvents();

			Open("Friends");
			Assert.Contains(friends.scrollBar.Items, i => i.GetComponent<FriendItemScript>() != null && i.GetComponent<FriendItemScript>().friend.id == 77);

			// A new player's empty collection leaves the creature out of the sample rewards.
			invite.itemObj = Add<InviteFriendsItemScript>().gameObject;
			invite.rewardObj = Add<RewardItemScript>().gameObject;
			Open("InviteFriends");
			Assert.Equal(4, invite.rewardsCont.Items.Count);
			Call(invite, "AskCallback", "Invite");
			GameWorld.Frames(3);
			Assert.True(IsOpen(send));

			MobilePrefs.Instance.IsAgeCriteriaMet = true;
			EventManager.instance.TriggerEvent(new WindowEvent("Call", "ConnectFacebookWindow", "Connect"));
			GameWorld.Frames(5);
			Assert.Contains("Open DialogWindow " + T._("Couldn't connect"), events.Seen);
			Assert.Equal(string.Empty, GM.Fbuid);
		}
	}

	// Job 17: gems bought through the store: billing answers unpaid, so no gems and a failure
	// dialog; a purchase the test lets succeed adds the pack's gems and goes to the server.
	[Fact]
	public void BuyGemsThroughTheStore()
	{
		using (var world = new GameWorld())
		{
			try
			{
				BuyCurrencyScript buy = Window<BuyCurrencyScript>("BuyCurrency");
				WindowEvents events = new WindowEvents();
				WindowEvent evt = new WindowEvent("Open", "BuyCurrency");
				evt.message = "Gems";
				Open("BuyCurrency", evt);
				Assert.True(IsOpen(buy));

				CCurrencyBuyGems pack = Gifts.getCURRENCY_BUY_GEMSList()[0];
				int gems = GM.Gems;
				buy.GemBuyCallback(pack.id.ToString());
				GameWorld.Frames(5);
				Assert.Equal(gems, GM.Gems);
				Assert.Contains("Open DialogWindow " + T._("Purchase Failed!"), events.Seen);

				GoogleIAB.TestPurchasesSucceed = true;
				buy.GemBuyCallback(pack.id.ToString());
				GameWorld.Frames(5);
				Assert.Equal(gems + BuyCurrencyItemScript.GetGemsByType(pack.id), GM.Gems);
				Assert.Equal(GM.Gems - gems, GM.GemsBought);
				// The server can't confirm the receipt, so it stays on the device to be sent again.
				ServerActions(world);
				GameWorld.Frames(5);
				Assert.Single(MobilePrefs.Instance.IAPDataGoogle);
			}
			finally
			{
				GoogleIAB.TestPurchasesSucceed = false;
				GoogleIABManager.ClearAllEventListeners();
			}
		}
	}
}
