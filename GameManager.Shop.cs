using System.Collections.Generic;

public partial class GameManager {

	private DealInfo deal = new DealInfo();
	private List<DinostoreInfo> dinoStore = new List<DinostoreInfo>();
	private MysteryBox mysteryBox = new MysteryBox();
	private DailyInfo daily = new DailyInfo();
	private List<MinigameInfo> minigames = new List<MinigameInfo>();
	private Dictionary<int, int> minigamesPlayed = new Dictionary<int, int>();
	private MissionInfo mission = new MissionInfo();
	private VideoRewardInfoData videoReward = new VideoRewardInfoData();

	private void initializeShop(GameData data) {
		deal = data.deal;
		dinoStore = data.dinoStore;
		mysteryBox = data.mysteryBox;
		daily = data.daily;
		minigames = data.minigames;
		minigamesPlayed = data.minigamesPlayed;
		mission = data.mission;
		videoReward = data.videoReward;
	}

	#region Deals

	/// <summary>
	/// The running item deal; null when it has ended or holds nothing.
	/// </summary>
	public DealInfo GetActiveDeal() {
		if (deal == null || deal.items.Count == 0 || deal.validTo <= Utils.GetUnixTimestamp()) return null;
		return deal;
	}

	/// <summary>
	/// The running deal's item for a building or dino (Achievements.REWARD_BUILDING / REWARD_DINO),
	/// null when it is not on sale.
	/// </summary>
	public DealItem GetActiveItemDeal(int type, int id) {
		DealInfo active = GetActiveDeal();
		if (active == null) return null;
		foreach (DealItem item in active.items) {
			if (item.type == type && item.id == id) return item;
		}
		return null;
	}

	/// <summary>
	/// The gems deal running now: the first-purchase deal (Deals INITIAL_DEAL_GEMS) until
	/// InitialDealGems, else the Deals DEALS_GEMS entry whose time covers now; null when none.
	/// </summary>
	public CDealGems GetActiveDealGems() {
		int now = Utils.GetUnixTimestamp();
		if (now < initialDealGems && Deals.getINITIAL_DEAL_GEMSList().Count > 0) {
			Dictionary<int, CDealGems0items> items = new Dictionary<int, CDealGems0items>();
			foreach (CInitialDealGems item in Deals.getINITIAL_DEAL_GEMSList()) {
				items[item.id] = new CDealGems0items(item.id, item.free);
			}
			return new CDealGems(0, 0, initialDealGems, items);
		}
		foreach (CDealGems d in Deals.getDEALS_GEMSList()) {
			if (d.valid_from <= now && now < d.valid_to) return d;
		}
		return null;
	}

	#endregion

	#region Dino store

	public List<DinostoreInfo> GetDinoStore() {
		return dinoStore;
	}

	public bool IsDinoInDinoStore(int dinoId) {
		return GetDinoInDinoStoreById(dinoId) != null;
	}

	public DinostoreInfo GetDinoInDinoStoreById(int dinoId) {
		foreach (DinostoreInfo info in dinoStore) {
			if (info.id == dinoId) return info;
		}
		return null;
	}

	#endregion

	#region Mystery box, daily rewards, video reward

	public MysteryBox MysteryBoxInfo {
		get { return mysteryBox; }
	}

	public DailyInfo DailyRewards {
		get { return daily; }
	}

	public VideoRewardInfoData VideoRewardInfo {
		get { return videoReward; }
	}

	#endregion

	#region Minigames

	/// <summary>
	/// Queues a minigame the server generated (reward known beforehand).
	/// </summary>
	public void AddMinigame(MinigameInfo minigame) {
		minigames.Add(minigame);
	}

	/// <summary>
	/// Drops the minigame at the head of the queue; the next one becomes active.
	/// </summary>
	public void RemoveActiveMinigame() {
		if (minigames.Count > 0) minigames.RemoveAt(0);
	}

	/// <summary>
	/// The minigame at the head of the queue; one without reward when none is queued.
	/// </summary>
	public MinigameInfo GetActiveMinigame() {
		if (minigames.Count == 0) {
			MinigameInfo none = new MinigameInfo();
			none.rewardType = Constants.MINIGAME_REWARD_TYPE_NONE;
			return none;
		}
		return minigames[0];
	}

	public void AddMinigamePlayed(int minigameId) {
		minigamesPlayed[minigameId] = GetMinigameCount(minigameId) + 1;
	}

	public int GetMinigameCount(int minigameId) {
		int count;
		return minigamesPlayed.TryGetValue(minigameId, out count) ? count : 0;
	}

	#endregion

	#region Missions

	public MissionInfo GetMission() {
		return mission;
	}

	#endregion

	#region Nested types

	public class DealInfo {
		public int validTo;
		public List<DealItem> items = new List<DealItem>();
	}

	/// <summary>
	/// A building or dino (Achievements.REWARD_BUILDING / REWARD_DINO) on sale at discount percent;
	/// a discount of Deals.DEAL_MAX or more marks it (new, hot) without lowering the price.
	/// </summary>
	public class DealItem {
		public int type;
		public int id;
		public int discount;

		/// <summary>
		/// The item's cost, for ordering deals.
		/// </summary>
		public int GetSortValue() {
			if (type == Achievements.REWARD_BUILDING) {
				CBuilding b = GameUtils.GetBuildingById(id);
				return b == null ? 0 : b.cost;
			}
			CDinoInfo d = GameUtils.GetDinoById(id);
			return d == null ? 0 : d.cost;
		}
	}

	public class DinostoreInfo {
		public int id;
		public int currency;
	}

	public class MysteryBox {
		public int rewardType;
		public int rewardId;
		public List<DealItem> items = new List<DealItem>();
	}

	/// <summary>
	/// Today's daily reward: day 1..MAX_DAILY_VALUE in a row (0 for none), its coins, gems and energy,
	/// and when the next one comes.
	/// </summary>
	public class DailyInfo {
		public int day;
		public int coins;
		public int gems;
		public int energy;
		public int nextMidnight;
	}

	public class MinigameInfo {
		public int rewardType;
		public int rewardParam;
	}

	/// <summary>
	/// Arnie's mission: bring the listed dinos, fully trained, between validFrom and validUntil;
	/// places paid with gems count as complete. nextFrom is when the next mission may come.
	/// </summary>
	public class MissionInfo {
		public int type;
		public int subType;
		public List<int> dinos = new List<int>();
		public List<int> complete = new List<int>();
		public int validFrom;
		public int validUntil;
		public int nextFrom;
		public int rewardCoins;
		public int rewardXp;
		public int rewardType;
		public int rewardParam;
		public bool wasViewed;

		public bool IsRunning() {
			int now = Utils.GetUnixTimestamp();
			return dinos.Count > 0 && validFrom <= now && now < validUntil;
		}

		/// <summary>
		/// Seconds until the next mission may come, -1 when that time has passed.
		/// </summary>
		public int NextMissionIn() {
			int left = nextFrom - Utils.GetUnixTimestamp();
			return left >= 0 ? left : -1;
		}

		public int GetSubType() {
			return subType;
		}

		public bool IsDinoComplete(int index) {
			return complete.Contains(index);
		}

		public void SetDinoComplete(int index) {
			if (!complete.Contains(index)) complete.Add(index);
		}

		/// <summary>
		/// Places paid with gems.
		/// </summary>
		public int GetNumPremiumDinos() {
			return complete.Count;
		}
	}

	public class VideoRewardInfoData {
		public int rewardType;
		public int rewardId;
		public int points;
		public int pointsMax;
		public int validTo;
		public bool isNew;
	}

	#endregion
}
