/*
 * Runs one timed minigame session for a chosen dino on top of the map. A "StartMinigame" event
 * spends energy, loads the minigame prefab under the container received through "SetCont", hides
 * the map GUI and starts the countdown. While the session runs, Update pauses or resumes play from
 * the open-window count and counts time down. The minigame sends points, time and treasures back
 * as MinigameEvents, and these are reported to the server as deltas. When the session ends, queued
 * windows are shown after a delay, and finishGame restores the map and may replay or show an ad.
 */
using UnityEngine;
using System.Collections.Generic;
using System;

public class MinigameManager : MonoBehaviour, IEventListener {
	/// <summary>
	/// Seconds to wait after a timeout or an exit before queued windows are released; the tutorial
	/// endings use 0.1s instead.
	/// </summary>
	float DELAYED_WINDOWS_DELAY_INITIAL = 1.5f;
	/// <summary>
	/// Unforced bar refreshes happen at most once per this interval; forced calls ignore it.
	/// </summary>
	float BAR_UPDATE_DELAY = 0.2f; // in seconds

	/// <summary>
	/// Static so other classes can see that a session is active. It is set on start, cleared by
	/// finishGame, ClearAll or a failed energy spend, and set again before a replay is triggered.
	/// </summary>
	public static bool MINIGAME_RUNNING = false;
	/// <summary>
	/// True from initMinigame until endMinigame; ClearAll also resets it.
	/// </summary>
	public static bool MINIGAME_DELAY_WINDOWS = false;
	/// <summary>
	/// Wait between the last window closing and play resuming; see playWithDelay.
	/// </summary>
	private static float RESUME_DELAY = 0.5f; // in seconds
	
	/// <summary>
	/// Received through a "SetCont" event; the prefab is parented to it, so it must arrive before
	/// the first start.
	/// </summary>
	private GameObject minigamesCont;
	
	public tk2dTextMesh timeLeftText;
	public GUIProgressBarScript timeProgress;
	public tk2dTextMesh levelText;
	public tk2dTextMesh xpText;
	public GUIButton pauseButton;
	public GUIButton exitButton;
	
	public tk2dTextMesh minigameScoreText;

	/// <summary>
	/// The dino being played with, set by a "Dino" event. initMinigame and the rest of the flow
	/// read it, so that event must come before "StartMinigame".
	/// </summary>
	GameManager.DinoInfoMap dino;

	GameObject minigameObject;
	GameObject image;

	/// <summary>
	/// Seconds remaining. It starts at MINIGAME_LENGTH, can grow through addTime and is clamped to
	/// 0 at the end.
	/// </summary>
	float timeLeft;
	/// <summary>
	/// Changed only by "Play" and "Pause" events, which this class also sends to itself.
	/// </summary>
	bool gameIsRunning;
	/// <summary>
	/// True only between initMinigame and endMinigame; it guards Update's game branch,
	/// ButtonCallback and repeated starts.
	/// </summary>
	bool isEnabledInternal;
	
	int minigameId;
	bool dinoTamed;
	int rewardType;
	int rewardParam;
	bool rewardAccepted;
	
	/// <summary>
	/// gameScore counts points since the last report and is reset by updateMinigameResults;
	/// gameScoreSum covers the whole session for analytics.
	/// </summary>
	int gameScore;
	int gameScoreSum;
	
	/// <summary>
	/// Rewards earned in this session, summed for the play-again dialog.
	/// </summary>
	int sumCoins;
	int sumXp;
	int sumDinoscore;
	int sumMinigameScore;
	/// <summary>
	/// Last sumMinigameScore sent to the server, so a changed score alone still triggers a report.
	/// </summary>
	int lastReportedMinigameScore;
	
	/// <summary>
	/// While set, Update may resume play automatically; endMinigame clears it.
	/// </summary>
	bool shouldBePlaying;
	/// <summary>
	/// Keeps Update from scheduling a new resume timer every frame.
	/// </summary>
	bool playWithDelayInProgress;
	/// <summary>
	/// Score, time and reward events are accepted only while this is set.
	/// </summary>
	bool gameInProgress;
	
	/// <summary>
	/// Set when a dino of endangered rarity or above is tamed outside the tutorial; endMinigame
	/// then offers to share it.
	/// </summary>
	bool offerShareDino;
	
	/// <summary>
	/// After endMinigame, Update counts delayedWindowsTimeLeft down, then releases queued windows.
	/// It calls finishGame once playAgainDone is set and no windows remain.
	/// </summary>
	bool showingDelayedWindows;
	bool playAgainResult, playAgainDone;
	float delayedWindowsTimeLeft;
	float nextBarUpdateIn;
	
	/// <summary>
	/// One countdown tick; its sound plays once, when timeLeft first drops below timeFrom.
	/// </summary>
	class TimeSoundInfo {
		public float timeFrom;
		public string sound;
		public bool played;

		public TimeSoundInfo(float timeFrom, string sound, bool played) {
			this.timeFrom = timeFrom;
			this.sound = sound;
			this.played = played;
		}
	}
	/// <summary>
	/// Rebuilt in every initMinigame, so the played flags start cleared for each session.
	/// </summary>
	List<TimeSoundInfo> timeSounds = new List<TimeSoundInfo>();

