/*
 * Runs a tap-the-flying-dinos minigame: Update counts down timers, spawns items in shuffled
 * batches read from a difficulty table, and launches one treasure chest at a random time early in
 * the round. startItem places each object in the container, picks a depth lane and launch values,
 * and attaches a MinigameFlyingDinosObjectScript that flies it on an arc. checkHit turns a click
 * or touch into a raycast and applies the hit: dinos add score and build a streak that can grant
 * extra time, crates reset the streak and block clicks for a second, and the chest reports a
 * reward. The flying objects zero timeBonusCount when a dino falls out, so the streak counts only
 * unbroken hits.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using UnityEngine;

public class MinigameFlyingDinosBgScript : MinigameBase
{
	/// <summary>
	/// True while a batch's shuffled items are still being spawned; when false, the next due spawn
	/// builds a new batch from the table.
	/// </summary>
	private bool batchInitialized = false;
	/// <summary>
	/// Index of the next table row; it grows past the table, where the last row repeats.
	/// </summary>
	private int batchId = 0;
	/// <summary>
	/// Per-item spawn gap of the current batch, in seconds, set once per batch in Update.
	/// </summary>
	private float batchItemDelayFrom;
	private float batchItemDelayTo;
	/// <summary>
	/// Pause added after the batch's last item, taken from the row's delay.
	/// </summary>
	public float batchDelayAfter;

	public Camera dinoCamera;
	public GameObject gameContainer;

	/// <summary>
	/// Seconds until the next batch item spawns; starts at INITIAL_DELAY and can drop below zero
	/// before it is reset.
	/// </summary>
	private float nextUpdate;

	/// <summary>
	/// Seconds until the treasure chest launches; after launch it is pushed far past the round
	/// length so it fires once.
	/// </summary>
	private float launchTreasure;

	/// <summary>
	/// Difficulty rows used in order, one per batch; every row must queue at least one item, since
	/// Update divides by the item count and reads its first item.
	/// </summary>
	private List<BatchInfo> batches = new List<BatchInfo>()
	{
		//               dinos crates special fast durationFrom durationTo delay
		new BatchInfo(3,    2,   0,   0,    1f,     3.0f,     2.0f),
		new BatchInfo(3,    3,   0,   1,    1f,     3.5f,     1.7f),
		new BatchInfo(4,    4,   1,   2,    2f,     5.0f,     1.4f),
		new BatchInfo(4,    6,   1,   3,    2.5f,   6f,       1.1f),
		new BatchInfo(4,    8,   1,   4,    3f,     7f,       0.9f)
	};

	/// <summary>
	/// Item kinds still to spawn in the current batch, consumed from the front.
	/// </summary>
	private List<int> batchItems = new List<int>();

	/// <summary>
	/// Current run of consecutive dino hits; public so the flying objects can zero it when a dino
	/// falls out.
	/// </summary>
	public int timeBonusCount = 0;
	private int TIME_BONUS_FROM = 5;

	private int BATCH_ITEM_DINO = 1;
	private int BATCH_ITEM_CRATE = 2;
	private int BATCH_ITEM_DINO_SPECIAL = 3;
	private int BATCH_ITEM_FAST_DINO = 4;

	private float DELTAX_FROM = 1.5f;
	private float DELTAX_TO = 2.5f;

	private float STARTX_FROM = -2.5f;
	private float STARTX_TO = 2.5f;

	private float INITIAL_ACCELERATION_FROM = 12f;
	private float INITIAL_ACCELERATION_TO = 14f;

	private float GRAVITY = 11f;
	private int MAX_Z = 5;
	/// <summary>
	/// Next depth lane for a non-crate item.
	/// </summary>
	private int currentZ;

	/// <summary>
	/// Remaining click lockout in seconds after a crate is hit; checkHit ignores input while it is
	/// above zero.
	/// </summary>
	private float cannotClickLeft;
	private float CANNOT_CLICK_DURATION = 1f;

	private float INITIAL_DELAY = 2f;
	private float NEXT_UPDATE_TREASURE = 0.7f;

	/// <summary>
	/// Count of dino hits scored; time bonuses stop once it reaches MAX_TIME_BONUS_SCORE.
	/// </summary>
	private int sumScore;
	private int MAX_TIME_BONUS_SCORE = 17;

	protected override void initGame(MinigameEvent evt)
	{
		GameObject bg = Instantiate(Resources.Load("MinigameBackground")) as GameObject;
		bg.transform.parent = transform;
		bg.GetComponent<MinigameBackgroundScript>().Init(1f);

		timeBonusCount = 0;
		nextUpdate = INITIAL_DELAY;
		// The chest launches at a random time between 10% and 30% of Constants.MINIGAME_LENGTH.
		launchTreasure = UnityEngine.Random.Range(Constants.MINIGAME_LENGTH * 0.1f, Constants.MINIGAME_LENGTH * 0.3f);
	}

	protected override void eventHandler(MinigameEvent evt)
	{
		if (evt.action.Equals("UpdateText"))
		{
			// Shows the event's message at the centre of the GUI's virtual screen.
			EventManager.instance.TriggerEvent(new StatChangedEvent(evt.message, new Vector2(GUIManager.Instance.virtualWidth / 2f, GUIManager.Instance.virtualHeight / 2f)));
		}
	}

	void Update()
	{
		if (!gameIsRunning)
		{
			return;
		}

		// The lockout counts down before checkHit reads input, so it ends on the frame it reaches
		// zero or below.
		cannotClickLeft -= Time.deltaTime;

		checkHit();

		launchTreasure -= Time.deltaTime;
		nextUpdate -= Time.deltaTime;

		if (launchTreasure < 0)
		{
			// A hundred round lengths away also passes the launchTreasure > 0.5 test below, so
			// batches resume.
			launchTreasure = Constants.MINIGAME_LENGTH * 100f;

			GameObject go = ObjectPool.Instance.GetObject("TreasureChest");
			go.transform.localScale = new Vector3(1.3f, 1.3f, 1.3f);

			startItem(go, MinigameFlyingDinosObjectScript.TYPE_TREASURE);
			// Adds 0.7 s to the batch timer so the next item does not spawn together with the
			// chest.
			nextUpdate += NEXT_UPDATE_TREASURE;
		}

		// Before the chest launches, batch spawns pause during its last half second, keeping the
		// chest apart from other items.
		if (nextUpdate <= 0 && launchTreasure > 0.5f)
		{
			if (!batchInitialized)
			{
				batchItems = new List<int>();

				// Rows past the end reuse the last, hardest row.
				BatchInfo b = batchId < batches.Count ? batches[batchId] : batches[batches.Count - 1];
				batchId++;

				// Items are queued by kind and then shuffled, so the order within a batch is
				// random but the counts match the row.
				for (int i = 0; i < b.babyDinos; i++)
				{
					batchItems.Add(BATCH_ITEM_DINO_SPECIAL);
				}

				for (int i = 0; i < b.dinos; i++)
				{
					batchItems.Add(BATCH_ITEM_DINO);
				}

				for (int i = 0; i < b.crates; i++)
				{
					batchItems.Add(BATCH_ITEM_CRATE);
				}

				for (int i = 0; i < b.fastDinos; i++)
				{
					batchItems.Add(BATCH_ITEM_FAST_DINO);
				}

				// Shuffled by a random key drawn once per item.
				batchItems = batchItems.OrderBy(x => UnityEngine.Random.value).ToList();

				batchInitialized = true;

				batchItemDelayFrom = b.durationFrom / batchItems.Count;
				batchItemDelayTo = b.durationTo / batchItems.Count;

				// The per-item gap is a total batch duration drawn by Utils.GetNormalDistribution
				// from durationFrom and durationTo, split evenly over the items: for row 0 (5
				// items), a drawn 2.0 s gives one item every 0.4 s.
				batchItemDelayFrom = Utils.GetNormalDistribution(b.durationFrom, b.durationTo) / batchItems.Count;

				batchDelayAfter = b.delay;
			}

			// The timer is set, not added to, so any overshoot below zero this frame is dropped.
			nextUpdate = batchItemDelayFrom;

			// The queue is not empty here, because a finished batch clears batchInitialized and
			// the next spawn rebuilds it first.
			int itemType = batchItems[0];
			batchItems.RemoveAt(0);


			if (itemType == BATCH_ITEM_CRATE)
			{
				GameObject go = ObjectPool.Instance.GetObject("DexterityCrateFall");
				startItem(go, MinigameFlyingDinosObjectScript.TYPE_DANGER);
				go.transform.localScale = new Vector3(2f, 2f, 2f);
			}
			else if (itemType == BATCH_ITEM_DINO)
			{
				CDinoInfo dino = GameUtils.GetRandomCommonDino();
				GameObject go = dino.GetPlainObject();
				Utils.GetDinoAnimation(go).Play("Jump");
				startItem(go, MinigameFlyingDinosObjectScript.TYPE_NORMAL);
				go.transform.localScale = new Vector3(1.3f, 1.3f, 1.3f);
			}
			else if (itemType == BATCH_ITEM_FAST_DINO)
			{
				CDinoInfo dino = GameUtils.GetRandomCommonDino();
				GameObject go = dino.GetPlainObject();
				Utils.GetDinoAnimation(go).Play("Jump");
				startItem(go, MinigameFlyingDinosObjectScript.TYPE_NORMAL_FAST);
				go.transform.localScale = new Vector3(1.3f, 1.3f, 1.3f);
			}
			else if (itemType == BATCH_ITEM_DINO_SPECIAL)
			{
				CDinoInfo dino = GameUtils.GetRandomCommonDino();
				GameObject go = dino.GetPlainObject();
				Utils.GetDinoAnimation(go).Play("Jump");
				startItem(go, MinigameFlyingDinosObjectScript.TYPE_SPECIAL);
				// Special dinos are the small ones and score double in checkHit.
				go.transform.localScale = new Vector3(0.7f, 0.7f, 0.7f);
			}

			// After the last item, the row's pause is added to the item gap, and the next due
			// spawn builds a new batch.
			if (batchItems.Count <= 0)
			{
				nextUpdate += batchDelayAfter;
				batchInitialized = false;
			}
		}
	}

	/// <summary>
	/// Places a spawned object at height 0 in the container with a random start x from -2.5 to 2.5,
	/// a depth lane and random launch values, then attaches the flight script; the type passed is
	/// what checkHit and the flight script branch on.
	/// </summary>
	private void startItem(GameObject go, int type)
	{
		go.layer = Constants.LAYER_MINIGAME;
		go.transform.parent = gameContainer.transform;

		float x = UnityEngine.Random.Range(STARTX_FROM, STARTX_TO);
		float y = 0;

		int z;
		// Crates sit in lane -1 and never advance currentZ; other items take lanes 0 to 5 in turn,
		// as currentZ is reset once it passes MAX_Z after use.
		if (type == MinigameFlyingDinosObjectScript.TYPE_DANGER)
		{
			z = -1;
		}
		else
		{
			z = currentZ++;
		}

		go.transform.localPosition = new Vector3(x, y, z * Constants.UNIT_SIZE);
		go.transform.localRotation = Quaternion.Euler(UnityEngine.Random.Range(-10f, 10f), UnityEngine.Random.Range(270f, 90f), UnityEngine.Random.Range(-10f, 10f));

		MinigameFlyingDinosObjectScript s = go.AddComponent<MinigameFlyingDinosObjectScript>();
		s.acc = UnityEngine.Random.Range(INITIAL_ACCELERATION_FROM, INITIAL_ACCELERATION_TO);
		s.gravity = GRAVITY;
		// Horizontal speed: a 50/50 sign (the integer Range excludes 2) times a magnitude from 1.5
		// to 2.5 units per second.
		s.deltaX = (UnityEngine.Random.Range(0, 2) == 0 ? 1 : -1) * UnityEngine.Random.Range(DELTAX_FROM, DELTAX_TO);
		s.type = type;
		// Copies the running flag at spawn time.
		s.gameIsRunning = gameIsRunning;
		s.Init(this);

		if (currentZ > MAX_Z)
		{
			currentZ = 0;
		}

		// Fast dinos rise 1.7 times faster but fall under 2.8 times the gravity, so they peak at
		// about the same height much sooner: with acc 13, a normal dino peaks after 13/11 ≈ 1.18 s
		// at about 7.7, a fast one after 22.1/30.8 ≈ 0.72 s at about 7.9.
		if (type == MinigameFlyingDinosObjectScript.TYPE_NORMAL_FAST)
		{
			s.acc *= 1.7f;
			s.gravity *= 2.8f;
		}
		else if (type == MinigameFlyingDinosObjectScript.TYPE_DANGER)
		{
			// One crate in five (integer range 0 to 4) launches 7.5% faster and so flies higher.
			if (UnityEngine.Random.Range(0, 5) == 0)
			{
				s.acc *= 1.075f;
			}
		}
	}

	/// <summary>
	/// Reads at most one click or touch-begin per frame, raycasts from dinoCamera against
	/// LAYER_MINIGAME only, finds the flight script on the hit object or an ancestor, and applies
	/// the hit as crate, dino or chest.
	/// </summary>
	private void checkHit()
	{
		if (cannotClickLeft > 0)
		{
			return;
		}

		Ray r;

		if (GUIManager.Instance.isMobile)
		{
			// Touches are copied into the local Touch class through its implicit conversion so a
			// mouse press can stand in for them below.
			Touch[] tt = new Touch[Input.touches.Length];

			for (int i = 0; i < Input.touches.Length; i++)
			{
				tt[i] = Input.touches[i];
			}

			// On desktop platforms with the mobile flag set, a held left button replaces all
			// touches with one synthetic touch whose phase is Began only on the frame the button
			// goes down.
			if (Application.platform == RuntimePlatform.WindowsEditor ||
				Application.platform == RuntimePlatform.WindowsPlayer ||
				Application.platform == RuntimePlatform.OSXEditor ||
				Application.platform == RuntimePlatform.OSXPlayer)
			{
				if (Input.GetMouseButton(0))
				{
					Touch t = new Touch();

					if (Input.GetMouseButtonDown(0))
					{
						t.phase = TouchPhase.Began;
					}
					else
					{
						if (Input.GetMouseButton(0))
						{
							t.phase = TouchPhase.Moved;
						}
						else
						{
							t.phase = TouchPhase.Ended;
						}
					}

					t.position = Input.mousePosition;
					tt = new Touch[1];
					tt[0] = t;
				}
			}

			// Only a frame where some touch began counts as a tap; held or moving touches are
			// ignored.
			if (tt.Length == 0 || !tt.Any(x => x.phase == TouchPhase.Began))
			{
				return;
			}

			// With several touches the ray goes through their average screen position: touches at
			// (100, 200) and (300, 400) aim at (200, 300).
			Vector2 pos = new Vector2(0, 0);
			foreach (Touch t in tt)
			{
				pos += t.position;
			}
			pos /= tt.Length;

			r = dinoCamera.ScreenPointToRay(pos);
		}
		else
		{
			// Desktop input fires only on the frame the button goes down, so holding it does not
			// repeat hits.
			if (!Input.GetMouseButtonDown(0))
			{
				return;
			}

			r = dinoCamera.ScreenPointToRay(Input.mousePosition);
		}

		RaycastHit hit;
		if (Physics.Raycast(r, out hit, 1000000f, 1 << Constants.LAYER_MINIGAME))
		{
			MinigameFlyingDinosObjectScript s = null;
			Transform t = hit.transform;
			// The collider hit may belong to a child of the spawned object, so parents are climbed
			// until the flight script is found or the root is reached.
			while (true)
			{
				s = t.GetComponent<MinigameFlyingDinosObjectScript>();
				if (s != null)
				{
					break;
				}
				if (t.parent != null)
				{
					t = t.parent;
				}
				else
				{
					break;
				}
			}
			if (s != null)
			{
				Vector3 effectPos = s.transform.position;
				effectPos.y += 0.5f;

				// A crate hit returns it to the pool, locks input for CANNOT_CLICK_DURATION and
				// breaks the streak.
				if (s.type == MinigameFlyingDinosObjectScript.TYPE_DANGER)
				{
					AudioManager.Instance.PlaySound("minigame_bounce3");
					Instantiate(Resources.Load("FogEffect"), effectPos, Quaternion.identity);
					ShrinkObject.Create(s.gameObject, 0.12f, new Vector3(0, 0.25f, 0));

					ObjectPool.Instance.Reclaim(s.gameObject);

					cannotClickLeft = CANNOT_CLICK_DURATION;

					timeBonusCount = 0;
				}
				else
				{
					AudioManager.Instance.PlaySound("minigame_bounce3");
					Instantiate(Resources.Load("CrateEffect"), effectPos, Quaternion.identity);
					ShrinkObject.Create(s.gameObject, 0.12f, new Vector3(0, 0.25f, 0));

					if (s.type == MinigameFlyingDinosObjectScript.TYPE_NORMAL ||
						s.type == MinigameFlyingDinosObjectScript.TYPE_SPECIAL ||
						s.type == MinigameFlyingDinosObjectScript.TYPE_NORMAL_FAST)
					{
						// Special dinos fire both score events twice and show a +2 xp label at
						// their screen position; sumScore and the streak still grow by one.
						bool isSpecial = s.type == MinigameFlyingDinosObjectScript.TYPE_SPECIAL;
						EventManager.instance.TriggerEvent(new MinigameEvent("AddMinigameScore"));
						EventManager.instance.TriggerEvent(new MinigameEvent("AddScore"));
						if (isSpecial)
						{
							EventManager.instance.TriggerEvent(new MinigameEvent("AddMinigameScore"));
							EventManager.instance.TriggerEvent(new MinigameEvent("AddScore"));
							string text = Sprintf.s("^%d", new object[] {Constants.TEXT_COLOR_HIGHLIGHT}) + Sprintf.s(T._("+%d xp"), new object[] {2});
							EventManager.instance.TriggerEvent(new StatChangedEvent(text, Utils.WorldToScreenCoords(s.transform.position, dinoCamera)));
						}
						sumScore++;

						timeBonusCount++;
						// Every TIME_BONUS_FROM hits in a row add a second while sumScore is under
						// 17: unbroken, bonuses come on hits 5, 10 and 15 but not 20.
						if (timeBonusCount >= TIME_BONUS_FROM && sumScore < MAX_TIME_BONUS_SCORE)
						{
							string text = Sprintf.s(T._("^%d%d dinos in a row! +1 second!"), new object[] {Constants.TEXT_COLOR_HIGHLIGHT, TIME_BONUS_FROM});
							EventManager.instance.TriggerEvent(new MinigameEvent("AddTime", text));
							timeBonusCount = 0;
						}
					}
					else
					{
						// Only the treasure chest reaches here, as dinos and crates are handled
						// above.
						EventManager.instance.TriggerEvent(new MinigameEvent("RewardFound"));
					}

					// Removing the flight script stops the object's motion and leaves nothing for
					// the parent walk to find, so it cannot be scored again.
					Destroy(s);
				}
			}
		}
	}


	/// <summary>
	/// One difficulty row: item counts per kind, the range the batch's total spawn duration is
	/// drawn from, and the pause after the batch.
	/// </summary>
	private class BatchInfo
	{
		public int dinos;
		public int crates;
		/// <summary>
		/// Queued as BATCH_ITEM_DINO_SPECIAL items and spawned as small TYPE_SPECIAL dinos.
		/// </summary>
		public int babyDinos;
		public int fastDinos;
		public float durationFrom;
		public float durationTo;
		public float delay;

		public BatchInfo(int dinos, int crates, int babyDinos, int fastDinos, float durationFrom, float durationTo, float delay)
		{
			this.dinos = dinos;
			this.crates = crates;
			this.babyDinos = babyDinos;
			this.fastDinos = fastDinos;
			this.durationFrom = durationFrom;
			this.durationTo = durationTo;
			this.delay = delay;
		}
	}

	/// <summary>
	/// A settable copy of a touch's fields, letting mouse input build a synthetic touch with its
	/// own phase and position.
	/// </summary>
	protected class Touch
	{
		public Touch() {}

		public int fingerId;

		public Vector2 position;

		public Vector2 deltaPosition;

		public float deltaTime;

		public int tapCount;

		public TouchPhase phase;

		/// <summary>
		/// Copies each field from UnityEngine.Touch, so Input.touches entries can be assigned
		/// straight into an array of this type.
		/// </summary>
		public static implicit operator Touch(UnityEngine.Touch t) {
			return new Touch() {
				fingerId = t.fingerId,
				position = t.position,
				deltaPosition = t.deltaPosition,
				deltaTime = t.deltaTime,
				tapCount = t.tapCount,
				phase = t.phase
			};
		}
	}
}
