using System.Collections.Generic;
using UnityEngine;
using Xunit;

/// <summary>
/// Events and tweens through the game's own windows and quests, on the engine stand-in.
/// </summary>
[Collection("Engine")]
public class EventsTests
{
	private const float DT = 0.1f;

	public EventsTests()
	{
		EngineLoop.Reset();
		GUIWindowScript.ClearAll();
	}

	private static FlashWindowScript newWindow(string name)
	{
		GameObject go = new GameObject(name);
		FlashWindowScript window = go.AddComponent<FlashWindowScript>();
		window.windowName = name;
		EngineLoop.RunFrame(DT); // Start registers the window for WindowEvent
		return window;
	}

	[Fact]
	public void QueuedOpenEventOpensTheWindowInTheNextFrame()
	{
		FlashWindowScript window = newWindow("EventsTestWindow");
		FlashWindowScript other = newWindow("EventsTestOther");

		EventManager.instance.QueueEvent(new WindowEvent("Open", "EventsTestWindow"));
		Assert.False(window.IsOpen);

		EngineLoop.RunFrame(DT);
		Assert.True(window.IsOpen);
		Assert.True(window.gameObject.activeSelf);
		Assert.False(other.IsOpen);
		Assert.Equal(1, GUIWindowScript.NUM_OPEN_WINDOWS);
	}

	[Fact]
	public void QuestProgressesWhenTheEventItListensForIsSent()
	{
		QuestManager quests = new QuestManager(new Dictionary<int, bool>(), new List<GameManager.QuestProgressInfo>(),
			new List<int>(), new Dictionary<int, GameManager.QuestRewardInfo>());
		Assert.False(quests.IsQuestDone(Quests.QUEST_FEED_DINOS_1));

		// Placing some other building feeds no dinos.
		QuestManager.Progress(QuestEventTypes.MapBoughtBuilding, Buildings.BUILDING_NEST_21);
		Assert.Equal(0, quests.GetQuestInfo(Quests.QUEST_FEED_DINOS_1).progress);

		QuestManager.Progress(QuestEventTypes.MapBoughtBuilding, Buildings.BUILDING_DINO_FOOD_42);
		Assert.True(quests.IsQuestDone(Quests.QUEST_FEED_DINOS_1));
	}

	[Fact]
	public void TweenMovesTheWindowAndCallsItsCompletion()
	{
		FlashWindowScript window = newWindow("EventsTestTween");
		EventManager.instance.TriggerEvent(new WindowEvent("Open", "EventsTestTween"));
		for (int i = 0; i < 6; i++) EngineLoop.RunFrame(DT);
		Assert.Equal(0f, window.transform.localPosition.x);

		EventManager.instance.TriggerEvent(new WindowEvent("Close", "EventsTestTween"));
		EngineLoop.RunFrame(DT);
		float x = window.transform.localPosition.x;
		Assert.True(x > 0f, "moving right: " + x);
		Assert.True(window.gameObject.activeSelf);

		// The window leaves 700 units beyond the right half of the screen, 0.5 s after the close.
		for (int i = 0; i < 5; i++) EngineLoop.RunFrame(DT);
		float end = window.transform.localPosition.x;
		Assert.True(end > 700f && end > x, "off screen: " + end);
		// closeComplete, the tween's completion, puts the window away
		Assert.False(window.gameObject.activeSelf);
		EngineLoop.RunFrame(DT);
		Assert.Equal(end, window.transform.localPosition.x);
	}
}
