using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// The player's state and the rules that change it: currencies, energy, xp and level, settings,
/// buildings, creatures, islands, storage, collection, friends, deals, missions and the rest.
/// Instance holds the player; Friend holds the state of the friend being visited. The state comes
/// from the server's game_data (GameData, documented in GameManager.GameData.cs) and is kept up to
/// date by the scripts, which send their own actions to the server.
/// </summary>
public partial class GameManager {

	private static GameManager instance;
	public static GameManager Instance {
		get {
			if (instance == null) {
				instance = new GameManager();
			}
			return instance;
		}
	}

	private static GameManager friend;
	/// <summary>
	/// The visited friend's state, filled by Initialize(data, true).
	/// </summary>
	public static GameManager Friend {
		get {
			if (friend == null) {
				friend = new GameManager();
			}
			return friend;
		}
		set {
			friend = value;
		}
	}

	private bool isFriend;
	private QuestManager questManager;

	private int userId;
	private string fbUid = string.Empty;
	private string firstName = string.Empty;
	private string fullName = string.Empty;
	private bool facebookValid;

	private int level = 1;
	private int xp;
	private int coins;
	private int gems;
	private int energy;
	private int maxEnergy = Constants.MAX_ENERGY_INITIAL;
	private int energyTime;
	private int happiness;
	private int gemsBought;
	private bool gemsOff;
	private int initialDealGems;
	private int settings = Constants.SETTINGS_INITIAL_VALUE;

	private Dictionary<int, bool> achievements = new Dictionary<int, bool>();
	private StatsInfo stats = new StatsInfo();

	/// <summary>
	/// Takes over the state of game_data. For the player (isFriend false) the quest manager is built
	/// from the quests saved; a visited friend has none.
	/// </summary>
	public void Initialize(GameData data, bool isFriend) {
		this.isFriend = isFriend;

		if (!isFriend && data.time > 0 && !Utils.timestampDiffInitialized) {
			Utils.timestampDiff = Utils.HelperGetRealUnixTimestamp() - data.time;
		}

		userId = data.userId;
		fbUid = data.fbUid;
		firstName = data.firstName;
		fullName = data.fullName;
		facebookValid = data.facebookValid;

		level = data.level;
		xp = data.xp;
		coins = data.coins;
		gems = data.gems;
		energy = data.energy;
		maxEnergy = data.maxEnergy;
		energyTime = data.energyTime;
		happiness = data.happiness;
		gemsBought = data.gemsBought;
		gemsOff = data.gemsOff;
		initialDealGems = data.initialDealGems;
		settings = data.settings;

		LastAction = data.lastAction;
		RefreshAt = data.refreshAt;
		ShowAdsTime = data.showAdsTime;
		ShowAdsMinigames = data.showAdsMinigames;
		FreeGambling = data.freeGambling;
		DinosShared = data.dinosShared;
		ReleasedDinosShared = data.releasedDinosShared;
		FriendsOvertakenSum = data.friendsOvertakenSum;
		giftSeed = data.giftSeed;
		LimitedDinoId = data.limitedDinoId;
		LimitedDinoIdFinal = data.limitedDinoIdFinal;
		LostDinoId = data.lostDinoId;
		ShowPopupVersion = data.showPopupVersion;
		ShowPopupDeal = data.showPopupDeal;
		ShowPopupDealGems = data.showPopupDealGems;
		ShowPopupDinostore = data.showPopupDinostore;
		AchievementPoints = 0;

		achievements = new Dictionary<int, bool>();
		foreach (int id in data.achievements) {
			achievements[id] = true;
		}
		stats = data.stats;
		stats.owner = this;

		initializeMap(data);
		initializeSocial(data);
		initializeShop(data);

		if (!isFriend) {
			// A second start (log in again) replaces the quests; the old manager stops listening.
			if (questManager != null) {
				EventManager.instance.DetachListener(questManager, "QuestUpdateEvent");
			}
			questManager = new QuestManager(data.questsDone, data.questsProgress, data.questsVisited, data.questRewards);
		}
	}

	public QuestManager GetQuestManager() {
		return questManager;
	}

	#region Player

	public int UserId {
		get { return userId; }
		set { userId = value; }
	}