	/// <summary>
	/// Bonus percent is plays times COEF, zero below MIN and capped at MAX; see GetBonusByMinigame.
	/// </summary>
	public static int MINIGAME_BONUS_COUNT_COEF = 2;
	public static int MINIGAME_BONUS_COUNT_MIN = 20;
	public static int MINIGAME_BONUS_COUNT_MAX = 40;
	int minigameBonusPercent;
	/// <summary>
	/// Fractional bonus points; each whole point becomes one extra score event.
	/// </summary>
	float minigameBonusSum;

	/// <summary>
	/// Windows other code asks to show during a session; they are held until the post-game delay
	/// has passed.
	/// </summary>
	List<WindowEvent> queuedWindowEvents = new List<WindowEvent>();

	/// <summary>
	/// Ad pacing counters; both are reset only when an interstitial is actually shown.
	/// </summary>
	int numMinigamesSinceLastAd;
	float timeSinceLastAd;

	/// <summary>
	/// Every event on the "MinigameEvent" channel is cast to MinigameEvent and dispatched by its
	/// action string; unknown actions do nothing.
	/// </summary>
	void IEventListener.HandleEvent(IEvent e) {
		MinigameEvent er = (MinigameEvent) e;

		if(er.action.Equals("Play")) {
			gameIsRunning = true;
		}
		else if(er.action.Equals("Pause")) {
			gameIsRunning = false;
		}
		else if(er.action.Equals("StartMinigame")) { 
			// A start request during an active session is ignored, so a double request can't spend
			// energy twice.
			if(isEnabledInternal) {
				return;
			}

			// Energy is taken first, and the session starts only if AddEnergy reports success.
			// Otherwise MINIGAME_RUNNING is cleared, including the value finishGame sets before a
			// replay.
			if(GameManager.Instance.AddEnergy(-Constants.MINIGAME_ENERGY)) {
				initMinigame(er.minigameId);

				// track energy spent
				AnalyticsManager.Instance.EventEnergySpend(1, "minigame", GameManager.Instance.Level);
			}
			else {
				MINIGAME_RUNNING = false;
			}
		}
		else if(er.action.Equals("Dino")) {
			dino = GameManager.Instance.GetMapDinoById(er.dinoId);
		}
		else if(er.action.Equals("AddScore")) {
			// Score, time and reward events that arrive after endMinigame are dropped.
			if(gameInProgress) {
				addScore(er.bonus);
			}
		}
		else if(er.action.Equals("AddMinigameScore")) {
			if(gameInProgress) {
				sumMinigameScore++;
			}
		}
		else if(er.action.Equals("AddTime")) {
			if(gameInProgress) {
				addTime(er.message, er.exactAmount);
			}
		}
		else if(er.action.Equals("RewardFound")) {
			if(gameInProgress) {
				rewardFound();
			}
		}
		else if(er.action.Equals("SetCont")) {
			minigamesCont = er.go;
		}
		else if(er.action.Equals("CameraEnabled")) {
			EventManager.instance.TriggerEvent(new CameraEvent("MainCameraDisable"));
		}
		else if(er.action.Equals("QueueWindowEvent")) {
			// Held until the post-game delay in Update fires them.
			queuedWindowEvents.Add(er.windowEvent);
		}
	}
	
	void Start() {
		// Registration must happen before any MinigameEvent can reach HandleEvent.
		EventManager.instance.AddListener(this, "MinigameEvent");
	}
	
	/// <summary>
	/// Server reply for ACTION_GENERATE_MINIGAME; it stores the generated reward type and amount as
	/// a new minigame entry in GameManager.
	/// </summary>
	void addMinigameInfo(ActionResponse response) {
		GameManager.MinigameInfo minigame = new GameManager.MinigameInfo();
		
		minigame.rewardType = response.intParam1;
		minigame.rewardParam = response.intParam2;
		
		GameManager.Instance.AddMinigame(minigame);
	}
	
