/*
 * Holds one island's tile grid. values gives each tile a pathfinding cost (empty, road, dino,
 * building parts, impassable), and valuesUnlock says whether the tile lies in an unlocked part.
 * Init fills the grid from info, marks disabled tiles impassable and calls UpdateUnlocks.
 * UpdateUnlocks rebuilds the unlock signs, the unlock flags and a collider mesh over locked parts,
 * and records placeholder buildings that UnlockPartInfo packs into each locked part. An
 * "IslandUnlock" event for this island raises unlock and runs UpdateUnlocks again. Most methods
 * take world tile coordinates offset by startx/starty; GetGridValue and IsGridPassable take
 * island-local ones.
 */
using UnityEngine;
using System.Linq;

using System.Collections.Generic;

public class IslandData : IEventListener {
	/// <summary>
	/// The values are ordered by cost: IsGridPassable treats anything below VALUE_THIN_SOLID as
	/// walkable, so any new passable kind must stay under 5000.
	/// </summary>
	public static int VALUE_EMPTY = 10;
	public static int VALUE_ROAD = 11;
	public static int VALUE_DINO = 12;
	public static int VALUE_PASSABLE_BUILDING = 13;
	public static int VALUE_SOMEHOW_PASSABLE = 50;
	public static int VALUE_THIN_SOLID = 5000;
	public static int VALUE_SOLID = 20000;
	public static int VALUE_OBSTACLE = 65534;
	public static int VALUE_IMPASSABLE = 128000;

	public int id;
	/// <summary>
	/// A part counts as unlocked when its id is at most this value; it is raised by one per
	/// matching "IslandUnlock" event.
	/// </summary>
	public int unlock;
	public CIsland info;

	public GameObject fogParent;

    public bool isActive;
    public bool isActiveImportant;

	private GameObject fogObject;

	/// <summary>
	/// Row-major, with index (x - startx) + width * (y - starty); both arrays are sized in Init.
	/// </summary>
	public int[] values;
	public bool[] valuesUnlock;
	
	/// <summary>
	/// Turns a building's per-tile pathfinding code into a grid value. PlaceBuilding indexes it
	/// directly, so a code outside 48–52 throws KeyNotFoundException.
	/// </summary>
	private Dictionary<int, int> BUILDING_PATHFINDING_MAP = new Dictionary<int, int>{
		{48, VALUE_PASSABLE_BUILDING},
		{49, VALUE_SOMEHOW_PASSABLE},
		{50, VALUE_THIN_SOLID},
		{51, VALUE_SOLID},
		{52, VALUE_ROAD}};

	void IEventListener.HandleEvent(IEvent e) {
		ValueUpdateEvent vue = (ValueUpdateEvent) e;
		// Each matching event raises unlock by exactly one, so parts open in ascending id order.
		// The queued MapEvent lets the map refresh building visibility after the flags have
		// changed.
		if (vue.type.Equals("IslandUnlock") && vue.param == id) {
			unlock += 1;
			UpdateUnlocks();
			EventManager.instance.QueueEvent(new MapEvent("UpdateBuildingsVisibility"));
		}
	}

	/// <summary>
	/// info must be set before this runs. The new container sits at the island's world origin, and
	/// signs and the fog mesh are placed relative to it.
	/// </summary>
	public void Init(GameObject fogContainer) {
		Utils.LogToFile("------------ initializing island");
		float tmp = Time.realtimeSinceStartup;
		fogParent = new GameObject("IslandFogContainer");

		fogParent.transform.parent = fogContainer.transform;
		fogParent.transform.localPosition = new Vector3(info.startx * Constants.UNIT_SIZE, 0, info.starty * Constants.UNIT_SIZE);

		// -- setting island grid
		values = new int[info.width * info.height];
		valuesUnlock = new bool[info.width * info.height];
		for (int i = 0; i < info.width; i++) {
			for (int j = 0; j < info.height; j++) {
				// Every tile starts empty; the startx/starty offset is needed because SetValue
				// takes world coordinates.
				SetValue(info.startx + i, info.starty + j, VALUE_EMPTY);
			}
		}

		// Disabled coordinates go to SetValue unchanged, so they are read as world tile
		// coordinates; any that fall out of range are ignored.
		foreach (CIsland0disabled disabled in info.disabled) {
			SetValue(disabled.x, disabled.y, VALUE_IMPASSABLE);
		}
		Utils.LogToFile("--------------- setting values took " + (Time.realtimeSinceStartup - tmp));
		tmp = Time.realtimeSinceStartup;

		UpdateUnlocks();

		EventManager.instance.AddListener(this, "ValueUpdateEvent");
	}

