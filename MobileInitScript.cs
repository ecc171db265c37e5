/*
 * Runs the mobile boot sequence. After the age-verification step it loads the gui_mobile scene
 * additively and, in parallel, logs in or registers with the server. A server reply that arrives
 * while the GUI is still loading is stored and replayed from Update once that load finishes. A
 * valid reply initializes GameManager and sends an empty action, whose response starts the
 * additive map_data load and queues dino kinds to preload. When the map load completes, Update
 * fires GameInitEvent, destroys the loader and its camera and opens the first startup popup, while
 * the state field drives the progress bar throughout.
 */
using System;
using System.Collections.Generic;
using UnityEngine;

public class MobileInitScript : MonoBehaviour
{
    public GameObject preloaderBg;
    public GUIProgressBarScript progressBar;
    public Camera cam;
    public tk2dFontData[] fonts;

    private AsyncOperation asyncGui;
    private AsyncOperation asyncMap;

    /// <summary>
    /// Has no initializer, so it is 0, the same as the default of state. The four values order the
    /// loading phases from 0 to 3.
    /// </summary>
    private int STATE_LOADING_GUI;
    private int STATE_CONNECTING_SERVER = 1;
    private int STATE_LOADING_MAP = 2;
    private int STATE_DONE = 3;

    /// <summary>
    /// Static, so it outlives this object. Once postAgeGateInit sets it, a later Start skips the
    /// age check.
    /// </summary>
    public static bool AGE_GATE_PASSED = false;

    /// <summary>
    /// Server replies buffered while state is STATE_LOADING_GUI. Update replays at most one of
    /// them, trying login first.
    /// </summary>
    private HttpManager.HttpRequestResult loginResult;
    private HttpManager.HttpRequestResult registerResult;

    private int state;

    /// <summary>
    /// Distinct dino kind ids still to preload; preloadDinos takes one per frame from the front.
    /// </summary>
    private List<int> kindsToUnlockLeft = new List<int>();

    /// <summary>
    /// Scale of the preloader background as set in the scene. Update multiplies this stored value
    /// rather than the current scale, so the factor does not compound frame after frame.
    /// </summary>
    private Vector3 initialBackgroundScale;

    void Awake()
    {
        Utils.DebugLog("System memory: " + SystemInfo.systemMemorySize);

        // Editor runs get a 600 fps cap, a local server URL and a fixed session id; other
        // platforms are capped at 60.
        Application.targetFrameRate = Utils.IsEditor() ? 600 : 60;
        if (Utils.IsEditor())
        {
            Config.APP_URL = "http://localhost:8080/dinos/";
            Config.SESSION_ID = "1";
        }
        initialBackgroundScale = preloaderBg.transform.localScale;
        T.SetLanguage(Utils.GetLanguage());
    }

    /// <summary>
    /// Resets the listed managers and the window registry. Start calls it before initializing
    /// Facebook and before anything else here registers listeners.
    /// </summary>
    private void clearPrime31()
    {
        GoogleIABManager.ClearAllEventListeners();
        AmazonIAPManager.ClearAllEventListeners();
        FacebookManager.ClearAllEventListeners();
        MinigameManager.ClearAll();
        GUIWindowScript.ClearAll();
    }

