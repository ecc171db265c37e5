/*
 * Static helpers that read the game's data tables (dinos, buildings, quests, levels, islands,
 * bundles, achievements) and turn them into ready values: costs with deals applied, rewards scaled
 * by level, achievement completion, and map geometry. Player state comes from
 * GameManager.Instance. Most id lookups test ContainsKey and return null for a missing id. A few
 * return a default instead: GetLevel gives the default level, GetQuestImageById the generic image,
 * and GetRandomCommonDinoIdByKind gives 1.
 */
using System;
using System.Linq;
using UnityEngine;

public class GameUtils
{
	public GameUtils() {}
	
	public static int GetRawGemsAmount(CCurrencyBuyGems item)
	{
		return item.amount;
	}
	
	public static CBundle GetActiveBundle()
	{
		// The window is half-open, from valid_from up to but not including valid_to; if windows
		// overlap, the first bundle in list order wins.
		int time = Utils.GetUnixTimestamp();
		foreach (CBundle item in Bundles.getBUNDLESList())
		{
			if (item.valid_from <= time && time < item.valid_to)
				return item;
		}
		
		return null;
	}
	
	public static CBundleItem GetBundleItemById(int id)
	{
		if (!Bundles.getBUNDLE_ITEMS().ContainsKey(id))
			return null;
		
		return Bundles.getBUNDLE_ITEMS()[id];
	}

	public static CAchievement GetAchievementById(int id)
	{
		if (!Achievements.getACHIEVEMENTS().ContainsKey(id))
			return null;
		
		return Achievements.getACHIEVEMENTS()[id];
	}

	public static bool IsAchievementCompleted(int id)
	{
		// Expects an id present in the table. Each type branch returns false on a shortfall, and
		// any type without a branch reaches the final true.
		CAchievement achievement = GetAchievementById(id);

		// breed
		if (achievement.type == Achievements.ATYPE_BREED)
		{
			// stats-based
			if (GameManager.Instance.Stats.sumDinosBred < achievement.numeric)
				return false;
		}

		// coins
		if (achievement.type == Achievements.ATYPE_COINS)
		{
			// stats-based
			if (GameManager.Instance.Stats.sumCoinsEarned < achievement.numeric)
				return false;
		}

		// level
		if (achievement.type == Achievements.ATYPE_LEVEL)
		{
			// Compares the player's level, not a stats counter.
			if (GameManager.Instance.Level < achievement.numeric)
				return false;
		}

		// train
		if (achievement.type == Achievements.ATYPE_TRAIN)
		{
			// stats-based
			if (GameManager.Instance.Stats.sumDinosTrained < achievement.numeric)
				return false;
		}

		// release
		if (achievement.type == Achievements.ATYPE_RELEASE)
		{
			// stats-based
			if (GameManager.Instance.Stats.sumDinosReleased < achievement.numeric)
				return false;
		}

		// collection size
		if (achievement.type == Achievements.ATYPE_COLLECTION_SIZE)
		{
			// Compares the collection's size, not which dinos it holds.
			if (GameManager.Instance.GetCollectionSize() < achievement.numeric)
				return false;
		}

		// happiness
		if (achievement.type == Achievements.ATYPE_HAPPINESS)
		{
			if (GameManager.Instance.Happiness < achievement.numeric)
				return false;			
		}
		
		// collect
		if (achievement.type == Achievements.ATYPE_COLLECT)
		{
			// collection based
			if (achievement.is_on_islands)
			{
				// On islands each parameter's count matters: the player needs at least that many
				// tamed map dinos of that id.
				foreach (var o in achievement.parameters)
				{
					int num = GameManager.Instance.GetNumTamedMapDinosByDinoId(o.dinoId);
					if (num < o.count)
						return false;
				}
			}
			else
			{
				foreach (var o in achievement.parameters)
				{
					// Off the islands count is ignored; having the dino in the collection is
					// enough.
					if (!GameManager.Instance.IsDinoInCollection(o.dinoId))
						return false;
				}
			}
		}
		// collect_marking
		else if (achievement.type == Achievements.ATYPE_COLLECT_MARKING)
		{
			// Here numeric is a marking id; the achievement is done once the complete count
			// reaches the total for that marking.
			if (GameManager.Instance.GetMarkingCompleteDinos(achievement.numeric) < GameManager.Instance.GetMarkingAllDinos(achievement.numeric))
				return false;
		}

		return true;
	}
	
