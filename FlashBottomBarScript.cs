/*
 * Drives the bottom bar: it switches between the player's and a visited friend's button sets, and
 * fills a paged friends scroller. The list is built from invite slots, neighbors plus the player,
 * non-neighbor friends, and Facebook friends who are not yet players; it is padded to whole pages
 * of five and reversed, then scrolled to the player. Events arrive through the event manager as
 * GameInitEvent or BottomBarEvent, and the set of Facebook friends to invite is picked once and
 * kept for later rebuilds.
 */
using UnityEngine;
using System.Collections.Generic;

public class FlashBottomBarScript : MonoBehaviour, IEventListener {
	public GUIScroller friendsScroller;
	public GameObject buttonsCont;
	public GameObject buttonsFriendCont;
	public GameObject friendObj;
	public GameObject friendInviteObj;
	
	/// <summary>
	/// Page size of the scroller; padding and empty slots keep the item count a multiple of this.
	/// </summary>
	private int FRIENDS_PER_PAGE = 5;
	/// <summary>
	/// Base count of Facebook friends to invite, raised on the first build so the list ends on a
	/// page boundary.
	/// </summary>
	private int NUM_FRIENDS_TO_INVITE = 4;
	
	// data
	private List<GameManager.FriendInfo> friendsToInvite;
	
	// status
	private bool isFriend = false;
	
	void IEventListener.HandleEvent(IEvent e) {
		if(e is GameInitEvent) {
			Utils.DebugLog("FlashBottomBar - GameInitEvent");
			// init friends scroller
			initFriends(false);
		
			// init buttons
			updateButtons();
			return;
		}

		// Any event other than GameInitEvent is cast to BottomBarEvent, since only these two event
		// types are registered in Start.
		BottomBarEvent bbe = (BottomBarEvent)e;

		if(bbe.type.Equals("MenuMain")) {
			setControlsIcon(false);
        } else if(bbe.type.Equals("MenuMove")) {
			setControlsIcon(true);
        } else if(bbe.type.Equals("MenuRoadMove")) {
			setControlsIcon(true);
		} else if(bbe.type.Equals("HideBar")) {
			updateButtons();
			Utils.ObjectActive(gameObject, false);
		} else if(bbe.type.Equals("ShowBar")) {
			Utils.ObjectActive(gameObject, true);
			updateButtons();
		} else if(bbe.type.Equals("PlayerButtons")) {
			isFriend = false;
			updateButtons();
		} else if(bbe.type.Equals("FriendButtons")) {
			isFriend = true;
			updateButtons();
		} else if(bbe.type.Equals("FriendOvertaken")) {
			initFriends(true);
		} else if(bbe.type.Equals("SelectFriendById")) {
			// Finds the scroller item whose friend id matches the event parameter; with no break,
			// the last match wins, and -1 means none was found.
			int index = -1;
			int i = 0;
			foreach(GameObject friendObj in friendsScroller.Items) {
				FriendItemScript fis = friendObj.GetComponent<FriendItemScript>();
				if(fis != null && fis.friend.id == bbe.param) {
					index = i;
				}
				++i;
			}
			if(index >= 0) {
				friendsScroller.ScrollToItem(index);
				try {
					GameObject parentItem = friendsScroller.Items[index];
					QuestArrowGUIScript qas = GUIManager.Instance.GetQuestArrow();
					qas.position = QuestArrowGUIScript.ArrowPosition.TopLeft;
					qas.transform.parent = parentItem.transform;
					qas.transform.localPosition = parentItem.GetComponent<FriendItemScript>().arrowPosition;
					qas.Init();
					qas.InitPos();
					qas.Show();
				} catch {} // in case the user is not visible yet
			}
		}
	}
	
	void Start() {
		EventManager.instance.AddListener(this, "BottomBarEvent");
		EventManager.instance.AddListener(this, "GameInitEvent");
	}
	
	// callbacks
	private void ButtonCallback(string param) {
		if(param.Equals("Market")) {
			MobileBottomBarScript.ShowMarket();
		} else if(param.Equals("ControlsIcon")) {
			QuestManager.Progress(QuestEventTypes.MainMenuControls);
			EventManager.instance.QueueEvent(new MapEvent("SelectedBuildingCancel", 0));
		}  else if(param.Equals("Storage")) {
			MobileBottomBarScript.ShowStorage();
        } else if(param.Equals("Achievements")) {
			MobileBottomBarScript.ShowAchievements();
        } else if(param.Equals("Collection")) {
			MobileBottomBarScript.ShowCollection();
        } else if(param.Equals("Home")) {
			EventManager.instance.QueueEvent(new MapEvent("FriendExit"));
			GameManager.Instance.GetQuestManager().UpdateArrows();
        }
	}
	
	// some methods
	private void setControlsIcon(bool cancel) {
	}
	
	/// <summary>
	/// Shows exactly one of the two button containers, then refreshes the scroller to match.
	/// </summary>
	private void updateButtons() {
		Utils.ObjectActive(buttonsCont, !isFriend);
		Utils.ObjectActive(buttonsFriendCont, isFriend);
		
		friendsScroller.Refresh();
	}
	
