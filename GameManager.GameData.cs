using System;
using System.Collections.Generic;

public partial class GameManager {

	/*
	 * game_data: the player's state as the server sends it (reply["game_data"] of the log-in and register
	 * replies, the reply of ConnectionManager.GetGameData, FlashManager.GAME_DATA on the web page). It is
	 * one JSON object; Json.Deserialize gives Dictionary<string, object>, List<object>, long, double,
	 * string and bool. Every key is optional: a missing key reads as 0, false, "" or an empty list, except
	 * where a default is named. Times are unix timestamps in seconds (server clock). Ids are the
	 * catalogue ids (Buildings, Dinos, Map, Quests, Achievements, Deals, Bundles, Gifts).
	 *
	 * key                  type     meaning
	 * valid                bool     true when the object holds a player's state; false makes the start
	 *                               show the invalid-data error
	 * userId               int      the player's id
	 * contentVersion       int      content version of the catalogue to use (Versions.SetContentVersion)
	 * time                 int      the server's clock when it wrote the object (sets Utils.timestampDiff
	 *                               when no difference is known yet)
	 * fbUid                string   social network id, "" when not connected
	 * firstName, fullName  string   the player's names
	 * facebookValid        bool     the server holds a valid social session for the player
	 * level                int      player level (Levels), default 1
	 * xp                   int      xp gathered inside the current level (below Levels xp of the level)
	 * coins, gems          int      currencies
	 * energy               int      energy counted at energyTime
	 * maxEnergy            int      energy refills up to this, default Constants.MAX_ENERGY_INITIAL
	 * energyTime           int      time at which energy was counted; one point returns every
	 *                               Constants.ENERGY_UPDATE_TIME seconds while energy < maxEnergy
	 * happiness            int      happiness from the buildings placed
	 * gemsBought           int      gems bought with money so far (0 = never paid)
	 * gemsOff              bool     a half-price gems offer is running
	 * initialDealGems      int      end time of the first-purchase gems deal (Deals INITIAL_DEAL_GEMS)
	 * settings             int      settings bits (Constants.SETTINGS_*), default SETTINGS_INITIAL_VALUE;
	 *                               GameManager.CommitSettings queues ACTION_SAVE_SETTINGS with intParam1 =
	 *                               this int (the only action GameManager itself sends)
	 * lastAction           int      time of the player's previous action (new hatchlings since then)
	 * refreshAt            int      time after which the mobile client reloads
	 * showAdsTime          int      seconds between ads after minigames
	 * showAdsMinigames     int      minigames between ads
	 * freeGambling         int      free spins of the wheel left
	 * dinosShared          int      dinos shared today
	 * releasedDinosShared  int      released dinos shared today
	 * friendsOvertakenSum  int      friends overtaken (rewarded) so far
	 * giftSeed             int      seed of today's gift choice
	 * limitedDinoId        int      limited dino offered (EVENT_LIMITED_DINO), 0 = none
	 * limitedDinoIdFinal   int      limited dino offered for the last time (EVENT_LIMITED_DINO_FINAL), 0 = none
	 * lostDinoId           int      dino id of a lost dino found, 0 = none
	 * showPopupVersion     bool     EVENT_NEW_VERSION not yet acknowledged
	 * showPopupDeal        bool     EVENT_NEW_DEALS not yet acknowledged
	 * showPopupDealGems    bool     EVENT_NEW_DEALS_GEMS not yet acknowledged
	 * showPopupDinostore   bool     EVENT_INITIAL_DINO_STORE not yet acknowledged
	 * buildings            list     {id int, type int (building id), x int, y int (map cells), rotation int
	 *                               (quarter turns)}; nests are buildings of type BUILDING_NEST_21
	 *                               (BUILDING_LOVE_NEST_35 in the nursery): every nest id that Map's
	 *                               island unlocks list is a building with that id inside its area, sent
	 *                               from the start (also for locked areas; usable once the area is
	 *                               unlocked); a building the player places gets the highest id plus one
	 * dinos                list     creatures on the map; a new one gets the highest id plus one:
	 *                               {id int, dinoId int, nestId int (id of its nest building), birthTime int (egg laid),
	 *                               maturationTime int (time it is grown; it hatches after EGG_TIME_COEF
	 *                               of the span), lastFeedingTime int (hungry DINO_HUNGER_TIME later),
	 *                               level int (Constants.DINO_LEVEL_*), xp int (towards the next level)}
	 * islands              list     {id int, unlock int (areas unlocked: Map unlocks with id <= unlock;
	 *                               0 = island not available), virtualLevel int, friend1..friend4 int
	 *                               (friends or Constants.FRIEND_HELPER filling the next unlock's crew)}
	 * storage              list     {type int (Constants.OBJECT_BUILDING / OBJECT_DINO), id int, count int}
	 * collection           list     dino ids in the collection (int)
	 * achievements         list     completed achievement ids (int)
	 * unlockedBuildings    list     building ids unlocked for gems before their level (int)
	 * questsDone           list     quest ids done (int)
	 * questsProgress       list     {id int, progress int, progress2 int, miscParam int, playerIds list of int}
	 * questsVisited        list     quest ids opened once (int)
	 * questRewards         list     {chainId int, type int, val int}: rewards of quest chains
	 * friends              list     the player's friends, not the player: {id int, fbUid string,
	 *                               firstName string, fullName string, dinoscore int, weeklyDinoscore int,
	 *                               weeklyDinoscoreResult int, energy int (treasures left to open),
	 *                               isNeighbor bool, isRandom bool}
	 * facebookFriends      list     {fbUid string, firstName string, fullName string, hasInstalled bool}
	 * requests             list     {requestId int, type int (Gifts.REQUEST_*), senderId int, senderFbuid
	 *                               string, fromName string, message string, param1..param3 int,
	 *                               responseValue int}; ACTION_GET_REQUESTS answers the same list as a
	 *                               JSON string in stringParam1
	 * sentGifts            list     {friendId int, gift bool, energy bool, neighbor bool, expand bool,
	 *                               sent int}: what was sent to each friend today
	 * friendTreasures      list     {type int (Achievements.REWARD_*), param int}: next treasure rewards
	 * stats                object   {sumDinoscore, sumCoinsEarned, sumDinosBred, sumDinosTamed,
	 *                               sumDinosTrained, sumDinosReleased, weeklyDinoscore int;
	 *                               minigameScores list of {id int, score int}}
	 * weeklyResults        object   last week's results, {valid bool, weeklyDinoscore, weeklyCoinsEarned,
	 *                               weeklyDinosBred, weeklyDinosBredR1..R5, weeklyDinosCollected,
	 *                               weeklyDinosTamed, weeklyDinosTrained, weeklyDinosReleased int}
	 * deal                 object   the running item deal, {validTo int, items list of {type int
	 *                               (Achievements.REWARD_DINO / REWARD_BUILDING), id int, discount int}}
	 * dinoStore            list     {id int (dino id), currency int (Constants.CURRENCY_*)}
	 * mysteryBox           object   {rewardType int, rewardId int, items list of {type, id, discount int}}
	 * daily                object   {day int (1..5, 0 = none today), coins, gems, energy int, nextMidnight int}
	 * minigames            list     queue of minigames the server generated, {rewardType int (Constants.
	 *                               MINIGAME_REWARD_TYPE_*), rewardParam int}: a game start drops the head
	 *                               and plays the next, and ACTION_GENERATE_MINIGAME's reply (intParam1,
	 *                               intParam2) appends one, so the server sends two
	 * minigamesPlayed      list     {id int (minigame id), count int}
	 * mission              object   {type int, subType int, dinos list of int, complete list of int (indexes
	 *                               filled with gems), validFrom, validUntil, nextFrom int, rewardCoins, rewardXp,
	 *                               rewardType, rewardParam int, wasViewed bool}
	 * videoReward          object   {rewardType int, rewardId int, points int, pointsMax int, validTo int,
	 *                               isNew bool}
	 */
	public class GameData {
		public bool valid;
		public int userId;
		public int contentVersion;
		public int time;
		public string fbUid = string.Empty;
		public string firstName = string.Empty;
		public string fullName = string.Empty;
		public bool facebookValid;
		public int level = 1;
		public int xp;
		public int coins;
		public int gems;
		public int energy;
		public int maxEnergy = Constants.MAX_ENERGY_INITIAL;
		public int energyTime;
		public int happiness;
		public int gemsBought;
		public bool gemsOff;
		public int initialDealGems;
		public int settings = Constants.SETTINGS_INITIAL_VALUE;
		public int lastAction;
		public int refreshAt;
		public int showAdsTime;
		public int showAdsMinigames;
		public int freeGambling;
		public int dinosShared;
		public int releasedDinosShared;
		public int friendsOvertakenSum;
		public int giftSeed;
		public int limitedDinoId;
		public int limitedDinoIdFinal;
		public int lostDinoId;
		public bool showPopupVersion;
		public bool showPopupDeal;
		public bool showPopupDealGems;
		public bool showPopupDinostore;

