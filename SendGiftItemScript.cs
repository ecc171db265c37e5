/*
 * One row in a friend list for sending gifts. It shows the friend's name and icon and switches the
 * background sprite by selection state. A click does not change isSelected itself; it only reports
 * the toggle to callbackObject, and the row changes only when SetState or Init is called.
 */
using UnityEngine;

public class SendGiftItemScript : MonoBehaviour
{
	public SendGiftScript.GiftFriend friend;
	bool isSelected = false;
	
	public GUIButton backgroundButton;
	public GUIIndentedText nameText;
	public PlayerIconScript playerIcon;

	public GameObject callbackObject;

	public void Init(SendGiftScript.GiftFriend _friend, bool selected)
	{
		friend = _friend;
		nameText.Text = friend.name;
		isSelected = selected;

		if (playerIcon != null){
			playerIcon.Init(_friend.userId, _friend.fbUid);
		}

		refresh();
	}

	void ButtonCallback(string param)
	{
		// Sends "id|flag", where flag is the state being asked for: friend 42 not yet selected
		// gives "42|1", and "42|0" asks to deselect.
		callbackObject.SendMessage("ButtonFriendCallback", Sprintf.s("%d|%d", friend.id, isSelected ? 0 : 1));
	}

	public void SetState(bool selected)
	{
		isSelected = selected;

		refresh ();
	}

	void refresh()
	{
		backgroundButton.SetSpriteName(isSelected ? "select_friends_bg2" : "select_friends_bg");
	}

}