	/// <summary>
	/// Rebuilds every scroller item from current friend data. The effect flag is not read here.
	/// </summary>
	private void initFriends(bool effect) {
		List<GameObject> items = new List<GameObject>();
		GameObject playerItem = null;

		// add arrow item
		GameObject itemCont = Instantiate(friendInviteObj) as GameObject;
		items.Add(itemCont);

		// add friends
		List<GameManager.FriendInfo> friends = GameManager.Instance.GetSortedFriendsForFriendsList(false);
		// remove random friend
		for(int i=0;i < friends.Count; ++i) {
			GameManager.FriendInfo fs = friends[i];
			if(fs.IsRandomFriend()) {
				friends.RemoveAt(i);
				i--;
			}
		}
		friends.Reverse();
		// num starts at 1 because items[0] already holds the leading invite slot, so playerIndex
		// equals the player's index in items.
		int num = 1;
		int playerIndex = 0;
		foreach(GameManager.FriendInfo fs in friends) {
			if(!fs.isNeighbor && fs.id != GameManager.Instance.UserId) {
				continue;
			}
			itemCont = Instantiate(friendObj) as GameObject;
			FriendItemScript itemBase = itemCont.GetComponent<FriendItemScript>();
			itemBase.Init(fs);
			items.Add(itemCont);
			if(fs.id == GameManager.Instance.UserId) {
				playerItem = itemCont;
				playerIndex = num;
			}
			++num;
		}

		// pad friends if needed
		if(playerIndex % FRIENDS_PER_PAGE == 0) {
			itemCont = Instantiate(friendInviteObj) as GameObject;
			items.Insert(0, itemCont);
			itemCont = Instantiate(friendInviteObj) as GameObject;
			items.Insert(0, itemCont);
		} else if(playerIndex % FRIENDS_PER_PAGE == 1) {
			itemCont = Instantiate(friendInviteObj) as GameObject;
			items.Insert(0, itemCont);
		}

		// invites
		foreach(GameManager.FriendInfo fs in friends) {
			if(fs.isNeighbor || fs.id == GameManager.Instance.UserId) {
				continue;
			}
			itemCont = Instantiate(friendObj) as GameObject;
			FriendItemScript itemBase = itemCont.GetComponent<FriendItemScript>();
			itemBase.Init(fs);
			items.Add(itemCont);
		}

		int numFriendsToInvite = NUM_FRIENDS_TO_INVITE;
		// Makes items plus invites plus one a multiple of five. With 7 items: (7 + 4 + 1) % 5 = 2,
		// so 3 more invites, 7 in all.
		int numDelta = (items.Count + numFriendsToInvite + 1) % FRIENDS_PER_PAGE;
		if(numDelta > 0) {
			numFriendsToInvite += FRIENDS_PER_PAGE - numDelta;
		}
		// facebook friends to invite
		// since this is constant, choose once then store in list
		if(friendsToInvite == null) {
			friendsToInvite = new List<GameManager.FriendInfo>();
			foreach(GameManager.FacebookFriendInfo ffs in GameManager.Instance.GetFacebookFriends()) {
				GameManager.FriendInfo friend = GameManager.Instance.GetFriendByFbuid(ffs.fbUid);
				// Only Facebook friends with no matching game friend are kept; they get id -1 and
				// are marked non-neighbors.
				if(friend == null) {
					// this person is not known yet
					GameManager.FriendInfo friend2 = new GameManager.FriendInfo();
					friend2.id = -1;
					friend2.fbUid = ffs.fbUid;
					friend2.firstName = ffs.firstName;
					friend2.fullName = ffs.fullName;
					friend2.isNeighbor = false;
					
					friendsToInvite.Add(friend2);
				}
			}
			// Random removals cut the list down to numFriendsToInvite, so which friends remain is
			// random.
			while(friendsToInvite.Count > numFriendsToInvite) {
				friendsToInvite.RemoveAt(Random.Range(0, friendsToInvite.Count));
			}
		}
			foreach(GameManager.FriendInfo ffs in friendsToInvite) {
			itemCont = Instantiate(friendObj) as GameObject;
			FriendItemScript itemBase = itemCont.GetComponent<FriendItemScript>();
			itemBase.Init(ffs);
			items.Add(itemCont);
		}


		// adding empty slots if needed
		while(items.Count % FRIENDS_PER_PAGE > 0) {
			itemCont = Instantiate(friendInviteObj) as GameObject;
			items.Add(itemCont);
		}

		// The reverse puts the last-added entries first in the scroller, so the player's position
		// is searched again below.
		items.Reverse();

		friendsScroller.ResetItems();
		num = 0;
		playerIndex = 0;
		friendsScroller.AddItems(items);
		foreach(GameObject item in items) {
			if(item == playerItem) {
				playerIndex = num;
			}
			++num;
		}
		friendsScroller.ScrollToItem(playerIndex);
	}
}