	/// <summary>
	/// Social network id; a length of 0 or 1 means not connected.
	/// </summary>
	public string Fbuid {
		get { return fbUid; }
		set { fbUid = value == null ? string.Empty : value; }
	}

	public string FirstName {
		get { return firstName.Length > 0 ? firstName : firstWord(fullName); }
	}

	public bool IsFacebookValid {
		get { return facebookValid; }
	}

	private static string firstWord(string name) {
		if (name == null) return string.Empty;
		name = name.Trim();
		int space = name.IndexOf(' ');
		return space > 0 ? name.Substring(0, space) : name;
	}

	#endregion

	#region Currencies and progress

	public int Coins {
		get { return coins; }
		set {
			coins = value;
			queueValueUpdate("Coins");
		}
	}

	public int Gems {
		get { return gems; }
		set {
			gems = value;
			queueValueUpdate("Gems");
		}
	}

	/// <summary>
	/// Gems bought with money so far; 0 means the player never paid.
	/// </summary>
	public int GemsBought {
		get { return gemsBought; }
		set { gemsBought = value; }
	}

	public bool GemsOff {
		get { return gemsOff; }
	}

	public int Level {
		get { return level; }
	}

	/// <summary>
	/// Xp gathered inside the current level; the level's xp in Levels is the amount needed for the next.
	/// </summary>
	public int Xp {
		get { return xp; }
	}

	public int Happiness {
		get { return happiness; }
	}

	/// <summary>
	/// Energy refills by one every ENERGY_UPDATE_TIME seconds up to MaxEnergy; energy above the
	/// maximum (bought or given) stays until spent.
	/// </summary>
	public int Energy {
		get {
			updateEnergy();
			return energy;
		}
		set {
			updateEnergy();
			energy = value;
			if (energy >= maxEnergy) {
				energyTime = Utils.GetUnixTimestamp();
			}
			queueValueUpdate("Energy");
		}
	}

	public int MaxEnergy {
		get { return maxEnergy; }
	}

	/// <summary>
	/// Seconds until the next energy point; 0 when energy is full.
	/// </summary>
	public int GetTimeToNextEnergy() {
		updateEnergy();
		if (energy >= maxEnergy) return 0;
		return Mathf.Max(0, energyTime + Constants.ENERGY_UPDATE_TIME - Utils.GetUnixTimestamp());
	}

	private void updateEnergy() {
		int now = Utils.GetUnixTimestamp();
		if (energy >= maxEnergy) {
			energyTime = now;
			return;
		}
		int points = (now - energyTime) / Constants.ENERGY_UPDATE_TIME;
		if (points > 0) {
			energyTime += points * Constants.ENERGY_UPDATE_TIME;
			energy = Mathf.Min(maxEnergy, energy + points);
			if (energy >= maxEnergy) {
				energyTime = now;
			}
		}
	}

	/// <summary>
	/// Adds (or with a negative amount spends) energy. Spending more than there is changes nothing,
	/// offers the energy window and returns false.
	/// </summary>
	public bool AddEnergy(int amount) {
		int current = Energy;
		if (current + amount < 0) {
			WindowEvent evt = new WindowEvent("Open", "BuyEnergy");
			evt.isOut = true;
			EventManager.instance.QueueEvent(evt);
			return false;
		}
		Energy = current + amount;
		return true;
	}

	public void AddMaxEnergy(int amount) {
		updateEnergy();
		maxEnergy += amount;
		queueValueUpdate("Energy");
	}

	public void AddHappiness(int amount) {
		happiness += amount;
		queueValueUpdate("Happiness");
	}

	public bool CanBuy(int cost, int currency) {
		if (currency == Constants.CURRENCY_COINS) return coins >= cost;
		if (currency == Constants.CURRENCY_GEMS) return gems >= cost;
		return false;
	}

	/// <summary>
	/// Pays cost in the currency. When the player is short, nothing is paid, the window to get more
	/// of that currency is offered and false is returned.
	/// </summary>
	public bool Buy(int cost, int currency) {
		if (!CanBuy(cost, currency)) {
			Utils.NotEnoughCurrency(currency);
			return false;
		}
		if (currency == Constants.CURRENCY_COINS) {
			Coins -= cost;
		} else {
			Gems -= cost;
		}
		return true;
	}

