/*
 * Keeps a column of shortcut buttons, shows or hides it on window events for windowName, and opens
 * the gift, request, wheel and connect windows when a button is clicked. Update refreshes three
 * counters on a timer and disables the Facebook icon once the player has a social id or the age
 * criteria are not met, and updateButtons enables icons by quest state and stacks the enabled ones
 * vertically.
 */
using UnityEngine;
using System.Collections.Generic;

/// <summary>
/// on screen shortcuts 
/// </summary>
public class SidebarScript : MonoBehaviour, IEventListener
{
	public GUIButton giftsIcon;
	public GUIButton messagesIcon;
	public GUIButton gamblingIcon;
	public GUIButton facebookIcon;

	public NumberBarScript requestNumberBar;
	public NumberBarScript wheelNumberBar;
	public NumberBarScript giftNumberBar;

	public string windowName;
	public float verticalInitialPosition;
	public float verticalSpacing;

	// buttons
	public List<GUIButton> items = new List<GUIButton>();

	// some logic
	private float nextUpdate = 0.25f;
	/// <summary>
	/// The counters first refresh 0.25 s after start, then once every NEXT_UPDATE_IN seconds.
	/// </summary>
	private float NEXT_UPDATE_IN = 1.0f;

	void IEventListener.HandleEvent(IEvent e)
	{
		if (e is WindowEvent)
		{
			WindowEvent evt = (WindowEvent)e;

			if (evt.name.Equals(windowName))
			{
				if (evt.action.Equals("Show"))
				{
					// Show puts y at 0 and Hide moves y to 10000; the object stays active either
					// way, so Update keeps running.
					transform.localPosition = new Vector3(transform.localPosition.x, 0, transform.localPosition.z);
				}
				else if (evt.action.Equals("Hide"))
				{
					transform.localPosition = new Vector3(transform.localPosition.x, 10000, transform.localPosition.z);
				}
			}
		}
		else if (e is ValueUpdateEvent)
		{
			ValueUpdateEvent evt = (ValueUpdateEvent)e;
			if (evt.type.Equals("QuestDone"))
			{
				updateButtons();
			}
		}
	}

	private void Start()
	{
		// x is set to the virtual screen width, and tablets scale the bar to 90%.
		transform.localPosition = new Vector3(GUIManager.Instance.virtualWidth, transform.localPosition.y, transform.localPosition.z);
		
		if (GUIManager.Instance.isTablet)
		{
			transform.localScale = new Vector3(0.9f, 0.9f, 0.9f);
		}
		
		EventManager.instance.AddListener(this, "WindowEvent");
		EventManager.instance.AddListener(this, "ValueUpdateEvent");
	}

	/// <summary>
	/// update
	/// </summary>
	private void Update()
	{
		nextUpdate -= Time.deltaTime;

		if (nextUpdate < 0)
		{
			nextUpdate = NEXT_UPDATE_IN;
			requestNumberBar.Init(GameManager.Instance.GetNumRequests());
			wheelNumberBar.Init(GameManager.Instance.FreeGambling);
			giftNumberBar.Init(getNumGiftFriends());
		}

		// Only on mobile and while the icon is still enabled; disabling it re-runs updateButtons
		// so the other icons close the gap.
		if (facebookIcon != null && GUIManager.Instance.isMobile && facebookIcon.Enabled)
		{
			if (GameManager.Instance.Fbuid.Length > 1 || !MobilePrefs.Instance.IsAgeCriteriaMet)
			{
				facebookIcon.Enabled = false;
				updateButtons();
			}
		}
	}

	/// <summary>
	/// update buttons status
	/// </summary>
	private void updateButtons()
	{
		giftsIcon.Enabled = GameManager.Instance.GetQuestManager().IsQuestActiveOrDone(Quests.QUEST_SHARING_IS_CARING_27);
		gamblingIcon.Enabled = GameManager.Instance.GetQuestManager().IsQuestActiveOrDone(Quests.QUEST_THE_LUCKY_WHEEL_10);
		
		// Enabled buttons stack downward from verticalInitialPosition: with 100 and a spacing of
		// 40 the third enabled button lands at y 20, and disabled buttons take no slot.
		int i = 0;
		foreach (GUIButton button in items)
		{
			// position if button is active
			if (button.Enabled)
			{
				Vector3 pos = button.transform.localPosition;
				pos.y = verticalInitialPosition - i * verticalSpacing;
				button.transform.localPosition = pos;
				i++;
			}
		}
	}

	/// <summary>
	/// handle sidebar button clicks
	/// </summary>
	private void ButtonCallback(string param)
	{
		if (param.Equals("Gift"))
		{
			EventManager.instance.QueueEvent(new WindowEvent("Open", "Gifts"));
		}
		else if (param.Equals("Requests"))
		{
			// The loading window is triggered at once, and getRequestsCallback closes it once the
			// request list has come back.
			EventManager.instance.TriggerEvent(new WindowEvent("Open", "LoadingWindow"));

            ActionData ad = new ActionData();
            ad.action = Constants.ACTION_GET_REQUESTS;

            ConnectionManager.Instance.SendAction(ad, getRequestsCallback);
		}
		else if (param.Equals("Wheel"))
		{
			QuestManager.Progress(QuestEventTypes.GamblingWindowOpen);
			EventManager.instance.QueueEvent(new WindowEvent("Open", "GamblingWindow"));
		}
		else if (param.Equals("Facebook"))
		{
			EventManager.instance.QueueEvent(new WindowEvent("Open", "ConnectFacebookWindow"));
		}
	}

	/// <summary>
	/// get our requests
	/// </summary>
    private void getRequestsCallback(ActionResponse response)
	{
		// parse all requests
		GameManager.Instance.UpdateRequests(response.stringParam1);

		EventManager.instance.TriggerEvent(new WindowEvent("Close", "LoadingWindow"));
		EventManager.instance.QueueEvent(new WindowEvent("Open", "Requests"));
	}

	/// <summary>
	/// Counts game friends who have not been sent a gift yet and are still under the daily request
	/// limit.
	/// </summary>
	private int getNumGiftFriends()
	{
		int numFriends = 0;
		
		// get all friends
		List<GameManager.FriendInfo> gameFriends = GameManager.Instance.GetFriends();
		foreach (GameManager.FriendInfo friendInfo in gameFriends)
		{
			GameManager.FriendsSentGiftsInfo friendSentInfo = GameManager.Instance.GetFriendsSentGift(friendInfo.id);
			
			// do not show friends with already sent gifts
			if (friendSentInfo.gift)
			{
				continue;
			}
			
			// daily request limit reached
			if (friendSentInfo.sent >= Constants.MAX_REQUESTS_PER_DAY)
			{
				continue;
			}

			numFriends++;
		}

		return numFriends;
	}
}
