/*
 * Keeps a group of GUIButton tabs selected one at a time by callbackParam, and forwards the chosen
 * param to callbackObject through SendMessage.
 */
using System.Collections.Generic;
using UnityEngine;

public class GUITabBarScript : MonoBehaviour
{
	public GameObject callbackObject;
	public string callbackMethod = "TabBarCallback";
	
	public List<GUIButton> tabs = new List<GUIButton>();
	
	private void ButtonCallback(string param)
	{
		foreach(GUIButton button in tabs) {
			// Each tab whose callbackParam equals param is selected and every other tab is
			// cleared; duplicate params would all be selected.
			button.Selected = button.callbackParam == param;
		}
		if(callbackObject != null) {
			callbackObject.SendMessage(callbackMethod, param);
		}
	}
	
	public void SelectButton(string param)
	{
		ButtonCallback(param);
	}
	
	public GUIButton GetButtonByIndex(int i)
	{
		if(i >= tabs.Count) {
			return null;
		}
		return tabs[i];
	}
	
	public void SetTexts(string[] texts)
	{
		// Texts beyond the number of tabs are ignored.
		for(int i = 0; i < texts.Length; i++)
		{
			GUIButton button = GetButtonByIndex(i);
			if(button != null)
				button.Text = texts[i];
		}
	}
}
