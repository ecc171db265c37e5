/*
 * Builds a selectable list of recipients for a gift or request window and sends the chosen set as
 * one server action plus, where allowed, a social-network request. OnWindowInit merges game
 * friends and social-network friends into GiftFriend entries, drops friends already served today
 * or over the daily limit, and splits them into allFriends and dinoFriends. Tab, search and button
 * callbacks redraw the scroller through updateFriends, and selectedFriends (keyed by GiftFriend.id
 * and capped at MAX_FRIENDS) is the selection they share. Send turns that selection into user ids
 * and social ids and calls sendRequest, which OnWindowCall also uses to send directly without
 * showing a list.
 */
using System;
using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// FB: 3rd level menu
/// </summary>
public class SendGiftScript : MonoBehaviour
{
	public GameObject itemObj;
	public tk2dTextMesh friendsLeft;
	public GUIButton selectAllButton;
	public GUIScroller scrollBar;
	public GUITabBarScript tabBar;
	public RewardItemScript rewardItem;
	public tk2dTextMesh headerText;
	public GUIIndentedText additionalText;

	// buttons
	public GUIButton buttonAllFriends;
	public GUIButton buttonDinoFriends;
	public GUIButton buttonSelectAll;
	public GUIButton buttonFindByName;
	public GUIButton buttonSend;
	
	/// <summary>
	/// allFriends holds every listed entry, or only entries without the game installed when
	/// hideDinoFriends is set; dinoFriends holds the entries with hasInstalled true whatever that
	/// flag says.
	/// </summary>
	private List<GiftFriend> allFriends;
	private List<GiftFriend> dinoFriends;
	/// <summary>
	/// Selection set keyed by GiftFriend.id, not by user id; only the presence of a key is checked,
	/// and the bool value is never read.
	/// </summary>
	private Dictionary<int, bool> selectedFriends;
	private List<int> excludeUids = new List<int>();
	private bool showAllFriends = true;
	/// <summary>
	/// Counter that gives each GiftFriend its id; it is only incremented and never reset, so ids
	/// keep growing across openings and stay unique within this component.
	/// </summary>
	private int highestFriendId;
	private WindowCallback callback;
	/// <summary>
	/// Non-null while a search is running; Update polls its text, and updateFriends applies the
	/// name filter only while it is set.
	/// </summary>
	private TouchScreenKeyboard keyboard;
	private string lastKeyboardText = string.Empty;
	
	/// <summary>
	/// type is the request kind compared against Gifts.REQUEST_* values; param1..param3 come from
	/// the event list and are forwarded as action parameters, with param1 read as the gift kind for
	/// sent gifts and as the quest id for quest gives.
	/// </summary>
	private int type;
	private int param1;
	private int param2;
	private int param3;
	private int responseValue;
	private int rewardType;
	private int rewardParam;
	private bool filterFriends;
	private bool hideDinoFriends;
	private string requestText;
	/// <summary>
	/// Recipient cap for this window: the event's limitRecipients when it is positive, otherwise
	/// MAX_FRIENDS_CONST.
	/// </summary>
	private int MAX_FRIENDS;

	/// <summary>
	/// One row in the picker; id is the local list id, userId is the game user or
	/// Constants.USER_NONE for a social friend without the game, and isSelected is refreshed from
	/// selectedFriends before the rows are built.
	/// </summary>
	public class GiftFriend
	{
		public int id;
		public int userId;
		public string fbUid;
		public string name;
		public bool hasInstalled;
		public bool isSelected;
	}

	/// <summary>
	/// Passed to SocialManager.SendRequest and incremented after every sendRequest that gets past
	/// its empty check.
	/// </summary>
	private int OBJECT_ID = 1;
	private const int MAX_FRIENDS_CONST = 50;