	void initMinigame(int mid) {
		if(pauseButton != null) {
			pauseButton.Text = T._("Pause");
		}
		if(exitButton != null) {
			exitButton.Text = T._("Exit");
		}

		minigameId = mid;

		ActionData ad = new ActionData();
		ad.action = Constants.ACTION_GENERATE_MINIGAME;
		ad.intParam1 = minigameId;
		ConnectionManager.Instance.SendAction(ad, addMinigameInfo);
		
		GameManager.Instance.RemoveActiveMinigame();
		
		rewardType = GameManager.Instance.GetActiveMinigame().rewardType;
		rewardParam = GameManager.Instance.GetActiveMinigame().rewardParam;
		
		// A leftover image from an earlier session is returned to the pool.
		if(image != null) {
			ObjectPool.Instance.Reclaim(image);
		}	
		
		string n = string.Empty;
		// Maps the minigame id to the prefab name loaded from Resources.
		if(minigameId == Constants.MINIGAME_HURDLE) {
			n = "MinigameRunJumpDino";
		}
		else if(minigameId == Constants.MINIGAME_FLYING) {
			n = "MinigameFlyingDinos";
		}
		else if(minigameId == Constants.MINIGAME_ROCKET) {
			n = "MinigameDinoLanes";
		}
		else if(minigameId == Constants.MINIGAME_TWIN) {
			n = "MinigameTwinFinder";
		}
		minigameObject = Instantiate(Resources.Load(n)) as GameObject;
		// Parented under minigamesCont and placed at its origin.
		minigameObject.transform.parent = minigamesCont.transform;
		minigameObject.transform.localPosition = new Vector3(0f,0f,0f);		

		MINIGAME_RUNNING = true;
		MINIGAME_DELAY_WINDOWS = true;
		// Must be set before the help dialog below, because ButtonCallback returns early while it
		// is false.
		isEnabledInternal = true;
		
		showingDelayedWindows = false;

		// hide the map and gui stats
		EventManager.instance.QueueEvent(new MapEvent("HideAllBuildings"));
		EventManager.instance.QueueEvent(new WindowEvent("Hide", "SideBar"));
		EventManager.instance.QueueEvent(new WindowEvent("Hide", "TopBar"));
		EventManager.instance.QueueEvent(new WindowEvent("Hide", "QuestBar"));
		EventManager.instance.QueueEvent(new BottomBarEvent("HideBar"));

		// Per-session counters are reset here; the ad counter below is not, because it spans
		// sessions.
		timeLeft = Constants.MINIGAME_LENGTH;
		gameScore = 0;
		gameScoreSum = 0;
		rewardAccepted = false;
		dinoTamed = false;
		
		sumCoins = 0;
		sumXp = 0;
		sumDinoscore = 0;
		sumMinigameScore = 0;
		lastReportedMinigameScore = 0;
		
		minigameBonusPercent = MinigameManager.GetBonusByMinigame(minigameId);
		minigameBonusSum = 0f;

		numMinigamesSinceLastAd++;		

		GameManager.Instance.AddMinigamePlayed(minigameId);

		gameInProgress = true;
		
		offerShareDino = false;
		
		initBar();
		
		// The prefab learns the dino and the treasure reward through this Init event.
		MinigameEvent me = new MinigameEvent("Init");
		me.param = dino.dinoId;
		me.rewardType = rewardType;
		me.rewardParam = rewardParam;
		EventManager.instance.QueueEvent(me);
		
		shouldBePlaying = true;

		//Voodoo for minigame tutorials
		int sett = 30;
		// Each minigame type has its own once-only flag. The first time a type is played, the help
		// dialog opens and the flag is set and committed, so the dialog appears only once.
		if(minigameId == Constants.MINIGAME_HURDLE) {
			sett = Constants.SETTINGS_BMINIGAME2;
		}
		else if(minigameId == Constants.MINIGAME_FLYING) {
			sett = Constants.SETTINGS_BMINIGAME3;
		}
		else if(minigameId == Constants.MINIGAME_ROCKET) {
			sett = Constants.SETTINGS_BMINIGAME4;
		}
		else if(minigameId == Constants.MINIGAME_TWIN) {
			sett = Constants.SETTINGS_BMINIGAME1;
		}
		if(!GameManager.Instance.GetBSettings(sett)) {
			ButtonCallback("Help");
			GameManager.Instance.SetBSettings(sett, true);
			GameManager.Instance.CommitSettings();
		}

		// Ticks fire at 5, 4, 3, 2 and 1 seconds left, alternating two sounds.
		timeSounds = new List<TimeSoundInfo>() {
			new TimeSoundInfo(5f, "minigame_tick1", false),
			new TimeSoundInfo(4f, "minigame_tick2", false),
			new TimeSoundInfo(3f, "minigame_tick1", false),
			new TimeSoundInfo(2f, "minigame_tick2", false),
			new TimeSoundInfo(1f, "minigame_tick1", false)
		};
	}

	/// <summary>
	/// Forces a full refresh and centres the bar horizontally on the virtual screen; finishGame
	/// later moves it off-screen.
	/// </summary>
	void initBar() {
		updateBar(true);
		transform.localPosition = new Vector3(GUIManager.Instance.virtualWidth/2f, 0f, transform.localPosition.z);
	}

	void updateBar(bool force) {
		// Unforced calls come from Update, which decrements nextBarUpdateIn; they refresh only
		// once that has run out.
		if(!force && nextBarUpdateIn > 0f) {
			return;
		}

		// Seconds are rounded up, so 4.2s left shows 5; after the session ends it shows 0.
		timeLeftText.Text = Sprintf.s(T._("%ss"), isEnabledInternal ? Mathf.CeilToInt(timeLeft) : 0);
		timeProgress.Progress = timeLeft / Constants.MINIGAME_LENGTH;

		levelText.Text = dino.GetLevelText();
		minigameScoreText.Text = Sprintf.s(T._("Score: %d"), sumMinigameScore);
		// XP text is blanked for a fully trained dino, since addScore gives it no more XP.
		if(dino.level < Constants.DINO_MAX_LEVEL) {
			xpText.Text = Sprintf.s(T._("%d / %d ^%dxp"), dino.xp, dino.GetMaxXp(), Constants.TEXT_COLOR_HEADER);
		}
		else {
			xpText.Text = string.Empty;
		}

		nextBarUpdateIn = BAR_UPDATE_DELAY;
	}	

