using System.Collections.Generic;

public partial class GameManager {

	private List<FriendInfo> friends = new List<FriendInfo>();
	private List<FacebookFriendInfo> facebookFriends = new List<FacebookFriendInfo>();
	private List<RequestInfo> requests = new List<RequestInfo>();
	private Dictionary<int, FriendsSentGiftsInfo> sentGifts = new Dictionary<int, FriendsSentGiftsInfo>();
	private List<FriendTreasureInfo> friendTreasures = new List<FriendTreasureInfo>();
	private WeeklyResultsInfo weeklyResults = new WeeklyResultsInfo();
	private int sumDinoscorePosition;
	private int weeklyDinoscorePosition;

	private void initializeSocial(GameData data) {
		friends = data.friends;
		facebookFriends = data.facebookFriends;
		requests = data.requests;
		sentGifts = new Dictionary<int, FriendsSentGiftsInfo>();
		foreach (FriendsSentGiftsInfo g in data.sentGifts) {
			sentGifts[g.friendId] = g;
		}
		friendTreasures = data.friendTreasures;
		weeklyResults = data.weeklyResults;
		sumDinoscorePosition = computeDinoscorePosition(false);
		weeklyDinoscorePosition = computeDinoscorePosition(true);
	}

	#region Friends

	public List<FriendInfo> GetFriends() {
		return friends;
	}

	public List<FacebookFriendInfo> GetFacebookFriends() {
		return facebookFriends;
	}

	/// <summary>
	/// Null when the id is no friend's.
	/// </summary>
	public FriendInfo GetFriendById(int id) {
		foreach (FriendInfo f in friends) {
			if (f.id == id) return f;
		}
		return null;
	}

	public FriendInfo GetFriendByFbuid(string fbUid) {
		if (string.IsNullOrEmpty(fbUid)) return null;
		foreach (FriendInfo f in friends) {
			if (fbUid.Equals(f.fbUid)) return f;
		}
		return null;
	}

	/// <summary>
	/// Friends by name.
	/// </summary>
	public List<FriendInfo> GetSortedFriends() {
		List<FriendInfo> list = new List<FriendInfo>(friends);
		list.Sort((left, right) => string.Compare(left.GetFullName(), right.GetFullName(), System.StringComparison.OrdinalIgnoreCase));
		return list;
	}

	public List<FacebookFriendInfo> GetSortedFacebookFriends() {
		List<FacebookFriendInfo> list = new List<FacebookFriendInfo>(facebookFriends);
		list.Sort((left, right) => string.Compare(left.fullName, right.fullName, System.StringComparison.OrdinalIgnoreCase));
		return list;
	}

	/// <summary>
	/// Friends and the player, lowest dinoscore first (this week's with weekly).
	/// </summary>
	public List<FriendInfo> GetSortedFriendsIncPlayer(bool weekly) {
		List<FriendInfo> list = new List<FriendInfo>(friends);
		list.Add(getPlayerAsFriend());
		list.Sort((left, right) => {
			int l = weekly ? left.weeklyDinoscore : left.dinoscore;
			int r = weekly ? right.weeklyDinoscore : right.dinoscore;
			if (l != r) return l < r ? -1 : 1;
			return left.id.CompareTo(right.id);
		});
		return list;
	}

	/// <summary>
	/// The friends list shows the player among the friends.
	/// </summary>
	public List<FriendInfo> GetSortedFriendsForFriendsList(bool weekly) {
		return GetSortedFriendsIncPlayer(weekly);
	}

	private FriendInfo getPlayerAsFriend() {
		FriendInfo me = new FriendInfo();
		me.id = userId;
		me.fbUid = fbUid;
		me.firstName = firstName;
		me.fullName = fullName;
		me.dinoscore = stats.sumDinoscore;
		me.weeklyDinoscore = stats.weeklyDinoscore;
		me.weeklyDinoscoreResult = weeklyResults.weeklyDinoscore;
		me.isNeighbor = true;
		return me;
	}

	/// <summary>
	/// The player's place among the friends by dinoscore, 1 for the highest.
	/// </summary>
	private int computeDinoscorePosition(bool weekly) {
		int mine = weekly ? stats.weeklyDinoscore : stats.sumDinoscore;
		int position = 1;
		foreach (FriendInfo f in friends) {
			if ((weekly ? f.weeklyDinoscore : f.dinoscore) > mine) position++;
		}
		return position;
	}

	public int GetSumDinoscorePosition() {
		return sumDinoscorePosition;
	}

	public int GetWeeklyDinoscorePosition() {
		return weeklyDinoscorePosition;
	}

	public int UpdateSumDinoscorePosition() {
		sumDinoscorePosition = computeDinoscorePosition(false);
		return sumDinoscorePosition;
	}