	public static CBuilding GetBuildingById(int id)
	{
		if (!Buildings.getBUILDINGS().ContainsKey(id))
			return null;
		
		return Buildings.getBUILDINGS()[id];
	}
	
	public static string GetBuildingDescription(int id)
	{
		CBuilding building = GetBuildingById(id);
		// Nature and decoration buildings show their computed happiness instead of a text
		// description.
		if (building.type == Buildings.BTYPE_NATURE || building.type == Buildings.BTYPE_DECORATIONS)
			return Sprintf.s(T._("Happiness +%d"), GetBuildingHappiness(id));
		else
			return T._(building.description);
	}
	
	public static int GetBuildingUnlockCost(int id)
	{
		CBuilding building = GetBuildingById(id);
		
		int gemsCost = 0;
		// Free once the player's level reaches the building's level or its type is unlocked;
		// otherwise it costs a fixed gem amount.
		bool lowUnlocked = building.level <= GameManager.Instance.Level || GameManager.Instance.IsBuildingTypeUnlocked(id);
		if (!lowUnlocked)
		{
			gemsCost += Constants.BUILDING_UNLOCK_GEMS;
		}
		
		return gemsCost;
	}
	
	public static int GetBuildingHappiness(int id)
	{
		CBuilding building = GetBuildingById(id);
		// Nature or decoration buildings priced in gems get happiness from their footprint:
		// per-unit happiness 2 on a 2×3 building gives 2 × 6 = 12, times the premium coefficient.
		// Every other building uses its stored value.
		if (building.currency == Constants.CURRENCY_GEMS)
		{
			if (building.type == Buildings.BTYPE_NATURE || building.type == Buildings.BTYPE_DECORATIONS)
				return GetLevel(GameManager.Instance.Level).happiness_per_unit * building.width * building.height * Constants.PREMIUM_BUILDING_HAPPINESS_COEF;
		}
		
		return building.happiness; 
	}
	
	public static int GetBuildingCost(int id)
	{
		CBuilding building = GetBuildingById(id);
		GameManager.DealItem deal = GameManager.Instance.GetActiveItemDeal(Achievements.REWARD_BUILDING, id);
		// Same percentage discount as for dinos: cost 1000 with a 30 discount gives 700.
		if (deal != null && deal.discount < Deals.DEAL_MAX)
			return Utils.PreciseRoundToInt((100 - deal.discount) / 100.0f * building.cost);
		
		return building.cost;
	}

	public static CBuilding GetQuestBuilding(int questId)
	{
		foreach (var item in Buildings.getBUILDINGSList())
		{
			if (item.quest_id == questId)
				return item;
		}

		return null;
	}

	public static int GetPathfindingValue(int x, int y, int type, Point dim)
	{
		try
		{
			// Cells outside the dim grid, and any failed lookup below, return 51.
			if (x < 0 || y < 0 || x >= dim.x || y >= dim.y)
				return 51;

			CBuilding building = GameUtils.GetBuildingById(type);
			// The pathfinding array is row-major; with dim.x 4, cell (1,2) reads index 2 × 4 + 1 =
			// 9.
			return building.pathfinding[y * dim.x + x];
		}
		catch (Exception ex)
		{
			
		}

		return 51;
	}
	
	public static int GetRandomCommonDinoIdByKind(int kindId)
	{
		if (!Dinos.getKINDS().ContainsKey(kindId))
			return 1;
		
		try
		{
			CKind kind = Dinos.getKINDS()[kindId];
			// Unity's integer Random.Range excludes its upper bound, so every index in the common
			// list can be picked. An empty list throws here and ends in the catch, which returns
			// 1.
			return kind.dinos_common[UnityEngine.Random.Range(0, kind.dinos_common.Count)];
		}
		catch (Exception ex)
		{
			return 1;
		}
	}
	
