/*
 * Builds and streams a side-scrolling lane run. initGame spawns the dino container with its pet,
 * player script, shadow and camera target, then initGameBackground plans ground parts and side
 * islands, marks bridge units as unavailable, and lays out treasure, fruit, mushroom obstacles and
 * decor unit by unit through initObjects. Each frame, Update pools in the ground and island
 * objects near the dino's x and reclaims those left behind, but only when the dino crosses into a
 * new whole unit. The player script reports back through FruitDestroyed and RemoveFruits, which
 * search fruitPositions in an 18-unit window starting at lastUpdatePos, so both depend on Update
 * having advanced it. Lane choices for every placed item share lastLane through getRandomLane.
 */
using System;
using UnityEngine;
using System.Collections.Generic;
using Holoville.HOTween;

public class MinigameDinoLanesBgScript : MinigameBase
{
	public Camera cam;
	public GameObject gameContainer;

	/// <summary>
	/// Ground part types are drawn from 0..NUM_PARTS-1. Type PART_BRIDGE blocks units inside its
	/// span from objects and decor, and the ground prefab name uses type+1.
	/// </summary>
	private int NUM_PARTS = 2;
	private int PART_BRIDGE = 0;
	/// <summary>
	/// Each ground part spans PART_LENGTH units, so with NUM_PARTS_GAME 20 and PARTS_OFFSET -75 the
	/// parts start at -75, -60, and so on up to 210.
	/// </summary>
	private int PART_LENGTH = 15;

	private int NUM_PARTS_GAME = 20;
	private int PARTS_OFFSET = -75;
	private int GAME_LENGTH = 200;

	/// <summary>
	/// Per-unit chances of decor in the outer lanes (±2), the inner lanes (±1) and the centre lane
	/// 0. At 0.0 the centre lane never gets decor.
	/// </summary>
	private float DECOR_IN_PERCENTAGE = 0.0f;
	private float DECOR_OUT_PERCENTAGE = 0.4f;
	private float DECOR_MID_PERCENTAGE = 0.2f;

	/// <summary>
	/// The treasure unit is drawn from 10..29, because Unity's integer Random.Range excludes the
	/// upper bound.
	/// </summary>
	private int REWARD_FROM = 10;
	private int REWARD_TO = 30;
	
	/// <summary>
	/// Lanes run from LANES_OFFSET to LANES_OFFSET+NUM_LANES-1, that is -2..2. Treasure and decor z
	/// is the lane times LANE_SIZE.
	/// </summary>
	private int NUM_LANES = 5;
	private int LANES_OFFSET = -2;
	private float LANE_SIZE = 1.1f;

	private int treasurePosition;
	/// <summary>
	/// Islands sit 13..16 units to either side in z and 20..29 units apart in x.
	/// </summary>
	private int ISLAND_DISTANCE_Z_MIN = 13;
	private int ISLAND_DISTANCE_Z_MAX = 17;
	private int ISLAND_DISTANCE_X_MIN = 20;
	private int ISLAND_DISTANCE_X_MAX = 30;
	
	/// <summary>
	/// Islands are spawned once they are less than 30 units ahead and reclaimed once they are more
	/// than 10 behind. Ground uses a 20-unit window each way.
	/// </summary>
	private float DINO_ISLAND_DISTANCE_POSITIVE = 30.0f;	// not symmetric, since dino mot going backwards
	private float DINO_ISLAND_DISTANCE_NEGATIVE = 10.0f;
	private float DINO_GROUND_DISTANCE_POSITIVE = 20.0f;
	private float DINO_GROUND_DISTANCE_NEGATIVE = 20.0f;
	
	private GameObject dinoContainer;
	private bool gameIsInitialized = false;
	/// <summary>
	/// Maps each unit from PARTS_OFFSET to GAME_LENGTH-1 to whether objects and decor may be placed
	/// there. Bridge spans are set to false.
	/// </summary>
	private Dictionary<int, bool> availability = new Dictionary<int, bool>();