	void Update() {
		// Counts even between sessions, for ad pacing in finishGame.
		timeSinceLastAd += Time.deltaTime;

		if(isEnabledInternal) {
			// minigame doesn't run while the game is paused
			if(shouldBePlaying) {
				// Any open window pauses the game. When all windows are closed, play resumes after
				// RESUME_DELAY.
				if(!gameIsRunning && GUIWindowScript.NUM_OPEN_WINDOWS == 0) {
					playWithDelay();
				}
				else if(gameIsRunning && GUIWindowScript.NUM_OPEN_WINDOWS > 0) {
					EventManager.instance.TriggerEvent(new MinigameEvent("Pause"));
				}
			}
			
			if(gameIsRunning) {
				timeLeft -= Time.deltaTime;

				// Checked every frame. A tick fires once, when timeLeft first falls below its
				// threshold, and time added later does not rearm it.
				foreach(TimeSoundInfo tsi in timeSounds) {
					if(!tsi.played && timeLeft < tsi.timeFrom) {
						AudioManager.Instance.PlaySound(tsi.sound);
						tsi.played = true;
					}
				}
				if(timeLeft <= 0f) {							
					// end minigame, hide the gui bar
					AudioManager.Instance.PlaySound("minigame_whistle");				
					// endMinigame clears isEnabledInternal, so this branch runs only once.
					endMinigame(true, true);
				}
				else {
					nextBarUpdateIn -= Time.deltaTime;
					updateBar(false);
				}
			}
			
			// Back or menu opens the pause dialog; as an open window, it pauses the game on the
			// next frame.
			if(Input.GetKeyDown(KeyCode.Escape) || Input.GetKeyDown(KeyCode.Menu)) {
				if(gameIsRunning) {
					showPauseDialog();
				}
			}
			// Holding menu while paused closes the OK dialog, and the auto-resume above follows.
			if(Input.GetKey(KeyCode.Menu)) {
				if(!gameIsRunning) {
					Utils.CloseDialog(DialogWindowScript.TYPE_OK);
				}
			}
		}
		else if(showingDelayedWindows) {
			delayedWindowsTimeLeft -= Time.deltaTime;
			// The session finishes only when the queue is empty, no window is open and the
			// play-again answer has arrived.
			if(queuedWindowEvents.Count <= 0 && GUIWindowScript.NUM_OPEN_WINDOWS <= 0 && playAgainDone) {
				showingDelayedWindows = false;
				finishGame();
				return;
			}
			// Once the delay has passed, every queued window is fired and the list replaced.
			// Windows queued after that fire on the next frame.
			if(delayedWindowsTimeLeft < 0f) {
				foreach(WindowEvent e in queuedWindowEvents) {
					EventManager.instance.TriggerEvent(e);
				}
				queuedWindowEvents = new List<WindowEvent>();
			}
		}
	}

	/// <summary>
	/// Stops the session and starts the post-game phase. askPlayAgain chooses between the
	/// play-again dialog and an immediate "no". delayBeforeShowWindows picks
	/// DELAYED_WINDOWS_DELAY_INITIAL or 0.1s before queued windows appear.
	/// </summary>
	void endMinigame(bool askPlayAgain, bool delayBeforeShowWindows) {
		isEnabledInternal = false; // first so that the next row doesn't spam
		gameInProgress = false; // cannot collect score any more
		
		shouldBePlaying = false;
		
		MINIGAME_DELAY_WINDOWS = false; // called before showing the windows
		
		EventManager.instance.TriggerEvent(new MinigameEvent("Pause"));
		
		// The forced refresh shows 0 seconds, because isEnabledInternal is already false.
		updateBar(true);
		
		showingDelayedWindows = true;
		playAgainDone = false;
		delayedWindowsTimeLeft = delayBeforeShowWindows ? DELAYED_WINDOWS_DELAY_INITIAL : 0.1f;

		// Sends any unreported points before analytics and the dialogs.
		updateMinigameResults();
		
		if(timeLeft <= 0f) {
			timeLeft = 0f;
		}
		
		// Played seconds are length minus remaining. For example, a length of 60 with 12.4s left
		// reports round(47.6) = 48.
		AnalyticsManager.Instance.EventMinigamePlay(minigameId.ToString(), gameScoreSum, sumMinigameScore, Mathf.RoundToInt(Constants.MINIGAME_LENGTH - timeLeft));
		
		EventManager.instance.QueueEvent(new AgentEvent("RefreshIcon", dino.id));
		
		if(offerShareDino) {
			CDinoInfo dc = dino.GetInfo();
			string dRarity = T._(dc.rarity.name);
			string dKind = T._(dc.kind.name);
			
			string o = Sprintf.s(T._("Congratulations, you've tamed this %s %s! Do you want to celebrate the good news with your friends?"), dRarity, dKind);
			Utils.YesNoDialogDino(T._("Dino Tamed!"), o, T._("Share"), T._("Don't Share"), dino.dinoId, tamedDinoShare);
		}
		
		if(askPlayAgain) {
			string y = string.Empty;
			string n = string.Empty;
			// The yes-button text depends on level: max, untamed, or in between. Any other level
			// skips the dialog and answers no.
			if(dino.level == Constants.DINO_MAX_LEVEL) {
				y = Sprintf.s(T._("You've taught this dino all ^%d%d tricks^d it can learn!"), Constants.TEXT_COLOR_HIGHLIGHT, Dinos.getDINO_LEVELS()[dino.level].tricks);
			}
			else if(dino.level == Constants.DINO_LEVEL_UNTAMED) {
				y = T._("Well done! Do you want to go on taming this dino?");
			}
			else if(dino.level < Constants.DINO_MAX_LEVEL) {
				y = Sprintf.s(T._("Good job! You've tamed this \"%s\", but you can still teach it many tricks!"), dino.GetInfo().GetName());
			}
			else {
				playAgain(Constants.DIALOG_NO);
				return;
			}
			
			// The reward line is filled only when dinoscore was earned.
			if(sumDinoscore > 0) {
				n = Utils.FormatCoinsXpDinoscore(sumCoins, sumXp, sumDinoscore);
			}
			
			WindowEvent e = new WindowEvent("Open", "MinigameDialogWindow");
			string qt = string.Empty;
			// Headline text per minigame type.
			if(minigameId == Constants.MINIGAME_ROCKET || minigameId == Constants.MINIGAME_HURDLE) {
				qt = Sprintf.s(T._("You've collected ^%d%d^d fruits!"), Constants.TEXT_COLOR_HIGHLIGHT, sumMinigameScore);
			}
			else if(minigameId == Constants.MINIGAME_TWIN) {
				qt = Sprintf.s(T._("You've matched ^%d%d^d dinos!"), Constants.TEXT_COLOR_HIGHLIGHT, sumMinigameScore);
			}
			else if(minigameId == Constants.MINIGAME_FLYING) {
				qt = Sprintf.s(T._("You've caught ^%d%d^d dinos!"), Constants.TEXT_COLOR_HIGHLIGHT, sumMinigameScore);
			}
			e.title = qt;
			e.yesButton = y;
			e.noButton = n;
			e.rewardParam = dino.dinoId;
			e.param = minigameId;
			// The answer goes to playAgain, which the post-game phase in Update waits on.
			e.callback = playAgain;
			EventManager.instance.QueueEvent(e);
		}
		else {
			playAgain(Constants.DIALOG_NO);
		}	
	}

