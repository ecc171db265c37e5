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
		T script = GameWorld.Add<T>();
		FlashWindowScript w = script.gameObject.AddComponent<FlashWindowScript>();
		w.windowName = name;
		w.animate = false;
		GameWorld.Frames(2);
		return script;
	}

	/// <summary>
	/// A prefab of T as the scene holds it: its parts are its children (so a copy gets its own), and
	/// indented texts sit on text meshes.
	/// </summary>
	private static GameObject prefab<T>() where T : Component
	{
		T script = GameWorld.Add<T>();
		foreach (System.Reflection.FieldInfo f in typeof(T).GetFields())
		{
			object v = f.GetValue(script);
			foreach (object o in v is System.Array ? (System.Array)v : new object[] { v })
			{
				GameObject go = o is Component ? ((Component)o).gameObject : o as GameObject;
				if (go == null) continue;
				go.transform.parent = script.transform;
				if (o is GUIIndentedText && go.GetComponent<tk2dTextMesh>() == null) go.AddComponent<tk2dTextMesh>();
			}
		}
		return script.gameObject;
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
}
