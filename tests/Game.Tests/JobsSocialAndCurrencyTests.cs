using System;
using System.Collections.Generic;
using System.Linq;
using System.Text.Json.Nodes;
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

			// Level 4 rewards a creature, put into storage; the next start finds it there.
			string[] me = { GM.UserId.ToString(), MobilePrefs.Instance.AuthHash };
			CLevel four = GameUtils.GetLevel(4);
			// The creature's model as the art has it: a skinned body.
			GameObject model = (GameObject)Resources.Load(GameUtils.GetDinoById(four.reward_value).kind.object_name + "_static");
			new GameObject("static_dino").AddComponent<SkinnedMeshRenderer>().transform.parent = model.transform;
			GM.AddXp(GameUtils.GetLevel(1).xp + GameUtils.GetLevel(2).xp + GameUtils.GetLevel(3).xp);
			GameWorld.Frames(90);
			int stored = GM.AmountInStorage(Constants.OBJECT_DINO, four.reward_value);
			Assert.True(stored > 0);
			newLevel.SendMessage("CloseWindow");
			ConnectionManager.Instance.SendAction(new ActionData());
			ServerActions(world);
			LogIn(me);
			Assert.Equal(stored, GM.AmountInStorage(Constants.OBJECT_DINO, four.reward_value));

			// Level 12 rewards gems.
			CLevel twelve = GameUtils.GetLevel(12);
			Assert.Equal(Achievements.REWARD_GEMS, twelve.reward_type);
			int coins = GM.Coins, gems = GM.Gems, xp = 0;
			for (int l = GM.Level; l < 12; l++) xp += GameUtils.GetLevel(l).xp;
			GM.AddXp(xp);
			GameWorld.Frames(90);

			Assert.Equal(12, GM.Level);
			Assert.True(IsOpen(newLevel));
			Assert.Equal(gems + twelve.reward_value, GM.Gems);
			// The levels passed on the way grant their rewards too, once each (creatures at 4, 5, 6 and 9),
			// and the next start finds them.
			Action eachLevelsCreature = () =>
			{
				for (int l = 2; l < 12; l++)
					if (GameUtils.GetLevel(l).reward_type == Achievements.REWARD_DINO) Assert.Equal(1, GM.AmountInStorage(Constants.OBJECT_DINO, GameUtils.GetLevel(l).reward_value));
			};
			eachLevelsCreature();
			Assert.Equal("12", bar.levelText.Text);
			Assert.Equal(Utils.FormatNumber(GM.Coins), bar.coinsText.Text);
			Assert.Equal(Utils.FormatNumber(GM.Coins), currency.coinsText.Text);
			Assert.True(GM.Coins > coins);
			ConnectionManager.Instance.SendAction(new ActionData());
			ServerActions(world);
			LogIn(me);
			eachLevelsCreature();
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
			string[] friend = Register(), mine = { GM.UserId.ToString(), MobilePrefs.Instance.AuthHash };
			int me = GM.UserId;
			GM.GetFriends().Add(new GameManager.FriendInfo { id = int.Parse(friend[0]), firstName = "Bea" });
			GiftsScript gifts = Window<GiftsScript>("Gifts");
			gifts.itemObj = Add<GiftItemScript>().gameObject;
			SendGiftScript send = Window<SendGiftScript>("SendGift");

			// With no creature collected none is drawn, and the mystery gift (drawn anew each time the
			// window opens) is never one.
			GM.GetDinoCollection().Clear();
			for (int i = 0; i < 16; i++)
			{
				Open("Gifts");
				Assert.Equal(6, gifts.giftsCont.Items.Count);
				Open("Gifts", new WindowEvent("Close", "Gifts"));
			}
			Open("Gifts");
			Call(gifts, "ButtonCallback", Gifts.GIFT_BUILDING + "|" + Buildings.BUILDING_NEST_21 + "|0");
			GameWorld.Frames(5);
			Assert.True(IsOpen(send));
			Call(send, "ButtonCallback", "Send");
			ServerActions(world);
			Assert.True(GM.GetFriendsSentGift(int.Parse(friend[0])).gift);

			LogIn(friend);
			Assert.Equal(int.Parse(friend[0]), GM.UserId);
			GameManager.RequestInfo gift = Assert.Single(GM.GetRequests());
			Assert.Equal(me, gift.senderId);
			Assert.Equal(Gifts.GIFT_BUILDING, gift.param1);

			RequestsScript requests = Window<RequestsScript>("Requests");
			requests.itemObj = Add<RequestItemScript>().gameObject;
			requests.scrollBar = Add<MobileGUIScroller>();
			Open("Requests");
			RequestItemScript item = requests.scrollBar.Items[0].GetComponent<RequestItemScript>();
			int nests = GM.AmountInStorage(Constants.OBJECT_BUILDING, Buildings.BUILDING_NEST_21) + 1;
			Call(item, "ButtonCallback", "Accept");
			ServerActions(world);
			Assert.Equal(nests, GM.AmountInStorage(Constants.OBJECT_BUILDING, Buildings.BUILDING_NEST_21));
			LogIn(friend);
			Assert.Empty(GM.GetRequests());
			Assert.Equal(nests, GM.AmountInStorage(Constants.OBJECT_BUILDING, Buildings.BUILDING_NEST_21));
			// The sender's next start still knows the day's gift went.
			LogIn(mine);
			Assert.True(GM.GetFriendsSentGift(int.Parse(friend[0])).gift);
		}
	}

	// The friends window as its scene holds it, its rows showing the friends' pictures.
	static FriendsScript FriendsWindow()
	{
		FriendsScript friends = Window<FriendsScript>("Friends");
		friends.itemObj = Add<FriendItemScript>().gameObject;
		friends.itemObj.GetComponent<FriendItemScript>().playerIcon.gameObject.AddComponent<MeshRenderer>();
		friends.scrollBar = Add<MobileGUIScroller>();
		return friends;
	}

	// Opens the friends list and taps the friend's row; runs until the friend's island is shown.
	static FriendMapScript Visit(MapScript map, FriendsScript friends, int friendId)
	{
		Open("Friends");
		foreach (GameObject row in friends.scrollBar.Items)
		{
			FriendItemScript item = row.GetComponent<FriendItemScript>();
			if (item != null && item.friend.id == friendId) Call(item, "ButtonCallback", "");
		}
		GameWorld.RunUntil(() => GameManager.Friend.UserId == friendId && !IsOpen(friends));
		GameWorld.Frames(2);
		return (FriendMapScript)typeof(MapScript).GetField("friendMapScript", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance).GetValue(map);
	}

	// The visited island's treasure chests, as the player taps them.
	static List<TreasureScript> Chests(FriendMapScript visit)
	{
		var chests = new List<TreasureScript>();
		foreach (GameObject c in (List<GameObject>)typeof(FriendMapScript).GetField("treasures", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance).GetValue(visit))
		{
			TreasureScript chest = c.AddComponent<TreasureScript>();
			chest.anim = c.AddComponent<Animation>();
			chests.Add(chest);
		}
		return chests;
	}

	// Job 16: a tap on a friend's row in the friends list visits the friend's island, loaded from the
	// server; its treasure chests, one per energy the friend has left, give the treasures the server
	// drew ahead. Home again, a tap on the helper's row shows its island with its creatures, and two
	// chests opened at once both pay, leaving the game and the server agreeing.
	[Fact]
	public void VisitFriendsFromTheListAndOpenTreasures()
	{
		using (var world = new GameWorld())
		{
			string[] friend = Register();
			int friendId = int.Parse(friend[0]);
			GM.GetFriends().Add(new GameManager.FriendInfo { id = friendId, firstName = "Bea", energy = 2 });
			// The map scene with its friend map prefab.
			GUIManager.Instance.guiCamera = GameWorld.Add<Camera>();
			MapScript map = JobsBuildingsAndCreaturesTests.map();
			map.friendObj = Add<FriendMapScript>().gameObject;
			FriendsScript friends = FriendsWindow();
			GameWorld.Frames(5);

			List<TreasureScript> chests = Chests(Visit(map, friends, friendId));
			Assert.Equal(2, chests.Count);
			GameManager.FriendTreasureInfo first = GM.FriendTreasures[0];
			// A treasure is coins or gems.
			int wealth = GM.Coins + GM.Gems;
			chests[0].Collect();
			Assert.Equal(1, GM.GetFriendById(friendId).energy);
			GameWorld.Frames(70);
			Assert.Equal(wealth + first.param, GM.Coins + GM.Gems);
			ServerActions(world);
			Assert.Equal(Constants.MAX_FRIEND_ENERGY, GM.FriendTreasures.Count);

			EventManager.instance.QueueEvent(new MapEvent("FriendExit"));
			GameWorld.Frames(5);
			FriendMapScript helper = Visit(map, friends, Constants.FRIEND_HELPER);
			GameWorld.RunUntil(() => helper.dinosContainer.GetComponentsInChildren<Agent>().Length > 0);
			chests = Chests(helper);
			Assert.Equal(Constants.MAX_FRIEND_ENERGY, chests.Count);
			wealth = GM.Coins + GM.Gems + GM.FriendTreasures[0].param + GM.FriendTreasures[1].param;
			chests[0].Collect();
			chests[1].Collect();
			GameWorld.Frames(70);
			Assert.Equal(wealth, GM.Coins + GM.Gems);
			ServerActions(world);
			JsonObject stored = ((GameServer.Player)typeof(GameServer.Server).GetMethod("GetPlayer", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance).Invoke(world.Server, new object[] { GM.UserId })).Data;
			Assert.Equal(string.Join(",", GM.FriendTreasures.Select(t => t.type + ":" + t.param)), string.Join(",", ((JsonArray)stored["friendTreasures"]).Select(t => t["type"] + ":" + t["param"])));
			Assert.Equal(Constants.MAX_FRIEND_ENERGY - 2, GM.GetFriendById(Constants.FRIEND_HELPER).energy);
			Assert.Equal(GM.GetFriendById(Constants.FRIEND_HELPER).energy, (int)((JsonArray)stored["friends"]).First(f => (int)f["id"] == Constants.FRIEND_HELPER)["energy"]);
			// A chest opened with no treasure known still tells the server, which draws the next one.
			GM.FriendTreasures.Clear();
			chests[2].Collect();
			GameWorld.Frames(70);
			ServerActions(world);
			Assert.Single(GM.FriendTreasures);
			Assert.Equal(GM.GetFriendById(Constants.FRIEND_HELPER).energy, (int)((JsonArray)stored["friends"]).First(f => (int)f["id"] == Constants.FRIEND_HELPER)["energy"]);

			// A second look at the helper's island shuffles its 18 creatures, seeded as here, without
			// a throw.
			FriendMapScript again = ((GameObject)UnityEngine.Object.Instantiate(map.friendObj)).GetComponent<FriendMapScript>();
			UnityEngine.Random.seed = 18;
			again.InitializeBasic();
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

	// Job 16: the friends list shows the friends and the player; inviting opens the send-gift window
	// with an invitation; connecting the social account is refused (no sign-in here) with a dialog.
	[Fact]
	public void FriendsListInviteAndConnect()
	{
		using (var world = new GameWorld())
		{
			GM.GetFriends().Add(new GameManager.FriendInfo { id = 77, firstName = "Bea" });
			FriendsScript friends = FriendsWindow();
			InviteFriendsScript invite = Window<InviteFriendsScript>("InviteFriends");
			SendGiftScript send = Window<SendGiftScript>("SendGift");
			ConnectFacebookWindowScript connect = Window<ConnectFacebookWindowScript>("ConnectFacebookWindow");
			WindowEvents events = new WindowEvents();

			Open("Friends");
			// Bea, the helper friend the server lists, and the player once.
			var rows = friends.scrollBar.Items.Where(i => i.GetComponent<FriendItemScript>() != null).Select(i => i.GetComponent<FriendItemScript>().friend.id);
			Assert.Equal(new[] { Constants.FRIEND_HELPER, 77, GM.UserId }.OrderBy(id => id), rows.OrderBy(id => id));

			// An empty collection leaves the creature out of the sample rewards.
			GM.GetDinoCollection().Clear();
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
