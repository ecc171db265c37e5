// Stand-in for the game's server: the game_data of a new player.
using System.Collections.Generic;
using System.Text.Json.Nodes;

namespace GameServer
{
	internal static class NewGame
	{
		/// <summary>
		/// A new player as Constants and the catalogue start one: level 1 with the level's base coins,
		/// full energy of MAX_ENERGY_INITIAL, the settings' initial bits, the nursery and the first
		/// island opened to their first area, every other island closed, and nothing else yet.
		/// </summary>
		public static JsonObject Create(int userId, int now)
		{
			int level = 1;
			CLevel levelInfo = Levels.getLEVELS()[level];

			JsonArray islands = new JsonArray();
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
			}

			return new JsonObject
			{
				["valid"] = true,
				["userId"] = userId,
				["contentVersion"] = Versions.CONTENT_VERSION,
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
				["islands"] = islands,
				["buildings"] = new JsonArray(),
				["dinos"] = new JsonArray(),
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
			};
		}
	}
}
