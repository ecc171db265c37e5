using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Text.Json.Nodes;
using UnityEngine;
using Xunit;

/// <summary>
/// Jobs 5 (buildings), 6 (creatures) and 7 (breeding): the map scene's MapScript and the windows'
/// scripts driven by the events and handlers the GUI uses, through GameManager and
/// ConnectionManager to the server stand-in.
/// </summary>
public class JobsBuildingsAndCreaturesTests
{
	/// <summary>Keeps the window events, as the scene's windows would receive them.</summary>
	private class Windows : IEventListener
	{
		public readonly List<WindowEvent> Events = new List<WindowEvent>();
		public void HandleEvent(IEvent e) { Events.Add((WindowEvent)e); }
		public WindowEvent Last(string name) { return Events.LastOrDefault(w => w.name == name && w.action == "Open"); }
		public static Windows Listen() { Windows w = new Windows(); EventManager.instance.AddListener(w, "WindowEvent"); return w; }
	}

	/// <summary>
	/// The frame a window script sits in (the scenes hold it): named as its senders name it, it hands
	/// the open event to the script and its close parameter to the opener's callback.
	/// </summary>
	private class Window : GUIWindowScript
	{
		public override void OpenWindow() { isShown = true; SendMessage("OnWindowOpen", SendMessageOptions.DontRequireReceiver); }
		public override void CloseWindow() { isShown = false; SendMessage("OnWindowClose", SendMessageOptions.DontRequireReceiver); }
	}

	private static T field<T>(object o, string name)
	{
		return (T)o.GetType().GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(o);
	}

	/// <summary>A scene object of the script; its texts carry the text mesh they write to.</summary>
	private static T add<T>() where T : Component
	{
		T script = GameWorld.Add<T>();
		foreach (GUIIndentedText text in script.GetComponentsInChildren<GUIIndentedText>(true).Concat(UnityEngine.Object.FindObjectsOfType<GUIIndentedText>()))
		{
			if (text.GetComponent<tk2dTextMesh>() == null) text.gameObject.AddComponent<tk2dTextMesh>();
		}
		return script;
	}

	private static T window<T>(string name) where T : Component
	{
		T script = add<T>();
		script.gameObject.AddComponent<Window>().windowName = name;
		GameWorld.Frames(2);
		return script;
	}

	/// <summary>The map scene's parts: the map camera over the ground, and the map script.</summary>
	internal static MapScript map()
	{
		GameObject cam = new GameObject("MapCamera");
		GUIManager.Instance.mapCamera = cam.AddComponent<Camera>();
		cam.AddComponent<CameraControlScript>();
		GameObject ground = new GameObject("Ground");
		ground.layer = Constants.LAYER_GROUND;
		ground.AddComponent<BoxCollider>().size = new Vector3(100000, 0.01f, 100000);
		// The nest sign's prefab carries its script and text.
		GUIIndentedText signText = GameWorld.Add<GUIIndentedText>();
		signText.gameObject.AddComponent<tk2dTextMesh>();
		((GameObject)Resources.Load("sign_nest")).AddComponent<NestSignScript>().signText = signText;
		// The breeding effect, and the creature kinds' models and eggs: the animated mesh whose skin
		// is coloured, the sprite and the shadow.
		((GameObject)Resources.Load("BreedingParticleSystem")).AddComponent<ParticleEmitter>();
		foreach (GameObject model in Dinos.getKINDSList().SelectMany(k => new[] { k.object_name, k.object_name + "_static", "dino_egg" + k.id }).Select(n => (GameObject)Resources.Load(n)))
		{
			foreach (string part in new[] { "static_dino", "sprite", "shadow" })
			{
				GameObject child = (GameObject)Activator.CreateInstance(typeof(GameObject), BindingFlags.NonPublic | BindingFlags.Instance, null, new object[] { part, true }, null);
				child.transform.parent = model.transform;
				if (part == "static_dino") child.AddComponent<SkinnedMeshRenderer>();
				if (part == "static_dino") child.AddComponent<Animation>()["Idle"].speed = 1f;
				if (part == "sprite") child.AddComponent<tk2dSprite>();
			}
		}
		MapScript script = GameWorld.Add<MobileMapScript>();
		GameWorld.Frames(5);
		return script;
	}

