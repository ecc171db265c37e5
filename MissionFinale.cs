/*
 * Plays the end-of-mission scene and pays out its reward. Init switches to the mission camera,
 * reads the current mission from GameManager, poses the mission dinos and Arnie in a randomly
 * chosen stage container for the mission type, and schedules particles and the reward dialog on
 * ThreadsafeTimer. rewardWindow grants coins, XP and the reward after six seconds, and its dialog
 * calls shareCallback, which may post a feed story and then always calls Cleanup. Cleanup hands
 * every object in dinos to the ObjectPool and restores the main camera and on-screen UI, so it has
 * to run after Init has filled that list.
 */
using UnityEngine;
using System.Collections.Generic;

public class MissionFinale : MonoBehaviour
{
	public GameObject mainCamera;
	public GameObject missionCamera;
	public GameObject[] exhibitionConts;
	public GameObject[] danceConts;
	public ParticleSystem particleSystem1;
	public ParticleSystem particleSystem2;
	
	/// <summary>
	/// Reward and mission values are copied from the mission in Init because rewardWindow and
	/// shareCallback run on timers and dialog callbacks after Init has returned.
	/// </summary>
	private int rewardType;
	private int rewardParam;
	private int rewardCoins;
	private int rewardXp;
	
	private int missionType;
	private int missionSubType;
	/// <summary>
	/// Objects posed in the scene, mission dinos first and Arnie last, with dinoKinds holding the
	/// kind id at the same index.
	/// </summary>
	private List<GameObject> dinos = new List<GameObject>();
	private List<int> dinoKinds = new List<int>();

