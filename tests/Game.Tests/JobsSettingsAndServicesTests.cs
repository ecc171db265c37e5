using System;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Text.Json.Nodes;
using UnityEngine;
using Xunit;

/// <summary>
/// Jobs 22-25: settings, video reward and ads, weekly results / new version / rate,
/// island unlock and population, local notifications, server status and analytics.
/// </summary>
public class JobsSettingsAndServicesTests
{
	/// <summary>The player's game_data as the server stand-in keeps it.</summary>
	private static JsonObject stored(GameWorld world)
	{
		MethodInfo get = typeof(GameServer.Server).GetMethod("GetPlayer", BindingFlags.NonPublic | BindingFlags.Instance);
		return ((GameServer.Player)get.Invoke(world.Server, new object[] { GameManager.Instance.UserId })).Data;
	}

	private static int storedInt(GameWorld world, params string[] path)
	{
		JsonNode node = stored(world);
		foreach (string key in path) node = node[key];
		return node == null ? 0 : node.GetValue<int>();
	}

	private static bool isOpen(Component window)
	{
		return window.GetComponent<MobileWindowScript>().IsOpen;
	}

	/// <summary>The engine's and plug-ins' log while run runs.</summary>
	private static string log(Action run)
	{
		StringWriter text = new StringWriter();
		TextWriter old = Console.Out;
		Console.SetOut(text);
		try { run(); }
		finally { Console.SetOut(old); }
		return text.ToString();
	}

	/// <summary>
	/// The window script on its scene object (its indented texts on their text meshes) with the
	/// window frame that carries the name its senders use (the frame's background prefab has its
	/// collider, as in the scene); opened by open, or by the plain Open event.
	/// </summary>
	private static T openWindow<T>(string name, Action open = null) where T : Component
	{
		GameObject background = Resources.Load<GameObject>("MobileWindowBackground");
		if (background.GetComponent<BoxCollider>() == null) background.AddComponent<BoxCollider>();
		T script = GameWorld.Add<T>();
		foreach (GUIIndentedText indented in UnityEngine.Object.FindObjectsOfType<GUIIndentedText>())
		{
			if (indented.GetComponent<tk2dTextMesh>() == null) indented.gameObject.AddComponent<tk2dTextMesh>();
		}
		MobileWindowScript frame = script.gameObject.AddComponent<MobileWindowScript>();
		frame.windowName = name;
		string text = log(() => {
			GameWorld.Frames(2);
			if (open != null) open();
			else EventManager.instance.QueueEvent(new WindowEvent("Open", name));
			GameWorld.Frames(2);
		});
		Assert.True(frame.IsOpen, text);
		return script;
	}

	// Job 22: settings (MobileSettingsWindowScript, opened by the bottom bar's "SettingsWindow").
	[Fact]
	public void SettingsWindowShowsTheStoredSettingsAndTogglesSoundAndMusicOnTheServer()
	{
		using (var world = new GameWorld())
		{
			bool sound = GameManager.Instance.GetBSettings(Constants.SETTINGS_BSOUNDS);
			bool music = GameManager.Instance.GetBSettings(Constants.SETTINGS_BMUSIC);
			MobileBottomBarScript bottomBar = GameWorld.Add<MobileBottomBarScript>();
			MobileSettingsWindowScript win = openWindow<MobileSettingsWindowScript>("SettingsWindow", () => bottomBar.ButtonCallback("Settings"));
			Assert.Equal("ID: " + GameManager.Instance.UserId, win.idText.Text);
			Assert.Equal(sound, win.soundItem.Selected);

			win.soundItem.callback = win.musicItem.callback = win.gameObject;
			win.soundItem.SendMessage("ButtonCallback", "Sound");
			win.musicItem.SendMessage("ButtonCallback", "Music");
			Assert.Equal(!sound, win.soundItem.Selected);
			Assert.Equal(!sound, GameManager.Instance.GetBSettings(Constants.SETTINGS_BSOUNDS));
			Assert.Equal(!music, GameManager.Instance.GetBSettings(Constants.SETTINGS_BMUSIC));
			Assert.Equal(!music, GameObject.Find("Music").GetComponent<AudioSource>().isPlaying);
			int expected = Constants.SETTINGS_INITIAL_VALUE ^ (1 << Constants.SETTINGS_BSOUNDS) ^ (1 << Constants.SETTINGS_BMUSIC);
			GameWorld.RunUntil(() => storedInt(world, "settings") == expected);
		}
	}

