using System.Collections.Generic;
using UnityEngine;

public partial class GameManager {

	private List<BuildingInfo> buildings = new List<BuildingInfo>();
	private Dictionary<int, bool> unlockedBuildings = new Dictionary<int, bool>();
	// Temporary buildings (bowls, quest objects) count down from here, apart from the fog
	// buildings of IslandData, which count down from -1.
	private int temporaryBuildingId = -1000000;

	private List<DinoInfoMap> mapDinos = new List<DinoInfoMap>();
	private Dictionary<int, IslandInfo> islands = new Dictionary<int, IslandInfo>();
	private List<StorageInfo> storage = new List<StorageInfo>();
	private Dictionary<int, bool> collection = new Dictionary<int, bool>();

	private void initializeMap(GameData data) {
		buildings = data.buildings;
		unlockedBuildings = new Dictionary<int, bool>();
		foreach (int id in data.unlockedBuildings) {
			unlockedBuildings[id] = true;
		}
		mapDinos = data.dinos;
		islands = new Dictionary<int, IslandInfo>();
		foreach (IslandInfo island in data.islands) {
			islands[island.id] = island;
		}
		storage = data.storage;
		collection = new Dictionary<int, bool>();
		foreach (int id in data.collection) {
			collection[id] = true;
		}
	}

	#region Buildings

	public List<BuildingInfo> GetBuildings() {
		return buildings;
	}

	/// <summary>
	/// Null when no building has the id.
	/// </summary>
	public BuildingInfo GetBuildingById(int id) {
		foreach (BuildingInfo b in buildings) {
			if (b.id == id) return b;
		}
		return null;
	}

	/// <summary>
	/// Records a building placed on the map and returns its id: one above the highest id the player
	/// has (the server numbers ACTION_BUILDING_BUY and ACTION_BUILDING_GET_FROM_STORAGE alike).
	/// </summary>
	public int AddBuilding(int type, int x, int y, int rotation) {
		int id = 1;
		foreach (BuildingInfo b in buildings) {
			if (b.id >= id) id = b.id + 1;
		}
		BuildingInfo info = new BuildingInfo();
		info.id = id;
		info.type = type;
		info.x = x;
		info.y = y;
		info.rotation = rotation;
		buildings.Add(info);
		return id;
	}

	public void MoveBuilding(int id, int x, int y, int rotation) {
		BuildingInfo info = GetBuildingById(id);
		if (info == null) return;
		info.x = x;
		info.y = y;
		info.rotation = rotation;
	}

	public void RemoveBuilding(int id) {
		BuildingInfo info = GetBuildingById(id);
		if (info != null) buildings.Remove(info);
	}

	/// <summary>
	/// A new id for an object that is shown as a building but not kept as one.
	/// </summary>
	public int GetTemporaryBuildingId() {
		return temporaryBuildingId--;
	}

	/// <summary>
	/// True when a placed building has this unique id (Buildings.UNIQUE_BUILDING_*).
	/// </summary>
	public bool HasUniqueBuilding(int uniqueId) {
		foreach (BuildingInfo b in buildings) {
			CBuilding info = b.GetInfo();
			if (info != null && info.unique_id == uniqueId) return true;
		}
		return false;
	}

	/// <summary>
	/// Building types unlocked for gems before the player's level reaches them.
	/// </summary>
	public bool IsBuildingTypeUnlocked(int id) {
		return unlockedBuildings.ContainsKey(id);
	}

	public void SetBuildingTypeUnlocked(int id) {
		unlockedBuildings[id] = true;
	}

	#endregion

	#region Creatures on the map

	/// <summary>
	/// A new list: MapScript takes the creatures still to show out of the list it gets.
	/// </summary>
	public List<DinoInfoMap> GetMapDinos() {
		return new List<DinoInfoMap>(mapDinos);
	}

	public int GetNumMapDinos() {
		return mapDinos.Count;
	}

	public int GetNumMapEggsDinos() {
		int num = 0;
		foreach (DinoInfoMap d in mapDinos) {
			if (d.IsEgg()) num++;
		}
		return num;
	}