	public void Init()
	{
		EventManager.instance.QueueEvent(new CameraEvent("MainCameraDisable"));
		Utils.ObjectActive(missionCamera, true);
		
		for (int i = 0; i < exhibitionConts.Length; i++) {
			Utils.ObjectActive(exhibitionConts[i], false);
		}
		for (int i = 0; i < danceConts.Length; i++) {
			Utils.ObjectActive(danceConts[i], false);
		}
		
		GameManager.MissionInfo info = GameManager.Instance.GetMission();
		rewardType = info.rewardType;
		rewardParam = info.rewardParam;
		rewardCoins = info.rewardCoins;
		rewardXp = info.rewardXp;
		missionType = info.type;
		missionSubType = info.GetSubType();
		
		// Whole hours left before the mission would have expired, rounded up: 5400 seconds left
		// gives 1.5 and reports 2.
		int missionDuration = Mathf.CeilToInt((info.validUntil - Utils.GetUnixTimestamp()) / 3600.0f);
		AnalyticsManager.Instance.EventMissionDone(missionDuration, info.GetNumPremiumDinos(), GameManager.Instance.Level);
		AnalyticsManager.Instance.EventMissionProgress(Constants.NUM_MISSION_DINOS, missionDuration, GameManager.Instance.Level);
		
		// Only the exhibition and dance types pick a stage, each from several interchangeable
		// containers chosen at random.
		GameObject finaleCont = null;
		int s = 0;
		if (info.type == Constants.MISSION_TYPE_EXHIBITION) {
			s = Random.Range(0, exhibitionConts.Length);
			finaleCont = exhibitionConts[s];
		} else if (info.type == Constants.MISSION_TYPE_DANCE) {
			s = Random.Range(0, danceConts.Length);
			finaleCont = danceConts[s];
		}
		Utils.ObjectActive(finaleCont, true);
		
		// Collects children named _dino1 through _dino(NUM_MISSION_DINOS+1), and the last slot is
		// the one Arnie is placed in.
		List<GameObject> dinoConts = new List<GameObject>();
		for (int i = 1; i < Constants.NUM_MISSION_DINOS + 2; i++) {
			dinoConts.Add(Utils.SearchHierarchy(finaleCont.transform, Sprintf.s("_dino%d", i)).gameObject);
		}
		
		dinos = new List<GameObject>();
		dinoKinds = new List<int>();
		for (int i = 0; i < Constants.NUM_MISSION_DINOS; i++) {
			CDinoInfo dino = GameUtils.GetDinoById(info.dinos[i]);
			GameObject newDinoObject = dino.GetObject();
			// Each dino is parented to its slot and zeroed locally so the stage layout alone
			// decides where it stands.
			newDinoObject.transform.parent = dinoConts[i].transform;
			newDinoObject.transform.localPosition = new Vector3(0.0f, 0.0f, 0.0f);
			dinos.Add(newDinoObject);
			dinoKinds.Add(dino.kind.id);
		}
		GameObject arnie = ObjectPool.Instance.GetObject("arnie");
		arnie.transform.parent = dinoConts[Constants.NUM_MISSION_DINOS].transform;
		arnie.transform.localPosition = new Vector3(0.0f, 0.0f, 0.0f);
		dinos.Add(arnie);
		dinoKinds.Add(Dinos.DINO_KIND_TREX);
		
		if (info.type == Constants.MISSION_TYPE_EXHIBITION) {
			bool turn = Random.Range(0, 2) == 0;
			for (int i = 0; i < Constants.NUM_MISSION_DINOS; i++) {
				// Exhibition alternates by index: even slots get Play1 (Play2 for brontos), odd
				// slots get Play5 (Play4 for trices), and a random normalizedTime keeps them out
				// of step.
				turn = i % 2 == 0;
				
				int kind = dinoKinds[i];
				string animName = turn ? "Play1" : "Play5";
				if (kind == Dinos.DINO_KIND_BRONTO) {
					animName = turn ? "Play2" : "Play5";
				} else if (kind == Dinos.DINO_KIND_TRICE) {
					animName = turn ? "Play1" : "Play4";
				}
				Animation anim = Utils.GetDinoAnimation(dinos[i]);
				anim.Play(animName);
				anim[animName].normalizedTime = Random.Range(0.0f, 1.0f); 
			}
			arnie.transform.localRotation = Quaternion.Euler(0.0f, 0.0f, 0.0f);
			Utils.GetDinoAnimation(arnie).Play("SocialSniff");
		} else if (info.type == Constants.MISSION_TYPE_DANCE) {
			// Dance gives every dancer, Arnie included since the loop runs to NUM_MISSION_DINOS+1,
			// the same turn value and starts all at time zero so they move together.
			bool turn = Random.Range(0, 2) == 0;
			for (int i = 0; i < Constants.NUM_MISSION_DINOS + 1; i++) {
				int kind = dinoKinds[i];
				string animName = turn ? "Play2" : "Play3";
				if (kind == Dinos.DINO_KIND_BRONTO) {
					animName = turn ? "Play4" : "Play3";
				} else if (kind == Dinos.DINO_KIND_TRICE) {
					animName = turn ? "Play3" : "Play5";
				}
				Animation anim = Utils.GetDinoAnimation(dinos[i]);
				anim.Play(animName);
				anim[animName].normalizedTime = 0.0f; 
			}
		}
		
		EventManager.instance.TriggerEvent(new OnScreenUIEvent("Hide"));
		
		// The timer argument 1 or 2 tells showParticleSystem which system to play, and the reward
		// dialog opens at 6 seconds, after both.
		ThreadsafeTimer.Instance.Later(0.5f, showParticleSystem, 1);
		ThreadsafeTimer.Instance.Later(2.0f, showParticleSystem, 2);
		ThreadsafeTimer.Instance.Later(6.0f, rewardWindow, 0);
		
		ActionData data = new ActionData();
		data.action = Constants.ACTION_MISSION_COMPLETE;
		// missionCallback receives the server's response, and each id in its intList is sent on as
		// a DinoRelease map event.
		ConnectionManager.Instance.QueueAction(data, missionCallback);
		
		// The next mission is scheduled from now, with the initial wait until the quest is done,
		// and the validity window is zeroed to end this mission.
		info.nextFrom = Utils.GetUnixTimestamp();
		if (!GameManager.Instance.GetQuestManager().IsQuestDone(Quests.QUEST_ARNIES_MISSIONS_26)) {
			info.nextFrom += Constants.MISSION_COMPLETED_WAIT_TIME_INITIAL;
		} else {
			info.nextFrom += Constants.MISSION_COMPLETED_WAIT_TIME;
		}
		info.validFrom = info.validUntil = 0;
		
		AudioManager.Instance.PlaySound("gui_applause");
	}
	
	private void showParticleSystem(System.Object oparam)
	{
		// Any value other than 1 plays the second system.
		if ((int) oparam == 1) {
			particleSystem1.Play();
		} else {
			particleSystem2.Play();
		}
	}
	
	private void missionCallback(ActionResponse response)
	{
		foreach (int id in response.intList) {
			EventManager.instance.TriggerEvent(new MapEvent("DinoRelease", id));
		}
	}
	
