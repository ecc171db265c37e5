/*
 * Runs the player's dino-park map as a MonoBehaviour that listens for MapEvent messages.
 * HandleEvent dispatches on the event's type string to place, move, rotate, sell or store
 * buildings; to select, breed, tame, train, gift, move or release dinos; to switch to and from a
 * friend's map; and to spawn quest arrows. Start builds the per-island data and a MapBuildings
 * instance, then schedules one-shot popups and recurring timers through ThreadsafeTimer. Update
 * then, each frame, creates pending dinos within a time budget, refreshes the visible sectors and
 * nest signs, runs the sound, unhappiness and delayed-quest timers, reads mouse or touch input and
 * flies the camera toward its target. Selection lives in selectedObject, selectedDino and
 * targetObject, and mode picks which confirm and cancel path runs; local GameManager changes are
 * paired with ActionData queued through ConnectionManager.
 */
using UnityEngine;
using System;
using System.Collections.Generic;
using System.Linq;

public partial class MapScript : MonoBehaviour, IEventListener {
	/// <summary>
	/// Values for the mode field. They are static ints rather than const, so they are compared with
	/// == and can't be used as switch case labels.
	/// </summary>
	public static int MODE_SELECT = 0;
	public static int MODE_ADD = 1;
	public static int MODE_MOVE = 2;
	public static int MODE_ADD_ROAD = 3;

	/// <summary>
	/// Offset, on x and z, applied to this object's local position while a friend's map is shown,
	/// so the player's own map moves aside instead of being destroyed; FriendExit sets the position
	/// back to zero.
	/// </summary>
	private static Vector2 HIDE_CONTENTS_OFFSET = new Vector2(2000, 2000); 

	protected const float SPEED_THRESHOLD = 0.001f; // if speed is slower than this, we want the camera to stop
	protected const float SPEED_DAMPING = 4; // multiply speed with this and timestep to reduce the speed each frame
	protected const float TARGET_SPEED = 10; // when flying to a target, what the speed should be
	protected const float TARGET_SPEED_FAST = 50; // when flying to a target, what the speed should be
	protected const float TARGET_DAMPING_DISTANCE = 2; // when having an object targeted, at what distance to the target should we stop
	protected const float TARGET_CUTOFF_DISTANCE = 0.001f; // when having an object targeted, at what distance to the target should we cut off, call it reached
	protected const float MAX_BUILDING_DISTANCE = 5; // if you start dragging a building this far towards a direction, stop at that distance

	/// <summary>
	/// refreshRequests reschedules itself with this delay every time it runs, so once initMessages
	/// starts it the refresh repeats for the whole session.
	/// </summary>
	protected const int REQUESTS_REFRESH_TIME = 600; // refresh requests every X seconds

	/// <summary>
	/// Bounds in seconds of the random wait between distressed sounds while at least one on-screen
	/// dino is hungry; see updateAgentSounds.
	/// </summary>
	private const float DISTRESSED_SOUND_PER_DINO_DELAY_FROM = 8;
	private const float DISTRESSED_SOUND_PER_DINO_DELAY_TO = 12;

	/// <summary>
	/// Seconds until the next ambient sound. Update counts it down and resets it to a random value
	/// between NEXT_AMBIENT_SOUND_FROM and NEXT_AMBIENT_SOUND_TO, so the first sound plays after
	/// about 5 seconds and later ones every 4 to 7.
	/// </summary>
	private float nextAmbientSound = 5;
	private static float NEXT_AMBIENT_SOUND_FROM = 4;
	private static float NEXT_AMBIENT_SOUND_TO = 7;

	public GameObject buildingsContainer;
	public GameObject dinosContainer;
	public GameObject fogContainer;
	public GameObject friendObj;
	public MissionFinale missionFinale;
	public BuildingTextScript arnieSign2;
	public GameObject arnieCont;
	/// <summary>
	/// Added by checkArnie while a mission runs. SelectClick only opens the Mission window for a
	/// minigame-layer hit while this is not null.
	/// </summary>
	protected Arnie arnie;
	/// <summary>
	/// Destroyed and nulled by the ClearArnieArrow event; arnieBubble is the speech bubble that
	/// checkArnieBubble creates.
	/// </summary>
	protected GameObject arnieArrow, arnieBubble;
	protected GameObject friendContainer;
	protected FriendMapScript friendMapScript;
	/// <summary>
	/// Current interaction mode, one of the MODE_ constants; the field starts at 0, which is
	/// MODE_SELECT.
	/// </summary>
	protected int mode;
	/// <summary>
	/// True when the building being added comes out of storage instead of the market. Set from the
	/// event type in MapBuildingAdd and MapBuildingAddStorage, and read on confirm and in
	/// AddRoadClick to choose between paying and taking from storage.
	/// </summary>
	protected bool addStorage;
	/// <summary>
	/// At most one breeding particle system exists, because StartBreeding calls
	/// removeBreedingParticleSystem before creating a new one.
	/// </summary>
	protected GameObject breedingPS;

	/// <summary>
	/// Map-grid cell that GoHome flies to, and that Start centers on once the first feeding and
	/// breeding quests are done; converted with Utils.MapToWorldCoords before use.
	/// </summary>
	public static Point NURSERY_MID_POINT = new Point(129, 126);

	Camera mapCamera, guiCamera;

	/// <summary>
	/// LateUpdate resets this to zero at the end of every frame, so whatever adds to it counts
	/// per-frame totals against MAX_PATH_PROCESSING_TIME.
	/// </summary>
	public static float PathProcessingTime = 0;
	public static float MAX_PATH_PROCESSING_TIME = 0.01f;
	/// <summary>
	/// Cleared at the start of every Update; set only while mobile inertia scrolling still has a
	/// squared speed above 0.1.
	/// </summary>
	public static bool IsMoving = false;

	protected bool moving;
	protected bool movedBuilding;
	/// <summary>
	/// True while a friend's map is shown. Handlers check it to leave the friend map first, and
	/// Update skips sounds, unhappiness and quest updates while it is set.
	/// </summary>
	protected bool friendActive;
	/// <summary>
	/// Friend game data fetched on the first pass of FriendInit and consumed, then set back to
	/// null, on the second pass.
	/// </summary>
	private GameManager.GameData friendData;
	/// <summary>
	/// Created once in Start for the player's own map; it owns the building grid, the sectors and
	/// the building objects.
	/// </summary>
	protected MapBuildings mapBuildings;
	/// <summary>
	/// Set when the camera target moved this frame, by target flight or inertia. Update clears it
	/// at the start of each frame and uses it at the end to clamp a dragged building on mobile.
	/// </summary>
	protected bool hasMoved;

	private float nextDistressedSound = DISTRESSED_SOUND_PER_DINO_DELAY_FROM;

	/// <summary>
	/// touchStartedGUI stays true from a press that began over the GUI layer until release, and
	/// Update returns early while it is set so the map ignores that drag.
	/// </summary>
	protected bool startedMovingMouse;
	protected bool touchStartedGUI;

	/// <summary>
	/// Recomputed every Update by a raycast against LAYER_GUI through the GUI camera at the touch
	/// or mouse position.
	/// </summary>
	protected bool isOverGui;

	/// <summary>
	/// Per-frame copy of the active touches in this class's own Touch type; in Windows and macOS
	/// editor and player builds on the mobile path, one touch is built from the mouse instead.
	/// </summary>
	protected Touch[] Touches;

	private GameObject _targetObject; // new target object because the camera is flying there
	/// <summary>
	/// targetCoords with isTargetCoords make the camera fly to a world point instead of to
	/// targetObject; targetObjectFast picks TARGET_SPEED_FAST over TARGET_SPEED for the flight.
	/// </summary>
	protected Vector2 targetCoords;
	protected bool isTargetCoords;
	protected bool targetObjectFast;
	/// <summary>
	/// Count of breeding animations in progress: AddNewDino raises it and breedingAnimationFinished
	/// lowers it. FriendInit refuses a visit while it is above zero.
	/// </summary>
	private int breedingProgress;

	/// <summary>
	/// Mutable copy of the touch fields Update needs, so a touch can be filled in field by field
	/// from mouse input as well as copied from the engine.
	/// </summary>
	protected class Touch {
		public int fingerId;
		public Vector2 position;
		//
		// Summary:
		//     The position delta since last change.
		public Vector2 deltaPosition;
		//
		// Summary:
		//     Amount of time that has passed since the last state change.
		public float deltaTime;
		//
		// Summary:
		//     The tap count.
		public int tapCount;
		//
		// Summary:
		//     Describes the phase of the touch.
		public TouchPhase phase;

		/// <summary>
		/// Copies each field, which lets Update assign Input.touches[i] straight into the Touches
		/// array.
		/// </summary>
		public static implicit operator Touch(UnityEngine.Touch t) {
			return new Touch() { fingerId = t.fingerId,
				position = t.position,
				deltaPosition = t.deltaPosition,
				deltaTime = t.deltaTime,
				tapCount = t.tapCount,
				phase = t.phase
			};
		}
	}
	protected Vector3 lastMovingPosition = new Vector3();
	protected Vector2 startingMousePosition = new Vector2();
	protected Vector2 lastMousePosition = new Vector2();
	/// <summary>
	/// Inertia velocity for mobile panning. After release Update lerps it toward zero and subtracts
	/// it from the camera target each frame.
	/// </summary>
	protected Vector2 tapSpeed = new Vector2(0, 0);
	/// <summary>
	/// Negative means no pinch is in progress. Update stores the finger distance while two touches
	/// are down and sets -10 otherwise, so the first frame of a pinch only records a distance and
	/// applies no zoom.
	/// </summary>
	protected float lastZoomDistance = -10;

	/// <summary>
	/// Set when the mobile app pauses; on resume the stored pause time is used to list dinos that
	/// hatched in the meantime.
	/// </summary>
	private bool isPausedMobile;
	private int lastPausedTime;

	/// <summary>
	/// Dirty flag set whenever dinos are created, released or moved to another nest; updateAllNests
	/// consumes it at most once per frame.
	/// </summary>
	private bool updateNests;

	/// <summary>
	/// Seconds until checkUnhapiness next runs its check; starts at UNHAPINESS_CHECK_TIME, 30
	/// seconds.
	/// </summary>
	private float unhapinessCheckIn = UNHAPINESS_CHECK_TIME;
	private const float UNHAPINESS_CHECK_TIME = 30;

	/// <summary>
	/// Countdown after which Update passes force=true to updateMapBuildings, at most once every
	/// CHECK_ACTIVE_BUILDINGS_MAX_TIME second.
	/// </summary>
	private float checkActiveBuildingsIn = CHECK_ACTIVE_BUILDINGS_MAX_TIME;
	private const float CHECK_ACTIVE_BUILDINGS_MAX_TIME = 1;

	/// <summary>
	/// Seconds since the last mouse or touch press on desktop; checkOffers shows an offer after
	/// more than 60 idle seconds and resets it.
	/// </summary>
	private float lastActionOffers;
	/// <summary>
	/// Identifiers for showPossibleOffer's candidate list; OFFER_GIFTS is added on every call, the
	/// others only when their condition holds.
	/// </summary>
	private int OFFER_GIFTS = 1;
	private int OFFER_ENERGY = 2;
	private int OFFER_FRIENDS = 3;
	private int OFFER_CONNECT_FACEBOOK = 4;
	private int OFFER_BUY_NESTS = 5;

	private float FIRST_OFFER_IN = 300; // first offer comes in 5 mins after
	private float NEXT_OFFER_IN = 900; // next ones come in about 15 mins
	/// <summary>
	/// While zero, restartOffersMobile waits FIRST_OFFER_IN seconds; after the first offer it waits
	/// NEXT_OFFER_IN.
	/// </summary>
	private int numOffersShown = 0;
	/// <summary>
	/// Unix time of the last frame with a touch or held mouse button; checkOffersMobile postpones
	/// itself until at least 3 seconds have passed since then.
	/// </summary>
	private int lastClickTime;

	private GameObject _selectedObject;
	/// <summary>
	/// Setting the selection clears doNotSwapOut on the previous object's building record and sets
	/// it on the new one, so only the building currently selected carries the flag from this
	/// property. Objects without a BuildingScript or without a matching record just change the
	/// field, and any exception from the lookup is swallowed so selection still changes.
	/// </summary>
	protected GameObject selectedObject {
		get {
			return _selectedObject;
		}
		set {
			if (_selectedObject != null) {
				// if previous object was a building, make it unhidden
				try {
					BuildingScript prevBuilding = _selectedObject.GetComponent<BuildingScript>();
					if (prevBuilding != null) {
						GameManager.BuildingInfo prevInfo = GameManager.Instance.GetBuildingById(prevBuilding.id);
						if (prevInfo != null) {
							prevInfo.doNotSwapOut = false;
						}
					}
				} catch {

				}
			}

			// The old object's flag is cleared before the field changes, so assigning the same
			// building again still ends with its flag set.
			_selectedObject = value;

			if (_selectedObject != null) {
				// if previous object was a building, make it unhidden
				try {
					BuildingScript prevBuilding = _selectedObject.GetComponent<BuildingScript>();
					if (prevBuilding != null) {
						GameManager.BuildingInfo prevInfo = GameManager.Instance.GetBuildingById(prevBuilding.id);
						if (prevInfo != null) {
							prevInfo.doNotSwapOut = true;
						}
					}
				} catch {

				}
			}
		}
	}

	protected GameObject selectedDino;
	protected int selectedBuildingId;

	/// <summary>
	/// Same doNotSwapOut bookkeeping as selectedObject for the camera's fly-to target, except the
	/// previous target keeps its flag when it is also the selected object, so clearing the target
	/// never unflags a building that is still selected.
	/// </summary>
	private GameObject targetObject {
		get {
			return _targetObject;
		}
		set {
			if (_targetObject != null && targetObject != _selectedObject) {
				// if previous object was a building, make it unhidden
				try {
					BuildingScript prevBuilding = _targetObject.GetComponent<BuildingScript>();
					if (prevBuilding != null) {
						GameManager.BuildingInfo prevInfo = GameManager.Instance.GetBuildingById(prevBuilding.id);
						if (prevInfo != null) {
							prevInfo.doNotSwapOut = false;
						}
					}
				} catch {

				}
			}

			_targetObject = value;

			if (_targetObject != null) {
				// if previous object was a building, make it unhidden
				try {
					BuildingScript prevBuilding = _targetObject.GetComponent<BuildingScript>();
					if (prevBuilding != null) {
						GameManager.BuildingInfo prevInfo = GameManager.Instance.GetBuildingById(prevBuilding.id);
						if (prevInfo != null) {
							prevInfo.doNotSwapOut = true;
						}
					}
				} catch {

				}
			}
		}
	}

	/// <summary>
	/// Payload passed through ThreadsafeTimer to dinoBoughtCollection: the map dino to show the
	/// price over, plus the cost and currency to display.
	/// </summary>
	private class AddDinoColInfo {
		public int dinoId;
		public int cost;
		public int currency;
	}

	/// <summary>
	/// One placed feeding bowl in feedingDinos: the object to remove later and how many dinos are
	/// still eating from it. FeedingDone decrements the count and removes the bowl at zero.
	/// </summary>
	private class TemporaryBuildingInfo {
		public int id;
		public BuildingScript obj;
		public int feedingDinos;
	}

	/// <summary>
	/// Record built in temporaryBuildingPlaced of the bowl id, the time and which dinos were sent
	/// to it.
	/// </summary>
	private class FeedInfo {
		public int buildingId;
		public int time;
		public List<int> dinos;
	}

