using UnityEngine;
using System.Collections.Generic;

/// <summary>
/// One square block of the map, SECTOR_WIDTH tiles on a side, holding the building infos inside it.
/// uninitializedBuildings is only a hint: any value above zero means "rescan", not an exact count.
/// </summary>
public class SectorInfo {
	
	public bool isActive;
	
	// a list of the map-space building infos in each sector
	private List<GameManager.BuildingInfo> sectorBuildings = new List<GameManager.BuildingInfo>();
	
	// we are using this int var to store the number of buildings in this
	// sector that HAVE NOT YET BEEN INITIALISED.
	// The reason we have this var (as opposed to just using sectorBuildings.Count)
	// is because buildings that we DONT plan on having active at the moment are NEVER reinitialised.
	// So the value of sectorBuildings.Count is not an accurate count of all inactive buildings
	// so to update the buildings we would have to do a check on every building
	// however now we just check if this value is > 0.
	private int uninitializedBuildings;
	private int x;
	private int y;
	
	public Vector2[] screenCorners;
	
	private static int MAX_WIDTH = 1000;
	public static int SECTOR_WIDTH = 6;
	
	public SectorInfo(int _x, int _y) {
		
		x = _x;
		y = _y;
	}
	
	public void AddBuilding(GameManager.BuildingInfo bldg) {
		
		// because im sorting the buildings lists of mySector and OtherSector
		// i can just check the last item added for a duplicate quickly!
		if(sectorBuildings.Count > 0 && sectorBuildings[sectorBuildings.Count-1].id == bldg.id) {
			return;
		}
		
		foreach(GameManager.BuildingInfo building in sectorBuildings) {
			
			if(bldg.id == building.id) {
				return;
			}
		}
		
		sectorBuildings.Add(bldg);
		
		// i know id say 38 times out of 40 this is a waste of time,
		// but just incrementing unitialisedBUildings wastes a lot of time too.
		if(bldg.obj == null && !bldg.isLocked) {
			++uninitializedBuildings;
		}
	}
	
	public void RemoveBuilding(GameManager.BuildingInfo bldg) {
		
		int i=0;
		int max = sectorBuildings.Count;
		while(i<max) {
			
			if(bldg.id == sectorBuildings[i].id) {
				
				sectorBuildings.RemoveAt(i);
				
				// again, just checkin whether it has been init here saves us some checking later,
				// but its not a huge difference
				if(bldg.obj == null && !bldg.isLocked) {
					--uninitializedBuildings;
				}			
				break;
			}
			
			++i;
		}
	}
	
	public void UpdateBuildingVisibility() {
		// ensures that the next time the buildings are updated, the
		// showSector will list this sector as containing uninitialized buildings and
		// therefore will init the new buildings that are now on the view
		uninitializedBuildings = 1;
	}
	
	public List<GameManager.BuildingInfo> GetUninitializedBuildings() {
		
		// Callers get null, never an empty list, when there is nothing to initialise, so they must
		// check for null.
		if(uninitializedBuildings == 0) {
			return null;
		}
		
		List<GameManager.BuildingInfo> bldgs = new List<GameManager.BuildingInfo>();
		
		foreach(GameManager.BuildingInfo info in sectorBuildings) {
			
			if (info.obj == null && !info.isLocked) {
				bldgs.Add(info);
			}
		}
		
		// fix count
		if (bldgs.Count == 0) {
			uninitializedBuildings = 0;
			return null;
		}
		
		return bldgs;
	}
	
	public void UpdateBuildings() {
		
			foreach(GameManager.BuildingInfo info in sectorBuildings) {
							
				// if the building obj is null (not initialised) just return
				if(info.obj != null) {
					// because its a component of building we can do this
					GameObject bldg = info.obj.gameObject;
					
					// While scrolling fast, only the renderers are toggled and the GameObject's
					// active state is left as it is.
					if(GUIManager.Instance.shouldScrollFast)
					{
						if(isActive)
							bldg.GetComponent<BuildingScript>().ShowRenderers();
						else
							bldg.GetComponent<BuildingScript>().HideRenderers();
					}
					else
					{
						if(isActive && !bldg.activeSelf) {
							Utils.ObjectActive(bldg, true);
						}
						else if(!isActive && bldg.activeSelf) {
							Utils.ObjectActive(bldg, false);
						}
					}
				}
			}
	}
	
	public void RemoveBuildingObjects() {
		
		// this has a few injection points to save processing when swapping buildings:
		// 1) We wont bother if the obj is already null or its been flagged doNotSwapOut
		// 2) Rather than destroying the opbjects we swap them back into the objectPool
		// 3) We tell the uninitialized count over how high it is
		
		foreach(GameManager.BuildingInfo info in sectorBuildings) {
			
			// Objects flagged doNotSwapOut stay attached. The others go back to the pool and their
			// info is cleared, so they count as uninitialised again.
			if(info.obj != null && !info.doNotSwapOut) {
				ObjectPool.Instance.Reclaim(info.obj.gameObject);
				info.obj = null;
			}
		}
		uninitializedBuildings = 1;
	}
	
	public Vector2[] GetSectorEdges() {
		
		Vector2[] list = new Vector2[4];
		
		// The corners are in world units and run (x,y), (x+1,y), (x+1,y+1), (x,y+1). For sector
		// (2,3), width 6 gives map corners (12,18), (18,18), (18,24), (12,24), each multiplied by
		// UNIT_SIZE.
		list[0] = new Vector2(x*SECTOR_WIDTH*Constants.UNIT_SIZE, y*SECTOR_WIDTH*Constants.UNIT_SIZE);
		list[1] = new Vector2((x+1)*SECTOR_WIDTH*Constants.UNIT_SIZE, y*SECTOR_WIDTH*Constants.UNIT_SIZE);
		list[2] = new Vector2((x+1)*SECTOR_WIDTH*Constants.UNIT_SIZE, (y+1)*SECTOR_WIDTH*Constants.UNIT_SIZE);
		list[3] = new Vector2(x*SECTOR_WIDTH*Constants.UNIT_SIZE, (y+1)*SECTOR_WIDTH*Constants.UNIT_SIZE);
		return list;
	}
	
	public Point GetSectorMid() {
		
		// The midpoint is in map tiles and uses integer division. Sector (2,3) gives (15,21).
		return new Point(x*SECTOR_WIDTH + SECTOR_WIDTH/2, y*SECTOR_WIDTH + SECTOR_WIDTH/2);
	}
	
	public Point[] GetSectorEdgesMap() {
		
		Point[] list = new Point[4];
		
		list[0] = new Point(x*SECTOR_WIDTH, y*SECTOR_WIDTH);
		list[1] = new Point((x+1)*SECTOR_WIDTH, y*SECTOR_WIDTH);
		list[2] = new Point((x+1)*SECTOR_WIDTH, (y+1)*SECTOR_WIDTH);
		list[3] = new Point(x*SECTOR_WIDTH, (y+1)*SECTOR_WIDTH);
		return list;
	}
	
	public static int GetSectorCoordFromMapCoord(int coord) {	
		// Integer division truncates toward zero. Coord 13 gives 2, and both -1 and 5 give 0.
		return coord / SECTOR_WIDTH;
	}
	
	public static int GetSectorIdFromCoords(int x, int y) {
		// The id is unique only while x stays below MAX_WIDTH. For example, (5,2) gives 2005.
		return y*MAX_WIDTH + x;
	}
}
