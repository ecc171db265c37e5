/*
 * Keeps a world map's buildings split into square sectors so that only those near the camera are
 * shown, and creates their game objects a few at a time within a per-call time budget. The
 * constructor marks saved buildings on the island grids, then init builds the sector grid and
 * files each building and fog building into the sectors its corners touch. Camera moves call
 * SetActiveSectorsFromScreenCorners, which picks the sectors seen on screen and refreshes rings of
 * sectors around the screen middle. InstantiateBuildings then creates missing objects spiralling
 * out from that middle sector. A small MonoBehaviour at the end holds a static flag toggled by
 * camera events.
 */
using UnityEngine;
using System.Collections.Generic;


public class MapBuildings{

	/// <summary>
	/// Sectors keyed by the id from GetSectorIdFromCoords; sectorDataList holds the same objects
	/// for fast iteration.
	/// </summary>
	Dictionary<int, SectorInfo> sectorData;
	SectorInfo[] sectorDataList;

	Dictionary<int, IslandData> islandData;
	/// <summary>
	/// Snapshot of islandData's values taken once in the constructor; islands added to the
	/// dictionary later are not seen.
	/// </summary>
	List<IslandData> islandDataList;

	GameManager gameManager;

	GameObject buildingsContainer;

	bool isFriend;

	/// <summary>
	/// Inclusive sector-coordinate bounds of the grid; GetSectorByCoords returns null outside them.
	/// </summary>
	private Point sectorsMin = new Point();
	private Point sectorsMax = new Point();

	public MapBuildings(Dictionary<int, IslandData> id, GameManager gm, GameObject bc, bool _if){

		islandData = id;
		gameManager = gm;
		buildingsContainer = bc;
		isFriend = _if;

		// Island grids must hold the placed buildings before init files buildings into sectors, so
		// this order matters.
		islandDataList = new List<IslandData>(islandData.Values);

		foreach(GameManager.BuildingInfo bi in gameManager.GetBuildings()){
			PlaceBuildingGridInitial(bi);
		}

		init();

	}

	/// <summary>
	/// Must run before any AddBuildingToSectors or GetSectorByCoords call, since it creates
	/// sectorData and the bounds.
	/// </summary>
	void init(){
		sectorData = new Dictionary<int, SectorInfo>();

		// bounds of all islands
		Point minPoint = new Point(1000000, 1000000);
		Point maxPoint = new Point(-1000000, -1000000);
		foreach(CIsland ci in Map.getISLANDSList()){
			if(ci.startx < minPoint.x)
				minPoint.x = ci.startx;
			if(ci.starty < minPoint.y)
				minPoint.y = ci.starty;

			if(ci.startx + ci.width > maxPoint.x)
				maxPoint.x = ci.startx + ci.width;
			if(ci.starty + ci.height > maxPoint.y)
				maxPoint.y = ci.starty + ci.height;
		}

		int minSectorX = SectorInfo.GetSectorCoordFromMapCoord(minPoint.x);
		int maxSectorX = SectorInfo.GetSectorCoordFromMapCoord(maxPoint.x);
		int minSectorY = SectorInfo.GetSectorCoordFromMapCoord(minPoint.y);
		int maxSectorY = SectorInfo.GetSectorCoordFromMapCoord(maxPoint.y);
		sectorsMin = new Point(minSectorX, minSectorY);
		sectorsMax = new Point(maxSectorX, maxSectorY);

		// init sectors
		sectorDataList = new SectorInfo[(maxSectorX - minSectorX + 1) * (maxSectorY - minSectorY + 1)];
		int arrayI = 0;
		for(int x = minSectorX; x <= maxSectorX; x++){
			for(int y = minSectorY; y <= maxSectorY; y++){
				SectorInfo si = new SectorInfo(x,y);
				sectorData[SectorInfo.GetSectorIdFromCoords(x,y)] = si;
				sectorDataList[arrayI++] = si;
			}
		}

		// A building is added to the sector of each of its corners, so one that straddles a border
		// is listed in several sectors.
		foreach(GameManager.BuildingInfo bi in gameManager.GetBuildings()){
			AddBuildingToSectors(bi);
		}

		foreach(IslandData id in GetIslandData()){
			List<GameManager.BuildingInfo> bis = id.GetAllFogBuildings();
			foreach(GameManager.BuildingInfo bi in bis){
				AddBuildingToSectors(bi);
			}
		}

	}