	/// <summary>
	/// on window event
	/// </summary>
	/// <param name="evt"></param>
	private void OnWindowCall(WindowEvent evt)
	{
		// Direct-send path: copies the request setup from the event and sends to the event's
		// recipients at once, without building any list and without reading excludeUids. evt.list
		// needs at least one element, and params missing from a shorter list keep the values they
		// had before.
		type = evt.list[0];
		if (evt.list.Count > 1)
		{
			param1 = evt.list[1];
		}
		if (evt.list.Count > 2)
		{
			param2 = evt.list[2];
		}
		if (evt.list.Count > 3)
		{
			param3 = evt.list[3];
		}

		filterFriends = evt.filterFriends;
		hideDinoFriends = evt.hideDinoFriends;
		responseValue = evt.response;
		requestText = evt.message;
		rewardType = evt.rewardType;
		rewardParam = evt.rewardParam;
		callback = evt.callback;
		// Example: limitRecipients 0 or -3 gives a cap of 50; limitRecipients 10 gives 10.
		MAX_FRIENDS = evt.limitRecipients > 0 ? evt.limitRecipients : MAX_FRIENDS_CONST;
		sendRequest(evt.recipients, evt.recipientFbuids);
	}

	/// <summary>
	/// on window event
	/// </summary>
	/// <param name="evt"></param>
	private void OnWindowInit(WindowEvent evt)
	{
		// Same parameter copy as OnWindowCall, plus excludeUids, followed by building the list
		// shown in the picker.
		type = evt.list[0];
		if (evt.list.Count > 1)
		{
			param1 = evt.list[1];
		}
		if (evt.list.Count > 2)
		{
			param2 = evt.list[2];
		}
		if (evt.list.Count > 3)
		{
			param3 = evt.list[3];
		}

		filterFriends = evt.filterFriends;
		hideDinoFriends = evt.hideDinoFriends;
		responseValue = evt.response;
		requestText = evt.message;
		rewardType = evt.rewardType;
		rewardParam = evt.rewardParam;
		excludeUids = evt.excludeUids;
		callback = evt.callback;
		MAX_FRIENDS = evt.limitRecipients > 0 ? evt.limitRecipients : MAX_FRIENDS_CONST;


		// Resets the view to the all-friends tab and drops any search left over from an earlier
		// opening.
		showAllFriends = true;
		keyboard = null;

		List<GiftFriend> friends = new List<GiftFriend>();

		// get all friends
		List<GameManager.FriendInfo> gameFriends = GameManager.Instance.GetSortedFriends();
		foreach (GameManager.FriendInfo friendInfo in gameFriends)
		{
			// The per-friend sent record is read for every game friend; sendRequest later sets
			// these flags and the sent counter.
			GameManager.FriendsSentGiftsInfo friendSentInfo = GameManager.Instance.GetFriendsSentGift(friendInfo.id);

			// filter already exist friends
			if (filterFriends)
			{
				// gift already sent
				if (type == Gifts.REQUEST_GIFT_SENT && friendSentInfo.gift)
				{
					continue;
				}

				// energy already sent
				if (type == Gifts.REQUEST_SEND_ENERGY && friendSentInfo.energy)
				{
					continue;
				}

				// neighbor already sent
				if (type == Gifts.REQUEST_ADD_NEIGHBOR && friendSentInfo.neighbor)
				{
					continue;
				}

				// request to expand sent
				if (type == Gifts.REQUEST_EXPAND_CREW && friendSentInfo.expand)
				{
					continue;
				}
			}

			// do not show banned friends
			if (friendSentInfo.sent >= Constants.MAX_REQUESTS_PER_DAY)
			{
				// Friends at Constants.MAX_REQUESTS_PER_DAY sends are skipped whether or not
				// filterFriends is set.
				continue;
			}

			GiftFriend friend = new GiftFriend();
			friend.id = highestFriendId++;
			friend.userId = friendInfo.id;
			friend.fbUid = friendInfo.fbUid;
			friend.name = friendInfo.GetFullName();
			// Every entry from the game friend list counts as installed, so it also appears in
			// dinoFriends.
			friend.hasInstalled = true;
			friends.Add(friend);
		}

		// get all facebook friends
		List<GameManager.FacebookFriendInfo> facebookFriends = GameManager.Instance.GetSortedFacebookFriends();
		foreach (GameManager.FacebookFriendInfo facebookFriendInfo in facebookFriends)
		{
			// A social friend who is also a game friend keeps the game entry and only takes the
			// social full name; if that game friend was filtered out above, nothing matches and
			// the friend is not added at all.
			GameManager.FriendInfo friendInfo = GameManager.Instance.GetFriendByFbuid(facebookFriendInfo.fbUid);
			
			// facebook friend exist as dino friend, overwrite names
			if (friendInfo != null)
			{
				foreach (GiftFriend friend in friends)
				{
					if (friend.userId == friendInfo.id)
					{
						friend.name = facebookFriendInfo.fullName;
						break;
					}
				}
			}
			else
			{
				GiftFriend friend = new GiftFriend();
				friend.id = highestFriendId++;
				// Social friends without a game account get Constants.USER_NONE, so sendRequest
				// can reach them only through fbUid.
				friend.userId = Constants.USER_NONE;
				friend.fbUid = facebookFriendInfo.fbUid;
				friend.name = facebookFriendInfo.fullName;
				friend.hasInstalled = false;
				friends.Add(friend);
			}
		}

		// remove exception friends
		foreach (int excludeUid in excludeUids)
		{
			// Removes at most one entry per excluded uid, then moves on to the next uid.
			for (int i = 0; i < friends.Count; i++)
			{
				GiftFriend friend = friends[i];
				if (friend.userId == excludeUid)
				{
					friends.RemoveAt(i);
					break;
				}
			}
		}

		allFriends = new List<GiftFriend>();
		dinoFriends = new List<GiftFriend>();
		// The filters run before this split, so both lists share the same GiftFriend objects and a
		// change to an entry is seen in both.
		foreach (GiftFriend friend in friends)
		{
			if (friend.hasInstalled)
			{
				dinoFriends.Add(friend);
			}
			allFriends.Add(friend);
		}

		// show only facebook friends if hideDinoFriends flag is set
		if (hideDinoFriends)
		{
			// With hideDinoFriends the all tab shows only entries without the game, while the dino
			// tab still lists the installed friends.
			allFriends = new List<GiftFriend>();
			foreach (GiftFriend friend in friends)
			{
				if (!friend.hasInstalled)
				{
					allFriends.Add(friend);
				}
			}
		}

		// The selection starts empty on every opening, so the Send button starts with its
		// select-all label.
		selectedFriends = new Dictionary<int, bool>();

		// update text
		if (type == Gifts.REQUEST_INVITE_FRIENDS || type == Gifts.REQUEST_ADD_NEIGHBOR)
		{
			// Reward preview: fixed gift kinds for invite, neighbor, expand and energy; the
			// event's param1 and param2 for sent gifts; rewardType and rewardParam for quest
			// gives. Any other type leaves the preview untouched.
			rewardItem.InitGift(Gifts.GIFT_FRIEND, 0);
		}
		else if (type == Gifts.REQUEST_GIFT_SENT)
		{
			rewardItem.InitGift(param1, param2);
		}
		else if (type == Gifts.REQUEST_EXPAND_CREW)
		{
			rewardItem.InitGift(Gifts.GIFT_EXPAND, 0);
		}
		else if (type == Gifts.REQUEST_SEND_ENERGY)
		{
			rewardItem.InitGift(Gifts.GIFT_ENERGY, 0);
		}
		else if (type == Gifts.REQUEST_QUEST_GIVE)
		{
			rewardItem.InitGift(rewardType, rewardParam);
		}

		if (type == Gifts.REQUEST_INVITE_FRIENDS || type == Gifts.REQUEST_ADD_NEIGHBOR)
		{
			if (GUIManager.Instance.isMobile)
			{
				headerText.Text = T._("Invite your friends to play with you!");
				additionalText.Text = T._("Add neighbors to get more gifts and coins!");
			}
			else
			{
				headerText.Text = T._("Invite your friends to be neighbors!");
				additionalText.Text = T._("Add neighbors to get more gifts and faster unlocking!");
			}
		}
		else if (type == Gifts.REQUEST_GIFT_SENT)
		{
			headerText.Text = T._("Send gifts to selected friends");
			additionalText.Text = string.Empty;
		}
		else
		{
			headerText.Text = T._("Send requests to selected friends");
			additionalText.Text = string.Empty;
		}
		
		buttonAllFriends.Text = T._("All Friends");
		buttonDinoFriends.Text = T._("Dino Friends");
		buttonSelectAll.Text = T._("Select All");
		if (buttonFindByName != null)
		{
			buttonFindByName.Text = T._("Find by Name");
		}
		// updateButtons reads selectedFriends, so it has to run after the dictionary is created
		// above.
		updateButtons();

		// question is active, directly switch to dino friend list
		if (GameManager.Instance.GetQuestManager().IsQuestActive(Quests.QUEST_SHARING_IS_CARING_27))
		{
			// While the quest is active, the dino tab is selected at once instead of the all tab.
			tabBar.SelectButton("DinoFriends");
		}
		else
		{
			tabBar.SelectButton("AllFriends");
		}

	}