	void playAgain(int doPlay) {
		// Only DIALOG_YES makes finishGame start another round.
		playAgainResult = doPlay == Constants.DIALOG_YES;
		playAgainDone = true;
	}	

	/// <summary>
	/// Tears the session down after the post-game phase. It returns the prefab to the pool,
	/// re-enables the main camera, restores the map and bars, and reselects the dino.
	/// </summary>
	void finishGame() {
		ObjectPool.Instance.Reclaim(minigameObject);
		Utils.ClearMemory();
		AudioManager.Instance.StopRepeatedSound("minigame_engine");
		EventManager.instance.TriggerEvent(new CameraEvent("MainCameraEnable"));
		
		// hide the top bar
		transform.localPosition = new Vector3(transform.localPosition.x, 1000f, transform.localPosition.z);
		
		// restore the map and gui stats
		EventManager.instance.TriggerEvent(new MapEvent("UpdateMapBuildings"));
		EventManager.instance.QueueEvent(new WindowEvent("Show", "SideBar"));
		EventManager.instance.QueueEvent(new WindowEvent("Show", "TopBar"));
		EventManager.instance.QueueEvent(new MapEvent("SelectDinoById", dino.id));
		EventManager.instance.QueueEvent(new WindowEvent("Show", "QuestBar"));
		EventManager.instance.QueueEvent(new BottomBarEvent("ShowBar"));
		// Cleared, then set again for a replay before StartMinigame is triggered. HandleEvent
		// clears it again if energy runs short.
		MINIGAME_RUNNING = false;
		
		if(playAgainResult) {
			MINIGAME_RUNNING = true;
			MinigameEvent me = new MinigameEvent("StartMinigame");
			me.minigameId = minigameId;
			EventManager.instance.TriggerEvent(me);
		}

		// -------------- FUSEBOX INTEGRATION begin--------------
		if(GameManager.Instance.GemsBought == 0 && GameManager.Instance.Level >= Constants.SHOW_ADS_FROM_LEVEL) {
			if(timeSinceLastAd >= GameManager.Instance.ShowAdsTime || numMinigamesSinceLastAd >= GameManager.Instance.ShowAdsMinigames) {
				Utils.DebugLog("Showing ad");
				
				// Each qualifying check bumps the reminder count. When it reaches the threshold,
				// the gem reminder is shown instead of an ad and the count restarts.
				MobilePrefs.Instance.BuyGemsReminder++;
				if(MobilePrefs.Instance.BuyGemsReminder >= Constants.SHOW_BUY_GEMS_REMINDER_AFTER_MINIGAMES) {
					MobilePrefs.Instance.BuyGemsReminder = 0;
					EventManager.instance.TriggerEvent(new WindowEvent("Open", "BuyGemsReminder"));
				}
				else if(MobilePrefs.Instance.IsAgeCriteriaMet && FuseboxxIntegration.Instance.ShowInterstitial()) {
					// If a replay was started above, an OK dialog tells the player the minigame is
					// ready.
					if(MINIGAME_RUNNING) {
						Utils.OKDialogDino(T._("Start Minigame"), T._("The minigame is ready!"), T._("Play!"), dino.dinoId);
					}
					
					// Reset only when the interstitial call returned true.
					timeSinceLastAd = 0f;
					numMinigamesSinceLastAd = 0;
				}
			}
		}
		// -------------- FUSEBOX INTEGRATION end--------------
	}

	/// <summary>
	/// Ignored once time has run out. Otherwise the amount is added and the message is shown
	/// through UpdateText.
	/// </summary>
	void addTime(string message, float amount) {
		if(timeLeft > 0f) {
			timeLeft += amount;
			EventManager.instance.TriggerEvent(new MinigameEvent("UpdateText", message));
		}
	}

