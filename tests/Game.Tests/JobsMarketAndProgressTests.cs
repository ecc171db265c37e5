using System.Collections.Generic;
using System.Linq;
using UnityEngine;
using Xunit;

/// <summary>
/// Jobs 8 to 12: market, collection, achievements, quests and missions, each through its
/// window script opened by the WindowEvent its senders use, on the server stand-in.
/// </summary>
[Collection("Engine")]
public class JobsMarketAndProgressTests
{
	/// <summary>The dialogs asked for (the dialog window lives in a scene).</summary>
	private class Dialogs : IEventListener
	{
		public readonly List<WindowEvent> Seen = new List<WindowEvent>();

		public Dialogs()
		{
			EventManager.instance.AddListener(this, "WindowEvent");
		}

		public void HandleEvent(IEvent e)
		{
			WindowEvent w = (WindowEvent)e;
			if (w.name == "DialogWindow" && w.action == "Open") Seen.Add(w);
		}

		public WindowEvent Last { get { return Seen.Count > 0 ? Seen[Seen.Count - 1] : null; } }
	}

	/// <summary>The window script T on a window named name, as its scene holds it, started.</summary>
	private static T window<T>(string name) where T : Component
	{
		T script = parts(GameWorld.Add<T>(), false);
		FlashWindowScript w = script.gameObject.AddComponent<FlashWindowScript>();
		w.windowName = name;
		w.animate = false;
		GameWorld.Frames(2);
		return script;
	}

	/// <summary>
	/// Puts T's parts as the scene holds them: indented texts sit on text meshes; in a prefab the parts are
	/// its children, so a copy gets its own.
	/// </summary>
	private static T parts<T>(T script, bool children) where T : Component
	{
		foreach (System.Reflection.FieldInfo f in typeof(T).GetFields())
		{
			object v = f.GetValue(script);
			System.Array one = v as System.Array;
			if (one != null && one.Length == 1 && one.GetValue(0) is Component)
			{
				// Rows of icons and creatures hold up to eight.
				System.Array row = System.Array.CreateInstance(one.GetType().GetElementType(), 8);
				row.SetValue(one.GetValue(0), 0);
				for (int i = 1; i < 8; i++) row.SetValue(HostProgram.SceneObject(row.GetType().GetElementType(), f.Name), i);
				f.SetValue(script, v = row);
			}
			foreach (object o in v is System.Array ? (System.Array)v : new object[] { v })
			{
				GameObject go = o is Component ? ((Component)o).gameObject : o as GameObject;
				if (go == null) continue;
				if (children) go.transform.parent = script.transform;
				if (o is GUIIndentedText && go.GetComponent<tk2dTextMesh>() == null) go.AddComponent<tk2dTextMesh>();
			}
		}
		return script;
	}

	/// <summary>The map ids of the creatures the map is told to release.</summary>
	private class Released : IEventListener
	{
		public readonly List<int> Ids = new List<int>();
		public Released() { EventManager.instance.AddListener(this, "MapEvent"); }
		public void HandleEvent(IEvent e) { if (((MapEvent)e).type == "DinoRelease") Ids.Add(((MapEvent)e).param); }
	}

	private static GameObject prefab<T>() where T : Component
	{
		return parts(GameWorld.Add<T>(), true).gameObject;
	}

	/// <summary>
	/// The parts of the creature models (and Arnie) that the art would give: the skinned body, its shadow,
	/// sprite and animation.
	/// </summary>
	private static void dinoArt()
	{
		foreach (CKind kind in Dinos.getKINDSList())
		{
			foreach (string model in new[] { kind.object_name, kind.object_name + "_static" })
			{
				GameObject go = (GameObject)Resources.Load(model);
				if (go.GetComponentInChildren<SkinnedMeshRenderer>() != null) continue;
				GameObject body = new GameObject("static_dino");
				body.AddComponent<SkinnedMeshRenderer>();
				body.transform.parent = go.transform;
				new GameObject("shadow").transform.parent = go.transform;
				go.AddComponent<tk2dSprite>();
				go.AddComponent<Animation>()["Idle"].name = "Idle";
			}
		}
		GameObject arnie = (GameObject)Resources.Load("arnie");
		if (arnie.GetComponent<Animation>() == null) arnie.AddComponent<Animation>()["Idle"].name = "Idle";
	}