		public List<BuildingInfo> buildings = new List<BuildingInfo>();
		public List<DinoInfoMap> dinos = new List<DinoInfoMap>();
		public List<IslandInfo> islands = new List<IslandInfo>();
		public List<StorageInfo> storage = new List<StorageInfo>();
		public List<int> collection = new List<int>();
		public List<int> achievements = new List<int>();
		public List<int> unlockedBuildings = new List<int>();
		public Dictionary<int, bool> questsDone = new Dictionary<int, bool>();
		public List<QuestProgressInfo> questsProgress = new List<QuestProgressInfo>();
		public List<int> questsVisited = new List<int>();
		public Dictionary<int, QuestRewardInfo> questRewards = new Dictionary<int, QuestRewardInfo>();
		public List<FriendInfo> friends = new List<FriendInfo>();
		public List<FacebookFriendInfo> facebookFriends = new List<FacebookFriendInfo>();
		public List<RequestInfo> requests = new List<RequestInfo>();
		public List<FriendsSentGiftsInfo> sentGifts = new List<FriendsSentGiftsInfo>();
		public List<FriendTreasureInfo> friendTreasures = new List<FriendTreasureInfo>();
		public StatsInfo stats = new StatsInfo();
		public WeeklyResultsInfo weeklyResults = new WeeklyResultsInfo();
		public DealInfo deal = new DealInfo();
		public List<DinostoreInfo> dinoStore = new List<DinostoreInfo>();
		public MysteryBox mysteryBox = new MysteryBox();
		public DailyInfo daily = new DailyInfo();
		public List<MinigameInfo> minigames = new List<MinigameInfo>();
		public Dictionary<int, int> minigamesPlayed = new Dictionary<int, int>();
		public MissionInfo mission = new MissionInfo();
		public VideoRewardInfoData videoReward = new VideoRewardInfoData();

