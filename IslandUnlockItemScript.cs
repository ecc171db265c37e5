/*
 * Shows one island's expansion card and carries out the purchase its buttons select. Init reads
 * the island's static table and the player's saved island state, then shows one of three layouts.
 * The island is either fully unlocked, blocked by level with a gem unlock, or ready to expand. In
 * the ready layout on non-mobile, four staff slots must be filled before coins can be spent.
 * ButtonCallback rereads that state, charges the player, and either marks a slot as helper-filled
 * or calls unlockIsland. unlockIsland advances the state, queues map and value events and sends
 * the action to the server.
 */
using UnityEngine;
using System;

public class IslandUnlockItemScript : MonoBehaviour
{
	public GameObject friendsCont;
	public GameObject requiresLevelCont;
	public tk2dTextMesh titleText;
	public tk2dTextMesh nextUnlockText;
	public GUIButton unlockButton;
	public IslandUnlockFriendScript[] friends;
	public GUIIndentedText staffInfo;
	public tk2dTextMesh requiredLevelText;
	public GUIButton levelUnlockButton;
	public GameObject callbackObject;
	public Vector3 arrowPosition;
	
	private int _islandId;
	private bool askFriends;

	public void Init(int islandId){
		_islandId = islandId;
		CIsland island = GameUtils.GetIslandById(islandId);
		GameManager.IslandInfo info = GameManager.Instance.GetIsland(islandId);
		int unlock = info.unlock;
		int maxUnlocks = island.unlocks.Count;
		// The higher of the island's virtual level and the player's level decides the lock. For
		// example, a virtual level of 12 lets a level 8 player reach an expansion that needs level
		// 10.
		int level = Mathf.Max(info.virtualLevel, GameManager.Instance.Level);
		
		titleText.Text = T._(island.name);
		// When unlock reaches the number of unlock entries, nothing is left to buy. All purchase
		// controls are destroyed and Init stops.
		if (unlock >= maxUnlocks) {		
			nextUnlockText.Text = T._("Completely Unlocked");
			Destroy(unlockButton.gameObject);
			if (friendsCont != null)
				Destroy(friendsCont);
			
			Destroy(requiresLevelCont);
			return;
		}
		
		// Reads unlocks[unlock + 1], the next expansion: the unlocks are keyed from 1, so this stays
		// inside the table.
		CIsland0unlocks thisUnlock = island.unlocks[unlock + 1];
		nextUnlockText.Text = Sprintf.s(T._("Expansion %d of %d"), thisUnlock.id, maxUnlocks);
		
		askFriends = false;
		if (thisUnlock.level > level) {
			if (friendsCont != null)
				Destroy(friendsCont);
			
			requiredLevelText.Text = Sprintf.s(T._("Requires level ^%d%d"), Constants.TEXT_COLOR_HEADER, thisUnlock.level);
			levelUnlockButton.Text = Sprintf.s(T._("Unlock now %s%d"), Constants.SIGN_GEMS, Constants.ISLAND_UNLOCK_LEVEL_GEMS);
			Destroy(unlockButton.gameObject);
		} else {
			if (!GUIManager.Instance.isMobile) {
				Destroy(requiresLevelCont);
				
				// The fourth argument is the slot number 1 to 4, which the slot reports back in
				// its Friend%dFill message.
				friends[0].Init(T._("Surveyor"), info.friend1, Constants.ISLAND_FRIEND_FILL_GEMS, 1, gameObject);
				friends[1].Init(T._("Engineer"), info.friend2, Constants.ISLAND_FRIEND_FILL_GEMS, 2, gameObject);
				friends[2].Init(T._("Explorer"), info.friend3, Constants.ISLAND_FRIEND_FILL_GEMS, 3, gameObject);
				friends[3].Init(T._("Cook"), info.friend4, Constants.ISLAND_FRIEND_FILL_GEMS, 4, gameObject);
				
				staffInfo.Text = T._("You're gonna need some help expanding.\nHire your friends to get it done!");
				
				// True while any slot is empty. On mobile it stays false, so the button goes
				// straight to the coin expansion.
				askFriends = info.friend1 == Constants.FRIEND_NONE ||
								info.friend2 == Constants.FRIEND_NONE ||
								info.friend3 == Constants.FRIEND_NONE ||
								info.friend4 == Constants.FRIEND_NONE;
			} else {
				Destroy(requiresLevelCont);
			}
			
			if (askFriends)
				unlockButton.Text = T._("Ask friends for help!");
			else
			{
				unlockButton.Text = Sprintf.s(T._("Expand %s%s"), Constants.SIGN_COINS, Utils.FormatNumber(thisUnlock.cost));
				// The coin expansion stays grayed until the expanding-the-island quest is active
				// or done.
				if (!GameManager.Instance.GetQuestManager().IsQuestActiveOrDone(Quests.QUEST_EXPANDING_THE_ISLAND_19))
					unlockButton.Grayed = true;
			}
		}
	}

