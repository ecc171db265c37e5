/*
 * Builds the invite-friends window on init. It shows up to five random Facebook friends who have
 * not installed the game and are not yet game friends, plus a row of sample rewards. Its ask
 * button opens the SendGift window with an invite request, with dino friends hidden, and closes
 * this one.
 */
using UnityEngine;
using System;
using System.Collections.Generic;

public class InviteFriendsScript : MonoBehaviour
{
	public tk2dTextMesh titleText;
	public tk2dTextMesh additionalText;
	public GUIButton inviteFriendsButton;
	public GUICenteredContent itemsCont;
	public GUICenteredContent rewardsCont;
	public GameObject itemObj;
	public GameObject rewardObj;

	public void OnWindowInit(WindowEvent evt) {
		titleText.Text = T._("It's more fun with friends!");
		additionalText.Text = T._("More friends means more:");
		inviteFriendsButton.Text = T._("Invite Friends");
		
		// Both rows are cleared so a repeated init replaces the items rather than appending to
		// them.
		itemsCont.ResetItems();
		rewardsCont.ResetItems();
		
		List<GameManager.FacebookFriendInfo> friends = new List<GameManager.FacebookFriendInfo>();
		foreach (GameManager.FacebookFriendInfo friend in GameManager.Instance.GetFacebookFriends())
			if (!friend.hasInstalled && GameManager.Instance.GetFriendByFbuid(friend.fbUid) == null)
				friends.Add(friend);
		
		// Caps the row at five; with three eligible friends, three are shown.
		int numFriendsShown = 5;
		if (friends.Count < numFriendsShown)
			numFriendsShown = friends.Count;
		
		for (int i = 0; i < numFriendsShown; i++)
		{
			// The chosen friend is removed after use, so nobody appears twice.
			int index = UnityEngine.Random.Range(0, friends.Count);
			GameObject itemObject = UnityEngine.Object.Instantiate(itemObj) as GameObject;
			InviteFriendsItemScript itemScript = itemObject.GetComponent<InviteFriendsItemScript>();
			itemScript.Init(friends[index]);
			
			itemsCont.AddItem(itemObject);
			
			friends.RemoveAt(index);
		}
		
		List<int> dinoGifts = new List<int>();
		foreach (int id in new List<int>(GameManager.Instance.GetDinoCollection().Keys))
			if (Dinos.getDINOS()[id].rarity <= Dinos.RARITY_UNCOMMON)
				dinoGifts.Add(id);
				
		// A random owned common or uncommon dino is shown as the sample dino reward, none when none is owned.
		int randomDino = dinoGifts.Count > 0 ? Utils.GetRandomItemInt(dinoGifts) : 0;
		
		Point[] rewardItems = new Point[] {
			new Point(Gifts.GIFT_MYSTERY, 0),
			new Point(Gifts.GIFT_ENERGY, 0),
			new Point(Gifts.GIFT_COINS, 0),
			new Point(Gifts.GIFT_BUILDING, Utils.GetRandomItemInt(GiftsScript.GetAvailableGiftBuildings())),
			new Point(Gifts.GIFT_DINO, randomDino)
		};
		
		for (int i = 0; i < rewardItems.Length; i++)
		{
			// Zero marks the missing dino sample from above, so that reward is left out.
			if (rewardItems[i].x == Gifts.GIFT_DINO && randomDino == 0) continue;
			GameObject itemObject = UnityEngine.Object.Instantiate(rewardObj) as GameObject;
			RewardItemScript itemScript = itemObject.GetComponent<RewardItemScript>();
			itemScript.InitGift(rewardItems[i].x, rewardItems[i].y);
			
			rewardsCont.AddItem(itemObject);
		}
	}

	private void AskCallback(string param)
	{
		WindowEvent we = new WindowEvent("Open", "SendGift");
		we.list.Add(Gifts.REQUEST_INVITE_FRIENDS);
		we.hideDinoFriends = true;
		EventManager.instance.QueueEvent(we);
		
		SendMessage("CloseWindow");
	}
}