	/// <summary>
	/// Placeholder buildings keyed by unlock part id. An entry is made once per locked part and
	/// kept after that part unlocks, so it is never generated again; GetFogBuildingsToRemove
	/// empties its list.
	/// </summary>
	private Dictionary<int, FogBuildings> fogBuildings = new Dictionary<int, FogBuildings> ();
	
	/// <summary>
	/// It is static and counts down from -1, so placeholder ids are negative and unique across all
	/// islands.
	/// </summary>
	private static int CURRENT_FOG_BUILDING_ID = -1;

	private class FogBuildings {
		public int unlockId;
		public List<GameManager.BuildingInfo> buildings = new List<GameManager.BuildingInfo>();
	}

	/// <summary>
	/// type is the square's side (1 to 4); x and y are local to the unlock part.
	/// </summary>
	private class UnexploredObjectInfo {
		public int type;
		public int x, y;

		public UnexploredObjectInfo(int t, int _x, int _y) {
			type = t;
			x = _x;
			y = _y;
		}
	}

	/// <summary>
	/// Packs the free cells of one unlock part into squares of side 4, 3, 2 and 1, largest first.
	/// grid is the caller's array and gets used up: each placed square clears its cells, so no cell
	/// is covered twice.
	/// </summary>
	private class UnlockPartInfo {
		private CIsland0unlocks uinfo;
		private bool[] grid;
		private List<UnexploredObjectInfo> results = new List<UnexploredObjectInfo>();
		
		public UnlockPartInfo() {
		}
		
		private int getUnlockCoords(int x, int y) {
			return y * uinfo.width + x;
		}
		
		public void Init(CIsland0unlocks unlock, bool[] _grid) {
			uinfo = unlock;
			grid = _grid;
		}
		
		public void Generate() {
			// 1) use 4x4's (but on the edge cases, ie not from top, not from bottom)
			for (int i = 0; i < uinfo.height; i = i + 4) {
				generate4x4Row(i * 4, false);
				generate4x4Row(uinfo.height - 4 - i * 4, true);
			}
			
			// 2) lay out 3x3's
			for (int i = 0; i < uinfo.width; i++) {
				for (int j = 0; j < uinfo.height; j++) {
					placeIfPossible(3, i, j);
					// Each column is also tried mirrored from the right edge. At i = 0 this gives
					// x = width, which placeIfPossible rejects as out of bounds.
					placeIfPossible(3, uinfo.width - i, j);
				}
			}
			// 3) lay out 2x2's
			for (int i = 0; i < uinfo.width; i++) {
				for (int j = 0; j < uinfo.height; j++) {
					placeIfPossible(2, i, j);
					placeIfPossible(2, uinfo.width - i, j);
				}
			}
			// 4) lay out 1x1's
			for (int i = 0; i < uinfo.width; i++) {
				for (int j = 0; j < uinfo.height; j++) {
					placeIfPossible(1, i, j);
					placeIfPossible(1, uinfo.width - i, j);
				}
			}
		}
		
