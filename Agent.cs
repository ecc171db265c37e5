/*
 * Runs one dino on the map as a queue of timed steps. HandleEvent receives AgentEvents and, when
 * the agent's State lets itself be interrupted, replaces the queue with a scripted sequence of
 * QueueObjects. Update calls processActions once per frame, and LateUpdate re-arms it.
 * executeAction performs the current step, and getNextQueueObject pops the next one; when the
 * queue runs dry, initializeQueueFromState plans a new behaviour. Walking goes through the
 * findPath overloads, which chain SpatialAStar searches across islands via the nursery, then
 * densify and spline-smooth the result. State shared with others includes tile reservations in
 * islands, building hasTenant flags and partner links between paired agents.
 */
using UnityEngine;
using System.Collections.Generic;

public class Agent : SafeDestroyScript, IEventListener
{
	/// <summary>
	/// Step kinds a QueueObject carries; executeAction branches on the current one, and each branch
	/// decides whether the step finishes this frame or keeps running over later frames.
	/// </summary>
	public enum Action{ Idle, Walk, Teleport, Run, ImmediatelyRotateTo, RotateTo, RotateToAngle,RotateToFast, RotateToAngleFast, PlayAnimation, SendEvent,
		ChangeState, Egg, SetIcon, SetActionType, WaitForPartnerAction, SetFeedTime, SendMapEvent, Wait, FollowDino, RemoveTenant, WaitingForActiveIsland, PlaySound, None, GetNextQueueObject};
	
	/// <summary>
	/// Behaviour animations; GetAnimationName maps each to a clip name and playAnimation gives each
	/// a fixed duration in seconds.
	/// </summary>
	public enum AgentAnimation{ Breed, DinoHatch, Feed, FeedShort, LayDown, EatTree, SocialSniff, Play1, Play2, Play3, Play4, Play5, PlayIdle , PlayFinish};

	/// <summary>
	/// High-level mode of the agent. IsResponsible and IsReadyToFeed derive from it which events
	/// may interrupt the agent, and initializeQueueFromState plans from it when the queue is empty.
	/// </summary>
	public enum State { SolitaryAction, SocialAction, Idle, Uninterruptible, Hungry, Egg, Hatching, Unhappy};
	
	/// <summary>
	/// actionType codes: 0 means none, 1 to 8 are solitary plans and 10 to 14 are social plans.
	/// Partners read each other's actionType to coordinate.
	/// </summary>
	private const int ACTION_NONE = 0;
	private const int SOLITARY_ACTION_WALK_SHORT = 1;
	private const int SOLITARY_ACTION_WALK_LONG = 2;
	private const int SOLITARY_ACTION_RUN_SHORT = 3;
	private const int SOLITARY_ACTION_RUN_LONG = 4;
	private const int SOLITARY_ACTION_BUILDING_ACTION = 5;
	private const int SOLITARY_ACTION_BUILDING_NEXT_TO_ACTION = 6;
	private const int SOLITARY_ACTION_SWITCH_TO_SOCIAL = 7;
	private const int SOLITARY_ACTION_PERFORM_TRICK = 8;
	
	/// <summary>
	/// Besides marking an agent that is looking for company, this value 10 also caps how many of
	/// the nearest buildings a building action chooses among.
	/// </summary>
	private const int SOCIAL_ACTION_WALK_SEARCH = 10;
	private const int SOCIAL_ACTION_INTERACTION_TWO = 11;
	private const int SOCIAL_ACTION_INTERACTION_TWO_PRE = 12;
	private const int SOCIAL_ACTION_RUN_AROUND = 13;
	private const int SOCIAL_ACTION_FOLLOW = 14;
	
	/// <summary>
	/// Built lazily by getBUILDING_ACTION_INFO and shared by every agent; several building types
	/// point at the same info object.
	/// </summary>
	private static Dictionary<int, BuildingActionInfo> BUILDING_ACTION_INFO;
	
	/// <summary>
	/// Weighted pool of solitary plans: repeated entries raise the odds. getRandomizedList shuffles
	/// the 15 entries and the first one that can be carried out wins, so a building action comes
	/// first with chance 4/15.
	/// </summary>
	private List<int> POSSIBLE_SOLITARY_ACTIONS = new List<int>{SOLITARY_ACTION_WALK_SHORT, SOLITARY_ACTION_WALK_LONG,
		SOLITARY_ACTION_WALK_LONG,SOLITARY_ACTION_RUN_SHORT,SOLITARY_ACTION_RUN_LONG,SOLITARY_ACTION_RUN_LONG,
		SOLITARY_ACTION_BUILDING_ACTION,SOLITARY_ACTION_BUILDING_ACTION,SOLITARY_ACTION_BUILDING_ACTION,SOLITARY_ACTION_BUILDING_ACTION,
		SOLITARY_ACTION_PERFORM_TRICK, SOLITARY_ACTION_PERFORM_TRICK, SOLITARY_ACTION_BUILDING_NEXT_TO_ACTION, SOLITARY_ACTION_SWITCH_TO_SOCIAL,
		SOLITARY_ACTION_SWITCH_TO_SOCIAL};
	
	/// <summary>
	/// A trick index selects from this list, so an index must stay below its length of 5; the
	/// number of unlocked tricks is dino.level minus DINO_LEVEL_TAMED.
	/// </summary>
	private List<AgentAnimation> POSSIBLE_PLAY_ANIMATIONS = new List<AgentAnimation>{AgentAnimation.Play1, AgentAnimation.Play2,
		AgentAnimation.Play3, AgentAnimation.Play4, AgentAnimation.Play5};
	
	/// <summary>
	/// Both speeds are multiplied by transform.localScale.x in continueWalkRun, so a half-grown
	/// dino at scale 0.5 walks at 0.4 units per second.
	/// </summary>
	private static float WALK_SPEED = 0.8f; //units/sec
	private static float RUN_SPEED = 1.6f; //units/sec
	/// <summary>
	/// A waypoint counts as reached and is dropped once the remaining distance falls below this; it
	/// also ends a frame's movement loop when less budget than this is left.
	/// </summary>
	private static float RUN_WALK_THRESHOLD = 0.01f; // how close the agent must be to the target
	private static float ROTATION_SPEED_WALK = 90f; //deg/sec
	private static float ROTATION_SPEED_RUN = 120f; //deg/sec
	/// <summary>
	/// During non-exact turns while moving, the agent only advances once it is within this many
	/// degrees of its heading.
	/// </summary>
	private static float ROTATION_LIMIT = 60f; //deg
	/// <summary>
	/// Exact turns finish once the remaining angle is below this many degrees.
	/// </summary>
	private static float ROTATION_THRESHOLD = 1f;
	
	public static float OFFSCREEN_INTERVAL = 1f;
	
	private Action currentAction = Action.None;
	
	/// <summary>
	/// FIFO of pending steps; clearQueue replaces the list rather than emptying it.
	/// </summary>
	private List<QueueObject> queue = new List<QueueObject>();
	
	private State currentState;
	
	/// <summary>
	/// The egg shake and hatch sound fire once dino.TimeToHatch() is at most this value.
	/// </summary>
	private int HATCH_SOUND_TIME = 2;
	
	private AgentAnimation currentAnimation;
	private IEvent currentEvent;
	private List<Vector2> currentPath = new List<Vector2>();
	/// <summary>
	/// Target state taken from the current ChangeState step and applied when executeAction reaches
	/// it.
	/// </summary>
	private Agent.State actionState;
	
	/// <summary>
	/// Island whose activity a WaitingForActiveIsland step polls. It is reset to ISLAND_NONE on
	/// every step change and resolved lazily from the agent's tile.
	/// </summary>
	private int waitingForActiveIslandId = Map.ISLAND_NONE;
	
	private string currentIcon;
	
	/// <summary>
	/// Integer payload of the current step; its meaning depends on the action: sound parameter,
	/// actionType code, feed time, or map event value.
	/// </summary>
	private int currentTime;
	/// <summary>
	/// Float payload of the current step: wait seconds for Wait, target yaw for the RotateToAngle
	/// kinds, or a sound parameter for PlaySound.
	/// </summary>
	private float currentExactTime;
	private Vector2 currentTarget;
	/// <summary>
	/// When set, executeAction runs the path search for the current Walk or Run itself, so the
	/// search can be postponed on busy frames.
	/// </summary>
	private bool currentPathNeedsInitialization = false;
	private int currentBuildingId;
	
	public int actionType;
	private string dinoIcon = string.Empty;
	/// <summary>
	/// Set when another agent has started following this one; checkSocialDinos skips followed
	/// agents, so each leader gets at most one follower.
	/// </summary>
	public bool isBeingFollowed = false;
	
	/// <summary>
	/// The current path is spline-smoothed at most once; getNextQueueObject resets this flag for
	/// each new step.
	/// </summary>
	private bool currentPathSmoothed = false;
	
	/// <summary>
	/// Latched while a follower turns toward its partner after noticing a heading difference above
	/// 20 degrees.
	/// </summary>
	private bool currentFollowRotating = false;
	
	private bool isPlayingAnimation = false;
	/// <summary>
	/// Countdown for the running PlayAnimation step, armed on its first frame.
	/// </summary>
	private float animationTimeLeft;
	private bool isWaiting = false;
	/// <summary>
	/// Countdown shared by Wait steps and the polling interval of WaitingForActiveIsland.
	/// </summary>
	private float waitTimeLeft;
	
	/// <summary>
	/// Building whose hasTenant flag this agent set; clearTenancy releases it, so an interrupted
	/// building action frees the building.
	/// </summary>
	private GameManager.BuildingInfo buildingTenancy;
	
	private bool hasPlayedHatchingSound = false;
	
	/// <summary>
	/// Accumulates frame time while the agent is offscreen, so movement is applied in batches of
	/// MOVEMENT_TIME_OFFSCREEN seconds instead of every frame.
	/// </summary>
	private float lastMovementTime;
	
	private float MOVEMENT_TIME_OFFSCREEN = 0.8f;
	
	/// <summary>
	/// Height used every time the agent is placed, so all positions lie on the same plane.
	/// </summary>
	private float DINO_Y_OFFSET = 0.011f;
	
	/// <summary>
	/// Seconds between checks while waiting for an island to become active.
	/// </summary>
	private float WAIT_ISLAND_ACTIVE_CHECK_INTERVAL = 0.2f;
	
	public GameManager gameManager;
	public bool isFriend;
	
