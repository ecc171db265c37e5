using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Reflection;
using UnityEngine;
using Xunit;

/// <summary>
/// Jobs 1-4: the device and web starts, the splash and minigame test starts, and the
/// map with its camera, each through the first commit's own start and map scripts.
/// </summary>
public class JobsStartAndMapTests : System.IDisposable
{
	/// <summary>The device's prefs this class's starts wrote are read afresh by the next test.</summary>
	public void Dispose()
	{
		typeof(MobilePrefs).GetField("s_Instance", BindingFlags.NonPublic | BindingFlags.Static).SetValue(null, null);
	}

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

	/// <summary>
	/// As a new run of the app on the device: the prefs are read again from the stored file and the
	/// age gate runs again.
	/// </summary>
	private static void relaunch()
	{
		typeof(MobilePrefs).GetField("s_Instance", BindingFlags.NonPublic | BindingFlags.Static).SetValue(null, null);
		EngineLoop.PersistentDataPath = EngineLoop.PersistentDataPath;
		MobileInitScript.AGE_GATE_PASSED = false;
	}

	/// <summary>The start scene's object, woken as the scene wakes it; the server is the test's.</summary>
	private static void mobileStart(GameWorld world)
	{
		MobileInitScript start = GameWorld.Add<MobileInitScript>();
		Config.APP_URL = world.Server.Url;
		GameWorld.RunUntil(() => start == null);
		GameWorld.Frames(10);
	}

