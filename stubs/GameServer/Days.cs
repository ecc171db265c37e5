// Stand-in for the game's server: what the first log-in of a day and of a week bring, and the player's counters.
using System;
using System.Linq;
using System.Text.Json.Nodes;

namespace GameServer
{
	/// <summary>
	/// Days and weeks by the server's clock in UTC, weeks from Monday. The player's counters are
	/// GameManager.StatsInfo's (game_data "stats", sent with each batch); the week's start keeps
	/// what they were then, so last week's results are what they grew by.
	/// </summary>
	internal static class Days
	{
		public const int DAY = 86400;

		private static readonly string[] COUNTERS = { "CoinsEarned", "DinosBred", "DinosTamed", "DinosTrained", "DinosReleased" };

		// Day 0 of the unix clock was a Thursday.
		private static int week(int now)
		{
			return (now / DAY + 3) / 7;
		}

		/// <summary>A new player: its days in a row and its weeks count from today, its week from what it has now.</summary>
		public static void Start(JsonObject d, int now)
		{
			d["dailyLast"] = now / DAY;
			d["week"] = week(now);
			d["weekStart"] = new JsonObject { ["collection"] = J.Arr(d, "collection").Count };
		}

		public static void LogIn(Server server, JsonObject d, int now)
		{
			daily(d, now);
			weekly(server, d, now);
		}

		/// <summary>
		/// The first log-in of a day brings the day's reward: the day in a row (1 after a day
		/// missed, MAX_DAILY_VALUE at most), that many times the level's base coins (the wheel's
		/// coins) and a friend's energy gift, and on the last day a treasure's gems; credited now.
		/// Any later log-in that day brings none.
		/// </summary>
		private static void daily(JsonObject d, int now)
		{
			JsonObject daily = J.Obj(d, "daily");
			int today = now / DAY, last = J.Int(d, "dailyLast");
			daily["nextMidnight"] = (today + 1) * DAY;
			daily["day"] = 0;
			if (today <= last) return;
			int day = today == last + 1 ? Math.Min(J.Int(d, "dailyDay") + 1, Constants.MAX_DAILY_VALUE) : Constants.MIN_DAILY_VALUE;
			int coins = day * Actions.LevelInfo(d).base_coins, energy = day * Gifts.GIFT_ENERGY_AMOUNT;
			int gems = day == Constants.MAX_DAILY_VALUE ? Constants.FRIEND_COLLECT_GEMS_TO : 0;
			daily["day"] = day;
			daily["coins"] = coins;
			daily["gems"] = gems;
			daily["energy"] = energy;
			d["coins"] = J.Int(d, "coins") + coins;
			d["gems"] = J.Int(d, "gems") + gems;
			d["energy"] = J.Int(d, "energy") + energy;
			d["dailyDay"] = day;
			d["dailyLast"] = today;
		}

		/// <summary>
		/// The first log-in of a week brings last week's results (none counted when the player
		/// wasn't seen last week), the friends' weekly dinoscores of last week, and starts the new week.
		/// </summary>
		private static void weekly(Server server, JsonObject d, int now)
		{
			int thisWeek = week(now);
			if (thisWeek <= J.Int(d, "week")) return;
			bool seen = J.Int(d, "week") == thisWeek - 1;
			JsonObject stats = J.Obj(d, "stats"), start = J.Obj(d, "weekStart");
			JsonObject results = new JsonObject { ["valid"] = true, ["weeklyDinoscore"] = seen ? J.Int(stats, "weeklyDinoscore") : 0 };
			foreach (string c in COUNTERS) results["weekly" + c] = seen ? J.Int(stats, "sum" + c) - J.Int(start, "sum" + c) : 0;
			results["weeklyDinosCollected"] = seen ? J.Arr(d, "collection").Count - J.Int(start, "collection") : 0;
			for (int r = Dinos.RARITY_COMMON; r <= Dinos.RARITY_LEGENDARY; r++) results["weeklyDinosBredR" + r] = seen ? J.Int(start, "bredR" + r) : 0;
			d["weeklyResults"] = results;
			foreach (JsonObject f in J.Arr(d, "friends").OfType<JsonObject>())
			{
				// A friend who plays here is counted from its own stored counters.
				Player p = server.GetPlayer(J.Int(f, "id"));
				JsonObject fd = p == null ? null : p.Data;
				int fweek = J.Int(fd, "week"), fweekly = J.Int(fd == null ? f : J.Obj(fd, "stats"), "weeklyDinoscore");
				f["weeklyDinoscoreResult"] = fd == null || fweek == thisWeek - 1 ? fweekly : fweek == thisWeek ? J.Int(J.Obj(fd, "weeklyResults"), "weeklyDinoscore") : 0;
				f["weeklyDinoscore"] = fd != null && fweek == thisWeek ? fweekly : 0;
				if (fd != null) f["dinoscore"] = J.Int(J.Obj(fd, "stats"), "sumDinoscore");
			}
			JsonObject next = new JsonObject { ["collection"] = J.Arr(d, "collection").Count };
			foreach (string c in COUNTERS) next["sum" + c] = J.Int(stats, "sum" + c);
			d["weekStart"] = next;
			stats["weeklyDinoscore"] = 0;
			d["week"] = thisWeek;
		}

		/// <summary>A creature bred this week, counted by its rarity.</summary>
		public static void Bred(JsonObject d, int dinoId)
		{
			JsonObject start = J.Obj(d, "weekStart");
			string key = "bredR" + Dinos.getDINOS()[dinoId].rarity;
			start[key] = J.Int(start, key) + 1;
		}

		/// <summary>
		/// A minigame's results: its best score is kept; a treasure taken is used up (the game
		/// played is the head of the queue).
		/// </summary>
		public static void MinigameResults(JsonObject d, int taken, int minigameId, int score)
		{
			JsonArray scores = J.Arr(J.Obj(d, "stats"), "minigameScores");
			JsonObject best = J.Find(scores, "id", minigameId);
			if (best == null) scores.Add(new JsonObject { ["id"] = minigameId, ["score"] = score });
			else if (score > J.Int(best, "score")) best["score"] = score;
			JsonArray minigames = J.Arr(d, "minigames");
			if (taken > 0 && minigames.Count > 0) ((JsonObject)minigames[0])["rewardType"] = Constants.MINIGAME_REWARD_TYPE_NONE;
		}
	}
}