	/// <summary>
	/// The last whole unit (ceiling of the dino's x) that Update handled. The value -1000 lets the
	/// first Update run, and this is also where the fruit search window starts.
	/// </summary>
	private int lastUpdatePos = -1000;
	/// <summary>
	/// The first unit that initObjects has not filled yet.
	/// </summary>
	private int currentObjectPos = 0;
	/// <summary>
	/// nextFruit and nextObstacle are the units where the next fruit and mushroom go. lastFruitLane
	/// and lastFruitPosition limit how far the next fruit may shift lanes.
	/// </summary>
	private int nextFruit;
	private int lastFruitLane;
	private int lastFruitPosition;
	private int nextObstacle;
	/// <summary>
	/// The lane returned by the previous getRandomLane call, whatever item it was for; the next
	/// call avoids it.
	/// </summary>
	private int lastLane;

	/// <summary>
	/// How many units from lastUpdatePos FruitDestroyed and RemoveFruits search.
	/// </summary>
	private int MAX_FORWARD_DISTANCE = 18;
	/// <summary>
	/// Mushroom spacing is obstacleFrom..obstacleTo inclusive, here 3..6 units.
	/// </summary>
	private int obstacleFrom = 3;
	private int obstacleTo = 6;
	
	/// <summary>
	/// Idle seconds after which the next fruit avoids the lanes under the dino.
	/// </summary>
	private float MAX_NO_MOVEMENT_TIME = 4.0f;
	/// <summary>
	/// Lanes currently closed to fruit; an empty dictionary means all lanes are open.
	/// </summary>
	private Dictionary<int, bool> disabledLanes = new Dictionary<int, bool>();

	/// <summary>
	/// Maximum lane change per unit of distance between consecutive fruits, floored. For example, 2
	/// units apart allows floor(1.4)=1 lane.
	/// </summary>
	private float MAX_DELTA_Z_PER_UNIT = 0.7f;
	
	/// <summary>
	/// A planned spot for a ground part or island: its world position, prefab type, and the pooled
	/// object while it is spawned (null otherwise).
	/// </summary>
	public class IslandPos
	{
		public Vector3 pos;
		public int type;
		public GameObject go;
	}
	private List<IslandPos> islandPositions = new List<IslandPos>();
	private List<IslandPos> groundPositions = new List<IslandPos>();
	/// <summary>
	/// Fruit objects keyed by their unit x, used to find fruit near the dino for removal.
	/// </summary>
	private Dictionary<int, GameObject> fruitPositions = new Dictionary<int, GameObject>();
	
	private MinigameDinoLanesPlayerScript playerScript;

	/* Base class implementations */