	/// <summary>
	/// Registered for MapEvent in Start, so every event is cast to MapEvent. The type string is
	/// compared against each case in turn; param, param2, param3, coords and immediate carry values
	/// whose meaning depends on the case.
	/// </summary>
	void IEventListener.HandleEvent(IEvent e) {
		MapEvent evt = (MapEvent)e;

		if (evt.type.Equals("DeselectTarget")) {
			// Clearing only the target stops the camera flight in Update; the selection itself
			// stays.
			targetObject = null;

		} else if (evt.type.Equals("UpdateNests")) {
			// Only marks nests dirty; the signs are rebuilt in the next Update by updateAllNests.
			updateNests = true;

		} else if (evt.type.Equals("UpdateBuildingsVisibility")) {
			updateBuildingVisibility();

		} else if (evt.type.Equals("HideAllBuildings")) {
			mapBuildings.HideAllBuildingObjects();

		} else if (evt.type.Equals("UpdateMapBuildings")) {
			updateMapBuildings(true);

		} else if (evt.type.Equals("InitRemoteNotifications")) {

		} else if (evt.type.Equals("EscapePressed")) {
			// Escape is ignored while a minigame runs or any window is open. Otherwise it leaves a
			// friend's map, else cancels a placement, move or road mode, else asks to quit, in
			// that order.
			if (!MinigameManager.MINIGAME_RUNNING && GUIWindowScript.NUM_OPEN_WINDOWS == 0) {
				if (friendActive) {
					EventManager.instance.TriggerEvent(new MapEvent("FriendExit"));

				} else if (mode == MapScript.MODE_ADD || mode == MapScript.MODE_MOVE || mode == MapScript.MODE_ADD_ROAD) {
					cancelActions();
				} else {
					AndroidNativeManager.OpenQuitDialog();
				}
			}

		} else if (evt.type.Equals("OpenLimitedDinoFinal")) {
			// Shows the final limited-dino window 60 seconds later; showLimitedDinoFinal keeps
			// postponing itself while a window or minigame is open.
			ThreadsafeTimer.Instance.Later(60f, showLimitedDinoFinal, 0);

		} else if (evt.type.Equals("MouseWheel")) {
			// While a building is being added or moved, the wheel rotates it: a negative param
			// calls AddRotation(true), a positive one AddRotation(false), and zero does nothing.
			// Otherwise the sign becomes a zoom step of +1 or -1, where zero counts as -1.
			if ((mode == MapScript.MODE_ADD || mode == MapScript.MODE_MOVE) && selectedObject != null) {
				BuildingScript building = selectedObject.GetComponent<BuildingScript>();
				if (evt.param < 0) {
					building.AddRotation(true);
					
				} else if (evt.param > 0) {
					building.AddRotation(false);
				}
				
			} else {
				EventManager.instance.QueueEvent(new CameraEvent("AddZoom", (evt.param > 0 ? 1 : -1)));
			}

		} else if (evt.type.Equals("DeselectAll")) {
			// cancelActions runs first so a building in add or move mode is reclaimed or put back
			// before the references are cleared.
			cancelActions();
			targetObject = selectedObject = selectedDino = null;

			EventManager.instance.TriggerEvent(new WindowEvent("Hide", "DinoControls"));
			EventManager.instance.TriggerEvent(new WindowEvent("Hide", "BuildingControls"));

		} else if (evt.type.Equals("DeselectObject")) {
			// cancelActions already unhighlights and clears the selected building, the selected
			// dino and the camera target.
			cancelActions();
			if (selectedObject != null) {
				selectedObject.GetComponent<BuildingScript>().Unhighlight();
			}
			selectedObject = null;

		} else if (evt.type.Equals("DeselectDino")) {
			cancelActions();
			selectedDino = null;
			
		} else if (evt.type.Equals("MissionFinaleState")) {
			// A positive param starts the mission finale; zero or negative cleans it up.
			if (evt.param > 0) {
				missionFinale.Init();
			} else {
				missionFinale.Cleanup();
			}

		} else if (evt.type.Equals("ClearArnieArrow")) {
			if (arnieArrow != null) {
				UnityEngine.Object.Destroy(arnieArrow);
			}
			arnieArrow = null;

			if (arnieBubble != null) {
				UnityEngine.Object.Destroy(arnieBubble);
			}
			arnieBubble = null;

		} else if (evt.type.Equals("SelectDino")) {
			// Steps from the currently selected dino to its neighbour by nest id: a positive param
			// goes to the next higher nest id, otherwise the next lower, wrapping at the ends (see
			// getNextDino). A dino must already be selected.
			if (friendActive) {
				EventManager.instance.TriggerEvent(new MapEvent("FriendExit"));
			}

			selectedDino = getNextDino(selectedDino.GetComponent<Agent>().Id, (evt.param > 0));
			targetObject = selectedDino;
			targetObjectFast = true;
			
			Agent agent = selectedDino.GetComponent<Agent>();
			
			EventManager.instance.TriggerEvent(new WindowEvent("Hide", "BuildingControls"));
			WindowEvent dinoEvent = new WindowEvent("HideAndShow", "DinoControls");
			dinoEvent.id = agent.Id; dinoEvent.agent = agent;
			EventManager.instance.TriggerEvent(dinoEvent);
			
			EventManager.instance.QueueEvent(new AgentEvent("DinoSelected", agent.Id));

		} else if (evt.type.Equals("SelectDinoById")) {
			if (friendActive) {
				EventManager.instance.TriggerEvent(new MapEvent("FriendExit"));
			}

			cancelActions();

			// param is the map dino id and param2 above zero also opens the dino controls. If no
			// agent is found, the selection stays as cancelActions cleared it.
			Agent agent = getAgentByDinoId(evt.param);
			if (agent != null) {
				selectedObject = null;

				selectedDino = agent.gameObject;
				targetObject = selectedDino;
				targetObjectFast = true;
				
				if (evt.param2 > 0) {
					EventManager.instance.TriggerEvent(new WindowEvent("Hide", "BuildingControls"));
					WindowEvent dinoEvent = new WindowEvent("HideAndShow", "DinoControls");
					dinoEvent.id = agent.Id; dinoEvent.agent = agent;
					EventManager.instance.TriggerEvent(dinoEvent);
				}
			}
			
		} else if (evt.type.Equals("SelectBuildingById")) {
			if (friendActive) {
				EventManager.instance.TriggerEvent(new MapEvent("FriendExit"));
			}

			cancelActions();

			// The building object is looked up by building id for both the selection and the
			// camera target, and the flight uses the fast speed.
			selectedDino = null;
			selectedObject = mapBuildings.GetBuildingScriptById(evt.param).gameObject;
			targetObject = mapBuildings.GetBuildingScriptById(evt.param).gameObject;
			targetObjectFast = true;

		} else if (evt.type.Equals("SelectCoords")) {
			if (friendActive) {
				EventManager.instance.TriggerEvent(new MapEvent("FriendExit"));
			}

			cancelActions();

			// Clears every selection and flies the camera at the fast speed to evt.coords in world
			// units; Update drops isTargetCoords once the point is reached.
			targetObject = selectedObject = selectedDino = null;
			targetObjectFast = true;
			
			isTargetCoords = true;
			targetCoords = evt.coords;


		} else if (evt.type.Equals("MapSelect")) {
			cancelActions();
			
			mode = MODE_SELECT;
			EventManager.instance.QueueEvent(new BottomBarEvent("MenuMain"));
			
		} else if (evt.type.Equals("IslandUnlock")) {
			// this should happen only when you're on the map so just modify the boundaries and that's it
			CameraControlScript camContr = mapCamera.GetComponent<CameraControlScript>();
			if (camContr != null) {
				camContr.SetBoundaries(GameManager.Instance.GetIslandBounds());
			}

		} else if (evt.type.Equals("QuestDone")) {
			// Removes the delayed quest objects for progress slots 1 and 2 of this quest, keyed
			// "questId-slot" in delayedQuests. The Delayed* component is destroyed before the
			// object goes back to the pool, so the object returns without it.
			int questId = evt.param;
			
			for (int i = 1; i <= 2; i++) {
				if (delayedQuests.ContainsKey(questId + "-" + i)) {
					GameObject obj = delayedQuests[questId + "-" + i];
					if (obj.GetComponent<DelayedDinoScript>() != null) {
						UnityEngine.Object.Destroy(obj.GetComponent<DelayedDinoScript>());
					}
					if (obj.GetComponent<DelayedBuildingScript>() != null) {
						UnityEngine.Object.Destroy(obj.GetComponent<DelayedBuildingScript>());
					}
					
					ObjectPool.Instance.Reclaim(obj);
					
					delayedQuests.Remove(questId + "-" + i);
				}
			}

		} else if (evt.type.Equals("GoHome")) {
			// Queues SelectCoords at the nursery center instead of setting the target directly, so
			// the usual friend-exit and cancel steps of that case run too.
			MapEvent mevt = new MapEvent("SelectCoords");
			mevt.coords = Utils.MapToWorldCoords(NURSERY_MID_POINT);
			EventManager.instance.QueueEvent(mevt);

			closeGoHomeBar();

		} else if (evt.type.Equals("FriendInit")) {
			// The friend's (param) game data is loaded first; the event comes again once it is here.
			if (friendData == null || friendData.userId != evt.param) {
				ConnectionManager.Instance.GetGameData(delegate(GameManager.GameData data) { friendData = data; EventManager.instance.QueueEvent(evt); }, evt.param);
				return;
			}
			// The friend is initialised from the fetched data, which is then released. Pending
			// breeding timers are fired now; breedingAnimationFinished lowers breedingProgress, so
			// only animations not covered by those timers block the visit below.
			GameManager.Friend.Initialize(friendData, true);
			friendData = null;
			if (friendActive) {
				EventManager.instance.TriggerEvent(new MapEvent("FriendExit"));
			}
			EventManager.instance.TriggerEvent(new AgentEvent("FinishActions", Constants.DINO_NONE));
			ThreadsafeTimer.Instance.FireAll(spawnNewDino);
			ThreadsafeTimer.Instance.FireAll(removeBreedingParticleSystem);
			ThreadsafeTimer.Instance.FireAll(breedingAnimationFinished);

			closeGoHomeBar();

			if (breedingProgress > 0) {
				Utils.OKDialog(T._("Can't Visit Now"), T._("Your dinos are still breeding!"), T._("OK"));

			} else if (feedingDinos.Values.Count > 0) {
				Utils.OKDialog(T._("Can't Visit Now"), T._("Your dinos are still feeding!"), T._("OK"));

			} else {
				// Marks every island of the player's map inactive before its building objects are
				// removed and its dinos reclaimed.
				foreach (IslandData island in new List<IslandData>(islandData.Values)) {
					island.isActive = island.isActiveImportant = false;
				}

				mapBuildings.RemoveAllBuildingObjects();

				// remove all dinos	
				ObjectPool.Instance.Reclaim(dinosContainer, false);

				QuestManager.Progress(QuestEventTypes.FriendVisited);
				
				friendActive = true;
				// The friend map is instantiated from the friendObj prefab and given the map
				// camera, and the player's own map is moved away by HIDE_CONTENTS_OFFSET;
				// FriendExit reverses both.
				friendContainer = UnityEngine.Object.Instantiate(friendObj) as GameObject;
				friendContainer.transform.localPosition = new Vector3(0, 0, 0); // doesn't matter where to put it since it's local, but make sure it defines it's height
				friendMapScript = friendContainer.GetComponent<FriendMapScript>();
				friendMapScript.mapCamera = mapCamera;
				friendMapScript.InitializeBasic();
				
				EventManager.instance.QueueEvent(new BottomBarEvent("FriendButtons"));
				EventManager.instance.QueueEvent(new WindowEvent("Show", "FriendMapBar"));
				EventManager.instance.QueueEvent(new WindowEvent("Hide", "QuestBar"));
				EventManager.instance.QueueEvent(new WindowEvent("Hide", "SideBar"));
				transform.localPosition = new Vector3(HIDE_CONTENTS_OFFSET.x, 0, HIDE_CONTENTS_OFFSET.y);

				selectedObject = selectedDino = null;
			}
			
		} else if (evt.type.Equals("FriendExit")) {
			// returning to your world
			if (friendActive) {
				// Rebuilds the player's map behind a loading window: the friend container returns
				// to the pool, the camera gets the island bounds and is placed on the nursery's
				// first unlock area, this object returns to the origin, and every map dino is
				// queued for initDinos again.
				EventManager.instance.TriggerEvent(new WindowEvent("Open", "LoadingWindow"));

				// remove friends map
				if (friendContainer != null) {
					ObjectPool.Instance.Reclaim(friendContainer);
					friendContainer = null;
				}
				
				EventManager.instance.QueueEvent(new WindowEvent("Hide", "FriendMapBar"));
				EventManager.instance.QueueEvent(new WindowEvent("Show", "QuestBar"));
				EventManager.instance.QueueEvent(new WindowEvent("Show", "SideBar"));

				// have to reset boundaries otherwise new dinos will initiate out of boundaries and won't move then
				updateMapBuildings(true);
				Utils.ClearMemory();
				CameraControlScript camContr = mapCamera.GetComponent<CameraControlScript>();
				if (camContr != null) {
					camContr.SetBoundaries(GameManager.Instance.GetIslandBounds());
					camContr.SetPosition(Utils.MapToWorldCoords(GameUtils.GetIslandUnlockMid(Map.ISLAND_NURSERY, 1)));
				}

				transform.localPosition = new Vector3(0, 0, 0);
				friendActive = false;
				EventManager.instance.QueueEvent(new BottomBarEvent("PlayerButtons"));
				
				// Dinos that still have an agent are skipped by initDinos through
				// doesAgentExistByDinoId. On mobile every island's buildings are initialised, on
				// desktop only the nursery's.
				dinosToInitialize = GameManager.Instance.GetMapDinos();
				
				if (GUIManager.Instance.isMobile) {
					mapBuildings.InitializeAll();
				} else {
					mapBuildings.InitializeIsland(Map.ISLAND_NURSERY);
				}
				initDinos();

				EventManager.instance.TriggerEvent(new WindowEvent("Close", "LoadingWindow"));
				Utils.ClearMemory();
			}

		} else if (evt.type.Equals("FeedingDone")) {
			// param is the bowl's building id and param2 the dino that finished. When the last
			// dino eating from the bowl finishes, the bowl plays a crate effect, leaves the grid
			// and goes back to the pool.
			if (feedingDinos.ContainsKey(evt.param)) {
				TemporaryBuildingInfo info = feedingDinos[evt.param];
				info.feedingDinos--;

				if (info.feedingDinos <= 0) {
					BuildingScript building = info.obj;
					UnityEngine.Object.Instantiate(Resources.Load("CrateEffect"), building.transform.position, Quaternion.identity);

					mapBuildings.RemoveBuildingGrid(building);

					ObjectPool.Instance.Reclaim(building.gameObject);
					feedingDinos.Remove(evt.param);
				}

				if (GameManager.Instance.GetQuestManager().CurrentQuest == Quests.QUEST_BREED_DINOS_2) {
					EventManager.instance.QueueEvent(new MapEvent("CreateArrowDino", evt.param2));
				}
			}

		} else if (evt.type.Equals("MapBuildingAdd") || evt.type.Equals("MapBuildingAddStorage")) {
			// On mobile a road switches to MODE_ADD_ROAD, where each AddRoadClick places one tile.
			// Other buildings are created at once in MODE_ADD on the nearest free space around the
			// ground point at screen center, with a random rotation; if that point hits no ground
			// the mode still changes but nothing is created.
			cancelActions();
			addStorage = evt.type.Equals("MapBuildingAddStorage");

			int buildingId = evt.param;
			selectedBuildingId = buildingId;

			if (isRoad(buildingId) && GUIManager.Instance.isMobile) {
				mode = MODE_ADD_ROAD;
				EventManager.instance.QueueEvent(new BottomBarEvent("MenuRoadMove"));

			} else {
				mode = MODE_ADD;
				
				Vector3 point;
				if (getGroundPositionFromScreenCoords(new Vector2(Screen.width / 2.0f, Screen.height / 2.0f), out point)) {
					CBuilding building = GameUtils.GetBuildingById(buildingId);
					Point mapCoords = Utils.WorldToMapCoords(new Vector2(point.x, point.z));
					Point nearestFreeSpace = mapBuildings.GetNearestFreeSpace(mapCoords.x, mapCoords.y, building.width, building.height, SectorInfo.SECTOR_WIDTH);
					
					// The building gets its real id only when SelectedBuildingConfirm adds it;
					// until then actionAdd marks it as a new placement.
					selectedObject = mapBuildings.CreateBuilding(buildingId, (float)nearestFreeSpace.x, (float)nearestFreeSpace.y, UnityEngine.Random.Range(0, Constants.NUM_ROTATIONS));
					
					BuildingScript script = selectedObject.GetComponent<BuildingScript>();
					script.actionAdd = true;
					script.ShowBackgroundMesh();
				}

				EventManager.instance.QueueEvent(new BottomBarEvent("MenuMove"));
			}
			
		} else if (evt.type.Equals("SelectedBuildingMove")) {
			// move selected object
			if (selectedObject != null) {
				// The building's cells are freed and its position and rotation saved, so
				// cancelActions can put it back exactly and the confirm can send both the old and
				// the new position.
				mode = MODE_MOVE;

				BuildingScript building = selectedObject.GetComponent<BuildingScript>();
				building.actionAdd = false;
				building.Unhighlight();
				mapBuildings.RemoveBuildingGrid(building);
				
				startingCoordinatesMove = building.GetPosition();
				startingRotationMove = building.GetRotation();
				
				building.ShowBackgroundMesh();

				EventManager.instance.QueueEvent(new BottomBarEvent("MenuMove"));
			}
			
		} else if (evt.type.Equals("SelectedBuildingSell")) {
			// sell selected building
			if (selectedObject != null) {
				sellBuilding();
			}
			
		} else if (evt.type.Equals("SelectedBuildingStorage")) {
			// store selected building
			if (selectedObject != null) {
				storeBuilding();
			}
			
		} else if (evt.type.Equals("SelectedBuildingPlay")) {
			if (selectedObject != null) {
				// Only for action buildings without a tenant, excluding the two nest types. The
				// nearest responsible dino on the same island that is not busy with a building
				// action is sent to play; if none is found, the nearest responsible dino even if
				// busy. script is read before cancelActions clears selectedObject.
				BuildingScript script = selectedObject.GetComponent<BuildingScript>();
				cancelActions();

				// this is for breeding grounds, ponds and crop fields
				if (Agent.IsActionBuilding(script.type) && !GameManager.Instance.GetBuildingById(script.id).hasTenant && script.type != Buildings.BUILDING_NEST_21 && script.type != Buildings.BUILDING_LOVE_NEST_35) { // ignore nest type
					int playerIsland = GameUtils.GetIslandFromCoordinates(script.GetPosition().x, script.GetPosition().y);
					GameManager.DinoInfoMap closestNearby = null; // nearby means on the same island
					// Large starting distance, so the first candidate found replaces it; distances
					// are squared, which keeps their order.
					float closestNearbyDist = 1E10f;
					Point buildingPos = script.GetPosition();
					
					foreach (GameManager.DinoInfoMap dinoInfo in GameManager.Instance.GetIslandDinos(playerIsland)) {
						Agent agent = getAgentByDinoId(dinoInfo.id);
						if (agent != null && agent.IsResponsible() && !agent.IsBuildingAction()) {
							float distance = Point.SquaredDistance(buildingPos, agent.GetCurrentMapPosition());
							if (distance < closestNearbyDist) {
								closestNearby = dinoInfo;
								closestNearbyDist = distance;
							}
						}
					}

					// if no dino found, look at dinos that are busy
					if (closestNearby == null) {
						foreach (GameManager.DinoInfoMap dinoInfo in GameManager.Instance.GetIslandDinos(playerIsland)) {
							Agent agent = getAgentByDinoId(dinoInfo.id);
							if (agent != null && agent.IsResponsible()) {
								float distance = Point.SquaredDistance(buildingPos, agent.GetCurrentMapPosition());
								if (distance < closestNearbyDist) {
									closestNearby = dinoInfo;
									closestNearbyDist = distance;
								}
							}
						}
					}

					if (closestNearby != null) {
						AgentEvent agentEvent = new AgentEvent("PlayInBuilding", closestNearby.id);
						agentEvent.buildingId = script.id;
						EventManager.instance.QueueEvent(agentEvent);
					}
				}
			}

		} else if (evt.type.Equals("SelectedBuildingConfirm")) {
			// Once CanPlace holds there are three paths: temporary buildings go through
			// temporaryBuildingPlaced; a unique building already owned stops with a dialog;
			// anything else is bought or taken from storage, and only if that succeeds is the
			// action queued, happiness added, an id assigned and the grid filled.
			if (mode == MODE_ADD) {
				if (selectedObject != null) {
					BuildingScript script = selectedObject.GetComponent<BuildingScript>();
					if (script.CanPlace) {
						bool gotAdded = false;
						// Position and rotation are kept before the object is released, to place
						// the next copy when placement repeats.
						Point buildcoords = new Point(script.GetPosition().x, script.GetPosition().y);
						int buildrotation = script.GetRotation();
						int buildingId = script.type;

						if (GameUtils.GetBuildingById(script.type).temporary) {
							gotAdded = temporaryBuildingPlaced();

						} else {
							// check if unique
							bool buildingAdded = false;
							CBuilding building = GameUtils.GetBuildingById(script.type);
							// unique_id above UNIQUE_BUILDING_NONE marks a building of which the
							// park may hold only one.
							if (building.unique_id > Buildings.UNIQUE_BUILDING_NONE && GameManager.Instance.HasUniqueBuilding(building.unique_id)) {
								string msg = Sprintf.s(T._("There already is one \"%s\" in your dino park!"), new object[] { T._(building.name) });
								Utils.OKDialogBuilding(T._("Item Already Exists"), msg, T._("OK"), building.id);
								return;
							}

							ActionData action = new ActionData();
							action.intParam1 = script.type;
							action.intParam2 = script.GetPosition().x;
							action.intParam3 = script.GetPosition().y;
							action.intParam6 = script.GetRotation();

							if (!addStorage) {
								int cost = GameUtils.GetBuildingCost(script.type);
								// When Buy returns false nothing else happens and the building
								// stays selected in MODE_ADD for another try.
								if (GameManager.Instance.Buy(cost, building.currency)) {
									buildingAdded = true;
									action.action = Constants.ACTION_BUILDING_BUY;
									AnalyticsManager.Instance.EventBuildingBuy(building.id, building.name, building.currency, cost, "market");
									if (building.currency == Constants.CURRENCY_COINS) {
										AnalyticsManager.Instance.EventCoinsSpend(cost, "building_buy", GameManager.Instance.Level);
									} else {
										AnalyticsManager.Instance.EventGemsSpend(cost, "building_buy", GameManager.Instance.Level);
										// For gem purchases the discount of an active deal on this
										// building type is reported, except that a discount at or
										// above Deals.DEAL_MAX is reported as 0.
										int promDiscount = 0;
										GameManager.DealItem item = GameManager.Instance.GetActiveItemDeal(Achievements.REWARD_BUILDING, script.type);
										if (item != null && item.discount < Deals.DEAL_MAX) {
											promDiscount = item.discount;
										}
										AnalyticsManager.Instance.EventBuyForGems("BuildingBuy", cost, promDiscount, building.name, GameManager.Instance.Level);
									}
									
									EventManager.instance.TriggerEvent(new StatChangedEvent(String.Format("-{0}{1}", (building.currency == Constants.CURRENCY_COINS ? Constants.SIGN_COINS : Constants.SIGN_GEMS), Utils.FormatNumber(cost)), Utils.WorldToScreenCoords(script.transform.position)));
								}
							} else {
								action.action = Constants.ACTION_BUILDING_GET_FROM_STORAGE;
								if (GameManager.Instance.RemoveFromStorage(Constants.OBJECT_BUILDING, script.type)) {
									// Taking a coin building from storage before reaching its
									// level and before it is unlocked costs
									// BUILDING_FROM_STORAGE_GEMS gems. If that purchase fails the
									// item is put back into storage and nothing is placed;
									// intParam4 = 1 marks the action as paid with gems.
									if (building.level > GameManager.Instance.Level && !GameManager.Instance.IsBuildingTypeUnlocked(building.id) && building.currency == Constants.CURRENCY_COINS) {
										// early unlock
										if (GameManager.Instance.Buy(Constants.BUILDING_FROM_STORAGE_GEMS, Constants.CURRENCY_GEMS)) {
											AnalyticsManager.Instance.EventGemsSpend(Constants.BUILDING_FROM_STORAGE_GEMS, "storage_retrieve_building", GameManager.Instance.Level);
											AnalyticsManager.Instance.EventBuyForGems("StorageRetrieveBuilding", Constants.BUILDING_FROM_STORAGE_GEMS, 0, building.name, GameManager.Instance.Level);
											buildingAdded = true;
											action.intParam4 = 1;
										} else {
											GameManager.Instance.AddToStorage(Constants.OBJECT_BUILDING, script.type);
										}
									} else {
										buildingAdded = true;
									}
								}
							}

							if (buildingAdded) {
								AudioManager.Instance.PlaySound("gui_click");
								QuestManager.Progress(QuestEventTypes.MapBoughtBuilding, script.type);

								ConnectionManager.Instance.QueueAction(action);
								GameManager.Instance.AddHappiness(GameUtils.GetBuildingHappiness(script.type));

								// selectedObject is cleared while script.id still holds its
								// pre-add value; AddBuilding then returns the new id, the
								// GameManager record is linked back to this script, and its cells
								// are marked on the grid.
								script.HideBackgroundMesh();
								selectedObject = null;
								script.id = GameManager.Instance.AddBuilding(script.type, script.GetPosition().x, script.GetPosition().y, script.GetRotation());
								script.gameObject.name = "Building" + script.id;
								GameManager.Instance.GetBuildingById(script.id).obj = script;
								mapBuildings.PlaceBuildingGrid(script);
								
								mode = MODE_SELECT;

								// gotAdded decides whether a fresh copy is started for another
								// placement: yes for buildings with multiple_placements and for
								// storage items, but never while QUEST_MAKING_DINOS_HAPPY_6 is
								// active.
								gotAdded = GameUtils.GetBuildingById(buildingId).multiple_placements;
								if (addStorage) gotAdded = true;

								// disable in case of breed dinos quest
								if (GameManager.Instance.GetQuestManager().IsQuestActive(Quests.QUEST_MAKING_DINOS_HAPPY_6)) gotAdded = false;

								// share on fb if nature or decoration
								CBuilding sbuilding = GameUtils.GetBuildingById(script.type);
								if (sbuilding.type == Buildings.BTYPE_NATURE || sbuilding.type == Buildings.BTYPE_DECORATIONS) {
									SocialManager.Instance.SendOpenGraphAction("place", "item", sbuilding.id);
								}
								
								EventManager.instance.QueueEvent(new ValueUpdateEvent("Dinos"));
							}
						}

						// Placing again re-triggers MapBuildingAdd or MapBuildingAddStorage, which
						// creates a new selected object; for storage this only happens while the
						// item is still in storage, so with none left no new object appears.
						if (gotAdded) {
							// create a new building
							if (addStorage && GameManager.Instance.IsInStorage(Constants.OBJECT_BUILDING, buildingId)) { // check again if you've got enough in storage
								EventManager.instance.TriggerEvent(new MapEvent("MapBuildingAddStorage", buildingId));
							} else if (!addStorage) {
								EventManager.instance.TriggerEvent(new MapEvent("MapBuildingAdd", buildingId));
							}

							if (selectedObject != null) {
								script = selectedObject.GetComponent<BuildingScript>();

								// for fences we need to keep the rotation
								if (script.type == Buildings.BUILDING_FENCE_12 || script.type == Buildings.BUILDING_CORNER_FENCE_41 ||
									script.type == Buildings.BUILDING_WHITE_FENCE_11 || script.type == Buildings.BUILDING_WHITE_CORNER_FENCE_50) {
									script.SetRotation(buildrotation);
								}

								// get the new position based on old one
								if (GUIManager.Instance.isMobile) {
									// On mobile the new copy is offset by the step from the
									// previous placement to this one when that step is at most one
									// cell on each axis: a placement at (10,5) after one at (9,5)
									// puts the next copy at (11,5). Larger steps leave the copy
									// where MapBuildingAdd put it.
									int xDiff = buildcoords.x - lastPlacement.x;
									int yDiff = buildcoords.y - lastPlacement.y;
									
									if ((xDiff == 0 || xDiff == -1 || xDiff == 1) && (yDiff == 0 || yDiff == -1 || yDiff == 1)) {
										// keep moving in the same direction
										script.SetPosition(buildcoords.x + xDiff, buildcoords.y + yDiff);
									}

								} else {
									// On desktop the copy follows the mouse ground point; the
									// return value is ignored, so a miss uses the zero vector.
									Vector3 point;
									getGroundPositionFromScreenCoords(Input.mousePosition, out point);
									script.SetRealPositionMid(point.x, point.z);
								}
								
								// Remembered for the step computation of the next placement.
								lastPlacement = buildcoords;
							}
						}

						if (mode == MODE_SELECT) {
							EventManager.instance.QueueEvent(new BottomBarEvent("MenuMain"));
						}
					}
				}
				
			} else if (mode == MODE_MOVE) {
				// Queues the move with old and new cells and the rotation, updates GameManager,
				// re-marks the grid and returns to select mode. An egg sitting on a moved nest is
				// put on the nest's new center.
				if (selectedObject != null) {
					BuildingScript script = selectedObject.GetComponent<BuildingScript>();
					if (script.CanPlace) {
						AudioManager.Instance.PlaySound("gui_click");

						ActionData action = new ActionData();
						action.action = Constants.ACTION_BUILDING_MOVE;
						action.intParam1 = script.id;
						action.intParam2 = startingCoordinatesMove.x; action.intParam3 = startingCoordinatesMove.y;
						action.intParam4 = script.GetPosition().x; action.intParam5 = script.GetPosition().y;
						action.intParam6 = script.GetRotation();
						ConnectionManager.Instance.QueueAction(action);

						script.HideBackgroundMesh();
						GameManager.Instance.MoveBuilding(script.id, script.GetPosition().x, script.GetPosition().y, script.GetRotation());
						selectedObject = null;

						mapBuildings.PlaceBuildingGrid(script);
						
						mode = MODE_SELECT;
						EventManager.instance.QueueEvent(new BottomBarEvent("MenuMain"));

						// if it's a nest, move an egg on it if it has one
						GameManager.DinoInfoMap eggDino = GameManager.Instance.GetDinoByNestId(script.id);
						if (eggDino != null && eggDino.IsEgg()) {
							Agent eggAgent = getAgentByDinoId(eggDino.id);
							eggAgent.SetPosition(script.GetCenterPositionMap());
						}
					}
				}
			}

		} else if (evt.type.Equals("AddRoadClick")) {
			// evt.coords is a screen position. A tile is placed when the cell is free and the
			// player can pay or has it in storage; it is created in MODE_ADD and confirmed at once
			// through SelectedBuildingConfirm. Otherwise a click on an existing road tile sells
			// it.
			Vector3 point;
			getGroundPositionFromScreenCoords(evt.coords, out point);
			
			Point mapCoords = Utils.WorldToMapCoords(new Vector2(point.x, point.z));
			CBuilding cbuilding = GameUtils.GetBuildingById(selectedBuildingId);

			if (mapBuildings.CanPlace(mapCoords.x, mapCoords.y) &&
			    ((addStorage && GameManager.Instance.IsInStorage(Constants.OBJECT_BUILDING, selectedBuildingId)) ||
			    (!addStorage && GameManager.Instance.CanBuy(cbuilding.cost, cbuilding.currency)))) {
				// new road, select that road
				mode = MODE_ADD;
				// The purchase itself happens in the confirm handler; this check only decides
				// between placing and selling.
				selectedObject = mapBuildings.CreateBuilding(0, selectedBuildingId, mapCoords.x, mapCoords.y, UnityEngine.Random.Range(0, Constants.NUM_ROTATIONS));
				
				BuildingScript script = selectedObject.GetComponent<BuildingScript>();
				script.actionAdd = true;
				script.ShowBackgroundMesh();
				
				EventManager.instance.TriggerEvent(new MapEvent("SelectedBuildingConfirm"));
			} else {
				// couldn't add a road, check if there's a road there, then sell it
				RaycastHit hit;
				Ray screenRay = mapCamera.ScreenPointToRay(evt.coords);
				if (Physics.Raycast(screenRay, out hit, 1000000, (1 << Constants.LAYER_BUILDINGS))) {
					// The ray hits a child collider of the building, so its parent object is
					// selected.
					selectedObject = hit.transform.parent.gameObject;
					
					BuildingScript script = selectedObject.GetComponent<BuildingScript>();
					if (isRoad(script.type)) {
						sellBuilding();
					}
				}
			}

		} else if (evt.type.Equals("SelectClick")) {
			// Resolves a click in priority order: the mission character on the minigame layer,
			// signs, dino signs and dinos, buildings, and finally fog. An earlier hit may return
			// before the later checks run.
			if (friendActive) {
				return; // nothing can be done on friend map
			}

			bool dinoClicked = false;

			// see if click was str8 on arnie
			Ray screenRay = mapCamera.ScreenPointToRay(Input.mousePosition);
			RaycastHit hit;
			// The minigame-layer hit only counts while the arnie component exists.
			if (Physics.Raycast(screenRay, out hit, 1000000, (1 << Constants.LAYER_MINIGAME)) && (arnie != null)) {
				EventManager.instance.QueueEvent(new WindowEvent("Open", "Mission"));
				return;
			}

			// check if signs were clicked
			if (Physics.Raycast(screenRay, out hit, 1000000, (1 << Constants.LAYER_SIGNS))) {
				// A sign carrying LimitedShowcase opens that dino in the collection; any other
				// sign opens the dino list.
				LimitedShowcase showcase = hit.transform.GetComponent<LimitedShowcase>();
				if (showcase != null) {
					EventManager.instance.QueueEvent(new WindowEvent("Open", "Collection", CollectionScript.LEVEL_MARKING_COLOR, showcase.dinoId));
				} else {
					EventManager.instance.QueueEvent(new WindowEvent("Open", "Collection", "Dinolist"));
				}
				return;
			}

			// check if dino was clicked
			GameObject hitDino = null;

			// this is for quest dinos, they should auto select if they are hungry, open shop instead
			if (Physics.Raycast(screenRay, out hit, 1000000, (1 << Constants.LAYER_DINO_SIGNS))) {
				// A dino sign of a hungry dino opens the market's special tab instead of selecting
				// the dino. GetHitDino walks up the hierarchy to the object that carries an Agent.
				GameObject potDino = GetHitDino(hit.transform);

				if (potDino.GetComponent<Agent>().IsHungry()) {
					WindowEvent marketEvent = new WindowEvent("Open", "Market");
					marketEvent.message = "Special"; // open special tab, showing available foods
					EventManager.instance.QueueEvent(marketEvent);
					return;
				}

				hitDino = potDino;
			}

			// A direct dino hit is used only when no dino sign was hit. Clicking the dino that is
			// already selected changes nothing here.
			if (Physics.Raycast(screenRay, out hit, 1000000, (1 << Constants.LAYER_DINOS)) || hitDino != null) {
				hitDino = hitDino != null ? hitDino : GetHitDino(hit.transform);
				if (selectedDino != hitDino) {
					selectedDino = hitDino;

					// fake dinos should be removed with %
					DelayedDinoScript delayedDino = selectedDino.GetComponent<DelayedDinoScript>();
					if (delayedDino != null) {
						// Collecting a delayed quest dino costs QUEST_PROGRESS_ENERGY energy. When
						// AddEnergy of the negative amount succeeds, it plays an animation, is
						// flagged so a second click can't collect it again, its quest action is
						// queued, and removeDelayedDino runs 6 seconds later. Either way it is not
						// kept selected.
						if (!delayedDino.isBeingRemoved && GameManager.Instance.AddEnergy(-Constants.QUEST_PROGRESS_ENERGY)) {
							AgentEvent agentEvent = new AgentEvent("PlayAnimation");
							agentEvent.id = selectedDino.GetComponent<Agent>().Dino.id;
							EventManager.instance.QueueEvent(agentEvent);
							
							delayedDino.isBeingRemoved = true;
							ThreadsafeTimer.Instance.Later(6f, removeDelayedDino, agentEvent.id);
							
							ActionData action = new ActionData();
							action.action = Constants.ACTION_QUEST_ACTION;
							action.intParam1 = delayedDino.questId;
							action.intParam2 = delayedDino.progressId;
							ConnectionManager.Instance.QueueAction(action);
							
							QuestArrowMapScript arrow = selectedDino.GetComponentInChildren<QuestArrowMapScript>();
							if (arrow != null) {
								arrow.Hide();
							}
						}

						selectedDino = null;
						dinoClicked = true;
					}
				}
			} else if (selectedDino != null) {
				// No dino was hit, so the dino selection and the camera flight end.
				selectedDino = null;
				targetObject = null;
			}

			// A selected dino replaces any selected building, becomes the camera target and shows
			// its controls; dinoClicked then skips the building check.
			if (selectedDino != null) {
				dinoClicked = true;
				// deselect the selected building if there's one
				if (selectedObject != null && selectedObject.GetComponent<BuildingScript>() != null) {
					selectedObject.GetComponent<BuildingScript>().Unhighlight();
				}
				selectedObject = null;
				targetObject = selectedDino;
				
				Agent agent = selectedDino.GetComponent<Agent>();
				
				EventManager.instance.TriggerEvent(new WindowEvent("Hide", "BuildingControls"));
				WindowEvent dinoEvent = new WindowEvent("HideAndShow", "DinoControls");
				dinoEvent.id = agent.Id; dinoEvent.agent = agent;
				EventManager.instance.TriggerEvent(dinoEvent);
				
				EventManager.instance.QueueEvent(new AgentEvent("DinoSelected", agent.Id));
			} else {
				EventManager.instance.TriggerEvent(new WindowEvent("Hide", "DinoControls"));
			}

			// check if building was clicked
			if (!dinoClicked) {
				// Rebuilds the same mouse ray as at the start of the handler.
				screenRay = mapCamera.ScreenPointToRay(Input.mousePosition);
				if (Physics.Raycast(screenRay, out hit, 1000000, (1 << Constants.LAYER_BUILDINGS))) {
					// Clicking the building that is already selected keeps it selected and
					// highlighted as it is.
					if (selectedObject != hit.transform.parent.gameObject) {
						if (selectedObject != null) {
							selectedObject.GetComponent<BuildingScript>().Unhighlight();
						}
						selectedObject = hit.transform.parent.gameObject;
						if (selectedObject.GetComponent<BuildingScript>() != null) {
							Utils.DebugLog("building " + selectedObject.GetComponent<BuildingScript>().id + ": x=" + selectedObject.GetComponent<BuildingScript>().GetDimensions().x + ", y=" + selectedObject.GetComponent<BuildingScript>().GetDimensions().y);

							// extra check for hidden buildings
							BuildingScript script = selectedObject.GetComponent<BuildingScript>();
							Point pos = script.GetPosition();
							// Buildings in locked areas and temporary buildings can't be selected.
							if (mapBuildings.IsUnlocked(pos.x, pos.y) == false || GameUtils.GetBuildingById(script.type).temporary) { 
								selectedObject = null;
							} else {
								selectedObject.GetComponent<BuildingScript>().Highlight();
							}

						} else if (selectedObject.GetComponent<DelayedBuildingScript>()) {
							DelayedBuildingScript delayedBuilding = selectedObject.GetComponent<DelayedBuildingScript>();
							if (GameManager.Instance.AddEnergy(-Constants.QUEST_PROGRESS_ENERGY)) {
								ActionData action = new ActionData();
								action.action = Constants.ACTION_QUEST_ACTION;
								action.intParam1 = delayedBuilding.questId;
								action.intParam2 = delayedBuilding.progressId;
								ConnectionManager.Instance.QueueAction(action);
								
								QuestManager.Progress(QuestEventTypes.DelayedBuildingClick, delayedBuilding.questId);
								delayedQuests.Remove(delayedBuilding.questId + "-" + delayedBuilding.progressId);

								UnityEngine.Object.Instantiate(Resources.Load("CrateEffect"), selectedObject.transform.position, Quaternion.identity);
								UnityEngine.Object.Destroy(delayedBuilding);
								ObjectPool.Instance.Reclaim(selectedObject);

								Utils.ClearArrows();
							}

							selectedObject = null;

						} else {
							selectedObject = null;
						}
					}
					
				} else if (selectedObject != null) {
					// A click that hits no building clears the selected building and the camera
					// target.
					selectedObject.GetComponent<BuildingScript>().Unhighlight();
					selectedObject = null;
					targetObject = null;
				}
				
				// The selected building becomes the camera target; the building controls receive
				// the building type as id, not the building's own id.
				if (selectedObject != null) {
					selectedDino = null;
					targetObject = selectedObject;
					
					BuildingScript building = selectedObject.GetComponent<BuildingScript>();
					
					EventManager.instance.TriggerEvent(new WindowEvent("Hide", "DinoControls"));
					WindowEvent buildingEvent = new WindowEvent("HideAndShow", "BuildingControls");
					buildingEvent.id = building.type;
					EventManager.instance.TriggerEvent(buildingEvent);
				} else {
					EventManager.instance.TriggerEvent(new WindowEvent("Hide", "BuildingControls"));
				}
			}

			// check if EXPAND clicked, open shop then
			if (selectedDino == null && selectedObject == null) {
				// Only when nothing ended up selected does a fog hit open the market's expand tab,
				// using the same screen ray.
				if (Physics.Raycast(screenRay, out hit, 1000000, (1 << Constants.LAYER_FOG))) {
					targetObject = selectedObject = selectedDino = null;

					WindowEvent expandEvent = new WindowEvent("Open", "Market");
					expandEvent.message = "Expand";
					EventManager.instance.QueueEvent(expandEvent);
				}
			}
			
		} else if (evt.type.Equals("SelectedBuildingRotate")) {
			// Only the object rotates; no action is queued here, unlike
			// SelectedBuildingRotateControl.
			if (selectedObject != null) {
				selectedObject.GetComponent<BuildingScript>().AddRotation(true);
			}
			
		} else if (evt.type.Equals("SelectedBuildingRotateControl")) {
			if (selectedObject != null) {
				// Square footprints rotate in place and are saved at once as a move to the same
				// cell with the new rotation. A non-square footprint would cover different cells
				// after rotating, so it enters move mode instead.
				BuildingScript script = selectedObject.GetComponent<BuildingScript>();
				CBuilding building = GameUtils.GetBuildingById(script.type);
				// rotate right away if it's square
				if (building.width == building.height) {
					script.AddRotation(true);

					ActionData action = new ActionData();
					action.action = Constants.ACTION_BUILDING_MOVE;
					action.intParam1 = script.id;
					action.intParam2 = script.GetPosition().x; action.intParam3 = script.GetPosition().y;
					action.intParam4 = script.GetPosition().x; action.intParam5 = script.GetPosition().y;
					action.intParam6 = script.GetRotation();
					ConnectionManager.Instance.QueueAction(action);
					GameManager.Instance.MoveBuilding(script.id, script.GetPosition().x, script.GetPosition().y, script.GetRotation());

				} else {
					EventManager.instance.TriggerEvent(new WindowEvent("Hide", "BuildingControls"));
					EventManager.instance.QueueEvent(new MapEvent("SelectedBuildingMove"));
				}
			}
			
		} else if (evt.type.Equals("SelectedBuildingCancel")) {
			cancelActions();
			
		} else if (evt.type.Equals("SelectedDinoBreed")) {
			// breed selected dinos
			if (selectedDino != null) {
				// Breeding is blocked below the dino marking's unlock level and when the nursery
				// holds as many dinos as it has unlocked nests; otherwise the breed window opens
				// for this dino.
				CDinoInfo dinoInfo = selectedDino.GetComponent<Agent>().Dino.GetInfo();
				if (GameManager.Instance.Level < dinoInfo.marking.unlock_level) {
					Utils.OKDialog(T._("Level Too Low"), Sprintf.s(T._("You need to reach level %d to breed this dino!"), new object[] { dinoInfo.marking.unlock_level }), T._("OK"));

				} else if(GameManager.Instance.GetNumIslandDinos(Map.ISLAND_NURSERY) >= GameManager.Instance.GetUnlockedNestsByIslandId(Map.ISLAND_NURSERY).Count) {
						Utils.OKDialog(T._("Nursery is Full!"), T._("Your Nursery is full! You'll have to move some of the dinos from the Nursery to another island before breeding."), T._("OK"));
						QuestManager.Progress(QuestEventTypes.BreedNurseryFull);

				} else {
					WindowEvent breedEvent = new WindowEvent("Open", "BreedWindow");
					breedEvent.dino = selectedDino.GetComponent<Agent>().Dino;
					EventManager.instance.QueueEvent(breedEvent);

					QuestManager.Progress(QuestEventTypes.DinoOpenBreed);
				}
			}
			
		} else if (evt.type.Equals("SelectedDinoMove")) {
			// move selected dinos
			if (selectedDino != null) {
				// dinoMoveTarget is passed to the move window as the callback that receives the
				// chosen island id.
				WindowEvent moveEvent = new WindowEvent("Open", "MoveWindow", dinoMoveTarget);
				moveEvent.dino = selectedDino.GetComponent<Agent>().Dino;
				EventManager.instance.QueueEvent(moveEvent);
			}
			
		} else if (evt.type.Equals("SelectedDinoGrowUp")) {
			// hurry up selected dinos
			if (selectedDino != null) {
				// One button with three paid steps chosen by state: an immature dino is hurried to
				// maturity, a mature untamed one is tamed, and a tamed one below max level is
				// trained. Each step costs gems and does nothing when the purchase fails.
				GameManager.DinoInfoMap userDino = selectedDino.GetComponent<Agent>().Dino;
				CDinoInfo dino = userDino.GetInfo();
				if (!userDino.IsMature()) {
					int cost = userDino.GetHurryUpCost();
					if (GameManager.Instance.Buy(cost, Constants.CURRENCY_GEMS)) {
						// Hurrying rewrites the birth and maturation timestamps so the dino
						// matures within seconds: 14 seconds for an egg, or 10 in total for a
						// hatched dino, and 4 and 3 until QUEST_MATURE_YOUR_DINO_4 is done.
						int matureTime = 14, defaultMatureTime = 10;
						if (!GameManager.Instance.GetQuestManager().IsQuestDone(Quests.QUEST_MATURE_YOUR_DINO_4)) {
							matureTime = 4;
							defaultMatureTime = 3;
						}

						if (userDino.IsEgg()) {
							userDino.birthTime = Utils.GetUnixTimestamp() - 1;
							userDino.maturationTime = Utils.GetUnixTimestamp() + matureTime;

						} else {
							// Keeps the visible progress: a dino 60% mature with defaultMatureTime
							// 10 gets elapsed 6, birthTime now-7 and maturationTime now+3, so 3
							// seconds remain. The -1 puts birthTime one more second back.
							int elapsed = Mathf.FloorToInt(userDino.MaturityPercentage() * defaultMatureTime);
							userDino.birthTime = Utils.GetUnixTimestamp() - elapsed - 1;
							userDino.maturationTime = userDino.birthTime + defaultMatureTime;
						}

						ActionData action = new ActionData();
						action.action = Constants.ACTION_DINO_GROW_UP;
						action.intParam1 = userDino.id;
						ConnectionManager.Instance.QueueAction(action);

						QuestManager.Progress(QuestEventTypes.DinoGrownUp);

						AnalyticsManager.Instance.EventGemsSpend(cost, "dino_mature", GameManager.Instance.Level);
						AnalyticsManager.Instance.EventBuyForGems("DinoMature", cost, 0, userDino.dinoId.ToString(), GameManager.Instance.Level);
					}

				} else if (!userDino.IsTamed()) {
					if (GameManager.Instance.Buy(dino.rarity.tame_gems, Constants.CURRENCY_GEMS)) {
						userDino.xp = 0;
						userDino.level = Constants.DINO_LEVEL_TAMED;
						
						// Taming pays coins and XP from the dino's cost times
						// DINO_TAME_COINS_XP_COEF, scaled again for prosperity dinos; XP is that
						// unrounded coin amount times COINS_XP_COEF.
						float coef = Constants.DINO_TAME_COINS_XP_COEF;
						if (dino.IsProsperity()) {
							coef *= Buildings.DINO_PROSPERITY_STATUE_COEF;
						}

						int coinsToAdd = Utils.PreciseRoundToInt(coef * dino.cost);
						int xpToAdd = Utils.PreciseRoundToInt(coef * dino.cost * Constants.COINS_XP_COEF);

						GameManager.Instance.Coins += coinsToAdd;
						GameManager.Instance.Stats.AddCoinsEarned(coinsToAdd);
						GameManager.Instance.AddXp(xpToAdd);

						ActionData action = new ActionData();
						action.action = Constants.ACTION_DINO_TAME;
						action.intParam1 = userDino.id;
						ConnectionManager.Instance.QueueAction(action);
						
						// dinoscore adds the tame score and the score of any new collection entry;
						// the collected-progress update is sent only when the dino was not in the
						// collection before.
						int dinoscore = GameManager.Instance.Stats.AddDinosTamed(userDino.dinoId);
						bool alreadyHasInCollection = GameManager.Instance.IsDinoInCollection(userDino.dinoId);
						dinoscore += GameManager.Instance.AddDinoToCollection(userDino.dinoId);
						EventManager.instance.QueueEvent(new ValueUpdateEvent("AchievementsProgress", userDino.dinoId));
						if (!alreadyHasInCollection) { // add used energies
							EventManager.instance.QueueEvent(new ValueUpdateEvent("AchievementsProgressCollected", userDino.dinoId));
						}

						EventManager.instance.TriggerEvent(new StatChangedEvent(Utils.FormatCoinsXpDinoscore(coinsToAdd, xpToAdd, dinoscore), Utils.WorldToScreenCoords(selectedDino.transform.position)));

						QuestManager.Progress(QuestEventTypes.DinoTamed);

						SocialManager.Instance.SendOpenGraphAction("tame", "dino", userDino.dinoId);

						AnalyticsManager.Instance.EventDinoTame(userDino.dinoId, "none");
						AnalyticsManager.Instance.EventGemsSpend(dino.rarity.tame_gems, "dino_tame", GameManager.Instance.Level);
						AnalyticsManager.Instance.EventCoinsEarn(coinsToAdd, "dino_tamed", GameManager.Instance.Level);
						AnalyticsManager.Instance.EventBuyForGems("DinoTame", dino.rarity.tame_gems, 0, userDino.dinoId.ToString(), GameManager.Instance.Level);

						// The tamed dino is then trained straight to max level in the same
						// purchase, and trainDino adds its own coins, XP and stats.
						trainDino(userDino);
					}

				} else if (!userDino.IsMaxLevel()) {
					// Training queues the train action here; trainDino pays the rewards.
					if (GameManager.Instance.Buy(dino.rarity.train_gems, Constants.CURRENCY_GEMS)) {
						ActionData action = new ActionData();
						action.action = Constants.ACTION_DINO_TRAIN;
						action.intParam1 = userDino.id;
						ConnectionManager.Instance.QueueAction(action);

						AnalyticsManager.Instance.EventDinoFullyTrain(userDino.dinoId, "none");
						AnalyticsManager.Instance.EventGemsSpend(dino.rarity.train_gems, "dino_train", GameManager.Instance.Level);
						AnalyticsManager.Instance.EventBuyForGems("DinoTrain", dino.rarity.train_gems, 0, userDino.dinoId.ToString(), GameManager.Instance.Level);
						trainDino(userDino);
					}
				}
			}

		} else if (evt.type.Equals("SelectedDinoRelease")) {
			// Chooses one of three prompts: a warning for dinos needed by the mission; an offer to
			// share instead for common or uncommon collection dinos once enough releases passed
			// and the share limit is not reached (off mobile, or on mobile when age criteria are
			// met); otherwise a release prompt whose text depends on tamed and collection status.
			if (selectedDino != null) {
				bool promptDone = false;

				GameManager.DinoInfoMap dinoData = selectedDino.GetComponent<Agent>().Dino;
				bool isArnieDino = false;
				if (GameManager.Instance.GetQuestManager().IsQuestActiveOrDone(Quests.QUEST_ARNIES_MISSIONS_26) && dinoData.GetInfo().IsPartOfMission()) {
					isArnieDino = true;
				} else if (GameManager.Instance.IsDinoInCollection(dinoData.dinoId) && GameManager.Instance.ReleasedDinosShared < Constants.MAX_NUM_RELEASED_DINO_SHARES &&
				    GameManager.Instance.GetQuestManager().IsQuestDone(Quests.QUEST_CALL_OF_THE_WILD_11) && numCollectionDinosReleased > OFFER_TO_SHARE_RELEASED_DINOS_COUNT && dinoData.GetInfo().rarity.id <= Dinos.RARITY_UNCOMMON) {

					if (!GUIManager.Instance.isMobile || MobilePrefs.Instance.IsAgeCriteriaMet) {
						string msg = Utils.GetRandomItem(new List<string> { Sprintf.s(T._("You're releasing this %s to the wild, but your friends seem eager to lay their hands on them! Do you want to ask your friends to adopt this dino?"), new object[] { T._(dinoData.GetInfo().kind.name) }), Sprintf.s(T._("The %s wiggles its tail and looks at you expectantly. It's clearly not ready to be released to the wild yet. Do you want to ask your friends to find it a new home instead?"), new object[] { T._(dinoData.GetInfo().kind.name) })});
						Utils.YesNoDialogDino(T._("Find this dino a new home?"), msg, T._("Find Home"), T._("Abandon"), dinoData.dinoId, dinoReleaseShare);
						promptDone = true;
					}
				}
				
				if (!promptDone) {
					string message = "";
					if (isArnieDino) {
						message = Sprintf.s(T._("Are you sure you want to release this \"%s\" into the wild? It's needed for Arnie's Mission!"), new object[] { dinoData.GetInfo().GetName() });
					} else if (dinoData.IsTamed()) {
						message = Sprintf.s(T._("Are you sure you want to release this \"%s\" into the wild? You can always get it back from your Collection."), new object[] { dinoData.GetInfo().GetName() });
					} else if (!GameManager.Instance.IsDinoInCollection(dinoData.dinoId)) {
						message = Sprintf.s(T._("This \"%s\" won't be added into your Collection until you've tamed it! Are you sure you want to release it?"), new object[] { dinoData.GetInfo().GetName() });
					} else {
						message = Sprintf.s(T._("You haven't tamed this \"%s\" yet, so if you release it now you will receive much fewer coins. Are you sure you want to release it untamed?"), new object[] { dinoData.GetInfo().GetName() });
					}
					
					Utils.YesNoDialogDino(T._("Release this dino?"), message, T._("Release"), T._("Cancel"), dinoData.dinoId, dinoRelease);
				}
			}
			
		} else if (evt.type.Equals("SelectedDinoTrain") || evt.type.Equals("SelectedDinoTame")) {
			if (selectedDino != null) {
				// Both open the minigame selection for this dino; the MinigameEvent carrying the
				// map dino id is queued before the window opens.
				MinigameEvent mevt = new MinigameEvent("Dino");
				mevt.dinoId = selectedDino.GetComponent<Agent>().Dino.id;
				EventManager.instance.QueueEvent(mevt);
				
				EventManager.instance.QueueEvent(new WindowEvent("Open", "SelectMinigameWindow"));
				
			}
			
		} else if (evt.type.Equals("SelectedDinoCollection")) {
			// show dino in collection
			if (selectedDino != null) {
				EventManager.instance.QueueEvent(new WindowEvent("Open", "Collection", CollectionScript.LEVEL_MARKING_COLOR, selectedDino.GetComponent<Agent>().Dino.dinoId));
			}
			
		} else if (evt.type.Equals("SelectedDinoGift")) {
			// gift selected dino
			if (GameManager.Instance.DinosShared >= Constants.MAX_NUM_DINO_SHARES) {
				// The share count is checked before the selection, so the limit dialog shows even
				// with no dino selected. Mobile opens the send-gift window for one recipient,
				// desktop asks for confirmation; both end in dinoGiftFriends.
				string msg = Sprintf.s(T._("You've already gifted %d dinos today. Try again tomorrow!"), new object[] { GameManager.Instance.DinosShared });
				Utils.OKDialog(T._("Too many gifts"), msg, T._("OK"));
			
			} else if (selectedDino != null) {
				GameManager.DinoInfoMap data = selectedDino.GetComponent<Agent>().Dino;
				
				if (GUIManager.Instance.isMobile) {
					WindowEvent wevt = new WindowEvent("Open", "SendGift");
					wevt.list.Add(Gifts.REQUEST_GIFT_SENT);
					wevt.list.Add(Gifts.GIFT_LIMITED_DINO);
					wevt.list.Add(data.dinoId);
					wevt.limitRecipients = 1;
					wevt.callback = dinoGiftFriends;
					EventManager.instance.QueueEvent(wevt);

				} else {
					string msg = T._("Are you sure you want to gift this dino to your friends? You can always get it back from the Collection.");
					Utils.YesNoDialogDino(T._("Share this dino?"), msg, T._("Gift"), T._("Cancel"), data.dinoId, dinoGiftFriends);
				}
			}
			
		} else if (evt.type.Equals("SelectedDinoPlay")) {
			if (selectedDino != null) {
				GameManager.DinoInfoMap dino = selectedDino.GetComponent<Agent>().Dino;
				AgentEvent agentEvent = new AgentEvent("PlayAnimation"); agentEvent.id = dino.id;
				EventManager.instance.QueueEvent(agentEvent);
				
				if (dino.level > Constants.DINO_LEVEL_TAMED) { // untamed dinos shouldn't count for quest
					ThreadsafeTimer.Instance.Later(5f, dinoPlayCallback, 0);
				}
			}

		} else if (evt.type.Equals("DinoRelease")) {
			// "release" a dino from the map - called after a timer
			GameManager.DinoInfoMap dino = GameManager.Instance.GetMapDinoById(evt.param);
			// param is the map dino id. Unlike dinoRelease this pays nothing and queues no action:
			// it finishes the agent's actions, reclaims it, releases the map record and clears any
			// selection or target pointing at it.
			if (dino != null) {
				Agent dinoAgent = getAgentByDinoId(dino.id);
				GameObject obj = dinoAgent != null ? dinoAgent.gameObject : null;
				if (obj != null) {
					EventManager.instance.TriggerEvent(new AgentEvent("FinishActions", dino.id));
					ObjectPool.Instance.Reclaim(obj);
					GameManager.Instance.ReleaseMapDino(dino.id);
					updateNests = true;

					if (selectedDino == obj) selectedDino = null;
					if (targetObject == obj) targetObject = null;
				}
			}

		} else if (evt.type.Equals("AddNewDino")) {
			// when breeding, hatch a new dino
			breedingProgress++;

			// param is the offspring's map id and param2 and param3 the parents. The camera flies
			// to the offspring's nest and each parent gets a BreedAnimation toward the nest
			// center, one from the left and one from the right; the counter raised just above is
			// lowered in breedingAnimationFinished.
			int nestId = GameManager.Instance.GetMapDinoById(evt.param).nestId;
			selectedDino = null;
			BuildingScript script = mapBuildings.GetBuildingScriptById(nestId);
			targetObject = selectedObject = script.gameObject;
			targetObjectFast = true;

			Vector2 mid = script.GetCenterPositionMap();
			AgentEvent agentEvent;
			
			agentEvent = new AgentEvent("BreedAnimation");
			agentEvent.id = evt.param2; agentEvent.offspringId = evt.param; agentEvent.point = mid; agentEvent.fromLeft = true;
			EventManager.instance.QueueEvent(agentEvent);

			agentEvent = new AgentEvent("BreedAnimation");
			agentEvent.id = evt.param3; agentEvent.offspringId = evt.param; agentEvent.point = mid; agentEvent.fromLeft = false;
			EventManager.instance.QueueEvent(agentEvent);

		} else if (evt.type.Equals("StartBreeding")) {
			// immediate skips the effect and runs spawn and finish at once. Otherwise a particle
			// system plays at the nest, the dino spawns after 1 second and the effect and breeding
			// finish after 2; these are the timers FriendInit fires early with FireAll.
			if (evt.immediate) {
				spawnNewDino(evt.param);
				breedingAnimationFinished(evt.param);

			} else {
				// breeding animation
				GameManager.DinoInfoMap dino = GameManager.Instance.GetMapDinoById(evt.param);
				Vector2 mid = GameManager.Instance.GetBuildingById(dino.nestId).GetCenterPositionMap();
				removeBreedingParticleSystem(0);
				breedingPS = UnityEngine.Object.Instantiate(Resources.Load("BreedingParticleSystem")) as GameObject;
				breedingPS.transform.parent = buildingsContainer.transform;
				breedingPS.transform.localPosition = new Vector3(mid.x, 0, mid.y);
				breedingPS.particleEmitter.emit = true;

				ThreadsafeTimer.Instance.Later(1f, spawnNewDino, evt.param);
				ThreadsafeTimer.Instance.Later(2f, removeBreedingParticleSystem, 0);
				ThreadsafeTimer.Instance.Later(2f, breedingAnimationFinished, evt.param);
			}

		} else if (evt.type.Equals("HatchDino")) {
			// when breeding is done, hatch a new dino
			GameManager.DinoInfoMap dino = GameManager.Instance.GetMapDinoById(evt.param);
			// hatch=true makes createDino use the adult model even while the data still counts as
			// an egg and send the Hatch agent event; the dino controls are then refreshed for the
			// new agent.
			Vector2 mid = GameManager.Instance.GetBuildingById(dino.nestId).GetCenterPositionMap();

			GameObject newDino = createDino(dino, mid.x, mid.y, true, false);
			Agent agent = newDino.GetComponent<Agent>();
			WindowEvent wevt = new WindowEvent("Refresh", "DinoControls"); wevt.id = agent.Id; wevt.agent = agent;
			EventManager.instance.TriggerEvent(wevt);

		} else if (evt.type.Equals("AddDinoCollection")) {
			// you've bought a new dino (that you didn't have before)
			EventManager.instance.QueueEvent(new WindowEvent("Close", "Achievements"));

			// Creates the bought dino at its nest, selects it and flies there; param2 above zero
			// is the price, shown 0.3 seconds later over the dino with param3 as currency.
			GameManager.DinoInfoMap dino = GameManager.Instance.GetMapDinoById(evt.param);
			Vector2 mid = GameManager.Instance.GetBuildingById(dino.nestId).GetCenterPositionMap();

			GameObject newDino = createDino(dino, mid.x, mid.y, false, false);
			selectedDino = newDino;
			targetObject = newDino;
			targetObjectFast = true;

			if (evt.param2 > 0) {
				// animation
				AddDinoColInfo addInfo = new AddDinoColInfo();
				addInfo.dinoId = evt.param;
				addInfo.cost = evt.param2;
				addInfo.currency = evt.param3;
				ThreadsafeTimer.Instance.Later(0.3f, dinoBoughtCollection, addInfo);
			}

		} else if (evt.type.Equals("SelectFirstBreedableDino")) {
			// Each SelectFirst case picks the first map dino with an agent that meets its
			// condition and queues SelectDinoById for it, passing param (param2 for the island
			// case) as the flag that opens the controls. Nothing happens when no dino qualifies.
			foreach (GameManager.DinoInfoMap dino in GameManager.Instance.GetMapDinos()) {
				Agent agent = getAgentByDinoId(dino.id);
				if (agent != null && dino.IsTamed() && agent.IsResponsible()) {
					EventManager.instance.QueueEvent(new MapEvent("SelectDinoById", dino.id, evt.param));
					break;
				}
			}

		} else if (evt.type.Equals("SelectFirstIslandHatchedDino")) {
			foreach (GameManager.DinoInfoMap dino in GameManager.Instance.GetIslandDinos(evt.param)) {
				Agent agent = getAgentByDinoId(dino.id);
				if (agent != null && !dino.IsEgg()) {
					EventManager.instance.QueueEvent(new MapEvent("SelectDinoById", dino.id, evt.param2));
					break;
				}
			}

		} else if (evt.type.Equals("SelectFirstTrainedDino")) {
			foreach (GameManager.DinoInfoMap dino in GameManager.Instance.GetMapDinos()) {
				Agent agent = getAgentByDinoId(dino.id);
				if (agent != null && dino.level >= Constants.DINO_LEVEL_1TRICK && agent.IsResponsible()) {
					EventManager.instance.QueueEvent(new MapEvent("SelectDinoById", dino.id, evt.param));
					break;
				}
			}

		} else if (evt.type.Equals("SelectFirstUntamedDino")) {
			foreach (GameManager.DinoInfoMap dino in GameManager.Instance.GetMapDinos()) {
				Agent agent = getAgentByDinoId(dino.id);
				if (agent != null && !dino.IsTamed() && dino.IsMature() && agent.IsResponsible()) {
					EventManager.instance.QueueEvent(new MapEvent("SelectDinoById", dino.id, evt.param));
					break;
				}
			}

		} else if (evt.type.Equals("SelectFirstTamedDino")) {
			foreach (GameManager.DinoInfoMap dino in GameManager.Instance.GetMapDinos()) {
				Agent agent = getAgentByDinoId(dino.id);
				if (agent != null && dino.IsTamed() && agent.IsResponsible()) {
					EventManager.instance.QueueEvent(new MapEvent("SelectDinoById", dino.id, evt.param));
					break;
				}
			}

		} else if (evt.type.Equals("SelectFirstNonMatureDino")) {
			foreach (GameManager.DinoInfoMap dino in GameManager.Instance.GetMapDinos()) {
				Agent agent = getAgentByDinoId(dino.id);
				if (agent != null && !dino.IsMature()) {
					EventManager.instance.QueueEvent(new MapEvent("SelectDinoById", dino.id, evt.param));
					break;
				}
			}



		} else if (evt.type.Equals("CreateArrowMap")) {
			// param and param2 are map-grid coordinates; param3 above zero sets the arrow height,
			// otherwise 0.5.
			GameObject arrow = UnityEngine.Object.Instantiate(Resources.Load("QuestArrowMap")) as GameObject;
			arrow.transform.parent = buildingsContainer.transform;
			Vector2 coordsMap = Utils.MapToWorldCoords(new Point(evt.param, evt.param2));
			arrow.transform.localPosition = new Vector3(coordsMap.x, evt.param3 > 0 ? evt.param3 : 0.5f, coordsMap.y);

		} else if (evt.type.Equals("CreateArrowDinos")) {
			// The CreateArrow cases attach a QuestArrowDino 1.5 units above every map dino with an
			// agent that matches the case's condition; getAgentByDinoId may create missing agents
			// first.
			foreach (GameManager.DinoInfoMap dino in GameManager.Instance.GetMapDinos()) {
				Agent agent = getAgentByDinoId(dino.id);
				if (agent != null) {
					GameObject arrow = UnityEngine.Object.Instantiate(Resources.Load("QuestArrowDino")) as GameObject;
					arrow.transform.parent = agent.transform;
					arrow.transform.localPosition = new Vector3(0, 1.5f, 0);
					arrow.GetComponent<QuestArrowMapScript>().Init();
				}
			}

		} else if (evt.type.Equals("CreateArrowDino")) {
			Agent dinoAgent = getAgentByDinoId(evt.param);
			GameObject agent = dinoAgent != null ? dinoAgent.gameObject : null;
			if (agent != null) {
				GameObject arrow = UnityEngine.Object.Instantiate(Resources.Load("QuestArrowDino")) as GameObject;
				arrow.transform.parent = agent.transform;
				arrow.transform.localPosition = new Vector3(0, 1.5f, 0);
				arrow.GetComponent<QuestArrowMapScript>().Init();
			}
			
		} else if (evt.type.Equals("CreateArrowsDinoId")) {
			foreach (GameManager.DinoInfoMap dino in GameManager.Instance.GetMapDinos()) {
				// param is a dino type id compared with dinoId, not a map dino id, so every dino
				// of that type gets an arrow.
				if (dino.dinoId == evt.param) {
					Agent agent = getAgentByDinoId(dino.id);
					if (agent != null) {
						GameObject arrow = UnityEngine.Object.Instantiate(Resources.Load("QuestArrowDino")) as GameObject;
						arrow.transform.parent = agent.transform;
						arrow.transform.localPosition = new Vector3(0, 1.5f, 0);
						arrow.GetComponent<QuestArrowMapScript>().Init();
					}
				}
			}

		} else if (evt.type.Equals("CreateArrowBreedableDinos")) {
			foreach (GameManager.DinoInfoMap dino in GameManager.Instance.GetMapDinos()) {
				Agent agent = getAgentByDinoId(dino.id);
				if (agent != null && dino.IsTamed()) {
					// param above zero also marks tamed dinos that are not responsible.
					if (agent.IsResponsible() || evt.param > 0) {
						GameObject arrow = UnityEngine.Object.Instantiate(Resources.Load("QuestArrowDino")) as GameObject;
						arrow.transform.parent = agent.gameObject.transform;
						arrow.transform.localPosition = new Vector3(0, 1.5f, 0);
						arrow.GetComponent<QuestArrowMapScript>().Init();
					}
				}
			}

		} else if (evt.type.Equals("CreateArrowImmatureDinos")) {
			foreach (GameManager.DinoInfoMap dino in GameManager.Instance.GetMapDinos()) {
				Agent agent = getAgentByDinoId(dino.id);
				if (agent != null && !dino.IsMature() && !dino.IsGrowingUpFast()) {
					GameObject arrow = UnityEngine.Object.Instantiate(Resources.Load("QuestArrowDino")) as GameObject;
					arrow.transform.parent = agent.transform;
					arrow.transform.localPosition = new Vector3(0, 1.5f, 0);
					arrow.GetComponent<QuestArrowMapScript>().Init();
				}
			}
			
		} else if (evt.type.Equals("CreateArrowUntamedDinos")) {
			foreach (GameManager.DinoInfoMap dino in GameManager.Instance.GetMapDinos()) {
				Agent agent = getAgentByDinoId(dino.id);
				if (agent != null && !dino.IsTamed() && !dino.IsEgg()) {
					GameObject arrow = UnityEngine.Object.Instantiate(Resources.Load("QuestArrowDino")) as GameObject;
					arrow.transform.parent = agent.transform;
					arrow.transform.localPosition = new Vector3(0, 1.5f, 0);
					arrow.GetComponent<QuestArrowMapScript>().Init();
				}
			}

		} else if (evt.type.Equals("CreateArrowTamedDinos")) {
			foreach (GameManager.DinoInfoMap dino in GameManager.Instance.GetMapDinos()) {
				Agent agent = getAgentByDinoId(dino.id);
				if (agent != null && dino.IsTamed()) {
					GameObject arrow = UnityEngine.Object.Instantiate(Resources.Load("QuestArrowDino")) as GameObject;
					arrow.transform.parent = agent.transform;
					arrow.transform.localPosition = new Vector3(0, 1.5f, 0);
					arrow.GetComponent<QuestArrowMapScript>().Init();
				}
			}

		} else if (evt.type.Equals("CreateArrowUntrainedDinos")) {
			foreach (GameManager.DinoInfoMap dino in GameManager.Instance.GetMapDinos()) {
				Agent agent = getAgentByDinoId(dino.id);
				int level = dino.level;
				// Tamed but not fully trained: level strictly between DINO_LEVEL_UNTAMED and
				// DINO_MAX_LEVEL.
				if (agent != null && level > Constants.DINO_LEVEL_UNTAMED && level < Constants.DINO_MAX_LEVEL) {
					GameObject arrow = UnityEngine.Object.Instantiate(Resources.Load("QuestArrowDino")) as GameObject;
					arrow.transform.parent = agent.transform;
					arrow.transform.localPosition = new Vector3(0, 1.5f, 0);
					arrow.GetComponent<QuestArrowMapScript>().Init();
				}
			}

		} else if (evt.type.Equals("CreateArrowTrainedDinos")) {
			foreach (GameManager.DinoInfoMap dino in GameManager.Instance.GetMapDinos()) {
				Agent agent = getAgentByDinoId(dino.id);
				int level = dino.level;
				if (agent != null && level > Constants.DINO_LEVEL_TAMED) {
					GameObject arrow = UnityEngine.Object.Instantiate(Resources.Load("QuestArrowDino")) as GameObject;
					arrow.transform.parent = agent.transform;
					arrow.transform.localPosition = new Vector3(0, 1.5f, 0);
					arrow.GetComponent<QuestArrowMapScript>().Init();
				}
			}
			
		} else if (evt.type.Equals("CreateArrowIslandDinos")) {
			foreach (GameManager.DinoInfoMap dino in GameManager.Instance.GetMapDinos()) {
				Agent agent = getAgentByDinoId(dino.id);
				if (agent != null && GameManager.Instance.GetIslandIdByMapDino(dino.id) == evt.param) {
					GameObject arrow = UnityEngine.Object.Instantiate(Resources.Load("QuestArrowDino")) as GameObject;
					arrow.transform.parent = agent.transform;
					arrow.transform.localPosition = new Vector3(0, 1.5f, 0);
					arrow.GetComponent<QuestArrowMapScript>().Init();
				}
			}

		} else if (evt.type.Equals("CreateArrowIslandHatchedDinos")) {
			foreach (GameManager.DinoInfoMap dino in GameManager.Instance.GetIslandDinos(evt.param)) {
				Agent agent = getAgentByDinoId(dino.id);
				if (agent != null && !dino.IsEgg()) {
					GameObject arrow = UnityEngine.Object.Instantiate(Resources.Load("QuestArrowDino")) as GameObject;
					arrow.transform.parent = agent.transform;
					arrow.transform.localPosition = new Vector3(0, 1.5f, 0);
					arrow.GetComponent<QuestArrowMapScript>().Init();
				}
			}
		}
	}

