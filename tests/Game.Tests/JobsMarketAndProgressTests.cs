using System.Collections.Generic;
using System.Linq;
using UnityEngine;
using Xunit;

/// <summary>
/// Jobs 8 to 12 of jobs.md: market, collection, achievements, quests and missions, each through its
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

	/// <summary>The player's game_data as the server stand-in holds it once the queued actions are in.</summary>
	private static GameManager.GameData stored()
	{
		bool sent = false;
		ConnectionManager.Instance.SendAction(new ActionData(), r => sent = true);
		GameWorld.RunUntil(() => sent);
		GameManager.GameData data = null;
		ConnectionManager.Instance.GetGameData(d => data = d);
		GameWorld.RunUntil(() => data != null);
		return data;
	}

	// Job 8: market — the Dinos tab lists the daily creature store, a store creature is bought for coins.
	[Fact]
	public void MarketSellsACreatureOfTheDailyStore()
	{
		using (var world = new GameWorld())
		{
			Dialogs dialogs = new Dialogs();
			MarketScript market = window<MarketScript>("Market");
			market.itemObj = prefab<MarketItemScript>();
			market.scrollBar = GameWorld.Add<MobileGUIScroller>();
			market.tabBar.callbackObject = market.gameObject;
			// Past the first feeding quest, which keeps the market on its Special tab.
			GameManager.Instance.GetQuestManager().GetQuestInfo(Quests.QUEST_FEED_DINOS_1).isDone = true;
			WindowEvent evt = new WindowEvent("Open", "Market");
			evt.message = "Dinos";
			open(evt);

			List<GameManager.DinostoreInfo> store = GameManager.Instance.GetDinoStore();
			Assert.NotEmpty(store);
			Assert.Equal(store.Count, market.scrollBar.GetNumItems());
			int dinoId = store[0].id;
			GameManager.Instance.Coins = GameUtils.GetDinoById(dinoId).GetStoreCost() + 5;
			int mapDinos = GameManager.Instance.GetMapDinos().Count;

			market.SendMessage("ButtonCallback", Constants.OBJECT_DINO + "|" + dinoId + "|0|0");
			GameWorld.Frames(3);
			Assert.Equal(Achievements.REWARD_DINO, dialogs.Last.rewardType);
			dialogs.Last.callback(Constants.DIALOG_YES);

			Assert.Equal(5, GameManager.Instance.Coins);
			Assert.Equal(mapDinos + 1, GameManager.Instance.GetMapDinos().Count);
			GameManager.GameData data = stored();
			Assert.DoesNotContain(data.dinoStore, s => s.id == dinoId);
			Assert.Contains(data.dinos, d => d.dinoId == dinoId);
			Assert.Contains(dinoId, data.collection);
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
			open(new WindowEvent("Open", "Collection"));
			Assert.Contains(T._(info.kind.name_plural) + ": ^" + Constants.TEXT_COLOR_HEADER + "1^d / ", collection.menuCollectionBot.text);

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

	// Job 10: achievements — earning enough coins completes the coins achievement when the map asks the
	// achievements window for a check; the done window shows it, grants its reward and tells the server.
	// (The window's own list can't be built in content section 11: see the report.)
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
	// each place is filled with gems; Send starts the finale, which completes the mission and pays it.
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

			open(new WindowEvent("Open", "Mission"));
			Assert.True(stored().mission.wasViewed);
			List<GameObject> places = mission.contBar.Items;
			Assert.Equal(Constants.NUM_MISSION_DINOS, places.Count);
			Assert.True(mission.sendButton.Grayed);
			GameManager.Instance.Gems = Constants.NUM_MISSION_DINOS * Constants.MISSION_FILL_GEMS;
			foreach (GameObject place in places)
			{
				place.SendMessage("ButtonCallback", "Complete");
				GameWorld.Frames(3);
				dialogs.Last.callback(Constants.DIALOG_YES);
			}
			Assert.Equal(0, GameManager.Instance.Gems);
			Assert.False(mission.sendButton.Grayed);
			Assert.Equal(Constants.NUM_MISSION_DINOS, stored().mission.complete.Count);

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
			GameManager.MissionInfo after = stored().mission;
			Assert.False(after.IsRunning());
			Assert.InRange(after.nextFrom, info.nextFrom - 2, info.nextFrom + 2);
		}
	}
}