		/// <summary>
		/// Finds the column span that is free in all four rows, then fills it with 4x4s plus a
		/// tail. Note that minRight ends as the largest leftmost-free column and maxLeft as the
		/// smallest rightmost-free column.
		/// </summary>
		private void generate4x4Row(int initialY, bool fromTop) {
			if (initialY < 0) { return; }
			if (initialY + 4 > uinfo.height) { return; }
			
			// scan bounds
			int minRight = 0;
			int maxLeft = uinfo.width - 1;
			for (int i = initialY; i < initialY + 4; i++) {
				// row's scan bounds
				int maxColumn = 0;
				int minColumn = uinfo.width - 1;
				
				for (int j = 0; j < uinfo.width; j++) {
					if (grid[getUnlockCoords(j, i)] && j > maxColumn) { maxColumn = j; }
					if (grid[getUnlockCoords(j, i)] && j < minColumn) { minColumn = j; }
				}
				minRight = Mathf.Max(minRight, minColumn);
				maxLeft = Mathf.Min(maxLeft, maxColumn);
			}
			// Example: columns 1..9 free in all four rows give minRight 1, maxLeft 9, span 9, fit
			// 2 and mod 1. fit then drops to 1, so the result is a 4x4 at x 1, a 3x3 at x 5 and
			// two stacked 2x2s at x 8, covering all 9 columns.
			int fit = (maxLeft - minRight + 1) / 4;
			int mod = (maxLeft - minRight + 1) % 4;
			
			// Any remainder costs one 4x4, so the tail is 1+4, 2+4 or 3+4 columns wide and is
			// filled by the mixed pieces below. A row with no free cells gives a negative span,
			// and no piece is placed for it.
			if (mod == 0) {
				// do nothing
			} else {
				fit--;
			}
			
			// place 4x4
			for (int i = 0; i < fit; i++) {
				placeIfPossible(4, minRight + i * 4, initialY);
			}
			
			// and modify!
			// 1 free space
			// 111
			// oo1
			// oo1
			if (mod == 1) {
				placeIfPossible(2, maxLeft - 1, initialY);
				placeIfPossible(2, maxLeft - 1, initialY + 2);
				// A row that came from the top end has its 3x3 moved up one row, so it sits
				// against the part's upper edge; the one row left free goes to the smaller passes.
				placeIfPossible(3, maxLeft - 4, initialY + (fromTop ? 1 : 0));
			}
			
			// 2 free space
			// oo1
			// oo1
			// 1
			if (mod == 2) {
				placeIfPossible(2, maxLeft - 1, initialY);
				placeIfPossible(2, maxLeft - 1, initialY + 2);
				placeIfPossible(4, maxLeft - 5, initialY);
			}
			
			// 3 free space
			// ++2
			//  11
			//  11
			//  1
			if (mod == 3) {
				placeIfPossible(3, maxLeft - 2, initialY + (fromTop ? 1 : 0));
				placeIfPossible(4, maxLeft - 6, initialY);
			}
		}
		
		/// <summary>
		/// Places a type×type square at local (x, y) only if it fits inside the part and every cell
		/// is still free, then claims those cells. Otherwise nothing changes.
		/// </summary>
		private void placeIfPossible(int type, int x, int y) {
			if (x < 0 || y < 0 || x + type > uinfo.width || y + type > uinfo.height) {
				return;
			}
			for (int i = 0; i < type; i++) {
				for (int j = 0; j < type; j++) {
					if (!grid[getUnlockCoords(x + i, y + j)]) {
						return;
					}
				}
			}
			// can place!
			for (int i = 0; i < type; i++) {
				for (int j = 0; j < type; j++) {
					grid[getUnlockCoords(x + i, y + j)] = false;
				}
			}
			results.Add(new UnexploredObjectInfo(type, x, y));
		}
		
		public List<UnexploredObjectInfo> GetResults() {
			return results;
		}
	}