		/// <summary>
		/// Reads a game_data object (see the table above). Anything that is not an object gives
		/// GameData with valid false; a wrong type inside throws, which the callers turn into the
		/// invalid-data error.
		/// </summary>
		public static GameData Deserialize(object json) {
			GameData data = new GameData();
			Dictionary<string, object> d = json as Dictionary<string, object>;
			if (d == null) return data;

			data.valid = Bool(d, "valid");
			data.userId = Int(d, "userId");
			data.contentVersion = Int(d, "contentVersion");
			data.time = Int(d, "time");
			data.fbUid = Str(d, "fbUid");
			data.firstName = Str(d, "firstName");
			data.fullName = Str(d, "fullName");
			data.facebookValid = Bool(d, "facebookValid");
			data.level = Int(d, "level", 1);
			data.xp = Int(d, "xp");
			data.coins = Int(d, "coins");
			data.gems = Int(d, "gems");
			data.energy = Int(d, "energy");
			data.maxEnergy = Int(d, "maxEnergy", Constants.MAX_ENERGY_INITIAL);
			data.energyTime = Int(d, "energyTime");
			data.happiness = Int(d, "happiness");
			data.gemsBought = Int(d, "gemsBought");
			data.gemsOff = Bool(d, "gemsOff");
			data.initialDealGems = Int(d, "initialDealGems");
			data.settings = Int(d, "settings", Constants.SETTINGS_INITIAL_VALUE);
			data.lastAction = Int(d, "lastAction");
			data.refreshAt = Int(d, "refreshAt");
			data.showAdsTime = Int(d, "showAdsTime");
			data.showAdsMinigames = Int(d, "showAdsMinigames");
			data.freeGambling = Int(d, "freeGambling");
			data.dinosShared = Int(d, "dinosShared");
			data.releasedDinosShared = Int(d, "releasedDinosShared");
			data.friendsOvertakenSum = Int(d, "friendsOvertakenSum");
			data.giftSeed = Int(d, "giftSeed");
			data.limitedDinoId = Int(d, "limitedDinoId");
			data.limitedDinoIdFinal = Int(d, "limitedDinoIdFinal");
			data.lostDinoId = Int(d, "lostDinoId");
			data.showPopupVersion = Bool(d, "showPopupVersion");
			data.showPopupDeal = Bool(d, "showPopupDeal");
			data.showPopupDealGems = Bool(d, "showPopupDealGems");
			data.showPopupDinostore = Bool(d, "showPopupDinostore");

			foreach (Dictionary<string, object> o in Objects(d, "buildings")) {
				BuildingInfo b = new BuildingInfo();
				b.id = Int(o, "id");
				b.type = Int(o, "type");
				b.x = Int(o, "x");
				b.y = Int(o, "y");
				b.rotation = Int(o, "rotation");
				data.buildings.Add(b);
			}
			foreach (Dictionary<string, object> o in Objects(d, "dinos")) {
				DinoInfoMap m = new DinoInfoMap();
				m.id = Int(o, "id");
				m.dinoId = Int(o, "dinoId");
				m.nestId = Int(o, "nestId");
				m.birthTime = Int(o, "birthTime");
				m.maturationTime = Int(o, "maturationTime");
				m.lastFeedingTime = Int(o, "lastFeedingTime");
				m.level = Int(o, "level");
				m.xp = Int(o, "xp");
				data.dinos.Add(m);
			}
			foreach (Dictionary<string, object> o in Objects(d, "islands")) {
				IslandInfo i = new IslandInfo();
				i.id = Int(o, "id");
				i.unlock = Int(o, "unlock");
				i.virtualLevel = Int(o, "virtualLevel");
				i.friend1 = Int(o, "friend1");
				i.friend2 = Int(o, "friend2");
				i.friend3 = Int(o, "friend3");
				i.friend4 = Int(o, "friend4");
				data.islands.Add(i);
			}
			foreach (Dictionary<string, object> o in Objects(d, "storage")) {
				StorageInfo s = new StorageInfo();
				s.type = Int(o, "type");
				s.id = Int(o, "id");
				s.count = Int(o, "count");
				data.storage.Add(s);
			}
			data.collection = Ints(d, "collection");
			data.achievements = Ints(d, "achievements");
			data.unlockedBuildings = Ints(d, "unlockedBuildings");
			foreach (int id in Ints(d, "questsDone")) {
				data.questsDone[id] = true;
			}
			foreach (Dictionary<string, object> o in Objects(d, "questsProgress")) {
				QuestProgressInfo q = new QuestProgressInfo();
				q.id = Int(o, "id");
				q.progress = Int(o, "progress");
				q.progress2 = Int(o, "progress2");
				q.miscParam = Int(o, "miscParam");
				q.playerIds = Ints(o, "playerIds");
				data.questsProgress.Add(q);
			}
			data.questsVisited = Ints(d, "questsVisited");
			foreach (Dictionary<string, object> o in Objects(d, "questRewards")) {
				QuestRewardInfo r = new QuestRewardInfo();
				r.type = Int(o, "type");
				r.val = Int(o, "val");
				data.questRewards[Int(o, "chainId")] = r;
			}
			foreach (Dictionary<string, object> o in Objects(d, "friends")) {
				FriendInfo f = new FriendInfo();
				f.id = Int(o, "id");
				f.fbUid = Str(o, "fbUid");
				f.firstName = Str(o, "firstName");
				f.fullName = Str(o, "fullName");
				f.dinoscore = Int(o, "dinoscore");
				f.weeklyDinoscore = Int(o, "weeklyDinoscore");
				f.weeklyDinoscoreResult = Int(o, "weeklyDinoscoreResult");
				f.energy = Int(o, "energy");
				f.isNeighbor = Bool(o, "isNeighbor");
				f.isRandom = Bool(o, "isRandom");
				data.friends.Add(f);
			}
			foreach (Dictionary<string, object> o in Objects(d, "facebookFriends")) {
				FacebookFriendInfo f = new FacebookFriendInfo();
				f.fbUid = Str(o, "fbUid");
				f.firstName = Str(o, "firstName");
				f.fullName = Str(o, "fullName");
				f.hasInstalled = Bool(o, "hasInstalled");
				data.facebookFriends.Add(f);
			}
			data.requests = ReadRequests(List(d, "requests"));
			foreach (Dictionary<string, object> o in Objects(d, "sentGifts")) {
				FriendsSentGiftsInfo g = new FriendsSentGiftsInfo();
				g.friendId = Int(o, "friendId");
				g.gift = Bool(o, "gift");
				g.energy = Bool(o, "energy");
				g.neighbor = Bool(o, "neighbor");
				g.expand = Bool(o, "expand");
				g.sent = Int(o, "sent");
				data.sentGifts.Add(g);
			}
			foreach (Dictionary<string, object> o in Objects(d, "friendTreasures")) {
				FriendTreasureInfo t = new FriendTreasureInfo();
				t.type = Int(o, "type");
				t.param = Int(o, "param");
				data.friendTreasures.Add(t);
			}

			Dictionary<string, object> st = Obj(d, "stats");
			data.stats.sumDinoscore = Int(st, "sumDinoscore");
			data.stats.sumCoinsEarned = Int(st, "sumCoinsEarned");
			data.stats.sumDinosBred = Int(st, "sumDinosBred");
			data.stats.sumDinosTamed = Int(st, "sumDinosTamed");
			data.stats.sumDinosTrained = Int(st, "sumDinosTrained");
			data.stats.sumDinosReleased = Int(st, "sumDinosReleased");
			data.stats.weeklyDinoscore = Int(st, "weeklyDinoscore");
			foreach (Dictionary<string, object> o in Objects(st, "minigameScores")) {
				data.stats.minigameScores[Int(o, "id")] = Int(o, "score");
			}

			Dictionary<string, object> w = Obj(d, "weeklyResults");
			data.weeklyResults.valid = Bool(w, "valid");
			data.weeklyResults.weeklyDinoscore = Int(w, "weeklyDinoscore");
			data.weeklyResults.weeklyCoinsEarned = Int(w, "weeklyCoinsEarned");
			data.weeklyResults.weeklyDinosBred = Int(w, "weeklyDinosBred");
			data.weeklyResults.weeklyDinosBredR1 = Int(w, "weeklyDinosBredR1");
			data.weeklyResults.weeklyDinosBredR2 = Int(w, "weeklyDinosBredR2");
			data.weeklyResults.weeklyDinosBredR3 = Int(w, "weeklyDinosBredR3");
			data.weeklyResults.weeklyDinosBredR4 = Int(w, "weeklyDinosBredR4");
			data.weeklyResults.weeklyDinosBredR5 = Int(w, "weeklyDinosBredR5");
			data.weeklyResults.weeklyDinosCollected = Int(w, "weeklyDinosCollected");
			data.weeklyResults.weeklyDinosTamed = Int(w, "weeklyDinosTamed");
			data.weeklyResults.weeklyDinosTrained = Int(w, "weeklyDinosTrained");
			data.weeklyResults.weeklyDinosReleased = Int(w, "weeklyDinosReleased");

			Dictionary<string, object> de = Obj(d, "deal");
			data.deal.validTo = Int(de, "validTo");
			data.deal.items = ReadDealItems(Objects(de, "items"));

			foreach (Dictionary<string, object> o in Objects(d, "dinoStore")) {
				DinostoreInfo s = new DinostoreInfo();
				s.id = Int(o, "id");
				s.currency = Int(o, "currency");
				data.dinoStore.Add(s);
			}

			Dictionary<string, object> mb = Obj(d, "mysteryBox");
			data.mysteryBox.rewardType = Int(mb, "rewardType");
			data.mysteryBox.rewardId = Int(mb, "rewardId");
			data.mysteryBox.items = ReadDealItems(Objects(mb, "items"));

			Dictionary<string, object> da = Obj(d, "daily");
			data.daily.day = Int(da, "day");
			data.daily.coins = Int(da, "coins");
			data.daily.gems = Int(da, "gems");
			data.daily.energy = Int(da, "energy");
			data.daily.nextMidnight = Int(da, "nextMidnight");

			foreach (Dictionary<string, object> o in Objects(d, "minigames")) {
				MinigameInfo m = new MinigameInfo();
				m.rewardType = Int(o, "rewardType");
				m.rewardParam = Int(o, "rewardParam");
				data.minigames.Add(m);
			}
			foreach (Dictionary<string, object> o in Objects(d, "minigamesPlayed")) {
				data.minigamesPlayed[Int(o, "id")] = Int(o, "count");
			}

			Dictionary<string, object> mi = Obj(d, "mission");
			data.mission.type = Int(mi, "type");
			data.mission.subType = Int(mi, "subType");
			data.mission.dinos = Ints(mi, "dinos");
			data.mission.complete = Ints(mi, "complete");
			data.mission.validFrom = Int(mi, "validFrom");
			data.mission.validUntil = Int(mi, "validUntil");
			data.mission.nextFrom = Int(mi, "nextFrom");
			data.mission.rewardCoins = Int(mi, "rewardCoins");
			data.mission.rewardXp = Int(mi, "rewardXp");
			data.mission.rewardType = Int(mi, "rewardType");
			data.mission.rewardParam = Int(mi, "rewardParam");
			data.mission.wasViewed = Bool(mi, "wasViewed");

			Dictionary<string, object> v = Obj(d, "videoReward");
			data.videoReward.rewardType = Int(v, "rewardType");
			data.videoReward.rewardId = Int(v, "rewardId");
			data.videoReward.points = Int(v, "points");
			data.videoReward.pointsMax = Int(v, "pointsMax");
			data.videoReward.validTo = Int(v, "validTo");
			data.videoReward.isNew = Bool(v, "isNew");

			return data;
		}

