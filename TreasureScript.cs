/*
 * Handles a treasure chest on a friend's map. Collecting it spends one of the friend's energy,
 * plays its animation and, after a one-second countdown, grants a reward. Collect starts the
 * timer, Update counts it down, and setAnimationComplete grants the reward. It also queues a
 * collect action whose response callback, addTreasureInfo, appends a new entry to the stored
 * friend treasures for later chests.
 */
using UnityEngine;
using System;

public class TreasureScript : MonoBehaviour
{
	public Animation anim;
	public bool collected = false;
	
	private bool animationIsActive = false;
	private float animationTimeLeft;
	private int currentEnergy = 1;
	
	private float ANIMATION_TIME = 1f;
	
	public void Collect() {
		// Guards against collecting twice or from a friend with no energy left; either case leaves
		// the chest untouched.
		if (collected) return;
		GameManager.FriendInfo friendInfo = GameManager.Instance.GetFriendById(GameManager.Friend.UserId);
		if (friendInfo.energy <= 0) return;
		
		collected = true;
		
		anim.Play(PlayMode.StopAll);
		friendInfo.energy--;
		// Captures the energy after the decrement, so a chest that spends the last point leaves 0
		// here and later fires FriendEnergyChanged.
		currentEnergy = friendInfo.energy;
		EventManager.instance.QueueEvent(new ValueUpdateEvent("FriendEnergy"));
		
		//animate and set complete
		animationIsActive = true;
		animationTimeLeft = ANIMATION_TIME;
	}
	
	void Update() {
		if (animationIsActive) {
			animationTimeLeft -= Time.deltaTime;
			// The check is strictly below zero, so completion lands on the first frame after the
			// full second has passed.
			if (animationTimeLeft < 0f) {
				animationIsActive = false;
				setAnimationComplete();
			}
		}
	}
	
	void setAnimationComplete() {
		// The reward comes from the first stored friend treasure, not from this chest. If there is
		// none, the collect action still goes, so the list is refilled, but nothing else follows:
		// no reward, no quest progress, no arrow refresh.
		GameManager.FriendTreasureInfo ftInfo = GameManager.Instance.GetFirstFriendTreasure();
		
		ActionData actionData = new ActionData();
		actionData.action = Constants.ACTION_FRIEND_COLLECT;
		actionData.intParam1 = GameManager.Friend.UserId;
		ConnectionManager.Instance.QueueAction(actionData, addTreasureInfo);
		if (ftInfo == null) return;
		
		Vector2 screenCoords = Utils.WorldToScreenCoords(transform.position);
		
		int rewardType = ftInfo.type;
		int rewardParam = ftInfo.param;
		// Coins and gems get floating text at the chest's screen position, while buildings and
		// dinos get a dialog instead.
		if (rewardType == Achievements.REWARD_COINS || rewardType == Achievements.REWARD_GEMS) {
			StatChangedEvent evt = new StatChangedEvent();
			evt.text = Sprintf.s("+%s%s", rewardType == Achievements.REWARD_COINS ? Constants.SIGN_COINS : Constants.SIGN_GEMS, Utils.FormatNumber(rewardParam));
			evt.anchor = TextAnchor.MiddleCenter;
			evt.towardsBottom = false;
			evt.isFast = false;
			evt.position = screenCoords;
			EventManager.instance.TriggerEvent(evt);
		}
		if (rewardType == Achievements.REWARD_COINS) {
			GameManager.Instance.Coins += rewardParam;
			GameManager.Instance.Stats.AddCoinsEarned(rewardParam);
			// Coin rewards also count toward the friend's achievement points.
			GameManager.Friend.AchievementPoints += rewardParam;
			AnalyticsManager.Instance.EventCoinsEarn(rewardParam, "treasure", GameManager.Instance.Level);
		}
		else if (rewardType == Achievements.REWARD_GEMS) {
			GameManager.Instance.Gems += rewardParam;
			AnalyticsManager.Instance.EventGemsEarn(rewardParam, "treasure", GameManager.Instance.Level);
		}
		else if (rewardType == Achievements.REWARD_BUILDING) {
			string body = Sprintf.s(T._("Congratulations, you've found a %s in the treasure chest! It's been placed into your Storage."), T._(GameUtils.GetBuildingById(rewardParam).name));
			
			Utils.OKDialogBuilding(T._("Treasure Chest Opens"), body, T._("OK"), rewardParam);
			
			GameManager.Instance.AddToStorage(Constants.OBJECT_BUILDING, rewardParam, true);
		}
		else if (rewardType == Achievements.REWARD_DINO) {
			string body = Sprintf.s(T._("Congratulations, you've found a \"%s\" in the treasure chest! It's been placed into your Storage."), GameUtils.GetDinoById(rewardParam).GetName());
			
			Utils.OKDialogDino(T._("Treasure Chest Opens"), body, T._("OK"), rewardParam);
			
			GameManager.Instance.AddToStorage(Constants.OBJECT_DINO, rewardParam, true);
		}
		
		//fire quest event
		QuestManager.Progress(QuestEventTypes.FriendTresureFound);
		
		//to refresh arrows
		if (currentEnergy <= 0) {
			EventManager.instance.TriggerEvent(new MapEvent("FriendEnergyChanged"));
		}
		
		// Arrows are cleared and the treasure arrow recreated after every granted reward, whatever
		// energy is left.
		Utils.ClearArrows();
		EventManager.instance.TriggerEvent(new MapEvent("CreateArrowTreasure"));
	}
	
	/// <summary>
	/// Runs when the collect action's response arrives, turning intParam1 and intParam2 into the
	/// type and param of the next stored treasure.
	/// </summary>
	void addTreasureInfo(ActionResponse response) {
		GameManager.FriendTreasureInfo info = new GameManager.FriendTreasureInfo();
		info.type = response.intParam1;
		info.param = response.intParam2;
		GameManager.Instance.FriendTreasures.Add(info);
	}
}
