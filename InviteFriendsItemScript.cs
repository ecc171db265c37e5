/*
 * Shows one invitable Facebook friend as a player icon from their Facebook id, with their first
 * name below.
 */
using UnityEngine;

public class InviteFriendsItemScript : MonoBehaviour
{
	public PlayerIconScript playerIcon;
	public tk2dTextMesh bottomText;
	
	public void Init(GameManager.FacebookFriendInfo friend)
	{
		playerIcon.Init(Constants.FRIEND_NONE, friend.fbUid);
		bottomText.Text = friend.firstName;
	}
}