	// Use this for initialization
	void Start() {
		// The cameras are read from GUIManager. The camera start point depends on quest progress:
		// the nursery center after the first feeding and breeding quests, else halfway between the
		// two unlock areas of ISLAND_1, which then becomes the only island initialised on desktop.
		mapCamera = GUIManager.Instance.mapCamera;
		guiCamera = GUIManager.Instance.guiCamera;
		EventManager.instance.AddListener(this, "MapEvent");

		// create island data
		islandData = new Dictionary<int, IslandData>();
		int initIsland = Map.ISLAND_NURSERY;

		CameraControlScript camContr = mapCamera.GetComponent<CameraControlScript>();
		if (camContr != null) {
			camContr.SetBoundaries(GameManager.Instance.GetIslandBounds());
			QuestManager questManager = GameManager.Instance.GetQuestManager();
			if (questManager.IsQuestDone(Quests.QUEST_FEED_DINOS_1) && questManager.IsQuestDone(Quests.QUEST_BREED_DINOS_2)) {
				camContr.SetPosition(Utils.MapToWorldCoords(NURSERY_MID_POINT));
			} else {
				camContr.SetPosition((Utils.MapToWorldCoords(GameUtils.GetIslandUnlockMid(Map.ISLAND_1, 1)) + Utils.MapToWorldCoords(GameUtils.GetIslandUnlockMid(Map.ISLAND_1, 2))) / 2);
				initIsland = Map.ISLAND_1;
			}
		}

		initMessages();

		// From MIN_QUEST_CHAIN_LEVEL_LIMITED_DINO on, one random enabled cannot-be-bred dino is
		// shown on a showcase at a fixed world position.
		if (GameManager.Instance.Level >= Constants.MIN_QUEST_CHAIN_LEVEL_LIMITED_DINO) {
			List<int> allLimitedDinos = new List<int>();
			foreach (CKind kind in Dinos.getKINDSList()) {
				foreach (int dinoId in kind.dinos_cannot_be_bred) {
					CDinoInfo dino = GameUtils.GetDinoById(dinoId);
					if (dino.cannot_be_bred && dino.IsCannotBeBredEnabled()) {
						allLimitedDinos.Add(dinoId);
					}
				}
			}
			if (allLimitedDinos.Count > 0) {
				int showId = allLimitedDinos[UnityEngine.Random.Range(0, allLimitedDinos.Count)];
				GameObject limitedShowCase = UnityEngine.Object.Instantiate(Resources.Load("LimitedShowcase"), new Vector3(137.4f, 0, 132), Quaternion.identity) as GameObject;
				limitedShowCase.GetComponent<LimitedShowcase>().Init(showId);
			}
		}

		// arnie
		checkArnie(true);
		
		// init islands from GM
		foreach (CIsland island in Map.getISLANDSList()) {
			// Island data is built once per island id from the map config and the player's unlock
			// state, and each island's Init receives the fog container.
			if (!islandData.ContainsKey(island.id)) {
				GameManager.IslandInfo islandInfo = GameManager.Instance.GetIsland(island.id);
				IslandData data = new IslandData();
				data.id = island.id;
				data.unlock = islandInfo.unlock;
				data.info = island;
				
				data.Init(fogContainer);

				islandData[data.id] = data;
			}
		}

		// Every map dino is queued here; initDinos in Update creates them over the following
		// frames.
		dinosToInitialize = GameManager.Instance.GetMapDinos();

		// init stuff
		if (mapBuildings == null) {
			// Built only once; visibility is updated before the first islands are initialised.
			mapBuildings = new MapBuildings(islandData, GameManager.Instance, buildingsContainer, false);
			updateBuildingVisibility();
			if (GUIManager.Instance.isMobile) {
				mapBuildings.InitializeAll();
			} else {
				mapBuildings.InitializeIsland(initIsland);
			}
		}
	}

