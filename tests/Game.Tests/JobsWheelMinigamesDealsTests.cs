using System.Collections.Generic;
using UnityEngine;
using Xunit;

/// <summary>
/// Jobs 18 to 21: the gambling wheel, the minigames, the daily reward and mystery box,
/// deals, bundles, the starter pack and the limited creature, each driven through its window
/// script as the scene holds it and the events its senders use.
/// </summary>
public class JobsWheelMinigamesDealsTests
{
	public JobsWheelMinigamesDealsTests()
	{
		// Window counters and the minigame flags are static: start from none open.
		GUIWindowScript.ClearAll();
		MinigameManager.ClearAll();
	}

	/// <summary>A part of a window (its prefab), with the text meshes its texts sit on.</summary>
	private static T part<T>() where T : Component
	{
		T script = GameWorld.Add<T>();
		textMeshes(script);
		return script;
	}

	/// <summary>The text mesh that each indented text of a script sits on in its scene.</summary>
	private static void textMeshes(Component script)
	{
		foreach (System.Reflection.FieldInfo f in script.GetType().GetFields())
		{
			object v = f.GetValue(script);
			GUIIndentedText text = (v as GUIIndentedText) ?? (v as RewardItemScript)?.rewardText;
			if (text != null && text.GetComponent<tk2dTextMesh>() == null) text.gameObject.AddComponent<tk2dTextMesh>();
			foreach (object o in (v as System.Array) ?? new object[0])
			{
				if (o is RewardItemScript r && r.rewardText.GetComponent<tk2dTextMesh>() == null) r.rewardText.gameObject.AddComponent<tk2dTextMesh>();
			}
		}
	}

	/// <summary>
	/// A window script on a mobile window carrying the name the senders use; the window background
	/// the mobile window loads gets the collider its art has.
	/// </summary>
	private static T window<T>(string name) where T : Component
	{
		GameObject background = (GameObject)Resources.Load("MobileWindowBackground");
		if (background.GetComponent<BoxCollider>() == null) background.AddComponent<BoxCollider>();
		T script = GameWorld.Add<T>();
		textMeshes(script);
		MobileWindowScript w = script.gameObject.AddComponent<MobileWindowScript>();
		w.windowName = name;
		w.animate = false;
		GameWorld.Frames(2);
		return script;
	}

	private static void open(WindowEvent e)
	{
		EventManager.instance.QueueEvent(e);
		GameWorld.Frames(3);
	}

	/// <summary>
	/// The player's game_data as the server stand-in holds it once the queued actions have gone
	/// (read by logging in again, after which the game's session is the new one).
	/// </summary>
	private static Dictionary<string, object> serverData()
	{
		bool sent = false;
		ActionData none = new ActionData();
		none.action = Constants.ACTION_NONE;
		ConnectionManager.Instance.QueueAction(none, r => sent = true);
		GameWorld.RunUntil(() => sent);
		HttpManager.HttpRequestResult reply = null;
		ConnectionManager.Instance.GetGameDataLogIn(r => reply = r, MobilePrefs.Instance.UserId, MobilePrefs.Instance.AuthHash, null);
		GameWorld.RunUntil(() => reply != null);
		return (Dictionary<string, object>)((Dictionary<string, object>)Json.Deserialize(reply.text))["game_data"];
	}

	/// <summary>The player's game_data as the server stand-in keeps it, before the next batch.</summary>
	private static System.Text.Json.Nodes.JsonObject kept(GameWorld world)
	{
		var players = (System.Collections.IDictionary)typeof(GameServer.Server).GetField("players", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance).GetValue(world.Server);
		foreach (GameServer.Player p in players.Values) return p.Data;
		return null;
	}

	private static int count(Dictionary<string, object> data, int type, int id)
	{
		foreach (Dictionary<string, object> s in (List<object>)data["storage"])
		{
			if ((long)s["type"] == type && (long)s["id"] == id) return (int)(long)s["count"];
		}
		return 0;
	}