		/// <summary>
		/// Reads the requests list of game_data, also sent alone by ACTION_GET_REQUESTS.
		/// </summary>
		public static List<RequestInfo> ReadRequests(List<object> list) {
			List<RequestInfo> requests = new List<RequestInfo>();
			foreach (object item in list) {
				Dictionary<string, object> o = item as Dictionary<string, object>;
				if (o == null) continue;
				RequestInfo r = new RequestInfo();
				r.requestId = Int(o, "requestId");
				r.type = Int(o, "type");
				r.senderId = Int(o, "senderId");
				r.senderFbuid = Str(o, "senderFbuid");
				r.fromName = Str(o, "fromName");
				r.message = Str(o, "message");
				r.param1 = Int(o, "param1");
				r.param2 = Int(o, "param2");
				r.param3 = Int(o, "param3");
				r.responseValue = Int(o, "responseValue");
				requests.Add(r);
			}
			return requests;
		}

		private static List<DealItem> ReadDealItems(List<Dictionary<string, object>> list) {
			List<DealItem> items = new List<DealItem>();
			foreach (Dictionary<string, object> o in list) {
				DealItem item = new DealItem();
				item.type = Int(o, "type");
				item.id = Int(o, "id");
				item.discount = Int(o, "discount");
				items.Add(item);
			}
			return items;
		}

