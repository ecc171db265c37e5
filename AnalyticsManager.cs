/*
 * Sends gameplay analytics events to FlurryAndroid, but only while the player meets the age
 * criteria and the build is the Google or Amazon Android flavor. A lazily created singleton owns a
 * session that is throttled through lastInitTime. Init opens the first session and sets the static
 * wasInitialized flag. OnApplicationPause and OnApplicationQuit then end the session or start it
 * again through Deinit and Resume. Every public Event method fills a string dictionary and hands
 * it to logEvent, which drops the event unless analytics is enabled and Init or InitFlash has
 * already set wasInitialized.
 */
using UnityEngine;

using System.Collections.Generic;

public sealed class AnalyticsManager: SafeDestroyScript {

	private AnalyticsManager() {}
	
	/// <summary>
	/// Timestamp of the last session start, in the units Utils.GetUnixTimestamp returns; it starts
	/// at 0, so the first Init passes the delay check.
	/// </summary>
	private int lastInitTime;
	/// <summary>
	/// Static, so it outlives a destroyed instance: after safeDestroy, a new singleton starts with
	/// lastInitTime at 0 but still counts as initialized.
	/// </summary>
	static bool wasInitialized;
	/// <summary>
	/// Minimum gap between session starts. Example: after a start at 1000, a Resume at 1010 gives a
	/// difference of 10, which is not above 15, so no session starts; at 1016 the difference is 16
	/// and a new one starts.
	/// </summary>
	private int MAX_INIT_DELAY = 15;
	
	private static AnalyticsManager _instance = null;
	/// <summary>
	/// The first access creates a GameObject carrying this component; safeDestroy clears the field,
	/// so the next access builds a fresh one.
	/// </summary>
	public static AnalyticsManager Instance {
		get {
			if(_instance == null) {
				GameObject gObj = new GameObject("AnalyticsManager");
				_instance = gObj.AddComponent<AnalyticsManager>();
				_instance.initParams();
			}
			return _instance;
		}
	}
	
	protected override void safeDestroy() {
		_instance = null;
	}
	
	private void initParams() {
			
	}
	
	/// <summary>
	/// Every call into FlurryAndroid passes through this gate. It is evaluated on each call rather
	/// than cached, so a change to the age check takes effect on the next call.
	/// </summary>
	bool analyticsEnabled() {
		if(!MobilePrefs.Instance.IsAgeCriteriaMet) return false;
		if(BuildInfo.ANDROID_VERSION == Versions.ANDROID_VERSION_GOOGLE) return true;
		if(BuildInfo.ANDROID_VERSION == Versions.ANDROID_VERSION_AMAZON) return true;
		return false;
	}
	
	/// <summary>
	/// Starts a session and marks analytics as initialized, unless the last start was 15 units ago
	/// or less; a throttled call leaves wasInitialized as it was.
	/// </summary>
	public void Init() {
		if(!analyticsEnabled()) return;
		if(Utils.GetUnixTimestamp() - lastInitTime > MAX_INIT_DELAY) {
			Utils.DebugLog("Analytics init");
			FlurryAndroid.StartSession(Config.FLURRY_API_KEY_ANDROID);
			lastInitTime = Utils.GetUnixTimestamp();
			wasInitialized = true;
		}
	}
	
	/// <summary>
	/// Marks analytics as initialized without starting a session, so logEvent, SetUserId, Deinit
	/// and Resume stop returning early; a later Resume can then open the first session, because
	/// lastInitTime is still 0.
	/// </summary>
	public void InitFlash() {
		wasInitialized = true;
	}
	
	/// <summary>
	/// Unlike Init, this never sets wasInitialized, so it does nothing until Init or InitFlash has
	/// run.
	/// </summary>
	public void Resume() {
		if(!analyticsEnabled() || !wasInitialized) return;
		if(Utils.GetUnixTimestamp() - lastInitTime > MAX_INIT_DELAY) {
			Utils.DebugLog("Analytics resume");
			FlurryAndroid.StartSession(Config.FLURRY_API_KEY_ANDROID);
			lastInitTime = Utils.GetUnixTimestamp();
		}
	}
	
	/// <summary>
	/// Unity calls this with true when the app goes to the background, which ends the session, and
	/// with false on return, which starts a session again if the throttle allows it.
	/// </summary>
	void OnApplicationPause(bool pause) {
		if(pause)
			Deinit();
		else
			Resume();
	}
	
	/// <summary>
	/// Ends the session without touching lastInitTime, so a resume within 15 units of the last
	/// start does not start a new session.
	/// </summary>
	public void Deinit() {
		if(!analyticsEnabled() || !wasInitialized) return;
		Utils.DebugLog("Analytics deinit");
		FlurryAndroid.EndSession();
	}
	