	/// <summary>
	/// Filters events by target and by owner type, lets UpdateIcon through unconditionally, and
	/// then decides whether this event may replace the current plan. Most branches clear the queue
	/// and push a new step sequence, which runs from the next processActions call.
	/// </summary>
	void IEventListener.HandleEvent(IEvent e)
	{
		// The listener is only registered under "AgentEvent" in Init, so every event arriving here
		// is cast to that type.
		AgentEvent agentEvent = (AgentEvent)e;
		
		// Accepts events addressed to this dino or broadcast with DINO_NONE.
		if(agentEvent.id != dino.id && agentEvent.id != Constants.DINO_NONE)
			return;
		
		//Only react to events meant for the same kind of agent (own or friend)
		if((agentEvent.isFriend != isFriend)) 
			return;
		
		// Handled before the interrupt check, so even busy agents refresh their icon.
		if(agentEvent.action.Equals("UpdateIcon"))
		{
			setIcon(dinoIcon);
			return;
		}
		
		bool shouldInterrupt = true;
		
		// By default only agents in SolitaryAction, SocialAction or Idle may be interrupted; the
		// overrides below widen this for particular events.
		shouldInterrupt = IsResponsible();
		
		// If agent is hungry, still only respond to go feed event
		if(currentState == State.Hungry && agentEvent.action.Equals("GoFeed"))
			shouldInterrupt = true;
		
		// These events must reach every agent regardless of what it is doing.
		if(agentEvent.action.Equals("Hatch") || agentEvent.action.Equals("AgentDestroyed") || agentEvent.action.Equals("FinishActions"))
			shouldInterrupt = true;

		if (agentEvent.action.Equals("UnhappyRemove") && IsUnhappy())
				shouldInterrupt = true;
		
		if(shouldInterrupt == false)
			return;
		
		// Breeding choreography: the agent teleports two units away along a diagonal, faces the
		// meeting point and walks in. It then plays Breed, runs home and returns to solitary play.
		// With fromLeft the direction is -1, so the teleport target is (point.x - 2U, point.y +
		// 2U), where U is UNIT_SIZE.
		if(agentEvent.action.Equals("BreedAnimation"))
		{
			clearQueue();
			currentState = State.Uninterruptible;
			currentAction = Action.None;
			
			QueueObject qo = new QueueObject(Action.SetIcon);
			qo.icon = "breeding";
			queue.Add(qo);
			
			//Reset animation
			anim["Walk"].normalizedTime = 0;
			
			float direction = agentEvent.fromLeft ? -1 : 1;
			
			qo = new QueueObject();
			qo.action = Action.Teleport;
			qo.path = new List<Vector2>();
			qo.path.Add(new Vector2(agentEvent.point.x + Constants.UNIT_SIZE*2*direction, agentEvent.point.y - Constants.UNIT_SIZE*2*direction));
			queue.Add(qo);
			
			qo = new QueueObject();
			qo.action = Action.ImmediatelyRotateTo;
			qo.target = agentEvent.point;
			queue.Add(qo);
			
			qo = new QueueObject();
			qo.action = Action.Walk;
			qo.path = new List<Vector2>();
			// Stop distance from the meeting point, in units: 0.6 plus the kind's extra distance,
			// for example 0.6 + 0.2 = 0.8.
			float distFactor = 0.6f + dino.GetInfo().kind.additional_distance;
			qo.path.Add(new Vector2(agentEvent.point.x + Constants.UNIT_SIZE*distFactor*direction, agentEvent.point.y - Constants.UNIT_SIZE*distFactor*direction));
			queue.Add(qo);
			
			//Add start breeding event for one agent
			if(agentEvent.fromLeft)
			{
				qo = new QueueObject();
				qo.action = Action.SendMapEvent;
				qo.icon = "StartBreeding";
				qo.buildingId = agentEvent.offspringId;
				queue.Add(qo);
				qo = new QueueObject();
				qo.action = Action.PlaySound;
				qo.icon = "dino_kiss";
				qo.time = 1;
				queue.Add(qo);
			}
			
			qo = new QueueObject();
			qo.action = Action.PlayAnimation;
			qo.animation = AgentAnimation.Breed;
			queue.Add(qo);
			
			qo = new QueueObject(Action.SetIcon);
			qo.icon = "playing";
			queue.Add(qo);
			
			// The extra random pause of 2.5 to 3 seconds is added for the left partner only, so
			// the two partners leave at different times.
			if(agentEvent.fromLeft)
			{
				qo = new QueueObject(Action.Wait);
				qo.exactTime = UnityEngine.Random.Range(2.5f,3f);
				queue.Add(qo);
			}
			
			qo = new QueueObject();
			qo.action = Action.Run;
			
			int dinoIslandId = gameManager.GetIslandIdByMapDino(dino.id);
			// A nursery dino runs to its nest. Any other dino runs to the last point of the
			// nursery's connection toward its home island, and the next planning round continues
			// from there.
			if(dinoIslandId == Map.ISLAND_NURSERY)
			{
				qo.pathToExact = gameManager.GetBuildingById(dino.nestId).GetRealCenterPosition();
			}
			else
			{
				List< CIsland0connections0points> list = Map.getISLANDS()[Map.ISLAND_NURSERY].connections[gameManager.GetIslandIdByMapDino(dino.id)].points;
				CIsland0connections0points currentPoint = list[list.Count-1];
				qo.pathToExact = new Vector2(currentPoint.x, currentPoint.y);
			}
			
			queue.Add(qo);
			
			qo = new QueueObject();
			qo.action = Action.ChangeState;
			qo.state = State.SolitaryAction;
			queue.Add(qo);
			
			// Forced so the first instantaneous steps run immediately, even if processActions
			// already ran this frame.
			processActions(true);
		}
		else if(agentEvent.action.Equals("PlayAnimation"))
		{
			clearQueue();
			currentState = State.SolitaryAction;
			currentAction = Action.None;
			
			QueueObject qo = new QueueObject(Action.SetIcon);
			qo.icon = "playing";
			queue.Add(qo);
			
			Point pos;
			Point curMapPos = GetCurrentMapPosition();
			if(isCoordFreeInclRoad(curMapPos.x,curMapPos.y))
			{
				pos = curMapPos;
			}
			else
			{
				pos = getNearestFreePoint(curMapPos);
	
				qo = new QueueObject();
				qo.action = Action.Walk;
				qo.pathTo = pos;
				queue.Add(qo);
			}
			
			setIslandDino(pos.x, pos.y);
			
			qo = new QueueObject();
			qo.action = Action.RotateToAngleFast;
			// exactTime carries the target yaw in degrees for the RotateToAngle kinds.
			qo.exactTime = -115;
			queue.Add(qo);
			
			qo = new QueueObject();
			qo.action = Action.PlayAnimation;
			qo.animation = AgentAnimation.PlayFinish;
			queue.Add(qo);
			
			addRandomLongSqueak();
			
			// Tricks cycle without repeats. When at most one is left queued, every unlocked trick
			// index not yet queued is appended in random order. For example, with three unlocked
			// tricks and trickQueue [2], indices 0 and 1 are added, giving something like [2,1,0],
			// and trick 2 plays now.
			if(dino.level > Constants.DINO_LEVEL_TAMED)
			{
				int numTricks = dino.level-Constants.DINO_LEVEL_TAMED;
				if(trickQueue.Count <= 1)
				{
					List<int> tricks = new List<int>();
					for(int t = 0; t < numTricks; t++)
					{
						if(trickQueue.Contains(t)==false)
						{
							tricks.Add(t);
						}
					}
					
					while(tricks.Count > 0)
					{
						trickQueue.Add(Utils.GetRandomValueAndRemove(tricks));
					}
				}
				
				// The level check above guarantees at least one unlocked trick, so trickQueue is
				// non-empty here.
				int index = trickQueue[0];
				trickQueue.RemoveAt(0);
				
				qo = new QueueObject();
				qo.action = Action.PlayAnimation;
				qo.animation = POSSIBLE_PLAY_ANIMATIONS[index];
				queue.Add(qo);
			}
			
			qo = new QueueObject();
			qo.action = Action.PlayAnimation;
			qo.animation = AgentAnimation.PlayFinish;
			queue.Add(qo);
			
			qo = new QueueObject();
			qo.action = Action.PlayAnimation;
			qo.animation = AgentAnimation.PlayIdle;
			queue.Add(qo);
			
		}
		
		else if(agentEvent.action.Equals("DinoSelected"))
		{
			clearQueue();
			currentState = State.SolitaryAction;
			currentAction = Action.None;
			
			QueueObject qo = new QueueObject(Action.SetIcon);
			qo.icon = "playing";
			queue.Add(qo);
			
			Point pos;
			Point curMapPos = GetCurrentMapPosition();
			if(isCoordFreeInclRoad(curMapPos.x,curMapPos.y))
			{
				pos = curMapPos;
			}
			else
			{
				pos = getNearestFreePoint(curMapPos);
	
				qo = new QueueObject();
				qo.action = Action.Walk;
				qo.pathTo = pos;
				queue.Add(qo);
			}
			
			setIslandDino(pos.x, pos.y);
			
			qo = new QueueObject();
			qo.action = Action.RotateToAngleFast;
			qo.exactTime = -115;
			queue.Add(qo);
			
			addRandomLongSqueak();
			
			qo = new QueueObject();
			qo.action = Action.PlayAnimation;
			qo.animation = AgentAnimation.PlayIdle;
			queue.Add(qo);
		}
		
		else if(agentEvent.action.Equals("Hatch"))
		{
			clearQueue();
			currentState = State.Hatching;
			currentAction = Action.None;
			
			QueueObject qo = new QueueObject();
			qo.action = Action.PlaySound;
			qo.icon = "dino_squeak3";
			qo.time = 1;
			queue.Add(qo);
			
			qo = new QueueObject();
			qo.action = Action.PlayAnimation;
			qo.animation = AgentAnimation.DinoHatch;
			queue.Add(qo);
		}
		
		else if(agentEvent.action.Equals("NestChanged"))
		{
			clearQueue();
			currentState = State.Uninterruptible;
			currentAction = Action.None;
			
			QueueObject qo = new QueueObject(Action.SetIcon);
			qo.icon = "playing";
			queue.Add(qo);
			
			//Go to new nest
			qo = new QueueObject();
			qo.action = Action.Run;
			
			int dinoIslandId = gameManager.GetIslandIdByMapDino(dino.id);
			Point curPos = GetCurrentMapPosition();
			int curPosIslandId = GameUtils.GetIslandFromCoordinates(curPos.x,curPos.y);
			
			if(dinoIslandId == curPosIslandId || dinoIslandId == Map.ISLAND_NURSERY)
			{
				qo.pathToExact = gameManager.GetBuildingById(dino.nestId).GetRealCenterPosition();
			}
			else
			{
				List< CIsland0connections0points> list = Map.getISLANDS()[Map.ISLAND_NURSERY].connections[gameManager.GetIslandIdByMapDino(dino.id)].points;
				CIsland0connections0points currentPoint = list[list.Count-1];
				qo.pathToExact = new Vector2(currentPoint.x, currentPoint.y);
			}
			
			queue.Add(qo);
			
			qo = new QueueObject();
			qo.action = Action.ChangeState;
			qo.state = State.SolitaryAction;
			queue.Add(qo);
		}
		
		else if(agentEvent.action.Equals("GoFeed"))
		{
			clearQueue();
			currentState = State.Uninterruptible;
			currentAction = Action.None;
			
			QueueObject qo = new QueueObject(Action.SetIcon);
			qo.icon = "eating";
			queue.Add(qo);

			qo = new QueueObject();
			qo.action = Action.Run;
			qo.pathToExact = agentEvent.point;
			queue.Add(qo);

			// We are rotating to the food, because the food gets destroyed on eating -> no more food object, but backup orientation
			qo = new QueueObject();
			qo.action = Action.RotateTo;
			qo.target = agentEvent.target;
			queue.Add(qo);

			qo = new QueueObject();
			qo.action = Action.PlaySound;
			qo.icon = Utils.GetRandomItem(new List<string>{"dino_eating1", "dino_eating2"});
			qo.exactTime = 0.5f;
			qo.time = 3;
			queue.Add(qo);

			qo = new QueueObject();
			qo.action = Action.PlayAnimation;
			qo.animation = agentEvent.alternate ? AgentAnimation.FeedShort : AgentAnimation.Feed;
			queue.Add(qo);
			
			qo = new QueueObject();
			qo.action = Action.SetFeedTime;
			qo.time = agentEvent.time;
			queue.Add(qo);
			
			qo = new QueueObject();
			qo.action = Action.SendMapEvent;
			qo.icon = "FeedingDone";
			qo.buildingId = agentEvent.buildingId;
			// The FeedingDone map event carries this dino's id in its int slot.
			qo.time = dino.id;
			queue.Add(qo);
			
			qo = new QueueObject();
			qo.action = Action.ChangeState;
			qo.state = State.SolitaryAction;
			queue.Add(qo);
		}
		
		else if(agentEvent.action.Equals("UnhappySulk"))
		{
			initUnhappyAction();
		}
		
		else if (agentEvent.action.Equals("UnhappyRemove"))
		{
			if (currentState == State.Unhappy)
			{
				clearQueue();
			
				QueueObject qo = new QueueObject(Action.SetIcon);
				qo.icon = "playing";
				queue.Add(qo);
			
				qo = new QueueObject();
				qo.action = Action.ChangeState;
				qo.state = State.SolitaryAction;
				queue.Add(qo);
			}
		}
		
		else if(agentEvent.action.Equals("SetFeedTime"))
		{
			setFeedTime(agentEvent.time);
		}
	
		
		else if(agentEvent.action.Equals("AgentDestroyed"))
		{
			if(partner != null && partner.Dino.id == agentEvent.offspringId)
			{
				partner = null;
			}
		}
		
		else if(agentEvent.action.Equals("PlayInBuilding"))
		{
			clearQueue();
			GameManager.BuildingInfo destBuilding = gameManager.GetBuildingById(agentEvent.buildingId);
			addBuildingPlayAction(destBuilding, true);
		}
		
		else if(agentEvent.action.Equals("RefreshIcon"))
		{
			setIcon(dinoIcon);
		}
		
		else if(agentEvent.action.Equals("StopFollowing"))
		{
			if(partner != null && partner.dino.id == agentEvent.offspringId)
			{
				partner = null;
			}
		}
		
		//Completes any unfinished business by finishing the actions immediately. Doesn't apply to egg
		else if(agentEvent.action.Equals("FinishActions"))
		{
			if(dino.IsEgg())
			{
				return;
			}
			while(queue.Count > 0)
			{
				QueueObject qo = queue[0];
				queue.RemoveAt(0);
				
				if(qo.action == Action.SetFeedTime)
				{
					setFeedTime(qo.time);
				}
				else if(qo.action == Action.SendMapEvent)
				{
					MapEvent mapEvt = new MapEvent(qo.icon,qo.buildingId,qo.time);
					// Marked immediate and triggered rather than queued, so receivers act before
					// the drain continues.
					mapEvt.immediate = true;
					EventManager.instance.TriggerEvent(mapEvt);
				}
				else if(qo.action == Action.ChangeState)
				{
					currentState = qo.state;
					currentAction = Action.None;
				}
			}
			dino.agent = null;
		}
		
	}
	
	/// <summary>
	/// Lazily builds the table from building type to agent offset in tiles (before rotation), yaw
	/// offset in degrees, and animation. Types missing from it are not action buildings (see
	/// IsActionBuilding).
	/// </summary>
	public static Dictionary<int, BuildingActionInfo> getBUILDING_ACTION_INFO()
	{
		if(BUILDING_ACTION_INFO == null)
		{
			BUILDING_ACTION_INFO = new Dictionary<int, BuildingActionInfo>();
			BuildingActionInfo info = new BuildingActionInfo();
			//Blue parasol
			info.agentPosition = new Vector2(0.8f,0.5f);
			info.agentRotation = -90f;
			info.animation = AgentAnimation.LayDown;
			BUILDING_ACTION_INFO[Buildings.BUILDING_BLUE_PARASOL_64] = info;
			BUILDING_ACTION_INFO[Buildings.BUILDING_VIOLET_PARASOL_23] = info;
			BUILDING_ACTION_INFO[Buildings.BUILDING_LUCKY_PARASOL_66] = info;
			BUILDING_ACTION_INFO[Buildings.BUILDING_LOVELY_PARASOL_65] = info;
			
			//Nest
			info = new BuildingActionInfo();
			info.agentPosition = new Vector2(1f,1f);
			info.agentRotation = 0;
			info.animation = AgentAnimation.LayDown;
			
			BUILDING_ACTION_INFO[Buildings.BUILDING_NEST_21] = info;
			BUILDING_ACTION_INFO[Buildings.BUILDING_LOVE_NEST_35] = info;
			
			//Blue gazebo
			info = new BuildingActionInfo();
			info.agentPosition = new Vector2(1f,0.5f);
			info.agentRotation = 180;
			info.animation = AgentAnimation.LayDown;
			
			BUILDING_ACTION_INFO[Buildings.BUILDING_GAZEBO_15] = info;
			BUILDING_ACTION_INFO[Buildings.BUILDING_GAZEBO_53] = info;
			BUILDING_ACTION_INFO[Buildings.BUILDING_STARRY_GAZEBO_88] = info;
			
			//Cave
			info = new BuildingActionInfo();
			info.agentPosition = new Vector2(1.5f,0.6f);
			info.agentRotation = 180;
			info.animation = AgentAnimation.LayDown;
			
			BUILDING_ACTION_INFO[Buildings.BUILDING_CAVE_10] = info;
			
			//Indigenous gate
			info = new BuildingActionInfo();
			info.agentPosition = new Vector2(1,0.5f);
			info.agentRotation = 180;
			info.animation = AgentAnimation.LayDown;
			
			BUILDING_ACTION_INFO[Buildings.BUILDING_INDIGENOUS_GATE_22] = info;
			
			//Arch Rock
			info = new BuildingActionInfo();
			info.agentPosition = new Vector2(1.5f,0.5f);
			info.agentRotation = 180;
			info.animation = AgentAnimation.LayDown;
			
			BUILDING_ACTION_INFO[Buildings.BUILDING_ARCH_ROCK_7] = info;
			BUILDING_ACTION_INFO[Buildings.BUILDING_ARCH_ROCK_45] = info;
			BUILDING_ACTION_INFO[Buildings.BUILDING_AGED_ARCH_ROCK_104] = info;
			BUILDING_ACTION_INFO[Buildings.BUILDING_GATE_14] = info;
			BUILDING_ACTION_INFO[Buildings.BUILDING_ANCIENT_GATE_52] = info;
			BUILDING_ACTION_INFO[Buildings.BUILDING_FLOWERY_INDIGENOUS_GATE_85] = info;
			BUILDING_ACTION_INFO[Buildings.BUILDING_AGED_RUINS_108] = info;
			BUILDING_ACTION_INFO[Buildings.BUILDING_MYSTIC_GATE_90] = info;
			
			//Shade
			info = new BuildingActionInfo();
			info.agentPosition = new Vector2(0.6f, 0.5f);
			info.agentRotation = -180f;
			info.animation = AgentAnimation.LayDown;
			BUILDING_ACTION_INFO[Buildings.BUILDING_RELAXING_SHADE_109] = info;
		}
		return BUILDING_ACTION_INFO;
	}
	