	public List<IslandData> GetIslandData(){
		return islandDataList;
	}

	/// <summary>
	/// Out-of-range coordinates return null, so the ring loops can step past the map edge safely.
	/// </summary>
	SectorInfo GetSectorByCoords(int x, int y){
		if(x < sectorsMin.x || x > sectorsMax.x || y < sectorsMin.y || y > sectorsMax.y) return null;

		return sectorData[SectorInfo.GetSectorIdFromCoords(x,y)];
	}

	private Point lastMin = new Point(-1,-1);
	private Point lastMax = new Point(-2,-2);
	private Vector2 lastMid = new Vector2(-1,-1);
	private Point midSector = new Point(-1,-1);
	private bool canInitializeBuildings = true;
	public void SetActiveSectorsFromScreenCorners(Point cornerMin, Point cornerMax, Vector2 midSum, Vector2[] corners, bool forceReload){
		
		int cornerMinX = SectorInfo.GetSectorCoordFromMapCoord(cornerMin.x);
		int cornerMinY = SectorInfo.GetSectorCoordFromMapCoord(cornerMin.y);
		int cornerMaxX = SectorInfo.GetSectorCoordFromMapCoord(cornerMax.x);
		int cornerMaxY = SectorInfo.GetSectorCoordFromMapCoord(cornerMax.y);
		

		cornerMinX--;
		cornerMinY--;

		// Skips the work unless the screen middle moved at least about 0.32 units (squared
		// distance 0.1) or a reload is forced.
		if((Vector2.SqrMagnitude(midSum - lastMid) < .1f) && !forceReload) return;

		lastMid = midSum;
		// midSum is in world units; dividing by UNIT_SIZE gives map cells, which are then turned
		// into a sector coordinate.
		midSector = new Point(SectorInfo.GetSectorCoordFromMapCoord(Mathf.FloorToInt(midSum.x / Constants.UNIT_SIZE)), SectorInfo.GetSectorCoordFromMapCoord(Mathf.FloorToInt(midSum.y / Constants.UNIT_SIZE)));

		activeSectors = new List<SectorInfo>();
		foreach(SectorInfo si in sectorDataList){
			bool isActive = false;
			// A sector counts as on screen when any of its edge points lies inside the convex
			// polygon of the screen corners.
			foreach(Vector2 edge in si.GetSectorEdges()){
				if(Utils.IsPointInsideConvexPolygon(corners, edge)){
					isActive = true;
					break;
				}
			}
			
			si.isActive = isActive;
			si.screenCorners = corners;

			if(isActive){
				activeSectors.Add(si);
			}

		}

		UpdateBuildings();

	}
	
	/// <summary>
	/// Tells every sector, active or not, to drop its building objects.
	/// </summary>
	public void RemoveAllBuildingObjects(){
		foreach (SectorInfo si in sectorDataList) {
			si.RemoveBuildingObjects();
		}
	}

	/// <summary>
	/// Forcing isActive false before UpdateBuildings makes each sector treat itself as off screen.
	/// </summary>
	public void HideAllBuildingObjects(){
		foreach (SectorInfo si in sectorDataList) {
			si.isActive = false;
			si.UpdateBuildings();
		}
	}
	