	public DinoInfoMap GetMapDinoById(int id) {
		foreach (DinoInfoMap d in mapDinos) {
			if (d.id == id) return d;
		}
		return null;
	}

	public DinoInfoMap GetMapDinoByDinoId(int dinoId) {
		foreach (DinoInfoMap d in mapDinos) {
			if (d.dinoId == dinoId) return d;
		}
		return null;
	}

	public DinoInfoMap GetDinoByNestId(int nestId) {
		foreach (DinoInfoMap d in mapDinos) {
			if (d.nestId == nestId) return d;
		}
		return null;
	}

	public int GetNumTamedMapDinosByDinoId(int dinoId) {
		int num = 0;
		foreach (DinoInfoMap d in mapDinos) {
			if (d.dinoId == dinoId && d.IsTamed()) num++;
		}
		return num;
	}

	/// <summary>
	/// A fully trained, grown dino of this kind is on the map.
	/// </summary>
	public bool IsDinoAvailableForMission(int dinoId) {
		foreach (DinoInfoMap d in mapDinos) {
			if (d.dinoId == dinoId && d.IsMature() && d.IsMaxLevel()) return true;
		}
		return false;
	}

	/// <summary>
	/// Puts a new creature into a nest and returns its map id. It starts as an egg laid now, grown
	/// after the dino's maturation time; with hatched it has just hatched (bought dinos).
	/// </summary>
	public int AddMapDino(int dinoId, int nestId, bool hatched) {
		int id = 1;
		foreach (DinoInfoMap d in mapDinos) {
			if (d.id >= id) id = d.id + 1;
		}
		int now = Utils.GetUnixTimestamp();
		CDinoInfo info = GameUtils.GetDinoById(dinoId);
		int span = info != null ? info.maturation_time : 0;

		DinoInfoMap dino = new DinoInfoMap();
		dino.id = id;
		dino.dinoId = dinoId;
		dino.nestId = nestId;
		dino.birthTime = now;
		dino.maturationTime = now + span;
		dino.lastFeedingTime = now;
		dino.level = Constants.DINO_LEVEL_UNTAMED;
		if (hatched) {
			int eggTime = dino.HatchTimestamp() - dino.birthTime;
			dino.birthTime -= eggTime;
			dino.maturationTime -= eggTime;
		}
		mapDinos.Add(dino);
		queueValueUpdate("Dinos");
		return id;
	}

	public void ReleaseMapDino(int id) {
		DinoInfoMap dino = GetMapDinoById(id);
		if (dino != null) {
			mapDinos.Remove(dino);
			queueValueUpdate("Dinos");
		}
	}

	/// <summary>
	/// A new list of the creatures whose nest is on the island.
	/// </summary>
	public List<DinoInfoMap> GetIslandDinos(int islandId) {
		List<DinoInfoMap> list = new List<DinoInfoMap>();
		foreach (DinoInfoMap d in mapDinos) {
			if (getIslandIdByNest(d.nestId) == islandId) list.Add(d);
		}
		return list;
	}

	public int GetNumIslandDinos(int islandId) {
		return GetIslandDinos(islandId).Count;
	}

	public int GetIslandIdByMapDino(int mapDinoId) {
		DinoInfoMap dino = GetMapDinoById(mapDinoId);
		return dino == null ? Map.ISLAND_NONE : getIslandIdByNest(dino.nestId);
	}

	/// <summary>
	/// The island the nest building stands on, ISLAND_NONE for none.
	/// </summary>
	private int getIslandIdByNest(int nestId) {
		BuildingInfo nest = GetBuildingById(nestId);
		return nest == null ? Map.ISLAND_NONE : GameUtils.GetIslandFromCoordinates(nest.x, nest.y);
	}

	private static bool isNest(BuildingInfo b) {
		return b.type == Buildings.BUILDING_NEST_21 || b.type == Buildings.BUILDING_LOVE_NEST_35;
	}

	/// <summary>
	/// A nest listed by an island area (Map unlocks) that the player has not unlocked yet.
	/// </summary>
	private bool isNestLocked(int nestId) {
		foreach (CIsland island in Map.getISLANDSList()) {
			foreach (CIsland0unlocks u in island.unlocks.Values) {
				if (u.nests.Contains(nestId)) return u.id > GetIsland(island.id).unlock;
			}
		}
		return false;
	}