    void Start()
    {
        NotificationManager.Instance.ClearAllNotifications();

        Utils.DebugLog("Initializing facebook");
        clearPrime31();
        FacebookAndroid.init(true);

        // The bar starts at 0 because state is STATE_LOADING_GUI and asyncGui is still null.
        state = STATE_LOADING_GUI;
        updateProgress();

        // On the macOS editor, or when the gate was already passed, initialization continues at
        // once. Otherwise the three Terms callbacks are registered and the session is started, and
        // one of the OnAgeVerification methods continues the sequence later.
        if (Application.platform == RuntimePlatform.OSXEditor || AGE_GATE_PASSED)
        {
            postAgeGateInit();
            checkInitialState();
        }
        else
        {
            // The callbacks are identified by this GameObject's name and by method-name strings,
            // which must match the public methods below.
            Terms.registerForTermsNotification(Terms.AgeVerificationCallbackIdentifier.CriteriaMet, 
			                                   gameObject.name, 
			                                   "OnAgeVerificationCriteriaMet");
            Terms.registerForTermsNotification(Terms.AgeVerificationCallbackIdentifier.CriteriaNotMet, 
			                                   gameObject.name, 
			                                   "OnAgeVerificationCriteriaNotMet");
            Terms.registerForTermsNotification(Terms.AgeVerificationCallbackIdentifier.AgeVerificationPendingDialogDisplay, 
			                                   gameObject.name, 
			                                   "OnAgeVerificationPendingDialogDisplay");
            Terms.initialiseTermsSession(false, false, Terms.ComplianceLevel.Enabled);
        }
    }

    private void postAgeGateInit()
    {
        // Set first so that any later Start skips the age step.
        AGE_GATE_PASSED = true;

        Utils.DebugLog("Initializing analytics");
        AnalyticsManager.Instance.Init();

        // Fires AgeGateEvent, then starts the GUI load whose AsyncOperation Update polls.
        EventManager.instance.TriggerEvent(new AgeGateEvent());

        Utils.DebugLog("Loading level");
        asyncGui = Application.LoadLevelAdditiveAsync("gui_mobile");
    }

    private void checkInitialState()
    {
        // Registered users log in with the stored id and hash. A Facebook token is added only when
        // the age criteria are met and the session is valid; otherwise null is sent.
        if (MobilePrefs.Instance.IsUserRegistered)
        {
            string fbToken = null;
            if (MobilePrefs.Instance.IsAgeCriteriaMet && FacebookAndroid.isSessionValid())
            {
                fbToken = FacebookAndroid.getAccessToken();
            }
            ConnectionManager.Instance.GetGameDataLogIn(LogInCallback, MobilePrefs.Instance.UserId, MobilePrefs.Instance.AuthHash, fbToken);
        }
        else
        {
            ConnectionManager.Instance.GetGameDataRegister(RegisterCallback);
        }
    }

    private void LogInCallback(HttpManager.HttpRequestResult result)
    {
        // While the GUI scene is loading, the reply is parked for Update to replay; after that it
        // is handled at once.
        if (state == STATE_LOADING_GUI)
        {
            loginResult = result;
        }
        else
        {
            LogInCallbackDelayed(result);
        }
    }