	/// <summary>
	/// update buttons
	/// </summary>
	private void updateButtons()
	{
		// An empty selection turns Send into select-all-then-send, which matches the Send branch
		// of ButtonCallback.
		if (selectedFriends.Count == 0)
		{
			buttonSend.Text = T._("Select All & Send");
		}
		else
		{
			buttonSend.Text = T._("Send");
		}
	}

	/// <summary>
	/// window clodse cleanup
	/// </summary>
	private void OnWindowClose()
	{
		// Clearing keyboard stops Update from polling search text once the window is closed.
		keyboard = null;
	}

	/// <summary>
	/// check if the player is connected through Facebook
	/// </summary>
	private bool checkFacebook()
	{
		// Blocks only when the age criteria are met and the Android Facebook session is invalid;
		// in that case it queues closing this window and opening the connect window, then returns
		// false so the social send is skipped.
		if (MobilePrefs.Instance.IsAgeCriteriaMet && !FacebookAndroid.isSessionValid())
		{
			EventManager.instance.QueueEvent(new WindowEvent("Close", "SendGift"));
			EventManager.instance.QueueEvent(new WindowEvent("Open", "ConnectFacebookWindow"));
			return false;
		}
		return true;
	}

	/// <summary>
	/// This will hide and show tabs in social dailog when we click on buttons
	/// </summary>
	/// <param name="param"></param>
	public void TabBarCallback(string param)
	{
		// remove initial state
		if (!param.Equals(string.Empty))
		{
			// An empty param leaves any open search keyboard in place; any named tab ends the
			// search.
			keyboard = null;
		}

		// Any tab name other than "DinoFriends", the empty string included, shows the all list.
		showAllFriends = !param.Equals("DinoFriends");

		// question is active, directly switch to dino friend list
		if (GameManager.Instance.GetQuestManager().IsQuestActive(Quests.QUEST_SHARING_IS_CARING_27) && showAllFriends)
		{
			// While the quest is active, choosing the all list is redirected to the dino tab and
			// nothing is drawn for the all list.
			tabBar.SelectButton("DinoFriends");
		}
		else
		{
			updateFriends();
		}
	}