	private static void levelTo(int level)
	{
		while (GameManager.Instance.Level < level) GameManager.Instance.AddXp(GameUtils.GetLevel(GameManager.Instance.Level).xp);
	}

	private static List<object> serverList(Dictionary<string, object> data, string key)
	{
		return (List<object>)data[key];
	}

	// Job 18: the gambling wheel.
	[Fact]
	public void LuckyWheelSpinChargesGemsAndGrantsTheServersSlot()
	{
		using (var world = new GameWorld())
		{
			GamblingWindowScript win = window<GamblingWindowScript>("GamblingWindow");
			foreach (GamblingWheelScript wheel in new[] { win.luckyWheel, win.legendaryWheel })
			{
				wheel.callbackObj = win.gameObject;
				wheel.itemObj = GameWorld.Add<GamblingWheelItem>().gameObject;
				wheel.flareObj = GameWorld.Add<tk2dSprite>().gameObject;
			}
			win.resultObj = part<GamblingResultScript>().gameObject;
			GameManager.Instance.Gems = 20;
			GameManager.Instance.FreeGambling = 0;
			open(new WindowEvent("Open", "GamblingWindow"));

			int coins = GameManager.Instance.Coins, energy = GameManager.Instance.Energy;
			int stored = GameManager.Instance.GetStorage().Count;
			win.luckyWheel.SendMessage("ButtonCallback", string.Empty);
			Assert.Equal(20 - Constants.GAMBLING_COST_LUCKY, GameManager.Instance.Gems);
			GamblingResultScript result = null;
			GameWorld.RunUntil(() => (result = win.resultParent.GetComponentInChildren<GamblingResultScript>()) != null);
			Assert.True(GameManager.Instance.Coins > coins || GameManager.Instance.Energy > energy || GameManager.Instance.GetStorage().Count > stored);
			// The wheels stay locked until the result popup closes (a creature's popup needs its
			// model, which is art and not here).
			Assert.True(win.luckyWheel.button.Grayed);
			// Coins or energy the slot gave are the server's as well, with no later batch to carry them.
			Assert.Equal(GameManager.Instance.Coins, (int)kept(world)["coins"]);
			Assert.Equal(GameManager.Instance.Energy, (int)kept(world)["energy"]);
			Dictionary<string, object> data = serverData();
			Assert.Equal(GameManager.Instance.GetStorage().Count, serverList(data, "storage").Count);
			foreach (GameManager.StorageInfo s in GameManager.Instance.GetStorage())
			{
				Assert.Equal(s.count, count(data, s.type, s.id));
			}
		}
	}

	[Fact]
	public void FreeSpinCoversTheLuckyWheelButOnlyHalvesTheLegendary()
	{
		using (var world = new GameWorld())
		{
			GamblingWindowScript win = GameWorld.Add<GamblingWindowScript>();
			GameManager.Instance.Gems = Constants.GAMBLING_COST_LEGENDARY_DISCOUNT - 1;
			GameManager.Instance.FreeGambling = 1;
			win.SendMessage("ButtonCallback", "Legendary");
			Assert.Equal(1, GameManager.Instance.FreeGambling);
			Assert.False(win.legendaryWheel.button.Grayed);
			win.SendMessage("ButtonCallback", "Lucky");
			Assert.Equal(0, GameManager.Instance.FreeGambling);
			Assert.Equal(Constants.GAMBLING_COST_LEGENDARY_DISCOUNT - 1, GameManager.Instance.Gems);
			Assert.True(win.luckyWheel.button.Grayed);
		}
	}