	public static int GetDinoIdFromAttributes(int marking, int skinColor, int markingColor)
	{
		// The lookup key joins the three ids with "x", e.g. marking 3, skin 1 and marking colour 2
		// give "3x1x2".
		return Dinos.getDINO_LOOKUP()[Sprintf.s("%dx%dx%d", marking, skinColor, markingColor)].val;
	}
	
	public static CDinoInfo GetDinoById(int id)
	{
		try
		{
			if (!Dinos.getDINOS().ContainsKey(id))
				return null;
		
			CDino rawDino = Dinos.getDINOS()[id];
			// A new CDinoInfo on every call, with each raw id resolved to its record; a failed
			// lookup lands in the catch and returns null.
			return new CDinoInfo()
			{
				id = rawDino.id,
				cost = rawDino.cost,
				tame_xp = rawDino.tame_xp,
				kind = Dinos.getKINDS()[rawDino.kind],
				marking = Dinos.getMARKINGS()[rawDino.marking],
				skin_color = Dinos.getSKIN_COLORS()[rawDino.skin_color],
				marking_color = Dinos.getMARKING_COLORS()[rawDino.marking_color],
				rarity = Dinos.getRARITIES()[rawDino.rarity],
				maturation_time = rawDino.maturation_time,
				cannot_be_bred = rawDino.cannot_be_bred,
				name = rawDino.name
			};
		}
		catch (Exception ex)
		{
			return null;
		}
	}
	
	public static CDinoInfo GetRandomDino()
	{
		CDinoInfo dino;
		do
		{
			// Draws ids from 1 to HIGHEST_DINO_ID and draws again until one exists in the table.
			dino = GetDinoById(UnityEngine.Random.Range(0, Dinos.HIGHEST_DINO_ID) + 1);
		}
		while (dino == null);
		
		return dino;
	}
	
	public static CDinoInfo GetRandomCommonDino()
	{
		CDinoInfo dino;
		do
		{
			dino = GetDinoById(UnityEngine.Random.Range(0, Dinos.HIGHEST_DINO_ID) + 1);
		}
		while (dino == null || dino.rarity.id != Dinos.RARITY_COMMON);
		
		return dino;
	}

	public static bool IsCannotBeBredEnabled(CDino dino)
	{
		int time = Utils.GetUnixTimestamp();
		// Both ends are inclusive, unlike the half-open bundle window.
		return dino.enabled_from <= time && time <= dino.enabled_to;
	}
	
	public static CLevel GetLevel(int id)
	{
		if (!Levels.getLEVELS().ContainsKey(id))
			return Levels.getLEVELS()[Levels.DEFAULT_LEVEL];
		
		return Levels.getLEVELS()[id];
	}
	
	public static int GetLevelEnergy(int level)
	{
		// First range that holds the level wins; a level outside every range gets the last entry's
		// value.
		foreach (CLevelUpEnergy energyInfo in Levels.getLEVEL_UP_ENERGY())
		{
			if (energyInfo.fromLevel <= level && level <= energyInfo.toLevel)
				return energyInfo.val;
		}

		return Levels.getLEVEL_UP_ENERGY()[Levels.getLEVEL_UP_ENERGY().Count - 1].val;
	}
	
	public static int GetIslandFromCoordinates(int x, int y)
	{
		foreach (CIsland island in Map.getISLANDSList())
		{
			// Half-open rectangle test: an island covers columns startx up to but not including
			// startx + width, and the same for rows.
			if (island.startx <= x && island.startx + island.width > x && island.starty <= y && island.starty + island.height > y)
				return island.id;
		}
		
		return Map.ISLAND_NONE;
	}
	
	public static CIsland GetIslandById(int id)
	{
		if (!Map.getISLANDS().ContainsKey(id))
			return null;
		
		return Map.getISLANDS()[id];
	}
	
	public static Point GetIslandUnlockMid(int islandId, int unlockId)
	{
		CIsland island = GetIslandById(islandId);
		CIsland0unlocks unlock = island.unlocks[unlockId];
		
		// Unlock coordinates are relative to the island origin, and the integer halves round down.
		// Island start (10,20) with an unlock at (2,4) of size 5×3 gives (14,25).
		return new Point(island.startx + unlock.startx + unlock.width / 2, island.starty + unlock.starty + unlock.height / 2);
	}
	