	private void rewardWindow(System.Object param)
	{
		string rewardStr = string.Empty;
		if (rewardType == Achievements.REWARD_DINO) {
			rewardStr = Sprintf.s("\"%s\"", GameUtils.GetDinoById(rewardParam).GetName());
		} else if (rewardType == Achievements.REWARD_GEMS) {
			rewardStr = Sprintf.s("%s %s", Constants.SIGN_GEMS, Utils.FormatNumber(rewardParam));
		}
		
		Utils.DialogWindow(
			T._("Mission accomplished!"), 
			Sprintf.s(T._("Arnie has given you a sweet reward for your efforts - %s %s, %s %s, and %s!"), Constants.SIGN_COINS,
				Utils.FormatNumber(rewardCoins), Constants.SIGN_XP, Utils.FormatNumber(rewardXp), rewardStr),
			MobilePrefs.Instance.IsAgeCriteriaMet ? T._("Share Reward!") : T._("OK"), 
			string.Empty, 
			rewardType, 
			rewardParam,
			shareCallback);
			
		// Quest progress and rewards are applied right after the dialog is requested, regardless
		// of which button the player later presses.
		QuestManager.Progress(QuestEventTypes.MissionDone);
			
		GameManager.Instance.AddReward(rewardType, rewardParam, "mission_reward");
		GameManager.Instance.Coins += rewardCoins;
		GameManager.Instance.Stats.AddCoinsEarned(rewardCoins);
		GameManager.Instance.AddXp(rewardXp);
		
		AnalyticsManager.Instance.EventCoinsEarn(rewardCoins, "mission_coins", GameManager.Instance.Level);
	}
	
	private void shareCallback(int result)
	{
		// Only the yes result posts a story, and Cleanup runs below either way.
		if (result == Constants.DIALOG_YES) {
			List<string> storyStr = null;
			List<string> actionStr = null;
			string name = GameManager.Instance.FirstName;

			string rewardStr = string.Empty;
			if (rewardType == Achievements.REWARD_DINO) {
				rewardStr = GameUtils.GetDinoById(rewardParam).GetName();
			} else if (rewardType == Achievements.REWARD_GEMS) {
				rewardStr = Sprintf.s(T._("%s Gems"), Utils.FormatNumber(rewardParam));
			}
			if (missionType == Constants.MISSION_TYPE_EXHIBITION) {
				storyStr = new List<string>() {
					Sprintf.s(T._("%s's dinos have posed for a photo shoot for Dinos Daily! The response was so overwhelming that %s received a special reward: %s!"), name, name, rewardStr),
					Sprintf.s(T._("%s has entertained the Japanese emperor, who was so thrilled that he gave them %s!"), name, rewardStr),
				};
				actionStr = new List<string>() {
					T._("Click to claim a reward!"),
					T._("Click to claim a part of the imperial treasure!"),
				};
			} else if (missionType == Constants.MISSION_TYPE_DANCE) {
				storyStr = new List<string>() {
					Sprintf.s(T._("%s's dinos have performed the famous \"Dino Walk Dance\" at the Open Air Cabaret. The response was so overwhelming that %s received a special reward: %s!"), name, name, rewardStr),
					Sprintf.s(T._("%s's dinos have appeared on the grand finale of \"Dancing with Dinos\", winning a grand prize: %s!"), name, rewardStr),
				};
				actionStr = new List<string>() {
					T._("Click to claim a reward!"),
					T._("Click to claim a reward!"),
				};
			}
			
			// The mission subtype picks a story and its matching action line: subtype 3 with two
			// stories selects index 1.
			int index = missionSubType % storyStr.Count;

			string storyTitle = T._("Mission accomplished!");
			string storyContent = storyStr[index];
			string storyActionLink = actionStr[index];
			string storyActionTitle = T._("Get free coins");
			// The story is posted with the anyone story type and a coin reward of
			// STORY_REWARD_COINS.
			SocialManager.Instance.FeedShare(string.Empty, Gifts.FEED_MEDIA_MISSION, 0, "MissionDone", storyTitle, storyContent, storyActionLink, storyActionTitle, Constants.STORY_TYPE_ANYONE, Achievements.REWARD_COINS, Constants.STORY_REWARD_COINS);
		}
		
		Cleanup();
	}
	
	public void Cleanup()
	{
		// Every posed object, mission dinos and Arnie alike, is handed back to the ObjectPool.
		foreach (GameObject go in dinos) {
			ObjectPool.Instance.Reclaim(go);
		}
		
		// Mirrors Init: the main camera goes back on, the mission camera off, and the on-screen UI
		// is shown again.
		EventManager.instance.QueueEvent(new CameraEvent("MainCameraEnable"));
		Utils.ObjectActive(missionCamera, false);
		EventManager.instance.TriggerEvent(new OnScreenUIEvent("Show"));
	}
}