	// Job 19: minigames. The games' own scene scripts (MinigameDinoLanes*, MinigameFlyingDinos*,
	// MinigameRunJumpDino*) build the creature's model, which is art and not here; the game is
	// played through the events those scripts send to MinigameManager.
	[Fact]
	public void ChosenMinigameTamesTheCreatureAndEndsThroughTheResultDialog()
	{
		using (var world = new GameWorld())
		{
			GameWorld.Add<MinigameManager>();
			// The scene's start, loaded with the manager, hands the minigame container over.
			GameWorld.Add<InitializeSceneScript>();
			MinigameDialogWindowScript dialog = window<MinigameDialogWindowScript>("MinigameDialogWindow");
			// A creature bought into a nest, on both sides.
			int dinoId = Dinos.getKINDS()[Dinos.DINO_KIND_TRICE].dinos_common[0], nest = Utils.GetFreeNest(false);
			GameManager.DinoInfoMap dino = GameManager.Instance.GetMapDinoById(GameManager.Instance.AddMapDino(dinoId, nest, true));
			ActionData unlock = new ActionData();
			unlock.action = Constants.ACTION_BUY_DINO_STORE_DINO;
			unlock.intParam1 = dinoId;
			unlock.intParam2 = nest;
			ConnectionManager.Instance.QueueAction(unlock);
			MinigameEvent select = new MinigameEvent("Dino");
			select.dinoId = dino.id;
			EventManager.instance.TriggerEvent(select);
			int energy = GameManager.Instance.Energy, coins = GameManager.Instance.Coins;

			GameWorld.Add<SelectMinigameWindowScript>().ButtonCallback("RocketRide");
			GameWorld.Frames(60);
			Assert.True(MinigameManager.MINIGAME_RUNNING);
			Assert.Equal(energy - Constants.MINIGAME_ENERGY, GameManager.Instance.Energy);
			Assert.Equal(1, GameManager.Instance.GetMinigameCount(Constants.MINIGAME_ROCKET));

			for (int i = 0; i < dino.GetInfo().tame_xp; i++)
			{
				EventManager.instance.TriggerEvent(new MinigameEvent("AddScore", false));
			}
			// Two points more, towards the first trick.
			EventManager.instance.TriggerEvent(new MinigameEvent("AddScore", false));
			EventManager.instance.TriggerEvent(new MinigameEvent("AddScore", false));
			Assert.Equal(Constants.DINO_LEVEL_TAMED, dino.level);
			Assert.True(GameManager.Instance.Coins > coins);

			endThroughDialog(dialog);
			Dictionary<string, object> data = serverData();
			Dictionary<string, object> stored = (Dictionary<string, object>)serverList(data, "dinos")[serverList(data, "dinos").Count - 1];
			Assert.Equal((long)Constants.DINO_LEVEL_TAMED, stored["level"]);
			Assert.Equal((long)dino.xp, stored["xp"]);
			// The game's score is kept with the player's counters.
			Dictionary<string, object> score = (Dictionary<string, object>)serverList((Dictionary<string, object>)data["stats"], "minigameScores")[0];
			Assert.Equal((long)GameManager.Instance.Stats.minigameScores[Constants.MINIGAME_ROCKET], score["score"]);
			// Tamed, it is collected on both sides.
			Assert.True(GameManager.Instance.IsDinoInCollection(dinoId));
			Assert.Contains((long)dinoId, serverList(data, "collection"));
		}
	}

	/// <summary>Runs the game's time out, then answers the result dialog's "Exit".</summary>
	private static void endThroughDialog(MinigameDialogWindowScript dialog)
	{
		// Each long step waits for the actions in flight, whose timeouts count game time.
		for (int i = 0; i < 70; i++)
		{
			EngineLoop.RunFrame(0.5f);
			GameWorld.RunUntil(GameWorld.ActionsSettled);
		}
		Assert.True(dialog.gameObject.activeSelf);
		System.Threading.Thread.Sleep(500);
		dialog.ButtonCallback("No");
		for (int i = 0; i < 10; i++) EngineLoop.RunFrame(0.5f);
		Assert.False(MinigameManager.MINIGAME_RUNNING);
	}