	private List<SectorInfo> activeSectors = new List<SectorInfo>();
	/// <summary>
	/// Refreshes inactive sectors on square rings around midSector, then every active sector;
	/// normally rings 3 to 5, and every CHECK_ALL_IN seconds rings 3 to 14.
	/// </summary>
	public void UpdateBuildings(){
		int radSmall = 5;
		int radLarge = 6;
		int radMax = 15;
		int secondPassRad = 15;
		SectorInfo sectorAdded = null;

		bool isSecondPass = false;

		checkAllTime -= Time.deltaTime;
		if(checkAllTime <= 0){
			checkAllTime = CHECK_ALL_IN;
			isSecondPass = true;
		}

		int dist = 3;
		// Each ring walks its top and bottom rows fully, then the side columns without their
		// corners; for dist 3 that is 14 + 10 = 24 sectors.
		while(dist < (isSecondPass ? secondPassRad : radLarge)){

			for(int x = midSector.x - dist; x <= midSector.x + dist; x++){

				sectorAdded = GetSectorByCoords(x,midSector.y + dist);
				if(sectorAdded != null && !sectorAdded.isActive) sectorAdded.UpdateBuildings();

				sectorAdded = GetSectorByCoords(x,midSector.y - dist);
				if(sectorAdded != null && !sectorAdded.isActive) sectorAdded.UpdateBuildings();
				
			}
			for(int y = midSector.y - dist + 1; y <= midSector.y + dist - 1; y++){

				sectorAdded = GetSectorByCoords(midSector.x + dist, y);
				if(sectorAdded != null && !sectorAdded.isActive) sectorAdded.UpdateBuildings();

				sectorAdded = GetSectorByCoords(midSector.x - dist, y);
				if(sectorAdded != null && !sectorAdded.isActive) sectorAdded.UpdateBuildings();
			}

			dist++;
		}
		
		foreach(SectorInfo si in activeSectors){

			si.UpdateBuildings();

		}

	}

	/// <summary>
	/// Recomputes each building's lock flag from the unlocked island areas before sectors apply
	/// visibility.
	/// </summary>
	public void UpdateBuildingVisibility(){
		foreach(GameManager.BuildingInfo bi in gameManager.GetBuildings()){
			bi.isLocked = !IsBuildingInsideUnlocked(bi);
		}

		canInitializeBuildings = true;

		foreach(SectorInfo si in sectorDataList){
			si.UpdateBuildingVisibility();
		}

		foreach(IslandData id in GetIslandData()){
			// Fog buildings flagged for removal leave every sector and their objects go back to
			// the pool.
			foreach(GameManager.BuildingInfo bi in id.GetFogBuildingsToRemove()){
				RemoveBuildingFromAllSectors(bi);
				if(bi.obj != null) ObjectPool.Instance.Reclaim(bi.obj.gameObject);
			}
		}

	}

	/// <summary>
	/// Every corner must map into the sector grid, because the looked-up sector is used without a
	/// null check.
	/// </summary>
	void RemoveBuildingFromAllSectors(GameManager.BuildingInfo building){
		foreach(Point p in building.GetCorners()){
			GetSectorByCoords(SectorInfo.GetSectorCoordFromMapCoord(p.x), SectorInfo.GetSectorCoordFromMapCoord(p.y)).RemoveBuilding(building);
		}
	}

	public void AddBuildingToSectors(GameManager.BuildingInfo building){
		foreach(Point p in building.GetCorners()){
			GetSectorByCoords(SectorInfo.GetSectorCoordFromMapCoord(p.x), SectorInfo.GetSectorCoordFromMapCoord(p.y)).AddBuilding(building);
		}
	}

	/// <summary>
	/// Returns true once the time since startTime reaches maxTime, telling callers to stop; the
	/// check follows each creation, so a non-empty list always creates at least one object.
	/// </summary>
	bool instantiateBuildingsFromList(List<GameManager.BuildingInfo> buildings, float startTime, float maxTime){
		if(buildings == null) return false;

		foreach(GameManager.BuildingInfo bi in buildings){
			GameObject go = CreateBuilding(bi.id, bi.type, bi.x, bi.y, bi.rotation);
			BuildingScript bs = go.GetComponent<BuildingScript>();

			bi.obj = bs;
			bi.isStatic = true;
			// startTime is shared by every sector in one call, so maxTime bounds the whole call,
			// not each sector.
			if(Time.realtimeSinceStartup - startTime >= maxTime){
				return true;
			}
		}

		return false;
	}

	bool instantiateBuildingFromSector(SectorInfo sector, float startTime, float maxTime){
		if(sector == null) return false;
		
		return instantiateBuildingsFromList(sector.GetUninitializedBuildings(), startTime, maxTime);
	}

	bool instantiateBuildingFromSector(int x, int y, float startTime, float maxTime){
		return instantiateBuildingFromSector(GetSectorByCoords(x,y), startTime, maxTime);
	}