	#endregion

	#region Islands and nests

	/// <summary>
	/// The player's state of the island; an island not in game_data has nothing unlocked.
	/// </summary>
	public IslandInfo GetIsland(int islandId) {
		IslandInfo info;
		if (!islands.TryGetValue(islandId, out info)) {
			info = new IslandInfo();
			info.id = islandId;
			islands[islandId] = info;
		}
		return info;
	}

	/// <summary>
	/// Ids of the nest buildings (BUILDING_NEST_21, BUILDING_LOVE_NEST_35) on the island, but for
	/// those of areas still locked.
	/// </summary>
	public List<int> GetUnlockedNestsByIslandId(int islandId) {
		List<int> nests = new List<int>();
		foreach (BuildingInfo b in buildings) {
			if (isNest(b) && GameUtils.GetIslandFromCoordinates(b.x, b.y) == islandId && !isNestLocked(b.id)) {
				nests.Add(b.id);
			}
		}
		return nests;
	}

	public int GetNumUnlockedNests() {
		int num = 0;
		foreach (CIsland island in Map.getISLANDSList()) {
			num += GetUnlockedNestsByIslandId(island.id).Count;
		}
		return num;
	}

	/// <summary>
	/// The first unlocked nest of the island without a creature, NEST_NONE when all are taken.
	/// </summary>
	public int GetNextFreeIslandNest(int islandId) {
		foreach (int nest in GetUnlockedNestsByIslandId(islandId)) {
			if (GetDinoByNestId(nest) == null) return nest;
		}
		return Constants.NEST_NONE;
	}

	/// <summary>
	/// Eggs are laid in the nursery.
	/// </summary>
	public int GetFreeBreedingNest() {
		return GetNextFreeIslandNest(Map.ISLAND_NURSERY);
	}

	/// <summary>
	/// The map area the camera may show: the unlocked areas of the available islands, widened by
	/// each island's camera edge, in world units.
	/// </summary>
	public Rect GetIslandBounds() {
		bool any = false;
		float xMin = 0, yMin = 0, xMax = 0, yMax = 0;
		foreach (CIsland island in Map.getISLANDSList()) {
			int unlock = GetIsland(island.id).unlock;
			foreach (CIsland0unlocks u in island.unlocks.Values) {
				if (u.id > unlock) continue;
				float x0 = island.startx + u.startx - island.camera_edge;
				float y0 = island.starty + u.starty - island.camera_edge;
				float x1 = island.startx + u.startx + u.width + island.camera_edge;
				float y1 = island.starty + u.starty + u.height + island.camera_edge;
				if (!any) {
					xMin = x0; yMin = y0; xMax = x1; yMax = y1;
					any = true;
				} else {
					xMin = Mathf.Min(xMin, x0); yMin = Mathf.Min(yMin, y0);
					xMax = Mathf.Max(xMax, x1); yMax = Mathf.Max(yMax, y1);
				}
			}
		}
		return Rect.MinMaxRect(xMin * Constants.UNIT_SIZE, yMin * Constants.UNIT_SIZE, xMax * Constants.UNIT_SIZE, yMax * Constants.UNIT_SIZE);
	}

	#endregion

	#region Storage

	public List<StorageInfo> GetStorage() {
		return storage;
	}

	private StorageInfo findStorage(int type, int id) {
		foreach (StorageInfo s in storage) {
			if (s.type == type && s.id == id) return s;
		}
		return null;
	}

	public bool AddToStorage(int type, int id) {
		return AddToStorage(type, id, false);
	}

	/// <summary>
	/// Adds one building or dino (Constants.OBJECT_*). Storage holds MAX_STORAGE kinds of items; a
	/// new kind is refused when it is full unless force (gifts and rewards) is set.
	/// </summary>
	public bool AddToStorage(int type, int id, bool force) {
		StorageInfo s = findStorage(type, id);
		if (s == null) {
			if (!force && storage.Count >= Constants.MAX_STORAGE) return false;
			s = new StorageInfo();
			s.type = type;
			s.id = id;
			storage.Add(s);
		}
		s.count++;
		return true;
	}