	private void ButtonCallback(string param){
		CIsland island = GameUtils.GetIslandById(_islandId);
		GameManager.IslandInfo info = GameManager.Instance.GetIsland(_islandId);
		// State is read again rather than cached, so the click uses the current unlock index.
		CIsland0unlocks thisUnlock = island.unlocks[info.unlock + 1];
		
		if (param.Equals("UnlockLevel")){
			if (GameManager.Instance.Buy(Constants.ISLAND_UNLOCK_LEVEL_GEMS, Constants.CURRENCY_GEMS)){
				unlockIsland(true);
				AnalyticsManager.Instance.EventGemsSpend(Constants.ISLAND_UNLOCK_LEVEL_GEMS, "island_unlock", GameManager.Instance.Level);
				AnalyticsManager.Instance.EventBuyForGems("IslandUnlock", Constants.ISLAND_UNLOCK_LEVEL_GEMS, 0, Sprintf.s("island_%d_expansion_%d", _islandId, info.unlock+1), GameManager.Instance.Level);
			}
		} else if (param.Equals("Expand")){
			if (askFriends) {
				askFriendsDialog();
			} else {
				if (GameManager.Instance.Buy(thisUnlock.cost, Constants.CURRENCY_COINS)){
					unlockIsland(false);
					AnalyticsManager.Instance.EventCoinsSpend(thisUnlock.cost, "island_unlock", GameManager.Instance.Level);
				}
			}
		} else if (param.Equals("Friend1Fill") || param.Equals("Friend2Fill") || param.Equals("Friend3Fill") || param.Equals("Friend4Fill")){
			// Character 6 of "Friend3Fill" is the slot digit 3.
			int friend = Utils.parseInt(param.Substring(6,1));
			if (GameManager.Instance.Buy(Constants.ISLAND_FRIEND_FILL_GEMS, Constants.CURRENCY_GEMS)){
				AnalyticsManager.Instance.EventGemsSpend(Constants.ISLAND_FRIEND_FILL_GEMS, "island_fill_friend", GameManager.Instance.Level);
				AnalyticsManager.Instance.EventBuyForGems("IslandFillFriend", Constants.ISLAND_FRIEND_FILL_GEMS, 0, Sprintf.s("island_%d_expansion_%d", _islandId, info.unlock+1), GameManager.Instance.Level);
				if (friend == 1) {
					// FRIEND_HELPER marks a slot paid for with gems rather than held by a friend.
					info.friend1 = Constants.FRIEND_HELPER;
				} else if (friend == 2) {
					info.friend2 = Constants.FRIEND_HELPER;
				} else if (friend == 3) {
					info.friend3 = Constants.FRIEND_HELPER;
				} else if (friend == 4){
					info.friend4 = Constants.FRIEND_HELPER;
				}
				ActionData action = new ActionData();
				action.action = Constants.ACTION_ISLAND_FILL_POSITION;
				action.intParam1 = _islandId;
				action.intParam2 = friend;
				ConnectionManager.Instance.QueueAction(action);
				
				WindowEvent evt = new WindowEvent("Open", "Market");
				evt.message = "Expand";
				EventManager.instance.QueueEvent(evt);
			}
		} else if (param.Equals("AskFriends")) {
			askFriendsDialog();
		}
	}
	
	private void unlockIsland(bool isGems){
		GameManager.IslandInfo island = GameManager.Instance.GetIsland(_islandId);
		// The unlock index is raised and all four slots are emptied before any event is queued, so
		// the next expansion starts with no staff.
		island.unlock += 1;
		island.friend1 = island.friend2 = island.friend3 = island.friend4 = Constants.FRIEND_NONE;
		EventManager.instance.QueueEvent(new ValueUpdateEvent("IslandUnlock", _islandId));
		EventManager.instance.QueueEvent(new MapEvent("IslandUnlock", _islandId));
		EventManager.instance.QueueEvent(new ValueUpdateEvent("Dinos"));
		
		MapEvent evt = new MapEvent("SelectCoords");
		// Built from the already raised unlock index and multiplied by UNIT_SIZE.
		evt.coords = GameUtils.GetIslandUnlockMid (island.id, island.unlock) * Constants.UNIT_SIZE;
		EventManager.instance.QueueEvent(evt);
		
		ActionData action = new ActionData();
		action.action = Constants.ACTION_ISLAND_EXPAND;
		action.intParam1 = _islandId;
		// Tells the server whether gems (1) or coins (0) paid for the expansion.
		action.intParam2 = isGems ? 1 : 0;
		ConnectionManager.Instance.QueueAction(action);
		
		QuestManager.Progress(QuestEventTypes.IslandExpanded);
		
		EventManager.instance.QueueEvent(new WindowEvent("Close", "Market"));
	}

	private void askFriendsDialog(){
		WindowEvent we = new WindowEvent("Open", "SendGift");
		we.list.Add(Gifts.REQUEST_EXPAND_CREW);
		we.list.Add(_islandId);
		we.filterFriends = true;
		EventManager.instance.QueueEvent(we);
		QuestManager.Progress(QuestEventTypes.MarketExpandFriendsAsked);
	}
}
