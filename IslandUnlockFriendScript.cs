/*
 * Shows one staff slot of an island expansion, either empty with a gem fill button or held by a
 * friend whose first name is shown. Clicks go back to the parent object as ButtonCallback
 * messages.
 */
using UnityEngine;
using System;

public class IslandUnlockFriendScript : MonoBehaviour
{
	public GUIButton fillButton;
	public GUIIndentedText titleText;
	public PlayerIconScript playerIcon;
	public GUIIndentedText bottomText;
	
	private GameObject callbackObject;
	
	private int friendId;
	private int filledId;
	
	public void Init(string title, int id, int cost, int fid, GameObject go){
		filledId = id;
		friendId = fid;
		callbackObject = go;
		fillButton.Text = Sprintf.s(T._("Fill %s%s"), Constants.SIGN_GEMS, cost);
		titleText.Text = title;
		// FRIEND_NONE means the slot is empty. A taken slot shows the word Friend when no friend
		// info is found for the id.
		if (id == Constants.FRIEND_NONE) {
			fillButton.Enabled = true;
			bottomText.Enabled = false;
		} else {
			fillButton.Enabled = false;
			bottomText.Enabled = true;
			bottomText.Text = T._("Friend");
			GameManager.FriendInfo info = GameManager.Instance.GetFriendById(id);
			if (info != null)
				bottomText.Text = info.GetFirstName();
		}
		playerIcon.Init(id, string.Empty);
	}
	
	private void ButtonCallback(string param){
		if (param.Equals("Fill")) {
			// For slot 3 this sends "Friend3Fill", and the parent reads the digit back from
			// position 6.
			callbackObject.SendMessage("ButtonCallback", Sprintf.s("Friend%dFill", friendId));
		} else {
			if (filledId == Constants.FRIEND_NONE) {
				callbackObject.SendMessage("ButtonCallback", "AskFriends");
			}
		}
	}
}