	/// <summary>
	/// Each call adds one session point and one dino XP, but only for dinos below max level.
	/// addBonus lets the call feed the bonus accumulator.
	/// </summary>
	void addScore(bool addBonus) {
		if(dino.level >= Constants.DINO_MAX_LEVEL) {
			return;
		}
		
		gameScore++;
		gameScoreSum++;
		dino.xp++;
		
		if(addBonus) {
			if(minigameBonusPercent > 0) {
				// With a bonus of 24 percent, each call adds 0.24. The fifth call reaches 1.2,
				// queues one extra AddScore and keeps 0.2. That extra event passes false, so it
				// can't chain further bonuses.
				minigameBonusSum += minigameBonusPercent / 100f;
			}

			if(minigameBonusSum >= 1f) {
				minigameBonusSum -= 1;
				EventManager.instance.QueueEvent(new MinigameEvent("AddScore", false));
			}
		}
		
		bool questRunnerActive = GameManager.Instance.GetQuestManager().IsQuestActive(Quests.QUEST_TRAIN_YOUR_DINO_7);
		
		CDinoInfo dc = dino.GetInfo();
		int dxpmax = dino.GetMaxXp();
		
		// Level-up keeps the overflow: xp 12 against a max of 10 leaves 2 and raises the level by
		// one. A call can raise the level by only one.
		if(dino.xp >= dxpmax) {
			dino.xp -= dxpmax;
			dino.level++;
			
			int addDinos = 0;
			// Both collection checks are made before AddDinoToCollection, so they show whether
			// this taming adds a new entry.
			bool notContainsBefore = !GameManager.Instance.IsDinoInCollection(dino.dinoId);
			
			bool tamed = dino.level == Constants.DINO_LEVEL_TAMED;
			if(tamed) {
				dinoTamed = true;
			
				addDinos += GameManager.Instance.Stats.AddDinosTamed(dino.dinoId);
				bool wasInCollectionBefore = GameManager.Instance.IsDinoInCollection(dino.dinoId);
				addDinos += GameManager.Instance.AddDinoToCollection(dino.dinoId);
				
				EventManager.instance.QueueEvent(new ValueUpdateEvent("AchievementsProgress", dino.dinoId));
				if(!wasInCollectionBefore) {
					EventManager.instance.QueueEvent(new ValueUpdateEvent("AchievementsProgressCollected", dino.dinoId));
				}
				
				SocialManager.Instance.SendOpenGraphAction("tame", "dino", dino.dinoId);
				AnalyticsManager.Instance.EventDinoTame(dino.dinoId, "none");
			}
			
			// Rewards scale with dino cost: coins are round(coef*cost), and XP is additionally
			// multiplied by COINS_XP_COEF. For example, coef 0.5 and cost 100 give 50 coins.
			float tameCoef = tamed ? Constants.DINO_TAME_COINS_XP_COEF : Constants.DINO_LEVELUP_COINS_XP_COEF;
			if(dc.IsProsperity()) {
				tameCoef *= Buildings.DINO_PROSPERITY_STATUE_COEF;
			}			
			int addc = Utils.PreciseRoundToInt(tameCoef * dc.cost);
			int addx = Utils.PreciseRoundToInt(tameCoef * dc.cost * Constants.COINS_XP_COEF);
			
			GameManager.Instance.Coins += addc;
			GameManager.Instance.Stats.AddCoinsEarned(addc);
			GameManager.Instance.AddXp(addx);
			
			AnalyticsManager.Instance.EventCoinsEarn(addc, tamed ? "dino_tamed" : "dino_trained", GameManager.Instance.Level);
			
			sumCoins += addc;
			sumXp += addx;
			
			if(dino.level >= Constants.DINO_LEVEL_1TRICK) {
				QuestManager.Progress(QuestEventTypes.DinoLevelUp);
			}
			
			if(dino.level == Constants.DINO_LEVEL_TAMED) {
				// During the taming tutorial quest, a modal dialog is shown and the DinoTamed
				// quest progress waits for tameTutorialCallback. Otherwise progress and floating
				// texts happen here.
				if(GameManager.Instance.GetQuestManager().IsQuestActive(Quests.QUEST_TAME_THE_YOUNG_DINO_5)) {
					// tutorial
					string qtut = Sprintf.s(T._("Dino has been ^%dtamed^d and can now be bred and trained!") + "\n%s", Constants.TEXT_COLOR_HIGHLIGHT, Utils.FormatCoinsXpDinoscore(addc, addx, addDinos));
					if(notContainsBefore) {
						qtut += Sprintf.s("\n^%d", Constants.TEXT_COLOR_HIGHLIGHT) + T._("Dino added to your collection!");
					}
					
					Utils.TameTrainDialog(T._("Dino Tamed!"), qtut, T._("Finish"), dino.dinoId, tameTutorialCallback, false);
				}
				else {
					QuestManager.Progress(QuestEventTypes.DinoTamed);
					
					EventManager.instance.TriggerEvent(new MinigameEvent("UpdateText", Sprintf.s(T._("Dino ^%dtamed^d!"), Constants.TEXT_COLOR_HIGHLIGHT)));
					EventManager.instance.TriggerEvent(new MinigameEvent("UpdateText", Utils.FormatCoinsXpDinoscore(addc, addx, addDinos)));
					if(notContainsBefore) {
						EventManager.instance.TriggerEvent(new MinigameEvent("UpdateText", Sprintf.s(T._("Dino added to ^%dcollection^d!"), Constants.TEXT_COLOR_HIGHLIGHT)));
					}
					
					if(dc.rarity.id >= Dinos.RARITY_ENDANGERED) {
						offerShareDino = true;
					}
				}
			}
			else if(dino.level == Constants.DINO_MAX_LEVEL) {
				// A fully trained dino stays at xp 0, and later addScore calls return early for
				// it.
				dino.xp = 0;
				addDinos += GameManager.Instance.Stats.AddDinosTrained(dino.dinoId);
				
				// questRunnerActive was read before this level-up.
				if(questRunnerActive) {
					// tutorial
					string qtut2 = Sprintf.s(T._("You've taught this dino all ^%d%d tricks^d it can learn!") + "\n%s", Constants.TEXT_COLOR_HIGHLIGHT, Dinos.getDINO_LEVELS()[dino.level].tricks, Utils.FormatCoinsXpDinoscore(addc, addx, addDinos));
					Utils.TameTrainDialog(T._("Dino Trained!"), qtut2, T._("Finish"), dino.dinoId, trainTutorialCallback, true);
				}
				else {
					EventManager.instance.TriggerEvent(new MinigameEvent("UpdateText", Sprintf.s(T._("Dino ^%dfully trained^d!"), Constants.TEXT_COLOR_HIGHLIGHT)));
					EventManager.instance.TriggerEvent(new MinigameEvent("UpdateText", Utils.FormatCoinsXpDinoscore(addc, addx, addDinos)));
				}
				
				QuestManager.Progress(QuestEventTypes.DinoFullyTrained);
				
				EventManager.instance.QueueEvent(new WindowEvent("Call", "Mission", dino.dinoId));
				
				SocialManager.Instance.SendOpenGraphAction("train", "dino", dino.dinoId);
				AnalyticsManager.Instance.EventDinoFullyTrain(dino.dinoId, "none");
			}
			else {
				EventManager.instance.TriggerEvent(new MinigameEvent("UpdateText", Sprintf.s("+%s %s, %s %s", Constants.SIGN_COINS, Utils.FormatNumber(addc), Constants.SIGN_XP, Utils.FormatNumber(addx))));
			}
			
			sumDinoscore += addDinos;
			
			// Reported immediately, so each level-up goes out with its own tamed flag before
			// updateMinigameResults resets it.
			updateMinigameResults();
		}
		
		updateBar(true);
	}