	/// <summary>
	/// Shared by all agents: the first offscreen agent to reach that branch of the island wait
	/// skips it and sets this to true, after which other offscreen agents keep waiting.
	/// </summary>
	public static bool offscreenInitialized = false;
	public static float offscreenInitInterval = 0f;
	
	/// <summary>
	/// Shared by all agents: while true, Update freezes every agent that IsResponsible, and busy
	/// agents keep running their scripts.
	/// </summary>
	public static bool isInactive = false;
	
	/// <summary>
	/// Must be assigned before Init, because planning and tile reservations index this dictionary
	/// by island id.
	/// </summary>
	public Dictionary<int,IslandData> Islands
	{
		set
		{
			islands = value;
		}
	}
	
	public int Id
	{
		get
		{
			return dino.id;
		}
	}
	
	public GameManager.DinoInfoMap Dino
	{
		get
		{
			return dino;
		}
	}

	private Agent partner = null;
	private Dictionary<int,IslandData> islands = null;
	
	private GameManager.DinoInfoMap dino;
	
	private float SIZE_UPDATE_TIME = 0.2f;
	/// <summary>
	/// Starts at one second, so after the forced update in Init the next throttled size update
	/// comes one second later.
	/// </summary>
	private float sizeUpdateIn = 1.0f;
	
	// Localized position
	private Point virtualMapPosition = new Point();
	
	private tk2dSprite smileyIcon;
	
	private Animation anim;
	
	public bool shouldUpdateSize = true;
	
	/// <summary>
	/// Upcoming trick indices for the PlayAnimation event, consumed from the front.
	/// </summary>
	private List<int> trickQueue = new List<int>();
	
	/// <summary>
	/// False for friends' agents, which makes setIcon do nothing, so their icon stays hidden.
	/// </summary>
	private bool smileyIsActive = true;
	
	/// <summary>
	/// Order matters here: references and the Animation are found first, and the position is set
	/// before planning because planning reads the current tile. initializeQueueFromState(true) is
	/// called so even offscreen agents start acting. The listener is registered only after that,
	/// and a forced size update and action run follow.
	/// </summary>
	public void Init(State state, GameManager.DinoInfoMap dinoInfo, GameManager gm, bool isf, Vector2 position)
	{
		gameManager = gm;
		isFriend = isf;
		
		dino = dinoInfo;
		
		smileyIcon = GetComponentInChildren<tk2dSprite>();

		// Uses the first Animation component in the hierarchy that actually has clips.
		foreach (Animation a in GetComponentsInChildren<Animation>())
		{
			if (a.GetClipCount() > 0)
			{
				anim = a;
				break;
			}
		}
		
		// Each hatched dino starts its Idle and LayDownIdle clips at a random phase.
		if(dino.IsEgg() == false)
		{
			//Start with random animation
			anim["Idle"].normalizedTime = UnityEngine.Random.Range(0,1f);
			anim["LayDownIdle"].normalizedTime = UnityEngine.Random.Range(0,1f);
		}
		
		
		
		if(isFriend)
		{
			smileyIsActive = false;
			smileyIcon.Enabled = false;
		}
		
		setIcon(string.Empty);
		
		// Eggs, unhappy dinos and hungry dinos start at the nest centre; the others start at the
		// given position.
		if((state != State.Egg && dino.IsHungry()) || state == State.Egg || state == State.Unhappy)
		{
			//Warp back to nest
			Vector2 warpPos = gameManager.GetBuildingById(dino.nestId).GetRealCenterPosition();
			transform.localPosition = new Vector3(warpPos.x,DINO_Y_OFFSET,warpPos.y);
		}
		else
		{
			transform.localPosition = new Vector3(position.x,DINO_Y_OFFSET,position.y);
		}
		
		currentState = state;
		
		initializeQueueFromState(true);
		
		EventManager.instance.AddListener(this, "AgentEvent");
		
		updateSize(true);
		processActions(true);
	}
	
	public void SetPosition(Vector2 position)
	{
		transform.localPosition = new Vector3(position.x,DINO_Y_OFFSET,position.y);
	}
	
	/// <summary>
	/// True only in SolitaryAction, SocialAction and Idle.
	/// </summary>
	public bool IsResponsible()
	{
		return currentState != State.Hungry && currentState != State.Uninterruptible
			&& currentState != State.Hatching && currentState != State.Egg && currentState != State.Unhappy;
	}
	
	/// <summary>
	/// Like IsResponsible, but a Hungry agent also counts as ready.
	/// </summary>
	public bool IsReadyToFeed()
	{
		return currentState != State.Uninterruptible && currentState != State.Hatching && currentState != State.Egg && currentState != State.Unhappy;
	}
	
	public bool IsUnhappy()
	{
		return currentState == State.Unhappy;
	}
	
	public bool IsHungry()
	{
		return currentState == State.Hungry;
	}
	
	public bool IsBuildingAction()
	{
		return currentState == State.SolitaryAction && actionType == SOLITARY_ACTION_BUILDING_ACTION;
	}
	
	/// <summary>
	/// Sulk script: walk to the nest, lie there for 100 to 140 seconds, then go back to playing.
	/// Only UnhappyRemove, Hatch, AgentDestroyed and FinishActions can interrupt it.
	/// </summary>
	private void initUnhappyAction()
	{
		clearQueue();
		currentState = State.Unhappy;
		currentAction = Action.None;

		QueueObject qo = new QueueObject(Action.SetIcon);
		qo.icon = "unhappy";
		queue.Add(qo);
		
		qo = new QueueObject();
		qo.action = Action.Walk;
		qo.pathToExact = gameManager.GetBuildingById(dino.nestId).GetRealCenterPosition();
		queue.Add(qo);
		
		qo = new QueueObject();
		qo.action = Action.Wait;
		qo.exactTime = UnityEngine.Random.Range(100,140f);
		// A Wait step with LayDown shows LayDownIdle instead of Idle for its whole duration.
		qo.animation = AgentAnimation.LayDown;
		queue.Add(qo);
		
		qo = new QueueObject(Action.SetIcon);
		qo.icon = "playing";
		queue.Add(qo);
		
		qo = new QueueObject();
		qo.action = Action.ChangeState;
		qo.state = State.SolitaryAction;
		queue.Add(qo);
	}
	
	/// <summary>
	/// Picks one of five squeaks with equal chance, because the integer Random.Range(0,5) excludes
	/// 5. Each squeak's time and exactTime go to AudioManager.PlaySound.
	/// </summary>
	private void addRandomLongSqueak()
	{
		QueueObject qo = new QueueObject();
		qo.action = Action.PlaySound;
		qo.time = 2;
		int r = UnityEngine.Random.Range(0,5);
		if(r==0)
		{
			qo.icon = "dino_squeak3";
			qo.exactTime = 0.2f;
		}
		else if(r == 1)
		{
			qo.icon = "dino_squeak1";
			qo.exactTime = 0.2f;
		}
		else if(r == 2)
		{
			qo.icon = "dino_squeak2";
			qo.exactTime = 0.1f;
			qo.time = 3;
		}
		else if(r == 3)
		{
			qo.icon = "dino_squeak4";
			qo.time = 1;
		}
		else if(r == 4)
		{
			qo.icon = "dino_squeak5";
			qo.exactTime = 0.2f;
		}
		queue.Add(qo);
	}
	
	/// <summary>
	/// Re-arms processActions after all Updates, so an unforced run happens at most once per frame.
	/// </summary>
	private void LateUpdate()
	{
		actionExecuted = false;
	}
	
	void Update()
	{
		// Agents inside a script that cannot be interrupted keep moving even while agents are
		// globally inactive.
		if(isInactive && IsResponsible())
		{
			return;
		}
		
		if(shouldUpdateSize)
		{
			updateSize(false);
		}
			
		processActions(false);
	}
	
	/// <summary>
	/// Rescales at most every 0.2 seconds unless the dino grows fast or the update is forced. Eggs
	/// and juveniles lerp between their scale constants by ScalePercentage, and adults use 1. The
	/// transform is only written when the change exceeds 0.02, so going from 0.80 to 0.81 is
	/// skipped unless growth is fast.
	/// </summary>
	private void updateSize(bool force)
	{
		bool growingUpFast = dino.IsGrowingUpFast() || force;
		
		sizeUpdateIn -= Time.deltaTime;
	
		if(sizeUpdateIn > 0 && !growingUpFast) return;
		
		sizeUpdateIn = SIZE_UPDATE_TIME;
		
		float dinoScale = 1;
		if(dino.IsEgg())
		{
			dinoScale = Mathf.Lerp(Constants.EGG_SCALE_BORN,Constants.EGG_SCALE_HATCH,dino.ScalePercentage());
		}
		else if(!dino.IsMature())
		{
			dinoScale = Mathf.Lerp(Constants.DINO_SCALE_HATCH,Constants.DINO_SCALE_MATURE,dino.ScalePercentage());
		}
		else
		{
			dinoScale = 1;
		}

		
		Vector3 sc = new Vector3(dinoScale,dinoScale,dinoScale);
		
		if(Mathf.Abs(transform.localScale.x-sc.x) > 0.02f || growingUpFast)
		{
			transform.localScale = sc;
		}
	}
	
	public bool growingUpFast = false;
	
	private void setFeedTime(int time) 
	{
		dino.lastFeedingTime = time;
	}
	
	/// <summary>
	/// Stores the requested name so UpdateIcon and RefreshIcon can reapply it. "playing" becomes
	/// "train" for a mature untamed dino. Otherwise "playing" and "eating" hide the icon, as does
	/// an empty name.
	/// </summary>
	private void setIcon(string name)
	{
		if(smileyIcon == null || (smileyIsActive == false)) return;
		
		dinoIcon = name;
		if(name.Equals("playing") && dino.IsMature() && !dino.IsTamed())
		{
			name = "train";
		}
		else if(name.Equals("playing") || name.Equals("eating"))
		{
			name = string.Empty;
		}
		
		if(name.Equals(string.Empty))
		{
			smileyIcon.Enabled = false;
		}
		else 
		{
			smileyIcon.Enabled = true;
			smileyIcon.spriteId = smileyIcon.GetSpriteIdByName(name);
		}
	}
	
	/// <summary>
	/// Besides dropping pending steps, this resets actionType and the follow flag, frees the
	/// reserved tile and releases any building tenancy. Every replanning path relies on it to undo
	/// reservations left by an abandoned plan.
	/// </summary>
	private void clearQueue()
	{
		queue = new List<QueueObject>();
		currentAction = Action.None;
		actionType = ACTION_NONE;
		isBeingFollowed = false;
		clearIslandDino();
		clearTenancy();
	}
	
	private bool actionExecuted = false;
	
	/// <summary>
	/// Without force this is a no-op once it has run this frame; event handlers and Init pass force
	/// to start a new script immediately.
	/// </summary>
	private void processActions(bool force)
	{
		if(actionExecuted && !force) return;
		
		executeAction();
		
		actionExecuted = true;
	}
	