	/// <summary>
	/// Adds xp; each time the xp reaches the level's xp (Levels) the level goes up, the rest of the
	/// xp carries over, the new level's coins and level-up energy are granted and the level-up
	/// window is asked for (the last level's own reward is granted by that window, those of the
	/// levels passed on the way here).
	/// </summary>
	public void AddXp(int amount) {
		xp += amount;
		bool levelUp = false;
		int needed = GameUtils.GetLevel(level).xp;
		while (needed > 0 && xp >= needed) {
			if (levelUp) AddReward(GameUtils.GetLevel(level).reward_type, GameUtils.GetLevel(level).reward_value, "NewLevel");
			xp -= needed;
			level++;
			levelUp = true;

			CLevel newLevel = GameUtils.GetLevel(level);
			Coins += newLevel.coins;
			stats.AddCoinsEarned(newLevel.coins);
			AddEnergy(GameUtils.GetLevelEnergy(level));
			needed = newLevel.xp;
		}
		queueValueUpdate("Xp");
		if (levelUp) {
			queueValueUpdate("Happiness");
			EventManager.instance.QueueEvent(new WindowEvent("Open", "NewLevel"));
		}
	}

	/// <summary>
	/// Grants a reward of the Achievements.REWARD_* types; source names it for analytics. Buildings
	/// and dinos go to storage.
	/// </summary>
	public void AddReward(int rewardType, int rewardParam, string source) {
		if (rewardType == Achievements.REWARD_COINS) {
			Coins += rewardParam;
			stats.AddCoinsEarned(rewardParam);
			AnalyticsManager.Instance.EventCoinsEarn(rewardParam, source, level);
		} else if (rewardType == Achievements.REWARD_GEMS) {
			Gems += rewardParam;
			AnalyticsManager.Instance.EventGemsEarn(rewardParam, source, level);
		} else if (rewardType == Achievements.REWARD_ENERGY) {
			AddEnergy(rewardParam);
			AnalyticsManager.Instance.EventEnergyEarn(rewardParam, source, level);
		} else if (rewardType == Achievements.REWARD_XP) {
			AddXp(rewardParam);
		} else if (rewardType == Achievements.REWARD_BUILDING) {
			AddToStorage(Constants.OBJECT_BUILDING, rewardParam, true);
		} else if (rewardType == Achievements.REWARD_DINO) {
			AddToStorage(Constants.OBJECT_DINO, rewardParam, true);
		} else if (rewardType == Achievements.REWARD_BASE_COINS || rewardType == Achievements.REWARD_BASE_COINS_XP) {
			// The value is a percentage of the level's base coins, as the reward items show it.
			int baseCoins = Utils.PreciseRoundToInt(GameUtils.GetLevel(level).base_coins * (rewardParam / 100f));
			Coins += baseCoins;
			stats.AddCoinsEarned(baseCoins);
			AnalyticsManager.Instance.EventCoinsEarn(baseCoins, source, level);
			if (rewardType == Achievements.REWARD_BASE_COINS_XP) {
				AddXp(Utils.PreciseRoundToInt(baseCoins * Constants.COINS_XP_COEF));
			}
		}
	}

	public StatsInfo Stats {
		get { return stats; }
	}

	private void queueValueUpdate(string type) {
		if (!isFriend) {
			EventManager.instance.QueueEvent(new ValueUpdateEvent(type));
		}
	}

	#endregion

	#region Settings

	/// <summary>
	/// Settings are bits of one int (Constants.SETTINGS_*).
	/// </summary>
	public bool GetBSettings(int bit) {
		return ((settings >> bit) & 1) == 1;
	}

	public void SetBSettings(int bit, bool value) {
		if (value) {
			settings |= 1 << bit;
		} else {
			settings &= ~(1 << bit);
		}
	}

	public int GetIntSettings(int start, int length) {
		return (settings >> start) & ((1 << length) - 1);
	}

	public void SetIntSettings(int start, int length, int value) {
		int mask = ((1 << length) - 1) << start;
		settings = (settings & ~mask) | ((value << start) & mask);
	}