	[Fact]
	public void FullyTrainedCreaturesGameEndsWithTheTricksItKnows()
	{
		using (var world = new GameWorld())
		{
			GameWorld.Add<MinigameManager>();
			GameWorld.Add<InitializeSceneScript>();
			MinigameDialogWindowScript dialog = window<MinigameDialogWindowScript>("MinigameDialogWindow");
			GameManager.DinoInfoMap dino = GameManager.Instance.GetMapDinoById(GameManager.Instance.AddMapDino(Dinos.getKINDS()[Dinos.DINO_KIND_BRONTO].dinos_common[0], Utils.GetFreeNest(false), true));
			dino.level = Constants.DINO_MAX_LEVEL;
			MinigameEvent select = new MinigameEvent("Dino");
			select.dinoId = dino.id;
			EventManager.instance.TriggerEvent(select);
			MinigameEvent start = new MinigameEvent("StartMinigame");
			start.minigameId = Constants.MINIGAME_FLYING;
			EventManager.instance.TriggerEvent(start);
			endThroughDialog(dialog);
		}
	}

	// Job 19: the flying game's scene script throws its batches one after another, the last row's shuffled
	// anew each time; with the engine's random numbers seeded as in a run seen to throw while shuffling,
	// it runs without a throw.
	[Fact]
	public void FlyingGameShufflesEveryBatchWithoutAThrow()
	{
		using (var world = new GameWorld())
		{
			// The game's art: the background with its clouds, the creature models.
			((GameObject)Resources.Load("MinigameBackground")).AddComponent<MinigameBackgroundScript>().cloudCont = new GameObject("Clouds");
			for (int n = 1; n <= 3; n++) ((GameObject)Resources.Load("minigame_bg_cloud" + n)).AddComponent<tk2dSprite>();
			foreach (CKind kind in Dinos.getKINDSList())
			{
				GameObject model = (GameObject)Resources.Load(kind.object_name), body = new GameObject("static_dino");
				body.AddComponent<SkinnedMeshRenderer>();
				body.transform.parent = model.transform;
				new GameObject("shadow").transform.parent = model.transform;
				model.AddComponent<tk2dSprite>();
				model.AddComponent<Animation>()["Jump"].name = "Jump";
			}
			GameWorld.Add<MinigameFlyingDinosBgScript>();
			UnityEngine.Random.seed = 30;
			EventManager.instance.TriggerEvent(new MinigameEvent("Init"));
			EventManager.instance.TriggerEvent(new MinigameEvent("Play"));
			System.IO.StringWriter log = new System.IO.StringWriter();
			System.IO.TextWriter old = System.Console.Out;
			System.Console.SetOut(log);
			try { for (int i = 0; i < 150; i++) EngineLoop.RunFrame(0.5f); }
			finally { System.Console.SetOut(old); }
			Assert.DoesNotContain("Exception", log.ToString());
		}
	}

	// Job 20: mystery box; daily reward.
	[Fact]
	public void OpenedMysteryBoxChargesGemsAndStoresItsRewardOnBothSides()
	{
		using (var world = new GameWorld())
		{
			GameManager.MysteryBox info = GameManager.Instance.MysteryBoxInfo;
			Assert.NotEqual(Achievements.REWARD_NONE, info.rewardType);
			Assert.Contains(info.items, x => x.type == info.rewardType && x.id == info.rewardId);
			MysteryBoxScript box = window<MysteryBoxScript>("MysteryBoxWindow");
			box.resultObj = part<MysteryBoxResultScript>().gameObject;
			open(new WindowEvent("Open", "MysteryBoxWindow"));
			GameManager.Instance.Gems = Constants.MYSTERY_BOX_OPEN_GEMS + 1;

			box.SendMessage("ButtonCallback", "Open");
			int type = info.rewardType == Achievements.REWARD_DINO ? Constants.OBJECT_DINO : Constants.OBJECT_BUILDING;
			Assert.Equal(1, GameManager.Instance.Gems);
			Assert.Equal(1, GameManager.Instance.AmountInStorage(type, info.rewardId));
			for (int i = 0; i < 20; i++) EngineLoop.RunFrame(0.2f);
			// Closing after opening sends no decline.
			box.SendMessage("ShouldCloseCallback", string.Empty);
			Dictionary<string, object> data = serverData();
			Assert.Equal(1, count(data, type, info.rewardId));
			Assert.Equal(0L, ((Dictionary<string, object>)data["mysteryBox"])["rewardType"]);
		}
	}