	/// <summary>
	/// x and y are world units relative to fogParent, which sits at the island origin.
	/// </summary>
	private void addUnlockSign(float x, float y, int rotation) {
		GameObject go = ObjectPool.Instance.GetObject("sign_expand");
		
		go.transform.parent = fogParent.transform;
		go.transform.localPosition = new Vector3(x, 0, y);
		go.transform.localRotation = Quaternion.Euler(0, rotation, 0);
		go.GetComponent<BuildingTextScript>().Text = GUIManager.Instance.isMobile ? T.@_("Tap\nto\nUnlock!") : T.@_("Click\nto\nUnlock!");
	}

	// should be called on every unlock acquisition too
	public void UpdateUnlocks() {
		float tmp = Time.realtimeSinceStartup;

		Utils.LogToFile("--------------- removing existing stuff " + (Time.realtimeSinceStartup - tmp));
		tmp = Time.realtimeSinceStartup;

		// should only add objects that are not yet added
		addUnexploredObjects();
		ObjectPool.Instance.Reclaim(fogParent, false);

		// This is set when some part still has an id above unlock, that is, when it is still
		// locked; it decides whether a fog mesh is built.
		bool atLeastOneUnlocked = false;

		// -- signs
		foreach (CIsland0unlocks unlockInfo in new List<CIsland0unlocks>(info.unlocks.Values)) {
			if (unlockInfo.id > unlock) {
				atLeastOneUnlocked = true;
			}
			// add unlock signs
			if (unlockInfo.id > unlock && GameManager.Instance.GetQuestManager().IsQuestActiveOrDone(Quests.QUEST_EXPANDING_THE_ISLAND_19)) {
				// Walks the part's middle row from the left and puts a sign on the first tile that
				// is not impassable. unlockInfo coordinates are island-local, hence the
				// info.startx/starty offset for GetValue.
				int y = unlockInfo.starty + unlockInfo.height / 2;

				for (int i = 0; i < unlockInfo.width; i++) {
					int x = unlockInfo.startx + i;
					if (GetValue(info.startx + x, info.starty + y) != IslandData.VALUE_IMPASSABLE) {
						addUnlockSign((x + 0.2f) * Constants.UNIT_SIZE, (y + 0.5f) * Constants.UNIT_SIZE, 70);
						break;
					}
				}

				// rotation 20 - also 2 signs instead of 1
				y = unlockInfo.startx + unlockInfo.width / 2;

				for (int i = 0; i < unlockInfo.height; i++) {
					int x = unlockInfo.starty + i;
					if (GetValue(info.startx + y, info.starty + x) != IslandData.VALUE_IMPASSABLE) {
						addUnlockSign((y + 0.5f) * Constants.UNIT_SIZE, (x + 0.2f) * Constants.UNIT_SIZE, 20);
						break;
					}
				}
			}

			// set the values
			for (int i = 0; i < unlockInfo.width; i++) {
				for (int j = 0; j < unlockInfo.height; j++) {
					SetUnlockValue(info.startx + unlockInfo.startx + i, info.starty + unlockInfo.starty + j, unlockInfo.id <= unlock);
				}
			}
		}

		Utils.LogToFile("--------------- adding signs & setting values took " + (Time.realtimeSinceStartup - tmp));
		tmp = Time.realtimeSinceStartup;

		// -- mesh
		if (fogObject != null) {
			GameObject.Destroy(fogObject);
		}

		if (atLeastOneUnlocked) {
			fogObject = new GameObject("FogObject");
			fogObject.transform.parent = fogParent.transform;
			fogObject.transform.localPosition = new Vector3(0, 0, 0);
			fogObject.transform.localRotation = Quaternion.identity;
			fogObject.layer = Constants.LAYER_FOG;

			Mesh mesh = new Mesh();
			// There is room for every part, but only locked parts are filled in; the leftover
			// vertices stay at the origin, and no triangle refers to them.
			Vector3[] vertices = new Vector3[info.unlocks.Count * 4];
			int i2 = 0;

			Utils.LogToFile("--------------- init objects & buffersstuff " + (Time.realtimeSinceStartup - tmp));
			tmp = Time.realtimeSinceStartup;

			foreach (CIsland0unlocks unlockInfo in new List<CIsland0unlocks>(info.unlocks.Values)) {
				if (unlockInfo.id > unlock) {
					// The corners lie in the XZ plane in island-local world units, in this order:
					// (start, start), (end, start), (end, end), (start, end).
					vertices[i2 * 4] = new Vector3(unlockInfo.startx * Constants.UNIT_SIZE, 0, unlockInfo.starty * Constants.UNIT_SIZE);
					vertices[i2 * 4 + 1] = new Vector3((unlockInfo.startx + unlockInfo.width) * Constants.UNIT_SIZE, 0, unlockInfo.starty * Constants.UNIT_SIZE);
					vertices[i2 * 4 + 2] = new Vector3((unlockInfo.startx + unlockInfo.width) * Constants.UNIT_SIZE, 0, (unlockInfo.starty + unlockInfo.height) * Constants.UNIT_SIZE);
					vertices[i2 * 4 + 3] = new Vector3(unlockInfo.startx * Constants.UNIT_SIZE, 0, (unlockInfo.starty + unlockInfo.height) * Constants.UNIT_SIZE);
					
					i2++;
				}
			}

			// Each quad is split into triangles 0-2-1 and 0-3-2.
			int[] triangles = new int[i2 * 6];
			for (int i = 0; i < i2; i++) {
				//     |\
				//     |_\
				triangles[i * 6] =     i * 4;
				triangles[i * 6 + 1] = i * 4 + 2;
				triangles[i * 6 + 2] = i * 4 + 1;
				//      __
				//     |\ |
				//     |_\|
				triangles[i * 6 + 3] = i * 4;
				triangles[i * 6 + 4] = i * 4 + 3;
				triangles[i * 6 + 5] = i * 4 + 2;
			}

			mesh.vertices = vertices;
			mesh.triangles = triangles;
			tmp = Time.realtimeSinceStartup;

			// Only a MeshCollider is added, so the locked parts are covered by a collider on
			// LAYER_FOG and are not drawn by this object.
			MeshCollider meshCollider = fogObject.AddComponent<MeshCollider>();
			meshCollider.sharedMesh = mesh;
			Utils.LogToFile("--------------- adding collider took " + (Time.realtimeSinceStartup - tmp));
			tmp = Time.realtimeSinceStartup;
		}

		Utils.LogToFile("--------------- initializing mesh took " + (Time.realtimeSinceStartup - tmp));
		tmp = Time.realtimeSinceStartup;
	}