    private void LogInCallbackDelayed(HttpManager.HttpRequestResult result)
    {
        if (result.resultType == HttpManager.HttpRequestResultType.Callback)
        {
            try
            {
                Utils.DebugLog(result.text);
                Dictionary<string, object> reply = Json.Deserialize(result.text) as Dictionary<string, object>;
                // A missing result field defaults to -1 and is then compared like any other code.
                int resultInt = Json.Deserializer.SafeInt(reply, "result", -1);

                if (resultInt == Constants.RESULT_NOT_REGISTERED)
                {
                    // The server does not know this user, so clearing the flag makes
                    // checkInitialState take the register branch.
                    MobilePrefs.Instance.IsUserRegistered = false;
                    checkInitialState();
                    return;
                }
                else if (resultInt == Constants.RESULT_OLD_VERSION)
                {
                    showNewVersionWindow();
                    return;
                }
                else if (resultInt != Constants.RESULT_OK)
                {
                    throw new Exception("Invalid data");
                }

                // The session id is replaced only by a string of two or more characters; an empty
                // or one-character sid keeps the current one.
                string newSid = Json.Deserializer.SafeString(reply, "sid", string.Empty);
                if (newSid.Length > 1)
                {
                    Config.SESSION_ID = newSid;
                }

                // Indexing reply directly throws KeyNotFoundException when game_data is absent.
                // The catch turns that into the invalid-data dialog, like the other failures.
                GameManager.GameData gameData = GameManager.GameData.Deserialize(reply["game_data"]);

                if (!gameData.valid)
                {
                    throw new Exception("Invalid data");
                }

                // Analytics hears about the login only after onGetData has started game
                // initialization.
                onGetData(gameData);

                AnalyticsManager.Instance.SetUserId(gameData.userId.ToString());
                AnalyticsManager.Instance.EventLogIn(gameData.userId, gameData.level, Utils.GetLanguageName());
                // The extra platform login event is sent only for the Google and Amazon build
                // variants; any other ANDROID_VERSION sends none.
                if (BuildInfo.ANDROID_VERSION == Versions.ANDROID_VERSION_GOOGLE)
                {
                    AnalyticsManager.Instance.EventLogInPlatform("Google", gameData.userId, gameData.level, Utils.GetLanguageName());
                }
                else if (BuildInfo.ANDROID_VERSION == Versions.ANDROID_VERSION_AMAZON)
                {
                    AnalyticsManager.Instance.EventLogInPlatform("Amazon", gameData.userId, gameData.level, Utils.GetLanguageName());
                }
            }
            catch (Exception e)
            {
                Utils.DebugLog(e.Message);
                Utils.DebugLog(e.StackTrace);
                Utils.ErrorDialog(T._("The server has returned invalid data.\nPlease refresh the game."));
            }
        }
        else if (result.resultType == HttpManager.HttpRequestResultType.Error ||
            result.resultType == HttpManager.HttpRequestResultType.Timeout)
        {
            Utils.ErrorDialog(T._("There was an error connecting to the internet.\nPlease make sure you're connected and refresh the game."));
        }
    }
    
    private void RegisterCallback(HttpManager.HttpRequestResult result)
    {
        if (state == STATE_LOADING_GUI)
        {
            // Same buffering rule as LogInCallback, using registerResult.
            this.registerResult = result;
        }
        else
        {
            RegisterCallbackDelayed(result);
        }
    }

    private void RegisterCallbackDelayed(HttpManager.HttpRequestResult result)
    {
        if (result.resultType == HttpManager.HttpRequestResultType.Callback)
        {
            try
            {
                Utils.DebugLog(result.text);
                Dictionary<string, object> reply = Json.Deserialize(result.text) as Dictionary<string, object>;

                int resultInt = Json.Deserializer.SafeInt(reply, "result", -1);
                if (resultInt == Constants.RESULT_OLD_VERSION)
                {
                    showNewVersionWindow();
                    return;
                }
                else if (resultInt != Constants.RESULT_OK)
                {
                    throw new Exception("Invalid data");
                }

                // The new credentials are assigned before the game data is checked. param1
                // defaults to 0, and param2 becomes null if it is not a string.
                MobilePrefs.Instance.UserId = Json.Deserializer.SafeInt(reply, "param1", 0);
                MobilePrefs.Instance.AuthHash = reply["param2"] as string;
                MobilePrefs.Instance.IsUserRegistered = true;

                // A new user starts with the current version and a count equal to
                // SHOW_RATE_DIALOG_AFTER_STARTUPS. If that constant is not negative,
                // timestampDiffCallback sees the same version and adds one, so 3 becomes 4.
                MobilePrefs.Instance.CurrentVersion = Versions.GetVersionMobile();
                MobilePrefs.Instance.CurrentVersionCount = Constants.SHOW_RATE_DIALOG_AFTER_STARTUPS;

                string newSid = Json.Deserializer.SafeString(reply, "sid", string.Empty);
                if (newSid.Length > 1)
                {
                    Config.SESSION_ID = newSid;
                }

                GameManager.GameData gameData = GameManager.GameData.Deserialize(reply["game_data"]);

                if (!gameData.valid)
                {
                    throw new Exception("Invalid data");
                }

                onGetData(gameData);

                AnalyticsManager.Instance.EventRegister(gameData.userId);
            }
            catch (Exception e)
            {
                Utils.DebugLog(e.Message);
                Utils.DebugLog(e.StackTrace);
                Utils.ErrorDialog(T._("The server has returned invalid data.\nPlease refresh the game."));
            }
        }
        else if (result.resultType == HttpManager.HttpRequestResultType.Error ||
            result.resultType == HttpManager.HttpRequestResultType.Timeout)
        {
            Utils.ErrorDialog(T._("There was an error connecting to the internet.\nPlease make sure you're connected and refresh the game."));
        }
    }