		// Readers of the Json values: whole numbers come as long, fractions as double.
		private static int Int(Dictionary<string, object> d, string key, int def = 0) {
			object o;
			if (d == null || !d.TryGetValue(key, out o) || o == null) return def;
			if (o is long) return (int)(long)o;
			if (o is int) return (int)o;
			if (o is double) return (int)(double)o;
			if (o is bool) return (bool)o ? 1 : 0;
			if (o is string) return int.Parse((string)o);
			throw new FormatException("game_data: " + key + " is not a number");
		}

		private static bool Bool(Dictionary<string, object> d, string key) {
			object o;
			if (d == null || !d.TryGetValue(key, out o) || o == null) return false;
			if (o is bool) return (bool)o;
			if (o is long) return (long)o != 0;
			if (o is double) return (double)o != 0;
			if (o is string) return ((string)o).Equals("1") || ((string)o).Equals("true");
			throw new FormatException("game_data: " + key + " is not a bool");
		}

		private static string Str(Dictionary<string, object> d, string key) {
			object o;
			if (d == null || !d.TryGetValue(key, out o) || o == null) return string.Empty;
			return o.ToString();
		}

		private static Dictionary<string, object> Obj(Dictionary<string, object> d, string key) {
			object o;
			if (d == null || !d.TryGetValue(key, out o)) return null;
			return o as Dictionary<string, object>;
		}

		private static List<object> List(Dictionary<string, object> d, string key) {
			object o;
			if (d == null || !d.TryGetValue(key, out o) || !(o is List<object>)) return new List<object>();
			return (List<object>)o;
		}

		private static List<Dictionary<string, object>> Objects(Dictionary<string, object> d, string key) {
			List<Dictionary<string, object>> list = new List<Dictionary<string, object>>();
			foreach (object o in List(d, key)) {
				if (o is Dictionary<string, object>) list.Add((Dictionary<string, object>)o);
			}
			return list;
		}

		private static List<int> Ints(Dictionary<string, object> d, string key) {
			List<int> list = new List<int>();
			Dictionary<string, object> one = new Dictionary<string, object>();
			foreach (object o in List(d, key)) {
				one["v"] = o;
				list.Add(Int(one, "v"));
			}
			return list;
		}
	}
}