	/// <summary>
	/// Schedules the session's one-shot popups and recurring timers. Most callbacks postpone
	/// themselves while a window or minigame is open, instead of opening on top of it.
	/// </summary>
	private void initMessages() {
		if (GameManager.Instance.WeeklyResults.valid) {
			// Weekly results with no bred dinos are acknowledged straight away without opening a
			// window.
			if (GameManager.Instance.WeeklyResults.weeklyDinosBred > 0) {
				ThreadsafeTimer.Instance.Later(0.1f, initWeeklyResults, 0);
			} else {
				ActionData action = new ActionData();
				action.action = Constants.ACTION_EVENT_ACKNOWLEDGED;
				action.intParam1 = Constants.EVENT_WEEKLY_RESULTS;
				ConnectionManager.Instance.QueueAction(action);
			}
		}

		if (GameManager.Instance.Level >= Constants.SHOW_INITIAL_POPUPS_FROM_LEVEL && GameManager.Instance.LostDinoId != Constants.DINO_NONE) {
			// Random.Range with ints excludes the upper bound, so the lost-dino prompt waits 120
			// to 239 seconds and the mystery box 20 to 39.
			ThreadsafeTimer.Instance.Later(UnityEngine.Random.Range(120, 240), showLostDino, 0);
		}

		if (GameManager.Instance.Level >= Constants.SHOW_INITIAL_POPUPS_FROM_LEVEL && GameManager.Instance.MysteryBoxInfo.rewardType != Achievements.REWARD_NONE) {
			ThreadsafeTimer.Instance.Later(UnityEngine.Random.Range(20, 40), showMysteryBox, 0);
		}

		ThreadsafeTimer.Instance.Later(20, checkAchievements, 0);

		// show fb connect screen if needed
		if (MobilePrefs.Instance.IsAgeCriteriaMet && GUIManager.Instance.isMobile && GameManager.Instance.Fbuid.Length <= 1 && FacebookAndroid.isSessionValid()) {
			ThreadsafeTimer.Instance.Later(1f, checkExistingFbUser, 0);
		}

		if (GameManager.Instance.Level >= Constants.SHOW_NEW_DINOS_FROM_LEVEL) {
			// let the mission window show up first, so wait a bit
			ThreadsafeTimer.Instance.Later(0.1f, checkNewDinos, 0);
		}

		if (GUIManager.Instance.isMobile) {
			restartOffersMobile();
		}

		ThreadsafeTimer.Instance.Later(REQUESTS_REFRESH_TIME, refreshRequests, 0);
	}