	/// <summary>
	/// Saves the settings on the server.
	/// </summary>
	public void CommitSettings() {
		ActionData action = new ActionData();
		action.action = Constants.ACTION_SAVE_SETTINGS;
		action.intParam1 = settings;
		ConnectionManager.Instance.QueueAction(action);
	}

	#endregion

	#region Flags and counters from game_data

	public int LastAction { get; set; }
	public int RefreshAt { get; set; }
	public int ShowAdsTime { get; set; }
	public int ShowAdsMinigames { get; set; }
	public int FreeGambling { get; set; }
	public int DinosShared { get; set; }
	public int ReleasedDinosShared { get; set; }
	public int FriendsOvertakenSum { get; set; }
	public int LimitedDinoId { get; set; }
	public int LimitedDinoIdFinal { get; set; }
	public int LostDinoId { get; set; }
	public bool ShowPopupVersion { get; set; }
	public bool ShowPopupDeal { get; set; }
	public bool ShowPopupDealGems { get; set; }
	public bool ShowPopupDinostore { get; set; }
	/// <summary>
	/// Coins collected on a friend's map during the current visit.
	/// </summary>
	public int AchievementPoints { get; set; }

	/// <summary>
	/// End time of the first gems deal.
	/// </summary>
	public int InitialDealGems {
		get { return initialDealGems; }
	}

	private int giftSeed;
	public int GetGiftSeed() {
		return giftSeed;
	}

	#endregion

	#region Achievements

	public bool IsAchievementCompleted(int id) {
		return achievements.ContainsKey(id);
	}

	public void SetAchievementCompleted(int id) {
		achievements[id] = true;
	}

	#endregion

	#region Nested types

	/// <summary>
	/// The player's totals, shown as dinoscore. Each dino tamed, bred, collected, trained or released
	/// adds dinoscore by its cost (DINOSCORE_* constants).
	/// </summary>
	public class StatsInfo {
		public int sumDinoscore;
		public int sumCoinsEarned;
		public int sumDinosBred;
		public int sumDinosTamed;
		public int sumDinosTrained;
		public int sumDinosReleased;
		public int weeklyDinoscore;
		public Dictionary<int, int> minigameScores = new Dictionary<int, int>();
		internal GameManager owner;

		public void AddCoinsEarned(int amount) {
			sumCoinsEarned += amount;
		}

		public int AddDinosTamed(int dinoId) {
			sumDinosTamed++;
			return AddDinoscore(dinoId, Constants.DINOSCORE_COEF_TAME);
		}

		public int AddDinosBred(int dinoId) {
			sumDinosBred++;
			return AddDinoscore(dinoId, Constants.DINOSCORE_COEF_BREED);
		}

		public int AddDinosTrained(int dinoId) {
			sumDinosTrained++;
			return AddDinoscore(dinoId, Constants.DINOSCORE_COEF_TRAIN);
		}

		public int AddDinosReleased(int dinoId) {
			sumDinosReleased++;
			return AddDinoscore(dinoId, Constants.DINOSCORE_COEF_RELEASE);
		}

		/// <summary>
		/// Keeps the best score of each minigame.
		/// </summary>
		public void NewMinigameScore(int minigameId, int score) {
			int best;
			if (!minigameScores.TryGetValue(minigameId, out best) || score > best) {
				minigameScores[minigameId] = score;
			}
		}

		/// <summary>
		/// Adds the dinoscore of one deed with a dino: coef times (DINOSCORE_BASE_COST + the dino's
		/// cost), at least 1. Returns what was added.
		/// </summary>
		internal int AddDinoscore(int dinoId, float coef) {
			CDinoInfo dino = GameUtils.GetDinoById(dinoId);
			int cost = dino != null ? dino.cost : 0;
			int score = Mathf.Max(1, Utils.PreciseRoundToInt((Constants.DINOSCORE_BASE_COST + cost) * coef));
			sumDinoscore += score;
			weeklyDinoscore += score;
			if (owner != null) {
				owner.queueValueUpdate("Dinoscore");
			}
			return score;
		}
	}

	public class QuestProgressInfo {
		public int id;
		public int progress;
		public int progress2;
		public int miscParam;
		public List<int> playerIds = new List<int>();
	}

	public class QuestRewardInfo {
		public int type;
		public int val;
	}

	#endregion
}