	/// <summary>
	/// Performs one step of the current action. Steps that finish instantly pop the next step and
	/// call this method again, so a chain such as SetIcon, SendMapEvent, ChangeState completes
	/// within one frame. Steps that take time return and continue on the next call.
	/// </summary>
	private void executeAction()
	{
		
		// A pair interaction collapses when the partner is gone or has left all social codes; this
		// agent then replans as a social agent.
		if(actionType == SOCIAL_ACTION_INTERACTION_TWO || actionType == SOCIAL_ACTION_INTERACTION_TWO_PRE)
		{
			if(partner == null || !isSocialAction(partner.actionType))
			{
				clearQueue();
				currentState = State.SocialAction;
			}
		}
		
		if(currentAction == Action.Walk || currentAction == Action.Run)
		{
			if(currentPathNeedsInitialization)
			{
				// On mobile the path search is postponed while the map is moving, or when the
				// search budget is used up and the agent is offscreen; the agent idles and retries
				// next frame.
				if(((MapScript.PathProcessingTime >= MapScript.MAX_PATH_PROCESSING_TIME && IsOffscreen()) || MapScript.IsMoving) && GUIManager.Instance.isMobile){ // avoid path finding jam
					playAnim("Idle");
					return;
				}
				// Searches from the fractional tile position to the step's target, in tile units.
				currentPath = findPath(getCurrentMapPositionPrecise(), currentTarget);
				currentPathNeedsInitialization = false;
			}
				
			bool finished = continueWalkRun(currentAction == Action.Run);
			
			if(finished)
			{
				getNextQueueObject();
			}
		}
		else if(currentAction == Action.FollowDino)
		{
			if(partner == null || (partner.actionType != SOCIAL_ACTION_RUN_AROUND 
			                       && partner.actionType != SOCIAL_ACTION_FOLLOW 
			                       && partner.actionType != SOCIAL_ACTION_INTERACTION_TWO))
			{
				getNextQueueObject();
			}
			else
			{
				Point transformPoint = GetCurrentMapPosition();
			
				Point partnerPoint = partner.GetCurrentMapPosition();
				float dist = Point.SquaredDistance(transformPoint,partnerPoint);
				
				// Distances are squared tile distances, so tiles 2 apart in x and 1 in y give 5
				// and trigger a new path.
				if(currentPath.Count == 0 && dist > 4)
				{
					if(currentPath.Count > 0)
					{	
						currentPath.RemoveAt(currentPath.Count-1);
					}
					currentPath = findPath(getCurrentMapPositionPrecise(), partner.GetCurrentMapPosition());
					// Keeps at most two nodes, the start position and one step, so the follower
					// re-plans often while the partner moves.
					while(currentPath.Count > 2)
					{
						currentPath.RemoveAt(currentPath.Count-1);
					}
				}
				if(currentPath.Count > 0)
				{	
					continueWalkRun(true);
				}
				else
				{
					if(!currentFollowRotating)
					{
						Quaternion targetQuat = new Quaternion();
						Vector3 target = new Vector3(partner.transform.localPosition.x,DINO_Y_OFFSET,partner.transform.localPosition.z) - transform.localPosition;
						if(target != Vector3.zero)
						{
							targetQuat.SetLookRotation(target);
							float deltaAngle = Mathf.Abs(targetQuat.eulerAngles.y-transform.localRotation.eulerAngles.y);
							
							// A heading difference above 20 degrees starts a turn toward the
							// partner.
							if(deltaAngle > 20)
							{
								currentFollowRotating = true;
							}
						}
					}
					
					if(currentFollowRotating)
					{
						bool wasAnimationPlayed;
						bool turning = rotateTo(new Vector2(partner.transform.localPosition.x,partner.transform.localPosition.z),Time.deltaTime, true, false, false,true, out wasAnimationPlayed);
						if(turning)currentFollowRotating = false;
					}
					else
					{
						playAnim("Idle");
					}
				}
			}
		}
		else if(currentAction == Action.ImmediatelyRotateTo)
		{
			// Snaps to face the target and moves on within the same frame.
			rotateToImmediate(currentTarget);
			getNextQueueObject();
			
			executeAction();
		}
		
		else if(currentAction == Action.RotateTo)
		{
			bool wasAnimationPlayed;
			// Exact turn at walking speed (90 degrees per second) that holds the step until within
			// one degree; the Fast variants turn at 120 degrees per second.
			bool turning = rotateTo(currentTarget,Time.deltaTime, true, false, true, true, out wasAnimationPlayed);
			if(turning == false)
			{
				getNextQueueObject();
			}
		}
		
		else if(currentAction == Action.RotateToAngle)
		{
			bool wasAnimationPlayed;
			bool turning = rotateToAngle(currentExactTime, Time.deltaTime, true, false, true,true, out wasAnimationPlayed);
			if(turning == false)
			{
				getNextQueueObject();
			}
		}
		
		else if(currentAction == Action.RotateToFast)
		{
			bool wasAnimationPlayed;
			bool turning = rotateTo(currentTarget,Time.deltaTime, true, true, true, true, out wasAnimationPlayed);
			if(turning == false)
			{
				getNextQueueObject();
			}
		}
		
		else if(currentAction == Action.RotateToAngleFast)
		{
			bool wasAnimationPlayed;
			bool turning = rotateToAngle(currentExactTime, Time.deltaTime, true, true, true,true, out wasAnimationPlayed);
			if(turning == false)
			{
				getNextQueueObject();
			}
		}
		
		else if(currentAction == Action.Teleport)
		{
			// Uses the first path node as a world position, so a Teleport step needs a path with
			// at least one node.
			transform.localPosition = new Vector3(currentPath[0].x,DINO_Y_OFFSET,currentPath[0].y);
			getNextQueueObject();
			executeAction();
		}
		
		else if(currentAction == Action.SendEvent)
		{
			EventManager.instance.QueueEvent(currentEvent);
			getNextQueueObject();
			executeAction();
		}
		
		else if(currentAction == Action.PlaySound)
		{
			// currentIcon holds the sound name for PlaySound steps.
			AudioManager.Instance.PlaySound(currentIcon, currentTime, currentExactTime, transform.position);
			getNextQueueObject();
			executeAction();
		}
		
		else if(currentAction == Action.RemoveTenant)
		{
			// Frees the building used by the finished building action and forgets the tenancy, so
			// clearQueue will not touch it again.
			GameManager.BuildingInfo building = gameManager.GetBuildingById(currentBuildingId);
			
			if(building != null)
			{
				building.hasTenant = false;
			}
			
			clearTenancy();
			
			getNextQueueObject();
			executeAction();

		}
		
		else if(currentAction == Action.PlayAnimation)
		{
			bool finished = playAnimation();
			if(finished)
			{
				getNextQueueObject();
			}
		}
		
		else if(currentAction == Action.ChangeState)
		{
			// Applies the state carried by the step; currentAction is cleared first, so a
			// recursion triggered by an empty queue starts from a clean step.
			currentState = actionState;
			currentAction = Action.None;
			getNextQueueObject();
			executeAction();
		}
		
		else if(currentAction == Action.Wait)
		{
			if(currentAnimation == AgentAnimation.LayDown)
			{
				playAnim("LayDownIdle");
			}
			else
			{
				playAnim("Idle");
			}
			
			// The first call only arms the timer, so a Wait lasts its exactTime plus one frame.
			bool finished = playWait();
			if(finished)
			{
				getNextQueueObject();
			}
		}
		
		else if(currentAction == Action.Idle)
		{
			if(currentAnimation == AgentAnimation.LayDown)
			{
				playAnim("LayDownIdle");
			}
			else
			{
				playAnim("Idle");
			}
		}
		
		else if(currentAction == Action.SetIcon)
		{
			setIcon(currentIcon);
			getNextQueueObject();
			executeAction();
		}
		
		else if(currentAction == Action.SetActionType)
		{
			// Publishes the code that a partner's WaitForPartnerAction or FollowDino step is
			// watching.
			actionType = currentTime;
			getNextQueueObject();
			executeAction();
		}
		
		else if(currentAction == Action.WaitForPartnerAction)
		{
			playAnim("Idle");
			if(partner != null && partner.actionType == currentTime)
			{
				getNextQueueObject();
			}
		}
		
		else if(currentAction == Action.SetFeedTime)
		{
			setFeedTime(currentTime);
			getNextQueueObject();
			executeAction();
		}
		
		else if(currentAction == Action.SendMapEvent)
		{
			// Queued rather than triggered, unlike in FinishActions, where map events fire
			// immediately.
			EventManager.instance.QueueEvent(new MapEvent(currentIcon, currentBuildingId, currentTime));
			getNextQueueObject();
			executeAction();
		}
		
		else if(currentAction == Action.Egg)
		{
			if(!hasPlayedHatchingSound && dino.IsEgg() && dino.TimeToHatch() <= HATCH_SOUND_TIME)
			{
				hasPlayedHatchingSound = true;
				AudioManager.Instance.PlaySound("gui_dino_hatch");
				Utils.GetDinoAnimation(gameObject).Play("egg_shake");
			}
			
			if(!dino.IsEgg())
			{	
				if(Utils.GetUnixTimestamp() - dino.HatchTimestamp() > 5)
				{
					// Removing this component stops the Egg step from running again.
					Destroy(this);
					Destroy(gameObject);
				}
				else
				{
					setIcon(string.Empty);
					// Renames the GameObject and moves it to the default layer while the egg
					// animation finishes.
					name = "None";
					gameObject.layer = Constants.LAYER_DEFAULT;
					Utils.GetDinoAnimation(gameObject).PlayQueued("egg_anim");
					transform.localScale = new Vector3(1,1,1);
					Destroy(this);
					Destroy(gameObject,10);
				}
				
				EventManager.instance.TriggerEvent(new MapEvent("HatchDino", dino.id));
			}
		}
		
		else if(currentAction == Action.None)
		{
			playAnim("Idle");
			getNextQueueObject();
			executeAction();
		}
		
		else if(currentAction == Action.WaitingForActiveIsland)
		{
			waitTimeLeft -= Time.deltaTime;
			if(waitTimeLeft < 0)
			{
				waitTimeLeft = WAIT_ISLAND_ACTIVE_CHECK_INTERVAL;
				if(waitingForActiveIslandId == Map.ISLAND_NONE)
				{
					Point curPos = GetCurrentMapPosition();
					waitingForActiveIslandId = GameUtils.GetIslandFromCoordinates(curPos.x,curPos.y);
				}
				
				if((waitingForActiveIslandId != Map.ISLAND_NONE && islands[waitingForActiveIslandId].isActiveImportant) || !IsOffscreen())
				{
					getNextQueueObject();
				}
				else
				{
					// Special initialization when the agents are initialized offscreen
					if (!offscreenInitialized)
					{
						getNextQueueObject();
						offscreenInitialized = true;	
					}
				}
			}
		}
		
	}
	
	/// <summary>
	/// Draws the path as world lines on the ground plane that stay visible for 20 seconds.
	/// </summary>
	private void debugPath(List<Vector2> input, Color color)
	{
		for(int p = 0; p < input.Count-1; p++)
		{
			Debug.DrawLine(new Vector3(input[p].x,0,input[p].y),new Vector3(input[p+1].x,0,input[p+1].y),color,20f);
		}
	}
	
	/// <summary>
	/// Moves to the next step. Per-step flags are reset, and leaving a follow broadcasts
	/// StopFollowing with this dino's id. For Walk and Run the destination is resolved, and the
	/// step's payload is copied into the current fields. An empty queue makes
	/// initializeQueueFromState plan anew.
	/// </summary>
	private void getNextQueueObject()
	{
		isPlayingAnimation = isWaiting = false;
		
		waitingForActiveIslandId = Map.ISLAND_NONE;
		
		//Clean up from previous actions
		if(currentAction == Action.FollowDino)
		{	
			AgentEvent agEvent = new AgentEvent("StopFollowing", Constants.DINO_NONE);
			agEvent.offspringId = dino.id;
			EventManager.instance.QueueEvent(agEvent);
		}
		
		if(queue.Count > 0)
		{
			QueueObject qo = queue[0];
			queue.RemoveAt(0);
			
			currentPathNeedsInitialization = false;
			//Find path
			
			if(qo.action == Action.Walk || qo.action == Action.Run)
			{
				if(qo.path == null)
				{
					//Destination given as mapcoords
					if(qo.pathTo != null)
					{
						qo.target = Utils.MapToWorldCoords(qo.pathTo);
						currentPathNeedsInitialization = true;
					}
					//Destination given as exact
					else if(qo.pathToExact != Vector2.zero)
					{
						qo.target = qo.pathToExact;
						currentPathNeedsInitialization = true;
						// currentPathNeedsInitialization is also set, so executeAction replaces
						// this path with a fresh search from where the agent stands when the step
						// starts.
						qo.path = findPath(getCurrentMapPositionPrecise(), qo.pathToExact);
					}
					//If neither, throw out queue object
					else
					{
						// A Walk or Run with no destination is dropped and the following step is
						// taken instead.
						getNextQueueObject();
						return;
					}
				}
			}
			
			currentAction = qo.action;
			
			currentPath = qo.path;
			currentAnimation = qo.animation;
			currentEvent = qo.evt;
			currentIcon = qo.icon;
			currentTime = qo.time;
			currentExactTime = qo.exactTime;	
			currentTarget = qo.target;
			currentBuildingId = qo.buildingId;
			currentPathSmoothed = false;
			currentFollowRotating = false;
			
			//Reset wait time
			waitTimeLeft = 0f;
			
			actionState = qo.state;
		}
		else
		{
			initializeQueueFromState(false);
		}
	}
	
	/// <summary>
	/// Fallback when the agent stands outside any island: drop everything and walk to the nest
	/// centre.
	/// </summary>
	private void goToNestError()
	{
		clearQueue();
		QueueObject qo = new QueueObject();
		qo.action = Action.Walk;
		qo.pathToExact = gameManager.GetBuildingById(dino.nestId).GetRealCenterPosition();
		queue.Add(qo);
		getNextQueueObject();
	}
	