	protected override void initGame(MinigameEvent evt)
	{
		// create dino container
		this.dinoContainer = ObjectPool.Instance.GetObject("MinigameRocketDinoDinoContainer");
		dinoContainer.transform.parent = this.gameContainer.transform;
		dinoContainer.transform.localPosition = new Vector3(0, 0, 0);
		dinoContainer.layer = Constants.LAYER_MINIGAME;

		// create dino pet
		CDinoInfo dinoInfo = GameUtils.GetDinoById(evt.param);
		GameObject dinoObj = dinoInfo.GetPlainObject();
		dinoObj.transform.parent = this.dinoContainer.transform;
		dinoObj.transform.localPosition = new Vector3(0, 0, 0);
		// The pet is turned 90° about y inside the container, which moves along +x.
		dinoObj.transform.localRotation = Quaternion.Euler(0, 90.0f, 0);

		// make it playable
		this.playerScript = this.dinoContainer.AddComponent<MinigameDinoLanesPlayerScript>();
		this.playerScript.dinoCamera = this.cam;
		this.playerScript.gameIsRunning = this.gameIsRunning;
		
		// The shadow must be assigned before Init, because Init calls positionDino, which moves
		// the shadow.
		GameObject shadow = ObjectPool.Instance.GetObject("rocket_shadow");
		shadow.transform.parent = this.dinoContainer.transform;
		this.playerScript.shadow = shadow;
		
		this.playerScript.Init(this);
		
		// The camera script follows the container in its LateUpdate.
		this.cam.GetComponent<MinigameDinoLanesCameraScript>().targetObj = dinoContainer.transform;

		// Background setup runs last so that playerScript exists when initObjects reads its
		// noMovementTime.
		initGameBackground();
	}
	private void initGameBackground()
	{
		this.treasurePosition = UnityEngine.Random.Range(REWARD_FROM, REWARD_TO);
		// Mark every unit open first; the bridge parts below close some of them.
		for (int i = PARTS_OFFSET; i < GAME_LENGTH; i++)
		{
			this.availability[i] = true;
		}
		
		// ground positions
		for (int i = 0; i < NUM_PARTS_GAME; i++)
		{
			int xPos = i * PART_LENGTH + PARTS_OFFSET;
			int type = UnityEngine.Random.Range(0, NUM_PARTS);

			IslandPos iPos = new IslandPos();
			iPos.type = type;
			iPos.pos = new Vector3(xPos * Constants.UNIT_SIZE, 0, 0);
			this.groundPositions.Add(iPos);
			
			// A bridge blocks units xPos+5..xPos+9 of its part. For example, part i=3 starts at
			// -30 and blocks -25..-21. ContainsKey skips units at or past GAME_LENGTH.
			if (type == PART_BRIDGE)
			{
				for (int j = 5; j <= 9; j++)
				{
					int index = xPos + j;
					if (this.availability.ContainsKey(index))
					{
						this.availability[index] = false;
					}
				}
			}
		}
		
		// island positions
		this.lastFruitLane = 0;
		this.lastFruitPosition = 0;
		this.nextFruit = 5;
		this.nextObstacle = 6;
		this.lastUpdatePos = -1000;
		this.currentObjectPos = 0;

		// Two island rows, one on each side of the lanes. Each starts 20..29 units behind 0 and
		// moves forward by a fresh 20..29 units each time the scan reaches it.
		int xPosIsl1 = - UnityEngine.Random.Range(ISLAND_DISTANCE_X_MIN, ISLAND_DISTANCE_X_MAX);
		int xPosIsl2 = - UnityEngine.Random.Range(ISLAND_DISTANCE_X_MIN, ISLAND_DISTANCE_X_MAX);
		
		for (int xPos = -40; xPos < GAME_LENGTH; xPos++)
		{
			if (xPosIsl1 == xPos)
			{
				IslandPos iPos = new IslandPos();
				iPos.type = UnityEngine.Random.Range(1, 4);
				// Negative-z row; the island type is 1..3 and the distance is 13..16 units.
				iPos.pos = new Vector3(xPos * Constants.UNIT_SIZE, 0, - UnityEngine.Random.Range(ISLAND_DISTANCE_Z_MIN, ISLAND_DISTANCE_Z_MAX) * Constants.UNIT_SIZE);
				this.islandPositions.Add(iPos);
				xPosIsl1 += UnityEngine.Random.Range(ISLAND_DISTANCE_X_MIN, ISLAND_DISTANCE_X_MAX);
			}
			if (xPosIsl2 == xPos)
			{
				IslandPos iPos = new IslandPos();
				iPos.type = UnityEngine.Random.Range(1, 4);
				iPos.pos = new Vector3(xPos * Constants.UNIT_SIZE, 0, + UnityEngine.Random.Range(ISLAND_DISTANCE_Z_MIN, ISLAND_DISTANCE_Z_MAX) * Constants.UNIT_SIZE);
				this.islandPositions.Add(iPos);
				xPosIsl2 += UnityEngine.Random.Range(ISLAND_DISTANCE_X_MIN, ISLAND_DISTANCE_X_MAX);
			}
		}
		
		// Set before calling Update, which returns early until this flag is true.
		this.gameIsInitialized = true;
		this.initObjects();
		// lastUpdatePos is -1000 here, so this call passes the unit check and spawns the nearby
		// ground and islands at once.
		this.Update(); // for the first move
	}

