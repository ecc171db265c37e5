/*
 * Runs the level-up window. Each open first returns any leftover preview dino to ObjectPool. init
 * then poses a pooled dino, lists the level's rewards and fills the scroller with NewLevelItem
 * rows for islands, markings and buildings unlocked at this level. It also plays the celebration
 * and may schedule a later happiness reminder. Closing clears the scroller, returns the dino, and
 * may open the gem deal popup.
 */
using System;
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using UnityEngine;

public class NewLevelScript : MonoBehaviour {
	public tk2dTextMesh headerText;
	public tk2dTextMesh titleText;
	public tk2dTextMesh availableText;
	public GUIScroller scrollBar;
	public GUICenteredContent rewardCont;
	public GUIButton shareButton;
	public GameObject itemObj;
	public GameObject rewardItemObj;
	public Rect imageAreaLeft;
	
	private GameObject leftDino;
	
	/// <summary>
	/// True while a happiness reminder is scheduled, so reopening the window does not schedule a
	/// second one; showDialog clears it.
	/// </summary>
	private bool isProcessingDialog = false;

	private void Start() {
		if (headerText != null) headerText.Text = T._("Level Up!");
	}

	private void OnWindowOpen() {
		if (leftDino != null) {
			ObjectPool.Instance.Reclaim(leftDino);
			leftDino = null;
		}
		init();
	}

	private void OnWindowClose() {
		scrollBar.ResetItems();
		ObjectPool.Instance.Reclaim(leftDino);
		leftDino = null;

		// The popup needs all three: the player is at SHOW_INITIAL_DEAL_POPUP_AT_LEVEL, the Unix
		// time is still before InitialDealGems, and a gem deal is active.
		if (GameManager.Instance.Level == Constants.SHOW_INITIAL_DEAL_POPUP_AT_LEVEL && Utils.GetUnixTimestamp() < GameManager.Instance.InitialDealGems && GameManager.Instance.GetActiveDealGems() != null) {
			EventManager.instance.QueueEvent(new WindowEvent("Open", "DealPopupWindow", DealPopupWindowScript.TYPE_GEM_DEAL));
		}
	}

	
	/// <summary>
	/// Posts a level-up feed story with a coin reward, then closes this window through its
	/// CloseWindow message.
	/// </summary>
	private void ButtonCallback(string param) {
		CLevel level = GameUtils.GetLevel(GameManager.Instance.Level);
		string header = T._("Level up!");
		string message = Sprintf.s(T._("%s reached Level %d in Happy Dinos!"), GameManager.Instance.FirstName, level.id);
		string call = T._("Click to celebrate and get some FREE coins!");
		string caption = T._("Get free coins");
		SocialManager.Instance.FeedShare(string.Empty, Gifts.FEED_MEDIA_LEVEL, GameManager.Instance.Level, "NewLevel",
			header, message, call, caption, Constants.STORY_TYPE_ANYONE, Achievements.REWARD_COINS, Constants.STORY_REWARD_COINS, 0, 0, 0);
		SendMessage("CloseWindow");
	}