	/// <summary>
	/// For each locked part with no entry yet, tiles that are not impassable are marked as
	/// fillable, packed with UnlockPartInfo, and turned into building infos at world tile
	/// positions. A part whose tiles are all impassable still gets an empty entry.
	/// </summary>
	private void addUnexploredObjects() {
		// adds buildings that have not been added already

		foreach (CIsland0unlocks unlockInfo in new List<CIsland0unlocks>(info.unlocks.Values)) {
			if (unlockInfo.id > unlock) {
				// check if item added already
				if (!fogBuildings.ContainsKey(unlockInfo.id)) {
					bool[] dug = new bool[unlockInfo.width * unlockInfo.height];
					
					// dug map size
					for (int i = 0; i < unlockInfo.width; i++) {
						for (int j = 0; j < unlockInfo.height; j++) {
							// Uses the same row-major layout as UnlockPartInfo's getUnlockCoords.
							dug[j * unlockInfo.width + i] = GetValue(info.startx + unlockInfo.startx + i, info.starty + unlockInfo.starty + j) != IslandData.VALUE_IMPASSABLE;
						}
					}
					
					FogBuildings fb = new FogBuildings();
					fb.unlockId = unlockInfo.id;
					UnlockPartInfo upi = new UnlockPartInfo();
					upi.Init(unlockInfo, dug);
					upi.Generate();
					
					foreach (UnexploredObjectInfo uoi in upi.GetResults()) {
						int buildingType = 0;
						if (uoi.type == 4) {
							buildingType = Buildings.BUILDING_UNEXPLORED4X4_110;
						} else if (uoi.type == 3) {
							buildingType = Buildings.BUILDING_UNEXPLORED3X3_111;
						} else if (uoi.type == 2) {
							buildingType = Buildings.BUILDING_UNEXPLORED2X2_112;
						} else {
							buildingType = Buildings.BUILDING_UNEXPLORED1X1_113;
						}
						
						GameManager.BuildingInfo bi = new GameManager.BuildingInfo();
						bi.id = CURRENT_FOG_BUILDING_ID--; // needs to be unique
						bi.type = buildingType;
						bi.x = info.startx + unlockInfo.startx + uoi.x;
						bi.y = info.starty + unlockInfo.starty + uoi.y;
						bi.rotation = Constants.ROTATION_NONE;
						bi.rotation = Random.Range(0, Constants.NUM_ROTATIONS);
						bi.hasTenant = true;
						bi.alwaysShow = true;
						
						fb.buildings.Add(bi);
					}

					fogBuildings[unlockInfo.id] = fb;
				}
			}
		}
	}

