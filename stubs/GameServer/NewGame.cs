// Stand-in for the game's server: the game_data of a new player.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text.Json.Nodes;

namespace GameServer
{
	internal static class NewGame
	{
		public const int CONTENT_VERSION = 11;

		/// <summary>
		/// A new player as Constants and the catalogue start one: level 1 with the level's base coins,
		/// full energy of MAX_ENERGY_INITIAL, the settings' initial bits, the nursery and the first
		/// island opened to their first area, every other island closed, the nests of every island
		/// area standing (love nests in the nursery), the starting creatures, two minigames queued, this
		/// version's popup not yet seen, today's creature store, Arnie's first mission, and nothing else yet.
		/// </summary>
		public static JsonObject Create(int userId, int now)
		{
			int level = 1;
			CLevel levelInfo = Levels.getLEVELS()[level];

			JsonArray islands = new JsonArray();
			JsonArray buildings = new JsonArray();
			foreach (CIsland island in Map.getISLANDSList())
			{
				bool open = island.id == Map.ISLAND_NURSERY || island.id == Map.ISLAND_1;
				islands.Add(new JsonObject
				{
					["id"] = island.id,
					["unlock"] = open ? 1 : 0,
					["virtualLevel"] = 0,
					["friend1"] = 0, ["friend2"] = 0, ["friend3"] = 0, ["friend4"] = 0,
				});
				int type = island.id == Map.ISLAND_NURSERY ? Buildings.BUILDING_LOVE_NEST_35 : Buildings.BUILDING_NEST_21;
				foreach (CIsland0unlocks area in island.unlocks.Values)
				{
					addNests(buildings, island, area, Buildings.getBUILDINGS()[type]);
				}
			}

			JsonObject data = new JsonObject
			{
				["valid"] = true,
				["userId"] = userId,
				// Section 11 of the catalogue is the one that holds all three creature kinds; sections
				// 12 and 13 lack kind fillers, so their creatures can't be shown.
				["contentVersion"] = CONTENT_VERSION,
				["time"] = now,
				["fbUid"] = string.Empty,
				["firstName"] = string.Empty,
				["fullName"] = string.Empty,
				["facebookValid"] = false,
				["level"] = level,
				["xp"] = 0,
				["coins"] = levelInfo.base_coins,
				["gems"] = 0,
				["energy"] = Constants.MAX_ENERGY_INITIAL,
				["maxEnergy"] = Constants.MAX_ENERGY_INITIAL,
				["energyTime"] = now,
				["settings"] = Constants.SETTINGS_INITIAL_VALUE,
				["lastAction"] = now,
				// A new player has not seen this version's popup yet.
				["showPopupVersion"] = true,
				["islands"] = islands,
				["buildings"] = buildings,
				["dinos"] = starters(now),
				["storage"] = new JsonArray(),
				["collection"] = new JsonArray(),
				["achievements"] = new JsonArray(),
				["unlockedBuildings"] = new JsonArray(),
				["questsDone"] = new JsonArray(),
				["questsProgress"] = new JsonArray(),
				["questsVisited"] = new JsonArray(),
				["friends"] = new JsonArray(),
				["requests"] = new JsonArray(),
				["friendTreasures"] = new JsonArray(),
				["minigames"] = new JsonArray(),
				["minigamesPlayed"] = new JsonArray(),
				["dinoStore"] = new JsonArray(),
				["mission"] = mission(levelInfo, now),
			};
			// The game's helper friend, with a friend's most energy; the rewards of the treasure chests
			// found on friends' islands are drawn ahead, and each one opened draws the next (ACTION_FRIEND_COLLECT).
			J.Arr(data, "friends").Add(new JsonObject { ["id"] = Constants.FRIEND_HELPER, ["firstName"] = "Helper", ["energy"] = Constants.MAX_FRIEND_ENERGY, ["isNeighbor"] = true });
			Actions.DrawTreasures(data);
			// The minigame queue holds the game to play next and the one after.
			J.Arr(data, "minigames").Add(Actions.NewMinigame(data));
			J.Arr(data, "minigames").Add(Actions.NewMinigame(data));
			foreach (JsonNode m in J.Arr(data, "dinos")) J.AddInt(J.Arr(data, "collection"), J.Int((JsonObject)m, "dinoId"));
			DailyStore(data, now);
			Days.Start(data, now);
			return data;
		}