	void OnApplicationQuit() {
		Deinit();
	}
	
	public void SetUserId(string userId) {
		if(!analyticsEnabled() || !wasInitialized) return;
		FlurryAndroid.SetUserId(userId);
	}
	
	/// <summary>
	/// Shared sink for every Event method; events sent before initialization are dropped, not
	/// queued.
	/// </summary>
	void logEvent(string eventName, Dictionary<string, string> parameters) {
		if(!analyticsEnabled() || !wasInitialized) return;
		Utils.DebugLog("Logging event " + eventName);
		FlurryAndroid.LogEvent(eventName, parameters);
	}
	
	/// <summary>
	/// Looks the rarity id up in Dinos.getRARITIES(); an id missing from that table gives
	/// "unknown". The dino events pass -1 when the dino lookup fails.
	/// </summary>
	string getRarityName(int rarity) {
		if(Dinos.getRARITIES().ContainsKey(rarity)) {
			return Dinos.getRARITIES()[rarity].name;
		}
		return "unknown";
	}
	
	/// <summary>
	/// Each Event method builds a fresh dictionary with distinct literal keys, so Add cannot hit a
	/// duplicate key.
	/// </summary>
	public void EventRegister(int userId) {		
		string eventName = "Register";
		Dictionary<string, string> parameters = new Dictionary<string, string>();
		parameters.Add("user_id", userId.ToString());
		logEvent(eventName, parameters);
	}
	
	public void EventLogIn(int userId, int level, string language) {		
		string eventName = "LogIn";
		Dictionary<string, string> parameters = new Dictionary<string, string>();
		parameters.Add("user_id", userId.ToString());
		parameters.Add("level", level.ToString());
		parameters.Add("language", language);
		logEvent(eventName, parameters);
	}
	
	public void EventLogInPlatform(string platform, int userId, int level, string language) {
		// The event name carries the platform, e.g. platform "X" logs "LogInX" with the same
		// parameters as EventLogIn.
		string eventName = "LogIn" + platform;
		Dictionary<string, string> parameters = new Dictionary<string, string>();
		parameters.Add("user_id", userId.ToString());
		parameters.Add("level", level.ToString());
		parameters.Add("language", language);
		logEvent(eventName, parameters);
	}
	
	public void EventBuildingBuy(int id, string name, int currency, int cost, string acquired) {
		string eventName = "BuildingBuy";
		Dictionary<string, string> parameters = new Dictionary<string, string>();
		parameters.Add("building_id", id.ToString());
		parameters.Add("building_name", name);
		// Any currency value other than Constants.CURRENCY_COINS is reported as "gems".
		parameters.Add("currency", currency == Constants.CURRENCY_COINS ? "coins" : "gems");
		parameters.Add("cost", cost.ToString());
		parameters.Add("acquired", acquired);
		logEvent(eventName, parameters);
	}
	
	public void EventDinoGet(int dinoId, string currency, string acquired) {
		// If GameUtils.GetDinoById returns null, kind_id falls back to Dinos.DINO_KIND_TREX and
		// rarity to -1; the Tame, FullyTrain and Release events use the same fallbacks.
		int kindId = Dinos.DINO_KIND_TREX;
		int rarity = -1;
		CDinoInfo dino = GameUtils.GetDinoById(dinoId);
		if(dino != null) {
			kindId = dino.kind.id;
			rarity = dino.rarity.id;
		}
		
		// This method is logged under the name "DinoBreed", not "DinoGet".
		string eventName = "DinoBreed";
		Dictionary<string, string> parameters = new Dictionary<string, string>();
		parameters.Add("dino_id", dinoId.ToString());
		parameters.Add("kind_id", kindId.ToString());
		parameters.Add("rarity", getRarityName(rarity));
		parameters.Add("currency", currency);
		parameters.Add("acquired", acquired);
		logEvent(eventName, parameters);
	}
	
	public void EventDinoTame(int dinoId, string currency) {
		int kindId = Dinos.DINO_KIND_TREX;
		int rarity = -1;
		CDinoInfo dino = GameUtils.GetDinoById(dinoId);
		if(dino != null) {
			kindId = dino.kind.id;
			rarity = dino.rarity.id;
		}
		
		string eventName = "DinoTame";
		Dictionary<string, string> parameters = new Dictionary<string, string>();
		parameters.Add("dino_id", dinoId.ToString());
		parameters.Add("kind_id", kindId.ToString());
		parameters.Add("rarity", getRarityName(rarity));
		parameters.Add("currency", currency);
		logEvent(eventName, parameters);
	}
	