	/// <summary>
	/// Adds missing dinos until the time budget for this call runs out. Returns true when there's no more dinos to add
	/// </summary>
	private bool initDinos() {
		// Picks pending dinos at random, removes each from the list and creates those without an
		// agent, on a random free cell of their nest's island or at the nest center when none is
		// found. The 0.05 real-second budget is checked only after a creation, so each call
		// creates at least one dino when any is missing. The unhappy flag is recomputed for every
		// dino with its random rounding.
		float timeout = 0.05f;
		float startTime = Time.realtimeSinceStartup;
		while (dinosToInitialize.Count > 0) {
			int index = UnityEngine.Random.Range(0, dinosToInitialize.Count);
			GameManager.DinoInfoMap dino = dinosToInitialize[index];
			dinosToInitialize.RemoveAt(index);

			if (!doesAgentExistByDinoId(dino.id)) {
				Vector2 midPoint = GameManager.Instance.GetBuildingById(dino.nestId).GetCenterPositionMap();
				
				// if it's day, dinos should be *somewhere* on the same island, not at their nest
				Point dinoInitPos = new Point();
				if (getRandomDinoInitialPosition(GameManager.Instance.GetBuildingById(dino.nestId).GetCenterPosition(), out dinoInitPos)) {
					midPoint = dinoInitPos * Constants.UNIT_SIZE;
				}
				
				createDino(dino, midPoint.x, midPoint.y, false, getNumUnhappyDinosToAdd() > 0);

				if (Time.realtimeSinceStartup - startTime >= timeout) {
					return false; // too much time passed, stop here
				}
			}
		}

		return true;
	}

	/// <summary>
	/// Raises the dino straight to DINO_MAX_LEVEL and pays for every level skipped: coef is
	/// DINO_LEVELUP_COINS_XP_COEF times the level difference, scaled for prosperity dinos. The
	/// floating text is placed over selectedDino, so a dino must be selected; the caller handles
	/// the gem purchase and the server action.
	/// </summary>
	private void trainDino(GameManager.DinoInfoMap dino) {
		int levelDif = Constants.DINO_MAX_LEVEL - dino.level;

		dino.xp = 0;
		dino.level = Constants.DINO_MAX_LEVEL;
		CDinoInfo info = dino.GetInfo();
		
		float coef = Constants.DINO_LEVELUP_COINS_XP_COEF * levelDif;
		if (info.IsProsperity()) {
			coef *= Buildings.DINO_PROSPERITY_STATUE_COEF;
		}
		
		int coinsToAdd = Utils.PreciseRoundToInt(coef * info.cost);
		int xpToAdd = Utils.PreciseRoundToInt(coef * info.cost * Constants.COINS_XP_COEF);
		GameManager.Instance.Coins += coinsToAdd;
		GameManager.Instance.Stats.AddCoinsEarned(coinsToAdd);
		GameManager.Instance.AddXp(xpToAdd);

		int dinoscore = GameManager.Instance.Stats.AddDinosTrained(dino.dinoId);
		EventManager.instance.TriggerEvent(new StatChangedEvent(Utils.FormatCoinsXpDinoscore(coinsToAdd, xpToAdd, dinoscore), Utils.WorldToScreenCoords(selectedDino.transform.position)));

		QuestManager.Progress(QuestEventTypes.DinoFullyTrained);
		EventManager.instance.QueueEvent(new WindowEvent("Call", "Mission", dino.dinoId));

		SocialManager.Instance.SendOpenGraphAction("train", "dino", dino.dinoId);

		AnalyticsManager.Instance.EventCoinsEarn(coinsToAdd, "dino_trained", GameManager.Instance.Level);
	}

	/// <summary>
	/// oid is the offspring's map dino id; the floating texts over its agent show the breeding
	/// energy cost and the dinoscore gained.
	/// </summary>
	private void breedingAnimationFinished(object oid) {
		Agent agent = getAgentByDinoId((int)oid);
		int dinoId = agent.Dino.dinoId;

		QuestManager.Progress(QuestEventTypes.DinoBred);

		int dinoscore = GameManager.Instance.Stats.AddDinosBred(dinoId);
		EventManager.instance.TriggerEvent(new StatChangedEvent(String.Format("-{0}{1}", Constants.SIGN_ENERGY, Constants.BREED_ENERGY), Utils.WorldToScreenCoords(agent.transform.position)));
		EventManager.instance.TriggerEvent(new StatChangedEvent(String.Format("+{0}{1}", Constants.SIGN_DINOSCORE, Utils.FormatNumber(dinoscore)), Utils.WorldToScreenCoords(agent.transform.position)));
		breedingProgress--;
	}

	/// <summary>
	/// true when there's more space left to put a bowl somewhere near the dino
	/// </summary>
	private bool temporaryBuildingPlaced() {
		// Handles only the dino food bowl; any other temporary building returns false without
		// being placed. Dinos on the bowl's island that are ready and below 90% hunger qualify.
		// With none a message shows and the bowl stays selected; otherwise the bowl is paid, gets
		// a temporary id and grid cells, and up to DINOS_FED_PER_BOWL dinos are sent to it.
		BuildingScript script = selectedObject.GetComponent<BuildingScript>();
		CBuilding building = GameUtils.GetBuildingById(script.type);
		float feedPercMax = 0.9f;

		if (building.id == Buildings.BUILDING_DINO_FOOD_42) {
			int playerIsland = GameUtils.GetIslandFromCoordinates(script.GetPosition().x, script.GetPosition().y);
			List<GameManager.DinoInfoMap> dinos = GameManager.Instance.GetIslandDinos(playerIsland);

			List<GameManager.DinoInfoMap> validFeedDinos = new List<GameManager.DinoInfoMap>();
			foreach (GameManager.DinoInfoMap dino in dinos) {
				Agent agent = getAgentByDinoId(dino.id);
				if (agent != null && agent.IsReadyToFeed() && dino.HungerPercentage() < feedPercMax) {
					validFeedDinos.Add(dino);
				}
			}

			if (validFeedDinos.Count <= 0) {
				EventManager.instance.TriggerEvent(new StatChangedEvent(T._("There are no dinos to feed on this island!"), Utils.WorldToScreenCoords(script.transform.position)));
				return false;
			} else {
				CBuilding buildInfo = GameUtils.GetBuildingById(script.type);
				if (!GameManager.Instance.Buy(buildInfo.cost, buildInfo.currency)) {
					return false;
				}

				if (buildInfo.currency == Constants.CURRENCY_COINS) {
					AnalyticsManager.Instance.EventCoinsSpend(buildInfo.cost, "building_buy", GameManager.Instance.Level);
				} else {
					AnalyticsManager.Instance.EventGemsSpend(buildInfo.cost, "building_buy", GameManager.Instance.Level);
					AnalyticsManager.Instance.EventBuyForGems("BuildingBuy", buildInfo.cost, 0, buildInfo.name, GameManager.Instance.Level);
				}
				AnalyticsManager.Instance.EventBuildingBuy(buildInfo.id, buildInfo.name, buildInfo.currency, buildInfo.cost, "market");

				EventManager.instance.TriggerEvent(new StatChangedEvent(String.Format("-{0}{1}", (buildInfo.currency == Constants.CURRENCY_COINS ? Constants.SIGN_COINS : Constants.SIGN_GEMS), Utils.FormatNumber(buildInfo.cost)), Utils.WorldToScreenCoords(script.transform.position)));
				script.HideBackgroundMesh();
				selectedObject = null;
				script.id = GameManager.Instance.GetTemporaryBuildingId();
				script.gameObject.name = "Building" + script.id;
				mapBuildings.PlaceBuildingGrid(script);
				
				mode = MODE_SELECT;
				EventManager.instance.QueueEvent(new BottomBarEvent("MenuMain"));

				// sort dinos by hungriness
				validFeedDinos.Sort((left, right) => {
					bool leftHungry = left.IsHungry();
					bool rightHungry = right.IsHungry();
					
					if (leftHungry && !rightHungry) {
						return -1;
					} else if (!leftHungry && rightHungry) {
						return 1;
					} else if (leftHungry && rightHungry) {
						return 0;
					}
					
					return left.HungerPercentage() < right.HungerPercentage() ? -1 : 1;
				});

				// Trims from the end, keeping the first DINOS_FED_PER_BOWL after sorting.
				while (validFeedDinos.Count > Constants.DINOS_FED_PER_BOWL) {
					validFeedDinos.RemoveAt(Constants.DINOS_FED_PER_BOWL);
				}

				ActionData action = new ActionData();
				action.action = Constants.ACTION_DINO_FEED_ISLAND;
				
				int len = validFeedDinos.Count;
				// Dinos are spread evenly on a circle: with 3 dinos the angle step is 2π/3, so
				// they stand at 0°, 120° and 240°, each UNIT_SIZE plus its kind's extra feeding
				// distance from the bowl center.
				float angle = 2 * Mathf.PI / len;
				Vector2 bowlPos = script.GetCenterPositionMap();
				float MAX_DIST = Constants.UNIT_SIZE;
				FeedInfo feedingInfo = new FeedInfo();
				feedingInfo.buildingId = script.id;
				feedingInfo.dinos = new List<int>();
				feedingInfo.time = Utils.GetUnixTimestamp();

				TemporaryBuildingInfo tmpInfo = new TemporaryBuildingInfo();
				tmpInfo.id = script.id;
				tmpInfo.obj = script;
				// The bowl is registered with its dino count before the GoFeed events fire.
				tmpInfo.feedingDinos = validFeedDinos.Count;
				feedingDinos[script.id] = tmpInfo;

				int aI = 0;
				foreach (GameManager.DinoInfoMap item in validFeedDinos) {
					AgentEvent evt = new AgentEvent("GoFeed", item.id);
					evt.time = feedingInfo.time;
					evt.buildingId = script.id;
					evt.alternate = !GameManager.Instance.GetQuestManager().IsQuestDone(Quests.QUEST_FEED_DINOS_1);
					evt.target = bowlPos;
					float distFeed = item.GetInfo().kind.additional_distance_feed;
					evt.point = bowlPos + new Vector2(Mathf.Cos(aI * angle) * (MAX_DIST + distFeed), Mathf.Sin(aI * angle) * (MAX_DIST + distFeed)); // (needed point for dino is furthest away a bit from food place)
					EventManager.instance.TriggerEvent(evt);

					feedingInfo.dinos.Add(item.id);
					action.intList.Add(item.id);
					aI++;
				}

				ConnectionManager.Instance.QueueAction(action);

				QuestManager.Progress(QuestEventTypes.MapBoughtBuilding, script.type);


				// check if any dino still remains hungry and ready to feed
				foreach (GameManager.DinoInfoMap item in GameManager.Instance.GetMapDinos()) {
					// The return value tells the confirm handler whether to start another bowl:
					// true if any map dino anywhere, not only on this island, is below 90% hunger
					// and ready to feed.
					if (item.HungerPercentage() < feedPercMax) {
						Agent agent = getAgentByDinoId(item.id);
						if (agent != null && agent.IsReadyToFeed()) {
							return true;
						}
					}
				}

				return false;
			}
		}
		return false;
	}

	/// <summary>
	/// Hides the bar and resets both flags, so updateMapBuildings starts a new countdown the next
	/// time the view leaves unlocked land.
	/// </summary>
	private void closeGoHomeBar() {
		EventManager.instance.QueueEvent(new WindowEvent("Hide", "GoHomeBar"));
		goHomeBarActive = false;
		goHomeBarCountdownEnabled = false;
	}

	/// <summary>
	/// find dino in dinos to initialize
	/// </summary>
	private List<GameManager.DinoInfoMap> dinosToInitialize = new List<GameManager.DinoInfoMap>();
	
	/// <summary>
	/// Reschedules itself every REQUESTS_REFRESH_TIME seconds whatever the response; the callback
	/// hands the reply string to GameManager.
	/// </summary>
	private void refreshRequests(object oparam) {
		ActionData action = new ActionData();
		action.action = Constants.ACTION_GET_REQUESTS;
		ConnectionManager.Instance.SendAction(action, refreshRequestsCallback);

		ThreadsafeTimer.Instance.Later(REQUESTS_REFRESH_TIME, refreshRequests, 0);
	}

	private void refreshRequestsCallback(ActionResponse response) {
		GameManager.Instance.UpdateRequests(response.stringParam1);
	}

	/// <summary>
	/// Polls every 0.1 seconds until no window is open, then lists dinos hatched since the last
	/// recorded action.
	/// </summary>
	private void checkNewDinos(object oparam) {
		if (GUIWindowScript.NUM_OPEN_WINDOWS > 0) {
			// if any window is open, wait 0.1 second till it is closed
			ThreadsafeTimer.Instance.Later(0.1f, checkNewDinos, 0);
			return;
		}
		
		checkNewDinosByLastAction(GameManager.Instance.LastAction);
	}

	/// <summary>
	/// Collects map dinos whose hatch time falls after lastAction and before now, then opens the
	/// Dinolist window in the NewDinos category with their ids.
	/// </summary>
	private void checkNewDinosByLastAction(int lastAction) {
		List<int> dinos = new List<int>();
		foreach (GameManager.DinoInfoMap dino in GameManager.Instance.GetMapDinos()) {
			int hatchTime = dino.HatchTimestamp();
			if (lastAction < hatchTime && hatchTime < Utils.GetUnixTimestamp()) {
				dinos.Add(dino.id);
			}
		}
		
		if (dinos.Count > 0) {
			WindowEvent evt = new WindowEvent("Open", "Dinolist");
			evt.category = "NewDinos"; evt.list = dinos;
			EventManager.instance.TriggerEvent(evt);
		}
	}

	/// <summary>
	/// Notifications are set up from settings on quit as well as when the mobile app pauses.
	/// </summary>
	void OnApplicationQuit() {
		NotificationManager.Instance.InitNotificationsFromSettings();
	}

	/// <summary>
	/// Mobile only. On resume notifications are cleared and, if the refresh time has passed, the
	/// game reloads and nothing else runs; otherwise offers restart and dinos hatched during the
	/// pause are listed.
	/// </summary>
	void OnApplicationPause(bool pause) {
		if (!GUIManager.Instance.isMobile) {
			return;
		}

		if (pause) {
			isPausedMobile = true;
			lastPausedTime = Utils.GetUnixTimestamp();
			NotificationManager.Instance.InitNotificationsFromSettings();

		} else {
			NotificationManager.Instance.ClearAllNotifications();

			if (checkRefreshGame()) {
				return;
			}

			if (GUIManager.Instance.isMobile) {
				restartOffersMobile();
			}

			// show dinos that hatched while the game was paused
			if (isPausedMobile) {
				isPausedMobile = false;
				checkNewDinosByLastAction(lastPausedTime);
			}
		}
	}

	/// <summary>
	/// Waits for open windows to close, then builds the weekly results window: the player's place
	/// among friends, passed in userId, and a message with the weekly totals and bred dinos by
	/// rarity, rarest first.
	/// </summary>
	private void initWeeklyResults(object oparam) {
		if (GUIWindowScript.NUM_OPEN_WINDOWS > 0) {
			// if any window is open, wait 0.1 second till it is closed
			ThreadsafeTimer.Instance.Later(0.1f, initWeeklyResults, 0);
			return;
		}

		WindowEvent evt = new WindowEvent("Open", "WeeklyResultsWindow");
		evt.rewardType = Achievements.REWARD_NONE;

		// find the player's place among friends by weekly dinoscore
		int place = 1;
		List<GameManager.FriendInfo> friends = GameManager.Instance.GetSortedFriendsIncPlayer(true);
		// Sorts ascending by weekly dinoscore and then reverses, so the best score is place 1:
		// scores 80, 50 (player) and 20 give place 2. On ties the higher id sorts first before the
		// reverse, so the lower id ends first. If the player is not in the list, place stays 1.
		friends.Sort((left, right) => {
			if (left.weeklyDinoscoreResult < right.weeklyDinoscoreResult) {
				return -1;
			} else if (left.weeklyDinoscoreResult > right.weeklyDinoscoreResult) {
				return 1;
			}
			return left.id > right.id ? -1 : 1;
		});
		friends.Reverse();
		for (int i = 0; i < friends.Count; i++) {
			if (friends[i].id == GameManager.Instance.UserId) {
				place = i + 1;
				break;
			}
		}
		evt.userId = place;

		var results = GameManager.Instance.WeeklyResults;

		// bred dinos by rarity, rarest first
		List<string> bredByRarity = new List<string>();
		if (results.weeklyDinosBredR5 > 0) {
			bredByRarity.Add(Utils.FormatNumber(results.weeklyDinosBredR5) + " " + T._(Dinos.getRARITIES()[Dinos.RARITY_LEGENDARY].name));
		}
		if (results.weeklyDinosBredR4 > 0) {
			bredByRarity.Add(Utils.FormatNumber(results.weeklyDinosBredR4) + " " + T._(Dinos.getRARITIES()[Dinos.RARITY_ENDANGERED].name));
		}
		if (results.weeklyDinosBredR3 > 0) {
			bredByRarity.Add(Utils.FormatNumber(results.weeklyDinosBredR3) + " " + T._(Dinos.getRARITIES()[Dinos.RARITY_RARE].name));
		}
		if (results.weeklyDinosBredR2 > 0) {
			bredByRarity.Add(Utils.FormatNumber(results.weeklyDinosBredR2) + " " + T._(Dinos.getRARITIES()[Dinos.RARITY_UNCOMMON].name));
		}
		if (results.weeklyDinosBredR1 > 0) {
			bredByRarity.Add(Utils.FormatNumber(results.weeklyDinosBredR1) + " " + T._(Dinos.getRARITIES()[Dinos.RARITY_COMMON].name));
		}

		string bredDetails = string.Empty;
		if (bredByRarity.Count > 0) {
			bredDetails = "(" + string.Join(", ", bredByRarity.ToArray()) + ")";
		}

		// Each highlighted value is preceded by a TEXT_COLOR_HIGHLIGHT argument for the ^%d ... ^d
		// markers around it.
		evt.message = Sprintf.s(T._("Congratulations! Last week you ended up ^%d%d^d. of your friends with ^%d%s^d dinoscore and ^%d%s^d coins.\nDinos released to the wild: %s\nDinos hatched: %s %s\nDinos collected: %s\nDinos tamed: %s\nDinos trained: %s\nDo you want to share with your friends how successful you were?"), new object[] {
			Constants.TEXT_COLOR_HIGHLIGHT, place,
			Constants.TEXT_COLOR_HIGHLIGHT, Utils.FormatNumber(results.weeklyDinoscore),
			Constants.TEXT_COLOR_HIGHLIGHT, Utils.FormatNumber(results.weeklyCoinsEarned),
			Utils.FormatNumber(results.weeklyDinosReleased),
			Utils.FormatNumber(results.weeklyDinosBred), bredDetails,
			Utils.FormatNumber(results.weeklyDinosCollected),
			Utils.FormatNumber(results.weeklyDinosTamed),
			Utils.FormatNumber(results.weeklyDinosTrained)
		});
		EventManager.instance.QueueEvent(evt);
	}

	private void checkExistingFbUser(object oparam) {
		if (GUIWindowScript.NUM_OPEN_WINDOWS > 0) {
			// if any window is open, wait 1 second till it is closed
			ThreadsafeTimer.Instance.Later(1f, checkExistingFbUser, 0);
			return;
		}

		EventManager.instance.TriggerEvent(new WindowEvent("Call", "ConnectFacebookWindow", "CheckExistingUser"));
	}

	/// <summary>
	/// Retries every second while a window or minigame is open, then queues one achievements check.
	/// </summary>
	private void checkAchievements(object oparam) {
		if (GUIWindowScript.NUM_OPEN_WINDOWS > 0 || MinigameManager.MINIGAME_RUNNING) {
			ThreadsafeTimer.Instance.Later(1f, checkAchievements, 0);
			return;
		}

		EventManager.instance.QueueEvent(new ValueUpdateEvent("Achievements"));
	}

	/// <summary>
	/// Retries after a random 10 to 19 seconds while busy. The dialog shows only off mobile or when
	/// age criteria are met; otherwise nothing more is scheduled.
	/// </summary>
	private void showLostDino(object oparam) {
		if (GUIWindowScript.NUM_OPEN_WINDOWS > 0 || MinigameManager.MINIGAME_RUNNING) {
			ThreadsafeTimer.Instance.Later(UnityEngine.Random.Range(10, 20), showLostDino, 0);
			return;
		}

		if (!GUIManager.Instance.isMobile || MobilePrefs.Instance.IsAgeCriteriaMet) {
			CDinoInfo lostDino = GameUtils.GetDinoById(GameManager.Instance.LostDinoId);
			string msg = Sprintf.s(T._("A lost %s %s wandered to your dino park, looking for a place to stay. Will you ask your friends to find it a new home?"), new object[] { T._(lostDino.rarity.name), T._(lostDino.kind.name) });
			Utils.YesNoDialogDino(T._("You've Found a Lost Dino!"), msg, T._("Share"), T._("Abandon"), lostDino.id, showLostDinoCallback);
		}
	}

	private void checkIosNotifications(object oparam) {
	}

	private void showMysteryBox(object oparam) {
		if (GUIWindowScript.NUM_OPEN_WINDOWS > 0 || MinigameManager.MINIGAME_RUNNING) {
			ThreadsafeTimer.Instance.Later(UnityEngine.Random.Range(10, 20), showMysteryBox, 0);
			return;
		}

		EventManager.instance.QueueEvent(new WindowEvent("Open", "MysteryBoxWindow"));
	}