	/// <summary>
	/// update friends
	/// </summary>
	private void updateFriends()
	{
		// Starts from the current tab's list; an active non-empty search replaces it with name
		// matches taken from allFriends, whichever tab is chosen.
		List<GiftFriend> list = showAllFriends ? allFriends : dinoFriends;

		// apply search filter if it's no empty
		if (keyboard != null && !lastKeyboardText.Equals(string.Empty))
		{
			list = new List<GiftFriend>();
			// Case-insensitive substring match: the search "ann" matches "Joanna".
			string lastKeyboardTextLower = lastKeyboardText.ToLower();
			foreach (GiftFriend friend in allFriends)
			{
				if (friend.name.ToLower().Contains(lastKeyboardTextLower))
				{
					list.Add(friend);
				}
			}
		}

		selectAllButton.Text = T._("Select All");
		// Clears the scroller first, so every redraw recreates all rows.
		scrollBar.ResetItems();

		// add friends
		foreach (GiftFriend friend in list)
		{
			// isSelected is copied from selectedFriends before any row exists, because each row
			// takes its starting state from this flag.
			friend.isSelected = selectedFriends.ContainsKey(friend.id);
		}
		// The factory instantiates the template for one GiftFriend, sets up the row with its
		// selection state and makes this object the row's callback target.
		scrollBar.AddItemsDelayed(itemObj, list, gameObject, delegate(GameObject template, object oparam, GameObject callbackObject) {
			GiftFriend friend = oparam as GiftFriend;
			GameObject item = UnityEngine.Object.Instantiate(template) as GameObject;
			SendGiftItemScript script = item.GetComponent<SendGiftItemScript>();

			script.Init(friend, friend.isSelected);
			script.callbackObject = callbackObject;

			return item;
		});
		scrollBar.ClearSavedPosition();
		scrollBar.RecallPosition();

		updateFriendsLeft();
	}

	/// <summary>
	/// update friends left counter
	/// </summary>
	private void updateFriendsLeft()
	{
		// Example: with MAX_FRIENDS 50 and 12 selected the label reads "38 left"; the Send label
		// is refreshed as well.
		friendsLeft.Text = Sprintf.s(T._("%d left"), MAX_FRIENDS - selectedFriends.Count);
		updateButtons();
	}