	/// <summary>
	/// Returns placeholders from every part, including unlocked parts whose lists
	/// GetFogBuildingsToRemove has not yet emptied.
	/// </summary>
	public List<GameManager.BuildingInfo> GetAllFogBuildings() {
		List<GameManager.BuildingInfo> buildings = new List<GameManager.BuildingInfo>();
		foreach (FogBuildings fb in new List<FogBuildings>(fogBuildings.Values)) {
			foreach (GameManager.BuildingInfo bi in fb.buildings) {
				buildings.Add(bi);
			}
		}
		return buildings;
	}
	
	/// <summary>
	/// Hands out each unlocked part's placeholders once: the list is swapped for an empty one, so a
	/// second call returns nothing for that part.
	/// </summary>
	public List<GameManager.BuildingInfo> GetFogBuildingsToRemove() {
		List<GameManager.BuildingInfo> buildings = new List<GameManager.BuildingInfo>();
		foreach (FogBuildings fb in new List<FogBuildings>(fogBuildings.Values)) {
			if (fb.unlockId <= unlock) {
				foreach (GameManager.BuildingInfo bi in fb.buildings) {
					buildings.Add(bi);
				}
				fb.buildings = new List<GameManager.BuildingInfo>();
			}
		}
		return buildings;
	}

	/// <summary>
	/// Scans the whole island in world coordinates; a tile is free when it is unlocked and either
	/// empty or holds a dino.
	/// </summary>
	public List<Point> GetAllFreePoints() {
		List<Point> result = new List<Point>();
		for (int i = info.startx; i < info.startx + info.width; i++) {
			for (int j = info.starty; j < info.starty + info.height; j++) {
				if (IsFree(i, j)) {
					result.Add(new Point(i, j));
				}
			}
		}

		return result;
	}

	public void SetValue(int x, int y, int val) {
		// Only the flat index is checked. With width 10, the point (startx + 10, starty) maps to
		// index 10, the first tile of the second row.
		int idx = x - info.startx + info.width * (y - info.starty);
		if (idx < 0 || idx >= info.width * info.height) {
			return;
		}
		values[idx] = val;
	}

	public int GetValue(int x, int y) {
		int idx = x - info.startx + info.width * (y - info.starty);
		if (idx < 0 || idx >= info.width * info.height) {
			// Out-of-range points read as VALUE_OBSTACLE, so they are never free.
			return VALUE_OBSTACLE;
		}
		return values[idx];
	}

	public bool IsOnIsland(int x, int y) {
		return x >= info.startx && y >= info.starty && x < info.startx + info.width && y < info.starty + info.height;
	}

	public bool IsFree(int x, int y) {
		int v = GetValue(x, y);
		return GetUnlockValue(x, y) && (v == VALUE_EMPTY || v == VALUE_DINO);
	}
	