	void resumeGame(int res) {
	}

	/// <summary>
	/// Posts a feed story with a coin reward only when the answer is DIALOG_YES.
	/// </summary>
	void tamedDinoShare(int doShare) {
		if(doShare == Constants.DIALOG_YES) {
			CDinoInfo dc = dino.GetInfo();
			string feedHeader = Sprintf.s(T._("%s %s has been tamed!"), T._(dc.rarity.name), T._(dc.kind.name));
			string feedMessage = Sprintf.s(T._("%s has tamed a %s in Happy Dinos! Way to go!"), GameManager.Instance.FirstName, dc.GetName());
			string feedLink = T._("Click to celebrate and get some FREE coins!");
			string feedFreeText = T._("Get free coins");
			SocialManager.Instance.FeedShare(string.Empty, Gifts.FEED_MEDIA_DINO_ID, dc.id, "DinoTamed", feedHeader, feedMessage, feedLink, feedFreeText, Constants.STORY_TYPE_ANYONE, Achievements.REWARD_COINS, Constants.STORY_REWARD_COINS);
		}
	}

	/// <summary>
	/// Tutorial endings close the session without the play-again dialog and release queued windows
	/// after 0.1s.
	/// </summary>
	void tameTutorialCallback(int doShare) {
		// end tut
		endMinigame(false, false);
		
		QuestManager.Progress(QuestEventTypes.DinoTamed);
	}

	void trainTutorialCallback(int doShare) {
		// end tut
		endMinigame(false, false);
	}

	/// <summary>
	/// Coin and gem treasures are credited immediately. Any other reward type only triggers a
	/// report.
	/// </summary>
	void rewardFound() {
		if(rewardType == Constants.MINIGAME_REWARD_TYPE_COINS) {
			rewardAccepted = true;

			EventManager.instance.TriggerEvent(new MinigameEvent("UpdateText", Sprintf.s("+%s%s", Constants.SIGN_COINS, Utils.FormatNumber(rewardParam))));
			GameManager.Instance.Coins += rewardParam;
			GameManager.Instance.Stats.AddCoinsEarned(rewardParam);
			
			AnalyticsManager.Instance.EventCoinsEarn(rewardParam, "minigame_treasure", GameManager.Instance.Level);
		}
		else if(rewardType == Constants.MINIGAME_REWARD_TYPE_GEMS) {
			rewardAccepted = true;

			EventManager.instance.TriggerEvent(new MinigameEvent("UpdateText", Sprintf.s("+%s%s", Constants.SIGN_GEMS, Utils.FormatNumber(rewardParam))));
			GameManager.Instance.Gems += rewardParam;
			
			AnalyticsManager.Instance.EventGemsEarn(rewardParam, "minigame_treasure", GameManager.Instance.Level);
		}
		
		updateMinigameResults();
	}

	/// <summary>
	/// On yes, the dino given by rewardParam goes to storage; the answer is reported either way.
	/// </summary>
	void rewardAction(int doAccept) {
		rewardAccepted = doAccept == Constants.DIALOG_YES;
		if(rewardAccepted) {
			GameManager.Instance.AddToStorage(Constants.OBJECT_DINO, rewardParam);
		}
		updateMinigameResults();
	}