	/// <summary>
	/// GUI callback to update list of selected friends
	/// </summary>
	/// <param name="param"></param>
	private void ButtonFriendCallback(string param)
	{
		// param has the form "id|flag", where id is GiftFriend.id and a flag above zero means
		// select; "7|1" selects entry 7 and "7|0" deselects it.
		string[] parts = param.Split('|');
		int friendId = Utils.parseInt(parts[0]);
		bool add = Utils.parseInt(parts[1]) > 0;

		// if so, add/remove that friend to selected friends list and let the item know that we changed state (to refresh the inside state of selected/notselected)
		if (add)
		{
			// Once MAX_FRIENDS entries are chosen, further selections are ignored and the row is
			// not switched on.
			if (!selectedFriends.ContainsKey(friendId) && selectedFriends.Count < MAX_FRIENDS)
			{
				setItemState(friendId, true);
				selectedFriends[friendId] = true;
			}
		}
		else
		{
			// deselect friend
			if (selectedFriends.ContainsKey(friendId))
			{
				selectedFriends.Remove(friendId);
			}
			// Deselecting always pushes the unselected state to the row, even when the id was not
			// in the selection.
			setItemState(friendId, false);
		}

		updateFriendsLeft();
	}

	/// <summary>
	/// set state for item by id
	/// </summary>
	private void setItemState(int id, bool isSelected)
	{
		// Calls scrollBar.InitAllItems before scanning scrollBar.Items, then updates only the
		// first row whose friend id matches; null items and items without the row component are
		// skipped.
		scrollBar.InitAllItems();
		foreach (GameObject item in scrollBar.Items)
		{
			if (item != null)
			{
				SendGiftItemScript itemScript = item.GetComponent<SendGiftItemScript>();
				if (itemScript != null && itemScript.friend.id == id)
				{
					itemScript.SetState(isSelected);
					break;
				}
			}
		}
	}

	/// <summary>
	/// Clicking buttons in GUI calls this function
	/// </summary>
	/// <param name="param"></param>
	private void ButtonCallback(string param)
	{
		// select all
		if (param.Equals("SelectAll"))
		{
			// select dino friends first
			foreach (GiftFriend friend in dinoFriends)
			{
				// Installed friends fill the cap first, in dinoFriends order, even when the all
				// tab is showing or a search is running.
				if (selectedFriends.Count >= MAX_FRIENDS)
				{
					break;
				}
				
				if (!selectedFriends.ContainsKey(friend.id))
				{
					selectedFriends[friend.id] = true;
					setItemState(friend.id, true);
				}
			}

			// if we still can add someone, add ALL members at random
			if (showAllFriends && selectedFriends.Count < MAX_FRIENDS)
			{
				// Only on the all tab do the remaining slots go to random unselected entries of
				// allFriends. Example: cap 50 with 20 dino friends selected and 100 others left,
				// so 30 of those are drawn without repeats.
				List<GiftFriend> all = new List<GiftFriend>();
				foreach (GiftFriend friend in allFriends)
				{
					if (!selectedFriends.ContainsKey(friend.id))
					{
						all.Add(friend);
					}
				}

				// select all array members at random
				while (true)
				{
					if (selectedFriends.Count >= MAX_FRIENDS)
					{
						break;
					}

					if (all.Count == 0)
					{
						break;
					}

					// Picking and removing a random index draws each entry at most once; the loop
					// ends at the cap or when the pool is empty.
					int random = UnityEngine.Random.Range(0, all.Count);
					GiftFriend friend = all[random];
					all.RemoveAt(random);

					selectedFriends[friend.id] = true;
					setItemState(friend.id, true);
				}
			}

			updateFriendsLeft();
		}
		// send
		else if (param.Equals("Send"))
		{
			// if the list is empty, select all friends by default
			if (selectedFriends.Count <= 0)
			{
				// An empty selection is filled by the select-all logic first, following the same
				// rules and the current tab.
				ButtonCallback("SelectAll");
			}

			// convert to userIds and fbUids
			List<int> userIds = new List<int>();
			List<string> fbUids = new List<string>();

			// Each selected id is resolved against allFriends; ids not found there are skipped.
			foreach (int friendId in selectedFriends.Keys)
			{
				GiftFriend friend = null;
				foreach (GiftFriend frnd in allFriends)
				{
					if (friendId == frnd.id)
					{
						friend = frnd;
						break;
					}
				}

				if (friend == null)
				{
					continue;
				}

				// quest sent
				if (type == Gifts.REQUEST_QUEST_GIVE && friend.userId != Constants.USER_NONE)
				{
					// For quest gives, game users are added to the player list of quest param1
					// before the request goes out.
					GameManager.Instance.GetQuestManager().GetQuestInfo(param1).playerIds.Add(friend.userId);
				}

				// An fbUid of length 1 or less counts as absent: such entries go by user id, any
				// longer fbUid takes the social path even for game users, and entries with neither
				// are dropped.
				if (friend.fbUid.Length <= 1 && friend.userId != Constants.USER_NONE)
				{
					userIds.Add(friend.userId);
				}
				else if (friend.fbUid.Length > 1)
				{
					fbUids.Add(friend.fbUid);
				}
			}

			sendRequest(userIds, fbUids);

			// close
			SendMessage("CloseWindow");
		}
		// Find opens the on-screen keyboard with empty text and clears the tab selection; Update
		// then reads the typed text and redraws the list through updateFriends.
		if (param.Equals("Find"))
		{
			TouchScreenKeyboard.hideInput = false;
			keyboard = TouchScreenKeyboard.Open(string.Empty, TouchScreenKeyboardType.Default, false, false, false, false, string.Empty);
			lastKeyboardText = string.Empty;

			// reset tab selection
			tabBar.SelectButton(string.Empty);
		}
	}