	private void showLimitedDinoFinal(object oparam) {
		if (GUIWindowScript.NUM_OPEN_WINDOWS > 0 || MinigameManager.MINIGAME_RUNNING) {
			ThreadsafeTimer.Instance.Later(UnityEngine.Random.Range(10, 20), showLimitedDinoFinal, 0);
			return;
		}

		EventManager.instance.QueueEvent(new WindowEvent("Open", "LimitedDinoWindow", "Final"));
	}

	/// <summary>
	/// Yes posts a feed story offering the lost dino; any other answer queues its removal. The
	/// answer is logged either way.
	/// </summary>
	private void showLostDinoCallback(int doShare) {
		if (doShare == Constants.DIALOG_YES) {
			CDinoInfo lostDino = GameUtils.GetDinoById(GameManager.Instance.LostDinoId);
			string msgTitle = Sprintf.s(T._("%s found a lost %s %s among their Happy Dinos!"), new object[] { GameManager.Instance.FirstName, T._(lostDino.rarity.name), T._(lostDino.kind.name) });
			string msgSentence = Sprintf.s(T._("%s was playing with their dinos when a lost baby %s caught their eye! Nobody knows where they came from, but they'd be happy to find a new home with a kind owner."), new object[] { GameManager.Instance.FirstName, T._(lostDino.kind.name) });
			string msgAction = T._("Click to adopt this poor lost dino!");
			string msgButton = T._("Adopt Dino");

			SocialManager.Instance.FeedShare(string.Empty, Gifts.FEED_MEDIA_DINO_ID, GameManager.Instance.LostDinoId, "LostDino", msgTitle, msgSentence, msgAction, msgButton, Constants.STORY_TYPE_ANYONE_LIMITED, Achievements.REWARD_DINO, GameManager.Instance.LostDinoId, Constants.STORY_LIMITED_LOST_DINO, 0, 0);

		} else {
			ActionData action = new ActionData();
			action.action = Constants.ACTION_LOST_DINO_REMOVE;
			ConnectionManager.Instance.QueueAction(action);
		}

		AnalyticsManager.Instance.EventLostDinoDialog(doShare == Constants.DIALOG_YES ? "yes" : "no", GameManager.Instance.Level);
	}

	/// <summary>
	/// While at least one on-screen dino with an agent is hungry, counts nextDistressedSound down
	/// and plays one distressed sound each time it passes zero, then waits a random 8 to 12
	/// seconds. With no hungry dino the countdown pauses.
	/// </summary>
	private void updateAgentSounds() {
		int numHungryDinos = 0;
		List<GameManager.DinoInfoMap> dinos = getDinosOnscreen();
		foreach (GameManager.DinoInfoMap dino in dinos) {
			if (dino.agent != null && dino.agent.IsHungry()) {
				numHungryDinos++;
			}
		}

		if (numHungryDinos > 0) {
			nextDistressedSound -= Time.deltaTime;
			if (nextDistressedSound < 0) {
				AudioManager.Instance.PlaySound("dino_distressed3");
				nextDistressedSound = UnityEngine.Random.Range(DISTRESSED_SOUND_PER_DINO_DELAY_FROM, DISTRESSED_SOUND_PER_DINO_DELAY_TO);
			}
		}
	}

	/// <summary>
	/// The target share of unhappy dinos grows as happiness falls below the level's maximum: perc =
	/// 0.8 × (1 − happiness/max). With happiness 50 of 100 and 10 dinos, perc is 0.4 and numDinos
	/// 4. The result is that target minus dinos already unhappy, and never below zero.
	/// </summary>
	private int getNumUnhappyDinosToAdd() {
		if (GameManager.Instance.Level < Constants.DINO_UNHAPINESS_SULK_FROM_LEVEL) {
			return 0;
		}

		int maxHappiness = GameUtils.GetLevel(GameManager.Instance.Level).happiness;
		if (GameManager.Instance.Happiness >= maxHappiness) {
			return 0;
		}

		float min = 0.8f;
		// The float cast keeps the division from truncating to an integer.
		float perc = min - (float)GameManager.Instance.Happiness / maxHappiness * min;
		List<GameManager.DinoInfoMap> dinos = GameManager.Instance.GetMapDinos();
		float numDinos = perc * dinos.Count;
		int floor = Mathf.FloorToInt(numDinos);
		int ceil = Mathf.CeilToInt(numDinos);
		float perCeil = numDinos - floor;
		// Random rounding between floor and ceil: for numDinos 2.3, perCeil is 0.3, so a draw
		// below 0.3 gives 2 and any other draw gives 3.
		int numToAdd = UnityEngine.Random.Range(0f, 1f) < perCeil ? floor : ceil;

		int numUnhappy = 0;
		foreach (GameManager.DinoInfoMap dino in dinos) {
			if (dino.agent != null && dino.agent.IsUnhappy()) {
				numUnhappy++;
			}
		}

		if (numUnhappy >= numToAdd) {
			return 0;
		}
		return numToAdd - numUnhappy;
	}

	/// <summary>
	/// Every 30 seconds picks a random set of the currently happy dinos, as many as
	/// getNumUnhappyDinosToAdd returns, and sends UnhappySulk to those that are responsible and not
	/// eggs; the others in the set are skipped, so fewer may sulk.
	/// </summary>
	private void checkUnhapiness() {
		unhapinessCheckIn -= Time.deltaTime;
		if (unhapinessCheckIn <= 0) {
			unhapinessCheckIn = UNHAPINESS_CHECK_TIME;
			// check level & happiness percentage
			int numToAdd = getNumUnhappyDinosToAdd();
			if (numToAdd <= 0) {
				return;
			}

			List<Agent> allDinos = new List<Agent>();
			foreach (GameManager.DinoInfoMap dino in GameManager.Instance.GetMapDinos()) {
				Agent agent = getAgentByDinoId(dino.id);
				if (agent != null && !agent.IsUnhappy()) {
					allDinos.Add(agent);
				}
			}

			// shuffle dinos randomly
			allDinos = allDinos.OrderBy(x => UnityEngine.Random.value).ToList();
			
			// After the random ordering, removing from the front keeps numToAdd of them.
			while (allDinos.Count > numToAdd) {
				allDinos.RemoveAt(0);
			}

			foreach (Agent agent in allDinos) {
				if (agent.IsResponsible() && !agent.Dino.IsEgg()) {
					EventManager.instance.TriggerEvent(new AgentEvent("UnhappySulk", agent.Id));
				}
			}
		}
	}

	private float lastIconUpdateTime;
	private float UPDATE_ICON_TIME = 1; // when flags should update, dunno why, it takes ages for food icons to appear

	/// <summary>
	/// Agents are marked inactive during a minigame, or on mobile while a full-screen window is
	/// open. Every UPDATE_ICON_TIME second all agents get UpdateIcon, and
	/// Agent.offscreenInitialized is cleared each time Agent.OFFSCREEN_INTERVAL elapses.
	/// </summary>
	private void updateAgents() {
		Agent.isInactive = GUIManager.Instance.isMobile && GUIWindowScript.NUM_OPEN_FULLSCREEN_WINDOWS > 0 || MinigameManager.MINIGAME_RUNNING;

		lastIconUpdateTime -= Time.deltaTime;
		if (lastIconUpdateTime < 0) {
			EventManager.instance.TriggerEvent(new AgentEvent("UpdateIcon", Constants.DINO_NONE));
			lastIconUpdateTime = UPDATE_ICON_TIME;
		}

		Agent.offscreenInitInterval -= Time.deltaTime;
		if (Agent.offscreenInitInterval < 0) {
			Agent.offscreenInitInterval = Agent.OFFSCREEN_INTERVAL;
			Agent.offscreenInitialized = false; // reinit
		}
	}

	/// <summary>
	/// Runs only after updateNests was set. Signs are removed from every nest that holds a map dino
	/// and added to every configured unlock nest that holds none; nests are matched by building id.
	/// </summary>
	private void updateAllNests() {
		if (!updateNests) {
			return;
		}
		updateNests = false;

		Dictionary<int, bool> occupiedNests = new Dictionary<int, bool>();
		foreach (GameManager.DinoInfoMap mapDino in GameManager.Instance.GetMapDinos()) {
			GameManager.BuildingInfo building = GameManager.Instance.GetBuildingById(mapDino.nestId);
			if (building.obj != null) {
				building.obj.RemoveSign();
			}
			occupiedNests[mapDino.nestId] = true;
		}

		// look for empty nests and find out which nests are unlocked
		foreach (CIsland island in Map.getISLANDSList()) {
			foreach (CIsland0unlocks unlock in island.unlocks.Values) {
				foreach (int buildingId in unlock.nests) {
					if (!occupiedNests.ContainsKey(buildingId)) {
						GameManager.BuildingInfo building = GameManager.Instance.GetBuildingById(buildingId);
						if (building != null && building.obj != null) {
							building.obj.AddSign();
						}
					}
				}
			}
		}
	}

	/// <summary>
	/// Hook that Update calls after input is read and GUI drags are filtered out; empty here.
	/// </summary>
	protected virtual void updateMain() {

	}

	// Update is called once per frame
	void LateUpdate() {
		PathProcessingTime = 0;
	}

	/// <summary>
	/// Map dinos whose agent exists and is not offscreen; used for the distressed sounds.
	/// </summary>
	private List<GameManager.DinoInfoMap> getDinosOnscreen() {
		List<GameManager.DinoInfoMap> resdinos = new List<GameManager.DinoInfoMap>();

		List<GameManager.DinoInfoMap> allDinos = GameManager.Instance.GetMapDinos();
		foreach (GameManager.DinoInfoMap map in allDinos) {
			if (map.agent != null && !map.agent.IsOffscreen()) {
				resdinos.Add(map);
			}
		}

		return resdinos;
	}

	/// <summary>
	/// Saved by SelectedBuildingMove so cancelActions can restore the building and the confirm can
	/// send the old position.
	/// </summary>
	protected Point startingCoordinatesMove;
	protected int startingRotationMove;

	protected Dictionary<int, IslandData> islandData;

	/// <summary>
	/// Cell of the previous confirmed placement, used on mobile to continue placing in the same
	/// direction.
	/// </summary>
	private Point lastPlacement = new Point();

	/// <summary>
	/// The release share offer appears once numCollectionDinosReleased exceeds
	/// OFFER_TO_SHARE_RELEASED_DINOS_COUNT. Starting at 3 means one more collection release, to 4,
	/// turns it on; dinoReleaseShare sets it back to 1.
	/// </summary>
	private int OFFER_TO_SHARE_RELEASED_DINOS_COUNT = 3;
	private int numCollectionDinosReleased = 3;

	/// <summary>
	/// Added to Quests.DELAYED_DINO_ID to give each delayed quest dino its own map id; it only
	/// grows.
	/// </summary>
	private int delayedDinoId = 1;

	// delayed quest progress things
	private Dictionary<int, TemporaryBuildingInfo> feedingDinos = new Dictionary<int, TemporaryBuildingInfo>();
	/// <summary>
	/// Keys are questId + "-" + progress slot, 1 or 2; shouldInitDelayedQuest checks this map so
	/// each slot spawns at most one object at a time.
	/// </summary>
	private Dictionary<string, GameObject> delayedQuests = new Dictionary<string, GameObject>();

	/// <summary>
	/// Countdown for the mission and delayed-quest checks in Update: first after 0.5 seconds, then
	/// every NEXT_UPDATE_IN second.
	/// </summary>
	private float nextUpdate = 0.5f;
	private float NEXT_UPDATE_IN = 1f;

	/// <summary>
	/// Places a quest dino at a random free point of any island. Its map data has an id above
	/// DELAYED_DINO_ID, no nest, mature timestamps and a fixed level; its size stays at the given
	/// scale and it carries a DelayedDinoScript and an arrow. Nothing is created when no island has
	/// a free point.
	/// </summary>
	private void addDelayedDino(int questId, int progressId, int dinoId, float scale) {
		List<Point> positions = new List<Point>();
		foreach (IslandData island in mapBuildings.GetIslandData()) {
			foreach (Point pos in island.GetAllFreePoints()) {
				positions.Add(pos);
			}
		}
		
		if (positions.Count > 0) {
			int index = UnityEngine.Random.Range(0, positions.Count);
			Point pos = positions[index];
			positions.RemoveAt(index);
			
			GameManager.DinoInfoMap data = new GameManager.DinoInfoMap();
			data.id = Quests.DELAYED_DINO_ID + (delayedDinoId++);
			data.dinoId = dinoId;
			data.nestId = -1;
			data.lastFeedingTime = Utils.GetUnixTimestamp();
			data.birthTime = data.maturationTime = 1;
			data.level = Dinos.DINO_LEVEL_5TRICKS;
			
			GameObject obj = createDino(data, pos.x, pos.y, false, false);
			obj.transform.parent = buildingsContainer.transform;
			obj.GetComponent<Agent>().shouldUpdateSize = false; // we don't want to grow in size
			obj.transform.localScale = new Vector3(scale, scale, scale); // make it smaller
			
			DelayedDinoScript delayedDino = obj.AddComponent<DelayedDinoScript>();
			delayedDino.questId = questId;
			delayedDino.progressId = progressId;
			
			GameObject arrow = UnityEngine.Object.Instantiate(Resources.Load("QuestArrowDino")) as GameObject;
			// The arrow is marked for the pool and flagged doNotRemove before it is attached 1.5
			// units above the dino.
			ObjectPool.Instance.MarkRemove(arrow);
			arrow.GetComponent<QuestArrowMapScript>().doNotRemove = true;
			arrow.transform.parent = obj.transform;
			arrow.transform.localPosition = new Vector3(0, 1.5f, 0);
			
			delayedQuests[questId + "-" + progressId] = obj;

			UnityEngine.Object.Instantiate(Resources.Load("CrateEffect"), obj.transform.position + new Vector3(0, 0.5f, 0), Quaternion.identity);
		}
	}

	/// <summary>
	/// Scans every cell of every island as a top-left corner and keeps those where the whole
	/// footprint is free, then picks one at random. The BuildingScript is replaced by a
	/// DelayedBuildingScript, which SelectClick treats as a collectible.
	/// </summary>
	private void addDelayedBuilding(int questId, int progressId, int buildingId) {
		int rotation = UnityEngine.Random.Range(0, Constants.NUM_ROTATIONS_HALF);
		CBuilding mapBuilding = GameUtils.GetBuildingById(buildingId);

		List<Point> positions = new List<Point>(); // up left corner
		foreach (IslandData island in mapBuildings.GetIslandData()) {
			CIsland info = island.info;
			for (int i = 0; i < info.width; ++i) {
				for (int j = 0; j < info.height; ++j) {
					bool ifgood = true;
					
					// Width and height swap unless the random rotation is ROTATION_NONE: a 2×3
					// building with another rotation is checked as 3 wide and 2 high.
					int xSize = rotation == Constants.ROTATION_NONE ? mapBuilding.width : mapBuilding.height;
					int ySize = rotation == Constants.ROTATION_NONE ? mapBuilding.height :  mapBuilding.width;
					for (int xS = 0; xS < xSize; ++xS) {
						for (int yS = 0; yS < ySize; ++yS) {
							int mX = info.startx + i + xS;
							int mY = info.starty + j + yS;
							if (!island.IsFree(mX, mY)) {
								ifgood = false;
								break;
							}
						}
					}
					
					if (ifgood) {
						positions.Add(new Point(info.startx + i, info.starty + j));
					}
				}
			}
		}
		
		if (positions.Count > 0) {
			int index2 = UnityEngine.Random.Range(0, positions.Count);
			Point pos = positions[index2];
			positions.RemoveAt(index2);
			
			GameObject building = mapBuildings.CreateBuilding(GameManager.Instance.GetTemporaryBuildingId(), buildingId, pos.x, pos.y, rotation);
			UnityEngine.Object.Destroy(building.GetComponent<BuildingScript>());
			
			DelayedBuildingScript delayedBuilding = building.AddComponent<DelayedBuildingScript>();
			delayedBuilding.questId = questId;
			delayedBuilding.progressId = progressId;
			
			GameObject arrow = UnityEngine.Object.Instantiate(Resources.Load("QuestArrowDino")) as GameObject;
			ObjectPool.Instance.MarkRemove(arrow);
			arrow.GetComponent<QuestArrowMapScript>().doNotRemove = true;
			arrow.transform.parent = building.transform;
			arrow.transform.localPosition = new Vector3(0, Utils.GetBuildingHeight(building) + 0.1f, 0);
			
			delayedQuests[questId + "-" + progressId] = building;

			UnityEngine.Object.Instantiate(Resources.Load("CrateEffect"), building.transform.position, Quaternion.identity);
		}
	}

	private void sellBuilding() {
		removeBuilding(true);
	}

	private void storeBuilding() {
		removeBuilding(false);
	}

	/// <summary>
	/// Shared by sell and store. Selling credits cost × BUILDING_SELL_COEF coins, rounded; storing
	/// fails with a dialog when storage is full and then changes nothing else. On success the
	/// building's happiness is taken back, the action queued, its cells freed, the record removed
	/// and the object returned to the pool.
	/// </summary>
	private void removeBuilding(bool sell) {
		BuildingScript script = selectedObject.GetComponent<BuildingScript>();
		script.Unhighlight();

		CBuilding building = GameUtils.GetBuildingById(script.type);

		ActionData action = new ActionData();
		action.intParam1 = script.id;
		action.intParam2 = script.GetPosition().x; action.intParam3 = script.GetPosition().y;

		if (sell) {
			action.action = Constants.ACTION_BUILDING_SELL;

			int amount = Utils.PreciseRoundToInt(building.cost * Buildings.BUILDING_SELL_COEF);
			GameManager.Instance.Coins += amount;
			EventManager.instance.TriggerEvent(new StatChangedEvent(String.Format("+{0}{1}", Constants.SIGN_COINS, Utils.FormatNumber(amount)), Utils.WorldToScreenCoords(script.transform.position)));
			AnalyticsManager.Instance.EventCoinsEarn(amount, "building_sell", GameManager.Instance.Level);
			
		} else {
			// put to storage
			if (!GameManager.Instance.AddToStorage(Constants.OBJECT_BUILDING, script.type)) {
				Utils.OKDialog(T._("No Space in Storage"), T._("You've run out of your storage space! Remove some items from your storage to store this item."), T._("OK"));
				return;
			}
			
			action.action = Constants.ACTION_BUILDING_STORAGE;
		}

		GameManager.Instance.AddHappiness(-GameUtils.GetBuildingHappiness(building.id));
		ConnectionManager.Instance.QueueAction(action);
		mapBuildings.RemoveBuildingGrid(script);
		GameManager.Instance.RemoveBuilding(script.id);
		ObjectPool.Instance.Reclaim(selectedObject);
		selectedObject = null;

		targetObject = null;
	}

	/// <summary>
	/// Samples up to 500 random cells of the nest's island and returns the first free one; after
	/// 500 misses it returns false with a zero point, and initDinos keeps the nest center.
	/// </summary>
	private bool getRandomDinoInitialPosition(Point nestPos, out Point resPos) {
		IslandData data = islandData[GameUtils.GetIslandFromCoordinates(nestPos.x, nestPos.y)];

		int i = 0;
		int iMax = 500;
		resPos = new Point();
		while (true) {
			Point pos = new Point(data.info.startx + UnityEngine.Random.Range(0, data.info.width), data.info.starty + UnityEngine.Random.Range(0, data.info.height));
			i++;
			if (i > iMax) {
				return false;
			} else if (data.IsFree(pos.x, pos.y)) {
				resPos = pos;
				return true;
			}
		}
	}

	/// <summary>
	/// Builds the agent object for a map dino. hatch forces the adult model for an egg and sends
	/// Hatch; otherwise eggs use the egg model and start in State.Egg, and unhappy picks
	/// State.Unhappy over SolitaryAction. The name, the "Dino" tag and LAYER_DINOS let the tag
	/// search and the raycasts in this class find it, and dino.agent links the data to the agent.
	/// </summary>
	private GameObject createDino(GameManager.DinoInfoMap dino, float x, float y, bool hatch, bool unhappy) {
		CDinoInfo dinoInfo = GameUtils.GetDinoById(dino.dinoId);
		GameObject prefab;
		bool isEgg = dino.IsEgg();

		if (hatch) {
			isEgg = false;
		}
		
		if (isEgg) {
			prefab = dinoInfo.GetEggObjectNoReuse();
		} else {
			prefab = dinoInfo.GetObjectMap();
		}
		
		prefab.name = "Dino" + dino.id;
		prefab.layer = Constants.LAYER_DINOS;
		prefab.tag = "Dino";
		prefab.transform.parent = dinosContainer.transform;
		
		Agent.State state = Agent.State.SolitaryAction;
		if (isEgg) {
			state = Agent.State.Egg;
		} else if (unhappy) {
			state = Agent.State.Unhappy;
		}
		Agent agent = prefab.AddComponent<Agent>();
		agent.Islands = islandData;
		agent.Init(state, dino, GameManager.Instance, false, new Vector2(x, y));
		dino.agent = agent;
		
		if (hatch) {
			EventManager.instance.TriggerEvent(new AgentEvent("Hatch", agent.Id));
		}
		
		updateNests = true;

		return prefab;
	}

	/// <summary>
	/// Orders dinos by nest id: the next one has the smallest nest id above the current one, the
	/// previous one the largest below. If there is none it wraps to the smallest or largest
	/// overall: with nest ids 3, 7 and 12, next from 12 gives 3.
	/// </summary>
	private GameObject getNextDino(int id, bool isNext) {
		List<GameManager.DinoInfoMap> allDinos = GameManager.Instance.GetMapDinos();
		GameManager.DinoInfoMap currDino = GameManager.Instance.GetMapDinoById(id);
		
		GameManager.DinoInfoMap resDino = null;
		int resId = isNext ? Int32.MaxValue : Int32.MinValue;
		foreach (GameManager.DinoInfoMap dino in allDinos) {
			if (isNext) {
				if (dino.nestId > currDino.nestId && dino.nestId < resId) {
					resId = dino.nestId;
					resDino = dino;
				}
			} else if (dino.nestId < currDino.nestId && dino.nestId > resId) {
				resId = dino.nestId;
				resDino = dino;
			}
		}
		
		if (resDino == null) {
			resId = isNext ? Int32.MaxValue : Int32.MinValue;
			
			foreach (GameManager.DinoInfoMap dino in allDinos) {
				if (isNext) {
					if (dino.nestId < resId) {
						resId = dino.nestId;
						resDino = dino;
					}
				} else if (dino.nestId > resId) {
					resId = dino.nestId;
					resDino = dino;
				}
			}
		}
		
		return getAgentByDinoId(resDino.id).gameObject;
	}

	/// <summary>
	/// On mobile, once GameManager.RefreshAt has passed, the game reloads; callers stop their own
	/// work when this returns true.
	/// </summary>
	private bool checkRefreshGame() {
		if (GUIManager.Instance.isMobile && GameManager.Instance.RefreshAt <= Utils.GetUnixTimestamp()) {
			Utils.RefreshGame();
			return true;
		}
		return false;
	}

	/// <summary>
	/// Scans every object tagged Dino. initDinos uses this rather than getAgentByDinoId, which can
	/// itself run initDinos.
	/// </summary>
	private bool doesAgentExistByDinoId(int id) {
		GameObject[] dinos = GameObject.FindGameObjectsWithTag("Dino");
		foreach (GameObject obj in dinos) {
			Agent agent = obj.GetComponent<Agent>();
			if (agent != null && agent.Id == id) {
				return true;
			}
		}
		return false;
	}