	private void Update()
	{
		if (!this.gameIsInitialized)
		{
			return;
		}
		
		// For example, x 3.2 gives 4, and later frames do nothing until x passes 4.0 and the
		// ceiling becomes 5.
		int updatePos = UnityEngine.Mathf.CeilToInt(this.dinoContainer.transform.localPosition.x);	// update only on whole units
		if (updatePos <= this.lastUpdatePos)
		{
			return;
		}
		this.lastUpdatePos = updatePos;
		
		// islands
		foreach (IslandPos iPos in this.islandPositions)
		{
			if (iPos.pos.x > this.dinoContainer.transform.localPosition.x)
			{
				if (iPos.pos.x < this.dinoContainer.transform.localPosition.x + DINO_ISLAND_DISTANCE_POSITIVE)
				{
					if (iPos.go == null)
					{
						iPos.go = ObjectPool.Instance.GetObject("MinigameDinoLanesIsland" + iPos.type);
						iPos.go.transform.parent = this.gameContainer.transform;
						iPos.go.transform.localPosition = iPos.pos;
						continue;
					}
				}
			}
			// Reclaim once the island is more than 10 units behind, and null the slot so the
			// pooled object is not reclaimed twice.
			if (iPos.pos.x < this.dinoContainer.transform.localPosition.x - DINO_ISLAND_DISTANCE_NEGATIVE)
			{
				if (iPos.go != null)
				{
					ObjectPool.Instance.Reclaim(iPos.go);
					iPos.go = null;
				}
			}
		}
		
		// ground
		foreach (IslandPos iPos in this.groundPositions)
		{
			// Ground uses a window of 20 units on each side, so parts behind the dino stay visible
			// until they fall 20 behind.
			if (iPos.pos.x > this.dinoContainer.transform.localPosition.x - DINO_GROUND_DISTANCE_NEGATIVE)
			{
				if (iPos.pos.x < this.dinoContainer.transform.localPosition.x + DINO_GROUND_DISTANCE_POSITIVE)
				{
					if (iPos.go == null)
					{
						// The prefab suffix is type+1, so types 0 and 1 map to 1 and 2.
						iPos.go = ObjectPool.Instance.GetObject("MinigameRunJumpGround" + (iPos.type + 1));
						iPos.go.transform.parent = this.gameContainer.transform;
						iPos.go.transform.localPosition = iPos.pos;
						continue;
					}
				}
			}
			if (iPos.pos.x < this.dinoContainer.transform.localPosition.x - DINO_GROUND_DISTANCE_NEGATIVE)
			{
				if (iPos.go != null)
				{
					ObjectPool.Instance.Reclaim(iPos.go);
					iPos.go = null;
				}
			}
		}
	}