    void onGetData(GameManager.GameData data)
    {
        if (data.valid)
        {
			// If SetContentVersion rejects the content version, loading stops and the new-version
			// window is shown instead.
			if (Versions.SetContentVersion(data.contentVersion))
            {
                GameManager.Instance.Initialize(data, false);

                // An ACTION_NONE action is sent with the shorter timeout, and its response
                // continues loading in timestampDiffCallback.
                ActionData ad = new ActionData();
                ad.action = Constants.ACTION_NONE;
                ConnectionManager.Instance.NextActionFastTimeout();
                ConnectionManager.Instance.SendAction(ad, timestampDiffCallback);
            }
            else
            {
                showNewVersionWindow();
            }
        }
    }

    void timestampDiffCallback(ActionResponse response)
    {
        // From here updateProgress reads asyncMap.progress, so the map load is started in the same
        // call that changes state.
        state = STATE_LOADING_MAP;
        asyncMap = Application.LoadLevelAdditiveAsync("map_data");

        AudioMgr audio = AudioManager.Instance;

        // The dictionary removes duplicate kinds: map dinos of kinds 4, 4 and 7 queue only 4 and
        // 7.
        Dictionary<int, bool> toUnlock = new Dictionary<int, bool>();
        foreach (GameManager.DinoInfoMap info in GameManager.Instance.GetMapDinos())
        {
            toUnlock[info.GetInfo().kind.id] = true;
        }

        foreach (int kindToUnlock in toUnlock.Keys)
        {
            kindsToUnlockLeft.Add(kindToUnlock);
        }

        // The launch counter restarts at 0 when the app version changes, then rises by one each
        // run that reaches this point. A negative count is left untouched.
        if (!MobilePrefs.Instance.CurrentVersion.Equals(Versions.GetVersionMobile()))
        {
            MobilePrefs.Instance.CurrentVersion = Versions.GetVersionMobile();
            MobilePrefs.Instance.CurrentVersionCount = 0;
        }
        if (MobilePrefs.Instance.CurrentVersionCount >= 0)
        {
            MobilePrefs.Instance.CurrentVersionCount++;
        }

        // Facebook checks run only for users who met the age criteria. A live device session that
        // GameManager reports as invalid is logged out and reconnected. A stored Facebook uid
        // without a live session makes the connect window run Connect.
        if (MobilePrefs.Instance.IsAgeCriteriaMet)
        {
            if (FacebookAndroid.isSessionValid() && !GameManager.Instance.IsFacebookValid)
            {
                Utils.DebugLog("Renewing facebook token");
                FacebookAndroid.logout();
                loggedOutEvent();
            }
            else if (GameManager.Instance.Fbuid.Length > 1 && !FacebookAndroid.isSessionValid())
            {
                Utils.DebugLog("Invalid session: relog");
                EventManager.instance.QueueEvent(new WindowEvent("Call", "ConnectFacebookWindow", "Connect"));
            }
        }
    }

    /// <summary>
    /// Re-initializes Facebook after logout, then asks ConnectFacebookWindow to run Connect.
    /// </summary>
    void loggedOutEvent()
    {
        Utils.DebugLog("logged out");
        FacebookAndroid.init(true);
        EventManager.instance.QueueEvent(new WindowEvent("Call", "ConnectFacebookWindow", "Connect"));
    }

    void showNewVersionWindow()
    {
        Utils.DebugLog("New version available");
        EventManager.instance.QueueEvent(new WindowEvent("Open", "NewVersionWindow"));
    }

