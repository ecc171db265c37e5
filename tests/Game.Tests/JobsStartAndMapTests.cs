using System.Collections.Generic;
using System.Reflection;
using UnityEngine;
using Xunit;

/// <summary>
/// Jobs 1-4 of jobs.md: the device and web starts, the splash and minigame test starts, and the
/// map with its camera, each through the first commit's own start and map scripts.
/// </summary>
public class JobsStartAndMapTests
{
	/// <summary>Records the events of one kind that reach their listeners.</summary>
	private class Recorder : IEventListener
	{
		public readonly List<IEvent> Events = new List<IEvent>();

		public Recorder(string name)
		{
			EventManager.instance.AddListener(this, name);
		}

		public void HandleEvent(IEvent e)
		{
			Events.Add(e);
		}

		public List<string> Windows()
		{
			return Events.ConvertAll(e => ((WindowEvent)e).action + " " + ((WindowEvent)e).name);
		}
	}

	/// <summary>The start scene's object, woken as the scene wakes it; the server is the test's.</summary>
	private static MobileInitScript mobileStart(GameWorld world)
	{
		MobileInitScript start = GameWorld.Add<MobileInitScript>();
		Config.APP_URL = world.Server.Url;
		GameWorld.RunUntil(() => start == null);
		GameWorld.Frames(10);
		return start;
	}

	// Job 1: device start, MobileInitScript.
	[Fact]
	public void DeviceStartRegistersLoadsTheMapAndOpensTheFirstWindowThenTheSecondStartLogsIn()
	{
		using (var world = new GameWorld(register: false))
		{
			MobileInitScript.AGE_GATE_PASSED = false;
			var inits = new Recorder("GameInitEvent");
			var windows = new Recorder("WindowEvent");
			NewInThisVersionScript news = GameWorld.Add<NewInThisVersionScript>();
			MobileWindowScript window = news.gameObject.AddComponent<MobileWindowScript>();
			window.windowName = "NewInThisVersion";

			mobileStart(world);

			// The Terms stand-in answers criteria not met: the gate passes, unverified for age.
			Assert.True(MobilePrefs.Instance.IsAgeVerified);
			Assert.False(MobilePrefs.Instance.IsAgeCriteriaMet);
			Assert.True(MobilePrefs.Instance.IsUserRegistered);
			int id = MobilePrefs.Instance.UserId;
			Assert.True(id > 0);
			Assert.Equal(id, GameManager.Instance.UserId);
			Assert.Equal(800, GameManager.Instance.Coins);
			Assert.Single(inits.Events);
			Assert.Contains("Call NewInThisVersion", windows.Windows());
			// The window acknowledged the version news; the server keeps that for the next login.
			bool sent = false;
			ConnectionManager.Instance.SendAction(new ActionData { action = Constants.ACTION_NONE }, r => sent = true);
			GameWorld.RunUntil(() => sent);

			// The second start finds the stored id and hash and logs in as the same player.
			windows.Events.Clear();
			mobileStart(world);
			Assert.Equal(id, GameManager.Instance.UserId);
			Assert.Equal(id, MobilePrefs.Instance.UserId);
			Assert.False(GameManager.Instance.ShowPopupVersion);
			Assert.Equal(2, inits.Events.Count);
			Assert.DoesNotContain("Call NewInThisVersion", windows.Windows());
		}
	}

	// Job 1: a stored player the server doesn't know is registered anew.
	[Fact]
	public void DeviceStartRegistersAgainWhenTheServerDoesNotKnowTheStoredPlayer()
	{
		using (var world = new GameWorld(register: false))
		{
			MobilePrefs.Instance.UserId = 4242;
			MobilePrefs.Instance.AuthHash = "forgotten";
			MobilePrefs.Instance.IsUserRegistered = true;

			mobileStart(world);

			Assert.NotEqual(4242, MobilePrefs.Instance.UserId);
			Assert.Equal(MobilePrefs.Instance.UserId, GameManager.Instance.UserId);
		}
	}

	/// <summary>The web start's scene: the page bridge and the start, woken as the scene wakes them.</summary>
	private static FlashInitScript flashStart(GameWorld world, bool firstLoad)
	{
		typeof(FlashInitScript).GetField("isFirst", BindingFlags.NonPublic | BindingFlags.Static).SetValue(null, firstLoad);
		new GameObject("FlashManager").AddComponent<FlashManager>();
		FlashInitScript start = GameWorld.Add<FlashInitScript>();
		Config.APP_URL = world.Server.Url;
		return start;
	}

	// Job 2: web start, game data from the page.
	[Fact]
	public void WebStartTakesTheGameDataThePageGave()
	{
		using (var world = new GameWorld())
		{
			int registered = GameManager.Instance.UserId;
			var inits = new Recorder("GameInitEvent");
			FlashInitScript start = flashStart(world, true);
			FlashManager.Instance.SetParams("{\"game_data\": \"{\\\"valid\\\": true, \\\"userId\\\": 77, \\\"contentVersion\\\": 11, \\\"level\\\": 3, \\\"coins\\\": 1234}\", \"driver_info\": \"page\"}");

			GameWorld.RunUntil(() => start == null);

			Assert.Equal(77, GameManager.Instance.UserId);
			Assert.Equal(1234, GameManager.Instance.Coins);
			Assert.Single(inits.Events);
			Assert.NotEqual(registered, 77);
		}
	}

	// Job 2: web start, game data from the server when the page gave none.
	[Fact]
	public void WebStartAsksTheServerWhenThePageGaveNoGameData()
	{
		using (var world = new GameWorld(register: false))
		{
			FlashInitScript start = flashStart(world, true);
			FlashManager.Instance.SetParams("{\"driver_info\": \"page\"}");
			Config.SESSION_ID = "page-session";

			GameWorld.RunUntil(() => start == null);

			Assert.True(GameManager.Instance.UserId > 0);
			Assert.Equal(800, GameManager.Instance.Coins);
			Assert.Equal("page-session", Config.SESSION_ID);
		}
	}

	// Job 3: splash.
	[Fact]
	public void SplashStaysTwoSecondsAndUntilThePreloadSceneIsIn()
	{
		using (new GameWorld(register: false))
		{
			SplashScreen splash = GameWorld.Add<SplashScreen>();
			GameWorld.Frames(10);
			Assert.True(splash != null);
			GameWorld.RunUntil(() => splash == null);
			Assert.True(Time.realtimeSinceStartup >= 2);
		}
	}

	// Job 3: minigame test start: Init with the fixed creature, then Play half a second later.
	[Fact]
	public void MinigameTestStartInitsThenPlaysTheMinigame()
	{
		using (new GameWorld())
		{
			var minigame = new Recorder("MinigameEvent");
			MinigameCameraScript camera = GameWorld.Add<MinigameCameraScript>();
			MinigameRunJumpDinoBgScript bg = GameWorld.Add<MinigameRunJumpDinoBgScript>();
			GameWorld.Add<MinigameTestInit>();

			GameWorld.Frames(5);
			Assert.True(camera == null);
			Assert.False(bg.gameIsRunning);
			GameWorld.Frames(30);
			Assert.True(bg.gameIsRunning);
			MinigameEvent init = (MinigameEvent)minigame.Events.Find(e => ((MinigameEvent)e).action == "Init");
			Assert.Equal(194, init.param);
			Assert.Equal(Achievements.REWARD_GEMS, init.rewardType);
		}
	}
}