	// Job 1: device start, MobileInitScript.
	[Fact]
	public void DeviceStartRegistersLoadsTheMapAndOpensTheFirstWindowThenTheSecondStartLogsIn()
	{
		using (var world = new GameWorld(register: false))
		{
			relaunch();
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
			relaunch();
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
			relaunch();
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
		using (var world = new GameWorld(register: false))
		{
			var inits = new Recorder("GameInitEvent");
			FlashInitScript start = flashStart(world, true);
			FlashManager.Instance.SetParams("{\"game_data\": \"{\\\"valid\\\": true, \\\"userId\\\": 77, \\\"contentVersion\\\": 11, \\\"level\\\": 3, \\\"coins\\\": 1234}\", \"driver_info\": \"page\"}");

			// On a French device, the log-in event names its language.
			CultureInfo culture = CultureInfo.CurrentUICulture;
			TextWriter output = Console.Out;
			StringWriter log = new StringWriter();
			CultureInfo.CurrentUICulture = new CultureInfo("fr-FR");
			Console.SetOut(log);
			try { GameWorld.RunUntil(() => start == null); }
			finally { Console.SetOut(output); CultureInfo.CurrentUICulture = culture; }
			Assert.Contains("language=French", log.ToString());

			Assert.Equal(77, GameManager.Instance.UserId);
			Assert.Equal(1234, GameManager.Instance.Coins);
			Assert.Single(inits.Events);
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

	// Job 2: a reload of the web start (after a refresh) asks the server, whatever the page gave.
	[Fact]
	public void WebStartReloadAsksTheServerEvenWithPageData()
	{
		using (var world = new GameWorld(register: false))
		{
			FlashInitScript start = flashStart(world, false);
			FlashManager.Instance.SetParams("{\"game_data\": \"{\\\"valid\\\": true, \\\"userId\\\": 77, \\\"contentVersion\\\": 11}\"}");

			GameWorld.RunUntil(() => start == null);

			Assert.NotEqual(77, GameManager.Instance.UserId);
			Assert.Equal(800, GameManager.Instance.Coins);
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

	// Job 3: minigame test start: Init with the fixed creature, then Play half a second later; the
	// scene's minigame (as the start's host creates it) makes the creature and runs it.
	[Fact]
	public void MinigameTestStartInitsThenPlaysTheMinigame()
	{
		using (new GameWorld(register: false))
		{
			// No player is loaded to name a section of the catalogue.
			Versions.SetContentVersion(13);
			var minigame = new Recorder("MinigameEvent");
			MinigameCameraScript camera = GameWorld.Add<MinigameCameraScript>();
			HostProgram.CreatureModels();
			MinigameRunJumpDinoBgScript bg = HostProgram.MinigameScene();
			GameWorld.Add<MinigameTestInit>();

			GameWorld.Frames(5);
			Assert.True(camera == null);
			Assert.False(bg.gameIsRunning);
			GameWorld.Frames(30);
			Assert.True(bg.gameIsRunning);
			MinigameEvent init = (MinigameEvent)minigame.Events.Find(e => ((MinigameEvent)e).action == "Init");
			Assert.Equal(194, init.param);
			Assert.Equal(Achievements.REWARD_GEMS, init.rewardType);
			Transform creature = bg.cam.GetComponent<MinigameRunJumpDinoCameraScript>().targetObj;
			GameWorld.Frames(30);
			Assert.True(creature.localPosition.x > 0);
		}
	}

	/// <summary>
	/// The map scene's parts that aren't scripts: the map camera with its control, the GUI camera
	/// and the ground the map's rays hit.
	/// </summary>
	private static CameraControlScript mapScene()
	{
		Camera camera = GameWorld.Add<Camera>();
		CameraControlScript control = camera.gameObject.AddComponent<CameraControlScript>();
		GUIManager.Instance.mapCamera = camera;
		GUIManager.Instance.guiCamera = GameWorld.Add<Camera>();
		GameObject ground = new GameObject("Ground");
		ground.layer = Constants.LAYER_GROUND;
		ground.AddComponent<BoxCollider>().size = new Vector3(1000, 0.01f, 1000);
		// The starting creatures' models as their art gives them (the animated skinned body, the sprite
		// and the shadow), and the nest sign's prefab.
		foreach (CKind kind in Dinos.getKINDSList())
		{
			foreach (string part in new[] { "static_dino", "sprite", "shadow" })
			{
				GameObject child = (GameObject)System.Activator.CreateInstance(typeof(GameObject), BindingFlags.NonPublic | BindingFlags.Instance, null, new object[] { part, true }, null);
				child.transform.parent = ((GameObject)Resources.Load(kind.object_name)).transform;
				if (part == "static_dino") child.AddComponent<SkinnedMeshRenderer>();
				if (part == "static_dino") child.AddComponent<Animation>()["Idle"].speed = 1f;
				if (part == "sprite") child.AddComponent<tk2dSprite>();
			}
		}
		GUIIndentedText signText = GameWorld.Add<GUIIndentedText>();
		signText.gameObject.AddComponent<tk2dTextMesh>();
		((GameObject)Resources.Load("sign_nest")).AddComponent<NestSignScript>().signText = signText;
		return control;
	}

	private static Dictionary<int, IslandData> islands(MapScript map)
	{
		return (Dictionary<int, IslandData>)typeof(MapScript).GetField("islandData", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(map);
	}

	private static void drag(Vector2 from, Vector2 to)
	{
		EngineLoop.SetMousePosition(from);
		EngineLoop.SetMouseButton(0, true);
		GameWorld.Frames(1);
		for (int i = 1; i <= 4; i++)
		{
			EngineLoop.SetMousePosition(Vector2.Lerp(from, to, i / 4f));
			GameWorld.Frames(1);
		}
		EngineLoop.SetMouseButton(0, false);
		GameWorld.Frames(1);
	}

	// Job 4: the map builds its islands and fog from the player's data; drag scrolls, pinch zooms.
	[Fact]
	public void MapBuildsIslandsAndFogThenScrollsAndZoomsTheCamera()
	{
		using (new GameWorld())
		{
			CameraControlScript camera = mapScene();
			MobileMapScript map = GameWorld.Add<MobileMapScript>();
			GameWorld.Frames(3);

			Dictionary<int, IslandData> built = islands(map);
			Assert.Equal(Map.getISLANDSList().Count, built.Count);
			Assert.Equal(1, built[Map.ISLAND_1].unlock);
			Assert.Equal(0, built[3].unlock);
			// A new player starts on the first island; fog covers each island with locked areas.
			Assert.True(built[Map.ISLAND_1].isActiveImportant);
			Assert.Equal(built.Count, map.fogContainer.transform.childCount);
			Assert.Equal(0, built[Map.ISLAND_NURSERY].fogParent.transform.childCount);
			Assert.Equal(1, built[3].fogParent.transform.childCount);

			Vector2 start = camera.target;
			drag(new Vector2(500, 300), new Vector2(900, 300));
			Assert.True(camera.target.x < start.x - 1);

			EngineLoop.SetTouches(new UnityEngine.Touch { fingerId = 0, position = new Vector2(450, 300), phase = TouchPhase.Began }, new UnityEngine.Touch { fingerId = 1, position = new Vector2(550, 300), phase = TouchPhase.Began });
			GameWorld.Frames(1);
			EngineLoop.SetTouches(new UnityEngine.Touch { fingerId = 0, position = new Vector2(300, 300), phase = TouchPhase.Moved }, new UnityEngine.Touch { fingerId = 1, position = new Vector2(700, 300), phase = TouchPhase.Moved });
			GameWorld.Frames(1);
			EngineLoop.SetTouches();
			Assert.True(camera.zoomCoef < 0.5f);
		}
	}

	// Job 4: the sectors in view show their buildings; a tap on a building selects it and shows its
	// controls; a tap on bare ground hides them.
	[Fact]
	public void ScrolledToABuildingItShowsAndATapSelectsItAndShowsItsControls()
	{
		using (new GameWorld())
		{
			CameraControlScript camera = mapScene();
			MobileMapScript map = GameWorld.Add<MobileMapScript>();
			ControlsScript controls = GameWorld.Add<ControlsScript>();
			controls.windowName = "BuildingControls";
			GameWorld.Frames(3);
			BuildingScript near = GameManager.Instance.GetBuildingById(11).obj;
			Assert.True(near.gameObject.activeSelf);

			// The building's art (not in the repository) carries the collider that clicks hit.
			BuildingScript building = GameManager.Instance.GetBuildingById(1).obj;
			Assert.False(building.gameObject.activeSelf);
			GameObject art = new GameObject("Art");
			art.layer = Constants.LAYER_BUILDINGS;
			art.transform.parent = building.transform;
			art.transform.localPosition = Vector3.zero;
			art.AddComponent<BoxCollider>().size = new Vector3(2, 2, 2);
			camera.SetPosition(new Vector2(building.transform.position.x, building.transform.position.z));
			GameWorld.Frames(2);
			Assert.True(building.gameObject.activeSelf);
			Assert.False(near.gameObject.activeSelf);

			Vector3 screen = GUIManager.Instance.mapCamera.WorldToScreenPoint(building.transform.position);
			drag(screen, screen);
			GameWorld.Frames(2);
			Assert.Equal(35, controls.id);

			drag(screen + new Vector3(0, 200, 0), screen + new Vector3(0, 200, 0));
			GameWorld.Frames(2);
			Assert.False((bool)typeof(ControlsScript).GetField("isShown", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(controls));
		}
	}

	// Job 4: the web map: the mouse wheel (the engine's or the page's) zooms by the camera's levels,
	// which the settings keep; a drag scrolls.
	[Fact]
	public void WebMapWheelZoomsByLevelsAndKeepsTheLevelInTheSettings()
	{
		using (new GameWorld())
		{
			CameraControlScript camera = mapScene();
			new GameObject("FlashManager").AddComponent<FlashManager>();
			GameWorld.Add<FlashMapScript>();
			GameWorld.Frames(3);

			for (int i = 0; i < 3; i++)
			{
				EngineLoop.SetAxis("Mouse ScrollWheel", 1);
				GameWorld.Frames(1);
				EngineLoop.SetAxis("Mouse ScrollWheel", 0);
				GameWorld.Frames(1);
			}
			// Three notches up stop at the last of the three levels.
			Assert.Equal(2, GameManager.Instance.GetIntSettings(Constants.SETTINGS_IZOOM_START, Constants.SETTINGS_IZOOM_LENGTH));
			// The page's own wheel goes through the map's MouseWheel event.
			FlashManager.Instance.MouseWheel("-3");
			GameWorld.Frames(3);
			Assert.Equal(1, GameManager.Instance.GetIntSettings(Constants.SETTINGS_IZOOM_START, Constants.SETTINGS_IZOOM_LENGTH));

			Vector2 start = camera.target;
			drag(new Vector2(500, 300), new Vector2(500, 500));
			Assert.NotEqual(start, camera.target);
		}
	}

	// Job 4: unlocking an island area lifts its fog.
	[Fact]
	public void UnlockingAnIslandAreaLiftsItsFog()
	{
		using (new GameWorld())
		{
			mapScene();
			MobileMapScript map = GameWorld.Add<MobileMapScript>();
			GameWorld.Frames(3);
			IslandData island = islands(map)[Map.ISLAND_1];
			CIsland0unlocks second = island.info.unlocks[2];
			int x = island.info.startx + second.startx, y = island.info.starty + second.starty;
			Assert.False(island.IsUnlocked(x, y));

			EventManager.instance.TriggerEvent(new ValueUpdateEvent("IslandUnlock", Map.ISLAND_1));
			GameWorld.Frames(2);

			Assert.Equal(2, island.unlock);
			Assert.True(island.IsUnlocked(x, y));
		}
	}

	// Job 4: a view with no unlocked land brings up the go-home bar; its button flies the camera
	// home and hides it.
	[Fact]
	public void AwayFromTheIslandsTheGoHomeBarShowsAndFliesTheCameraHome()
	{
		using (new GameWorld())
		{
			var windows = new Recorder("WindowEvent");
			CameraControlScript camera = mapScene();
			GameWorld.Add<MobileMapScript>();
			GoHomeBar bar = GameWorld.Add<GoHomeBar>();
			bar.windowName = "GoHomeBar";
			GameWorld.Frames(3);
			Rect bounds = GameManager.Instance.GetIslandBounds();
			camera.SetPosition(new Vector2(bounds.xMin, bounds.yMin));
			GameWorld.Frames(60);
			Assert.DoesNotContain("Show GoHomeBar", windows.Windows());
			GameWorld.Frames(90);
			Assert.Contains("Show GoHomeBar", windows.Windows());

			bar.SendMessage("ButtonCallback", "");
			GameWorld.Frames(120);
			Assert.Equal(Utils.MapToWorldCoords(MapScript.NURSERY_MID_POINT), camera.target);
			Assert.Equal("Hide GoHomeBar", windows.Windows()[windows.Events.Count - 1]);
		}
	}
}