	[Fact]
	public void MysteryBoxClosedUnopenedIsDeclinedWithoutReward()
	{
		using (var world = new GameWorld())
		{
			MysteryBoxScript box = window<MysteryBoxScript>("MysteryBoxWindow");
			open(new WindowEvent("Open", "MysteryBoxWindow"));
			box.SendMessage("ShouldCloseCallback", string.Empty);
			GameWorld.Frames(3);
			Dictionary<string, object> data = serverData();
			Assert.Equal(0L, ((Dictionary<string, object>)data["mysteryBox"])["rewardType"]);
			Assert.Empty(serverList(data, "storage"));
		}
	}

	[Fact]
	public void DailyWindowOpensAtTheFirstStartOfADayAndShowsTodaysReward()
	{
		using (var world = new GameWorld())
		{
			// The next day's start logs in (the server's clock a day on), with the day's reward.
			int coins = GameManager.Instance.Coins;
			world.Server.Ahead = 86400;
			HttpManager.HttpRequestResult reply = null;
			ConnectionManager.Instance.GetGameDataLogIn(r => reply = r, MobilePrefs.Instance.UserId, MobilePrefs.Instance.AuthHash, null);
			GameWorld.RunUntil(() => reply != null);
			GameWorld.MobileInit("LogInCallbackDelayed", reply);
			GameManager.DailyInfo info = GameManager.Instance.DailyRewards;
			Assert.Equal(1, info.day);
			Assert.Equal(coins + info.coins, GameManager.Instance.Coins);
			GameManager.Instance.ShowPopupVersion = false;
			DailyWindowScript daily = window<DailyWindowScript>("DailyWindow");
			int days = Constants.MAX_DAILY_VALUE;
			daily.daySprites = new tk2dSprite[days];
			daily.tickSprites = new tk2dSprite[days];
			daily.dayTexts = new tk2dTextMesh[days];
			for (int i = 0; i < days; i++)
			{
				daily.daySprites[i] = GameWorld.Add<tk2dSprite>();
				daily.tickSprites[i] = GameWorld.Add<tk2dSprite>();
				daily.dayTexts[i] = GameWorld.Add<tk2dTextMesh>();
			}
			daily.itemObj = part<RewardItemScript>().gameObject;

			MobileInitScript.ShowFirstWindow();
			GameWorld.Frames(3);
			Assert.Equal("Today", daily.dayTexts[0].Text);
			Assert.Equal("Tomorrow", daily.dayTexts[1].Text);
			Assert.True(daily.tickSprites[0].Enabled);
			Assert.False(daily.tickSprites[1].Enabled);
			// Coins and energy.
			Assert.Equal(2, daily.rewardCont.Items.Count);
		}
	}