	public void EventDinoFullyTrain(int dinoId, string currency) {
		int kindId = Dinos.DINO_KIND_TREX;
		int rarity = -1;
		CDinoInfo dino = GameUtils.GetDinoById(dinoId);
		if(dino != null) {
			kindId = dino.kind.id;
			rarity = dino.rarity.id;
		}
		
		string eventName = "DinoFullyTrain";
		Dictionary<string, string> parameters = new Dictionary<string, string>();
		parameters.Add("dino_id", dinoId.ToString());
		parameters.Add("kind_id", kindId.ToString());
		parameters.Add("rarity", getRarityName(rarity));
		parameters.Add("currency", currency);
		logEvent(eventName, parameters);
	}
	
	public void EventDinoRelease(int dinoId) {
		int kindId = Dinos.DINO_KIND_TREX;
		int rarity = -1;
		CDinoInfo dino = GameUtils.GetDinoById(dinoId);
		if(dino != null) {
			kindId = dino.kind.id;
			rarity = dino.rarity.id;
		}
		
		string eventName = "DinoRelease";
		Dictionary<string, string> parameters = new Dictionary<string, string>();
		parameters.Add("dino_id", dinoId.ToString());
		parameters.Add("kind_id", kindId.ToString());
		parameters.Add("rarity", getRarityName(rarity));
		logEvent(eventName, parameters);
	}
	
	/// <summary>
	/// Logs two events: a shared "MinigamePlay" event that carries the type as a parameter, and a
	/// second event whose name is built from the type.
	/// </summary>
	public void EventMinigamePlay(string type, int score, int minigameScore, int duration) {
		string eventName = "MinigamePlay";
		Dictionary<string, string> parameters = new Dictionary<string, string>();
		parameters.Add("type", type);
		parameters.Add("score", score.ToString());
		parameters.Add("minigameScore", minigameScore.ToString());
		parameters.Add("duration", duration.ToString());
		logEvent(eventName, parameters);
		
		// Example: type "A" gives "MinigameAPlay". A new dictionary is built so that this event
		// omits the type key.
		string eventName2 = "Minigame" + type + "Play";
		parameters = new Dictionary<string, string>();
		parameters.Add("score", score.ToString());
		parameters.Add("minigameScore", minigameScore.ToString());
		parameters.Add("duration", duration.ToString());
		logEvent(eventName2, parameters);
	}
	
	public void EventLevelUp(int id, int coins) {
		string eventName = "LevelUp";
		Dictionary<string, string> parameters = new Dictionary<string, string>();
		parameters.Add("level_id", id.ToString());
		parameters.Add("coins", coins.ToString());
		logEvent(eventName, parameters);
		
		// Per-level event, e.g. id 5 gives "LevelUp5", carrying only the coins parameter.
		string eventName2 = "LevelUp" + id;
		parameters = new Dictionary<string, string>();
		parameters.Add("coins", coins.ToString());
		logEvent(eventName2, parameters);
	}
	
	public void EventQuestDone(int id, int level) {
		string eventName = "QuestDone";
		Dictionary<string, string> parameters = new Dictionary<string, string>();
		parameters.Add("quest_id", id.ToString());
		parameters.Add("level", level.ToString());
		logEvent(eventName, parameters);
	}
	
	public void EventMissionProgress(int numDone, int hoursLeft, int level) {
		string eventName = "MissionProgress";
		Dictionary<string, string> parameters = new Dictionary<string, string>();
		parameters.Add("num_done", numDone.ToString());
		parameters.Add("hours_left", hoursLeft.ToString());
		parameters.Add("level", level.ToString());
		logEvent(eventName, parameters);
	}
	
	public void EventMissionDone(int hoursLeft, int premiumDinos, int level) {
		string eventName = "MissionDone";
		Dictionary<string, string> parameters = new Dictionary<string, string>();
		parameters.Add("hours_left", hoursLeft.ToString());
		parameters.Add("premium_dinos", premiumDinos.ToString());
		parameters.Add("level", level.ToString());
		logEvent(eventName, parameters);
	}
	
	public void EventAchievementDone(int id, int level) {
		string eventName = "AchievementDone";
		Dictionary<string, string> parameters = new Dictionary<string, string>();
		parameters.Add("achievement_id", id.ToString());
		parameters.Add("level", level.ToString());
		logEvent(eventName, parameters);
	}
	
	/// <summary>
	/// The coins, gems and energy earn and spend events all share one shape: an amount, a free-form
	/// type string and the player level.
	/// </summary>
	public void EventCoinsEarn(int amount, string type, int level) {
		string eventName = "CoinsEarn";
		Dictionary<string, string> parameters = new Dictionary<string, string>();
		parameters.Add("amount", amount.ToString());
		parameters.Add("type", type);
		parameters.Add("level", level.ToString());
		logEvent(eventName, parameters);
	}
	