	/// <summary>
	/// Plans the next behaviour from currentState and the map. The checks run in order: an
	/// offscreen agent on an inactive island waits; an agent off all islands goes home; a hungry
	/// agent goes to the nest and lies down; a solitary agent picks a plan. Then the state-specific
	/// additions below run, and the first resulting step starts.
	/// </summary>
	private void initializeQueueFromState(bool force)
	{
		currentAction = Action.None;
		clearQueue();
		

		Point curMapPos = GetCurrentMapPosition();
		int curIslandId = GameUtils.GetIslandFromCoordinates(curMapPos.x,curMapPos.y);
		
		// force is only true from Init, so agents created offscreen still start moving at once.
		if(curIslandId != Map.ISLAND_NONE && islands[curIslandId].isActiveImportant == false && force == false && IsOffscreen())
		{
			QueueObject qo = new QueueObject();
			qo.action = Action.WaitingForActiveIsland;
			queue.Add(qo);
			getNextQueueObject();
			return;
		}
		
		if(curIslandId == Map.ISLAND_NONE)
		{
			goToNestError();
			return;
		}
		
		// Hunger overrides the current state. The closing Idle step never ends, so the dino lies
		// at its nest until GoFeed, which hungry agents accept.
		if(currentState != State.Egg && dino.IsHungry())
		{
			currentState = State.Hungry;

			QueueObject qo = new QueueObject(Action.SetIcon);
			qo.icon = "hungry";
			queue.Add(qo);
			
			qo = new QueueObject();
			qo.action = Action.Walk;
			qo.pathToExact = gameManager.GetBuildingById(dino.nestId).GetRealCenterPosition();
			queue.Add(qo);
			
			qo = new QueueObject();
			qo.action = Action.Idle;
			qo.animation = AgentAnimation.LayDown;
			queue.Add(qo);
			
			getNextQueueObject();
			return;
		}
		
		else if(currentState == State.SolitaryAction)
		{
			//Determine solitary action
			List<int> randomizedActions = getRandomizedList(POSSIBLE_SOLITARY_ACTIONS);
			
			bool solitaryActionFound = false;
			// The loop variable shadows the actionType field, so the field is written through
			// this.actionType.
			foreach(int actionType in randomizedActions)
			{
				// Walk or run
				if(actionType == SOLITARY_ACTION_RUN_SHORT || actionType == SOLITARY_ACTION_RUN_LONG
				   || actionType == SOLITARY_ACTION_WALK_SHORT || actionType == SOLITARY_ACTION_WALK_LONG)
				{
					QueueObject qo = new QueueObject(Action.SetIcon);
					qo.icon = "playing";
					queue.Add(qo);
					
					Point curPos = GetCurrentMapPosition();
					if(GameUtils.GetIslandFromCoordinates(curPos.x,curPos.y) == Map.ISLAND_NONE)
					{
						goToNestError();
						continue;
					}
					
					

					// Long plans pick tiles more than 7 units away and short plans pick tiles
					// within 7 units.
					Point p = getRandomFreePosition(actionType == SOLITARY_ACTION_RUN_LONG || actionType == SOLITARY_ACTION_WALK_LONG, GetCurrentMapPosition());
					qo = new QueueObject();
					qo.action = (actionType == SOLITARY_ACTION_RUN_SHORT || actionType == SOLITARY_ACTION_RUN_LONG ? Action.Run : Action.Walk);
					qo.pathTo = p;
					queue.Add(qo);
					// Reserves the destination tile so other agents do not pick it.
					setIslandDino(p.x,p.y);
					
					this.actionType = actionType;
					solitaryActionFound = true;
					break;
				}
				
				// Upcoming social action
				else if(actionType == SOLITARY_ACTION_SWITCH_TO_SOCIAL)
				{
					this.actionType = actionType;
					solitaryActionFound = true;
					break;
				}
				
				// Building specific actions
				else if(actionType == SOLITARY_ACTION_BUILDING_NEXT_TO_ACTION)
				{
					float pathLength = 1e10f;
					int buildingId = Constants.BUILDING_NONE;
					
					Point mapPos = GetCurrentMapPosition();
					Point curPathPos = new Point();
					
					int islandId = GameUtils.GetIslandFromCoordinates(mapPos.x,mapPos.y);
					
					if(islandId != Map.ISLAND_NONE)
					{
						List<GameManager.BuildingInfo> buildings = gameManager.GetBuildings();
						foreach(GameManager.BuildingInfo building in buildings)
						{
							if(building.obj == null || building.isStatic == false || isTree(building.type) == false) continue;
							
							Point cPos = building.GetCenterPosition();
							//building must be on same island
							if(GameUtils.GetIslandFromCoordinates(cPos.x, cPos.y) != islandId)
								continue;
								
							float sqDist = Point.SquaredDistance(mapPos,cPos);
							if(sqDist < pathLength)
							{
								pathLength = 1e10f;
								bool foundNeighborhood = false;
								foreach(Point nPoint in building.GetNeighborhood())
								{
									float nDist = Point.SquaredDistance(mapPos,nPoint);
									if(isCoordFreeNoDino(nPoint.x,nPoint.y) && nDist < pathLength)
									{
										pathLength = nDist;
										buildingId = building.id;
										curPathPos = nPoint;
										foundNeighborhood = true;
									}
								}
								if(foundNeighborhood == false)
									pathLength = sqDist;
							}
						}
						
						if(buildingId != Constants.BUILDING_NONE)
						{
							GameManager.BuildingInfo destBuilding = gameManager.GetBuildingById(buildingId);
							QueueObject qo = new QueueObject(Action.SetIcon);
							qo.icon = "playing";
							queue.Add(qo);

							qo = new QueueObject();
							qo.action = Action.Walk;
							qo.pathTo = curPathPos;
							queue.Add(qo);
							setIslandDino(curPathPos.x, curPathPos.y);
							
							//This is to face the tree directly
							qo = new QueueObject();
							qo.action = Action.RotateTo;
							Vector2 rotTarget = destBuilding.GetRealCenterPosition();
							// The centre comes in tile units and is scaled to world units for
							// RotateTo.
							qo.target = rotTarget * Constants.UNIT_SIZE;
							queue.Add(qo);
							
							qo = new QueueObject();
							qo.action = Action.PlayAnimation;
							qo.animation = AgentAnimation.EatTree;
							queue.Add(qo);
							
							
							this.actionType = actionType;
							solitaryActionFound = true;
							break;
						}
					}
				}
				else if(actionType == SOLITARY_ACTION_BUILDING_ACTION)
				{
					Point mapPos = GetCurrentMapPosition();
					int curIsland = GameUtils.GetIslandFromCoordinates(mapPos.x, mapPos.y);
					if(curIsland != Map.ISLAND_NONE)
					{
						List<BuildingDistanceInfo> buildingList = new List<BuildingDistanceInfo>();
						
						foreach(GameManager.BuildingInfo building in gameManager.GetBuildings())
						{
							if(building.obj == null || building.isStatic == false) continue;

							if(building.hasTenant) continue;

							if(IsActionBuilding(building.type) == false) continue;
							
							//Don't use nests unless they're own
							if((building.type == Buildings.BUILDING_NEST_21 || building.type == Buildings.BUILDING_LOVE_NEST_35)
							   && building.id != dino.nestId)
								   continue;
							
							Point nCenter = building.GetCenterPosition();
							if(GameUtils.GetIslandFromCoordinates(nCenter.x, nCenter.y) != curIsland)
								continue;
							
							foreach(Point nPoint in building.GetNeighborhood())
							{
								if(isCoordFreeNoDino(nPoint.x, nPoint.y))
								{
									BuildingDistanceInfo bdInfo = new BuildingDistanceInfo();
									bdInfo.distance = Point.SquaredDistance(mapPos,nCenter);
									bdInfo.buildingId = building.id;
									buildingList.Add(bdInfo);
									break;
								}
							}
							
							
						}
						
						if(buildingList.Count > 0)
						{
							buildingList.Sort(delegate(BuildingDistanceInfo left,BuildingDistanceInfo right)
							{
								return left.distance < right.distance ? -1 : 1;
							});
							
							//Randomly pick a building from the SOCIAL_ACTION_WALK_SEARCH closest buildings
							int index = UnityEngine.Random.Range(0, Mathf.Min(SOCIAL_ACTION_WALK_SEARCH,buildingList.Count));
							
							BuildingDistanceInfo bdInfo = buildingList[index];
							
							GameManager.BuildingInfo destBuilding = gameManager.GetBuildingById(bdInfo.buildingId);
						
							addBuildingPlayAction(destBuilding, false);
							
							solitaryActionFound = true;
							break;
						}
					}
				}
				
				// Tricks 
				else if(actionType == SOLITARY_ACTION_PERFORM_TRICK)
				{
					if(dino.level > Constants.DINO_LEVEL_TAMED)
					{
						QueueObject qo = new QueueObject(Action.SetIcon);
						qo.icon = "playing";
						queue.Add(qo);
						
						Point pos;
						Point mapPos = GetCurrentMapPosition();
						if(isCoordFreeInclRoad(mapPos.x,mapPos.y))
						{
							pos = mapPos;
						}
						else
						{
							pos = getNearestFreePoint(mapPos);
	
							qo = new QueueObject();
							qo.action = Action.Walk;
							qo.pathTo = pos;
							queue.Add(qo);
						}

						setIslandDino(pos.x, pos.y);
						
						qo = new QueueObject();
						qo.action = Action.RotateToAngleFast;
						qo.exactTime = -115;
						queue.Add(qo);
						
						addRandomLongSqueak();
						
						int trickCount = dino.level - Constants.DINO_LEVEL_TAMED;
						
						qo = new QueueObject();
						qo.action = Action.PlayAnimation;
						qo.animation = POSSIBLE_PLAY_ANIMATIONS[UnityEngine.Random.Range(0,trickCount)];
						queue.Add(qo);
						
						qo = new QueueObject();
						qo.action = Action.PlayAnimation;
						qo.animation = AgentAnimation.PlayFinish;
						queue.Add(qo);
						
						this.actionType = actionType;
						solitaryActionFound = true;
						break;
					}
				}
			}
			
			// No plan was possible, for example no building or tree available and no tricks, so
			// the agent idles.
			if(!solitaryActionFound)
			{
				initIdleState();
			}
		}
		
		
		// Reads the field set inside the loop; a chosen switch-to-social plan turns this into
		// SocialAction before the social check below.
		if(actionType == SOLITARY_ACTION_SWITCH_TO_SOCIAL)
		{
			currentState = State.SocialAction;
		}
		
		// The Egg step never finishes by itself, so an egg stays on it until it hatches.
		if(currentState == State.Egg)
		{
			QueueObject qo = new QueueObject(Action.SetIcon);
			qo.icon = string.Empty;
			queue.Add(qo);
			
			qo = new QueueObject();
			qo.action = Action.Egg;
			queue.Add(qo);
		}
		
		// Only the state changes here; the final getNextQueueObject finds the queue empty and
		// re-enters this method, which then plans a solitary action.
		if(currentState == State.Hatching)
		{
			currentState = State.SolitaryAction;
		}
		
		// Tries to pair with another agent. Failing that, the agent walks through three distant
		// random tiles as a searcher that other social agents can pick, then returns to solitary
		// play.
		if(currentState == State.SocialAction)
		{
			if(checkSocialDinos() == false)
			{
				
				actionType = SOCIAL_ACTION_WALK_SEARCH;
				QueueObject qo = new QueueObject(Action.SetIcon);
				qo.icon = "playing";
				queue.Add(qo);
				
				Point curPos = GetCurrentMapPosition();
				if(GameUtils.GetIslandFromCoordinates(curPos.x, curPos.y) == Map.ISLAND_NONE)
				{
					goToNestError();
				}
				else
				{
					Point p = getRandomFreePosition(true, GetCurrentMapPosition());
					qo = new QueueObject();
					qo.action = Action.Walk;
					qo.pathTo = p;
					queue.Add(qo);
					
					Point p2 = getRandomFreePosition(true, p);
					qo = new QueueObject();
					qo.action = Action.Walk;
					qo.pathTo = p2;
					queue.Add(qo);

					Point p3 = getRandomFreePosition(true, p2);
					qo = new QueueObject();
					qo.action = Action.Walk;
					qo.pathTo = p3;
					queue.Add(qo);
					
					qo = new QueueObject();
					qo.action = Action.ChangeState;
					qo.state = State.SolitaryAction;
					queue.Add(qo);
					
					setIslandDino(p3.x, p3.y);
				}
			}
		}
		
		if(currentState == State.Unhappy)
		{
			initUnhappyAction();
		}
		
		if(currentState == State.Idle)
		{
			initIdleState();
		}
		
		getNextQueueObject();
	}
	
	/// <summary>
	/// Rotates the table offset with the building. For width 2 and height 3 with offset (0.8, 0.5)
	/// at ROTATION_90, the spot is (0.5, 2 - 0.8) = (0.5, 1.2) tiles from the building origin. The
	/// yaw is rot*90 plus the table yaw, which treats rot as a count of quarter turns. The building
	/// is marked tenanted at once, and the closing RemoveTenant step frees it.
	/// </summary>
	private void addBuildingPlayAction(GameManager.BuildingInfo building, bool doRun)
	{
		// The Dictionary indexer throws when building.type is not in the table, so callers must
		// pass an action building.
		BuildingActionInfo info = getBUILDING_ACTION_INFO()[building.type];

		int rot = building.obj.GetRotation();
		
		Point dimensions = new Point(building.GetInfo().width,building.GetInfo().height);
		
		Vector2 destPos;
		if(rot == Constants.ROTATION_NONE)
		{
			destPos = info.agentPosition;
		}
		else if(rot == Constants.ROTATION_90)
		{
			destPos = new Vector2(info.agentPosition.y, dimensions.x-info.agentPosition.x);
		}
		else if(rot == Constants.ROTATION_180)
		{
			destPos = new Vector2(dimensions.x-info.agentPosition.x,dimensions.y-info.agentPosition.y);
		}
		else // ROT_270
		{
			destPos = new Vector2(dimensions.y-info.agentPosition.y, info.agentPosition.x);
		}
		
		float Y_ROTATION = rot*90 + info.agentRotation;
		
		building.hasTenant = true;
					
		QueueObject qo = new QueueObject(Action.SetIcon);
		qo.icon = "playing";
		queue.Add(qo);
		
		buildingTenancy = building;
		
		qo = new QueueObject();
		qo.action = Action.Run;
		qo.pathToExact = new Vector2(building.x + destPos.x,building.y + destPos.y);
		queue.Add(qo);
		
		qo = new QueueObject();
		qo.action = Action.RotateToAngle;
		qo.exactTime = Y_ROTATION;
		queue.Add(qo);
		
		qo = new QueueObject();
		qo.action = Action.PlayAnimation;
		qo.animation = info.animation;
		queue.Add(qo);
		
		qo = new QueueObject();
		qo.action = Action.RemoveTenant;
		qo.buildingId = building.id;
		queue.Add(qo);
		
		actionType = SOLITARY_ACTION_BUILDING_ACTION;
		currentState = State.SolitaryAction;
	}
	