		/// <summary>
		/// The helper friend's island: a new player's, with every area of West Island open and each of
		/// its nests holding a grown creature beside a palm tree.
		/// </summary>
		public static JsonObject Helper(int now)
		{
			JsonObject data = Create(Constants.FRIEND_HELPER, now);
			data["firstName"] = "Helper";
			data["friends"] = new JsonArray();
			data["dinos"] = new JsonArray();
			CIsland west = Map.getISLANDS()[Map.ISLAND_1];
			J.Find(J.Arr(data, "islands"), "id", west.id)["unlock"] = west.unlocks.Count;
			List<int> ids = shownDinos();
			JsonArray buildings = J.Arr(data, "buildings"), dinos = J.Arr(data, "dinos");
			foreach (CIsland0unlocks area in west.unlocks.Values)
			{
				foreach (int nest in area.nests)
				{
					JsonObject b = J.Find(buildings, "id", nest);
					buildings.Add(new JsonObject { ["id"] = J.NextId(buildings), ["type"] = Buildings.BUILDING_PALM_TREE_6, ["x"] = J.Int(b, "x") + 2, ["y"] = J.Int(b, "y"), ["rotation"] = 0 });
					dinos.Add(new JsonObject { ["id"] = J.NextId(dinos), ["dinoId"] = pick(ids), ["nestId"] = nest, ["birthTime"] = 1, ["maturationTime"] = 1, ["lastFeedingTime"] = now, ["level"] = Constants.DINO_LEVEL_5TRICKS, ["xp"] = 0 });
				}
			}
			return data;
		}

		/// <summary>
		/// The four hungry creatures of the first quest, grown and tamed (the taming quest counts
		/// five tamed once the first offspring is), one in each nest of the first island's first
		/// area: T-Rex commons of a marking open at level 1, not the market quests' own, numbered up
		/// to CALL_OF_THE_WILD_DINO_ID, the creature the training and release quests select.
		/// </summary>
		private static JsonArray starters(int now)
		{
			Versions.SetContentVersion(CONTENT_VERSION);
			CIsland0unlocks area = Map.getISLANDS()[Map.ISLAND_1].unlocks.Values.First();
			List<int> market = questDinos(new JsonObject());
			List<int> ids = Dinos.getKINDS()[Dinos.DINO_KIND_TREX].dinos_common.Where(x => GameUtils.GetDinoById(x) != null
				&& GameUtils.GetDinoById(x).marking.unlock_level <= 1 && !market.Contains(x)).Take(area.nests.Count).ToList();
			JsonArray dinos = new JsonArray();
			for (int k = 0; k < ids.Count; k++)
			{
				dinos.Add(new JsonObject
				{
					["id"] = Quests.CALL_OF_THE_WILD_DINO_ID - ids.Count + 1 + k,
					["dinoId"] = ids[k],
					["nestId"] = area.nests[k],
					["birthTime"] = now - Dinos.getDINOS()[ids[k]].maturation_time,
					["maturationTime"] = now,
					["lastFeedingTime"] = now - Constants.DINO_HUNGER_TIME,
					["level"] = Constants.DINO_LEVEL_TAMED,
					["xp"] = 0,
				});
			}
			return dinos;
		}

		/// <summary>The creatures the market quests not yet done ask for, in the places their arrows point.</summary>
		private static List<int> questDinos(JsonObject d)
		{
			List<int> done = J.Ints(J.Arr(d, "questsDone")), ids = new List<int>();
			if (!done.Contains(Quests.QUEST_BROWSING_THE_DINO_MARKET_23)) ids.AddRange(new[] { Quests.BROWSING_DINO_MARKET_DINO_1, Quests.BROWSING_DINO_MARKET_DINO_2 });
			if (!done.Contains(Quests.QUEST_NEW_BLOOD_17)) ids.Add(Quests.NEW_BLOOD_DINO_ID);
			return ids;
		}

		private static readonly Random random = new Random();

