/*
 * Fills a reminder window that urges the player to buy gems. OnWindowInit builds the body text and
 * adds a starting-price line for the first gem pack when its price is known. It shows the deal
 * badge, with the bonus of the last pack, only while an active gem deal exists. ButtonCallback
 * opens the currency window on its Gems view and closes this one.
 */
using UnityEngine;

public class BuyGemsReminderScript : MonoBehaviour {
	public GUIIndentedText titleText = null;	
	public GUIButton button = null;
	public GameObject dealCont = null;
	public tk2dTextMesh dealText1 = null;
	public tk2dTextMesh dealText2 = null;
	public tk2dTextMesh dealText3 = null;
	
	public void OnWindowInit(WindowEvent evt) {
		string str = string.Empty;
		str = T._("Buy gems NOW to remove all ads FOREVER and afford epic dinos and premium buildings!");
		
		// The first and last entries of the gem list give the pack used for the price line and the
		// pack used for the deal bonus, so the list must not be empty.
		int smallItemId = Gifts.getCURRENCY_BUY_GEMSList()[0].id;
		int largeItemId = Gifts.getCURRENCY_BUY_GEMSList()[Gifts.getCURRENCY_BUY_GEMSList().Count - 1].id;
		
		string price = BuyCurrencyScript.GetGemPrice(smallItemId);
		// A null price leaves the text as the plain sentence with no price line.
		if (price != null) {
			str = str + "\n" + Sprintf.s(T._("From ^%d%s^d for %s ^%d%d^d!"),
					Constants.TEXT_COLOR_RED, price, Constants.SIGN_GEMS, Constants.TEXT_COLOR_RED, BuyCurrencyItemScript.GetGemsByType(smallItemId));
		}
		
		titleText.Text = str;
				
		CDealGems activeDeal = GameManager.Instance.GetActiveDealGems();
		if (activeDeal == null) {
			Utils.ObjectActive(dealCont, false);
		
		} else {
			Utils.ObjectActive(dealCont, true);
			dealText1.Text = T._("Up to");
			// The deal's free fraction is turned into a whole percentage, for example 0.25 × 100 =
			// 25 shown as "25%". The %% prints a literal percent sign.
			dealText2.Text = Sprintf.s("%d%%", Mathf.RoundToInt(activeDeal.items[largeItemId].free * 100f));
			dealText3.Text = T._("bonus!");
		}
		
		button.Text = T._("Buy Now!");
	}
	
	public void OnWindowClose() {
	}
	
	private void ButtonCallback(string param) {
		WindowEvent evt = new WindowEvent("Open", "BuyCurrency");
		evt.message = "Gems";
		EventManager.instance.QueueEvent(evt);
		
		SendMessage("CloseWindow");
	}
}
