/*
 * Builds the scrollable friends list each time the window opens and clears it on close. refresh
 * gathers GameObjects in display order: an invite entry, then neighbours plus the player's own
 * entry, then the other registered friends, then up to NUM_FRIENDS_TO_INVITE randomly kept friends
 * who have no game record, then a second invite entry. It hands them to the GUIScroller in one
 * AddItems call, scrolls to the player's entry and, during the visit-a-friend quest, attaches the
 * quest arrow to the helper friend's entry. Registered friends other than the player get this
 * object as callbackObject. ButtonCallback turns its parameter into a FriendInit map event.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using UnityEngine;

public class FriendsScript : MonoBehaviour
{
    public tk2dTextMesh headerText;
    public GUIScroller scrollBar;
    public GameObject itemObj;
    public GameObject friendInviteObj;

    /// <summary>
    /// Upper limit on the invite suggestions; extra candidates are removed at random, not cut from
    /// the end.
    /// </summary>
    private int NUM_FRIENDS_TO_INVITE = 5;

    private void OnWindowOpen()
    {
        refresh();
    }

    private void OnWindowClose()
    {
        scrollBar.ResetItems();
    }

    /// <summary>
    /// Parses param with Utils.parseInt, queues a "FriendInit" MapEvent carrying that number, then
    /// asks this object to close its window.
    /// </summary>
    private void ButtonCallback(string param)
    {
        EventManager.instance.QueueEvent(new MapEvent("FriendInit", Utils.parseInt(param)));
        SendMessage("CloseWindow");
    }

    private void refresh()
    {
        headerText.Text = T._("Friends");

        scrollBar.ResetItems();

        var items = new List<GameObject>();

        GameObject myItem = null;

        // One invite entry is placed first here, and another is appended after all friends.
        GameObject inviteObj = Instantiate(friendInviteObj) as GameObject;

        items.Add(inviteObj);

        // The sorted list is reversed, so both passes below walk it from the opposite end of the
        // sort order.
        var friends = GameManager.Instance.GetSortedFriendsForFriendsList(false);
        friends.Reverse();

        int index = 1;
        int myindex = 0;
        foreach (var friend in friends)
        {
            // First pass covers neighbours and the player's own record. The player's entry gets no
            // callbackObject, and myItem remembers it for scrolling later.
            if (friend.isNeighbor || friend.id == GameManager.Instance.UserId) {
                GameObject itemObject = Instantiate(itemObj) as GameObject;
                var item = itemObject.GetComponent<FriendItemScript>();
                item.Init(friend);
                items.Add(itemObject);
                if (friend.id == GameManager.Instance.UserId) {
                    myItem = itemObject;
                    myindex = index;
                } else {
                    item.callbackObject = gameObject;
                }
                index++;
            }
        }

        // Second pass adds the non-neighbours.
        foreach (var friend in friends)
        {
            if (!friend.isNeighbor) {
                GameObject itemObject = Instantiate(itemObj) as GameObject;
                var item = itemObject.GetComponent<FriendItemScript>();
                item.Init(friend);
                item.callbackObject = gameObject;
                items.Add(itemObject);
            }
        }

        var friendsToInvite = NUM_FRIENDS_TO_INVITE;

        List<GameManager.FriendInfo> tempFriendInfos = new List<GameManager.FriendInfo>();


        // Friends from GetFacebookFriends with no record from GetFriendByFbuid become placeholder
        // FriendInfo records with id -1 and isNeighbor false.
        foreach (var friend in GameManager.Instance.GetFacebookFriends()) {
            GameManager.FriendInfo dbFriend = GameManager.Instance.GetFriendByFbuid(friend.fbUid);
            if (dbFriend == null) {
                var tempFriend = new GameManager.FriendInfo();
                tempFriend.id = -1;
                tempFriend.fbUid = friend.fbUid;
                tempFriend.firstName = friend.firstName;
                tempFriend.fullName = friend.fullName;
                tempFriend.isNeighbor = false;
                tempFriendInfos.Add(tempFriend);
            }                   
        }

        // Removes random entries until at most friendsToInvite remain. For example, 8 candidates
        // with a limit of 5 lose 3 random ones, while 3 candidates are all kept. These entries get
        // no callbackObject.
        while (tempFriendInfos.Count > friendsToInvite) {
            tempFriendInfos.RemoveAt(UnityEngine.Random.Range(0, tempFriendInfos.Count));
        }

        foreach (var tempFriend in tempFriendInfos) {
            GameObject itemObject = Instantiate(itemObj) as GameObject;
            var item = itemObject.GetComponent<FriendItemScript>();
            item.Init(tempFriend);
            items.Add(itemObject);
        }

        inviteObj = Instantiate(friendInviteObj) as GameObject;
        items.Add(inviteObj);

        scrollBar.ResetItems();

        // Finds myItem's position in the final list, counting the leading invite entry as 0. With
        // [invite, neighbour, player, ...] the scroller goes to 2. If the player's record was not
        // found, myItem is null and the target stays 0.
        index = 0;
        myindex = 0;
        scrollBar.AddItems(items);

        foreach (var itemObject in items) {
            if (itemObject == myItem) {
                myindex = index;
            }
            index++;
        }
        scrollBar.ScrollToItem(myindex);

        // During the visit-a-friend quest, finds the last scroller item whose FriendItemScript
        // carries the helper friend's id. Items without that component are skipped.
        if (GameManager.Instance.GetQuestManager().CurrentQuest == Quests.QUEST_VISIT_A_FRIEND_24) {
            int helperIndex = -1;
            int temp = 0;
            foreach (GameObject itemObject in scrollBar.Items) {
                FriendItemScript item = itemObject.GetComponent<FriendItemScript>();
                if (item != null) {
                    if (item.friend.id == Constants.FRIEND_HELPER) {
                        helperIndex = temp;
                    }
                }
                temp++;
            }

            if (helperIndex >= 0) {
                // Any exception while attaching and showing the arrow is caught and ignored, so
                // the list still opens without it.
                try {
                    GameObject item = scrollBar.GetItem(helperIndex);
                    QuestArrowGUIScript arrow = GUIManager.Instance.GetQuestArrow();
                    arrow.position = QuestArrowGUIScript.ArrowPosition.BottomLeft;
                    arrow.transform.parent = item.transform;
                    arrow.transform.localPosition = item.GetComponent<FriendItemScript>().arrowPosition;
                    arrow.Init();
                    arrow.InitPos();
                    arrow.Show();
                } catch {
                }
            }
        }
    }
}