    void Update()
    {
        // ratio reduces to virtualHeight / designHeight (for example, 800 / 640 = 1.25), so the
        // preloader background scales with the virtual screen height.
        float ratio = 1 + (GUIManager.Instance.virtualHeight - GUIManager.Instance.designHeight) / GUIManager.Instance.designHeight;
        preloaderBg.transform.localScale = initialBackgroundScale * ratio;

        // With the GUI loaded, moving to STATE_CONNECTING_SERVER makes later server replies run at
        // once, and any buffered reply is replayed now.
        if (asyncGui != null && asyncGui.isDone)
        {
            Utils.DebugLog("async gui loading DONE");
            state = STATE_CONNECTING_SERVER;
            asyncGui = null;

            if (loginResult != null)
            {
                LogInCallbackDelayed(loginResult);
                loginResult = null;
            }
            else if (registerResult != null)
            {
                RegisterCallbackDelayed(registerResult);
                registerResult = null;
            }
        }
        // With the map loaded, the requested destruction takes effect after this frame, so
        // updateProgress and preloadDinos still run below. state becomes STATE_DONE before
        // asyncMap is cleared, so updateProgress stops reading it.
        if (asyncMap != null && asyncMap.isDone)
        {
            EventManager.instance.TriggerEvent(new GameInitEvent());
            Utils.DebugLog("async map loading DONE");
            Destroy(cam.gameObject);
            Destroy(gameObject);
            Destroy(this);
            state = STATE_DONE;
            asyncMap = null;

            ShowFirstWindow();

            EventManager.instance.QueueEvent(new MapEvent("InitRemoteNotifications"));
            // This integration is initialized only for players who have bought no gems and who met
            // the age criteria.
            if (GameManager.Instance.GemsBought == 0 && MobilePrefs.Instance.IsAgeCriteriaMet)
            {
                FuseboxxIntegration.Instance.Init(Config.FUSEBOXX_API_KEY);
            }

            // The store type passed is Google Play for the Google build and Amazon for every other
            // build value.
            Offers.initialiseOffersSession("universal", Offers.OffersInterfaceOrientationMask.Allorientations,
                                           BuildInfo.ANDROID_VERSION == Versions.ANDROID_VERSION_GOOGLE ? Offers.OffersAndroidStoreType.GooglePlay : Offers.OffersAndroidStoreType.Amazon);
            Offers.setOffersFrameInterval(Offers.OffersUIFrameInterval.FrameIntervalFourteen);
            Offers.setOffersUpdateMethod(Offers.OffersUIUpdateMethod.AgeOnEntryAndDayRollover);
        }

        updateProgress();

        preloadDinos();
    }

    void preloadDinos()
    {
        // Handles one kind per frame. It builds a dino with the kind's default marking and
        // colours, destroys its map object at once and logs the time taken, which spreads the cost
        // across frames.
        if (kindsToUnlockLeft.Count > 0)
        {
            int kindId = kindsToUnlockLeft[0];
            kindsToUnlockLeft.RemoveAt(0);
            CKind kind = Dinos.getKINDS()[kindId];
            float time1 = Time.realtimeSinceStartup;
            Destroy(GameUtils.GetDinoById(GameUtils.GetDinoIdFromAttributes(kind.default_marking, kind.default_skin_color, kind.default_marking_color)).GetObjectMap());
            Utils.DebugLog("Preloaded dino kind " + kindId + " in " + (Time.realtimeSinceStartup - time1));
        }
    }