	public int UpdateWeeklyDinoscorePosition() {
		weeklyDinoscorePosition = computeDinoscorePosition(true);
		return weeklyDinoscorePosition;
	}

	/// <summary>
	/// The friend right below the player by dinoscore (the one just overtaken); a blank friend with
	/// dinoscore 0 when there is none.
	/// </summary>
	public FriendInfo GetOvertakenFriend(bool weekly) {
		int mine = weekly ? stats.weeklyDinoscore : stats.sumDinoscore;
		FriendInfo best = null;
		foreach (FriendInfo f in friends) {
			int score = weekly ? f.weeklyDinoscore : f.dinoscore;
			if (score <= mine && (best == null || score > (weekly ? best.weeklyDinoscore : best.dinoscore))) {
				best = f;
			}
		}
		return best != null ? best : new FriendInfo();
	}

	/// <summary>
	/// What was sent to the friend today; a new blank record the first time.
	/// </summary>
	public FriendsSentGiftsInfo GetFriendsSentGift(int friendId) {
		FriendsSentGiftsInfo info;
		if (!sentGifts.TryGetValue(friendId, out info)) {
			info = new FriendsSentGiftsInfo();
			info.friendId = friendId;
			sentGifts[friendId] = info;
		}
		return info;
	}

	public WeeklyResultsInfo WeeklyResults {
		get { return weeklyResults; }
	}

	#endregion

	#region Requests

	public List<RequestInfo> GetRequests() {
		return requests;
	}

	public int GetNumRequests() {
		return requests.Count;
	}

	public void RemoveRequest(int requestId) {
		requests.RemoveAll(r => r.requestId == requestId);
	}

	/// <summary>
	/// Replaces the requests with the list the server sent (ACTION_GET_REQUESTS, a JSON list as in
	/// game_data's requests).
	/// </summary>
	public void UpdateRequests(string json) {
		List<object> list = Json.Deserialize(json) as List<object>;
		if (list != null) {
			requests = GameData.ReadRequests(list);
		}
	}

	#endregion

	#region Treasures

	public List<FriendTreasureInfo> FriendTreasures {
		get { return friendTreasures; }
	}

	/// <summary>
	/// Takes the next treasure out; null when none is left.
	/// </summary>
	public FriendTreasureInfo GetFirstFriendTreasure() {
		if (friendTreasures.Count == 0) return null;
		FriendTreasureInfo info = friendTreasures[0];
		friendTreasures.RemoveAt(0);
		return info;
	}

	#endregion

	#region Nested types

	/// <summary>
	/// A friend in the game. energy is what the player may still take from the friend's treasures
	/// today; weeklyDinoscoreResult the friend's dinoscore last week.
	/// </summary>
	public class FriendInfo {
		public int id;
		public string fbUid = string.Empty;
		public string firstName = string.Empty;
		public string fullName = string.Empty;
		public int dinoscore;
		public int weeklyDinoscore;
		public int weeklyDinoscoreResult;
		public int energy;
		public bool isNeighbor;
		public bool isRandom;

		public string GetFirstName() {
			return firstName.Length > 0 ? firstName : firstWord(fullName);
		}

		public string GetFullName() {
			return fullName.Length > 0 ? fullName : firstName;
		}

		/// <summary>
		/// A player the game picked as friend, not a friend from the social network.
		/// </summary>
		public bool IsRandomFriend() {
			return isRandom;
		}
	}

	public class FacebookFriendInfo {
		public string fbUid = string.Empty;
		public string firstName = string.Empty;
		public string fullName = string.Empty;
		public bool hasInstalled;
	}

	/// <summary>
	/// A message from another player (Gifts.REQUEST_* type with its parameters).
	/// </summary>
	public class RequestInfo {
		public int requestId;
		public int type;
		public int senderId;
		public string senderFbuid = string.Empty;
		public string fromName = string.Empty;
		public string message = string.Empty;
		public int param1;
		public int param2;
		public int param3;
		public int responseValue;

		/// <summary>
		/// Requests are listed by type.
		/// </summary>
		public int GetSortValue() {
			return type;
		}
	}

	public class FriendsSentGiftsInfo {
		public int friendId;
		public bool gift;
		public bool energy;
		public bool neighbor;
		public bool expand;
		public int sent;
	}

	public class FriendTreasureInfo {
		public int type;
		public int param;
	}

	public class WeeklyResultsInfo {
		public bool valid;
		public int weeklyDinoscore;
		public int weeklyCoinsEarned;
		public int weeklyDinosBred;
		public int weeklyDinosBredR1;
		public int weeklyDinosBredR2;
		public int weeklyDinosBredR3;
		public int weeklyDinosBredR4;
		public int weeklyDinosBredR5;
		public int weeklyDinosCollected;
		public int weeklyDinosTamed;
		public int weeklyDinosTrained;
		public int weeklyDinosReleased;
	}

	#endregion
}