		/// <summary>The creatures the catalogue can show (kind, marking, colours and rarity written) and that can be bred.</summary>
		private static List<int> shownDinos()
		{
			// The catalogue's getters serve the section this server gives.
			Versions.SetContentVersion(CONTENT_VERSION);
			List<int> ids = new List<int>();
			foreach (CDino x in Dinos.getDINOSList())
			{
				if (!x.cannot_be_bred && GameUtils.GetDinoById(x.id) != null) ids.Add(x.id);
			}
			return ids;
		}

		private static int pick(List<int> ids)
		{
			return ids[random.Next(ids.Count)];
		}

		/// <summary>
		/// Today's creature store, drawn again once DINO_STORE_REFRESH_TIME has passed since the last one: six
		/// creatures for coins (the quest arrows point into six places), first those the market quests not
		/// yet done ask for.
		/// </summary>
		public static void DailyStore(JsonObject d, int now)
		{
			if (J.Int(d, "dinoStoreTime") + Constants.DINO_STORE_REFRESH_TIME > now) return;
			List<int> ids = shownDinos(), wanted = questDinos(d);
			JsonArray store = new JsonArray();
			while (store.Count < 6 && ids.Count > 0)
			{
				int id = store.Count < wanted.Count ? wanted[store.Count] : pick(ids);
				ids.Remove(id);
				store.Add(new JsonObject { ["id"] = id, ["currency"] = Constants.CURRENCY_COINS });
			}
			d["dinoStore"] = store;
			d["dinoStoreTime"] = now;
		}

		/// <summary>
		/// Arnie's next mission, once the wait set at the last one's end (nextFrom) has passed, or
		/// MISSION_FAILED_WAIT_TIME after one that ran out unfinished.
		/// </summary>
		public static void NextMission(JsonObject d, int now)
		{
			JsonObject m = J.Obj(d, "mission");
			int next = J.Int(m, "nextFrom") > 0 ? J.Int(m, "nextFrom") : J.Int(m, "validUntil") + Constants.MISSION_FAILED_WAIT_TIME;
			if (J.Int(m, "validUntil") <= now && next <= now) d["mission"] = mission(Actions.LevelInfo(d), now);
		}

		/// <summary>
		/// Arnie's mission: NUM_MISSION_DINOS creatures to bring within MISSION_RUN_TIME, for the level's base coins
		/// and xp times MISSION_COINS_COEF, and MISSION_REWARD_GEMS gems.
		/// </summary>
		private static JsonObject mission(CLevel levelInfo, int now)
		{
			List<int> ids = shownDinos();
			JsonArray dinos = new JsonArray();
			for (int k = 0; k < Constants.NUM_MISSION_DINOS; k++) dinos.Add(pick(ids));
			int coins = (int)Math.Round(levelInfo.base_coins * Constants.MISSION_COINS_COEF);
			return new JsonObject
			{
				["type"] = random.Next(Constants.MISSION_TYPE_FROM, Constants.MISSION_TYPE_TO + 1),
				["subType"] = random.Next(2),
				["dinos"] = dinos,
				["complete"] = new JsonArray(),
				["validFrom"] = now,
				["validUntil"] = now + Constants.MISSION_RUN_TIME,
				["nextFrom"] = 0,
				["rewardCoins"] = coins,
				["rewardXp"] = (int)Math.Round(levelInfo.xp * Constants.MISSION_COINS_COEF),
				["rewardType"] = Achievements.REWARD_GEMS,
				["rewardParam"] = Constants.MISSION_REWARD_GEMS,
				["wasViewed"] = false,
			};
		}

		/// <summary>
		/// The area's nests, the building ids Map lists for it, in rows from the area's corner, one
		/// cell apart.
		/// </summary>
		private static void addNests(JsonArray buildings, CIsland island, CIsland0unlocks area, CBuilding nest)
		{
			int perRow = Math.Max(1, (area.width - 1) / (nest.width + 1));
			for (int k = 0; k < area.nests.Count; k++)
			{
				buildings.Add(new JsonObject
				{
					["id"] = area.nests[k],
					["type"] = nest.id,
					["x"] = island.startx + area.startx + 1 + (k % perRow) * (nest.width + 1),
					["y"] = island.starty + area.starty + 1 + (k / perRow) * (nest.height + 1),
					["rotation"] = 0,
				});
			}
		}
	}
}