	public static Point GetIslandUnlockMidBot(int islandId, int unlockId)
	{
		CIsland island = GetIslandById(islandId);
		CIsland0unlocks unlock = island.unlocks[unlockId];
		
		// Same x as GetIslandUnlockMid, but y is the unlock's top edge: (14,24) in that example.
		return new Point(island.startx + unlock.startx + unlock.width / 2, island.starty + unlock.starty);
	}
	
	public static Point GetIslandMid(int islandId)
	{
		CIsland island = GetIslandById(islandId);
		return new Point(island.startx + island.width / 2, island.starty + island.height / 2);
	}

	public static int GetQuestCoins(int questId)
	{
		CQuest quest = GetQuestById(questId);
		
		if (quest == null)
			return 0;
		
		// A zero daily base means the quest pays its fixed coins; otherwise it pays a percentage
		// of the level's base coins.
		if (quest.coins_xp_daily_base == 0)
			return quest.coins;
		
		// Example: daily base 50 with base_coins 400 gives 200, then it is raised to the minimum
		// if lower.
		int coins = Utils.PreciseRoundToInt((quest.coins_xp_daily_base / 100.0f) * GetLevel(GameManager.Instance.Level).base_coins);
		if (coins < Constants.MIN_QUEST_COINS)
			coins = Constants.MIN_QUEST_COINS;
		
		return coins;
	}

	public static int GetQuestXp(int questId)
	{
		CQuest quest = GetQuestById(questId);
		
		if (quest == null)
			return 0;
		
		if (quest.coins_xp_daily_base == 0)
			return quest.xp;
		
		// Same percentage as GetQuestCoins, times the coins-to-XP coefficient, with its own floor.
		int xp = Utils.PreciseRoundToInt((quest.coins_xp_daily_base / 100.0f) * GetLevel(GameManager.Instance.Level).base_coins * Constants.COINS_XP_COEF);
		if (xp < Constants.MIN_QUEST_XP)
			xp = Constants.MIN_QUEST_XP;
		
		return xp;
	}

	public static string GetQuestTitle(int questId)
	{
		CQuest quest = GetQuestById(questId);
		string s = T._(quest.title);
		CBuilding buildingType = GameUtils.GetQuestBuilding(questId);
		if (buildingType != null)
		{
			string name = T._(buildingType.name);
			// The translated title works as a format string that takes the name of the building
			// tied to this quest, if there is one.
			s = Sprintf.s(s, name);
		}

		return s;
	}

	public static CQuest GetQuestById(int id)
	{
		if (!Quests.getQUESTS().ContainsKey(id))
			return null;
		
		return Quests.getQUESTS()[id];
	}

	public static CQuestImage GetQuestImageById(int id)
	{
		if (!Quests.getQUEST_IMAGES().ContainsKey(id))
			return Quests.getQUEST_IMAGES()[Quests.QIMAGE_GENERIC];
		
		return Quests.getQUEST_IMAGES()[id];
	}

	public static CQuestChain GetQuestChainById(int id)
	{
		if (!Quests.getQUEST_CHAINS().ContainsKey(id))
			return null;
		
		return Quests.getQUEST_CHAINS()[id];
	}

	public static int GetQuestChainQuestPosition(int id)
	{
		CQuest quest = GetQuestById(id);
		CQuestChain chain = GetQuestChainById(quest.chain_id);
		// Returns a 1-based position, or 0 when the chain does not list the quest.
		for (int i = 0; i < chain.quest_ids.Count; i++)
		{
			if (chain.quest_ids[i] == id)
				return i + 1;
		}

		return 0;
	}

	public static float GetQuestChainQuestPercent(int id)
	{
		CQuest quest = GetQuestById(id);
		CQuestChain chain = GetQuestChainById(quest.chain_id);
		for (int i = 0; i < chain.quest_ids.Count; i++)
		{
			if (chain.quest_ids[i] == id)
				return (i + 1.0f) / (chain.quest_ids.Count);
		}

		return 1.0f;
	}
	
}