	/// <summary>
	/// Creates missing objects starting at midSector and then on rings outward, stopping at the
	/// first budget overrun. With both radii 4, rings 1 to 3 are visited and since radLargeOthers
	/// is 3 each uses maxSmall, 0.03 s since the call began.
	/// </summary>
	public void InstantiateBuildings(){
		if(!canInitializeBuildings) return;
		
		int radSmall = 4;
		int radLarge = 4;
		int radLargeOthers = 3;
		float maxSmall = .03f;
		float maxLarge = .005f;
		float startTime = Time.realtimeSinceStartup;

		if(instantiateBuildingFromSector(midSector.x, midSector.y, startTime, maxSmall)) return;

		int dist = 1;
		while(dist < (isFriend ? radLarge : radSmall)){
			float max = dist <= radLargeOthers ? maxSmall : maxLarge;

			for(int x = midSector.x - dist; x <= midSector.x + dist; x++){

				if(instantiateBuildingFromSector(x,midSector.y + dist,startTime,max)) return;
				if(instantiateBuildingFromSector(x,midSector.y - dist,startTime,max)) return;
			}
			for(int y = midSector.y - dist + 1; y <= midSector.y + dist - 1; y++){

				if(instantiateBuildingFromSector(midSector.x - dist,y,startTime,max)) return;
				if(instantiateBuildingFromSector(midSector.x + dist,y,startTime,max)) return;

			}
		
			dist++;
		}
		
	}

	/// <summary>
	/// Creates every sector's missing objects under a 10 s budget, hiding each sector right after
	/// so the objects stay inactive until shown.
	/// </summary>
	public void InitializeAll(){
		float maxTime = 10;
		float startTime = Time.realtimeSinceStartup;

		foreach(SectorInfo si in sectorDataList){
			bool stop = instantiateBuildingFromSector(si, startTime, maxTime);
			si.isActive = false;
			si.UpdateBuildings();
			if(stop) return;
		}
		
	}

	public void InitializeIsland(int islandId){
		float maxTime = 10;
		float startTime = Time.realtimeSinceStartup;

		CIsland island = GameUtils.GetIslandById(islandId);
		if(island == null) return;
		
		foreach(SectorInfo si in sectorDataList){
			Point mid = si.GetSectorMid();
			// A sector belongs to the island when its midpoint falls inside the island rectangle,
			// edges included.
			if(mid.x >= island.startx  && mid.y >= island.starty && mid.x <= island.startx + island.width && mid.y <= island.starty + island.height){
				if(instantiateBuildingFromSector(si,startTime,maxTime)) return;
			}
		}
		
	}

	/// <summary>
	/// Creates the object for one building type, named after id; types other than
	/// BUILDING_TREASURE_CHEST_29 come from the object pool, that one is loaded from Resources.
	/// </summary>
	GameObject CreateBuilding(int id, int type){
		CBuilding building = GameUtils.GetBuildingById(type);

		bool usePool = !(type == Buildings.BUILDING_TREASURE_CHEST_29);

		GameObject buildingObj;
		if(!usePool){
			buildingObj = GameObject.Instantiate(Resources.Load(building.object_name)) as GameObject;
		}else{
			buildingObj = ObjectPool.Instance.GetBuildingById(building.id);
		}

		buildingObj.name = "Building" + id;
		buildingObj.layer = Constants.LAYER_BUILDINGS;
		buildingObj.tag = "Building";
		buildingObj.transform.parent = buildingsContainer.transform;
		
		// Placing a nest or love nest raises an event so listeners can refresh their nest data.
		if(type == Buildings.BUILDING_NEST_21 || type == Buildings.BUILDING_LOVE_NEST_35){
			EventManager.instance.TriggerEvent(new MapEvent("UpdateNests"));
		}

		BuildingScript bs = buildingObj.AddComponent<BuildingScript>();

		bs.id = id;
		bs.type = type;
		// The pooling flag is passed on so colliders are set up to match how the object was
		// obtained.
		bs.AddColliders(usePool);
		bs.mapBuildings = this;

		return buildingObj;
	}

	/// <summary>
	/// Uses id 0 and the float overload, so the position goes through SetRealPosition.
	/// </summary>
	public GameObject CreateBuilding(int type, float x, float y, int rotation){
		
		return CreateBuilding(0,type,x,y,rotation);
		
	}

	public GameObject CreateBuilding(int id, int type, float x, float y, int rotation){
		
		GameObject buildingObj = CreateBuilding(id, type);
		BuildingScript bs = buildingObj.GetComponent<BuildingScript>();
		bs.SetRealPosition(x,y);
		bs.SetRotation(rotation);
		
		return buildingObj;
		
	}