	/// <summary>
	/// Gathers other agents on this island that are searching, or that are running around or
	/// following without already being followed, and picks one at random. A searcher gets a mutual
	/// meeting at adjacent free tiles near the midpoint; a runner is simply followed.
	/// </summary>
	private bool checkSocialDinos()
	{
		List<GameManager.DinoInfoMap> list = new List<GameManager.DinoInfoMap>();
		
		
		Point curPos = GetCurrentMapPosition();
		int curIslandId = GameUtils.GetIslandFromCoordinates(curPos.x, curPos.y);
		if(curIslandId == Map.ISLAND_NONE)
		{
			return false;
		}

		List<GameManager.DinoInfoMap> dinoInfoMaps = gameManager.GetIslandDinos(curIslandId);
	
		foreach(GameManager.DinoInfoMap dinoInfoMap in dinoInfoMaps)
		{
			if(dinoInfoMap.id == dino.id) continue;
			if(dinoInfoMap.agent == null) continue;
			if(dinoInfoMap.agent.actionType == SOCIAL_ACTION_WALK_SEARCH
				|| ((dinoInfoMap.agent.actionType == SOCIAL_ACTION_RUN_AROUND
					|| dinoInfoMap.agent.actionType == SOCIAL_ACTION_FOLLOW) 
				    && dinoInfoMap.agent.isBeingFollowed == false))
			{
				list.Add(dinoInfoMap);
			}
		}
		
		if(list.Count == 0)
		{
			return false;
		}
		else
		{
			GameManager.DinoInfoMap selectedDinoInfoMap = list[UnityEngine.Random.Range(0,list.Count)];
			//found a match
			if(selectedDinoInfoMap.agent.actionType == SOCIAL_ACTION_WALK_SEARCH)
			{
				//Determine social interaction point
				Point p1 = GetCurrentMapPosition(); // own current point
				Point p2 = selectedDinoInfoMap.agent.GetCurrentMapPosition(); // Partner current point
				
				// Midpoint of the two tile positions, for example (4,6) and (8,10) give (6,8); the
				// meeting tiles are searched around it.
				Point targetPoint = (p2 + p1)/2;
				
				Point pt1, pt2;
				if(getNearest2Points(targetPoint, out pt1, out pt2) == false)
					return false;
				// Swaps so that pt1 is the tile closer to this agent, and each partner walks to
				// its own side.
				if(Point.SquaredDistance(pt1,p1) > Point.SquaredDistance(pt2,p1))
				{
					Point temp = pt1; pt1 = pt2; pt2 = temp;
				}
					
				
				partner = selectedDinoInfoMap.agent;
				partner.partner = this;
				selectedDinoInfoMap.agent.partner = this;
				
				bool doFollow = true;
				// Fair coin: the integer Random.Range(0,2) yields 0 or 1. The two partners receive
				// opposite values, so one follows and the other runs.
				bool isFollowing = Random.Range(0,2)==0;
				
				
				InitSocialInteractionTwo(pt1, pt2, AgentAnimation.SocialSniff, doFollow, isFollowing);
				partner.InitSocialInteractionTwo(pt2, pt1, AgentAnimation.SocialSniff, doFollow, !isFollowing);
				
				
				return true;
			}
			else if(selectedDinoInfoMap.agent.actionType == SOCIAL_ACTION_RUN_AROUND
				|| selectedDinoInfoMap.agent.actionType == SOCIAL_ACTION_FOLLOW)
			{
				//The partner is running around or following: follow it
				this.actionType = SOCIAL_ACTION_FOLLOW;
				
				partner = selectedDinoInfoMap.agent;
				partner.isBeingFollowed = true;
				
				QueueObject qo = new QueueObject();
				qo.action = Action.SetActionType;
				qo.time = SOCIAL_ACTION_FOLLOW;
				queue.Add(qo);
				
				Utils.DebugLog("#"+dino.id+" following "+partner.dino.id);
				
				qo = new QueueObject();
				qo.action = Action.FollowDino;
				qo.path = new List<Vector2>();
				queue.Add(qo);
				
				qo = new QueueObject();
				qo.action = Action.ChangeState;
				qo.state = State.SolitaryAction;
				queue.Add(qo);
				
				qo = new QueueObject();
				qo.action = Action.SetActionType;
				qo.time = ACTION_NONE;
				queue.Add(qo);
				
				qo = new QueueObject(Action.Wait);
				qo.exactTime = UnityEngine.Random.Range(0.1f,1f);
				queue.Add(qo);
			
				
				return true;
			} 
		}
		
		return false;
	}
	
	/// <summary>
	/// Called on both partners with mirrored targets. Each walks to a spot set back from its tile,
	/// faces the other, publishes INTERACTION_TWO and waits for the partner to do the same. It then
	/// whines and plays the sniff animation. Afterwards it either follows or runs a three-point
	/// loop.
	/// </summary>
	public void InitSocialInteractionTwo(Point target, Point rotateTarget, AgentAnimation anim, bool doFollow, bool isFollowing)
	{
		clearQueue();
		currentAction = Action.None;
		

		actionType = SOCIAL_ACTION_INTERACTION_TWO_PRE;
		
		QueueObject qo = new QueueObject(Action.SetIcon);
		qo.icon = "playing";
		queue.Add(qo);
		
		qo = new QueueObject();
		qo.action = Action.Walk;
		float distFactor = dino.GetInfo().kind.additional_distance;
		// Stands back from the target, away from the partner's tile, by 0.3 plus the kind's extra
		// distance. For a partner tile to the +x side, the spot lies that far on the -x side of
		// the target's world position.
		qo.pathToExact = Utils.MapToWorldCoords(target) - (Utils.MapToWorldCoords(rotateTarget) - Utils.MapToWorldCoords(target)).normalized*(0.3f+distFactor);
		queue.Add(qo);
		
		qo = new QueueObject();
		qo.action = Action.RotateTo;
		qo.target = Utils.MapToWorldCoords(rotateTarget);
		queue.Add(qo);
		
		
	
		qo = new QueueObject();
		qo.action = Action.SetActionType;
		qo.time = SOCIAL_ACTION_INTERACTION_TWO;
		queue.Add(qo);
		
		qo = new QueueObject();
		qo.action = Action.WaitForPartnerAction;
		qo.time = SOCIAL_ACTION_INTERACTION_TWO;
		queue.Add(qo);
		
		qo = new QueueObject(Action.Wait);
		qo.exactTime = UnityEngine.Random.Range(0.5f,0.9f);
		queue.Add(qo);
		
		qo = new QueueObject();
		qo.action = Action.PlaySound;
		qo.icon = doFollow ? "dino_whine" : "dino_whine2";
		qo.time = 2;
		qo.exactTime = doFollow ? 0.5f : 0.2f;
		queue.Add(qo);
		
		qo = new QueueObject();
		qo.action = Action.PlayAnimation;
		qo.animation = anim;
		queue.Add(qo);
		
		if(doFollow)
		{
			if(isFollowing)
			{
				qo = new QueueObject();
				qo.action = Action.SetActionType;
				qo.time = SOCIAL_ACTION_FOLLOW;
				queue.Add(qo);
				
				qo = new QueueObject();
				qo.action = Action.FollowDino;
				qo.path = new List<Vector2>();
				queue.Add(qo);
				
				qo = new QueueObject();
				qo.action = Action.ChangeState;
				qo.state = State.SolitaryAction;
				queue.Add(qo);
				
				qo = new QueueObject();
				qo.action = Action.SetActionType;
				qo.time = ACTION_NONE;
				queue.Add(qo);
				
				qo = new QueueObject(Action.Wait);
				qo.exactTime = UnityEngine.Random.Range(0.1f,1f);
				queue.Add(qo);
			}
			else
			{
				qo = new QueueObject();
				qo.action = Action.SetActionType;
				qo.time = SOCIAL_ACTION_RUN_AROUND;
				queue.Add(qo);
				
				Point p = getRandomFreePosition(true, target);
				qo = new QueueObject();
				qo.action = Action.Run;
				qo.pathTo = p;
				queue.Add(qo);
				
				Point p2 = getRandomFreePosition(true, p);
				qo = new QueueObject();
				qo.action = Action.Run;
				qo.pathTo = p2;
				queue.Add(qo);

				Point p3 = getRandomFreePosition(true, p2);
				qo = new QueueObject();
				qo.action = Action.Run;
				qo.pathTo = p3;
				queue.Add(qo);

				// After the run, the runner broadcasts StopFollowing with its own id, so its
				// follower drops the partner link and leaves FollowDino.
				qo = new QueueObject();
				qo.action = Action.SendEvent;
				AgentEvent agEvent = new AgentEvent("StopFollowing", Constants.DINO_NONE);
				agEvent.offspringId = dino.id;
				qo.evt = agEvent;
				queue.Add(qo);
				
				qo = new QueueObject();
				qo.action = Action.ChangeState;
				qo.state = State.SolitaryAction;
				queue.Add(qo);
				
				qo = new QueueObject();
				qo.action = Action.SetActionType;
				qo.time = ACTION_NONE;
				queue.Add(qo);
				
				qo = new QueueObject(Action.Wait);
				qo.exactTime = UnityEngine.Random.Range(0.1f,1f);
				queue.Add(qo);
				
				// Marks the runner as taken, so checkSocialDinos will not assign it a second
				// follower.
				isBeingFollowed = true;
			}
		}
		else
		{
			qo = new QueueObject();
			qo.action = Action.ChangeState;
			qo.state = State.SolitaryAction;
			queue.Add(qo);
		}
	}
	
	/// <summary>
	/// Searches square rings of radius 0 to 24 around origin for a free, dino-free tile whose right
	/// or upper neighbour is also free. Ring t holds 8t tiles, so ring 1 checks 8 tiles. It returns
	/// false off-island or when nothing is found.
	/// </summary>
	private bool getNearest2Points(Point origin, out Point pt1, out Point pt2)
	{
		pt1 = null; pt2 = null;
		
		int SEARCH_LIMIT = 25;
		int islandId = GameUtils.GetIslandFromCoordinates(origin.x, origin.y);
		if(islandId == Map.ISLAND_NONE)
		{
			return false;
		}
		IslandData island = islands[islandId];
		
		for(int t = 0; t < SEARCH_LIMIT; t++)
		{
			List<Point> list = new List<Point>();
			
			for(int x = origin.x-t; x <= origin.x+t;x++)
			{
				list.Add(new Point(x, origin.y+t)); 
				list.Add(new Point(x, origin.y-t));
			}
			for(int y = origin.y-t+1; y < origin.y+t;y++)
			{
				list.Add(new Point(origin.x+t, y)); 
				list.Add(new Point(origin.x-t, y));
			}
			
			foreach(Point p in list)
			{
				if(island.IsFreeNoDinoInclRoad(p.x, p.y))
				{
					if(island.IsFreeNoDinoInclRoad(p.x+1, p.y))
					{
						pt1 = p; pt2 = new Point(p.x+1,p.y);
						return true;
					}
					else if(island.IsFreeNoDinoInclRoad(p.x, p.y+1))
					{
						pt1 = p; pt2 = new Point(p.x,p.y+1);
						return true;
					}
				}
			}
		}
		
		return false;
	}
	
	/// <summary>
	/// Same ring search as getNearest2Points, but the first free, dino-free tile wins; origin comes
	/// back when the origin is off-island or nothing lies within 24 rings.
	/// </summary>
	private Point getNearestFreePoint(Point origin)
	{
		int SEARCH_LIMIT = 25;
		int islandId = GameUtils.GetIslandFromCoordinates(origin.x, origin.y);
		if(islandId == Map.ISLAND_NONE)
		{
			return origin;
		}
		IslandData island = islands[islandId];
		
		for(int t = 0; t < SEARCH_LIMIT; t++)
		{
			List<Point> list = new List<Point>();
			
			for(int x = origin.x-t; x <= origin.x+t;x++)
			{
				list.Add(new Point(x, origin.y+t)); 
				list.Add(new Point(x, origin.y-t));
			}
			for(int y = origin.y-t+1; y < origin.y+t;y++)
			{
				list.Add(new Point(origin.x+t, y)); 
				list.Add(new Point(origin.x-t, y));
			}
			
			foreach(Point p in list)
			{
				if(island.IsFreeNoDinoInclRoad(p.x, p.y))
				{
					return p;
				}
			}
		}
		
		return origin;
	}
	
	/// <summary>
	/// Start is a tile and end is fractional tile coordinates. A target closer than the threshold
	/// gives an empty search. The last node is then swapped for the exact end scaled to world
	/// units, and the result is densified.
	/// </summary>
	private List<Vector2> findPath(Point start, Vector2 end)
	{
		Point endTile = new Point(Mathf.FloorToInt(end.x), Mathf.FloorToInt(end.y));
		
		List<Vector2> path;

		if((end - Utils.MapToWorldCoords(start)).sqrMagnitude < Constants.UNIT_SIZE)
		{
			path = new List<Vector2>();
		}
		else
		{
			path = findPath(start,endTile);
		}
		
		if(path.Count > 0)
		{
			path.RemoveAt(path.Count-1);
		}
		path.Add(end*Constants.UNIT_SIZE);
		
		return addPathNodes(path);
	}
	
	/// <summary>
	/// Both ends are fractional tile coordinates. When close, the path is [start] before the last
	/// node is replaced, so the result is just [end]. When far, the result is start, the tile
	/// nodes, then end.
	/// </summary>
	private List<Vector2> findPath(Vector2 start, Vector2 end)
	{
		Point startTile = new Point(Mathf.FloorToInt(start.x), Mathf.FloorToInt(start.y));
		Point endTile = new Point(Mathf.FloorToInt(end.x), Mathf.FloorToInt(end.y));
		

		List<Vector2> path;

		if((end - start).sqrMagnitude < Constants.UNIT_SIZE)
		{
			path = new List<Vector2>();
		}
		else
		{
			path = findPath(startTile,endTile);
		}
			
		path.Insert(0,start*Constants.UNIT_SIZE);
	
		if(path.Count > 0)
		{
			path.RemoveAt(path.Count-1);
		}
		path.Add(end*Constants.UNIT_SIZE);
		
		return addPathNodes(path);
	}
	
	/// <summary>
	/// Keeps the tile-centre endpoint from the search and only prepends the start; when close, the
	/// result is just [start].
	/// </summary>
	private List<Vector2> findPath(Vector2 start, Point end)
	{
		Point startTile = new Point(Mathf.FloorToInt(start.x), Mathf.FloorToInt(start.y));
	
		List<Vector2> path;

		if((Utils.MapToWorldCoords(end) - start).sqrMagnitude < Constants.UNIT_SIZE)
		{
			path = new List<Vector2>();
		}
		else
		{
			path = findPath(startTile,end);
		}
			
		path.Insert(0,start*Constants.UNIT_SIZE);
		
		return addPathNodes(path);
	}
	
	/// <summary>
	/// Inserts evenly spaced points on segments longer than 1.5 units, so spline smoothing has
	/// enough control points. A segment of length 3.2 gets floor(3.2) = 3 extra points spaced 0.8
	/// apart, and spacing always stays below one unit.
	/// </summary>
	private List<Vector2> addPathNodes(List<Vector2> input)
	{
		if(input.Count <= 1)
		{
			return input;
		}
		List<Vector2>output = new List<Vector2>();
	
		output.Add(input[0]);
		
		for(int t = 0; t < input.Count-1;t++)
		{
			Vector2 delta = input[t+1]-input[t];
			if(delta.sqrMagnitude > 2.25f)
			{
				//Another node is needed
				float rad = delta.magnitude;
				
				int nodesNeeded = Mathf.FloorToInt(rad);
				Vector2 step = delta/(nodesNeeded+1.0f);
				Vector2 curVec = input[t];
				for(int p = 0; p < nodesNeeded; p++)
				{
					curVec+=step;
					output.Add(curVec);
				}
			}
			output.Add(input[t+1]);
		}
		return output;
	}
	
