/*
 * Runs a settings window with Settings and About tabs. Start fills in the static localized texts.
 * OnWindowInit refreshes the user ID, the screenshot and Facebook button layout, and each toggle
 * from stored settings, then selects the Settings tab. Toggle taps reach SettingsItemCallback,
 * which flips and commits the stored setting. Button taps open legal pages, confirm a Facebook
 * logout, or capture a screenshot to the gallery.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using UnityEngine;

public class MobileSettingsWindowScript : MonoBehaviour
{
	public GUIButton screenshotButton;
	public GUIButton facebookButton;
	public tk2dTextMesh versionText;
	public tk2dTextMesh idText;
	
	public tk2dTextMesh audioHeaderText;
	public MobileSettingsItemScript soundItem;
	public MobileSettingsItemScript musicItem;
	
	public tk2dTextMesh notificationsHeaderText;
	public MobileSettingsItemScript notifyHatchItem;
	public MobileSettingsItemScript notifyMatureItem;
	public MobileSettingsItemScript notifyNewsItem;
	
	public GUITabBarScript tabBar;
	
	public GameObject settingsCont;
	public GameObject aboutCont;
	
	public GUIIndentedText aboutTopText;
	public GUIIndentedText aboutBotText;
	public GUIButton aboutButtonEula;
	public GUIButton aboutButtonPP;
	public GUIButton aboutButtonToS;
	
	// Use this for initialization
	void Start ()
	{
		tabBar.SetTexts(new string[] {T._("Settings"), T._("About")});
		
		screenshotButton.Text = T._("Take Screenshot");
		facebookButton.Text = T._("Log out Facebook");
		
		audioHeaderText.Text = T._("Audio");
		soundItem.Init("sound", T._("Sounds"));
		musicItem.Init("music", T._("Music"));
		
		notificationsHeaderText.Text = T._("Notifications");
		notifyHatchItem.Init("notify_hatch", T._("Dinos Hatched"));
		notifyMatureItem.Init("notify_mature", T._("Dinos Matured"));
		notifyNewsItem.Init("notify_news", T._("Important News"));
		
		versionText.Text = T._("Version") + " " + Versions.GetVersionMobile();
		
		aboutTopText.Text = T._("By purchasing and/or using this application, you agree to the terms of the End User License Agreement and Brightfield Games' Privacy Policy and Terms of Service.");
		aboutBotText.Text = T._("Tapping on these will exit the game and launch the browser. Network fees may apply.");
		aboutButtonEula.Text = T._("EULA");
		aboutButtonPP.Text = T._("Privacy and Cookie Policy");
		aboutButtonToS.Text = T._("Terms of Service");
	}
	
	public void OnWindowInit(WindowEvent evt)
	{
		// The ID is refreshed on every init, not at Start.
		idText.Text = Sprintf.s("ID: %d", GameManager.Instance.UserId);
		
		// Without the age criteria, the Facebook button is hidden and the screenshot button moves
		// to x 960; otherwise it sits at 592 beside a Facebook button that is grayed when not
		// connected.
		if(!MobilePrefs.Instance.IsAgeCriteriaMet) {
			screenshotButton.transform.localPosition = new Vector3(960, screenshotButton.transform.localPosition.y, screenshotButton.transform.localPosition.z);
			facebookButton.Enabled = false;
		}
		else {
			screenshotButton.transform.localPosition = new Vector3(592, screenshotButton.transform.localPosition.y, screenshotButton.transform.localPosition.z);
			facebookButton.Grayed = !isConnectedFacebook();
		}
		
		// The Selected setter only redraws and sends no callback, so loading the rows does not
		// change the stored settings.
		soundItem.Selected = GameManager.Instance.GetBSettings(Constants.SETTINGS_BSOUNDS);
		musicItem.Selected = GameManager.Instance.GetBSettings(Constants.SETTINGS_BMUSIC);
		notifyHatchItem.Selected = GameManager.Instance.GetBSettings(Constants.SETTINGS_BNOTIFICATION_DINO_HATCHED);
		notifyMatureItem.Selected = GameManager.Instance.GetBSettings(Constants.SETTINGS_BNOTIFICATION_DINO_MATURED);
		notifyNewsItem.Selected = GameManager.Instance.GetBSettings(Constants.SETTINGS_BNOTIFICATION_NEWS);
		
		// Every opening starts on the Settings tab.
		tabBar.SelectButton("Settings");
	}
	
	public void TabBarCallback(string param)
	{
		bool isSettings = param.Equals("Settings");
		// Exactly one of the two containers is active at a time.
		Utils.ObjectActive(settingsCont, isSettings);
		Utils.ObjectActive(aboutCont, !isSettings);
		
		// Facebook visibility is re-derived from the age criteria on each tab switch.
		facebookButton.Enabled = MobilePrefs.Instance.IsAgeCriteriaMet;
	}
	
	private void SettingsItemCallback(string param)
	{
		if(param.Equals("sound")) {
			// The stored value is inverted rather than read from the row, so row and setting match
			// only because OnWindowInit loaded them equal.
			bool newValue = !GameManager.Instance.GetBSettings(Constants.SETTINGS_BSOUNDS);
			GameManager.Instance.SetBSettings(Constants.SETTINGS_BSOUNDS, newValue);
			GameManager.Instance.CommitSettings();
		}
		else if(param.Equals("music")) {
			bool newValue = !GameManager.Instance.GetBSettings(Constants.SETTINGS_BMUSIC);
			GameManager.Instance.SetBSettings(Constants.SETTINGS_BMUSIC, newValue);
			GameManager.Instance.CommitSettings();
			// Music is reapplied at once; the other toggles only store and commit.
			AudioManager.Instance.UpdateMusic();				
		}
		else if(param.Equals("notify_hatch")) {
			bool newValue = !GameManager.Instance.GetBSettings(Constants.SETTINGS_BNOTIFICATION_DINO_HATCHED);
			GameManager.Instance.SetBSettings(Constants.SETTINGS_BNOTIFICATION_DINO_HATCHED, newValue);
			GameManager.Instance.CommitSettings();
		}
		else if(param.Equals("notify_mature")) {
			bool newValue = !GameManager.Instance.GetBSettings(Constants.SETTINGS_BNOTIFICATION_DINO_MATURED);
			GameManager.Instance.SetBSettings(Constants.SETTINGS_BNOTIFICATION_DINO_MATURED, newValue);
			GameManager.Instance.CommitSettings();				
		}
		else if(param.Equals("notify_news")) {
			bool newValue = !GameManager.Instance.GetBSettings(Constants.SETTINGS_BNOTIFICATION_NEWS);
			GameManager.Instance.SetBSettings(Constants.SETTINGS_BNOTIFICATION_NEWS, newValue);
			GameManager.Instance.CommitSettings();				
		}
	}
	
	private bool isConnectedFacebook()
	{
		// An empty or one-character Fbuid, as left after logout, counts as disconnected whatever
		// the session state.
		return GameManager.Instance.Fbuid.Length > 1 && FacebookAndroid.isSessionValid();
	}
	
	private void doLogOutFacebook(int doBuy)
	{
		// Only a yes answer logs out, clears the local Facebook ID, queues the server action and
		// closes the window.
		if(doBuy == Constants.DIALOG_YES) {
			FacebookAndroid.logout();
			GameManager.Instance.Fbuid = string.Empty;
			
			ActionData actionData = new ActionData();
		    actionData.action = Constants.ACTION_LOG_OUT_FACEBOOK;
			ConnectionManager.Instance.QueueAction(actionData);
			
			SendMessage("CloseWindow");
		}
	}
	
	protected IEnumerator saveScreenshot()
	{
		// Before capture, memory and pools are cleared, the GUI container is hidden and the
		// watermark is shown, so the image holds the map and watermark only.
		Utils.ClearMemory();
		ObjectPool.Instance.ClearAll();
		EventManager.instance.TriggerEvent(new WindowEvent("Hide", "GUIContainer"));
		EventManager.instance.TriggerEvent(new WindowEvent("Show", "GUIWatermark"));
		
		int width = Screen.width;
		int height = Screen.height;
		
		RenderTexture rt = new RenderTexture(width, height, 24);
		rt.useMipMap = false;
		Texture2D screenShot = new Texture2D(width, height, TextureFormat.RGB24, false);
		
		// The map renders first and the GUI second, so the GUI layer is drawn on top in the shared
		// texture.
		GUIManager.Instance.mapCamera.targetTexture = rt;
		GUIManager.Instance.guiCamera.targetTexture = rt;
		
		GUIManager.Instance.mapCamera.Render();
		GUIManager.Instance.guiCamera.Render();
		
		// ReadPixels copies from the active render texture, so it must be set before the read.
		RenderTexture.active = rt;
		screenShot.ReadPixels(new Rect(0, 0, width, height), 0, 0, false);
		screenShot.Apply();
		
		// Clearing the targets returns both cameras to the screen before the GUI is shown again.
		GUIManager.Instance.mapCamera.targetTexture = null;
		GUIManager.Instance.guiCamera.targetTexture = null;
		RenderTexture.active = null;
		
		EventManager.instance.TriggerEvent(new WindowEvent("Show", "GUIContainer"));
		EventManager.instance.TriggerEvent(new WindowEvent("Hide", "GUIWatermark"));
		
		DestroyImmediate(rt);
		Utils.ClearMemory();
		
		// Encoding is put off one frame, so the capture and the JPEG work do not share a frame.
		yield return null;
		
		// JPEG quality 85.
		JPGEncoder encoder = new JPGEncoder(screenShot, 85);
		encoder.doEncoding();
		byte[] bytes = encoder.GetBytes();
		DestroyImmediate(screenShot);
		
		// The same file name is overwritten by each capture before it is copied to the gallery.
		string screenshotFile = Application.persistentDataPath +  "/screenshot.jpg";
		System.IO.File.WriteAllBytes(screenshotFile, bytes);
		
		AndroidUtils.SaveImageToGallery(screenshotFile, "HappyDinos");
	}

	private void ButtonCallback(string param)
	{
		if(param.Equals("AboutEula"))
			Utils.OpenURL(T._("ABOUT_EULA_URL"));
		else if(param.Equals("AboutPP"))
			Utils.OpenURL(T._("ABOUT_PP_URL"));
		else if(param.Equals("AboutToS"))
			Utils.OpenURL(T._("ABOUT_TOS_URL"));
		else if(param.Equals("Facebook")) {
			if(isConnectedFacebook()) {
				Utils.YesNoDialog(T._("Log out?"), T._("Are you sure you want to log out of Facebook?"), T._("Yes"), T._("No"), doLogOutFacebook);
			}
		}
		else if(param.Equals("Screenshot")) {
			// A capture needs an existing, enabled map camera.
			if(GUIManager.Instance.mapCamera == null || !GUIManager.Instance.mapCamera.enabled) {
				return;
			}
			
			// The coroutine runs up to its first yield right away, so the capture finishes before
			// CloseWindow is sent.
			StartCoroutine(saveScreenshot());
			SendMessage("CloseWindow");
		}
	}
}