	private void initObjects()
	{
		// Lift of fruit and treasure above the ground; their shadows are placed back down at
		// -height+0.1.
		float height = 0.2f;
		// Decor pools by distance from the centre: the outer lanes get flowers and foliage, the
		// inner lanes foliage and stones, and the last list feeds only the centre lane.
		List<int> normalDecor = new List<int>()
		{
			Buildings.BUILDING_FLOWERS_3,
			Buildings.BUILDING_FLOWERS_78,
			Buildings.BUILDING_FLOWERS_79,
			Buildings.BUILDING_FLOWERS_80,
			Buildings.BUILDING_FOLIAGE_36,
			Buildings.BUILDING_FOLIAGE_37,
			Buildings.BUILDING_FOLIAGE_38,
			Buildings.BUILDING_FOLIAGE_39,
			Buildings.BUILDING_FOLIAGE_40,
		};
		List<int> mediumDecor = new List<int>()
		{
			Buildings.BUILDING_FOLIAGE_36,
			Buildings.BUILDING_FOLIAGE_37,
			Buildings.BUILDING_FOLIAGE_38,
			Buildings.BUILDING_FOLIAGE_39,
			Buildings.BUILDING_FOLIAGE_40,
			Buildings.BUILDING_STONES_27,
		};
		List<int> smallDecor = new List<int>()
		{
			Buildings.BUILDING_FOLIAGE_39,
			Buildings.BUILDING_FOLIAGE_40,
			Buildings.BUILDING_STONES_27,
		};
		
		// Walks each unit from where the last pass stopped to GAME_LENGTH-1, deciding treasure,
		// fruit, mushroom and decor for that unit in this order.
		for (int x = this.currentObjectPos; x < GAME_LENGTH; x++)
		{
			bool createDecor = false;
			// Lane of a treasure or mushroom at this unit. -1000 matches no lane, so decor is
			// skipped only in a lane that an item occupies.
			int specialLane = -1000;
			
			
			// On a bridge unit, treasure and fruit are pushed forward one unit. This repeats for
			// each blocked unit, so they land on the first open unit after the bridge.
			if (!this.availability[x])
			{
				// bridge -> skip
				
				// skip ahead to avoid object collisions
				if (x == this.treasurePosition)
				{
					this.treasurePosition++;
				}
				if (x == this.nextFruit)
				{
					this.nextFruit++;
				}
			}

			if (x == this.treasurePosition)
			{
				// create treasure chest
				GameObject treasure = ObjectPool.Instance.GetObject("TreasureChest");
				MinigameDinoLanesObjectScript lanesObj = treasure.AddComponent<MinigameDinoLanesObjectScript>();
				lanesObj.type = MinigameDinoLanesObjectScript.TYPE_TREASURE;
				lanesObj.gameIsRunning = this.gameIsRunning;
				
				treasure.transform.parent = this.gameContainer.transform;
				// With a last position of 0, diffMax = floor(0.7*x), which is at least 7 for x in
				// 10..29, so every lane -2..2 is reachable from lane 0.
				specialLane = this.getRandomLane(0, 0, x);
				treasure.transform.localPosition = new Vector3(x * Constants.UNIT_SIZE, height, ((float) specialLane) * LANE_SIZE);
				this.randomRotate(treasure);
				
				GameObject shadow = ObjectPool.Instance.GetObject("fruit_shadow");
				shadow.transform.parent = treasure.transform;
				shadow.transform.localPosition = new Vector3(0, - height + 0.1f, 0);
				
				lanesObj.shadow = shadow;

				// createDecor marks the unit as occupied, so a fruit or mushroom due here moves
				// on.
				createDecor = true;
			}
			if (createDecor && x == this.nextFruit)
			{
				this.nextFruit++;	// not the same position -> sure to
			}
			
			if (x == this.nextFruit)
			{
				// create fruit
				if (this.playerScript.noMovementTime > this.MAX_NO_MOVEMENT_TIME && this.disabledLanes.Count <= 0)
				{
					// disable lanes
					float z = this.dinoContainer.transform.localPosition.z;
					// Delta 0.5 picks the two lanes around z. For example, z 0.3 gives
					// round(-0.2)=0 and round(0.8)=1, so lanes 0 and 1 close. Both are clamped to
					// -2..2 and may coincide.
					float delta = 0.5f;
					int min = Mathf.RoundToInt(z - delta);
					if (min < LANES_OFFSET)
					{
						min = LANES_OFFSET;
					}
					int max = Mathf.RoundToInt(z + delta);
					if (max > LANES_OFFSET + NUM_LANES - 1)
					{
						max = LANES_OFFSET + NUM_LANES - 1;
					}

					// Lanes close only while none are closed already. A later fruit reopens them
					// once noMovementTime is back under the limit.
					this.disabledLanes = new Dictionary<int, bool>();
					this.disabledLanes[min] = true;
					this.disabledLanes[max] = true;
				}
				else if (this.playerScript.noMovementTime < this.MAX_NO_MOVEMENT_TIME && this.disabledLanes.Count > 0)
				{
					// enable lanes
					this.disabledLanes = new Dictionary<int, bool>();
				}

				// The lane is limited by distance from the previous fruit. For example, with the
				// last fruit in lane 0 at unit 5 and this one at 7, diffMax is floor(1.4)=1, so
				// only lanes -1..1.
				this.lastFruitLane = this.getRandomLane(this.lastFruitLane, this.lastFruitPosition, x);
				this.lastFruitPosition = x;

				// If the chosen lane is closed, take the nearest open lane in -2..2, checking one
				// lane lower then higher, then two, and so on.
				List<int> offsets = new List<int>()
				{
					-1, 1,
					-2, 2,
					-3, 3,
					-4, 4,
				};
				if (this.disabledLanes.ContainsKey(this.lastFruitLane))
				{
					foreach (int o in offsets)
					{
						int l = this.lastFruitLane + o;
						if (!this.disabledLanes.ContainsKey(l))
						{
							if (l >= LANES_OFFSET && l <= LANES_OFFSET + NUM_LANES - 1)
							{
								this.lastFruitLane = l;
								break;
							}
						}
					}
				}
				
				// The fruit prefab variant is drawn from 1..5.
				GameObject fruit = ObjectPool.Instance.GetObject("DexterityFruit" + UnityEngine.Random.Range(1, 6));
				MinigameDinoLanesObjectScript lanesObj = fruit.AddComponent<MinigameDinoLanesObjectScript>();
				lanesObj.type = MinigameDinoLanesObjectScript.TYPE_NORMAL;
				lanesObj.gameIsRunning = this.gameIsRunning;
				
				fruit.transform.parent = this.gameContainer.transform;
				fruit.transform.localPosition = new Vector3(x * Constants.UNIT_SIZE, height, (float) this.lastFruitLane);
				fruit.transform.localScale = new Vector3(1.2f, 1.2f, 1.2f);
				// Keyed by unit so that FruitDestroyed and RemoveFruits can find it.
				this.fruitPositions[x] = fruit;
				
				GameObject shadow = ObjectPool.Instance.GetObject("fruit_shadow");
				shadow.transform.parent = fruit.transform;
				shadow.transform.localPosition = new Vector3(0, - height + 0.1f, 0);
				shadow.transform.localScale = new Vector3(1.2f, 1.2f, 1.2f);

				lanesObj.shadow = shadow;
				
				// Gap to the next fruit: 20% chance of 2 units, 25% of 3, 30% of 4, 10% of 5 and
				// 15% of 6.
				this.nextFruit = x;
				float nextFruitChance = UnityEngine.Random.Range(0.0f, 1.0f);
				if (nextFruitChance < 0.2f)
				{
					this.nextFruit += 2;
				}
				else if (nextFruitChance < 0.45f)
				{
					this.nextFruit += 3;
				}
				else if (nextFruitChance < 0.75f)
				{
					this.nextFruit += 4;
				}
				else if (nextFruitChance < 0.85f)
				{
					this.nextFruit += 5;
				}
				else
				{
					this.nextFruit += 6;
				}

				createDecor = true;
			}
			
			// A unit holding treasure or fruit, or lying on a bridge, pushes a due mushroom one
			// unit on, possibly several times in a row.
			if (createDecor || (!this.availability[x]))
			{
				if (x == this.nextObstacle)
				{
					this.nextObstacle++;	// don't use 0:A chance - we don't want an obstacle at the beginning (islands can mess it up)
				}
			}
			if (x == this.nextObstacle)
			{
				// create obstacle (mushroom)
				specialLane = this.getRandomLane(0, 0, x);

				// Variant 1 or 2, turned either 0° or 90°.
				GameObject obstacle = ObjectPool.Instance.GetObject("DexterityMushroom" + UnityEngine.Random.Range(1, 3));
				
				MinigameDinoLanesObjectScript lanesObj = obstacle.AddComponent<MinigameDinoLanesObjectScript>();
				lanesObj.type = MinigameDinoLanesObjectScript.TYPE_DANGER;
				lanesObj.gameIsRunning = this.gameIsRunning;
				
				obstacle.transform.parent = this.gameContainer.transform;
				obstacle.transform.localPosition = new Vector3(x * Constants.UNIT_SIZE, 0, (float) specialLane);
				obstacle.transform.localScale = new Vector3(1.0f, 1.0f, 1.0f);
				obstacle.transform.localRotation = Quaternion.Euler(0, (UnityEngine.Random.Range(0, 2) == 0 ? 90: 0), 0);
				
				// The next mushroom comes 3..6 units later, because Random.Range's integer upper
				// bound is exclusive.
				this.nextObstacle = x + UnityEngine.Random.Range(this.obstacleFrom, this.obstacleTo + 1);
			}

			// Decor goes only on open units. Each lane rolls separately and is skipped where a
			// treasure or mushroom sits.
			if (this.availability[x])
			{
				// create decor
				if (UnityEngine.Random.Range(0.0f, 1.0f) < this.DECOR_OUT_PERCENTAGE)
				{
					if (specialLane != -2)
					{
						this.addDecor(normalDecor[UnityEngine.Random.Range(0, normalDecor.Count)], x, -2);
					}
				}
				if (UnityEngine.Random.Range(0.0f, 1.0f) < this.DECOR_OUT_PERCENTAGE)
				{
					if (specialLane != 2)
					{
						this.addDecor(normalDecor[UnityEngine.Random.Range(0, normalDecor.Count)], x, 2);
					}
				}
				if (UnityEngine.Random.Range(0.0f, 1.0f) < this.DECOR_MID_PERCENTAGE)
				{
					if (specialLane != -1)
					{
						this.addDecor(mediumDecor[UnityEngine.Random.Range(0, mediumDecor.Count)], x, -1);
					}
				}
				if (UnityEngine.Random.Range(0.0f, 1.0f) < this.DECOR_MID_PERCENTAGE)
				{
					if (specialLane != 1)
					{
						this.addDecor(mediumDecor[UnityEngine.Random.Range(0, mediumDecor.Count)], x, 1);
					}
				}
				// With DECOR_IN_PERCENTAGE at 0.0, this roll never passes.
				if (UnityEngine.Random.Range(0.0f, 1.0f) < this.DECOR_IN_PERCENTAGE)
				{
					if (specialLane != 0)
					{
						this.addDecor(smallDecor[UnityEngine.Random.Range(0, smallDecor.Count)], x, 0);
					}
				}
			}
			
			// Records progress so that a later call resumes after this unit.
			this.currentObjectPos = x + 1;
		}
	}
	