	/// <summary>
	/// Looks first at the agent cached on the map data, then at every tagged dino object, and
	/// finally runs initDinos until it reports done and searches again; null only if the dino still
	/// has no agent. That last step can create every pending dino in one frame.
	/// </summary>
	private Agent getAgentByDinoId(int id) {
		GameManager.DinoInfoMap dino = GameManager.Instance.GetMapDinoById(id);
		if (dino != null && dino.agent != null) {
			return dino.agent;
		}

		GameObject[] dinos = GameObject.FindGameObjectsWithTag("Dino");
		foreach (GameObject obj in dinos) {
			Agent agent = obj.GetComponent<Agent>();
			if (agent != null && agent.Id == id) {
				return agent;
			}
		}

		// didn't find the agent, lets initialize all dinos and then look again, maybe it'll work
		while (!initDinos()) {
		}

		dinos = GameObject.FindGameObjectsWithTag("Dino");
		foreach (GameObject obj in dinos) {
			Agent agent = obj.GetComponent<Agent>();
			if (agent != null && agent.Id == id) {
				return agent;
			}
		}

		return null;
	}

	/// <summary>
	/// The point of the ground (layer LAYER_GROUND) seen at a screen position; false, with position
	/// zero, where the map camera sees no ground there.
	/// </summary>
	protected bool getGroundPositionFromScreenCoords(Vector2 screenCoords, out Vector3 position) {
		RaycastHit hit;
		// Casts through GUIManager's map camera against the ground layer only.
		if (Physics.Raycast(GUIManager.Instance.mapCamera.ScreenPointToRay(screenCoords), out hit, 1000000, 1 << Constants.LAYER_GROUND)) {
			position = hit.point;
			return true;
		}
		position = Vector3.zero;
		return false;
	}

	/// <summary>
	/// Projects four points just outside the screen onto the ground: 5% past the left and right
	/// edges, 40% of the height below the bottom, and the top edge. min and max are the floored
	/// grid cells enclosing those corners, and the return value is the ground point at screen
	/// center. A corner whose ray misses the ground stays at the origin.
	/// </summary>
	private Vector2 getCameraBoundsCoords(out Point min, out Point max, out Vector2[] corners) {
		corners = new Vector2[4];

		Vector3 vec;
		getGroundPositionFromScreenCoords(new Vector2(-Screen.width * 0.05f, -Screen.height * 0.4f), out vec);
		corners[0] = new Vector2(vec.x, vec.z);
		getGroundPositionFromScreenCoords(new Vector2(Screen.width * 1.05f, -Screen.height * 0.4f), out vec);
		corners[1] = new Vector2(vec.x, vec.z);
		getGroundPositionFromScreenCoords(new Vector2(Screen.width * 1.05f, Screen.height), out vec);
		corners[2] = new Vector2(vec.x, vec.z);
		getGroundPositionFromScreenCoords(new Vector2(-Screen.width * 0.05f, Screen.height), out vec);
		corners[3] = new Vector2(vec.x, vec.z);

		int minX = 1000000; int minY = 1000000; int maxX = -1000000; int maxY = -1000000;
		foreach (Vector2 vert in corners) {
			int x = Mathf.FloorToInt(vert.x / Constants.UNIT_SIZE);
			int y = Mathf.FloorToInt(vert.y / Constants.UNIT_SIZE);

			if (x > maxX) maxX = x;
			if (y > maxY) maxY = y;
			
			if (x < minX) minX = x;
			if (y < minY) minY = y;
		}

		getGroundPositionFromScreenCoords(new Vector2(Screen.width * 0.5f, Screen.height * 0.5f), out vec);
		min = new Point(minX, minY);
		max = new Point(maxX, maxY);
		return new Vector2(vec.x, vec.z);
	}

	/// <summary>
	/// Desktop idle timer: any press resets it, and after more than 60 idle seconds with no window
	/// open, above level 5 and not on a friend's map, one offer shows and the timer restarts.
	/// </summary>
	private void checkOffers() {
		if (Input.GetMouseButton(0) || Input.touches.Length > 0) {
			lastActionOffers = 0;
		} else {
			lastActionOffers += Time.deltaTime;
		}

		if (lastActionOffers > 60 * 1 && GUIWindowScript.NUM_OPEN_WINDOWS == 0 && GameManager.Instance.Level > 5 && !friendActive) {
			lastActionOffers = 0;
			showPossibleOffer();
		}
	}

	/// <summary>
	/// Builds the list of offers that apply now and opens one at random. Gifts always qualifies;
	/// energy when below max; account connect on mobile when Fbuid has at most one character and
	/// age criteria are met; invites with under 20 neighbours and at least 5 contacts who don't
	/// play and aren't friends; nests when 5 or fewer unlocked nests are free.
	/// </summary>
	private void showPossibleOffer() {
		List<int> possibilities = new List<int>();
		possibilities.Add(OFFER_GIFTS);
		if (GameManager.Instance.Energy < GameManager.Instance.MaxEnergy) {
			possibilities.Add(OFFER_ENERGY);
		}
		// don't count different number of friends on two different maps
		int numFriends = 0;
		foreach (GameManager.FriendInfo friend in GameManager.Instance.GetFriends()) {
			if (friend.isNeighbor) {
				numFriends++;
			}
		}

		int numFbFriends = 0;
		foreach (GameManager.FacebookFriendInfo friend in GameManager.Instance.GetFacebookFriends()) {
			if (!friend.hasInstalled && GameManager.Instance.GetFriendByFbuid(friend.fbUid) == null) {
				numFbFriends++;
			}
		}

		// mobile only
		if (GUIManager.Instance.isMobile && GameManager.Instance.Fbuid.Length <= 1 && MobilePrefs.Instance.IsAgeCriteriaMet) {
			possibilities.Add(OFFER_CONNECT_FACEBOOK);
		}
		
		if (numFriends < 20 && numFbFriends >= 5) {
			possibilities.Add(OFFER_FRIENDS);
		}
		
		if (GameManager.Instance.GetNumUnlockedNests() - GameManager.Instance.GetNumMapDinos() <= 5) {
			possibilities.Add(OFFER_BUY_NESTS);
		}
		
		int offer = possibilities[UnityEngine.Random.Range(0, possibilities.Count)];
		if (offer == OFFER_GIFTS) {
			EventManager.instance.QueueEvent(new WindowEvent("Open", "Gifts"));
		} else if (offer == OFFER_ENERGY) {
			EventManager.instance.QueueEvent(new WindowEvent("Open", "AskEnergyWindow"));
		} else if (offer == OFFER_FRIENDS) {
			EventManager.instance.QueueEvent(new WindowEvent("Open", "InviteFriends"));
		} else if (offer == OFFER_CONNECT_FACEBOOK) {
			EventManager.instance.QueueEvent(new WindowEvent("Open", "ConnectFacebookWindow"));
		} else if (offer == OFFER_BUY_NESTS) {
			EventManager.instance.QueueEvent(new WindowEvent("Open", "BuyNests"));
		}
	}
	
	/// <summary>
	/// Runs 6 seconds after a delayed dino is collected: reports the quest progress, drops its
	/// delayedQuests entry, plays the removal effect and returns it to the pool. Returns early when
	/// no agent is found.
	/// </summary>
	private void removeDelayedDino(object oid) {
		int id = (int)oid;
		Agent agent = getAgentByDinoId(id);
		if (agent == null) {
			return;
		}
		GameObject obj = agent.gameObject;
		if (selectedDino == obj) {
			selectedDino = null;
		}
		DelayedDinoScript delayedDino = obj.GetComponent<DelayedDinoScript>();	
		
		QuestManager.Progress(QuestEventTypes.DelayedDinoClick, delayedDino.questId);
		delayedQuests.Remove(delayedDino.questId + "-" + delayedDino.progressId);

		Utils.AddRemoveEffectPretty(obj.transform.position);
		UnityEngine.Object.Destroy(delayedDino);
		ObjectPool.Instance.Reclaim(obj);
	}

	/// <summary>
	/// Clears any pending checkOffersMobile timer before scheduling a new one, so a resume does not
	/// leave two timers running.
	/// </summary>
	private void restartOffersMobile() {
		if (GameManager.Instance.Level >= Constants.SHOW_MOBILE_OFFERS_FROM_LEVEL) {
			ThreadsafeTimer.Instance.Clear(checkOffersMobile);
			ThreadsafeTimer.Instance.Later(numOffersShown == 0 ? FIRST_OFFER_IN : NEXT_OFFER_IN, checkOffersMobile, 0);
		}
	}

	/// <summary>
	/// Postpones itself by a second while a window or minigame is open, the mode is not select, a
	/// window closed under 10 seconds ago, the screen was touched under 3 seconds ago, or a
	/// friend's map is shown. After an offer, addNewOffersMobileTimer waits for windows to close
	/// before scheduling the next check NEXT_OFFER_IN seconds later.
	/// </summary>
	private void checkOffersMobile(object oparam) {
		if (GUIWindowScript.NUM_OPEN_WINDOWS > 0 || MinigameManager.MINIGAME_RUNNING || mode != MODE_SELECT || 
		    Utils.GetUnixTimestamp() - GUIWindowScript.LAST_WINDOW_CLOSED_AT < 10 || Utils.GetUnixTimestamp() - lastClickTime < 3 || friendActive) {
			// open window or recently closed one & wait for 10 seconds
			ThreadsafeTimer.Instance.Later(1f, checkOffersMobile, 0);
			return;
		}
		
		showPossibleOffer();
		numOffersShown++;
		
		// add new offers mobile
		ThreadsafeTimer.Instance.Later(1f, addNewOffersMobileTimer, 0);
	}
	
	private void addNewOffersMobileTimer(object oparam) {
		if (GUIWindowScript.NUM_OPEN_WINDOWS > 0) {
			// if any window is open, wait 1 second till it is closed
			ThreadsafeTimer.Instance.Later(1f, addNewOffersMobileTimer, 0);
			return;
		}
		
		ThreadsafeTimer.Instance.Later(NEXT_OFFER_IN, checkOffersMobile, 0);
	}

	private void dinoPlayCallback(object oparam) {
		QuestManager.Progress(QuestEventTypes.DinoPlay);
	}

	/// <summary>
	/// On yes with a dino selected, desktop posts a feed story; on both platforms the share is
	/// counted, the release action is queued with intParam2 = 1, the dino and its map record are
	/// removed, and actions are cancelled. Any other answer does nothing.
	/// </summary>
	private void dinoGiftFriends(int doShare) {
		if (doShare == Constants.DIALOG_YES && selectedDino != null) {
			GameManager.DinoInfoMap data = selectedDino.GetComponent<Agent>().Dino;
			CDinoInfo dinoInfo = data.GetInfo();
			
			if (!GUIManager.Instance.isMobile) {
				string msgTitle = Sprintf.s(T._("%s is putting a %s up for adoption!"), new object[] { GameManager.Instance.FirstName, T._(dinoInfo.kind.name) });
				string msgSentence = Sprintf.s(T._("%s wants to find a new home for their %s."), new object[] { GameManager.Instance.FirstName, T._(dinoInfo.kind.name) });
				string msgAction = T._("Do you want to adopt this cute dino?");
				string msgButton = T._("Adopt Dino");

				SocialManager.Instance.FeedShare(string.Empty, Gifts.FEED_MEDIA_DINO_ID, dinoInfo.id, "DinoGift", msgTitle, msgSentence, msgAction, msgButton, Constants.STORY_TYPE_ANYONE_LIMITED, Achievements.REWARD_DINO, dinoInfo.id, Constants.STORY_LIMITED_SHARE_DINO, dinoInfo.id);
			}

			GameManager.Instance.DinosShared++;
			
			ActionData action = new ActionData();
			action.action = Constants.ACTION_DINO_RELEASE;
			action.intParam1 = data.id;
			action.intParam2 = 1; // gift
			ConnectionManager.Instance.QueueAction(action);
			
			ObjectPool.Instance.Reclaim(selectedDino);
			GameManager.Instance.ReleaseMapDino(data.id);
			updateNests = true;
			
			selectedDino = null;

			cancelActions();
			
			QuestManager.Progress(QuestEventTypes.DinoGift);
		}
	}

	/// <summary>
	/// when a dino is released, see if we should make the user gift this dino if it's not needed anymore
	/// </summary>
	/// <param name="doRelease">Do release.</param>
	private void dinoReleaseShare(int doRelease) {
		// Closing the dialog aborts the release. Yes shares the dino and any other answer queues
		// ACTION_ADD_RELEASED_DINO_SHARED; either way the share counter rises,
		// numCollectionDinosReleased goes back to 1, and dinoRelease releases the dino with its
		// rewards.
		if (doRelease == Constants.DIALOG_CLOSE) {
			return;
		}
		
		numCollectionDinosReleased = 1;

		if (doRelease == Constants.DIALOG_YES && selectedDino != null) {
			GameManager.DinoInfoMap data = selectedDino.GetComponent<Agent>().Dino;
			CDinoInfo dinoInfo = data.GetInfo();
			
			string msgTitle = Sprintf.s(T._("%s is putting a %s up for adoption!"), new object[] { GameManager.Instance.FirstName, T._(dinoInfo.kind.name) });
			string msgSentence = Sprintf.s(T._("%s wanted to release this %s into the wild, but it doesn't seem to be ready yet!"), new object[] { GameManager.Instance.FirstName, T._(dinoInfo.kind.name) });
			string msgAction = T._("Will you give it a new home until it matures?");
			string msgButton = T._("Adopt Dino");

			SocialManager.Instance.FeedShare(string.Empty, Gifts.FEED_MEDIA_DINO_ID, dinoInfo.id, "DinoReleaseShare", msgTitle, msgSentence, msgAction, msgButton, Constants.STORY_TYPE_ANYONE_LIMITED, Achievements.REWARD_DINO, dinoInfo.id, Constants.STORY_LIMITED_SHARE_RELEASED_DINO, dinoInfo.id);

		} else {
			ActionData action = new ActionData();
			action.action = Constants.ACTION_ADD_RELEASED_DINO_SHARED;
			ConnectionManager.Instance.QueueAction(action);
		}
		AnalyticsManager.Instance.EventReleaseDinoDialog(doRelease == Constants.DIALOG_YES ? "yes" : "no", GameManager.Instance.Level);
		
		GameManager.Instance.ReleasedDinosShared++;
		dinoRelease(Constants.DIALOG_YES);
	}

	/// <summary>
	/// Pays cost × DINO_RELEASE_COINS_XP_ALL coins and XP for the selected dino, then removes it
	/// and its map record and queues the release action. The ids are read before the object is
	/// reclaimed because selectedDino is cleared afterwards. Collection dinos count toward the next
	/// share offer while the share limit is not reached.
	/// </summary>
	private void dinoRelease(int doRelease) {
		if (doRelease == Constants.DIALOG_YES && selectedDino != null) {
			CDinoInfo info = selectedDino.GetComponent<Agent>().Dino.GetInfo();
			int amount = Utils.PreciseRoundToInt(Constants.DINO_RELEASE_COINS_XP_ALL * info.cost);
			int xp = Utils.PreciseRoundToInt(Constants.DINO_RELEASE_COINS_XP_ALL * info.cost * Constants.COINS_XP_COEF);
			GameManager.Instance.Coins += amount;
			GameManager.Instance.Stats.AddCoinsEarned(amount);
			GameManager.Instance.AddXp(xp);
			
			int dinoscore = GameManager.Instance.Stats.AddDinosReleased(selectedDino.GetComponent<Agent>().Dino.dinoId);
			EventManager.instance.TriggerEvent(new StatChangedEvent(Utils.FormatCoinsXpDinoscore(amount, xp, dinoscore), Utils.WorldToScreenCoords(selectedDino.transform.position)));

			int selectedId = selectedDino.GetComponent<Agent>().Dino.id;
			int dinoId = selectedDino.GetComponent<Agent>().Dino.dinoId;
			ObjectPool.Instance.Reclaim(selectedDino);
			GameManager.Instance.ReleaseMapDino(selectedId);
			updateNests = true;
			
			selectedDino = null;
			targetObject = null;

			ActionData action = new ActionData();
			action.action = Constants.ACTION_DINO_RELEASE;
			action.intParam1 = selectedId;
			ConnectionManager.Instance.QueueAction(action);
			
			QuestManager.Progress(QuestEventTypes.DinoReleased);

			AnalyticsManager.Instance.EventCoinsEarn(amount, "dino_tamed", GameManager.Instance.Level);
			AnalyticsManager.Instance.EventDinoRelease(dinoId);

			if (GameManager.Instance.IsDinoInCollection(dinoId) && GameManager.Instance.ReleasedDinosShared < Constants.MAX_NUM_RELEASED_DINO_SHARES) {
				numCollectionDinosReleased++;
			}

			cancelActions();
		}
	}

	/// <summary>
	/// param is the island id chosen in the move window. The dino gets the island's next free nest,
	/// its agent is told through NestChanged and the move is queued; an unknown island or no
	/// selection does nothing.
	/// </summary>
	private void dinoMoveTarget(int param) {
		if (GameUtils.GetIslandById(param) != null && selectedDino != null) {
			int nextId = GameManager.Instance.GetNextFreeIslandNest(param);

			Agent agent = selectedDino.GetComponent<Agent>();
			agent.Dino.nestId = nextId;
			EventManager.instance.TriggerEvent(new AgentEvent("NestChanged", agent.Id));
			
			ActionData action = new ActionData();
			action.action = Constants.ACTION_DINO_MOVE;
			action.intParam1 = agent.Dino.id;
			action.intParam2 = nextId;
			ConnectionManager.Instance.QueueAction(action);

			EventManager.instance.QueueEvent(new ValueUpdateEvent("Dinos"));
			QuestManager.Progress(QuestEventTypes.DinoMoved);
			
			updateNests = true;
		}
	}

	/// <summary>
	/// Stops emission and destroys the object 5 seconds later, letting the live particles finish;
	/// the field is cleared at once so a new system can be created.
	/// </summary>
	private void removeBreedingParticleSystem(object param) {
		if (breedingPS != null) {
			breedingPS.particleEmitter.emit = false;
			UnityEngine.Object.Destroy(breedingPS, 5);
			breedingPS = null;
		}
	}
	
	/// <summary>
	/// Runs 0.3 seconds after AddDinoCollection and shows the paid price above the new dino.
	/// </summary>
	private void dinoBoughtCollection(object oadc) {
		AddDinoColInfo info = (AddDinoColInfo)oadc;

		EventManager.instance.TriggerEvent(new StatChangedEvent(String.Format("-{0}{1}", (info.currency == Constants.CURRENCY_COINS ? Constants.SIGN_COINS : Constants.SIGN_GEMS), Utils.FormatNumber(info.cost)), Utils.WorldToScreenCoords(getAgentByDinoId(info.dinoId).transform.position)));
	}
	
	/// <summary>
	/// Creates the map dino's agent at its nest center; the id arrives boxed because
	/// ThreadsafeTimer passes an object.
	/// </summary>
	private void spawnNewDino(object odinoId) {
		int dinoId = (int)odinoId;
		GameManager.DinoInfoMap dino = GameManager.Instance.GetMapDinoById(dinoId);
		Vector2 midPoint = GameManager.Instance.GetBuildingById(dino.nestId).GetCenterPositionMap();
		
		createDino(dino, midPoint.x, midPoint.y, false, false);
	}

	/// <summary>
	/// Undoes the current mode: an unconfirmed new building goes back to the pool, road mode just
	/// ends, and a moved building returns to its saved position and rotation and re-occupies its
	/// cells. Every path ends with nothing selected, no camera target and no coordinate flight.
	/// </summary>
	private void cancelActions() {
		if (selectedObject != null) {
			selectedObject.GetComponent<BuildingScript>().Unhighlight();
		}

		if (mode == MODE_ADD && selectedObject != null) {
			BuildingScript script = selectedObject.GetComponent<BuildingScript>();
			script.HideBackgroundMesh();
			
			ObjectPool.Instance.Reclaim(selectedObject);
			selectedObject = null;
			
			mode = MODE_SELECT;
			EventManager.instance.QueueEvent(new BottomBarEvent("MenuMain"));
		} else if (mode == MODE_ADD_ROAD) {
			selectedObject = null;
			
			mode = MODE_SELECT;
			EventManager.instance.QueueEvent(new BottomBarEvent("MenuMain"));
		} else if (mode == MODE_MOVE && selectedObject != null) {
			moving = false;
			
			// return to starting position
			BuildingScript script = selectedObject.GetComponent<BuildingScript>();
			script.HideBackgroundMesh();
			script.SetPosition(startingCoordinatesMove.x, startingCoordinatesMove.y);
			script.SetRotation(startingRotationMove);
			mapBuildings.PlaceBuildingGrid(script);
			
			selectedObject = null;
			
			mode = MODE_SELECT;
			EventManager.instance.QueueEvent(new BottomBarEvent("MenuMain"));
		}

		selectedObject = null;
		selectedDino = null;
		targetObject = null;
		isTargetCoords = false;
	}

	private void updateBuildingVisibility() {
		if (mapBuildings != null) {
			mapBuildings.UpdateBuildingVisibility();
		}
	}

	/// <summary>
	/// Works out which islands are in view from the widened screen corners, the screen center and
	/// midpoints between them. An island containing the center point is active and important; one
	/// containing any other sample point is only active. On the player's map it also drives the
	/// go-home bar, then updates the active sectors and building objects and publishes the viewport
	/// to GUIManager.
	/// </summary>
	private void updateMapBuildings(bool force) {
		Point min, max;
		Vector2[] corners;
		Vector2 topLeft = getCameraBoundsCoords(out min, out max, out corners);

		float xOffset = 3;
		// Widens the quad by xOffset on both axes corner by corner: corners 0 and 1 move to y−3, 2
		// and 3 to y+3, 0 and 3 to x−3, and 1 and 2 to x+3.
		corners[0].x -= xOffset; corners[0].y -= xOffset;
		corners[1].x += xOffset; corners[1].y -= xOffset;
		corners[2].x += xOffset; corners[2].y += xOffset;
		corners[3].x -= xOffset; corners[3].y += xOffset;
		
		CameraControlScript camControl = mapCamera.GetComponent<CameraControlScript>();
		if (camControl != null) {
			List<Vector2> cameraViewPoints = new List<Vector2>(){
				corners[0],
				corners[1],
				corners[2],
				corners[3],
				topLeft,
				(corners[0] + corners[1]) / 2,
				(corners[1] + corners[2]) / 2,
				(corners[2] + corners[3]) / 2,
				(corners[3] + corners[0]) / 2,
				(corners[0] + topLeft) / 2,
				(corners[1] + topLeft) / 2,
				(corners[2] + topLeft) / 2,
				(corners[3] + topLeft) / 2
			};
			
			// While a friend's map is shown, its island data is used.
			Dictionary<int, IslandData> data = friendActive ? friendMapScript.islandData : islandData;
			int offset = 1;
			
			foreach (IslandData island in new List<IslandData>(data.Values)) {
				bool isActive = false;
				bool isActiveImportant = false;
				
				if (topLeft.x > island.info.startx - offset && topLeft.y > island.info.starty - offset &&
				    topLeft.x < island.info.startx + island.info.width + offset && topLeft.y < island.info.starty + island.info.height + offset) {
					isActive = isActiveImportant = true;
					
				} else {
					foreach (Vector2 point in cameraViewPoints) {
						if (point.x > island.info.startx - offset && point.y > island.info.starty - offset &&
							point.x < island.info.startx + island.info.width + offset && point.y < island.info.starty + island.info.height + offset) {
							isActive = true;
							break;
						}
					}
				}
				
				island.isActive = isActive;
				island.isActiveImportant = isActiveImportant;
			}

			if (!friendActive) {
				// have to hide go home bar when you're in your island				
				bool hideGoHome = true; // no unlocked island found
				// If none of the sample points lies on unlocked land of any island, the go-home
				// bar is due.
				foreach (IslandData island in new List<IslandData>(data.Values)) {
					foreach (Vector2 point in cameraViewPoints) {
						Point mapPos = Utils.WorldToMapCoords(point);
						if (island.IsOnIsland(mapPos.x, mapPos.y) && island.GetUnlockValue(mapPos.x, mapPos.y)) {
							hideGoHome = false;
							break;
						}
					}

					if (!hideGoHome) {
						break;
					}
				}

				// While the bar is shown, seeing unlocked land closes it. While hidden, leaving
				// unlocked land starts a countdown of GO_HOME_BAR_COUNTDOWN seconds only if none
				// is running, and seeing land cancels it.
				if (goHomeBarActive) {
					if (!hideGoHome) {
						closeGoHomeBar();
					}

				} else {
					if (hideGoHome && !goHomeBarCountdownEnabled) {
						goHomeBarCountdownLeft = GO_HOME_BAR_COUNTDOWN;
					}
					goHomeBarCountdownEnabled = hideGoHome;
				}
			}
		}

		MapBuildings buildings = friendActive ? friendMapScript.mapBuildings : mapBuildings;
		if (buildings != null) {
			buildings.SetActiveSectorsFromScreenCorners(min, max, topLeft, corners, force);
			buildings.InstantiateBuildings();
		}

		GUIManager.Instance.viewportMapMin = min;
		GUIManager.Instance.viewportMapMax = max;
		GUIManager.Instance.viewportMapCorners = corners;
	}