	private static void open(WindowEvent evt)
	{
		EventManager.instance.QueueEvent(evt);
		GameWorld.Frames(3);
	}

	/// <summary>The player's game_data as the server stand-in keeps it.</summary>
	private static System.Text.Json.Nodes.JsonObject server(GameWorld world)
	{
		var players = (System.Collections.IDictionary)typeof(GameServer.Server).GetField("players", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance).GetValue(world.Server);
		foreach (GameServer.Player p in players.Values) return p.Data;
		return null;
	}

	/// <summary>The player's game_data as the server stand-in holds it once the queued actions are in.</summary>
	private static GameManager.GameData stored()
	{
		bool sent = false;
		ConnectionManager.Instance.SendAction(new ActionData(), r => sent = true);
		GameWorld.RunUntil(() => sent);
		return logIn();
	}

	/// <summary>The game data a new log-in brings.</summary>
	private static GameManager.GameData logIn()
	{
		GameManager.GameData data = null;
		ConnectionManager.Instance.GetGameData(d => data = d);
		GameWorld.RunUntil(() => data != null);
		return data;
	}

	// Job 8 and the market quest (job 11): while it runs, the Dinos tab lists the daily creature store with
	// the two creatures the quest asks for first; bought for coins from their cards, they do the quest.
	[Fact]
	public void MarketSellsTheMarketQuestsCreaturesOfTheDailyStore()
	{
		using (var world = new GameWorld())
		{
			dinoArt();
			Dialogs dialogs = new Dialogs();
			MarketScript market = window<MarketScript>("Market");
			market.itemObj = prefab<MarketItemScript>();
			market.scrollBar = GameWorld.Add<MobileGUIScroller>();
			market.tabBar.callbackObject = market.gameObject;
			// Past the first feeding quest, which keeps the market on its Special tab, and the quest before.
			QuestManager quests = GameManager.Instance.GetQuestManager();
			int quest = Quests.QUEST_BROWSING_THE_DINO_MARKET_23;
			quests.GetQuestInfo(Quests.QUEST_FEED_DINOS_1).isDone = true;
			quests.GetQuestInfo(GameUtils.GetQuestById(quest).requires_id).isDone = true;
			int mapDinos = GameManager.Instance.GetMapDinos().Count;
			int[] wanted = { Quests.BROWSING_DINO_MARKET_DINO_1, Quests.BROWSING_DINO_MARKET_DINO_2 };
			for (int i = 0; i < wanted.Length; i++)
			{
				// A purchase closes the market; it is opened again on the tab.
				WindowEvent evt = new WindowEvent("Open", "Market");
				evt.message = "Dinos";
				open(evt);
				List<GameManager.DinostoreInfo> store = GameManager.Instance.GetDinoStore();
				Assert.Equal(store.Count, market.scrollBar.GetNumItems());
				Assert.Equal(wanted[i], store[i].id);
				GameManager.Instance.Coins = GameUtils.GetDinoById(wanted[i]).GetStoreCost() + 5;
				// The store's card, as the tab builds it.
				MarketItemScript card = ((GameObject)Object.Instantiate(market.itemObj)).GetComponent<MarketItemScript>();
				card.Init(Constants.OBJECT_DINO, store[i].id);
				card.callbackObject = market.gameObject;
				card.SendMessage("ButtonCallback", "Bg");
				GameWorld.Frames(3);
				Assert.Equal(Achievements.REWARD_DINO, dialogs.Seen[i].rewardType);
				dialogs.Seen[i].callback(Constants.DIALOG_YES);
				Assert.Equal(5, GameManager.Instance.Coins);
			}
			Assert.True(quests.IsQuestDone(quest));
			Assert.Equal(mapDinos + 2, GameManager.Instance.GetMapDinos().Count);
			// The bought creatures stay on offer and, untamed, out of the collection, on both sides.
			GameManager.GameData data = stored();
			Assert.Equal(GameManager.Instance.GetDinoStore().Select(s => s.id), data.dinoStore.Select(s => s.id));
			foreach (int dinoId in wanted) Assert.Contains(data.dinos, d => d.dinoId == dinoId);
			Assert.Equal(GameManager.Instance.GetDinoCollection().Keys.OrderBy(x => x), data.collection.OrderBy(x => x));
		}
	}