	/// <summary>
	/// Places a pooled building at unit x in the given lane, scaled by LANE_SIZE with up to half a
	/// unit of random z jitter, and gives it a random yaw.
	/// </summary>
	private void addDecor(int buildingId, int x, int lane)
	{
		GameObject deco = ObjectPool.Instance.GetBuildingById(buildingId);
		deco.transform.parent = this.gameContainer.transform;
		deco.transform.localPosition = new Vector3(x * Constants.UNIT_SIZE, 0, lane * LANE_SIZE + UnityEngine.Random.Range(-0.5f, 0.5f));
		randomRotate(deco);
	}
	private void randomRotate(GameObject go)
	{
		go.transform.localRotation = Quaternion.Euler(0, UnityEngine.Random.Range(0.0f, 360.0f), 0);
	}

	/// <summary>
	/// Draws a lane in -2..2, clamps it to within diffMax lanes of lastFruitLane, then shifts it by
	/// one if it equals the previous pick. For example, with a clamp range of -1..1, a draw of 2
	/// becomes 1; if lastLane was 1 it then moves by ±1 at random.
	/// </summary>
	private int getRandomLane(int lastFruitLane, int lastFruitPosition, int thisFruitPosition)
	{
		// restrict the lane difference depending on the distance between the positions
		int diffMax = Mathf.FloorToInt(this.MAX_DELTA_Z_PER_UNIT * (thisFruitPosition - lastFruitPosition));
		int minLane = lastFruitLane - diffMax;
		int maxLane = lastFruitLane + diffMax;
		
		int fruitLane = UnityEngine.Random.Range(0, NUM_LANES) + LANES_OFFSET;
		if (fruitLane < minLane)
		{
			fruitLane = minLane;
		}
		if (fruitLane > maxLane)
		{
			fruitLane = maxLane;
		}
		
		if (fruitLane == this.lastLane)
		{
			// don't put fruit in the same lane as the last fruit
			if (fruitLane == LANES_OFFSET)
			{
				// At the edge lanes the shift always goes inward.
				fruitLane++;
			}
			else if (fruitLane == LANES_OFFSET + NUM_LANES - 1)
			{
				fruitLane--;
			}
			else
			{
				fruitLane += UnityEngine.Random.Range(0, 2) == 0 ? -1 : 1;
			}
		}
			
		// Shared by treasure, fruit and mushroom placement, so back-to-back placements of any kind
		// differ in lane.
		this.lastLane = fruitLane;
		
		return fruitLane;
	}
	