    void updateProgress()
    {
        // Progress runs from 0 to 0.5 while the GUI loads, stays at 0.5 while connecting, and runs
        // from 0.5 to 1 while the map loads.
        float progress = 1;
        if (state == STATE_LOADING_GUI)
        {
            if (asyncGui == null)
            {
                progress = 0;
            }
            else
            {
                progress = asyncGui.progress * 0.5f;
            }
        }
        else if (state == STATE_CONNECTING_SERVER)
        {
            progress = 0.5f;
        }
        else if (state == STATE_LOADING_MAP)
        {
            progress = 0.5f + asyncMap.progress * 0.5f;
        }
        else
        {
            progress = 1;
        }

        List<string> displayStrings = new List<string>()
        {
            T._("Painting the grass"),
            T._("Growing the trees"),
            T._("Calling the dinos"),
            T._("Building bridges"),
            T._("Pouring the sea"),
            T._("Lighting the sun")
        };

        // Picks the first caption whose start i/6 is at least progress, else the last one. With
        // len = 1/6, progress 0 gives Painting the grass. Progress 0.3 stops at i = 2 (0.33) and
        // gives Calling the dinos. Progress 1 matches no step and keeps Lighting the sun.
        string progressText = T._(displayStrings[displayStrings.Count - 1]);
        float len = 1f / displayStrings.Count;
        for (int i = 0; i < displayStrings.Count; i++)
        {
            if (progress <= i * len)
            {
                progressText = T._(displayStrings[i]);
                break;
            }
        }

        // The connecting caption overrides the stepped one, because progress sits at 0.5 for this
        // whole phase.
        if (state == STATE_CONNECTING_SERVER)
        {
            progressText = T._("Connecting to the server");
        }

        progressBar.Progress = progress;
        progressBar.Text = progressText;
    }

    /// <summary>
    /// Shows the terms UI when the age-verification session asks for its dialog.
    /// </summary>
    public void OnAgeVerificationPendingDialogDisplay(string message)
    {
        Utils.DebugLog("[OffersTestMenu] OnAgeVerificationPendingDialogDisplay message received");
        
        Terms.showTermsUI();
    }
    
    public void OnAgeVerificationCriteriaMet(string message)
    {
        Utils.DebugLog("[OffersTestMenu] OnAgeVerificationCriteriaMet message received");

        // Both outcomes mark the user as verified and continue the same init path. Only
        // IsAgeCriteriaMet differs, and it later gates the Facebook token, the Facebook checks,
        // the gems-based integration and AgeGateDisplay.
        MobilePrefs.Instance.IsAgeCriteriaMet = true;
        MobilePrefs.Instance.IsAgeVerified = true;
        postAgeGateInit();
        checkInitialState();
    }
    
    public void OnAgeVerificationCriteriaNotMet(string message)
    {
        Utils.DebugLog("[OffersTestMenu] OnAgeVerificationCriteriaNotMet message received");

        MobilePrefs.Instance.IsAgeCriteriaMet = false;
        MobilePrefs.Instance.IsAgeVerified = true;
        postAgeGateInit();
        checkInitialState();
    }

