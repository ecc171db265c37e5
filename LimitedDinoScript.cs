/*
 * Shows a limited dino in one of two modes, chosen by the window event's category. The Initial
 * mode announces the dino and its days left, and its button opens the collection at that dino. The
 * other mode offers a last-chance gem purchase. Acknowledging or buying queues a server action and
 * resets the matching GameManager id to DINO_NONE.
 */
using UnityEngine;

public class LimitedDinoScript : MonoBehaviour
{
	public GUIIndentedText titleText;
	public GUIButton button;
	public GUIButton closeButton;
	public RewardItemScript limitedDino;
	
	private int _dinoId = 0;
	private bool _isInitial = false;
	
	public void OnWindowInit(WindowEvent evt)
	{
		_isInitial = evt.category.Equals("Initial");
		// In the Initial mode the separate close button is hidden. On mobile, the main button is
		// assigned as the window's closeButton instead.
		closeButton.Enabled = !_isInitial;
		
		MobileWindowScript mobileWindow = GetComponent<MobileWindowScript>();
		if (mobileWindow != null)
			mobileWindow.closeButton = _isInitial ? button : closeButton;
		
		if (_isInitial) {
			int dinoId = GameManager.Instance.LimitedDinoId;
			
			_dinoId = dinoId;
			CDinoInfo info = GameUtils.GetDinoById(dinoId);
			// enabled_to is a Unix time. The seconds left are divided by a day and rounded up, so
			// 1.2 days left shows as 2.
			int daysLeft = Mathf.CeilToInt((Dinos.getDINOS()[dinoId].enabled_to - Utils.GetUnixTimestamp()) / 86400.0f);
			titleText.Text = Sprintf.s(T._("A limited %s \"%s\" can be hatched during the next %d days!\nStart breeding now!"), T._(info.kind.name), info.GetName(), daysLeft);
			button.Text = T._("Show in\nCollection");
			limitedDino.Init(Achievements.REWARD_DINO, dinoId, false, true);
		}
		else {
			int dinoId = GameManager.Instance.LimitedDinoIdFinal;
			
			_dinoId = dinoId;
			CDinoInfo info = GameUtils.GetDinoById(dinoId);
			titleText.Text = Sprintf.s(
				T._("%s's time in the limelight is over, it's your LAST CHANCE to get it for a super low price of %s %d!"), 
				info.GetName(), 
				Constants.SIGN_GEMS, 
				Constants.CANNOT_BE_BRED_UNLOCK_ENABLED_COST
			);
			button.Text = Sprintf.s(T._("Buy %s %d"), Constants.SIGN_GEMS, Constants.CANNOT_BE_BRED_UNLOCK_ENABLED_COST);
			limitedDino.Init(Achievements.REWARD_DINO, dinoId, false, true);
		}
	}

	/// <summary>
	/// Queues an OpenLimitedDinoFinal map event and closes the window without charging the player.
	/// </summary>
	private void addLater()
	{
		EventManager.instance.QueueEvent (new MapEvent ("OpenLimitedDinoFinal"));
		SendMessage("CloseWindow");
	}

	private void ButtonCallback(string param)
	{
		if (param.Equals("Button"))
		{
			if (_isInitial)
			{
				EventManager.instance.QueueEvent(new WindowEvent("Open", "Collection", CollectionScript.LEVEL_MARKING_COLOR, _dinoId));
				
				ActionData action = new ActionData();
				action.action = Constants.ACTION_EVENT_ACKNOWLEDGED;
				action.intParam1 = Constants.EVENT_LIMITED_DINO;
				action.intParam2 = _dinoId;
				ConnectionManager.Instance.QueueAction(action);
				GameManager.Instance.LimitedDinoId = Constants.DINO_NONE;
			}
			else if (!_isInitial && !GameManager.Instance.IsDinoInCollection(_dinoId))
			{
				int price = Constants.CANNOT_BE_BRED_UNLOCK_ENABLED_COST;
				int restingplace = Utils.GetFreeNest(false);
				
				// The nest is checked before charging, so a full map never costs the player gems.
				if (restingplace == Constants.NEST_NONE) {
					Utils.OKDialog(T._("Islands Are Full!"), T._("All the nests on your islands are occupied! You'll have to release some dinos or unlock more space on your islands before buying this dino."), T._("OK"), null);
					addLater();
					return;
				}
				
				// A failed purchase returns and leaves the window open.
				if (!GameManager.Instance.Buy(price, Constants.CURRENCY_GEMS))
					return;
				
				GameManager.Instance.AddDinoToCollection(_dinoId);
				EventManager.instance.QueueEvent(new ValueUpdateEvent("AchievementsProgressCollected", _dinoId));
				
				// Places the dino in the nest found above, and the returned map id goes into the
				// map event.
				int mapId = GameManager.Instance.AddMapDino(_dinoId, restingplace, true);
				EventManager.instance.QueueEvent(new MapEvent("AddDinoCollection", mapId, price, Constants.CURRENCY_GEMS));
				
				ActionData action = new ActionData();
				action.action = Constants.ACTION_UNLOCK_LIMITED_DINO_FINAL;
				action.intParam1 = _dinoId;
				action.intParam2 = restingplace;
				ConnectionManager.Instance.QueueAction(action);
				
				AnalyticsManager.Instance.EventDinoGet(_dinoId, "gems", "collection");
				AnalyticsManager.Instance.EventGemsSpend(price, "unlock_limited_dino", GameManager.Instance.Level);
				AnalyticsManager.Instance.EventBuyForGems("LimitedDinoWindow", price, 0, _dinoId.ToString(), GameManager.Instance.Level);
				
				GameManager.Instance.LimitedDinoIdFinal = Constants.DINO_NONE;
			}
			
			SendMessage("CloseWindow");
		}
		else if (param.Equals("Close"))
		{
			// Closing the final offer counts as acknowledging it, so the action is sent and
			// LimitedDinoIdFinal is cleared. In the Initial mode, closing leaves LimitedDinoId
			// set.
			if (!_isInitial) {
				ActionData action = new ActionData();
				action.action = Constants.ACTION_EVENT_ACKNOWLEDGED;
				action.intParam1 = Constants.EVENT_LIMITED_DINO_FINAL;
				action.intParam2 = _dinoId;
				ConnectionManager.Instance.QueueAction(action);
				GameManager.Instance.LimitedDinoIdFinal = Constants.DINO_NONE;
			}
				
			SendMessage("CloseWindow");
		}
	}
}
