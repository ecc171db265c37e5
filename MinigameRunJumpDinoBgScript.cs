/*
 * Runs the run-and-jump minigame: initGame spawns the chosen dino with its player, shadow and
 * camera-follow scripts, then lays out a fixed track. The track is 11 ground parts of 15 units
 * starting at -15, each randomly a bridge or plain piece, plus fences, one treasure chest and
 * fruit placed at integer positions 0 to 114 in a single pass. Update streams ground and foliage
 * from the object pool around the dino as it moves forward. FruitDestroyed and RemoveFruits are
 * public entry points that search fruitPositions in a window ahead of the dino.
 */
using UnityEngine;
using System;
using System.Collections.Generic;

public class MinigameRunJumpDinoBgScript : MinigameBase
{
	public Camera cam;
	public GameObject gameContainer;

	private int PART_BRIDGE = 0;

	private int NUM_PARTS = 2;

	private int PART_LENGTH = 15;
	private int NUM_PARTS_GAME = 11;
	private int PARTS_OFFSET = -15;
	private int GAME_LENGTH = 115;

	private int REWARD_FROM = 10;
	private int REWARD_TO = 30;
	private int treasurePosition;

	private GameObject dinoObj;

	private float DINO_GROUND_DISTANCE_POSITIVE = 25f;
	private float DINO_GROUND_DISTANCE_NEGATIVE = 25f;

	private bool gameIsInitialized = false;
	/// <summary>
	/// Track positions from PARTS_OFFSET up to GAME_LENGTH; bridge parts mark five of theirs false.
	/// </summary>
	private Dictionary<int, bool> availability = new Dictionary<int, bool>();
	/// <summary>
	/// One entry per ground part, holding its type, position and spawned pooled objects.
	/// </summary>
	private List<IslandPos> groundPositions = new List<IslandPos>();
	private int currentBackgroundPos;
	private int currentObjectPos;

	private int nextObstacle;
	private int obstacleFrom = 5;
	private int obstacleTo = 8;
	private int nextFruit;
	private Dictionary<int, GameObject> fruitPositions = new Dictionary<int, GameObject>();

	/// <summary>
	/// Dino x, rounded up, at the last ground refresh; -1000 lets the first Update run.
	/// </summary>
	private int lastUpdatePos = -1000;
	/// <summary>
	/// Number of positions from lastUpdatePos that fruit lookups scan.
	/// </summary>
	private int MAX_FORWARD_DISTANCE = 17;

	/// <summary>
	/// Scales the fruit gap thresholds; drawn once per game.
	/// </summary>
	private float fruitCoef;
	private float FRUIT_COEF_FROM = 0.9f;
	private float FRUIT_COEF_TO = 1.1f;

	private MinigameRunJumpDinoPlayerScript playerScript;

	protected override void initGame(MinigameEvent evt)
	{
		CDinoInfo dinoInfo = GameUtils.GetDinoById(evt.param);
		dinoObj = dinoInfo.GetObject();
		dinoObj.transform.parent = gameContainer.transform;
		dinoObj.transform.localPosition = new Vector3(0f, 0f, 0f);
		dinoObj.transform.localRotation = Quaternion.Euler(0f, 90f, 0f);
		dinoObj.layer = Constants.LAYER_MINIGAME;

		GameObject shadow = Utils.GetObjectByName(dinoObj, "shadow");
		shadow.AddComponent<ObjectPoolRollback>().Init();

		dinoObj.AddComponent<MinigameDinoShadow>().shadow = shadow;

		playerScript = dinoObj.AddComponent<MinigameRunJumpDinoPlayerScript>();
		playerScript.dinoCamera = cam;
		playerScript.gameIsRunning = gameIsRunning;
		playerScript.Init(this);

		fruitCoef = Utils.GetNormalDistribution(FRUIT_COEF_FROM, FRUIT_COEF_TO);

		cam.GetComponent<MinigameRunJumpDinoCameraScript>().targetObj = dinoObj.transform;

		initGameBackground(NUM_PARTS_GAME, PARTS_OFFSET, GAME_LENGTH, REWARD_FROM, REWARD_TO);
	}