	private void init() {
		leftDino = ObjectPool.Instance.GetObject("arnie");
		leftDino.transform.parent = gameObject.transform;
		Utils.ScaleAndPositionDino(leftDino, imageAreaLeft);
		Utils.PlayDinoAnimationRandomTime(leftDino, "Play1");
		// Multiplies onto the rotation set while positioning, turning the dino 75 degrees about Y.
		leftDino.transform.localRotation *= Quaternion.Euler(0f, -75f, 0f);
		CLevel level = GameUtils.GetLevel(GameManager.Instance.Level);
		scrollBar.ResetItems();
		rewardCont.ResetItems();
		titleText.Text = Sprintf.s(T._("Congratulations on reaching level %d!"), level.id);
		availableText.Text = T._("Now Available:");
		shareButton.Text = GUIManager.Instance.isMobile ? T._("Share!") : T._("Share Coins!");
		// A reward that is not REWARD_NONE is shown and granted, but a dino reward only if its id
		// is in the dino table. The coin and energy rows below get no grant call here.
		if (level.reward_type != Achievements.REWARD_NONE && ((level.reward_type == Achievements.REWARD_DINO && Dinos.getDINOS().ContainsKey(level.reward_value)) || (level.reward_type != Achievements.REWARD_DINO))) {
			GameObject obj = Instantiate(rewardItemObj) as GameObject;
			RewardItemScript rewardScript = obj.GetComponent<RewardItemScript>();
			rewardScript.Init(level.reward_type, level.reward_value, true);
			rewardCont.AddItem(obj);
			GameManager.Instance.AddReward(level.reward_type, level.reward_value, "NewLevel");
		}
		GameObject obj2 =  Instantiate(rewardItemObj) as GameObject;
		RewardItemScript rewardScript2 = obj2.GetComponent<RewardItemScript>();
		rewardScript2.Init(Achievements.REWARD_COINS, level.coins, true);
		rewardCont.AddItem(obj2);
		GameObject obj3 = Instantiate(rewardItemObj) as GameObject;
		RewardItemScript rewardScript3 = obj3.GetComponent<RewardItemScript>();
		rewardScript3.Init(Achievements.REWARD_ENERGY, GameUtils.GetLevelEnergy(GameManager.Instance.Level), true);
		rewardCont.AddItem(obj3);
		List<GameObject> items = new List<GameObject>();
			foreach (CIsland i in Map.getISLANDSList()) {
				// Each unlock of an island at this level adds its own row. Type -1 makes
				// NewLevelItem.Init treat the id as an island.
				foreach (CIsland0unlocks j in new List<CIsland0unlocks>(i.unlocks.Values)) {
					if (j.level == level.id) {
						GameObject obj5 = Instantiate(itemObj) as GameObject;
						NewLevelItem script = obj5.GetComponent<NewLevelItem>();
						script.Init(-1, i.id, string.Empty);
						items.Add(obj5);
					}
				}
			}
			// Each marking unlocked now gets one row showing a random breedable common dino with
			// that marking, on the kind's default skin color and one of its default marking
			// colors. Lookup keys join marking, skin and marking color ids with x. If no dino
			// qualifies, the default marking color dino is used, which may give a row without a
			// deal.
			foreach (CMarking k in Dinos.getMARKINGSList()) {
				if (k.unlock_level == level.id) {
					CKind kind = Dinos.getKINDS()[k.kind_id];
					List<int> marking_colors = new List<int>();
					foreach (int j2 in kind.default_marking_colors) {
						CDinoInfo di = GameUtils.GetDinoById(Dinos.getDINO_LOOKUP()[string.Format("{0}x{1}x{2}", k.id, kind.default_skin_color, j2)].val);
						if (!di.cannot_be_bred && di.rarity.id == Dinos.RARITY_COMMON) {
							marking_colors.Add(di.id);
						}
					}
					if (marking_colors.Count == 0) {
						marking_colors.Add(Dinos.getDINO_LOOKUP()[string.Format("{0}x{1}x{2}", k.id, kind.default_skin_color, kind.default_marking_color)].val);
					}
					CDinoInfo dino = GameUtils.GetDinoById(Utils.GetRandomItemInt(marking_colors));
					GameObject obj5 = Instantiate(itemObj) as GameObject;
					NewLevelItem script = obj5.GetComponent<NewLevelItem>();
					script.Init(Constants.OBJECT_DINO, dino.id, Sprintf.s(T._("[MARKING] [KIND_PLURAL]"), T._(dino.marking.name), T._(dino.kind.name_plural)));
					items.Add(obj5);
				}
			}
			List<int> buildings = new List<int>();
			foreach (CBuilding k2 in Buildings.getBUILDINGSList()) {
				if (k2.level == level.id && k2.can_be_bought) {
					buildings.Add(k2.id);
				}
			}
			// Gem-priced buildings come first; List.Sort is not stable, so the order inside each
			// group can change.
			buildings.Sort((int x, int y) =>
				{
					bool xGem = GameUtils.GetBuildingById(x).currency == Constants.CURRENCY_GEMS;
					bool yGem = GameUtils.GetBuildingById(y).currency == Constants.CURRENCY_GEMS;
					if (xGem && !yGem) return -1;
					if (!xGem && yGem) return 1;
					return 0;
				}
			);
			foreach (int k2 in buildings) {
				CBuilding building = GameUtils.GetBuildingById(k2);
				GameObject obj5 = Instantiate(itemObj) as GameObject;
				NewLevelItem script = obj5.GetComponent<NewLevelItem>();
				script.Init(Constants.OBJECT_BUILDING, building.id, T._(building.name));
				items.Add(obj5);
			}
		scrollBar.AddItems(items);
		scrollBar.ClearSavedPosition();
		scrollBar.RecallPosition();
		// The Now Available label shows only when at least one row was added.
		availableText.Enabled = scrollBar.Items.Count > 0;
		
		AudioManager.Instance.PlaySound("gui_new_level");
		EventManager.instance.QueueEvent(new WindowEvent("Open", "Celebration"));
		
		// increase happiness dialog ?
		if(GameManager.Instance.Level >= Constants.SHOW_INCREASE_HAPPINESS_LEVEL_FROM
		&& !isProcessingDialog
		&& GameManager.Instance.Happiness < GameUtils.GetLevel(GameManager.Instance.Level).happiness){
			// A reminder is scheduled only from SHOW_INCREASE_HAPPINESS_LEVEL_FROM on, while
			// happiness is under the level's target and none is pending. Integer Random.Range
			// leaves out its maximum, so the delay is 60 to 119.
			isProcessingDialog = true;
			ThreadsafeTimer.Instance.Later(UnityEngine.Random.Range(60, 120), showDialog, 0);
		}

		AnalyticsManager.Instance.EventLevelUp(GameManager.Instance.Level, GameManager.Instance.Coins);
	}
	
	/// <summary>
	/// While any window is open or a minigame runs, it reschedules itself after 10 to 19 and keeps
	/// the pending flag set. Happiness is checked again, since it may have risen meanwhile.
	/// </summary>
	private void showDialog(object oparam) {
		if(GUIWindowScript.NUM_OPEN_WINDOWS > 0
		|| MinigameManager.MINIGAME_RUNNING){
			ThreadsafeTimer.Instance.Later(UnityEngine.Random.Range(10, 20), showDialog, 0);
			return;
		}

		isProcessingDialog = false;

		if(GameManager.Instance.Happiness < GameUtils.GetLevel(GameManager.Instance.Level).happiness){
			string text = T._("Your dinos are getting a bit unhappy. Buy some Nature or Decoration buildings to cheer them up!");
			Utils.OKDialog(string.Empty, text, T._("OK"), null);
		}
	}
}
