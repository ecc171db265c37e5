using UnityEngine;
using System.Collections;

/// <summary>
/// Syncs the sound, music and settings-bar controls from stored boolean settings at game start and
/// toggles them on button clicks. Each toggle reads the setting, inverts it, stores and commits it,
/// then updates the sprite or containers. Zoom buttons queue camera events, and the screenshot
/// button waits for the end of the frame before calling out to the page.
/// </summary>
public class FlashSettingsScript : MonoBehaviour, IEventListener {

	// inspector objects
	public GameObject onCont;
	public GameObject offCont;
	public GUIButton soundButton;
	public GUIButton musicButton;

	/// <summary>
	/// Only GameInitEvent is registered, so this runs once the settings are loaded.
	/// </summary>
	void IEventListener.HandleEvent(IEvent e) {
		setSoundState(GameManager.Instance.GetBSettings(Constants.SETTINGS_BSOUNDS));
		setMusicState(GameManager.Instance.GetBSettings(Constants.SETTINGS_BMUSIC));
		setBarState(GameManager.Instance.GetBSettings(Constants.SETTINGS_BSETTINGS_BAR));
	}
	
	void Start() {
		EventManager.instance.AddListener(this, "GameInitEvent");
	}

	private void setSoundState(bool val) {
		soundButton.SetSpriteName(val ? "sound_on" : "sound_off");
	}

	private void setMusicState(bool val) {
		musicButton.SetSpriteName(val ? "music_on" : "music_off");
	}

	/// <summary>
	/// Shows one of the two containers, depending on whether the settings bar is shown.
	/// </summary>
	private void setBarState(bool shown) {
		Utils.ObjectActive(onCont, shown);
		Utils.ObjectActive(offCont, !shown);
	}
	
	// callbacks
	private void ButtonCallback(string param) {
		if(param.Equals("Sound")) {
			bool soundState = !GameManager.Instance.GetBSettings(Constants.SETTINGS_BSOUNDS);
			GameManager.Instance.SetBSettings(Constants.SETTINGS_BSOUNDS, soundState);
			GameManager.Instance.CommitSettings();
			setSoundState(soundState);
		} else if(param.Equals("Music")) {
			bool musicState = !GameManager.Instance.GetBSettings(Constants.SETTINGS_BMUSIC);
			GameManager.Instance.SetBSettings(Constants.SETTINGS_BMUSIC, musicState);
			GameManager.Instance.CommitSettings();
			setMusicState(musicState);
			// The music setting is saved before UpdateMusic, so the audio manager reads the new
			// value.
			AudioManager.Instance.UpdateMusic();
		} else if(param.Equals("Settings")) {
			bool settingsState = !GameManager.Instance.GetBSettings(Constants.SETTINGS_BSETTINGS_BAR);
			GameManager.Instance.SetBSettings(Constants.SETTINGS_BSETTINGS_BAR, settingsState);
			GameManager.Instance.CommitSettings();
			setBarState(settingsState);
		} else if(param.Equals("ZoomIn")) {
			EventManager.instance.QueueEvent(new CameraEvent("AddZoom", 1));
		} else if(param.Equals("ZoomOut")) {
			EventManager.instance.QueueEvent(new CameraEvent("AddZoom", -1));
		} else if(param.Equals("Screenshot")) {
			StartCoroutine(makeScreenshotDelayed());
		}
	}

	/// <summary>
	/// Waiting for the end of the frame lets rendering finish before the page is asked for the
	/// screenshot.
	/// </summary>
	IEnumerator makeScreenshotDelayed() {
		yield return new WaitForEndOfFrame();
		FlashManager.Instance.ExternalCall("makeScreenshot", "");
	}
}