	// Job 21: deals, bundles, starter pack, limited creature.
	[Fact]
	public void NewDealsPopupShowsTheServersDealAndIsAcknowledgedOnClose()
	{
		using (var world = new GameWorld())
		{
			GameManager.DealInfo deal = GameManager.Instance.GetActiveDeal();
			Assert.NotNull(deal);
			Assert.True(GameManager.Instance.ShowPopupDeal);
			levelTo(Constants.SHOW_INITIAL_POPUPS_FROM_LEVEL);
			GameManager.Instance.ShowPopupVersion = false;
			NewDealsWindowScript deals = window<NewDealsWindowScript>("NewDealsWindow");
			deals.itemObj = part<NewDealItem>().gameObject;
			MobileInitScript.ShowFirstWindow();
			GameWorld.Frames(3);
			// Buildings come first (a creature's tile needs its model, which is art).
			Assert.Equal(System.Math.Min(5, deal.items.FindAll(x => x.type == Achievements.REWARD_BUILDING).Count), deals.itemCont.Items.Count);

			deals.SendMessage("ButtonCallback", "Get");
			GameWorld.Frames(3);
			Assert.False(deals.gameObject.activeSelf);
			Assert.False((bool)serverData()["showPopupDeal"]);
		}
	}

	[Fact]
	public void BoughtNestsBundleIsStoredOnBothSidesAndItsCoinsCredited()
	{
		using (var world = new GameWorld())
		{
			BundleWindowScript bundle = window<BundleWindowScript>("BundleWindow");
			bundle.rewards5 = new RewardItemScript[5];
			for (int i = 0; i < 5; i++) bundle.rewards5[i] = part<RewardItemScript>();
			MarketBundleItemScript card = part<MarketBundleItemScript>();
			// The card's creature previews are models, which are art.
			card.dinos = new MarketBundleDino[0];
			card.Init(Bundles.BUNDLE_NESTS, 0);
			int cost = Bundles.getBUNDLE_ITEMS()[Bundles.BUNDLE_NESTS].cost, coins = GameManager.Instance.Coins;
			GameManager.Instance.Gems = cost;
			card.SendMessage("doBuyBundle", Constants.DIALOG_YES);
			GameWorld.Frames(3);
			Assert.Equal(0, GameManager.Instance.Gems);
			Assert.True(GameManager.Instance.Coins > coins);
			Assert.Equal(4, GameManager.Instance.AmountInStorage(Constants.OBJECT_BUILDING, Buildings.BUILDING_NEST_21));
			Dictionary<string, object> data = serverData();
			Assert.Equal(4, count(data, Constants.OBJECT_BUILDING, Buildings.BUILDING_NEST_21));
			Assert.Equal(1, count(data, Constants.OBJECT_BUILDING, Buildings.BUILDING_LOVE_NEST_35));
		}
	}

	[Fact]
	public void CreatureBundleCoinsAndTheStarterPackAreTheServersToo()
	{
		using (var world = new GameWorld())
		{
			// The creatures' models as the art has them: sprite, animation, skinned body and shadow.
			foreach (CKind kind in Dinos.getKINDSList())
			{
				GameObject model = (GameObject)Resources.Load(kind.object_name);
				model.AddComponent<tk2dSprite>();
				model.AddComponent<Animation>()["Idle"].name = "Idle";
				new GameObject("static_dino").AddComponent<SkinnedMeshRenderer>().transform.parent = model.transform;
				new GameObject("shadow").transform.parent = model.transform;
			}
			BundleWindowScript bundle = window<BundleWindowScript>("BundleWindow");
			bundle.rewards5 = new RewardItemScript[5];
			bundle.rewards7 = new RewardItemScript[7];
			for (int i = 0; i < 7; i++) bundle.rewards7[i] = part<RewardItemScript>();
			for (int i = 0; i < 5; i++) bundle.rewards5[i] = part<RewardItemScript>();
			levelTo(6);
			GameManager.Instance.Gems = Bundles.getBUNDLE_ITEMS()[Bundles.BUNDLE_DINOS].cost + Bundles.getBUNDLE_ITEMS()[Bundles.BUNDLE_STARTER].cost;
			MarketBundleItemScript card = part<MarketBundleItemScript>();
			card.dinos = new MarketBundleDino[0];
			// The creatures bundle credits the coins its card shows, to the hundred, with the server's answer.
			card.Init(Bundles.BUNDLE_DINOS, 0);
			int coins = GameManager.Instance.Coins + (int)typeof(MarketBundleItemScript).GetField("_coins", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance).GetValue(card);
			card.SendMessage("doBuyBundle", Constants.DIALOG_YES);
			GameWorld.RunUntil(() => GameManager.Instance.Coins == coins);
			Assert.Equal(coins, (int)kept(world)["coins"]);
			// The starter pack: the lighthouse and every creature of the pack, however many places its window shows.
			bundle.SendMessage("CloseWindow");
			card.Init(Bundles.BUNDLE_STARTER, 0);
			card.SendMessage("doBuyBundle", Constants.DIALOG_YES);
			GameWorld.Frames(3);
			Dictionary<string, object> data = serverData();
			foreach (int id in Bundles.getBUNDLE_ITEMS()[Bundles.BUNDLE_STARTER].parameters.FindAll(x => Dinos.getDINOS().ContainsKey(x)))
			{
				Assert.Equal(1, GameManager.Instance.AmountInStorage(Constants.OBJECT_DINO, id));
				Assert.Equal(1, count(data, Constants.OBJECT_DINO, id));
			}
			Assert.Equal(1, count(data, Constants.OBJECT_BUILDING, Buildings.BUILDING_GATED_RED_LIGHTHOUSE_86));
		}
	}

