/*
 * Builds the energy purchase window and carries out its two actions. OnWindowInit sets the texts,
 * then clones itemObj once per entry of the buy-energy list, giving each row the entry id and this
 * window's GameObject as callbackObject. ItemCallback receives an id as a string, charges gems,
 * applies small, full or max energy, logs analytics, queues a server action and closes the window.
 * AskCallback instead queues an event that opens the SendGift window for an energy request to
 * friends, then closes this one.
 */
using UnityEngine;

public class BuyEnergyScript : MonoBehaviour {
	public tk2dTextMesh titleText = null;
	public GUIIndentedText additionalText = null;
	public GUICenteredContent buyCont = null;
	public GUIButton askFriendButton = null;
	public GameObject itemObj = null;
	
	public void OnWindowInit(WindowEvent evt) {
		// evt.isOut only picks the title wording; everything else is the same in both cases.
		init(evt.isOut);
	}
	
	private void init(bool isOutOfEnergy) {
		if (isOutOfEnergy) {
			titleText.Text = T._("Out of Energy!");
		} else {
			titleText.Text = T._("Get More Energy");
		}
		
		additionalText.Text = T._("Instead of waiting, why not get an energy potion!");
		askFriendButton.Text = T._("Ask for Energy!");
		
		// ResetItems runs before any AddItem, so each init starts from the reset container instead
		// of adding to rows from a previous init.
		buyCont.ResetItems();
		foreach (CBuyEnergy item in Gifts.getBUY_ENERGYList()) {
			GameObject o = Instantiate(itemObj) as GameObject;
			BuyEnergyItemScript script = o.GetComponent<BuyEnergyItemScript>();
			// The id handed to the row comes back later as ItemCallback's string param.
			script.Init(item.id);
			script.callbackObject = this.gameObject;
			buyCont.AddItem(o);
		}
	}
	
	private void ItemCallback(string param) {
		// num is used both as the index into getBUY_ENERGY() and as the value compared with
		// BUY_ENERGY_SMALL, FULL and MAX, so entry ids must match those constants.
		int num = Utils.parseInt(param);
		CBuyEnergy item = Gifts.getBUY_ENERGY()[num];
		
		// Nothing changes unless Buy succeeds with the gem cost; if it fails, no energy is
		// granted, no action is queued and the window stays open.
		if (GameManager.Instance.Buy(item.cost, Constants.CURRENCY_GEMS)) {
			if (num == Gifts.BUY_ENERGY_SMALL) {
				GameManager.Instance.AddEnergy(item.param);
				AnalyticsManager.Instance.EventEnergyEarn(item.param, "buy", GameManager.Instance.Level);
				AnalyticsManager.Instance.EventGemsSpend(item.cost, "energy_buy", GameManager.Instance.Level);
				AnalyticsManager.Instance.EventBuyForGems("Energy", item.cost, 0, "small", GameManager.Instance.Level);
			} else if (num == Gifts.BUY_ENERGY_FULL) {
				// Full refill only ever raises energy, and analytics report MaxEnergy as earned.
				// For example, energy 7 of max 10 becomes 10 and is logged as 10.
				if (GameManager.Instance.Energy < GameManager.Instance.MaxEnergy) {
					GameManager.Instance.Energy = GameManager.Instance.MaxEnergy;
				}
				AnalyticsManager.Instance.EventEnergyEarn(GameManager.Instance.MaxEnergy, "buy", GameManager.Instance.Level);
				AnalyticsManager.Instance.EventGemsSpend(item.cost, "energy_buy", GameManager.Instance.Level);
				AnalyticsManager.Instance.EventBuyForGems("Energy", item.cost, 0, "full", GameManager.Instance.Level);
			} else if (num == Gifts.BUY_ENERGY_MAX) {
				// Max raises capacity by item.param and logs 0 energy earned, because current
				// energy is untouched.
				GameManager.Instance.AddMaxEnergy(item.param);
				AnalyticsManager.Instance.EventEnergyEarn(0, "buy_max", GameManager.Instance.Level);
				AnalyticsManager.Instance.EventGemsSpend(item.cost, "energy_buy_max", GameManager.Instance.Level);
				AnalyticsManager.Instance.EventBuyForGems("MaxEnergy", item.cost, 0, "max", GameManager.Instance.Level);
			}
			
			// send to server
			ActionData data = new ActionData();
			data.action = Constants.ACTION_BUY_ENERGY;
			// The server only gets the item id; the local grant has already happened.
			data.intParam1 = num;
			ConnectionManager.Instance.QueueAction(data);
			
			SendMessage("CloseWindow");
		}
	}
	
	private void AskCallback(string param) {
		WindowEvent evt = new WindowEvent("Open", "SendGift");
		// The SendGift window receives the request type first and the amount second, with
		// filterFriends set.
		evt.list.Add(Gifts.REQUEST_SEND_ENERGY);
		evt.list.Add(Gifts.GIFT_ENERGY_AMOUNT);
		evt.filterFriends = true;
		EventManager.instance.QueueEvent(evt);
		
		SendMessage("CloseWindow");
	}
}