	/// <summary>The player's game_data as the server stand-in keeps it.</summary>
	private static JsonObject server(GameWorld world)
	{
		var players = (System.Collections.IDictionary)typeof(GameServer.Server).GetField("players", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(world.Server);
		foreach (GameServer.Player p in players.Values) return p.Data;
		return null;
	}

	private static JsonObject find(GameWorld world, string list, int id)
	{
		return ((JsonArray)server(world)[list]).OfType<JsonObject>().FirstOrDefault(x => (int)x["id"] == id);
	}

	/// <summary>The game's collection is the server's.</summary>
	private static void sameCollection(GameWorld world)
	{
		Assert.Equal(GameManager.Instance.GetDinoCollection().Keys.OrderBy(x => x), server(world)["collection"].AsArray().Select(x => (int)x).OrderBy(x => x));
	}

	private static int count(GameWorld world, string list)
	{
		return ((JsonArray)server(world)[list]).Count;
	}

	private static void send(string type, int param = 0, int param2 = 0)
	{
		EventManager.instance.QueueEvent(new MapEvent(type, param, param2));
		GameWorld.Frames(3);
	}

	private static CBuilding decoration()
	{
		return Buildings.getBUILDINGSList().First(x => x.type == Buildings.BTYPE_DECORATIONS && x.currency == Constants.CURRENCY_COINS
			&& x.level <= 1 && !x.temporary && x.unique_id == Buildings.UNIQUE_BUILDING_NONE && x.can_be_bought && x.width == x.height
			&& x.cost <= GameManager.Instance.Coins);
	}

	/// <summary>Places the building as the market's buy does, and returns its map id.</summary>
	private static int buy(GameWorld world, CBuilding b)
	{
		int before = count(world, "buildings");
		send("MapBuildingAdd", b.id);
		send("SelectedBuildingConfirm");
		GameWorld.RunUntil(() => count(world, "buildings") > before);
		return GameManager.Instance.GetBuildings().Last(x => x.type == b.id).id;
	}

	/// <summary>The building panel's button, as its panel sends it.</summary>
	private static void press(string button)
	{
		GameWorld.Add<ControlBuilding>().ButtonCallback(button);
		GameWorld.Frames(3);
	}

	// Job 5: buy and place, then rotate, move and sell from the building's panel.
	[Fact]
	public void Job5_BuildingBoughtRotatedMovedAndSoldOnTheServer()
	{
		using (var world = new GameWorld())
		{
			map();
			CBuilding b = decoration();
			int coins = GameManager.Instance.Coins;
			int id = buy(world, b);
			Assert.Equal(coins - GameUtils.GetBuildingCost(b.id), GameManager.Instance.Coins);
			Assert.Equal(b.id, (int)find(world, "buildings", id)["type"]);

			GameManager.BuildingInfo info = GameManager.Instance.GetBuildingById(id);
			int rotation = info.rotation;
			send("SelectBuildingById", id);
			press("Rotate");
			GameWorld.RunUntil(() => (int)find(world, "buildings", id)["rotation"] != rotation);
			Assert.Equal((int)find(world, "buildings", id)["rotation"], info.rotation);

			press("Move");
			int x0 = info.x;
			for (int d = 1; d < 25 && (info.obj.GetPosition().x == x0 || !info.obj.CanPlace); d++)
			{
				info.obj.SetPosition(x0 + d % 5 - 2, info.y + d / 5 - 2);
				GameWorld.Frames(1);
			}
			send("SelectedBuildingConfirm");
			int x = info.x;
			Assert.NotEqual(x0, x);
			GameWorld.RunUntil(() => (int)find(world, "buildings", id)["x"] == x && (int)find(world, "buildings", id)["y"] == info.y);
			// A minigame's start hides the buildings, the new one too.
			int other = buy(world, b);
			send("HideAllBuildings");
			Assert.False(GameManager.Instance.GetBuildingById(other).obj.gameObject.activeSelf);

			coins = GameManager.Instance.Coins;
			send("SelectBuildingById", id);
			press("Sell");
			GameWorld.RunUntil(() => find(world, "buildings", id) == null);
			Assert.True(GameManager.Instance.Coins > coins);
			Assert.Null(GameManager.Instance.GetBuildingById(id));
		}
	}

	private static int storageCount(GameWorld world, int type, int id)
	{
		JsonObject s = ((JsonArray)server(world)["storage"]).OfType<JsonObject>().FirstOrDefault(x => (int)x["type"] == type && (int)x["id"] == id);
		return s == null ? 0 : (int)s["count"];
	}

	// Job 5: to storage, and back through the storage window.
	[Fact]
	public void Job5_BuildingToStorageAndBackThroughTheStorageWindow()
	{
		using (var world = new GameWorld())
		{
			map();
			CBuilding b = decoration();
			int id = buy(world, b);
			send("SelectBuildingById", id);
			press("Storage");
			GameWorld.RunUntil(() => storageCount(world, Constants.OBJECT_BUILDING, b.id) == 1);
			Assert.Null(find(world, "buildings", id));
			Assert.True(GameManager.Instance.IsInStorage(Constants.OBJECT_BUILDING, b.id));

			int buildings = count(world, "buildings");
			StorageScript storage = GameWorld.Add<StorageScript>();
			storage.SendMessage("ButtonCallback", Constants.OBJECT_BUILDING + "|" + b.id + "|0|1");
			GameWorld.Frames(3);
			send("SelectedBuildingConfirm");
			GameWorld.RunUntil(() => storageCount(world, Constants.OBJECT_BUILDING, b.id) == 0 && count(world, "buildings") == buildings + 1);
			Assert.False(GameManager.Instance.IsInStorage(Constants.OBJECT_BUILDING, b.id));
			Assert.Contains(GameManager.Instance.GetBuildings(), x => x.type == b.id);

			// A coin building above the level, placed without the gems for its early unlock, stays
			// in storage.
			CBuilding high = Buildings.getBUILDINGSList().First(x => x.currency == Constants.CURRENCY_COINS && x.level > GameManager.Instance.Level
				&& !x.temporary && x.unique_id == Buildings.UNIQUE_BUILDING_NONE && x.width == x.height && !GameManager.Instance.IsBuildingTypeUnlocked(x.id));
			GameManager.Instance.AddToStorage(Constants.OBJECT_BUILDING, high.id);
			GameManager.Instance.Gems = 0;
			storage.SendMessage("ButtonCallback", Constants.OBJECT_BUILDING + "|" + high.id + "|1|1");
			GameWorld.Frames(3);
			send("SelectedBuildingConfirm");
			Assert.True(GameManager.Instance.IsInStorage(Constants.OBJECT_BUILDING, high.id));
		}
	}

	// Job 5: discarding from the storage window drops the whole stack, on the server too.
	[Fact]
	public void Job5_StorageDiscardDropsTheWholeStack()
	{
		using (var world = new GameWorld())
		{
			map();
			CBuilding b = decoration();
			GameManager.Instance.Coins = 100000;
			for (int i = 1; i <= 2; i++)
			{
				send("SelectBuildingById", buy(world, b));
				press("Storage");
				GameWorld.RunUntil(() => storageCount(world, Constants.OBJECT_BUILDING, b.id) == i);
			}
			GameWorld.Add<StorageScript>().SendMessage("ButtonCallback", Constants.OBJECT_BUILDING + "|" + b.id + "|0|0");
			GameWorld.RunUntil(() => storageCount(world, Constants.OBJECT_BUILDING, b.id) == 0);
			Assert.False(GameManager.Instance.IsInStorage(Constants.OBJECT_BUILDING, b.id));
		}
	}

	// Job 5: a second unique building is refused before any charge or server action.
	[Fact]
	public void Job5_SecondUniqueBuildingIsRefused()
	{
		using (var world = new GameWorld())
		{
			map();
			Windows windows = Windows.Listen();
			GameManager.Instance.Coins = 10000000;
			GameManager.Instance.Gems = 100000;
			CBuilding b = Buildings.getBUILDINGSList().First(x => x.unique_id > Buildings.UNIQUE_BUILDING_NONE && !x.temporary && x.can_be_bought);
			buy(world, b);
			int coins = GameManager.Instance.Coins, gems = GameManager.Instance.Gems, buildings = count(world, "buildings");
			send("MapBuildingAdd", b.id);
			send("SelectedBuildingConfirm");
			GameWorld.Frames(90);
			Assert.NotNull(windows.Last("DialogWindow"));
			Assert.Equal(coins, GameManager.Instance.Coins);
			Assert.Equal(gems, GameManager.Instance.Gems);
			Assert.Equal(buildings, count(world, "buildings"));
		}
	}

	private static void setLevel(int level)
	{
		typeof(GameManager).GetField("level", BindingFlags.NonPublic | BindingFlags.Instance).SetValue(GameManager.Instance, level);
	}

	/// <summary>Creatures of kind 2 that can be bred, of the marking unlocked first.</summary>
	private static List<CDinoInfo> kindTwo()
	{
		return Dinos.getDINOSList().Select(d => GameUtils.GetDinoById(d.id))
			.Where(d => d != null && d.kind.id == 2 && !d.cannot_be_bred).OrderBy(d => d.marking.unlock_level).ToList();
	}

	/// <summary>A creature taken out of storage through the storage window, as it lands on the map.</summary>
	private static GameManager.DinoInfoMap fromStorage(GameWorld world, int dinoId)
	{
		int before = count(world, "dinos");
		GameManager.Instance.AddToStorage(Constants.OBJECT_DINO, dinoId);
		StorageScript storage = GameWorld.Add<StorageScript>();
		storage.SendMessage("ButtonCallback", Constants.OBJECT_DINO + "|" + dinoId + "|0|1");
		GameWorld.RunUntil(() => count(world, "dinos") > before);
		GameWorld.Frames(3);
		return GameManager.Instance.GetMapDinos().Last(x => x.dinoId == dinoId);
	}

	// Job 6: a hatchling from storage is hurried to maturity, tamed and trained with gems, and walks.
	[Fact]
	public void Job6_CreatureHurriedTamedAndWalking()
	{
		using (var world = new GameWorld())
		{
			map();
			GameManager.Instance.Gems = 1000;
			GameManager.DinoInfoMap dino = fromStorage(world, kindTwo()[0].id);
			Assert.NotNull(dino.agent);
			Assert.False(dino.IsEgg());
			Assert.False(dino.IsMature());

			send("SelectDinoById", dino.id, 1);
			int gems = GameManager.Instance.Gems;
			send("SelectedDinoGrowUp");
			Assert.True(GameManager.Instance.Gems < gems);
			// The server keeps the times the hurry set, and, untamed, the creature out of the collection.
			GameWorld.RunUntil(() => (int)find(world, "dinos", dino.id)["birthTime"] == dino.birthTime);
			Assert.Equal(dino.maturationTime, (int)find(world, "dinos", dino.id)["maturationTime"]);
			sameCollection(world);

			dino.birthTime -= 60;
			dino.maturationTime -= 60;
			Assert.True(dino.IsMature());
			send("SelectedDinoGrowUp");
			Assert.True(dino.IsTamed());
			GameWorld.RunUntil(() => (int)find(world, "dinos", dino.id)["level"] == dino.level);
			sameCollection(world);

			Vector3 start = dino.agent.transform.position;
			GameWorld.RunUntil(() => (dino.agent.transform.position - start).magnitude > 0.5f);
		}
	}

	// Job 6: the creature panel's buttons move a creature to another island and release it.
	[Fact]
	public void Job6_CreatureMovedAndReleasedFromItsPanel()
	{
		using (var world = new GameWorld())
		{
			map();
			Windows windows = Windows.Listen();
			MoveWindowScript move = window<MoveWindowScript>("MoveWindow");
			ControlDino panel = GameWorld.Add<ControlDino>();
			// A starting creature, fed, from the first island to the nursery.
			GameManager.DinoInfoMap dino = GameManager.Instance.GetMapDinoById(Quests.CALL_OF_THE_WILD_DINO_ID);
			dino.lastFeedingTime = Utils.GetUnixTimestamp();
			int island = Map.ISLAND_NURSERY;

			// The nest sign reads "Free!" on empty nests only.
			GameManager.BuildingInfo nest = GameManager.Instance.GetBuildingById(dino.nestId);
			Assert.Null(field<NestSignScript>(nest.obj, "sign"));
			send("SelectDinoById", dino.id, 1);
			panel.ButtonCallback("Move");
			GameWorld.Frames(3);
			Assert.True(move.GetComponent<Window>().IsOpen);
			move.SendMessage("ButtonCallback", island.ToString());
			GameWorld.RunUntil(() => (int)find(world, "dinos", dino.id)["nestId"] == dino.nestId);
			Assert.Equal(island, GameManager.Instance.GetIslandIdByMapDino(dino.id));
			GameWorld.RunUntil(() => field<NestSignScript>(nest.obj, "sign") != null);

			int coins = GameManager.Instance.Coins;
			send("SelectDinoById", dino.id, 1);
			panel.ButtonCallback("Release");
			GameWorld.Frames(3);
			windows.Last("DialogWindow").callback(Constants.DIALOG_YES);
			GameWorld.RunUntil(() => find(world, "dinos", dino.id) == null);
			Assert.Null(GameManager.Instance.GetMapDinoById(dino.id));
			Assert.True(GameManager.Instance.Coins > coins);
		}
	}

	// Job 6 and the first quest (job 11): a bowl placed from the market feeds a new player's hungry
	// creatures on the first island, which does the quest.
	[Fact]
	public void Job6_BowlFeedsTheHungryCreatures()
	{
		using (var world = new GameWorld())
		{
			map();
			GameManager.DinoInfoMap dino = GameManager.Instance.GetMapDinoById(Quests.CALL_OF_THE_WILD_DINO_ID);
			Assert.True(dino.IsHungry());
			int fed = dino.lastFeedingTime;
			MapEvent look = new MapEvent("SelectCoords");
			look.coords = GameManager.Instance.GetBuildingById(dino.nestId).GetCenterPositionMap();
			EventManager.instance.QueueEvent(look);
			GameWorld.Frames(120);
			send("MapBuildingAdd", Buildings.BUILDING_DINO_FOOD_42);
			send("SelectedBuildingConfirm");
			Assert.True(GameManager.Instance.GetQuestManager().IsQuestDone(Quests.QUEST_FEED_DINOS_1));
			GameWorld.RunUntil(() => (int)find(world, "dinos", dino.id)["lastFeedingTime"] > fed);
		}
	}

	/// <summary>
	/// Two grown, tamed creatures of kind 2 on the map, the player at the level their markings
	/// unlock, and the breeding window in its frame: the first creature is selected and its panel's
	/// Breed opens the window.
	/// </summary>
	private static BreedWindowScript breeding(GameWorld world, out GameManager.DinoInfoMap left, out GameManager.DinoInfoMap right)
	{
		map();
		List<CDinoInfo> kinds = kindTwo();
		left = fromStorage(world, kinds[0].id);
		right = fromStorage(world, kinds[1].id);
		foreach (GameManager.DinoInfoMap d in new[] { left, right })
		{
			d.birthTime -= 100000;
			d.maturationTime -= 100000;
			d.level = Constants.DINO_LEVEL_TAMED;
		}
		setLevel(Math.Max(kinds[1].marking.unlock_level, Constants.MIN_BREED_POTION_LEVEL));
		BreedWindowScript breed = window<BreedWindowScript>("BreedWindow");
		breed.itemObj = add<BreedWindowItemScript>().gameObject;
		BreedResultScript result = add<BreedResultScript>();
		// A result shows up to two info icons: achievement and mission.
		result.infoIcons = new[] { GameWorld.Add<tk2dSprite>(), GameWorld.Add<tk2dSprite>() };
		breed.resultObj = result.gameObject;
		send("SelectDinoById", left.id, 1);
		GameWorld.Add<ControlDino>().ButtonCallback("Breed");
		GameWorld.Frames(3);
		Assert.True(breed.GetComponent<Window>().IsOpen);
		breed.BreedItemCallback(right.id);
		GameWorld.Frames(3);
		return breed;
	}

	// Job 7: two creatures bred in the breeding window; the server draws the offspring.
	[Fact]
	public void Job7_BreedingLaysAnOffspringEggInTheNursery()
	{
		using (var world = new GameWorld())
		{
			GameManager.DinoInfoMap left, right;
			BreedWindowScript breed = breeding(world, out left, out right);
			int energy = GameManager.Instance.Energy, dinos = GameManager.Instance.GetMapDinos().Count;
			breed.BreedButtonCallback("Normal");
			GameWorld.RunUntil(() => GameManager.Instance.GetMapDinos().Count == dinos + 1);
			GameManager.DinoInfoMap egg = GameManager.Instance.GetMapDinos().Last();
			Assert.Equal(energy - Constants.BREED_ENERGY, GameManager.Instance.Energy);
			Assert.Equal(Map.ISLAND_NURSERY, GameManager.Instance.GetIslandIdByMapDino(egg.id));
			// One of the offspring the window showed.
			List<int> shown = (List<int>)typeof(BreedWindowScript).GetMethod("getPossibleOffsprings", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(breed, new object[] { left.dinoId, right.dinoId, false });
			Assert.Contains(egg.dinoId, shown);
			Assert.Equal(egg.dinoId, (int)find(world, "dinos", egg.id)["dinoId"]);
			GameWorld.RunUntil(() => egg.agent != null);

			// Job 6: the egg hatches when its time comes; the hatchling takes the egg's place.
			Agent inEgg = egg.agent;
			Assert.True(egg.IsEgg());
			int eggTime = egg.HatchTimestamp() - egg.birthTime + 1;
			egg.birthTime -= eggTime;
			egg.maturationTime -= eggTime;
			GameWorld.RunUntil(() => egg.agent != inEgg && egg.agent != null);
			Assert.False(egg.IsEgg());
		}
	}

	// Job 7: a breeding potion chooses the offspring; the server lays the one chosen.
	[Fact]
	public void Job7_PotionChoosesTheOffspring()
	{
		using (var world = new GameWorld())
		{
			GameManager.DinoInfoMap left, right;
			BreedWindowScript breed = breeding(world, out left, out right);
			BreedPotionWindow potion = window<BreedPotionWindow>("BreedPotion");
			BreedPotionItemScript template = add<BreedPotionItemScript>();
			template.infoIcons = new[] { GameWorld.Add<tk2dSprite>(), GameWorld.Add<tk2dSprite>() };
			potion.itemObj = template.gameObject;
			breed.BreedButtonCallback("Potion");
			GameWorld.Frames(3);
			Assert.True(potion.GetComponent<Window>().IsOpen);

			BreedPotionItemScript item = UnityEngine.Object.FindObjectsOfType<BreedPotionItemScript>().Last(x => x != template);
			int chosen = field<int>(item, "_id");
			GameManager.Instance.Gems = 1000;
			int dinos = GameManager.Instance.GetMapDinos().Count;
			item.SendMessage("ButtonCallback", string.Empty);
			GameWorld.RunUntil(() => GameManager.Instance.GetMapDinos().Count == dinos + 1);
			GameManager.DinoInfoMap egg = GameManager.Instance.GetMapDinos().Last();
			Assert.Equal(chosen, egg.dinoId);
			Assert.Equal(chosen, (int)find(world, "dinos", egg.id)["dinoId"]);
			Assert.True(GameManager.Instance.Gems < 1000);
		}
	}

	// Job 7: breeding is refused while the nursery is full; the window does not open.
	[Fact]
	public void Job7_FullNurseryRefusesBreeding()
	{
		using (var world = new GameWorld())
		{
			map();
			Windows windows = Windows.Listen();
			GameManager.DinoInfoMap dino = fromStorage(world, kindTwo()[0].id);
			setLevel(kindTwo()[0].marking.unlock_level);
			foreach (int nest in GameManager.Instance.GetUnlockedNestsByIslandId(Map.ISLAND_NURSERY))
			{
				GameManager.Instance.AddMapDino(dino.dinoId, nest, false);
			}
			send("SelectDinoById", dino.id, 1);
			GameWorld.Add<ControlDino>().ButtonCallback("Breed");
			GameWorld.Frames(3);
			Assert.NotNull(windows.Last("DialogWindow"));
			Assert.Null(windows.Last("BreedWindow"));
		}
	}

	// Job 7: the nests offer shows a nest with a creature of each kind, and opens the market on the
	// nest.
	[Fact]
	public void Job7_BuyNestsOpensTheMarketOnTheNest()
	{
		using (var world = new GameWorld())
		{
			map();
			Windows windows = Windows.Listen();
			BuyNestsScript offer = window<BuyNestsScript>("BuyNests");
			// The popup's three pictures: a nest with a creature of each kind.
			offer.imageAreas = new Rect[3];
			EventManager.instance.QueueEvent(new WindowEvent("Open", "BuyNests"));
			GameWorld.Frames(3);
			Assert.True(offer.GetComponent<Window>().IsOpen);
			Assert.Equal(3, field<List<GameObject>>(offer, "nestObjs").Count);
			offer.SendMessage("ButtonCallback", string.Empty);
			GameWorld.Frames(3);
			Assert.Equal(Buildings.BUILDING_NEST_21, windows.Last("Market").rewardParam);
			Assert.False(offer.GetComponent<Window>().IsOpen);
		}
	}
}