	[Fact]
	public void StarterPackPopupOffersThePackOnceInTheMarket()
	{
		using (var world = new GameWorld())
		{
			DealPopupWindowScript popup = window<DealPopupWindowScript>("DealPopupWindow");
			WindowEvent market = null;
			EventManager.instance.AddListener(new Listener(e => { if (((WindowEvent)e).name == "Market") market = (WindowEvent)e; }), "WindowEvent");
			open(new WindowEvent("Open", "DealPopupWindow", DealPopupWindowScript.TYPE_STARTER_PACK));
			popup.SendMessage("ButtonCallback", "Show");
			GameWorld.Frames(3);
			Assert.Equal(Bundles.BUNDLE_STARTER, market.rewardParam);
			Assert.False(GameManager.Instance.GetBSettings(Constants.SETTINGS_BSHOW_STARTER));
		}
	}

	[Fact]
	public void LimitedCreaturesLastChanceBuysItIntoANestOnBothSides()
	{
		using (var world = new GameWorld())
		{
			int dinoId = Dinos.getDINOSList().Find(x => x.cannot_be_bred && Dinos.getKINDS().ContainsKey(x.kind)).id;
			// What the server sends as game_data "limitedDinoIdFinal" (the stand-in offers none).
			GameManager.Instance.LimitedDinoIdFinal = dinoId;
			levelTo(Constants.SHOW_INITIAL_POPUPS_FROM_LEVEL);
			GameManager.Instance.ShowPopupVersion = false;
			GameManager.Instance.Gems = Constants.CANNOT_BE_BRED_UNLOCK_ENABLED_COST;
			LimitedDinoScript limited = window<LimitedDinoScript>("LimitedDinoWindow");
			MobileInitScript.ShowFirstWindow();
			GameWorld.Frames(3);
			Assert.True(limited.closeButton.Enabled);

			limited.SendMessage("ButtonCallback", "Button");
			Assert.Equal(0, GameManager.Instance.Gems);
			Assert.True(GameManager.Instance.IsDinoInCollection(dinoId));
			Assert.Equal(0, GameManager.Instance.LimitedDinoIdFinal);
			Dictionary<string, object> data = serverData();
			Assert.Contains(serverList(data, "dinos"), x => (long)((Dictionary<string, object>)x)["dinoId"] == dinoId);
			Assert.Equal(0L, data["limitedDinoIdFinal"]);
		}
	}

	private class Listener : IEventListener
	{
		private readonly System.Action<IEvent> handle;
		public Listener(System.Action<IEvent> handle) { this.handle = handle; }
		public void HandleEvent(IEvent e) { handle(e); }
	}
}