	// Job 22: the screenshot of the map into the gallery, and the Facebook log out that no
	// signed-out player is offered.
	[Fact]
	public void SettingsScreenshotIsSavedAndLogOutClearsTheFacebookIdOnTheServer()
	{
		using (var world = new GameWorld())
		{
			EngineLoop.SetScreenSize(64, 48);
			GUIManager.Instance.mapCamera = new GameObject("MapCamera").AddComponent<Camera>();
			GUIManager.Instance.guiCamera = new GameObject("GUICamera").AddComponent<Camera>();
			MobileSettingsWindowScript win = openWindow<MobileSettingsWindowScript>("SettingsWindow");
			string file = Application.persistentDataPath + "/screenshot.jpg";
			string text = log(() => {
				win.SendMessage("ButtonCallback", "Screenshot");
				GameWorld.Frames(40);
			});
			EngineLoop.SetScreenSize(1024, 768);
			Assert.True(File.Exists(file), text);
			Assert.False(isOpen(win));
			Assert.True(new FileInfo(file).Length > 0);
			Assert.Contains("saved to album", text);

			// Not signed in (the sign-in stand-in), the Facebook button asks nothing; the dialog's
			// YES logs out here and on the server.
			win = openWindow<MobileSettingsWindowScript>("SettingsWindow2");
			GameManager.Instance.Fbuid = "12345";
			stored(world)["fbUid"] = "12345";
			win.SendMessage("ButtonCallback", "Facebook");
			GameWorld.Frames(2);
			Assert.Equal("12345", GameManager.Instance.Fbuid);
			typeof(MobileSettingsWindowScript).GetMethod("doLogOutFacebook", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(win, new object[] { Constants.DIALOG_YES });
			Assert.Equal(string.Empty, GameManager.Instance.Fbuid);
			Assert.False(isOpen(win));
			GameWorld.RunUntil(() => stored(world)["fbUid"].GetValue<string>() == string.Empty);
		}
	}

	// Job 22: the web settings bar (FlashSettingsScript) starts from GameInitEvent and flips its
	// stored bit; its Screenshot asks the page for the capture.
	[Fact]
	public void FlashSettingsBarFollowsTheStoredBitAndFlipsIt()
	{
		using (var world = new GameWorld())
		{
			FlashSettingsScript bar = GameWorld.Add<FlashSettingsScript>();
			GameWorld.Frames(1);
			bool shown = GameManager.Instance.GetBSettings(Constants.SETTINGS_BSETTINGS_BAR);
			EventManager.instance.TriggerEvent(new GameInitEvent());
			Assert.Equal(shown, bar.onCont.activeSelf);
			bar.SendMessage("ButtonCallback", "Settings");
			Assert.Equal(!shown, bar.onCont.activeSelf);
			Assert.Equal(shown, bar.offCont.activeSelf);
			Assert.Equal(!shown, GameManager.Instance.GetBSettings(Constants.SETTINGS_BSETTINGS_BAR));
			new GameObject("FlashManager").AddComponent<FlashManager>();
			Assert.Contains("Application.ExternalCall: makeScreenshot()", log(() => { bar.SendMessage("ButtonCallback", "Screenshot"); GameWorld.Frames(2); }));
		}
	}

	// Job 23: the video reward (VideoRewardScript icon, VideoRewardWindow) and the interstitial
	// ads; the ad stand-ins answer none available.
	[Fact]
	public void VideoRewardIsGrantedOnceTheVideosAreWatchedAndNoAdIsShown()
	{
		using (var world = new GameWorld())
		{
			FuseboxxIntegration.Instance.Init(Config.FUSEBOXX_API_KEY);
			GameWorld.Frames(3);
			Assert.False(FuseboxxIntegration.Instance.ShowInterstitial());
			Assert.False(BurstlyIntegration.ShowInterstitial());

			int building = Buildings.BUILDING_NEST_21;
			GameManager.VideoRewardInfoData offer = GameManager.Instance.VideoRewardInfo;
			offer.rewardType = Achievements.REWARD_BUILDING;
			offer.rewardId = building;
			offer.pointsMax = 3;
			offer.validTo = Utils.GetUnixTimestamp() + 3600;
			stored(world)["videoReward"] = new JsonObject { ["rewardType"] = offer.rewardType, ["rewardId"] = building, ["points"] = 0, ["pointsMax"] = 3 };
			// Below SHOW_VIDEO_REWARD_FROM_LEVEL the top bar icon hides itself.
			VideoRewardScript icon = GameWorld.Add<VideoRewardScript>();
			GameWorld.Frames(1);
			Assert.False(icon.gameObject.activeSelf);
			while (GameManager.Instance.Level < Constants.SHOW_VIDEO_REWARD_FROM_LEVEL) GameManager.Instance.AddXp(GameUtils.GetLevel(GameManager.Instance.Level).xp);
			icon = GameWorld.Add<VideoRewardScript>();
			GameWorld.Frames(1);
			Assert.True(icon.gameObject.activeSelf);

			new GameObject("FlashManager").AddComponent<FlashManager>();
			VideoRewardWindow win = openWindow<VideoRewardWindow>("VideoRewardWindow", () => icon.SendMessage("ButtonCallback", ""));
			Assert.Equal("3 videos left", win.progressText.Text);
			win.SendMessage("ButtonCallback", "Watch");
			GameWorld.Frames(3);
			Assert.Equal(0, offer.points);
			Assert.Empty(GameManager.Instance.GetStorage());

			// The page reports the videos watched and calls the window.
			offer.points = 3;
			EventManager.instance.QueueEvent(new WindowEvent("Call", "VideoRewardWindow"));
			GameWorld.Frames(2);
			Assert.Equal(Achievements.REWARD_NONE, offer.rewardType);
			Assert.Equal(building, Assert.Single(GameManager.Instance.GetStorage()).id);
			GameWorld.RunUntil(() => storedInt(world, "videoReward", "rewardType") == Achievements.REWARD_NONE);
			Assert.Single(stored(world)["storage"].AsArray(), s => (int)s["type"] == Constants.OBJECT_BUILDING && (int)s["id"] == building && (int)s["count"] == 1);
			// The offer taken, the top bar icon fades out and goes.
			GameWorld.RunUntil(() => icon == null);
		}
	}

	// Job 24: last week's results, from the counters kept, come with the first start of a week (the map's
	// start has initWeeklyResults open WeeklyResultsWindow), shared and acknowledged.
	[Fact]
	public void WeeklyResultsShowThePlaceAndAreAcknowledgedOnClose()
	{
		using (var world = new GameWorld())
		{
			// The windows of earlier tests are gone with their scene.
			GUIWindowScript.ClearAll();
			// Two creatures hatched this week; the counters go with the next batch.
			GameManager.Instance.Stats.AddDinosBred(GameManager.Instance.GetMapDinos()[0].dinoId);
			GameManager.Instance.Stats.AddDinosBred(GameManager.Instance.GetMapDinos()[0].dinoId);
			bool sent = false;
			ConnectionManager.Instance.SendAction(new ActionData(), r => sent = true);
			GameWorld.RunUntil(() => sent);
			// The next week's first start (the server's clock a week on).
			world.Server.Ahead = 7 * 86400;
			GameManager.GameData data = null;
			ConnectionManager.Instance.GetGameData(d => data = d);
			GameWorld.RunUntil(() => data != null);
			GameManager.Instance.Initialize(data, false);
			GUIManager.Instance.mapCamera = new GameObject("MapCamera").AddComponent<Camera>();
			WeeklyResultsScript win = openWindow<WeeklyResultsScript>("WeeklyResultsWindow", () => {
				GameWorld.Add<MapScript>();
				GameWorld.Frames(12);
			});
			Assert.Contains("Dinos hatched: 2", win.mainText.TextMeshObj.Text);
			// The starting creatures were collected before the week began.
			Assert.Contains("Dinos collected: 0", win.mainText.TextMeshObj.Text);

			win.ButtonCallback("Share");
			GameWorld.Frames(40);
			Assert.False(isOpen(win));
			GameWorld.RunUntil(() => stored(world)["weeklyResults"]["valid"].GetValue<bool>() == false);
		}
	}

	// Job 24: the new version window, what's new in this version (acknowledged on close) and the
	// rate window.
	[Fact]
	public void NewVersionNewInThisVersionAndRateWindowsReachTheirResults()
	{
		using (var world = new GameWorld())
		{
			NewVersionWindow newVersion = openWindow<NewVersionWindow>("NewVersionWindow");
			Assert.Contains("market://details", log(() => newVersion.SendMessage("ButtonCallback", "Update")));

			Assert.True(GameManager.Instance.ShowPopupVersion);
			NewInThisVersionScript news = openWindow<NewInThisVersionScript>("NewInThisVersion");
			news.SendMessage("ButtonCallback", "Close");
			GameWorld.Frames(40);
			Assert.False(isOpen(news));
			GameWorld.RunUntil(() => stored(world)["showPopupVersion"].GetValue<bool>() == false);

			MobilePrefs.Instance.CurrentVersionCount = Constants.SHOW_RATE_DIALOG_AFTER_STARTUPS;
			RateWindow rate = openWindow<RateWindow>("RateWindow");
			rate.SendMessage("ButtonCallback", "Later");
			GameWorld.Frames(2);
			Assert.False(isOpen(rate));
			Assert.Equal(0, MobilePrefs.Instance.CurrentVersionCount);
		}
	}

	// Job 25: an island expansion bought with coins (IslandUnlockItemScript, the market's card), the
	// island's population sign (IslandPopulationScript) and the analytics event of the spend.
	[Fact]
	public void IslandExpansionForCoinsOpensTheNextAreaAndItsNests()
	{
		using (var world = new GameWorld())
		{
			IslandPopulationScript population = GameWorld.Add<IslandPopulationScript>();
			population.islandId = Map.ISLAND_1;
			tk2dTextMesh sign = population.gameObject.AddComponent<tk2dTextMesh>();
			population.gameObject.AddComponent<BuildingTextScript>();
			GameWorld.Frames(2);
			int nests = GameManager.Instance.GetUnlockedNestsByIslandId(Map.ISLAND_1).Count;
			Assert.Equal(nests + " / " + nests + "\nDinos", sign.Text);

			int coins = GameManager.Instance.Coins;
			CIsland0unlocks next = Map.getISLANDS()[Map.ISLAND_1].unlocks[2];
			IslandUnlockItemScript card = GameWorld.Add<IslandUnlockItemScript>();
			card.Init(Map.ISLAND_1);
			Assert.Equal("Expansion 2 of 7", card.nextUnlockText.Text);
			MobilePrefs.Instance.IsAgeCriteriaMet = true;
			AnalyticsManager.Instance.Init();
			string text = log(() => {
				card.SendMessage("ButtonCallback", "Expand");
				GameWorld.Frames(3);
			});
			Assert.Contains("Flurry: event CoinsSpend", text);
			Assert.Equal(coins - next.cost, GameManager.Instance.Coins);
			Assert.Equal(2, GameManager.Instance.GetIsland(Map.ISLAND_1).unlock);
			Assert.Equal(nests + " / " + (nests + next.nests.Count) + "\nDinos", sign.Text);
			GameWorld.RunUntil(() => storedInt(world, "coins") == coins - next.cost);
			Assert.Contains(stored(world)["islands"].AsArray(), i => i["id"].GetValue<int>() == Map.ISLAND_1 && i["unlock"].GetValue<int>() == 2);
		}
	}

	// Job 25: an expansion above the player's level is bought for gems, only when they suffice.
	[Fact]
	public void IslandExpansionAboveThePlayersLevelTakesGems()
	{
		using (var world = new GameWorld())
		{
			IslandUnlockItemScript card = GameWorld.Add<IslandUnlockItemScript>();
			card.Init(Map.ISLAND_2);
			Assert.Contains("Requires level", card.requiredLevelText.Text);
			card.SendMessage("ButtonCallback", "UnlockLevel");
			Assert.Equal(0, GameManager.Instance.GetIsland(Map.ISLAND_2).unlock);

			GameManager.Instance.Gems = Constants.ISLAND_UNLOCK_LEVEL_GEMS;
			card.SendMessage("ButtonCallback", "UnlockLevel");
			Assert.Equal(1, GameManager.Instance.GetIsland(Map.ISLAND_2).unlock);
			Assert.Equal(0, GameManager.Instance.Gems);
			GameWorld.RunUntil(() => stored(world)["islands"].AsArray().Any(i => i["id"].GetValue<int>() == Map.ISLAND_2 && i["unlock"].GetValue<int>() == 1));

			// The card offers the last expansion, then none.
			int last = Map.getISLANDS()[Map.ISLAND_2].unlocks.Count;
			GameManager.Instance.GetIsland(Map.ISLAND_2).unlock = last - 1;
			card = GameWorld.Add<IslandUnlockItemScript>();
			card.Init(Map.ISLAND_2);
			Assert.Equal("Expansion " + last + " of " + last, card.nextUnlockText.Text);
			GameManager.Instance.GetIsland(Map.ISLAND_2).unlock = last;
			card = GameWorld.Add<IslandUnlockItemScript>();
			card.Init(Map.ISLAND_2);
			Assert.Equal("Completely Unlocked", card.nextUnlockText.Text);
		}
	}

	// Job 25: a crew slot of the next expansion filled with the helper for gems (the web card's
	// slots), kept by the server until the expansion is bought.
	[Fact]
	public void IslandCrewSlotFilledForGemsIsKeptUntilTheExpansion()
	{
		using (var world = new GameWorld())
		{
			IslandUnlockItemScript card = GameWorld.Add<IslandUnlockItemScript>();
			card.Init(Map.ISLAND_1);
			GameManager.Instance.Gems = Constants.ISLAND_FRIEND_FILL_GEMS;
			card.SendMessage("ButtonCallback", "Friend3Fill");
			Assert.Equal(Constants.FRIEND_HELPER, GameManager.Instance.GetIsland(Map.ISLAND_1).friend3);
			Func<string, int> crew = slot => stored(world)["islands"].AsArray().First(i => i["id"].GetValue<int>() == Map.ISLAND_1)[slot].GetValue<int>();
			GameWorld.RunUntil(() => crew("friend3") == Constants.FRIEND_HELPER);
			Assert.Equal(Constants.FRIEND_NONE, crew("friend1"));

			card.SendMessage("ButtonCallback", "Expand");
			Assert.Equal(Constants.FRIEND_NONE, GameManager.Instance.GetIsland(Map.ISLAND_1).friend3);
			GameWorld.RunUntil(() => crew("friend3") == Constants.FRIEND_NONE);
		}
	}

	// Job 25: local notifications, rebuilt from the settings when the game pauses on the map and
	// cleared on resume.
	[Fact]
	public void NotificationsFollowTheSettingsAndFallInTheDaytime()
	{
		using (var world = new GameWorld())
		{
			GameWorld.Add<MapScript>();
			GameWorld.Frames(3);
			EngineLoop.SendApplicationPause(true);
			Assert.True(NotificationsAndroid.Scheduled.Count >= 16);
			Assert.All(NotificationsAndroid.Scheduled, n => Assert.InRange(n.fireTime.AddSeconds(1).Hour, 9, 22));
			EngineLoop.SendApplicationPause(false);
			Assert.Empty(NotificationsAndroid.Scheduled);

			GameManager.Instance.SetBSettings(Constants.SETTINGS_BNOTIFICATION_NEWS, false);
			EngineLoop.SendApplicationPause(true);
			Assert.Empty(NotificationsAndroid.Scheduled);
		}
	}

	// Job 25: analytics stay silent for a player who did not meet the age criterion.
	[Fact]
	public void AnalyticsLogNothingWithoutTheAgeCriterion()
	{
		using (var world = new GameWorld())
		{
			MobilePrefs.Instance.IsAgeCriteriaMet = false;
			try
			{
				string text = log(() => {
					AnalyticsManager.Instance.Init();
					AnalyticsManager.Instance.EventCoinsSpend(50, "island_unlock", 1);
				});
				Assert.DoesNotContain("Flurry", text);
			}
			finally { MobilePrefs.Instance.IsAgeCriteriaMet = true; }
		}
	}

	// Job 25: a failed action request starts the status checks and keeps its actions; while the status
	// page says down, they and the actions queued since wait, and once it says up they are sent.
	[Fact]
	public void ServerDownHoldsTheActionsUntilTheStatusPageSaysUp()
	{
		using (var world = new GameWorld())
		{
			GameWorld.RunUntil(GameWorld.ActionsSettled);
			world.Server.Down = true;
			GameManager.Instance.SetBSettings(Constants.SETTINGS_BSOUNDS, false);
			GameManager.Instance.CommitSettings();
			GameWorld.RunUntil(() => !ServerStatusManager.Instance.IsUp);
			bool answered = false;
			ActionData none = new ActionData();
			none.action = Constants.ACTION_NONE;
			ConnectionManager.Instance.QueueAction(none, r => answered = true);
			GameWorld.Frames(120);
			world.Server.Down = false;
			GameWorld.Frames(60);
			Assert.False(answered);
			Assert.Equal(Constants.SETTINGS_INITIAL_VALUE, storedInt(world, "settings"));

			EngineLoop.RunFrame(31f);
			GameWorld.RunUntil(() => ServerStatusManager.Instance.IsUp);
			GameWorld.RunUntil(() => answered && storedInt(world, "settings") != Constants.SETTINGS_INITIAL_VALUE);
		}
	}
}
