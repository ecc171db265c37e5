/*
 * Runs the Flash loading scene: it sets up the Flash and analytics managers, gets the game data,
 * then loads the GUI and map scenes additively and removes itself. Only the first Awake in a
 * session tries the data embedded in the page; any invalid page data, and every later run, fall
 * back to a server request. Update polls two flags in order: first for game data, then for a
 * one-second delay after valid data has arrived before the scene loading coroutine starts.
 */
using UnityEngine;
using System.Collections;

public class FlashInitScript : MonoBehaviour {
	public GUIProgressBarScript progressBar;
	public tk2dTextMesh loadingText;
	public Camera cam;
	
	/// <summary>
	/// Static so it survives scene reloads: only the first load reads data from the page.
	/// </summary>
	private static bool isFirst = true;

	private AsyncOperation async = null;
	private float waitTime = 1f;
	private bool startLoading = false;
	private float getGameDataTime = 1f;
	private bool getGameData = true;
	private bool loadDataFromPage;

	void Awake() {
		// re-init GUIManager
		GUIManager.Instance.guiCamera = cam;
		
		// init flashmanager
		FlashManager.Instance.init();
		AnalyticsManager.Instance.InitFlash();
		Utils.DebugLog("FlashManager initialized");

		if(Utils.IsEditor()) {
			Config.APP_URL = "http://localhost:8080/dinos/";
			Config.SESSION_ID = "11111111111111111111111111111111";
			Config.LANGUAGE = Translations.LANGUAGE_ENGLISH;
		}
		
		// reset data
		async = null;
		waitTime = 1f;
		startLoading = false;
		getGameDataTime = 1f;
		getGameData = true;
		// Fields are reset here because a reload must start the whole wait sequence again.
		loadDataFromPage = isFirst;
		isFirst = false;

		GUIManager.Clear();
	}
	
	void Start() {
		loadingText.Text = string.Empty;
	}

	/// <summary>
	/// Invalid data is ignored, so startLoading stays false and the loading screen remains.
	/// </summary>
	private void onGetData(GameManager.GameData data) {
		if(data.valid) {
			T.SetLanguage(Utils.GetLanguage());
			Versions.SetContentVersion(data.contentVersion);
			GameManager.Instance.Initialize(data, false);
			AnalyticsManager.Instance.EventLogIn(
				data.userId,
				data.level,
				Utils.GetLanguageName()
			);
			startLoading = true;
		}
	}

	void Update() {
		if(getGameData) {
			getGameDataTime -= Time.deltaTime;
			// If the page parameters are not ready before the one-second timer runs out, the
			// server path below wins and the page data is never read.
			if(FlashManager.Instance.paramsInitialized && loadDataFromPage) {
				// try to get game data from the page first, before asking the server
				try {
					T.SetLanguage(Utils.GetLanguage());
					loadingText.Text = T._("Loading...");
					Utils.DebugLog("Parsing game data: " + FlashManager.Instance.GAME_DATA);
					GameManager.GameData gameData = GameManager.GameData.Deserialize(Json.Deserialize(FlashManager.Instance.GAME_DATA));
					if(!gameData.valid) {
						throw new System.Exception("Invalid data from HTML");
					}
					onGetData(gameData);
				} catch { // if that does not work, ask the server
					ConnectionManager.Instance.GetGameData(onGetData);
				}
				getGameData = false;
			} else if(getGameDataTime < 0f) {
				loadingText.Text = T._("Loading...");
				ConnectionManager.Instance.GetGameData(onGetData);
				getGameData = false;
			}
		}
		if(startLoading) {
			waitTime -= Time.deltaTime;
			if(waitTime < 0f) {
				StartCoroutine(initMap());
				// The large value keeps the coroutine from being started again on later frames.
				waitTime = 1000000f;
			}
		}
	}

	IEnumerator initMap () {
		async = Application.LoadLevelAdditiveAsync("gui_flash");
		yield return async;
		
		// GameInitEvent is sent after the GUI scene loads, so its listeners exist, and before the
		// map scene loads.
		EventManager.instance.TriggerEvent(new GameInitEvent());
		MobileInitScript.ShowFirstWindow();
		
		async = Application.LoadLevelAdditiveAsync("map_data");
		yield return async;
		
		Utils.DebugLog("async loading DONE");
		
		Destroy(gameObject);
		Destroy(this);

		SocialManager.Instance.GetLocalCurrency();
	}
}