	/// <summary>
	/// Takes one item out; false when there is none.
	/// </summary>
	public bool RemoveFromStorage(int type, int id) {
		StorageInfo s = findStorage(type, id);
		if (s == null) return false;
		s.count--;
		if (s.count <= 0) storage.Remove(s);
		return true;
	}

	public void RemoveFromStorageAll(int type, int id) {
		StorageInfo s = findStorage(type, id);
		if (s != null) storage.Remove(s);
	}

	public bool IsInStorage(int type, int id) {
		return AmountInStorage(type, id) > 0;
	}

	public int AmountInStorage(int type, int id) {
		StorageInfo s = findStorage(type, id);
		return s == null ? 0 : s.count;
	}

	#endregion

	#region Collection

	public Dictionary<int, bool> GetDinoCollection() {
		return collection;
	}

	public bool IsDinoInCollection(int dinoId) {
		return collection.ContainsKey(dinoId);
	}

	public int GetCollectionSize() {
		return collection.Count;
	}

	/// <summary>
	/// Adds a dino to the collection and returns the dinoscore that earned, 0 when it was there.
	/// </summary>
	public int AddDinoToCollection(int dinoId) {
		if (collection.ContainsKey(dinoId)) return 0;
		collection[dinoId] = true;
		int score = stats.AddDinoscore(dinoId, Constants.DINOSCORE_COEF_COLLECT);
		QuestManager.Progress(QuestEventTypes.CollectionDinoAdded, dinoId);
		return score;
	}

	/// <summary>
	/// Dinos with the marking that can be bred (the set a marking achievement asks for).
	/// </summary>
	public int GetMarkingAllDinos(int markingId) {
		int num = 0;
		foreach (CDino d in Dinos.getDINOSList()) {
			if (d.marking == markingId && !d.cannot_be_bred) num++;
		}
		return num;
	}

	public int GetMarkingCompleteDinos(int markingId) {
		int num = 0;
		foreach (CDino d in Dinos.getDINOSList()) {
			if (d.marking == markingId && !d.cannot_be_bred && collection.ContainsKey(d.id)) num++;
		}
		return num;
	}

	/// <summary>
	/// Extra gems to unlock a dino: DINO_ATTRIBUTE_UNLOCK_COST for each of its marking, skin color
	/// and marking color that no dino in the collection has.
	/// </summary>
	public int GetDinoUnlockCost(int marking, int skinColor, int markingColor) {
		bool hasMarking = false, hasSkin = false, hasMarkingColor = false;
		foreach (int id in collection.Keys) {
			CDino d;
			if (!Dinos.getDINOS().TryGetValue(id, out d)) continue;
			hasMarking |= d.marking == marking;
			hasSkin |= d.skin_color == skinColor;
			hasMarkingColor |= d.marking_color == markingColor;
		}
		int cost = 0;
		if (!hasMarking) cost += Constants.DINO_ATTRIBUTE_UNLOCK_COST;
		if (!hasSkin) cost += Constants.DINO_ATTRIBUTE_UNLOCK_COST;
		if (!hasMarkingColor) cost += Constants.DINO_ATTRIBUTE_UNLOCK_COST;
		return cost;
	}

	#endregion

	#region Nested types

	/// <summary>
	/// A building placed on the map: position in map cells, rotation in quarter turns.
	/// </summary>
	public class BuildingInfo {
		public int id;
		public int type;
		public int x;
		public int y;
		public int rotation;
		public BuildingScript obj;
		public bool hasTenant;
		public bool isLocked;
		public bool isStatic;
		public bool alwaysShow;
		public bool doNotSwapOut;

		public CBuilding GetInfo() {
			return GameUtils.GetBuildingById(type);
		}

		/// <summary>
		/// Size in cells; quarter turns swap width and height.
		/// </summary>
		public Point GetDimensions() {
			CBuilding info = GetInfo();
			bool straight = rotation == Constants.ROTATION_NONE || rotation == Constants.ROTATION_180;
			return new Point(straight ? info.width : info.height, straight ? info.height : info.width);
		}