	private void initGameBackground(int NUM_PARTS_GAME, int PARTS_OFFSET, int GAME_LENGTH, int REWARD_FROM, int REWARD_TO)
	{
		// The integer Range excludes the maximum, so the chest lands on 10 to 29 before any shift.
		treasurePosition = UnityEngine.Random.Range(REWARD_FROM, REWARD_TO);

		for (int i = PARTS_OFFSET; i < GAME_LENGTH; i++)
		{
			availability[i] = true;
		}

		lastUpdatePos = -1000;

		currentBackgroundPos = 0;
		currentObjectPos = 0;
		nextObstacle = 6;
		nextFruit = 9;

		// Part p starts at p*15 - 15: -15, 0, 15 and so on up to 135 for p = 10.
		for (int part = currentBackgroundPos; part < NUM_PARTS_GAME; part++)
		{
			int posX = part * PART_LENGTH + PARTS_OFFSET;
			int type = UnityEngine.Random.Range(0, NUM_PARTS);

			IslandPos pos = new IslandPos();
			pos.type = type;
			pos.pos = new Vector3(posX * Constants.UNIT_SIZE, 0, 0);
			groundPositions.Add(pos);

			if (type == PART_BRIDGE)
			{
				// A bridge marks offsets 5 to 9 of its part unavailable, e.g. positions 5 to 9 for
				// the part at 0; ContainsKey skips positions past the track.
				for (int aa = 5; aa <= 9; aa++)
				{
					int x = posX + aa;
					if (availability.ContainsKey(x))
					{
						availability[x] = false;
					}
				}
			}

			currentBackgroundPos = part + 1;
		}

		gameIsInitialized = true;

		initObjects();
		// Called directly so ground near the start exists before the first frame; the reset
		// lastUpdatePos lets it pass the guard.
		Update();
	}

	private void Update()
	{
		if (!gameIsInitialized)
		{
			return;
		}

		// Refreshes only when the rounded-up dino x passes the last refresh, so standing still or
		// moving back does nothing.
		int x = Mathf.CeilToInt(dinoObj.transform.localPosition.x);
		if (x <= lastUpdatePos)
		{
			return;
		}
		lastUpdatePos = x;

		foreach(IslandPos pos in groundPositions)
		{
			// Parts within 25 units either side get pooled ground and foliage prefabs named from
			// type + 1; parts more than 25 behind go back to the pool.
			if (pos.pos.x > dinoObj.transform.localPosition.x - DINO_GROUND_DISTANCE_NEGATIVE  &&
			    pos.pos.x < dinoObj.transform.localPosition.x + DINO_GROUND_DISTANCE_POSITIVE &&
			    pos.go == null)
			{
				pos.go = ObjectPool.Instance.GetObject("MinigameRunJumpGround" + (pos.type + 1));
				pos.go.transform.parent = gameContainer.transform;
				pos.go.transform.localPosition = pos.pos;
				pos.go2 = ObjectPool.Instance.GetObject("MinigameRunJumpGround" + (pos.type + 1) + "Foliage1");
				pos.go2.transform.parent = gameContainer.transform;
				pos.go2.transform.localPosition = pos.pos;
			}
			else if (pos.pos.x < dinoObj.transform.localPosition.x - DINO_GROUND_DISTANCE_NEGATIVE && pos.go != null)
			{
				ObjectPool.Instance.Reclaim(pos.go);
				ObjectPool.Instance.Reclaim(pos.go2);
				pos.go = null;
			}
		}
	}