	// With island transitions
	
	private List<Vector2> findPath(Point start, Point end)
	{
		List<Vector2> finalPath = new List<Vector2>();
		
		int startIsland = GameUtils.GetIslandFromCoordinates(start.x, start.y);
		int endIsland = GameUtils.GetIslandFromCoordinates(end.x, end.y);
		
		if(startIsland == Map.ISLAND_NONE && endIsland != Map.ISLAND_NONE)
		{
			finalPath = new List<Vector2>();
			finalPath.Add(Utils.MapToWorldCoords(end));
			return finalPath;
		}
		
		if(startIsland == Map.ISLAND_NONE || endIsland == Map.ISLAND_NONE)
		{
			finalPath = new List<Vector2>();
			finalPath.Add(Utils.MapToWorldCoords(start));
			return finalPath;
		}

		//If start is not on the nursery, go to nursery first
		
		if(startIsland != endIsland && startIsland != Map.ISLAND_NURSERY)
		{
			Point end2;
			int endIsland2 = Map.ISLAND_NURSERY;
			
			IslandData island = islands[startIsland];
			CIsland0connections conn = island.info.connections[endIsland2];
			end2 = new Point(Mathf.FloorToInt(conn.points[0].x), Mathf.FloorToInt(conn.points[0].y));
			
			List<Point> path = new List<Point>();
			// SpatialAStar works in island-local tiles, so the ends are shifted by the island's
			// start corner and the result is shifted back.
			path = new SpatialAStar(island).Search(mapGlobalToLocalCoords(start, island), mapGlobalToLocalCoords(end2, island));
			
			if(path == null)
			{
				finalPath.Add(Utils.MapToWorldCoords(end2));
			}
			else
			{
				// Drops the agent's own tile and the connection's first tile; the bridge loop
				// below adds that point in exact form.
				if(path.Count > 0)
				{
					path.RemoveAt(0);
				}
				if(path.Count > 0)
				{
					path.RemoveAt(path.Count-1);
				}
				

				foreach(Point p in path)
				{
					finalPath.Add(Utils.MapToWorldCoords(mapLocalToGlobalCoords(new Point(p.x,p.y), island)));
				}
			}

			//List<Point> of bridgeTiles
			foreach(CIsland0connections0points p in conn.points)
			{
				finalPath.Add(new Vector2(p.x,p.y)*Constants.UNIT_SIZE);
			}
			
			CIsland0connections0points last = conn.points[conn.points.Count-1];
			
			start = new Point(Mathf.FloorToInt(last.x), Mathf.FloorToInt(last.y));
			startIsland = Map.ISLAND_NURSERY;
		}
		
		if(startIsland != endIsland)
		{
			Point end2;
			int endIsland2 = endIsland;
			
			IslandData island = islands[startIsland];
			// Relies on a connection existing from the current island, here the nursery after the
			// first leg, to the destination island.
			CIsland0connections conn = island.info.connections[endIsland2];
			end2 = new Point(Mathf.FloorToInt(conn.points[0].x), Mathf.FloorToInt(conn.points[0].y));
			
			List<Point> path = new List<Point>();
			path = new SpatialAStar(island).Search(mapGlobalToLocalCoords(start, island), mapGlobalToLocalCoords(end2, island));
			
			if(path == null)
			{
				finalPath.Add(Utils.MapToWorldCoords(end2));
			}
			else
			{
				if(path.Count > 0)
				{
					path.RemoveAt(0);
				}
				if(path.Count > 0)
				{
					path.RemoveAt(path.Count-1);
				}
				foreach(Point p in path)
				{
					finalPath.Add(Utils.MapToWorldCoords(mapLocalToGlobalCoords(new Point(p.x,p.y), island)));
				}
			}

			//List<Point> of bridgeTiles
			foreach(CIsland0connections0points p in conn.points)
			{
				finalPath.Add(new Vector2(p.x,p.y)*Constants.UNIT_SIZE);
			}
			CIsland0connections0points last = conn.points[conn.points.Count-1];
			
			start = new Point(Mathf.FloorToInt(last.x), Mathf.FloorToInt(last.y));
			
			startIsland = endIsland;
		}
		
		// those are left any combination is possible. We can move from any 'startIsland' to 'endIsland'
		
		IslandData startIslandData = islands[startIsland];

		List<Point> path2 = new SpatialAStar(startIslandData).Search(mapGlobalToLocalCoords(start, startIslandData), mapGlobalToLocalCoords(end, startIslandData));
		
		if(path2 == null)
		{
			finalPath.Add(Utils.MapToWorldCoords(end));
		}
		else
		{
			//Remove the first node because the transform 
			//position is already part of the path
			if(path2.Count > 0)
			{
				path2.RemoveAt(0);
			}
		
			
			foreach(Point p in path2)
			{
				finalPath.Add(Utils.MapToWorldCoords(mapLocalToGlobalCoords(new Point(p.x,p.y), startIslandData)));
			}
		}
		
		return finalPath;
	}
	
	/// <summary>
	/// Idle mode: the Idle step never ends, so the agent waits for an event.
	/// </summary>
	private void initIdleState()
	{
		currentState = State.Idle;
	
		clearQueue();
		
		QueueObject qo = new QueueObject(Action.SetIcon);
		qo.icon = "playing";
		queue.Add(qo);
		
		qo = new QueueObject();
		qo.action = Action.Idle;
		queue.Add(qo);
	}
	
	/// <summary>
	/// Picks random tiles on the current island inside a distance band, long meaning more than 7
	/// units and short less. After 50 tries the band is removed and tiles occupied by other dinos
	/// are allowed; it gives up after 1000 tries.
	/// </summary>
	private Point getRandomFreePosition(bool isLong, Point curPos)
	{
		int islandId = GameUtils.GetIslandFromCoordinates(curPos.x, curPos.y);
		if(islandId == Map.ISLAND_NONE)
		{
			return curPos;
		}
		IslandData island = islands[islandId];
		
		float LONG_DISTANCE = 7;
		
		float distMin = isLong ? LONG_DISTANCE : -1;
		float distMax = isLong ? 1e10f : LONG_DISTANCE;
		
		int whileCount = 0;
		int LINEAR_SEARCH_LIMIT = 50;
		int MAX_SEARCH_LIMIT = 1000;
		// Every try counts toward the limits, so the band relaxes even when no tile lies inside it.
		while(true)
		{
			Point p = new Point(island.info.startx + UnityEngine.Random.Range(0,island.info.width),
				island.info.starty + UnityEngine.Random.Range(0,island.info.height));
			
			// Distance is measured from the agent's current world position, not from curPos, so
			// chained calls still measure from where the agent stands; curPos only selects the
			// island.
			float dist = Vector2.Distance(Utils.MapToWorldCoords(p),new Vector2(transform.localPosition.x,transform.localPosition.z));
			
			whileCount++;
			
			if((dist > distMin && dist < distMax) || whileCount > LINEAR_SEARCH_LIMIT)
			{
				
				if(whileCount > LINEAR_SEARCH_LIMIT)
				{
					distMin = -1;
					distMax = 1e10f;
					if(island.IsFreeInclRoad(p.x,p.y))
						return p;
				}
				else if(island.IsFreeNoDinoInclRoad(p.x,p.y))
					return p;
				
				if(whileCount > MAX_SEARCH_LIMIT) // Overkill limitation
					break;
			}
		}
		// Reached only after more than 1000 tries; the agent then stays where it is.
		return curPos;
	}
	
	/// <summary>
	/// Maps behaviours to clip names. DinoHatch and PlayFinish share Idle, both feeds share Feed
	/// and LayDown uses LayDownIdle. Unlisted values also get Idle.
	/// </summary>
	public static string GetAnimationName(AgentAnimation anim)
	{
		if(anim == AgentAnimation.Breed)
		{
			return "Breed";
		}
		else if(anim == AgentAnimation.DinoHatch)
		{
			return "Idle";
		}
		else if(anim == AgentAnimation.Feed)
		{
			return "Feed";
		}
		else if(anim == AgentAnimation.FeedShort)
		{
			return "Feed";
		}
		else if(anim == AgentAnimation.LayDown)
		{
			return "LayDownIdle";
		}
		else if(anim == AgentAnimation.EatTree)
		{
			return "EatTree";
		}
		else if(anim == AgentAnimation.SocialSniff)
		{
			return "SocialSniff";
		}
		else if(anim == AgentAnimation.Play1)
		{
			return "Play1";
		}
		else if(anim == AgentAnimation.Play2)
		{
			return "Play2";
		}
		else if(anim == AgentAnimation.Play3)
		{
			return "Play3";
		}
		else if(anim == AgentAnimation.Play4)
		{
			return "Play4";
		}
		else if(anim == AgentAnimation.Play5)
		{
			return "Play5";
		}
		else if(anim == AgentAnimation.PlayIdle)
		{
			return "PlayIdle";
		}
		else if(anim == AgentAnimation.PlayFinish)
		{
			return "Idle";
		}
		
		
		return "Idle";
	}
	
	/// <summary>
	/// The first call starts the clip and sets a fixed duration; later calls count it down and
	/// return true once it has run out. For example, PlayFinish cross-fades to Idle and finishes
	/// after 0.5 seconds.
	/// </summary>
	private bool playAnimation()
	{
		if(!isPlayingAnimation)
		{
			isPlayingAnimation = true;
			
			if(currentAnimation == AgentAnimation.Breed)
			{
				playAnim(GetAnimationName(currentAnimation));
				animationTimeLeft = 3f;
			}
			else if(currentAnimation == AgentAnimation.DinoHatch)
			{
				playAnim(GetAnimationName(currentAnimation));
				animationTimeLeft = 3f;
			}
			else if(currentAnimation == AgentAnimation.Feed)
			{
				playAnim(GetAnimationName(currentAnimation),0.5f);
				animationTimeLeft = 8f;
			}
			else if(currentAnimation == AgentAnimation.FeedShort)
			{
				playAnim(GetAnimationName(currentAnimation),0.5f);
				animationTimeLeft = 4.0f;
				Utils.DebugLog("FeedShort");
			}
			else if(currentAnimation == AgentAnimation.EatTree)
			{
				playAnim(GetAnimationName(currentAnimation));
				animationTimeLeft = 10f;
			}
			else if(currentAnimation == AgentAnimation.LayDown)
			{
				playAnim(GetAnimationName(currentAnimation));
				animationTimeLeft = 10f;
			}
			else if(currentAnimation == AgentAnimation.SocialSniff)
			{
				playAnim(GetAnimationName(currentAnimation));
				animationTimeLeft = 4f;
			}
			else if(currentAnimation == AgentAnimation.Play1)
			{
				playAnim(GetAnimationName(currentAnimation), 0.5f);
				animationTimeLeft = 5f;
			}
			else if(currentAnimation == AgentAnimation.Play2)
			{
				playAnim(GetAnimationName(currentAnimation), 0.5f);
				animationTimeLeft = 5f;
			}
			else if(currentAnimation == AgentAnimation.Play3)
			{
				playAnim(GetAnimationName(currentAnimation), 0.5f);
				animationTimeLeft = 5f;
			}
			else if(currentAnimation == AgentAnimation.Play4)
			{
				playAnim(GetAnimationName(currentAnimation), 0.5f);
				animationTimeLeft = 5f;
			}
			else if(currentAnimation == AgentAnimation.Play5)
			{
				playAnim(GetAnimationName(currentAnimation), 0.5f);
				animationTimeLeft = 5f;
			}
			else if(currentAnimation == AgentAnimation.PlayIdle)
			{
				playAnim(GetAnimationName(currentAnimation), 0.8f);
				animationTimeLeft = 5f;
			}
			else if(currentAnimation == AgentAnimation.PlayFinish)
			{
				playAnim(GetAnimationName(currentAnimation), 0.5f);
				animationTimeLeft = 0.5f;
			}
		}
		else
		{
			animationTimeLeft -= Time.deltaTime;
			if(animationTimeLeft < 0)
			{
				isPlayingAnimation = false;
				return true;
			}
		}
		
		return false;
	}
	
	private string currentPlayingAnimation = string.Empty;
	
	private void playAnim(string name)
	{
		playAnim(name,0.3f);
	}
	
	/// <summary>
	/// Repeated requests for the clip already playing are ignored, so per-frame calls do not
	/// restart the cross-fade. The speed is reset to 1 because running turns speed up the rotate
	/// clips.
	/// </summary>
	private void playAnim(string name, float fadeLength)
	{
		if(!currentPlayingAnimation.Equals(name))
		{	
			anim[name].speed = 1f;
			anim.CrossFade(name,fadeLength);
			currentPlayingAnimation = name;
		}
	}
	
	private bool playWait()
	{
		
		if(!isWaiting)
		{
			isWaiting = true;
			waitTimeLeft = currentExactTime;
		}
		else
		{
			waitTimeLeft -= Time.deltaTime;
			if(waitTimeLeft < 0)
			{
				isWaiting = false;
				return true;
			}
		}
		return false;
	}
	
	/// <summary>
	/// Returns false while the viewport corners are unknown, so agents behave as if on screen until
	/// the view is set up.
	/// </summary>
	public bool IsOffscreen()
	{
		if(GUIManager.Instance.viewportMapCorners == null)
		{
			return false;
		}
		return !Utils.IsPointInsideConvexPolygon(GUIManager.Instance.viewportMapCorners, getCurrentMapPositionPrecise());
	}
	
