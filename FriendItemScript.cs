using UnityEngine;

/// <summary>
/// One friend in a friends list: picture, first name and dinoscore. arrowPosition is where a quest
/// arrow pointing at the item is placed.
/// </summary>
public class FriendItemScript : MonoBehaviour
{
	public PlayerIconScript playerIcon;
	public tk2dTextMesh nameText;
	public tk2dTextMesh dinoscoreText;
	public Vector3 arrowPosition;
	public GameObject callbackObject;

	[HideInInspector]
	public GameManager.FriendInfo friend;

	public void Init(GameManager.FriendInfo friendInfo)
	{
		friend = friendInfo;
		playerIcon.Init(friend.id, friend.fbUid);
		nameText.Text = friend.GetFirstName();
		dinoscoreText.Text = Constants.SIGN_DINOSCORE + Utils.FormatNumber(friend.dinoscore);
	}

	// A tap on the row hands the friend's id to the list's window.
	private void ButtonCallback(string param)
	{
		if (callbackObject != null) {
			callbackObject.SendMessage("ButtonCallback", friend.id.ToString());
		}
	}
}