    /// <summary>
    /// Chooses a single startup popup. The branches are tested in order and only the first match
    /// queues a window or dialog, so a pending version popup, for example, keeps the daily reward
    /// window from opening on that start.
    /// </summary>
    public static void ShowFirstWindow()
    {
        if (GameManager.Instance.ShowPopupVersion)
        {
            // With a version popup pending, NewInThisVersion opens only from
            // SHOW_INITIAL_POPUPS_FROM_LEVEL and when the content version lists new items;
            // otherwise it is sent a Call instead.
            if (GameManager.Instance.Level >= Constants.SHOW_INITIAL_POPUPS_FROM_LEVEL &&
                    Versions.GetCurrentContentVersion().new_in_version.Count > 0)
            {
                EventManager.instance.QueueEvent(new WindowEvent("Open", "NewInThisVersion"));
            }
            else
            {
                EventManager.instance.QueueEvent(new WindowEvent("Call", "NewInThisVersion"));
            }
        }
        else if (GameManager.Instance.Level >= Constants.SHOW_INITIAL_POPUPS_FROM_LEVEL &&
                GameManager.Instance.LimitedDinoIdFinal > 0 &&
                GameUtils.GetDinoById(GameManager.Instance.LimitedDinoIdFinal) != null &&
                !GameManager.Instance.IsDinoInCollection(GameManager.Instance.LimitedDinoIdFinal))
        {
            EventManager.instance.QueueEvent(new WindowEvent("Open", "LimitedDinoWindow", "Final"));
        }
        else if (GameManager.Instance.Level >= Constants.MIN_QUEST_CHAIN_LEVEL_LIMITED_DINO &&
                GameManager.Instance.Level >= Constants.MIN_QUEST_CHAIN_LEVEL_LIMITED_DINO &&
                GameManager.Instance.LimitedDinoId > 0 &&
                GameUtils.GetDinoById(GameManager.Instance.LimitedDinoId) != null)
        {
            EventManager.instance.QueueEvent(new WindowEvent("Open", "LimitedDinoWindow", "Initial"));
        }
        else if (GameManager.Instance.Level <= Constants.STARTER_PACK_MAX_LEVEL &&
            GameManager.Instance.GetQuestManager().IsQuestDone(Quests.QUEST_CALL_OF_THE_WILD_11) &&
            GameManager.Instance.GetBSettings(Constants.SETTINGS_BSHOW_STARTER))
        {
            EventManager.instance.QueueEvent(new WindowEvent("Open", "DealPopupWindow", DealPopupWindowScript.TYPE_STARTER_PACK));
        }
        else if (GameManager.Instance.Level >= Constants.SHOW_INITIAL_POPUPS_FROM_LEVEL && GameManager.Instance.ShowPopupDealGems)
        {
            EventManager.instance.QueueEvent(new WindowEvent("Open", "DealPopupWindow", DealPopupWindowScript.TYPE_GEM_DEAL));
        }
        else if (GameManager.Instance.Level >= Constants.SHOW_INITIAL_POPUPS_FROM_LEVEL && GameManager.Instance.ShowPopupDeal)
        {
            EventManager.instance.QueueEvent(new WindowEvent("Open", "NewDealsWindow"));
        }
        else if (GameManager.Instance.ShowPopupDinostore && GameManager.Instance.GetDinoStore().Count > 0)
        {
            int dinoId = GameManager.Instance.GetDinoStore()[0].id;
            // Previews the first dino in the store. Pressing the button opens the Market with
            // message Dinos and queues an ACTION_EVENT_ACKNOWLEDGED for EVENT_INITIAL_DINO_STORE.
            Utils.OKDialogDino(T._("New Dinos in the Market"), T._("New dinos arrive in the Market every day. Let's check them out!"), T._("Show Me!"),
                dinoId,
                delegate(int result)
                {
                    WindowEvent we = new WindowEvent("Open", "Market");
                    we.message = "Dinos";
                    EventManager.instance.QueueEvent(we);

                    ActionData ad = new ActionData();
                    ad.action = Constants.ACTION_EVENT_ACKNOWLEDGED;
                    ad.intParam1 = Constants.EVENT_INITIAL_DINO_STORE;
                    ConnectionManager.Instance.QueueAction(ad);
                });
        }
        else if (GameManager.Instance.DailyRewards.day > 0)
        {
            EventManager.instance.QueueEvent(new WindowEvent("Open", "DailyWindow"));
        }
        else if (GameManager.Instance.GetQuestManager().IsQuestDone(Quests.QUEST_FEED_DINOS_1))
        {
            bool shown = false;
            // The rate window needs both the level threshold and enough startups counted by
            // timestampDiffCallback.
            if (GameManager.Instance.Level >= Constants.SHOW_RATE_DIALOG_FROM_LEVEL &&
                    MobilePrefs.Instance.CurrentVersionCount >= Constants.SHOW_RATE_DIALOG_AFTER_STARTUPS)
            {
                EventManager.instance.QueueEvent(new WindowEvent("Open", "RateWindow"));
                shown = true;
            }
            if (!shown)
            {
                // Random.Range with int bounds excludes 4, so it returns 0 to 3, and the Requests
                // window opens one start in four even when there are no requests.
                if (GameManager.Instance.GetRequests().Count > 0 || UnityEngine.Random.Range(0, 4) == 0)
                {
                    EventManager.instance.QueueEvent(new WindowEvent("Open", "Requests"));
                }
            }
        }
    }
}