	public bool IsFreeInclRoad(int x, int y) {
		int v = GetValue(x, y);
		return GetUnlockValue(x, y) && (v == VALUE_EMPTY || v == VALUE_DINO || v == VALUE_ROAD);
	}

	public bool IsFreeNoDino(int x, int y) {
		return GetUnlockValue(x, y) && GetValue(x, y) == VALUE_EMPTY;
	}
	
	public bool IsFreeNoDinoInclRoad(int x, int y) {
		int v = GetValue(x, y);
		return GetUnlockValue(x, y) && (v == VALUE_EMPTY || v == VALUE_ROAD);
	}

	/// <summary>
	/// Only empty tiles get a dino mark, and ClearDino only clears dino marks, so roads and
	/// buildings are never overwritten.
	/// </summary>
	public void SetDino(int x, int y) {
		if (GetValue(x, y) == VALUE_EMPTY) {
			SetValue(x, y, VALUE_DINO);
		}
	}

	public void ClearDino(int x, int y) {
		if (GetValue(x, y) == VALUE_DINO) {
			SetValue(x, y, VALUE_EMPTY);
		}
	}

	public bool IsUnlocked(int x, int y) {
		return GetUnlockValue(x, y);
	}

	public bool IsBuildingInside(BuildingScript bs) {
		foreach (Point p in bs.GetEdges()) {
			if (!IsOnIsland(p.x, p.y)) {
				return false;
			}
		}
		return true;
	}
	
	/// <summary>
	/// Checking the corners is enough because the island is a single axis-aligned rectangle.
	/// </summary>
	public bool IsBuildingInside(GameManager.BuildingInfo bi) {
		foreach (Point p in bi.GetCorners()) {
			if (!IsOnIsland(p.x, p.y)) {
				return false;
			}
		}
		return true;
	}

	public bool IsBuildingInsideUnlocked(GameManager.BuildingInfo bi) {
		foreach (Point p in bi.GetCorners()) {
			if (!IsOnIsland(p.x, p.y) || !IsUnlocked(p.x, p.y)) {
				return false;
			}
		}
		return true;
	}

	// used for dino sprint path generation -- currently runs dinos into fog of war
	public bool IsPointInsideUnlocked(int x, int y) {
		if (!IsOnIsland(x, y) || !IsUnlocked(x, y)) {
			return false;
		}
		return true;
	}

	/// <summary>
	/// Every edge point must be on the island and unlocked, and every covered tile must be empty or
	/// hold a dino; dinos do not block placement.
	/// </summary>
	public bool CanPlaceBuilding(BuildingScript bs) {
		foreach (Point p in bs.GetEdges()) {
			if (!IsOnIsland(p.x, p.y)) {
				return false;
			}
			if (!GetUnlockValue(p.x, p.y)) {
				return false;
			}
		}

		for (int i = bs.GetPosition().x; i < bs.GetPosition().x + bs.GetDimensions().x; i++) {
			for (int j = bs.GetPosition().y; j < bs.GetPosition().y + bs.GetDimensions().y; j++) {
				int v = GetValue(i, j);
				if (v != IslandData.VALUE_EMPTY && v != IslandData.VALUE_DINO) {
					return false;
				}
			}
		}
		return true;
	}

	public bool CanPlaceBuilding(int x, int y) {
		if (!IsOnIsland(x, y)) {
			return false;
		}
		if (!GetUnlockValue(x, y)) {
			return false;
		}
		
		int v = GetValue(x, y);
		if (v != VALUE_EMPTY && v != VALUE_DINO) {
			return false;
		}
		return true;
	}

	// need for moving
	private void setBuilding(BuildingScript bs, int val) {
		for (int i = bs.GetPosition().x; i < bs.GetPosition().x + bs.GetDimensions().x; i++) {
			for (int j = bs.GetPosition().y; j < bs.GetPosition().y + bs.GetDimensions().y; j++) {
				SetValue(i, j, val);
			}
		}
	}

