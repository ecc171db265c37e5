/*
 * Fills in the update prompt's localized texts at window init; its button opens the app's store
 * page.
 */
using UnityEngine;

public class NewVersionWindow : MonoBehaviour
{
	public GUIIndentedText titleText;
	public GUIButton button;
	public void OnWindowInit(WindowEvent evt) {
		Utils.DebugLog("Initializing new version window");
		titleText.Text = T._("A new version is available!\nPlease update to get the latest dinos, buildings and more!");
		button.Text = T._("Update");
	}

	private void ButtonCallback(string param) {
		SocialManager.Instance.OpenPhoneAppPage();
	}
}