	/// <summary>
	/// Integer coordinates go through SetPosition, unlike the float overload's SetRealPosition.
	/// </summary>
	public GameObject CreateBuilding(int id, int type, int x, int y, int rotation){
		
		GameObject buildingObj = CreateBuilding(id, type);
		BuildingScript bs = buildingObj.GetComponent<BuildingScript>();
		bs.SetPosition(x,y);
		bs.SetRotation(rotation);
		
		return buildingObj;
		
	}

	public bool IsUnlocked(int x, int y){
		foreach(IslandData id in islandDataList){
			if(id.IsOnIsland(x,y) && id.IsUnlocked(x,y)) return true;
		}
		return false;
	}

	/// <summary>
	/// Moving a nest or love nest may not take it off the island of its stored record; adding puts
	/// love nests only on the nursery island and regular nests anywhere else. Then any island
	/// accepting the building allows it, and any exception gives false.
	/// </summary>
	public bool CanPlace(BuildingScript bs, bool isAdding){
		try
		{
			if(!isAdding)
			{
				if(bs.type == Buildings.BUILDING_NEST_21 || bs.type == Buildings.BUILDING_LOVE_NEST_35)
				{
					//Only move the nest on the same island
					GameManager.BuildingInfo originalBuilding = gameManager.GetBuildingById(bs.id);
					if(GameUtils.GetIslandFromCoordinates(originalBuilding.x, originalBuilding.y) != 
					   GameUtils.GetIslandFromCoordinates(bs.GetPosition().x, bs.GetPosition().y))
					{
						return false;
					}

				}
			}

			if(isAdding)
			{
				//Don't build the regular nest on the nursery island
				if(bs.type == Buildings.BUILDING_NEST_21 && 
				   GameUtils.GetIslandFromCoordinates(bs.GetPosition().x, bs.GetPosition().y) == Map.ISLAND_NURSERY) 
				{
					return false;
				}

				//Don't build the love nest on other islands
				if(bs.type == Buildings.BUILDING_LOVE_NEST_35 &&
				   GameUtils.GetIslandFromCoordinates(bs.GetPosition().x, bs.GetPosition().y) != Map.ISLAND_NURSERY) 
				{
					return false;
				}
			}

			foreach(IslandData id in islandDataList){
				if(id.CanPlaceBuilding(bs))
					return true;
			}
		}catch{}
		return false;
		
	}
	
	/// <summary>
	/// Every cell of the rectangle must be placeable; a zero width or height passes trivially.
	/// </summary>
	public bool CanPlace(int x, int y, int width, int height){
		for(int x1 = 0; x1 < width; x1++){
			for(int y1 = 0; y1 < height; y1++){
				if(!CanPlace(x+x1,y+y1)) return false;
			}
		}
		return true;
	}

	/// <summary>
	/// The centre is first shifted to the rectangle's top-left, width 3 moving centerX 10 to 9.
	/// Ring i then checks the left and right columns and the top and bottom rows at distance i,
	/// from the middle outward, so ring 0 tests only that shifted point. If no ring up to maxSize
	/// fits, the shifted point itself is returned.
	/// </summary>
	public Point GetNearestFreeSpace(int centerX, int centerY, int width, int height, int maxSize){

		centerX -= width / 2;
		centerY -= height / 2;

		for(int i = 0; i <= maxSize; i++){
			
			int x;

			x = centerX - i;
			for (int y = centerY; y <= centerY + i; y++){
				if(CanPlace(x, y, width, height)) return new Point(x,y);
			}
			for (int y = centerY; y >= centerY - i; y--){
				if(CanPlace(x, y, width, height)) return new Point(x,y);
			}

			
			x = centerX + i;
			for (int y = centerY; y <= centerY + i; y++){
				if(CanPlace(x, y, width, height)) return new Point(x,y);
			}
			for (int y = centerY; y >= centerY - i; y--){
				if(CanPlace(x, y, width, height)) return new Point(x,y);
			}

			int y1;

			y1 = centerY - i;
			for (int x1 = centerX; x1 <= centerX + i; x1++){
				if(CanPlace(x1, y1, width, height)) return new Point(x1,y1);
			}
			for (int x1 = centerX; x1 >= centerX - i; x1--){
				if(CanPlace(x1, y1, width, height)) return new Point(x1,y1);
			}

			
			y1 = centerY + i;
			for (int x1 = centerX; x1 <= centerX + i; x1++){
				if(CanPlace(x1, y1, width, height)) return new Point(x1,y1);
			}
			for (int x1 = centerX; x1 >= centerX - i; x1--){
				if(CanPlace(x1, y1, width, height)) return new Point(x1,y1);
			}
			
		}

		//default to caller
		return new Point(centerX, centerY);

	}
	