	/// <summary>
	/// Forgets an eaten fruit by scanning units lastUpdatePos..lastUpdatePos+17 for its entry. A
	/// fruit outside that window stays in the map.
	/// </summary>
	public void FruitDestroyed(GameObject go)
	{
		for (int i = 0; i < this.MAX_FORWARD_DISTANCE; i++)
		{
			int pos = this.lastUpdatePos + i;
			
			if (this.fruitPositions.ContainsKey(pos) && this.fruitPositions[pos] == go)
			{
				this.fruitPositions.Remove(pos);
				break;
			}
		}
	}
	/// <summary>
	/// Takes up to count fruits from the 18-unit window ahead of lastUpdatePos, chosen at random
	/// among those that still carry their lane item script. Fewer are taken if fewer exist.
	/// </summary>
	public void RemoveFruits(int count)
	{
		List<int> activePositions = new List<int>();
		for (int i = 0; i < this.MAX_FORWARD_DISTANCE; i++)
		{
			int pos = this.lastUpdatePos + i;
			if (this.fruitPositions.ContainsKey(pos) && this.fruitPositions[pos] != null)
			{
				if (this.fruitPositions[pos].GetComponent<MinigameDinoLanesObjectScript>() != null)
				{
					activePositions.Add(pos);
				}
			}
		}

		while (count > 0 && activePositions.Count > 0)
		{
			int index = Utils.GetRandomValueAndRemove(activePositions);
			
			GameObject go = this.fruitPositions[index];
			this.fruitPositions.Remove(index);

			count--;
			
			// Removing the lane item script makes the player's OnTriggerEnter ignore the fruit.
			// Its shadow goes back to the pool and the fruit shrinks away.
			MinigameDinoLanesObjectScript lanesObj = go.GetComponent<MinigameDinoLanesObjectScript>();
			go.layer = Constants.LAYER_DEFAULT;
			ObjectPool.Instance.Reclaim(lanesObj.shadow);
			UnityEngine.Object.Destroy(lanesObj);
			
			ShrinkObject.Create(go, 0.3f, new Vector3(0, 0.25f, 0));
		}
	}
}
