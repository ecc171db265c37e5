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
	}

	/// <summary>The map scene's parts: the map camera over the ground, and the map script.</summary>
	private static MapScript map()
	{
		GameObject cam = new GameObject("MapCamera");
		GUIManager.Instance.mapCamera = cam.AddComponent<Camera>();
		cam.AddComponent<CameraControlScript>();
		GameObject ground = new GameObject("Ground");
		ground.layer = Constants.LAYER_GROUND;
		ground.AddComponent<BoxCollider>().size = new Vector3(100000, 0.01f, 100000);
		// The nest sign's prefab carries its script and text.
		((GameObject)Resources.Load("sign_nest")).AddComponent<NestSignScript>().signText = GameWorld.Add<GUIIndentedText>();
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

	// Job 5: buy and place, rotate, move, sell.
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
			send("SelectedBuildingRotateControl");
			GameWorld.RunUntil(() => (int)find(world, "buildings", id)["rotation"] != rotation);

			send("SelectedBuildingMove");
			int x0 = info.x;
			info.obj.SetPosition(info.x + 2, info.y + 1);
			GameWorld.Frames(2);
			send("SelectedBuildingConfirm");
			int x = info.x;
			Assert.Equal(x0 + 2, x);
			GameWorld.RunUntil(() => (int)find(world, "buildings", id)["x"] == x && (int)find(world, "buildings", id)["y"] == info.y);

			coins = GameManager.Instance.Coins;
			send("SelectBuildingById", id);
			send("SelectedBuildingSell");
			GameWorld.RunUntil(() => find(world, "buildings", id) == null);
			Assert.True(GameManager.Instance.Coins > coins);
			Assert.Null(GameManager.Instance.GetBuildingById(id));
		}
	}
}