	/// <summary>
	/// Sends one request action for the given game user ids and social ids and updates the local
	/// per-friend send records. When both lists are empty it returns at once, so OBJECT_ID, quest
	/// progress and the callback stay untouched.
	/// </summary>
	private void sendRequest(List<int> uidList, List<string> fbUids)
	{
		if (uidList.Count == 0 && fbUids.Count == 0)
		{
			return;
		}

		// usedUids collects game user ids without duplicates, from uidList and from social ids
		// that map to a game friend; singleFbUids keeps social ids with no game account;
		// uniqueFriends gathers every social id, those of game users in uidList included.
		Dictionary<int, bool> usedUids = new Dictionary<int, bool>();
		List<string> singleFbUids = new List<string>();
		Dictionary<string, bool> uniqueFriends = new Dictionary<string, bool>();

		// find all facebook friends, which can be directly sent Facebook request
		foreach (int fuid in uidList)
		{
			usedUids[fuid] = true;

			GameManager.FriendInfo friend = GameManager.Instance.GetFriendById(fuid);
			if (friend != null && friend.fbUid.Length > 1)
			{
				uniqueFriends[friend.fbUid] = true;
			}
		}
			
		foreach (string fuid in fbUids)
		{
			// see if we already have a friend
			GameManager.FriendInfo friend = GameManager.Instance.GetFriendByFbuid(fuid);
			// Example: a social id that belongs to game user 42 adds 42 to usedUids and stays out
			// of singleFbUids, but still goes into uniqueFriends.
			if (friend != null && friend.id != Constants.USER_NONE)
			{
				usedUids[friend.id] = true;
			}
			else
			{
				singleFbUids.Add(fuid);
			}

			uniqueFriends[fuid] = true;
		}

		List<string> list = new List<string>(uniqueFriends.Keys);
		List<int> dinoUidList = new List<int>(usedUids.Keys);

		/// can only have a positive effect with Dino-friends
		foreach (int friendId in dinoUidList)
		{
			// When filterFriends is set, each game recipient is marked as served for this request
			// type so OnWindowInit hides them next time; every recipient also counts one more send
			// toward Constants.MAX_REQUESTS_PER_DAY.
			GameManager.FriendsSentGiftsInfo friendSentInfo = GameManager.Instance.GetFriendsSentGift(friendId);
			if (filterFriends)
			{
				if (type == Gifts.REQUEST_GIFT_SENT)
				{
					friendSentInfo.gift = true;
				}

				if (type == Gifts.REQUEST_SEND_ENERGY)
				{
					friendSentInfo.energy = true;
				}

				if (type == Gifts.REQUEST_ADD_NEIGHBOR)
				{
					friendSentInfo.neighbor = true;
				}

				if (type == Gifts.REQUEST_EXPAND_CREW)
				{
					friendSentInfo.expand = true;
				}
			}
			friendSentInfo.sent++;
		}

		// dino uids
		ActionData ad = new ActionData();
		ad.action = Constants.ACTION_REQUEST_SEND;
		ad.intParam1 = type; // type of request
		ad.intParam2 = param1; // reward type
		ad.intParam3 = param2; // count gift && ID gift
		ad.intParam4 = param3; // goal update count
		ad.intParam5 = responseValue;
		// intParam6 carries the bit for the request kind only when filterFriends is set, and 0
		// otherwise.
		ad.intParam6 = 0;
		if (filterFriends)
		{
			if (type == Gifts.REQUEST_GIFT_SENT)
			{
				ad.intParam6 = Gifts.FRIEND_GIFT_BIT;
			}

			if (type == Gifts.REQUEST_SEND_ENERGY)
			{
				ad.intParam6 = Gifts.FRIEND_ENERGY_BIT;
			}

			if (type == Gifts.REQUEST_ADD_NEIGHBOR)
			{
				ad.intParam6 = Gifts.FRIEND_NEIGHBOR_BIT;
			}

			if (type == Gifts.REQUEST_EXPAND_CREW)
			{
				ad.intParam6 = Gifts.FRIEND_EXPAND_BIT;
			}
		}
		ad.stringParam1 = getRequestText(type, param1, param2, param3);
		ad.stringParam2 = HashGenerator.Generate();

		// On mobile the action also carries the social ids that have no game account; on other
		// platforms it carries only game ids.
		if (GUIManager.Instance.isMobile)
		{
			ad.intList = dinoUidList;
			ad.strList = singleFbUids;
		}
		else
		{
			ad.intList = dinoUidList;
			ad.strList = new List<string>();
		}

		ConnectionManager.Instance.SendAction(ad);

		// fb uids
		if (!GameManager.Instance.GetQuestManager().IsQuestActive(Quests.QUEST_SHARING_IS_CARING_27))
		{
			// No social request is sent while the quest is active. Mobile sends the invite text
			// only to social ids without a game account, and only once checkFacebook passes; other
			// platforms send the action's message to every unique social id with an empty hash.
			if (GUIManager.Instance.isMobile)
			{
				if (ad.strList.Count > 0 && checkFacebook())
				{
					SocialManager.Instance.SendRequest(ad.strList, getRequestText(Gifts.REQUEST_INVITE_FRIENDS, 0, 0, 0), HashGenerator.Generate(), OBJECT_ID);
				}
			}
			else
			{
				if (list.Count > 0)
				{
					SocialManager.Instance.SendRequest(list, ad.stringParam1, string.Empty, OBJECT_ID);
				}
			}
		}
		// OBJECT_ID advances even when no social request went out.
		OBJECT_ID++;

		if (type == Gifts.REQUEST_GIFT_SENT)
		{
			// Quest progress counts the input entries before duplicates are removed; 3 user ids
			// and 2 social ids add 5.
			QuestManager.Progress(QuestEventTypes.GiftSent, uidList.Count + fbUids.Count);
		}

		if (callback != null)
		{
			// The caller's callback gets Constants.DIALOG_YES after the action has been sent.
			callback(Constants.DIALOG_YES);
		}
	}