	/// <summary>
	/// Offsets i and j are local to the building; each tile gets its own mapped value, so a
	/// building can mix passable and solid tiles.
	/// </summary>
	public void PlaceBuilding(BuildingScript bs) {
		for (int i = 0; i < bs.GetDimensions().x; i++) {
			for (int j = 0; j < bs.GetDimensions().y; j++) {
				SetValue(bs.GetPosition().x + i, bs.GetPosition().y + j, BUILDING_PATHFINDING_MAP[bs.GetPathfindingValue(i, j)]);
			}
		}
	}

	public void PlaceBuilding(GameManager.BuildingInfo bi) {
		for (int i = 0; i < bi.GetDimensions().x; i++) {
			for (int j = 0; j < bi.GetDimensions().y; j++) {
				SetValue(bi.x + i, bi.y + j, BUILDING_PATHFINDING_MAP[bi.GetPathfindingValue(i, j)]);
			}
		}
	}

	/// <summary>
	/// Resets every covered tile to empty, whatever it held.
	/// </summary>
	public void RemoveBuilding(BuildingScript bs) {
		for (int i = bs.GetPosition().x; i < bs.GetPosition().x + bs.GetDimensions().x; i++) {
			for (int j = bs.GetPosition().y; j < bs.GetPosition().y + bs.GetDimensions().y; j++) {
				SetValue(i, j, IslandData.VALUE_EMPTY);
			}
		}
	}

    public void SetUnlockValue(int x, int y, bool val) {
		int idx = x - info.startx + info.width * (y - info.starty);
		if (idx < 0 || idx >= info.width * info.height) {
			return;
		}
		valuesUnlock[idx] = val;
	}

	public bool GetUnlockValue(int x, int y) {
		int idx = x - info.startx + info.width * (y - info.starty);
		// Points outside the grid count as locked.
		if (idx < 0 || idx >= info.width * info.height) {
			return false;
		}
		return valuesUnlock[idx];
	}

	// MP additions
	
	public int GetGridValue(int x, int y) {
		int idx = x + info.width * y;
		if (idx < 0 || idx >= info.width * info.height) {
			return VALUE_IMPASSABLE;
		}
		if (!valuesUnlock[idx]) {
			return VALUE_IMPASSABLE;
		}
		return values[idx];
	}
	
	public bool IsGridPassable(int x, int y) {
		int idx = x + info.width * y;
		if (idx < 0 || idx >= info.width * info.height) {
			return false;
		}
		if (!valuesUnlock[idx]) {
			return false;
		}
		// Below VALUE_THIN_SOLID means empty, road, dino, passable building or somehow-passable.
		return values[idx] < IslandData.VALUE_THIN_SOLID;
	}

	public void LogValues() {
		Utils.LogToFile("==================================================");
		Utils.LogToFile("Island " + info.id);
		Utils.LogToFile("------------------");
		// Rows are written from the top y down, so the log reads like a map with y pointing up.
		for (int j = info.height - 1; j >= 0; j--) {
			string res = "|";
			for (int i = 0; i < info.width; i++) {
				res += Sprintf.s("%06d|", GetGridValue(i, j));
			}
			Utils.LogToFile(res);
		}
	}

	/// <summary>
	/// Corners in world units, in this order: (start, start), (end, start), (end, end), (start,
	/// end).
	/// </summary>
	public Vector2[] GetCorners() {
		Vector2[] res = new Vector2[4];
		res[0] = new Vector2(info.startx, info.starty) * Constants.UNIT_SIZE;
		res[1] = new Vector2(info.startx + info.width, info.starty) * Constants.UNIT_SIZE;
		res[2] = new Vector2(info.startx + info.width, info.starty + info.height) * Constants.UNIT_SIZE;
		res[3] = new Vector2(info.startx, info.starty + info.height) * Constants.UNIT_SIZE;

		return res;
	}
}