	void playWithDelay() {
		if(!playWithDelayInProgress) {
			// At most one resume timer is pending at a time.
			ThreadsafeTimer.Instance.Later(RESUME_DELAY, playWithDelayCallback, 0);
			playWithDelayInProgress = true;
		}
	}
	void playWithDelayCallback(object param) {
		playWithDelayInProgress = false;
		// Checked again because a window may have opened during the delay.
		if(GUIWindowScript.NUM_OPEN_WINDOWS == 0) {
			EventManager.instance.TriggerEvent(new MinigameEvent("Play"));
		}
	}	
	
	/// <summary>
	/// Sends only what changed since the last call. gameScore and the reward and tamed flags are
	/// reset after sending, while sumMinigameScore is sent as a total. Nothing is sent when there
	/// is no new point, no reward and no score change.
	/// </summary>
	void updateMinigameResults() {
		if(gameScore > 0 || rewardAccepted || lastReportedMinigameScore != sumMinigameScore) {
			ActionData ad = new ActionData();
			ad.action = Constants.ACTION_MINIGAME_RESULTS;
			ad.intParam1 = dino.id;
			ad.intParam2 = gameScore;
			ad.intParam3 = rewardAccepted ? 1 : 0;
			ad.intParam4 = dinoTamed ? 1 : 0;
			
			ad.intParam5 = minigameId;
			ad.intParam6 = sumMinigameScore;
			
			ConnectionManager.Instance.QueueAction(ad);

			GameManager.Instance.Stats.NewMinigameScore(minigameId, sumMinigameScore);
			
			lastReportedMinigameScore = sumMinigameScore;
			gameScore = 0;
			dinoTamed = false;
			rewardAccepted = false;
		}
	}

	string getHelpMessage() {
		return GetHelpMessage(minigameId);
	}

	/// <summary>
	/// Help text per minigame type, with a touch or desktop variant; unknown ids get an empty
	/// string.
	/// </summary>
	public static string GetHelpMessage(int minigameId) {
		if(minigameId == Constants.MINIGAME_HURDLE) {
			return GUIManager.Instance.isMobile ? T._("Tap anywhere to jump. Collect fruits and treasures and avoid the hurdles!") : T._("Click anywhere to jump. Collect fruits and treasures and avoid the hurdles!");
		}
		else if(minigameId == Constants.MINIGAME_FLYING) {
			return GUIManager.Instance.isMobile ? T._("Tap on dinos and treasures to catch them. Avoid the crates. Baby dinos are worth more!") : T._("Click on dinos and treasures to catch them. Avoid the crates. Baby dinos are worth more!");
		}
		else if(minigameId == Constants.MINIGAME_ROCKET) {
			return GUIManager.Instance.isMobile ? T._("Tap on the left or right side to steer the rocket. Collect fruits and treasures and avoid mushrooms!") : T._("Use the arrow keys to move left and right. Collect fruits and treasures and avoid mushrooms!");
		}
		else if(minigameId == Constants.MINIGAME_TWIN) {
			return GUIManager.Instance.isMobile ? T._("Find and tap on the bottom dino's twin among the 16 dinos on the top!") : T._("Find and click on the bottom dino's twin among the 16 dinos on the top!");
		}
		return string.Empty;
	}
	
	/// <summary>
	/// An OK dialog with no callback. While it is open it counts as a window, so the game stays
	/// paused.
	/// </summary>
	void showPauseDialog() {
		Utils.OKDialog(T._("Game Paused"), T._("Click on \"Resume\" when ready!"), T._("Resume"), null);
	}

	/// <summary>
	/// Ignored outside a session. Exit is refused while a delayed resume is pending.
	/// </summary>
	void ButtonCallback(string param) {
		if(!isEnabledInternal) {
			return;
		}

		if(param.Equals("Help")) {
			string m = getHelpMessage();
			Utils.OKDialog(T._("How To Play"), m, T._("I get it!"), helpWindowCallback);
		}
		else if(param.Equals("Pause")) {
			showPauseDialog();
		}
		else if(param.Equals("Exit")) {
			if(!playWithDelayInProgress) {
				endMinigame(false, true);
			}
		}
	}

	void helpWindowCallback(int res) {
	}

	/// <summary>
	/// Example: 12 plays give 24 percent; 5 plays give 10, below MIN, so 0; 30 plays give 60,
	/// capped at 40.
	/// </summary>
	public static int GetBonusByMinigame(int minigameId) {
		int cnt = GameManager.Instance.GetMinigameCount(minigameId);
		int bonus = cnt * MINIGAME_BONUS_COUNT_COEF;
		if(bonus < MINIGAME_BONUS_COUNT_MIN) {
			bonus = 0;
		}
		else if(bonus > MINIGAME_BONUS_COUNT_MAX) {
			bonus = MINIGAME_BONUS_COUNT_MAX;
		}
		return bonus;
	}
	
	/// <summary>
	/// Resets both static session flags.
	/// </summary>
	public static void ClearAll() {
		MINIGAME_RUNNING = MINIGAME_DELAY_WINDOWS = false;
	}
	
	/// <summary>
	/// Maps external minigame names to their ids.
	/// </summary>
	public static int GetMinigameIdByName(string name) {
		if(name.Equals("JumpDino")) {
			return Constants.MINIGAME_HURDLE;
		}
		else if(name.Equals("FlyingDinos")) {
			return Constants.MINIGAME_FLYING;
		}
		else if(name.Equals("RocketRide")) {
			return Constants.MINIGAME_ROCKET;
		}
		else if(name.Equals("TwinFinder")) {
			return Constants.MINIGAME_TWIN;
		}
		return 1;

	}
}