	/// <summary>
	/// Update
	/// </summary>
	private void Update()
	{
		// process keyboard text change
		if (keyboard != null)
		{
			// Polls the keyboard every frame and redraws only when the text changed, so typing "a"
			// and then "ab" rebuilds the list twice.
			string text = keyboard.text;
			if (!text.Equals(lastKeyboardText))
			{
				lastKeyboardText = text;
				updateFriends();
			}
		}
	}

	/// <summary>
	/// Returns the message for a request type, choosing at random among a few phrasings for some
	/// types. Quest gives return the event's message unchanged. For sent gifts, a positive
	/// responseValue picks a reply text that uses param2 as the coin count where one is shown;
	/// otherwise param1 is the gift kind and param2 the building or dino id. Any case not matched
	/// returns an empty string.
	/// </summary>
	private string getRequestText(int type, int param1, int param2, int param3)
	{
		if (type == Gifts.REQUEST_EXPAND_CREW)
		{
			return Utils.GetRandomItem(new List<string>(){
				T._("You see, I'm running out of space fast! Can you help explore my islands so I can expand my dino park?"),
				T._("So many dinos and so little space! Can you give me a hand exploring my islands so I can expand my dino park?")
			});
		}

		if (type == Gifts.REQUEST_ADD_NEIGHBOR)
		{
			return T._("Hey! Do you want to be my neighbor in Happy Dinos? My dinos could use some company, and I've got some gifts ready just for you!");
		}
		
		if (type == Gifts.REQUEST_INVITE_FRIENDS)
		{
			return T._("Hey! How'd you like to join me in Happy Dinos? Together we would breed the cutest dinos and build them the best home ever!");
		}
		
		if (type == Gifts.REQUEST_SEND_ENERGY)
		{
			return T._("Here's some FREE Energy for you! Will you help me out by sending one back? I'm running out!");
		}

		if (type == Gifts.REQUEST_QUEST_GIVE)
		{
			return requestText;
		}
		
		if (type == Gifts.REQUEST_GIFT_SENT)
		{
			if (responseValue > Gifts.RESPONSE_NONE)
			{
				if (responseValue == Gifts.RESPONSE_GIFT)
				{
					return Sprintf.s(T._("Thank you for the gift! I'm sending you %d coins in return!"), param2);
				}
				
				if (responseValue == Gifts.RESPONSE_QUEST)
				{
					return Sprintf.s(T._("I've helped you out with your quest! Here are %d coins to brighten your day some more!"), param2);
				}

				if (responseValue == Gifts.RESPONSE_EXPAND)
				{
					return Sprintf.s(T._("I've helped you out to expand your islands! Here are %d coins to brighten your day some more!"), param2);
				}

				if (responseValue == Gifts.RESPONSE_NEIGHBOR_ADD)
				{
					return T._("I've added you as my Neighbor! Enjoy this welcome gift I'm sending you - a Mystery Gift!");
				}

				if (responseValue == Gifts.RESPONSE_SEND_ENERGY)
				{
					return T._("Thanks for the Energy! I'm sure you'll like this FREE Energy I'm sending you in return!");
				}

				if (responseValue == Gifts.RESPONSE_FRIEND_VISIT_ENERGY)
				{
					return T._("I've visited your dino park and left you some FREE Energy! Claim it while it's hot!");
				}
			}
			else
			{
				if (param1 == Gifts.GIFT_ENERGY)
				{
					return Utils.GetRandomItem(new List<string>(){
						T._("Here's something to cheer you up - FREE energy! Claim it while it's hot!"),
						T._("Nothing fills you with energy like some FREE energy! Claim it while it's hot!")
					});
				}
				if (param1 == Gifts.GIFT_COINS)
				{
					return Utils.GetRandomItem(new List<string>(){
						T._("Everybody loves FREE coins, so here you are!"),
						T._("Here, take these FREE coins, and buy your dinos some special treats!")
					});
				}
				if (param1 == Gifts.GIFT_MYSTERY)
				{
					return Utils.GetRandomItem(new List<string>(){
						T._("I'm sending you a Mystery Gift full of energy, coins, and other goodies. Why don't you take a peek inside?"),
						T._("What am I sending you? No idea, it's a Mystery Gift! Take a look inside!")
					});
				}
				
				// building need param 2 insted of param 3
				if (param1 == Gifts.GIFT_BUILDING)
				{
					// Building and dino gifts take the id from param2 and localize the looked-up
					// name before inserting it.
					return Utils.GetRandomItem(new List<string>(){
						Sprintf.s(T._("I'm sending you %s, click to claim the Gift!"), T._(GameUtils.GetBuildingById(param2).name))
					});
				}
				
				if (param1 == Gifts.GIFT_DINO || param1 == Gifts.GIFT_LIMITED_DINO)
				{
					return Utils.GetRandomItem(new List<string>(){
						Sprintf.s(T._("This cute %s is looking for a new home! Click to welcome them to your dino park!"), T._(GameUtils.GetDinoById(param2).kind.name)),
						Sprintf.s(T._("I found this little %s wandering around, I'm sure you'll love them!"), T._(GameUtils.GetDinoById(param2).kind.name)),
						Sprintf.s(T._("I bet this little %s will brighten your day! It's cute as a button!"), T._(GameUtils.GetDinoById(param2).kind.name))
					});
				}
			}
		}
		
		return string.Empty;
	}
}