	public void EventCoinsSpend(int amount, string type, int level) {
		string eventName = "CoinsSpend";
		Dictionary<string, string> parameters = new Dictionary<string, string>();
		parameters.Add("amount", amount.ToString());
		parameters.Add("type", type);
		parameters.Add("level", level.ToString());
		logEvent(eventName, parameters);
	}
	
	public void EventGemsEarn(int amount, string type, int level) {
		string eventName = "GemsEarn";
		Dictionary<string, string> parameters = new Dictionary<string, string>();
		parameters.Add("amount", amount.ToString());
		parameters.Add("type", type);
		parameters.Add("level", level.ToString());
		logEvent(eventName, parameters);
	}
	
	public void EventGemsSpend(int amount, string type, int level) {
		string eventName = "GemsSpend";
		Dictionary<string, string> parameters = new Dictionary<string, string>();
		parameters.Add("amount", amount.ToString());
		parameters.Add("type", type);
		parameters.Add("level", level.ToString());
		logEvent(eventName, parameters);
	}
	
	public void EventBuyForGems(string type, int amount, int discount, string item, int level) {
		// The type becomes part of the event name, and the discount is reduced to a flag that is
		// "true" only when discount is above 0.
		string eventName = "BuyForGems" + type;
		Dictionary<string, string> parameters = new Dictionary<string, string>();
		parameters.Add("amount", amount.ToString());
		parameters.Add("item", item);
		parameters.Add("discounted", discount > 0 ? "true" : "false");
		parameters.Add("level", level.ToString());
		logEvent(eventName, parameters);
	}
	
	public void EventEnergyEarn(int amount, string type, int level) {
		string eventName = "EnergyEarn";
		Dictionary<string, string> parameters = new Dictionary<string, string>();
		parameters.Add("amount", amount.ToString());
		parameters.Add("type", type);
		parameters.Add("level", level.ToString());
		logEvent(eventName, parameters);
	}
	
	public void EventEnergySpend(int amount, string type, int level) {
		string eventName = "EnergySpend";
		Dictionary<string, string> parameters = new Dictionary<string, string>();
		parameters.Add("amount", amount.ToString());
		parameters.Add("type", type);
		parameters.Add("level", level.ToString());
		logEvent(eventName, parameters);
	}

	/// <summary>
	/// The viewed, clicked and finished events all report the same type string; clicked and
	/// finished also add the index.
	/// </summary>
	public void EventBuyCurrencyViewed(string type) {
		string eventName = "BuyCurrencyViewed";
		Dictionary<string, string> parameters = new Dictionary<string, string>();
		parameters.Add("type", type);
		logEvent(eventName, parameters);
	}
	
	public void EventBuyCurrencyClicked(string type, int index) {
		string eventName = "BuyCurrencyClicked";
		Dictionary<string, string> parameters = new Dictionary<string, string>();
		parameters.Add("type", type);
		parameters.Add("index", index.ToString());
		logEvent(eventName, parameters);
	}
	
	public void EventBuyCurrencyFinished(string type, int index, int level) {
		string eventName = "BuyCurrencyFinished";
		Dictionary<string, string> parameters = new Dictionary<string, string>();
		parameters.Add("type", type);
		parameters.Add("index", index.ToString());
		parameters.Add("level", level.ToString());
		logEvent(eventName, parameters);
	}
	
	/// <summary>
	/// The dialog outcome events pass the accepted string through unchanged, together with the
	/// player level.
	/// </summary>
	public void EventMysteryBox(string accepted, int level) {
		string eventName = "MysteryBox";
		Dictionary<string, string> parameters = new Dictionary<string, string>();
		parameters.Add("accepted", accepted);
		parameters.Add("level", level.ToString());
		logEvent(eventName, parameters);
	}
	
	public void EventShareDialogShown(string name, int level) {
		string eventName = "ShareDialogShown";
		Dictionary<string, string> parameters = new Dictionary<string, string>();
		parameters.Add("name", name);
		parameters.Add("level", level.ToString());
		logEvent(eventName, parameters);
	}

	public void EventLostDinoDialog(string accepted, int level) {
		string eventName = "LostDinoDialog";
		Dictionary<string, string> parameters = new Dictionary<string, string>();
		parameters.Add("accepted", accepted);
		parameters.Add("level", level.ToString());
		logEvent(eventName, parameters);
	}

	public void EventReleaseDinoDialog(string accepted, int level) {
		string eventName = "ReleaseDinoDialog";
		Dictionary<string, string> parameters = new Dictionary<string, string>();
		parameters.Add("accepted", accepted);
		parameters.Add("level", level.ToString());
		logEvent(eventName, parameters);
	}
}
