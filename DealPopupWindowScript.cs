/*
 * Fills a promotion popup for either the starter pack or a gem sale, chosen by the window event's
 * param, and its button opens the matching store window and closes the popup. Highlighted words
 * all use the legendary rarity's color index.
 */
using UnityEngine;

public class DealPopupWindowScript : MonoBehaviour
{
	public static int TYPE_STARTER_PACK = 1;
	public static int TYPE_GEM_DEAL = 2;
	
	public GUIIndentedText titleText;
	public GUIIndentedText mainText;
	public GUIButton button;

	private int _param;

    
    #region Unity callback methods
    
    public void OnWindowInit(WindowEvent evt)
    {
		// Kept for ButtonCallback; any value other than TYPE_STARTER_PACK is handled as the gem
		// sale.
		_param = evt.param;

		int c = Dinos.getRARITIES()[Dinos.RARITY_LEGENDARY].color_index;

		if (evt.param == TYPE_STARTER_PACK)
		{
			titleText.Text = T._("Starter Mega Pack");
			mainText.Text = Sprintf.s(T._("For a limited time, get a ^%dStarter Mega Pack^d containing ^%dALL dino colors^d, a premium ^%dlighthouse^d and a bag of ^%dcoins^d!"),
					c, c, c, c);
		}
		else
		{
			// Gem count shown when no deal is active.
			int a = 100;
			
			CDealGems deal = GameManager.Instance.GetActiveDealGems();
			
			if (deal != null)
			{
				int index = 6;
				
				// Free fraction of that deal item times the pack's raw gem amount, rounded.
				// Example: 0.5 of 1000 shows 500.
				a = Mathf.RoundToInt(deal.items[index].free * GameUtils.GetRawGemsAmount(Gifts.getCURRENCY_BUY_GEMS()[index]));
			}
			
			// With no deal the time left shows as zero.
			int timeLeft = deal != null ? deal.valid_to - Utils.GetUnixTimestamp() : 0;
			
			titleText.Text = T._("Huge Sale on Gems!");
			mainText.Text = Sprintf.s(T._("A huge sale on Gems has just started! Get up to ^%d%d FREE Gems^d with your purchase!") +
					"\n^%d" + T._("Only %s left!") + "^d", c, a, c, Utils.FormatTimeLeftSimple(timeLeft));
		}

		button.Text = T._("Show Me!");
    }
    
    public void OnWindowClose()
    {
    }

    #endregion
    
    private void ButtonCallback(string param)
    {
        if (_param == TYPE_STARTER_PACK)
        {
            // Clears the starter-pack setting and commits it before opening the market on the
            // starter bundle.
            GameManager.Instance.SetBSettings(Constants.SETTINGS_BSHOW_STARTER, false);
            GameManager.Instance.CommitSettings();
            
            WindowEvent evt = new WindowEvent("Open", "Market");
            evt.message = "Hot";
            evt.animated = true;
            evt.rewardParam = Bundles.BUNDLE_STARTER;
            
            EventManager.instance.QueueEvent(evt);
        }
        else
        {
            WindowEvent evt = new WindowEvent("Open", "BuyCurrency");
            evt.message = "Gems";
            evt.acknowledge = true;

            EventManager.instance.QueueEvent(evt);
        }
        
        SendMessage("CloseWindow");
    }
}