	/// <summary>
	/// True when any island accepts the cell; any exception during the checks gives false.
	/// </summary>
	public bool CanPlace(int x, int y){
		
		try
		{
			foreach(IslandData id in islandDataList){
				if(id.CanPlaceBuilding(x,y))
					return true;
			}
		}catch{}
		return false;
	}

	/// <summary>
	/// Builds the object at once when needed, so callers always get a script for a known id, or
	/// null for an unknown one.
	/// </summary>
	public BuildingScript GetBuildingScriptById(int id){
		GameManager.BuildingInfo bi = gameManager.GetBuildingById(id);
		if(bi == null) return null;

		//didn't load yet, either because not in player's view, or blocked by building loading limit
		if(bi.obj == null){
			bi.obj = CreateBuilding(bi.id, bi.type, bi.x, bi.y, bi.rotation).GetComponent<BuildingScript>();
			bi.isStatic = true;
		}
			

		return bi.obj;
	}

	/// <summary>
	/// Starting at zero makes the first UpdateBuildings call run the wide second pass.
	/// </summary>
	private float checkAllTime = 0;
	private float CHECK_ALL_IN = 1;

	/// <summary>
	/// Only islands that contain the building mark it on their grid.
	/// </summary>
	void PlaceBuildingGridInitial(GameManager.BuildingInfo building){
		building.isStatic = true;
		
		foreach(IslandData id in islandDataList){
			if(id.IsBuildingInside(building))
				id.PlaceBuilding(building);
		}
	}

	public void PlaceBuildingGrid(BuildingScript bs){
		// The building record may be missing; the island grid is still updated.
		GameManager.BuildingInfo building = gameManager.GetBuildingById(bs.id);
		if(building != null){
			AddBuildingToSectors(building);
			building.isStatic = true;
		}

		// Each island that accepts the script's footprint marks it, separately from the sector
		// bookkeeping above.
		foreach(IslandData id in islandDataList){
			if(id.CanPlaceBuilding(bs))
				id.PlaceBuilding(bs);
		}
	}

	/// <summary>
	/// Clearing isStatic and removing from sectors and from every island undoes PlaceBuildingGrid.
	/// </summary>
	public void RemoveBuildingGrid(BuildingScript bs){
		GameManager.BuildingInfo building = gameManager.GetBuildingById(bs.id);
		if(building != null)
		{
			building.isStatic = false;
			RemoveBuildingFromAllSectors(building);
		}

		foreach(IslandData id in islandDataList){
			id.RemoveBuilding(bs);
		}
	}

	/// <summary>
	/// alwaysShow buildings count as unlocked whatever island holds them.
	/// </summary>
	public bool IsBuildingInsideUnlocked(GameManager.BuildingInfo bi){
		if(bi.alwaysShow) return true;

		foreach(IslandData id in islandDataList){
			if(id.IsBuildingInsideUnlocked(bi)) return true;
		}

		return false;
	}

}

public class MapScreenshotMobileScript : MonoBehaviour, IEventListener {

	/// <summary>
	/// Static, so every instance and every other class sees one shared flag.
	/// </summary>
	public static bool isActive = false;

	void IEventListener.HandleEvent(IEvent e){
		// Every event delivered under "CameraEvent" is cast to CameraEvent, so any other type
		// there would throw here.
		CameraEvent ce = (CameraEvent)e;

		if(ce.action.Equals("MapScreenshotEnable") && !isActive){
			isActive = true;
		}else if(ce.action.Equals("MapScreenshotDisable") && isActive){
			isActive = false;
		}
	}

	void Start () {
		// Registers for camera events once the object starts; until then the flag cannot change.
		EventManager.instance.AddListener(this, "CameraEvent");
	}
}