	// Job 8: a building above the level is unlocked for gems only when they are paid.
	[Fact]
	public void MarketUnlocksABuildingAboveTheLevelOnlyForItsGems()
	{
		using (var world = new GameWorld())
		{
			Dialogs dialogs = new Dialogs();
			MarketScript market = window<MarketScript>("Market");
			open(new WindowEvent("Open", "Market"));
			CBuilding building = Buildings.getBUILDINGSList().First(b => b.can_be_bought && b.level > GameManager.Instance.Level && b.currency == Constants.CURRENCY_COINS);
			int cost = GameUtils.GetBuildingUnlockCost(building.id);
			Assert.True(cost > 0);
			string click = Constants.OBJECT_BUILDING + "|" + building.id + "|1|0";

			GameManager.Instance.Gems = cost - 1;
			market.SendMessage("ButtonCallback", click);
			GameWorld.Frames(3);
			dialogs.Last.callback(Constants.DIALOG_YES);
			Assert.False(GameManager.Instance.IsBuildingTypeUnlocked(building.id));
			Assert.Equal(cost - 1, GameManager.Instance.Gems);

			GameManager.Instance.Gems = cost;
			market.SendMessage("ButtonCallback", click);
			GameWorld.Frames(3);
			dialogs.Last.callback(Constants.DIALOG_YES);
			Assert.True(GameManager.Instance.IsBuildingTypeUnlocked(building.id));
			Assert.Equal(0, GameManager.Instance.Gems);
			Assert.Contains(building.id, stored().unlockedBuildings);
		}
	}

	// Job 8: a creature no longer in the store is refused; one the store sells for gems costs the premium price.
	[Fact]
	public void MarketChecksTheStoreOfferAndItsCurrencyOnClick()
	{
		using (var world = new GameWorld())
		{
			Dialogs dialogs = new Dialogs();
			MarketScript market = window<MarketScript>("Market");
			open(new WindowEvent("Open", "Market"));
			List<GameManager.DinostoreInfo> store = GameManager.Instance.GetDinoStore();
			int gone = Dinos.getDINOSList().First(d => GameUtils.GetDinoById(d.id) != null && !GameManager.Instance.IsDinoInDinoStore(d.id)).id;
			market.SendMessage("ButtonCallback", Constants.OBJECT_DINO + "|" + gone + "|0|0");
			GameWorld.Frames(3);
			Assert.Equal("Offer Expired!", dialogs.Last.title);

			store[0].currency = Constants.CURRENCY_GEMS;
			GameManager.Instance.Gems = Constants.DINO_STORE_PREMIUM_COST;
			int coins = GameManager.Instance.Coins;
			market.SendMessage("ButtonCallback", Constants.OBJECT_DINO + "|" + store[0].id + "|0|0");
			GameWorld.Frames(3);
			dialogs.Last.callback(Constants.DIALOG_YES);
			Assert.Equal(0, GameManager.Instance.Gems);
			Assert.Equal(coins, GameManager.Instance.Coins);
			Assert.Contains(GameManager.Instance.GetMapDinos(), d => d.dinoId == store[0].id);
		}
	}