	private void initObjects()
	{
		// Always 0 here; the shadow offset subtracts it so shadows stay 0.05 above the ground.
		float heightY = 0;

		for (int pos = currentObjectPos; pos < GAME_LENGTH; pos++)
		{
			// Fences come first at 6, then every 5 to 8 positions (Range's maximum is exclusive,
			// hence obstacleTo + 1).
			bool isObstacle = pos == nextObstacle;
			if (isObstacle)
			{
				GameObject go = ObjectPool.Instance.GetObject("DexterityFence");
				MinigameRunJumpDinoObjScript c = go.AddComponent<MinigameRunJumpDinoObjScript>();

				c.type = MinigameRunJumpDinoObjScript.TYPE_DANGER;
				c.gameIsRunning = gameIsRunning;

				go.transform.parent = gameContainer.transform;
				go.transform.localPosition = new Vector3(pos * Constants.UNIT_SIZE, 0, 0);

				nextObstacle = pos + UnityEngine.Random.Range(obstacleFrom, obstacleTo + 1);
			}

			// A chest on a fence moves one position forward; the next fence is at least five away,
			// so they cannot meet again.
			if (pos == treasurePosition && isObstacle)
			{
				treasurePosition++;
			}

			if (pos == treasurePosition)
			{
				GameObject go = ObjectPool.Instance.GetObject("TreasureChest");
				MinigameRunJumpDinoObjScript c = go.AddComponent<MinigameRunJumpDinoObjScript>();

				c.type = MinigameRunJumpDinoObjScript.TYPE_TREASURE;
				c.gameIsRunning = gameIsRunning;

				go.transform.parent = gameContainer.transform;
				go.transform.localPosition = new Vector3(pos * Constants.UNIT_SIZE, heightY, 0);

				GameObject shadow = ObjectPool.Instance.GetObject("fruit_shadow");
				shadow.transform.parent = go.transform;
				shadow.transform.localPosition = new Vector3(0, -heightY + 0.05f, 0);

				c.shadow = shadow;
			}

			if (pos == nextFruit)
			{
				// A fruit on the chest or a fence likewise moves forward one position and is
				// checked again on the next loop.
				if (pos == treasurePosition || isObstacle)
				{
					nextFruit++;
				}
			}

			if (pos == nextFruit)
			{
				GameObject go = ObjectPool.Instance.GetObject("DexterityFruit" + UnityEngine.Random.Range(1, 6));
				MinigameRunJumpDinoObjScript c = go.AddComponent<MinigameRunJumpDinoObjScript>();

				c.type = MinigameRunJumpDinoObjScript.TYPE_NORMAL;
				c.gameIsRunning = gameIsRunning;

				go.transform.parent = gameContainer.transform;
				go.transform.localPosition = new Vector3(pos * Constants.UNIT_SIZE, heightY, 0);

				fruitPositions[pos] = go;

				GameObject shadow = ObjectPool.Instance.GetObject("fruit_shadow");
				shadow.transform.parent = go.transform;
				shadow.transform.localPosition = new Vector3(0, -heightY + 0.05f, 0);

				c.shadow = shadow;

				nextFruit = pos;
				float r = UnityEngine.Random.Range(0f, 1f);
				// With fruitCoef 1 the gap is 1, 2, 3 or 4 with chances 20%, 30%, 40% and 10%; a
				// larger coefficient widens the lower bands, giving shorter gaps.
				if (r < 0.2f * fruitCoef)
				{
					nextFruit += 1;
				}
				else if (r < 0.5f * fruitCoef)
				{
					nextFruit += 2;
				}
				else if (r < 0.9f * fruitCoef)
				{
					nextFruit += 3;
				}
				else
				{
					nextFruit += 4;
				}

				// Integer division: every four crates destroyed add one to the gap.
				nextFruit += playerScript.cratesDestroyed / 4;
			}

			currentObjectPos = pos + 1;
		}
	}

    /// <summary>
    /// Drops the entry for a given fruit object, looking only in the 17 positions from
    /// lastUpdatePos.
    /// </summary>
    public void FruitDestroyed(GameObject go)
    {
        for (int i = 0; i < MAX_FORWARD_DISTANCE; i ++)
        {
            int pos = lastUpdatePos + i;

            if (fruitPositions.ContainsKey(pos) && fruitPositions[pos] == go)
            {
                fruitPositions.Remove(pos);
                break;
            }
        }
    }

    /// <summary>
    /// Removes up to count fruits at random from the window ahead; each loses its script and
    /// shadow, leaves the minigame layer and shrinks away, and fruits without the script are
    /// skipped.
    /// </summary>
    public void RemoveFruits(int count)
    {
        List<int> poss = new List<int>();

        for (int i = 0; i < MAX_FORWARD_DISTANCE; i ++)
        {
            int pos = lastUpdatePos + i;

            if (fruitPositions.ContainsKey(pos) &&
                fruitPositions[pos] != null &&
                fruitPositions[pos].GetComponent<MinigameRunJumpDinoObjScript>() != null)
            {
                poss.Add(pos);
            }
        }

        while (count > 0 && poss.Count > 0)
        {
            int pos = Utils.GetRandomValueAndRemove(poss);

            GameObject go = fruitPositions[pos];
            fruitPositions.Remove(pos);

            count--;

            MinigameRunJumpDinoObjScript s = go.GetComponent<MinigameRunJumpDinoObjScript>();

            go.layer = Constants.LAYER_DEFAULT;

            ObjectPool.Instance.Reclaim(s.shadow);
            Destroy(s);

            ShrinkObject.Create(go, 0.3f, new Vector3(0, 0.25f, 0));
        }
    }

	/// <summary>
	/// go is null while the part's pieces are not spawned; go2 is the matching foliage.
	/// </summary>
	public class IslandPos
	{
		public Vector3 pos;
		public int type;

		public GameObject go;
		public GameObject go2;
	}
}