	/// <summary>
	/// Go-home bar state: active means shown. While the countdown is enabled, Update subtracts
	/// frame time and shows the bar once it drops below zero.
	/// </summary>
	private bool goHomeBarActive;
	private bool goHomeBarCountdownEnabled;
	private float goHomeBarCountdownLeft;
	private float GO_HOME_BAR_COUNTDOWN = 2;

	/// <summary>
	/// Refresh check, ambient sound, pending dino creation and agent flags run every frame; the
	/// rest is skipped without an enabled camera, with a full-screen window on mobile, or during a
	/// minigame. Then come sectors, nests, the go-home countdown, sounds, unhappiness and the timed
	/// quest checks, then input, and unless a drag began on the GUI, camera flight, inertia, pinch
	/// zoom and clamping of a dragged building.
	/// </summary>
	void Update() {

		if (checkRefreshGame()) {
			return;
		}

		IsMoving = false;

		// handle ambient sound
		nextAmbientSound -= Time.deltaTime;
		if (nextAmbientSound < 0) {
			nextAmbientSound = UnityEngine.Random.Range(NEXT_AMBIENT_SOUND_FROM, NEXT_AMBIENT_SOUND_TO);
			AudioManager.Instance.PlaySound(Utils.GetRandomItem(new List<string>(){"ambient_jungle", "ambient_jungle2", "ambient_jungle3", "ambient_jungle4", "ambient_jungle5", "ambient_jungle6", "ambient_birds1", "ambient_birds2", "ambient_frogs1", "ambient_frogs2"}));
		}

		// Runs every frame so pending dinos appear over several frames within initDinos' time
		// budget.
		initDinos();

		hasMoved = false;
		
		updateAgents();

		if (mapCamera == null || !mapCamera.enabled || (GUIManager.Instance.isMobile && GUIWindowScript.NUM_OPEN_FULLSCREEN_WINDOWS > 0 || MinigameManager.MINIGAME_RUNNING)) {
			return;
		}
		
		if (!GUIManager.Instance.isMobile) {
			updateMouseCursor();

			checkOffers();
		}
		
		// what buildings are active
		bool forceActiveUpdate = false;
		checkActiveBuildingsIn -= Time.deltaTime;
		if (checkActiveBuildingsIn <= 0) {
			checkActiveBuildingsIn = CHECK_ACTIVE_BUILDINGS_MAX_TIME;
			forceActiveUpdate = true;
		}
		updateMapBuildings(forceActiveUpdate);

		updateAllNests();

		if (!goHomeBarActive && goHomeBarCountdownEnabled) {
			goHomeBarCountdownLeft -= Time.deltaTime;
			if (goHomeBarCountdownLeft < 0) {
				goHomeBarCountdownEnabled = false;
				goHomeBarActive = true;
				EventManager.instance.QueueEvent(new WindowEvent("Show", "GoHomeBar"));
			}
		}


		if (!friendActive) {
			updateAgentSounds();
			checkUnhapiness();
		}

		CameraControlScript camControl = mapCamera.GetComponent<CameraControlScript>();

		// handle quests
		nextUpdate -= Time.deltaTime;
		// Delayed quest objects are spawned at most once per slot, because shouldInitDelayedQuest
		// skips slots already in delayedQuests.
		if (nextUpdate < 0 && !friendActive) {
			nextUpdate = NEXT_UPDATE_IN;

			// arnie
			checkArnie(false);

			// Check what quests are delayed to be shown (not loading them every frame)
			foreach (QuestManager.QuestInfo questInfo in GameManager.Instance.GetQuestManager().GetActiveQuests()) {
				// building-quests ---------------
				if (shouldInitDelayedQuest(questInfo, Quests.PROGRESS_TYPE_DELAY_BUILDING, 1)) {
					addDelayedBuilding(questInfo.id, 1, questInfo.GetProgress("param", 1));
				}
				if (shouldInitDelayedQuest(questInfo, Quests.PROGRESS_TYPE_DELAY_BUILDING, 2)) {
					addDelayedBuilding(questInfo.id, 2, questInfo.GetProgress("param", 2));
				}

				// dino-quests ---------------
				if (shouldInitDelayedQuest(questInfo, Quests.PROGRESS_TYPE_DELAY_DINO, 1)) {
					addDelayedDino(questInfo.id, 1, questInfo.GetProgress("param", 1), 1);
				}
				if (shouldInitDelayedQuest(questInfo, Quests.PROGRESS_TYPE_DELAY_DINO, 2)) {
					addDelayedDino(questInfo.id, 2, questInfo.GetProgress("param", 2), 1);
				}
				// dinos that should be part of collection already
				if (shouldInitDelayedQuest(questInfo, Quests.PROGRESS_TYPE_DELAY_DINO_COLLECT, 1)) {
					addDelayedDino(questInfo.id, 1, questInfo.GetProgress("param", 1), 1);
				}
				if (shouldInitDelayedQuest(questInfo, Quests.PROGRESS_TYPE_DELAY_DINO_COLLECT, 2)) {
					addDelayedDino(questInfo.id, 2, questInfo.GetProgress("param", 2), 1);
				}

				// delayed hungry baby dinos
				int babykind = Dinos.DINO_KIND_TREX; // default in case of no conditions 
				// A kind is drawn on every pass: bronto or trice while a lost-baby quest is
				// active, otherwise one of all three kinds, so the T-rex default is only the
				// starting value.
				if (GameManager.Instance.GetQuestManager().IsQuestActive(Quests.QUEST_LOST_BABY_DINOS_9500) ||
				    GameManager.Instance.GetQuestManager().IsQuestActive(Quests.QUEST_LOST_BABY_DINOS_9501) ||
				    GameManager.Instance.GetQuestManager().IsQuestActive(Quests.QUEST_LOST_BABY_DINOS_9502)) {
					
					// this quest is for bronto and tricera only
					babykind = Utils.GetRandomItemInt(new List<int>(){Dinos.DINO_KIND_BRONTO, Dinos.DINO_KIND_TRICE});

				} else {
					babykind = Utils.GetRandomItemInt(new List<int>(){Dinos.DINO_KIND_TREX, Dinos.DINO_KIND_BRONTO, Dinos.DINO_KIND_TRICE});
				}
				
				if (shouldInitDelayedQuest(questInfo, Quests.PROGRESS_TYPE_DELAY_BABY_DINO_COLLECT, 1)) {
					addDelayedDino(questInfo.id, 1, GameUtils.GetRandomCommonDinoIdByKind(babykind), 0.7f);
				}
				if (shouldInitDelayedQuest(questInfo, Quests.PROGRESS_TYPE_DELAY_BABY_DINO_COLLECT, 2)) {
					addDelayedDino(questInfo.id, 2, GameUtils.GetRandomCommonDinoIdByKind(babykind), 0.7f);
				}
			}
		}

		isOverGui = false;
		if (GUIManager.Instance.isMobile) {
			// Touches is rebuilt every frame from Input.touches.
			Touches = new Touch[Input.touches.Length];
			for (int i = 0; i < Input.touches.Length; i++) {
				Touches[i] = Input.touches[i];
			}

			// In Windows and macOS editors and players the mouse stands in for one touch: Began on
			// the press frame, Moved while held, and Ended on the first frame after release while
			// a drag or GUI press was in progress.
			if (Application.platform == RuntimePlatform.WindowsEditor || Application.platform == RuntimePlatform.WindowsPlayer || Application.platform == RuntimePlatform.OSXEditor || Application.platform == RuntimePlatform.OSXPlayer) {
				if (Input.GetMouseButton(0) || startedMovingMouse || touchStartedGUI) {
					Touch t = new Touch();
					if (Input.GetMouseButtonDown(0)) {
						t.phase = TouchPhase.Began; 
					} else if (Input.GetMouseButton(0)) {
						t.phase = TouchPhase.Moved;
					} else {
						t.phase = TouchPhase.Ended;
					}
					t.position = Input.mousePosition;
					Touches = new Touch[1];
					Touches[0] = t;
				}
			}

			if (Touches.Length == 1) {
				RaycastHit hit;
				// isOverGui is tested only for a single touch; with more touches it stays false.
				Ray r = guiCamera.ScreenPointToRay(Touches[0].position);
				isOverGui = Physics.Raycast(r, out hit, 1000000, 1 << Constants.LAYER_GUI);
			}

			if (Touches.Length == 1 && Touches[0].phase == TouchPhase.Began && isOverGui) {
				touchStartedGUI = true;
			}
			if (Touches.Length == 1 && Touches[0].phase == TouchPhase.Ended) {
				touchStartedGUI = false;
			}
		} else {
			// check isOverGui
			RaycastHit hit;
			Ray r = guiCamera.ScreenPointToRay(Input.mousePosition);
			isOverGui = Physics.Raycast(r, out hit, 1000000, 1 << Constants.LAYER_GUI);

			if (Input.GetMouseButtonDown(0) && isOverGui) {
				touchStartedGUI = true;
			}
			if (!Input.GetMouseButton(0)) {
				touchStartedGUI = false;
			}
		}

		// Any touch or held mouse button refreshes lastClickTime, which postpones mobile offers.
		if ((Touches != null && Touches.Length > 0) || Input.GetMouseButton(0)) {
			lastClickTime = Utils.GetUnixTimestamp();
		}

		// Once a press starts over the GUI the rest of Update is skipped until release, so
		// dragging on a window neither pans nor selects on the map.
		if (touchStartedGUI) {
			return;
		}

		updateMain();

		// remove dino target if something else was selected
		if (GUIManager.Instance.isMobile) {
			// Dragging on the map cancels the camera flight.
			foreach (Touch touch in Touches) {
				if (touch.phase == TouchPhase.Moved && !isOverGui) {
					targetObject = null;
					break;
				}
			}
		} else {
			if (Input.GetMouseButton(0) && !isOverGui) {
				targetObject = null;
			}
		}
		if (selectedObject == null && selectedDino == null) {
			// don't select an object if nothing is actually selected
			targetObject = null;
		}

		// if there is a targeted object move to that object
		bool aboveDragThreshold = false;
		// The flight only runs with no touches on mobile, or with no held mouse button on desktop.
		if (GUIManager.Instance.isMobile) {
			aboveDragThreshold = Touches.Length == 0;
		} else {
			aboveDragThreshold = !Input.GetMouseButton(0);
		}
		if (aboveDragThreshold) {
			if (targetObject != null || isTargetCoords) {
				camControl = mapCamera.GetComponent<CameraControlScript>();
				// At TARGET_SPEED 10 and 60 fps, moveAmount is about 0.167 per frame; at 1 unit
				// away, under TARGET_DAMPING_DISTANCE 2, it is halved to about 0.083, and once the
				// distance drops below 0.001 the camera snaps onto the target.
				float moveAmount = (targetObjectFast ? TARGET_SPEED_FAST : TARGET_SPEED) * Time.deltaTime;
				
				Vector2 moveDir;
				if (!isTargetCoords) {
					moveDir = new Vector2(targetObject.transform.position.x - camControl.target.x, targetObject.transform.position.z - camControl.target.y);
				} else {
					moveDir = new Vector2(targetCoords.x - camControl.target.x, targetCoords.y - camControl.target.y);
				}
				float targetDist = moveDir.magnitude;
				
				// damp the speed as you approach the target
				if (targetDist < TARGET_DAMPING_DISTANCE) {
					moveAmount = moveAmount * (targetDist / TARGET_DAMPING_DISTANCE);
				}
				
				if (moveAmount > targetDist) {
					// if it's about the move it longer than target distance then set it to target distance
					moveAmount = targetDist;
				}
				
				if (targetDist < TARGET_CUTOFF_DISTANCE) {
					// target has been reached, place camera directly at target
					if (!isTargetCoords) {
						camControl.target = new Vector2(targetObject.transform.position.x, targetObject.transform.position.z);
					} else {
						camControl.target = targetCoords;
					}
					// A fast coordinate flight ends completely when reached; a fast object flight
					// only drops to normal speed and keeps the object targeted, so the camera
					// keeps following it.
					if (targetObjectFast) {
						if (isTargetCoords) {
							targetObject = null;
							targetObjectFast = false;
							isTargetCoords = false;
						} else {
							targetObjectFast = false;
						}
					}
				} else {
					// move the camera towards the target
					Vector2 directionNorm = moveDir.normalized;
					
					camControl.target = camControl.target + directionNorm * moveAmount;
					hasMoved = true;
				}
			}
		}

		// Inertia applies only on mobile while not dragging; lerping toward zero by deltaTime × 4
		// removes about 6.7% of the speed per frame at 60 fps.
		if (tapSpeed.magnitude > SPEED_THRESHOLD && !startedMovingMouse && GUIManager.Instance.isMobile) {
			// if the mouse has been released and there still is speed, move based on speed
			tapSpeed = new Vector2(Mathf.Lerp(tapSpeed.x, 0, Time.deltaTime * SPEED_DAMPING), Mathf.Lerp(tapSpeed.y, 0, Time.deltaTime * SPEED_DAMPING));

			// mobile specific controls
			if (aboveDragThreshold) {
				camControl = mapCamera.GetComponent<CameraControlScript>();
				camControl.target = camControl.target - tapSpeed;
				hasMoved = true;

				// player is moving around if theres speed, else not
				if (tapSpeed.sqrMagnitude > 0.1f) {
					IsMoving = true;
				}
			}
		}

		if (GUIManager.Instance.isMobile) {
			// Spreading the fingers makes difference negative; dividing by screen width makes the
			// zoom step independent of resolution. The first pinch frame only records the distance
			// because lastZoomDistance is negative then.
			if (Touches.Length == 2) {
				// zoom logic
				Touch touch1 = Touches[0];
				Touch touch2 = Touches[1];

				float dist = Vector2.Distance(touch1.position, touch2.position);
				if (lastZoomDistance > 0) {
					float difference = lastZoomDistance - dist;

					camControl = mapCamera.GetComponent<CameraControlScript>();
					if (camControl != null) {
						camControl.AddZoom(difference / Screen.width);
					}
				}
				lastZoomDistance = dist;
			} else {
				lastZoomDistance = -10;
			}
		}

		// On mobile, after the camera moved, a building being placed or moved is pulled back to
		// within MAX_BUILDING_DISTANCE of the ground point at screen center: at 8 units away it is
		// moved to 5 units from the center along the same direction.
		if (GUIManager.Instance.isMobile && hasMoved) {
			if (mode == MODE_ADD || mode == MODE_MOVE) {
				if (selectedObject != null) {
					// objects that are placed have a max distance from your drag start position, limit it
					Vector3 placedPos;
					Vector3 currPos = selectedObject.transform.localPosition;
					if (getGroundPositionFromScreenCoords(new Vector2(Screen.width / 2, Screen.height / 2), out placedPos)) {
						if (Vector3.Distance(placedPos, currPos) > MAX_BUILDING_DISTANCE) {
							Vector3 normVec = currPos - placedPos;
							normVec.Normalize();
							normVec = placedPos + normVec * MAX_BUILDING_DISTANCE;
							selectedObject.GetComponent<BuildingScript>().SetRealPositionMid(normVec.x, normVec.z);
						}
					}
				}
			}
		}
	}

	/// <summary>
	/// Sets the hand cursor over building selections, dinos, the minigame and signs; it does not
	/// reset the cursor otherwise.
	/// </summary>
	private void updateMouseCursor() {
		RaycastHit hit;
		Ray rayX = GUIManager.Instance.mapCamera.ScreenPointToRay(Input.mousePosition);
		if (Physics.Raycast(rayX, out hit, 1000000, (1 << Constants.LAYER_BUILDING_SELECTIONS | 1 << Constants.LAYER_DINOS | 1 << Constants.LAYER_MINIGAME | 1 << Constants.LAYER_SIGNS))) {
			GUIManager.Instance.SetHandCursor();
		}
	}

	#region delayed quests

	/// <summary>
	/// If quest is in active state, the progress is currently delayed, it's a building-type progress and progress amount is not yet maxed out
	/// </summary>
	private bool shouldInitDelayedQuest(QuestManager.QuestInfo questInfo, int progressType, int progressId) {
		// True when slot progressId has the given type and is below its max, the quest's miscParam
		// is a timestamp already in the past, and no object exists for that slot yet.
		return questInfo.GetProgress("type", progressId) == progressType && 
			questInfo.GetProgress("progress", progressId) < questInfo.GetProgress("max", progressId) && 
			questInfo.miscParam > Constants.UNIX_TIMESTAMP_MIN && questInfo.miscParam < Utils.GetUnixTimestamp() && !delayedQuests.ContainsKey(questInfo.id + "-" + progressId);
	}

	/// <summary>
	/// Takes the mission character from the pool while a mission runs and the mission quest is
	/// active or done, with a bubble check 2 seconds later, and removes it with a crate effect when
	/// the mission stops. The sign shows a hurry note with over 30 days left, else the time left;
	/// between missions the time until the next one or a generic note; and nothing before the
	/// quest.
	/// </summary>
	private void checkArnie(bool isInitial) {
		GameManager.MissionInfo mission = GameManager.Instance.GetMission();
		if (mission.IsRunning() && GameManager.Instance.GetQuestManager().IsQuestActiveOrDone(Quests.QUEST_ARNIES_MISSIONS_26)) {
			if (arnie == null) {
				GameObject obj = ObjectPool.Instance.GetObject("arnie");
				obj.transform.parent = arnieCont.transform;
				arnie = obj.AddComponent<Arnie>();
				arnie.Init();
				arnie.transform.localPosition = new Vector3(0, 0, 0);
				arnie.transform.localRotation = Quaternion.Euler(new Vector3(0, 0, 0));

				ThreadsafeTimer.Instance.Later(2f, checkArnieBubble, null);
			}
		} else if (!mission.IsRunning() && arnie != null) {
			UnityEngine.Object.Instantiate(Resources.Load("CrateEffect"), arnie.transform.position + new Vector3(0, 0.5f, 0), Quaternion.identity);
			
			GameObject obj = arnie.gameObject;
			UnityEngine.Object.Destroy(arnie);
			ObjectPool.Instance.Reclaim(obj);
		}

		if (GameManager.Instance.GetQuestManager().IsQuestActiveOrDone(Quests.QUEST_ARNIES_MISSIONS_26)) {
			if (mission.IsRunning()) {
				int leftUntil = mission.validUntil - Utils.GetUnixTimestamp();
				if (leftUntil > 2592000) { // 30 days
					arnieSign2.Text = T._("Hurry\nup!");
				} else {
					arnieSign2.Text = Sprintf.s(T._("%s\nleft"), new object[] { Utils.FormatTimeLeftSimple(leftUntil) });
				}
			} else {
				int nextMissionIn = mission.NextMissionIn();
				if (nextMissionIn >= 0) {
					arnieSign2.Text = Sprintf.s(T._("Back in\n%s\n-Arnie"), new object[] { Utils.FormatTimeLeftSimple(nextMissionIn) });
				} else {
					arnieSign2.Text = T._("Be\nback\nsoon");
				}
			}
		} else {
			arnieSign2.Text = string.Empty;
		}
	}

	/// <summary>
	/// Shows the speech bubble on the character's head bone once the mission quest is done, the
	/// level is high enough and the mission was not viewed, waiting while windows are open; one of
	/// two greetings is picked at random.
	/// </summary>
	private void checkArnieBubble(object oparam) {
		if (GameManager.Instance.Level >= Constants.SHOW_INITIAL_POPUPS_FROM_LEVEL && !GameManager.Instance.GetMission().wasViewed && GameManager.Instance.GetQuestManager().IsQuestDone(Quests.QUEST_ARNIES_MISSIONS_26)) {
			if (GUIWindowScript.NUM_OPEN_WINDOWS > 0) {
				// if any window is open, wait 2 seconds till it is closed
				ThreadsafeTimer.Instance.Later(2f, checkArnieBubble, null);
				return;
			}
		
			Transform boneFbx = Utils.SearchHierarchy(arnie.transform, "bone_head");

			List<BubbleTextInfo> stringList = null;
			if (UnityEngine.Random.Range(0, 2) == 0) {
				stringList = new List<BubbleTextInfo>() { new BubbleTextInfo(T._("Hey, partner!"), 3, 1), new BubbleTextInfo(T._("I have something for you!"), 4, 2) };
			} else {
				stringList = new List<BubbleTextInfo>() { new BubbleTextInfo(T._("Pssst... come closer!"), 3, 1), new BubbleTextInfo(T._("I have something for you!"), 4, 2) };
			}

			arnieBubble = Utils.AddBubble(boneFbx, new Vector3(-0.00679053f, 0.004775325f, -0.002140002f), 0.01f, stringList);

			AudioManager.Instance.PlaySound("minigame_eat_fruit");
		}
	}

	#endregion

	/// <summary>
	/// try to produce less garbage on iphones
	/// </summary>
	public static GameObject GetHitDino(Transform trans) {
		// Walks up from the hit transform, itself included, to the first object with an Agent;
		// null if none has one.
		while (trans != null) {
			if (trans.GetComponent<Agent>() != null) {
				return trans.gameObject;
			}
			trans = trans.parent;
		}
		return null;
	}

	// road don't need unlocks logic
	private bool isRoad(int buildingId) {
		// The four road tile types; on mobile MapBuildingAdd sends these into road mode.
		return buildingId == Buildings.BUILDING_COBBLESTONE_ROAD_122 || buildingId == Buildings.BUILDING_FLAGSTONE_ROAD_123 || 
			buildingId == Buildings.BUILDING_FLAT_STONE_124 || buildingId == Buildings.BUILDING_TILE_ROAD_125;
	}
}