	// Job 9: collection — the Dino Center counts the collection per kind; the collection, opened on a
	// marking, expands a skin colour and clones a collected creature for coins.
	[Fact]
	public void CollectionClonesACollectedCreature()
	{
		using (var world = new GameWorld())
		{
			dinoArt();
			// The language the start sets.
			T.SetLanguage(Utils.GetLanguage());
			Dialogs dialogs = new Dialogs();
			CollectionScript collection = window<CollectionScript>("Collection");
			collection.itemObj = prefab<CollectionItemScript>();
			collection.scrollBarCollection = GameWorld.Add<MobileGUIScroller>();
			int dinoId = GameManager.Instance.GetDinoStore()[0].id;
			GameManager.Instance.AddDinoToCollection(dinoId);
			CDinoInfo info = GameUtils.GetDinoById(dinoId);
			int kind = GameManager.Instance.GetDinoCollection().Keys.Count(id => GameUtils.GetDinoById(id).kind == info.kind);
			open(new WindowEvent("Open", "Collection"));
			Assert.Contains(T._(info.kind.name_plural) + ": ^" + Constants.TEXT_COLOR_HEADER + kind + "^d / ", collection.menuCollectionBot.text);

			// Opened on the creature's marking, as the nest sign does; expanding its skin colour goes one level
			// down, through the window's Call event, to the creatures of that marking and skin colour.
			open(new WindowEvent("Open", "Collection", CollectionScript.LEVEL_SKIN_COLOR, info.marking.id) { forceState = true });
			Assert.Equal(Dinos.getSKIN_COLORSList().Count(c => c.kind_id == info.kind.id), collection.scrollBarCollection.Items.Count);
			collection.scrollBarCollection.Items.Select(o => o.GetComponent<CollectionItemScript>())
				.First(i => i.titleTextGroup.TextMeshObj.text.StartsWith(T._(info.skin_color.name) + " "))
				.SendMessage("ButtonCallback", "Expand");
			GameWorld.Frames(3);
			Assert.Equal(Dinos.getMARKING_COLORSList().Count(c => c.kind_id == info.kind.id), collection.scrollBarCollection.Items.Count);
			CollectionItemScript item = collection.scrollBarCollection.Items.Select(o => o.GetComponent<CollectionItemScript>())
				.First(i => i.titleTextBreed.TextMeshObj.text.StartsWith(info.GetColorName()));
			int cost = Utils.PreciseRoundToInt(info.cost * Constants.COLLECTION_CLONE_DINO_COEF);
			GameManager.Instance.Coins = cost;
			item.SendMessage("ButtonCallback", "Clone");
			GameWorld.Frames(3);
			dialogs.Last.callback(Constants.DIALOG_YES);
			Assert.Equal(0, GameManager.Instance.Coins);
			Assert.Contains(stored().dinos, d => d.dinoId == dinoId);
		}
	}

	// Job 10: achievements — coins earned, kept across a new log-in, complete the coins achievement when the
	// map asks the achievements window for a check; the done window shows it, grants its reward and tells the server.
	// (The window's own list can't be built in content section 11.)
	[Fact]
	public void AchievementIsCompletedShownAndRewarded()
	{
		using (var world = new GameWorld())
		{
			AchievementsScript achievements = window<AchievementsScript>("Achievements");
			achievements.itemObj = prefab<AchievementsItemScript>();
			AchievementsDoneScript done = window<AchievementsDoneScript>("AchievementsDone");
			done.itemObj = achievements.itemObj;
			CAchievement coins = Achievements.ACHIEVEMENTS.Where(a => a.type == Achievements.ATYPE_COINS).OrderBy(a => a.numeric).First();
			// The checks complete what a new player has already met; then the coins are earned.
			EventManager.instance.QueueEvent(new ValueUpdateEvent("Achievements"));
			GameWorld.Frames(3);
			while (done.GetComponent<FlashWindowScript>().IsOpen) done.ButtonCallback("Close");
			Assert.False(GameManager.Instance.IsAchievementCompleted(coins.id));
			GameManager.Instance.Stats.AddCoinsEarned(coins.numeric);
			// The coins earned count on after a new log-in.
			GameManager.Instance.Initialize(stored(), false);
			int money = GameManager.Instance.Coins;

			EventManager.instance.QueueEvent(new ValueUpdateEvent("Achievements"));
			GameWorld.Frames(3);
			Assert.True(GameManager.Instance.IsAchievementCompleted(coins.id));
			Assert.True(done.GetComponent<FlashWindowScript>().IsOpen);
			done.ButtonCallback("Close");
			Assert.False(done.GetComponent<FlashWindowScript>().IsOpen);
			// Its reward: a share of the level's base coins, and xp.
			Assert.True(GameManager.Instance.Coins > money);
			Assert.Contains(coins.id, stored().achievements);

			// A creature as reward goes into storage, the server's too.
			dinoArt();
			CAchievement collect = Achievements.ACHIEVEMENTS.First(a => a.reward_type == Achievements.REWARD_DINO);
			foreach (CAchievement0parameters p in collect.parameters) GameManager.Instance.AddDinoToCollection(p.dinoId);
			EventManager.instance.QueueEvent(new ValueUpdateEvent("Achievements"));
			GameWorld.Frames(3);
			while (done.GetComponent<FlashWindowScript>().IsOpen) done.ButtonCallback("Close");
			Assert.Equal(1, GameManager.Instance.AmountInStorage(Constants.OBJECT_DINO, collect.reward_value));
			Assert.Contains(stored().storage, x => x.type == Constants.OBJECT_DINO && x.id == collect.reward_value && x.count == 1);
		}
	}