	/// <summary>
	/// Moves along currentPath within a distance budget of elapsed time times speed and returns
	/// true only when the path is used up. Offscreen, responsible agents move in 0.8-second
	/// batches. Otherwise the path is smoothed once with BSplines.bspline2d, using three times as
	/// many samples as nodes, when path work is within budget and the map is still.
	/// </summary>
	private bool continueWalkRun(bool run)
	{

		float movementTime = Time.deltaTime;
		if(IsOffscreen() && IsResponsible())
		{
			lastMovementTime += Time.deltaTime;
			if(lastMovementTime < MOVEMENT_TIME_OFFSCREEN)
				return false;
			else 
			{
				movementTime = lastMovementTime;
				lastMovementTime = 0;
			}
		}
		else if(!currentPathSmoothed && MapScript.PathProcessingTime < MapScript.MAX_PATH_PROCESSING_TIME && !MapScript.IsMoving)
		{
			
			currentPath.Insert(0,getCurrentMapPositionPrecise());
			currentPath = BSplines.bspline2d(3,currentPath,currentPath.Count*3);
			
			currentPathSmoothed = true;
		}

		
		// Larger dinos cover more ground; at scale 0.5 a run is 0.8 units per second.
		float speed = (run ? RUN_SPEED : WALK_SPEED)*transform.localScale.x;
		
		float distLeft = movementTime*speed;
		
	
		while(true)
		{
			if(currentPath.Count == 0)
			{
				return true;
			}
			
			Vector2 next = currentPath[0];
			
			Vector3 target = new Vector3(next.x,DINO_Y_OFFSET,next.y);
			
			Vector3 vectorToTarget = target-transform.localPosition;
			
			float distToTarget = vectorToTarget.magnitude;
			float distToTravelNow = distToTarget;
			if(distToTravelNow > distLeft)
				distToTravelNow = distLeft;
			
			distLeft -= distToTravelNow;
			
			bool wasAnimationPlayed;
			// Non-exact turn: while more than 60 degrees remain, the agent only turns this slice
			// and does not advance.
			bool turning = rotateTo(next,distToTravelNow/speed, false, run, false,true, out wasAnimationPlayed);
			
			if(!turning)
			{
				if(distToTarget > 0)
				{
					Vector3 deltaStep = vectorToTarget*(distToTravelNow/distToTarget);
				
					transform.localPosition+=deltaStep;
					distToTarget-=distToTravelNow;
				}
				
				if(distToTarget < RUN_WALK_THRESHOLD)
				{
					currentPath.RemoveAt(0);
				}
				else
				{
					if(run)
					{
						playAnim("Run");
					}
					else
					{
						playAnim("Walk");
					}
				}
			}
			
			// Leftover budget below the waypoint threshold ends this frame's movement; with a
			// small budget the loop usually moves once and stops.
			if(distLeft < RUN_WALK_THRESHOLD)
			{
				return false;
			}
		}
	}
	
	
	
	//returns true if still rotating
	private bool rotateTo(Vector2 target, float deltaTime, bool exact, bool run, bool playIdle, bool playRotate, out bool wasAnimationPlayed)
	{
		wasAnimationPlayed = false;
		//Prepare rotation
		Quaternion targetQuat = new Quaternion();
		// Heading toward a world target on the ground plane; a target at the agent's own position
		// counts as already faced.
		Vector3 targetCorrected = new Vector3(target.x,DINO_Y_OFFSET,target.y) - transform.localPosition;
		if(targetCorrected == Vector3.zero)
		{	
			return false;
		}
		
		targetQuat.SetLookRotation(targetCorrected);
		
		return rotateToAngle(targetQuat.eulerAngles.y,deltaTime,exact,run,playIdle,playRotate,out wasAnimationPlayed);
	}
	
	/// <summary>
	/// Turns toward a yaw by at most speed times deltaTime. The difference is wrapped into a signed
	/// angle: from 350 to 10 gives +20, and from 10 to 350 gives -20. Within one degree it returns
	/// false. Exact turns report true until that point; non-exact turns report true only while more
	/// than 60 degrees remain.
	/// </summary>
	private bool rotateToAngle(float angle, float deltaTime, bool exact, bool run, bool playIdle, bool playRotate, out bool wasAnimationPlayed)
	{
		wasAnimationPlayed = false;
		float curRot = transform.localRotation.eulerAngles.y;
		float targetAngle = angle;
		
		float deltaAngle = (targetAngle-curRot + 360f)%360;
		
		if(deltaAngle > 180)
		{
			deltaAngle -= 360;
		}
		
		float deltaAngleAbs = Mathf.Abs(deltaAngle);
		
		//If we are there, stop immediately
		if(deltaAngleAbs < ROTATION_THRESHOLD)
		{
			return false;
		}

		//Determine max rotation step
		float maxRotationStep = (run ? ROTATION_SPEED_RUN : ROTATION_SPEED_WALK)*deltaTime;
		
		//If we can cover it, lets do it
		if(maxRotationStep > deltaAngleAbs)
		{
			maxRotationStep = deltaAngleAbs;
		}
			
		
		//Determine the new angle

		curRot += ((deltaAngle > 0) ? 1 : -1) * maxRotationStep;
		
		transform.localRotation = Quaternion.Euler(new Vector3(0,(curRot),0));

		
		// Small remaining angles show Idle when asked; larger ones play the matching RotateLeft or
		// RotateRight clip, sped up by 4/3 when running.
		if(deltaAngleAbs < 30)
		{
			if(playIdle)
			{
				playAnim("Idle",0.5f);
				wasAnimationPlayed = true;
			}
		}
		else if(playRotate)
		{
			string anim = (deltaAngle > 0) ? "RotateRight" : "RotateLeft";
			if(this.anim != null) this.anim[anim].speed = run ? (4f/3) : 1;
			playAnim(anim,0.5f);
			wasAnimationPlayed = true;
		}
		
		if(!exact)
		{
			if(Mathf.Abs(curRot - targetAngle) > ROTATION_LIMIT)
			{
				return true;
			}
			else
			{
				return false;
			}
		}
		
		return true;
	}
	
	/// <summary>
	/// Sets the heading in one step, with no animation and no partial turn.
	/// </summary>
	private void rotateToImmediate(Vector2 target)
	{
		Quaternion targetQuat = new Quaternion();
		Vector3 targetCorrected = new Vector3(target.x,DINO_Y_OFFSET,target.y) - transform.localPosition;
		if(targetCorrected == Vector3.zero)
		{	
			return;
		}
		targetQuat.SetLookRotation(targetCorrected);
		
		transform.localRotation = Quaternion.Euler(new Vector3(0,targetQuat.eulerAngles.y,0));
	}
	
	/// <summary>
	/// Stops listening, then tells all agents this dino's agent is gone; offspringId carries the id
	/// that the AgentDestroyed branch compares with partner ids.
	/// </summary>
	protected override void safeDestroy()
	{
		EventManager.instance.DetachListener(this, "AgentEvent");
		
		if(dino != null)
		{
			AgentEvent agEvent = new AgentEvent("AgentDestroyed");
			agEvent.id = 0;
			agEvent.offspringId = dino.id;
			EventManager.instance.TriggerEvent(agEvent);
		}
		
		
			
	}
	
	/// <summary>
	/// Releases the building's hasTenant flag held by this agent, and does nothing when no building
	/// is held.
	/// </summary>
	private void clearTenancy()
	{
		if(buildingTenancy != null)
		{
			buildingTenancy.hasTenant = false;
		}
		
		buildingTenancy = null;
	}
	
	/// <summary>
	/// Converts global map tiles to island-local tiles by subtracting the island's start corner, as
	/// SpatialAStar expects.
	/// </summary>
	private Point mapGlobalToLocalCoords(Point pt, IslandData island)
	{
		return new Point(pt.x-island.info.startx, pt.y-island.info.starty);
	}
	
	private Point mapLocalToGlobalCoords(Point pt, IslandData island)
	{
		return new Point(pt.x+island.info.startx, pt.y+island.info.starty);
	}
	
	/// <summary>
	/// Whole tile under the agent, derived from its local X and Z.
	/// </summary>
	public Point GetCurrentMapPosition()
	{
		return Utils.WorldToMapCoords(new Vector2(transform.localPosition.x,transform.localPosition.z));
	}
	
	/// <summary>
	/// Fractional tile position, used as the start of path searches and for the viewport test.
	/// </summary>
	private Vector2 getCurrentMapPositionPrecise()
	{
		return new Vector2(transform.localPosition.x/Constants.UNIT_SIZE,transform.localPosition.z/Constants.UNIT_SIZE);
	}
	
	/// <summary>
	/// Copies the input and repeatedly removes a uniformly random element, which produces a uniform
	/// shuffle and leaves the input untouched.
	/// </summary>
	private List<int> getRandomizedList(List<int> input)
	{
		List<int> listOne = new List<int>();
		foreach(int val in input)
		{
			listOne.Add(val);
		}
		
		List<int> listOut = new List<int>();
		while(listOne.Count > 0)
		{
			int index = UnityEngine.Random.Range(0,listOne.Count);
			listOut.Add(listOne[index]);
			listOne.RemoveAt(index);
		}
		
		return listOut;
	}
	
	/// <summary>
	/// Releases the previous reservation before reserving the new tile. If the new tile is
	/// off-island, nothing is reserved and virtualMapPosition keeps its old value.
	/// </summary>
	private void setIslandDino(int x, int y)
	{
		clearIslandDino();
		int islandId = GameUtils.GetIslandFromCoordinates(x, y);
		if(islandId == Map.ISLAND_NONE)
		{
			return;
		}
		islands[islandId].SetDino(x, y);
		virtualMapPosition = new Point(x, y);
	}
	
	private void clearIslandDino()
	{
		int islandId = GameUtils.GetIslandFromCoordinates(virtualMapPosition.x, virtualMapPosition.y);
		if(islandId == Map.ISLAND_NONE)
		{
			return;
		}
		islands[islandId].ClearDino(virtualMapPosition.x, virtualMapPosition.y);
	}
	
	/// <summary>
	/// Tiles outside every island always count as occupied; this variant and the two below defer to
	/// the IslandData check of the same name.
	/// </summary>
	private bool isCoordFree(int x, int y)
	{
		int islandId = GameUtils.GetIslandFromCoordinates(x, y);
		if(islandId == Map.ISLAND_NONE)
		{
			return false;
		}
		return islands[islandId].IsFree(x, y);
	}
	
	private bool isCoordFreeNoDino(int x, int y)
	{
		int islandId = GameUtils.GetIslandFromCoordinates(x, y);
		if(islandId == Map.ISLAND_NONE)
		{
			return false;
		}
		return islands[islandId].IsFreeNoDino(x, y);
	}	
	
	private bool isCoordFreeInclRoad(int x, int y)
	{
		int islandId = GameUtils.GetIslandFromCoordinates(x, y);
		if(islandId == Map.ISLAND_NONE)
		{
			return false;
		}
		return islands[islandId].IsFreeInclRoad(x, y);
	}
	
	/// <summary>
	/// True for codes 10 to 14, the social plans that a paired interaction can continue under.
	/// </summary>
	private bool isSocialAction(int action)
	{
		return action == SOCIAL_ACTION_FOLLOW || action == SOCIAL_ACTION_INTERACTION_TWO || action == SOCIAL_ACTION_INTERACTION_TWO_PRE
			|| action == SOCIAL_ACTION_RUN_AROUND || action == SOCIAL_ACTION_WALK_SEARCH;
	}
	
	/// <summary>
	/// A building type is an action building exactly when the lazily built table has an entry for
	/// it.
	/// </summary>
	public static bool IsActionBuilding(int type)
	{
		return getBUILDING_ACTION_INFO().ContainsKey(type);
	}
	
	/// <summary>
	/// Building types that the eat-tree plan can walk up to and eat from.
	/// </summary>
	private bool isTree(int type)
	{
		return (type == Buildings.BUILDING_BANANA_TREE_2
			|| type == Buildings.BUILDING_SLOUCHING_BANANA_TREE_47
			|| type == Buildings.BUILDING_PINE_TREE_4
			|| type == Buildings.BUILDING_LEAF_TREE_5
			|| type == Buildings.BUILDING_SAKURA_TREE_43
			|| type == Buildings.BUILDING_JACARANDA_TREE_44
			|| type == Buildings.BUILDING_PALM_TREE_6
			|| type == Buildings.BUILDING_SLOUCHING_PALM_TREE_63
			|| type == Buildings.BUILDING_MAGIC_RED_MUSHROOM_81
			|| type == Buildings.BUILDING_RED_DRUNKEN_MUSHROOM_56
			|| type == Buildings.BUILDING_GREEN_DRUNKEN_MUSHROOM_58
			|| type == Buildings.BUILDING_BLUE_DRUNKEN_MUSHROOM_57
			|| type == Buildings.BUILDING_MAGIC_BLUE_MUSHROOM_82
			|| type == Buildings.BUILDING_TALL_BLUE_MUSHROOM_61
			|| type == Buildings.BUILDING_TALL_GRAY_MUSHROOM_59
			|| type == Buildings.BUILDING_TALL_PINK_MUSHROOM_60
			|| type == Buildings.BUILDING_BIG_BROWN_MUSHROOM_18
			|| type == Buildings.BUILDING_BIG_GREEN_MUSHROOM_19
			|| type == Buildings.BUILDING_BIG_ORANGE_MUSHROOM_55
			|| type == Buildings.BUILDING_BIG_SPOTTED_MUSHROOM_20
			|| type == Buildings.BUILDING_SMALL_MELON_PATCH_92
			|| type == Buildings.BUILDING_GIANT_RED_MUSHROOM_75
			|| type == Buildings.BUILDING_GIANT_BLUE_MUSHROOM_74);
	}
	
	/// <summary>
	/// One queued step. Fields are reused per action: icon also holds sound and map event names;
	/// time holds sound values, actionType codes, feed times or dino ids; exactTime holds seconds
	/// or a yaw; buildingId also holds an offspring id.
	/// </summary>
	private class QueueObject
	{
		public QueueObject(){}
		//Initialization with message type only 
		public QueueObject(Action _action)
		{
			action = _action;
		}
		
		public Action action;
		
		public Point pathTo;
		/// <summary>
		/// Zero means no exact destination; getNextQueueObject then falls back to pathTo or drops
		/// the step.
		/// </summary>
		public Vector2 pathToExact = Vector2.zero;
		public List<Vector2> path;
		public AgentAnimation animation;
		public IEvent evt;
		public State state;
		public string icon = string.Empty;
		public int time = 0;
		public float exactTime = 0;
		public Vector2 target;
		public int buildingId;
	}
	
	/// <summary>
	/// Per-type placement for building actions: offset in tiles before rotation, yaw offset in
	/// degrees and the animation to play.
	/// </summary>
	public class BuildingActionInfo
	{
		public Vector2 agentPosition;
		public float agentRotation;
		public AgentAnimation animation;
	}
	
	/// <summary>
	/// Candidate for a building action, with the squared tile distance from the agent to the
	/// building centre used for sorting.
	/// </summary>
	private class BuildingDistanceInfo
	{
		public float distance;
		public int buildingId;
	}
	
}