		public Point GetPosition() {
			return new Point(x, y);
		}

		/// <summary>
		/// Corner cells: lower-left, lower-right, upper-left, upper-right.
		/// </summary>
		public Point[] GetCorners() {
			Point d = GetDimensions();
			return new Point[] {
				new Point(x, y),
				new Point(x + d.x - 1, y),
				new Point(x, y + d.y - 1),
				new Point(x + d.x - 1, y + d.y - 1)
			};
		}

		/// <summary>
		/// The cell at the middle of the building.
		/// </summary>
		public Point GetCenterPosition() {
			Point d = GetDimensions();
			return new Point(x + d.x / 2, y + d.y / 2);
		}

		/// <summary>
		/// The middle of the building in cells, not rounded.
		/// </summary>
		public Vector2 GetRealCenterPosition() {
			Point d = GetDimensions();
			return new Vector2(x + d.x / 2f, y + d.y / 2f);
		}

		/// <summary>
		/// The middle of the building in world units.
		/// </summary>
		public Vector2 GetCenterPositionMap() {
			return GetRealCenterPosition() * Constants.UNIT_SIZE;
		}

		/// <summary>
		/// The cells next to the building's sides.
		/// </summary>
		public List<Point> GetNeighborhood() {
			Point d = GetDimensions();
			List<Point> cells = new List<Point>();
			for (int i = 0; i < d.x; i++) {
				cells.Add(new Point(x + i, y - 1));
				cells.Add(new Point(x + i, y + d.y));
			}
			for (int j = 0; j < d.y; j++) {
				cells.Add(new Point(x - 1, y + j));
				cells.Add(new Point(x + d.x, y + j));
			}
			return cells;
		}

		public int GetPathfindingValue(int i, int j) {
			return GameUtils.GetPathfindingValue(i, j, type, GetDimensions());
		}
	}

	/// <summary>
	/// A creature on the map. birthTime is when its egg was laid and maturationTime when it is
	/// grown; it hatches after EGG_TIME_COEF of that span and is hungry DINO_HUNGER_TIME after its
	/// last feeding. level runs from DINO_LEVEL_UNTAMED to DINO_MAX_LEVEL; xp counts towards the
	/// next level.
	/// </summary>
	public class DinoInfoMap {
		public int id;
		public int dinoId;
		public int nestId;
		public int birthTime;
		public int maturationTime;
		public int lastFeedingTime;
		public int level;
		public int xp;
		public Agent agent;

		private CDinoInfo info;
		private int infoDinoId;

		public CDinoInfo GetInfo() {
			if (info == null || infoDinoId != dinoId) {
				info = GameUtils.GetDinoById(dinoId);
				infoDinoId = dinoId;
			}
			return info;
		}

		public int HatchTimestamp() {
			return birthTime + Mathf.RoundToInt((maturationTime - birthTime) * Constants.EGG_TIME_COEF);
		}

		public bool IsEgg() {
			return Utils.GetUnixTimestamp() < HatchTimestamp();
		}

		public int TimeToHatch() {
			return Mathf.Max(0, HatchTimestamp() - Utils.GetUnixTimestamp());
		}

		public bool IsMature() {
			return Utils.GetUnixTimestamp() >= maturationTime;
		}

		public int TimeToMature() {
			return Mathf.Max(0, maturationTime - Utils.GetUnixTimestamp());
		}

		/// <summary>
		/// Share of the time from laying to maturity that has passed, 0 to 1.
		/// </summary>
		public float MaturityPercentage() {
			return share(birthTime, maturationTime);
		}

		/// <summary>
		/// Share of the current stage that has passed: of the egg time for an egg, else of the
		/// growth from hatching to maturity.
		/// </summary>
		public float ScalePercentage() {
			int hatch = HatchTimestamp();
			return IsEgg() ? share(birthTime, hatch) : share(hatch, maturationTime);
		}