	/// <summary>The quest window and the quest bar over it, as the map's scene holds them.</summary>
	private static QuestBarScript questBar(out QuestWindowScript quest)
	{
		quest = window<QuestWindowScript>("QuestWindow");
		quest.progressItemObj = prefab<QuestProgressItemScript>();
		quest.rewardItemObj = prefab<RewardItemScript>();
		QuestBarScript bar = parts(GameWorld.Add<QuestBarScript>(), false);
		bar.windowName = "QuestBar";
		bar.questWindow = quest.GetComponent<FlashWindowScript>();
		bar.iconPrefab = prefab<QuestIconScript>();
		GameWorld.Frames(2);
		EventManager.instance.TriggerEvent(new GameInitEvent());
		GameWorld.Frames(3);
		return bar;
	}

	// Job 11: quests — at the game's start the quest bar shows an icon per active quest and opens the first
	// quest as new (visited on the server); once it is done the bar opens it again and the window pays it.
	[Fact]
	public void QuestBarOpensTheFirstQuestAndItsRewardOnceDone()
	{
		using (var world = new GameWorld())
		{
			QuestWindowScript quest;
			QuestBarScript bar = questBar(out quest);
			FlashWindowScript questWindow = quest.GetComponent<FlashWindowScript>();
			QuestManager quests = GameManager.Instance.GetQuestManager();
			int first = Quests.QUEST_FEED_DINOS_1;

			Assert.Equal(quests.GetActiveQuests().Select(q => q.id).OrderBy(x => x),
				bar.GetComponentsInChildren<QuestIconScript>().Select(i => i.Id).OrderBy(x => x));
			Assert.True(questWindow.IsOpen);
			Assert.Contains(first, stored().questsVisited);
			quest.SendMessage("ButtonCallback", "InitialOk");
			Assert.Equal(first, quests.CurrentQuest);
			Assert.False(questWindow.IsOpen);

			int coins = GameManager.Instance.Coins;
			quests.UpdateProgress(first, GameUtils.GetQuestById(first).progress_max);
			GameWorld.RunUntil(() => questWindow.IsOpen);
			Assert.Equal(coins + GameUtils.GetQuestCoins(first), GameManager.Instance.Coins);
			Assert.Equal(0, quests.CurrentQuest);
			Assert.Contains(first, stored().questsDone);
		}
	}

	// Job 11: a quest step is finished for its gems only when they are paid; then the quest is done, and
	// the bar turns the open window to the done view, which pays the quest.
	[Fact]
	public void QuestStepIsFinishedForGemsOnlyWhenPaid()
	{
		using (var world = new GameWorld())
		{
			CQuest quest = Quests.getQUESTSList().First(q => q.progress_finish > 0 && q.progress_max2 == 0 && q.progress_type == Quests.PROGRESS_TYPE_BREED);
			GameManager.Instance.GetQuestManager().GetQuestInfo(quest.requires_id).isDone = true;
			GameManager.Instance.GetQuestManager().GetQuestInfo(quest.id).isNew = false;
			QuestWindowScript window;
			questBar(out window);
			parts(window.progressQuestChainReward, false);
			window.SendMessage("ButtonCallback", "InitialOk");
			open(new WindowEvent("Open", "QuestWindow", quest.id));
			GameObject step = window.progressItemsCont.Items[0];

			GameManager.Instance.Gems = quest.progress_finish - 1;
			step.SendMessage("ButtonCallback", "Finish");
			Assert.False(GameManager.Instance.GetQuestManager().IsQuestDone(quest.id));
			GameManager.Instance.Gems = quest.progress_finish;
			int coins = GameManager.Instance.Coins;
			step.SendMessage("ButtonCallback", "Finish");
			Assert.True(GameManager.Instance.GetQuestManager().IsQuestDone(quest.id));
			Assert.Equal(0, GameManager.Instance.Gems);
			GameWorld.Frames(3);
			Assert.True(window.finalCont.activeSelf);
			Assert.True(GameManager.Instance.Coins >= coins + GameUtils.GetQuestCoins(quest.id));
			Assert.Contains(quest.id, stored().questsDone);
		}
	}

