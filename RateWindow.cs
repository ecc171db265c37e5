/*
 * Asks the player to rate the app. Rate and Never set CurrentVersionCount to -1, and Later resets
 * it to 0; only Rate opens the rating page, and every choice closes the window.
 */
using System;
using UnityEngine;

public class RateWindow : MonoBehaviour
{
	public GUIIndentedText rateText;
	public GUIButton rateButton;
	public GUIButton laterButton;
	public GUIButton neverButton;
	
	private void OnWindowInit(WindowEvent evt)
	{
		rateText.Text = T._("Do you like Happy Dinos?\nPlease take a few seconds to rate it! Thanks for your support!");
		
		rateButton.Text = T._("Rate!");
		laterButton.Text = T._("Later");
		neverButton.Text = T._("Never");
	}

	private void ButtonCallback(string param)
	{
		if(param.Equals("Rate")) {
			MobilePrefs.Instance.CurrentVersionCount = -1;
			SocialManager.Instance.OpenRating();
		}
		else if(param.Equals("Later")) {
			MobilePrefs.Instance.CurrentVersionCount = 0;
		}
		else if(param.Equals("Never")) {
			MobilePrefs.Instance.CurrentVersionCount = -1;
		}
		
		// Closing is sent to this object whichever button was pressed, including an unknown one.
		SendMessage("CloseWindow");
	}
}