		public float GetScale() {
			if (IsEgg()) {
				return Mathf.Lerp(Constants.EGG_SCALE_BORN, Constants.EGG_SCALE_HATCH, ScalePercentage());
			}
			return Mathf.Lerp(Constants.DINO_SCALE_HATCH, Constants.DINO_SCALE_MATURE, ScalePercentage());
		}

		private static float share(int from, int to) {
			if (to <= from) return 1f;
			return Mathf.Clamp01((float)(Utils.GetUnixTimestamp() - from) / (float)(to - from));
		}

		/// <summary>
		/// Growing on a span shorter than the dino's maturation time, as after paying to hurry up.
		/// </summary>
		public bool IsGrowingUpFast() {
			CDinoInfo dino = GetInfo();
			return !IsMature() && dino != null && maturationTime - birthTime < dino.maturation_time;
		}

		/// <summary>
		/// How full the dino is: 1 just fed, 0 once DINO_HUNGER_TIME has passed.
		/// </summary>
		public float HungerPercentage() {
			return Mathf.Clamp01(1f - (float)(Utils.GetUnixTimestamp() - lastFeedingTime) / Constants.DINO_HUNGER_TIME);
		}

		public bool IsHungry() {
			return Utils.GetUnixTimestamp() - lastFeedingTime >= Constants.DINO_HUNGER_TIME;
		}

		public bool IsTamed() {
			return level >= Constants.DINO_LEVEL_TAMED;
		}

		public bool IsMaxLevel() {
			return level >= Constants.DINO_MAX_LEVEL;
		}

		/// <summary>
		/// Xp for the next level: the dino's tame xp to tame it, DINO_TAME_XP_COEF times that for
		/// each trick.
		/// </summary>
		public int GetMaxXp() {
			int tameXp = GetInfo().tame_xp;
			return level < Constants.DINO_LEVEL_TAMED ? tameXp : tameXp * Constants.DINO_TAME_XP_COEF;
		}

		public string GetLevelText() {
			if (level < Constants.DINO_LEVEL_TAMED) return T._("Untamed");
			if (level == Constants.DINO_LEVEL_TAMED) return T._("Tamed");
			int tricks = level - Constants.DINO_LEVEL_TAMED;
			return tricks == 1 ? T._("1 trick") : Sprintf.s(T._("%d tricks"), tricks);
		}

		/// <summary>
		/// Gems to grow the dino at once: one per started hour still to wait, at least one.
		/// </summary>
		public int GetHurryUpCost() {
			return Mathf.Max(1, Mathf.CeilToInt(TimeToMature() / 3600f));
		}

		public string GetColorName() {
			return GetInfo().GetColorName();
		}

		public string GetInCollectionText() {
			return GetInfo().GetInCollectionText();
		}

		public void InitInfoIcons(tk2dSprite[] infoIcons) {
			GetInfo().InitInfoIcons(infoIcons);
		}

		/// <summary>
		/// The egg while it is one, else the dino's picture.
		/// </summary>
		public GameObject GetObjectPriorityStatic() {
			return IsEgg() ? GetInfo().GetEggObject() : GetInfo().GetObjectPriorityStatic();
		}
	}

	/// <summary>
	/// The player's state of an island: unlock is the number of areas unlocked (Map unlocks with
	/// id up to it), friend1..friend4 the friends (or FRIEND_HELPER) filling the next unlock's crew.
	/// </summary>
	public class IslandInfo {
		public int id;
		public int unlock;
		public int virtualLevel;
		public int friend1;
		public int friend2;
		public int friend3;
		public int friend4;

		public bool IsAvailable() {
			return unlock > 0;
		}
	}

	/// <summary>
	/// A stack of one item in storage.
	/// </summary>
	public class StorageInfo {
		public int type;
		public int id;
		public int count;

		/// <summary>
		/// The item's cost, for ordering storage.
		/// </summary>
		public int GetSortValue() {
			if (type == Constants.OBJECT_BUILDING) {
				CBuilding b = GameUtils.GetBuildingById(id);
				return b == null ? 0 : b.cost;
			}
			CDinoInfo d = GameUtils.GetDinoById(id);
			return d == null ? 0 : d.cost;
		}
	}

	#endregion
}