	// Job 12: missions — the mission window lists Arnie's six creatures and tells the server it was seen;
	// each place is filled with gems; Send starts the finale, which completes the mission and pays it; the
	// next one comes after the wait.
	[Fact]
	public void MissionIsFilledSentAndRewarded()
	{
		using (var world = new GameWorld())
		{
			dinoArt();
			Dialogs dialogs = new Dialogs();
			MissionScript mission = window<MissionScript>("Mission");
			mission.itemObj = prefab<MissionItemScript>();
			parts(mission.rewardItem, false);
			GameManager.MissionInfo info = GameManager.Instance.GetMission();
			Assert.True(info.IsRunning());
			// Two creatures of the first wanted kind taken from the collection: a young one, then a grown,
			// fully trained one, which fills the first place.
			List<GameManager.DinoInfoMap> two = new List<GameManager.DinoInfoMap>();
			for (int i = 0; i < 2; i++)
			{
				int nest = Utils.GetFreeNest(false);
				two.Add(GameManager.Instance.GetMapDinoById(GameManager.Instance.AddMapDino(info.dinos[0], nest, true)));
				ConnectionManager.Instance.QueueAction(new ActionData { action = Constants.ACTION_GET_DINO_FROM_COLLECTION, intParam1 = info.dinos[0], intParam2 = nest });
			}
			stored();
			System.Text.Json.Nodes.JsonObject grown = server(world)["dinos"].AsArray().OfType<System.Text.Json.Nodes.JsonObject>().Single(x => (int)x["id"] == two[1].id);
			grown["level"] = two[1].level = Constants.DINO_MAX_LEVEL;
			grown["maturationTime"] = two[1].maturationTime = Utils.GetUnixTimestamp() - 1;
			Released released = new Released();

			open(new WindowEvent("Open", "Mission"));
			Assert.True(stored().mission.wasViewed);
			List<GameObject> places = mission.contBar.Items;
			Assert.Equal(Constants.NUM_MISSION_DINOS, places.Count);
			Assert.True(mission.sendButton.Grayed);
			GameManager.Instance.Gems = (Constants.NUM_MISSION_DINOS - 1) * Constants.MISSION_FILL_GEMS;
			foreach (GameObject place in places.Skip(1))
			{
				place.SendMessage("ButtonCallback", "Complete");
				GameWorld.Frames(3);
				dialogs.Last.callback(Constants.DIALOG_YES);
			}
			Assert.Equal(0, GameManager.Instance.Gems);
			Assert.False(mission.sendButton.Grayed);
			Assert.Equal(Constants.NUM_MISSION_DINOS - 1, stored().mission.complete.Count);

			// Send asks the map for the finale (MapScript's "MissionFinaleState" starts it).
			int coins = GameManager.Instance.Coins;
			mission.SendMessage("ButtonCallback", "Send");
			MissionFinale finale = GameWorld.Add<MissionFinale>();
			foreach (GameObject cont in finale.exhibitionConts.Concat(finale.danceConts))
			{
				for (int i = 1; i <= Constants.NUM_MISSION_DINOS + 1; i++) new GameObject("_dino" + i).transform.parent = cont.transform;
			}
			finale.Init();
			Assert.False(info.IsRunning());
			GameWorld.Frames(7 * 60);
			Assert.Equal("Mission accomplished!", dialogs.Last.title);
			Assert.Equal(info.rewardCoins + coins, GameManager.Instance.Coins);
			Assert.Equal(info.rewardParam, GameManager.Instance.Gems);
			GameManager.GameData data = stored();
			GameManager.MissionInfo after = data.mission;
			Assert.False(after.IsRunning());
			Assert.InRange(after.nextFrom, info.nextFrom - 2, info.nextFrom + 2);
			// The trained creature went with Arnie: the map lets it go, the server too; the young one stays.
			Assert.Equal(new[] { two[1].id }, released.Ids);
			Assert.Contains(data.dinos, d => d.id == two[0].id);
			Assert.DoesNotContain(data.dinos, d => d.id == two[1].id);
			// A log-in once the wait has passed brings the next mission.
			world.Server.Ahead = after.nextFrom - Utils.GetUnixTimestamp() + 1;
			Assert.True(logIn().mission.IsRunning());
		}
	}
}
