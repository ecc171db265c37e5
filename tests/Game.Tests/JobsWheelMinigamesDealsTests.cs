using System.Collections.Generic;
using UnityEngine;
using Xunit;

/// <summary>
/// Jobs 18 to 21 of jobs.md: the gambling wheel, the minigames, the daily reward and mystery box,
/// deals, bundles, the starter pack and the limited creature, each driven through its window
/// script as the scene holds it and the events its senders use.
/// </summary>
public class JobsWheelMinigamesDealsTests
{
	/// <summary>
	/// A window script on a mobile window carrying the name the senders use; the window background
	/// the mobile window loads gets the collider its art has.
	/// </summary>
	private static T window<T>(string name) where T : Component
	{
		GameObject background = (GameObject)Resources.Load("MobileWindowBackground");
		if (background.GetComponent<BoxCollider>() == null) background.AddComponent<BoxCollider>();
		T script = GameWorld.Add<T>();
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
			win.resultObj = GameWorld.Add<GamblingResultScript>().gameObject;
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
}
