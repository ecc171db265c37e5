/*
 * Builds and runs the map shown while visiting a friend's island. InitializeBasic sets up island
 * data and a shuffled dino list per island and picks a random starting island with enough unlock.
 * initializeRest then scatters treasure chests, quest buildings and quest dinos over that island's
 * free cells, with the number capped by the friend's energy. Clicks arrive as MapEvent messages;
 * each successful collect sends a friend quest action to the server, advances the local quest,
 * spends one friend energy and redraws the guide arrows. Update streams the friend's own dinos in
 * and out for each active island under a time budget.
 */
using System.Collections.Generic;
using System.Linq;
using UnityEngine;

public class FriendMapScript : SafeDestroyScript, IEventListener
{
    public GameObject buildingsContainer;
    public GameObject dinosContainer;
    public GameObject fogContainer;
    public Camera mapCamera;
    /// <summary>
    /// Keyed by island id, filled in InitializeBasic, and shared with MapBuildings and with every
    /// Agent created here.
    /// </summary>
    public Dictionary<int, IslandData> islandData = new Dictionary<int, IslandData>();
    /// <summary>
    /// Created in InitializeBasic only when still null; checkDinos does nothing while it is null.
    /// </summary>
    public MapBuildings mapBuildings;

    /// <summary>
    /// Clickable collectibles, both chests and quest buildings; CreateArrowTreasure draws an arrow
    /// over each entry that is still uncollected.
    /// </summary>
    private List<GameObject> treasures = new List<GameObject>();
    /// <summary>
    /// Quest dinos; an arrow is attached to one only while it still carries its DelayedDinoScript.
    /// </summary>
    private List<GameObject> questDinos = new List<GameObject>();
    /// <summary>
    /// Friend dino list per island, shuffled in InitializeBasic and cut to 15 on mobile.
    /// </summary>
    private Dictionary<int, List<GameManager.DinoInfoMap>> mapDinos = new Dictionary<int, List<GameManager.DinoInfoMap>>();

    /// <summary>
    /// Seconds between two checkDinos passes.
    /// </summary>
    private float CHECK_DINOS_DELAY = 0.1f;
    /// <summary>
    /// An island needs at least this unlock value to be chosen as the starting island.
    /// </summary>
    private int MIN_ISLAND_UNLOCK = 5;
    /// <summary>
    /// The helper friend's starting island needs at least this many dinos before entries 0 to 2 are
    /// overwritten.
    /// </summary>
    private int MIN_DINOS_SHOW_LIMITED = 8;

    /// <summary>
    /// Stays -1 until InitializeBasic picks an island; initializeRest and both add methods index
    /// islandData with it, so they must run after that pick.
    /// </summary>
    private int initialIsland = -1;
    private float checkDinosIn = 0;
    /// <summary>
    /// Added to Quests.DELAYED_DINO_ID and incremented for each quest dino, so ids do not repeat
    /// within this script.
    /// </summary>
    private int delayedDinoId = 1;
    /// <summary>
    /// Makes the bonus in checkFriendEnergy happen at most once for this script instance.
    /// </summary>
    private bool friendEnergyAdded;
    
    /// <summary>
    /// Dino id to spawned object; checkDinos skips dinos already in here and reclaims them when
    /// their island goes inactive.
    /// </summary>
    private Dictionary<int, GameObject> initializedDinos = new Dictionary<int, GameObject>();

    void IEventListener.HandleEvent(IEvent e)
    {
        // The cast holds because the listener is registered for "MapEvent" in InitializeBasic.
        MapEvent mapEvent = (MapEvent)e;

        if (mapEvent.type.Equals("FriendEnergyChanged"))
        {
            checkFriendEnergy();
        }
        else if (mapEvent.type.Equals("CreateArrowTreasure"))
        {
            Utils.DebugLog("CreateArrowTreasure");
            // Arrows are drawn only while the friend has energy, because every place that queues
            // this event calls ClearArrows first.
            if (GameManager.Instance.GetFriendById(GameManager.Friend.UserId).energy > 0)
            {
                Utils.DebugLog("has energy");
                foreach (GameObject treasure in treasures)
                {
                    if (treasure != null)
                    {
                        TreasureScript s = treasure.GetComponent<TreasureScript>();

                        // An object without a TreasureScript counts as uncollected and always gets
                        // an arrow while it is in the list.
                        if (s == null || !s.collected)
                        {
                            Utils.DebugLog("Not collected");
                            GameObject arrow = Instantiate(Resources.Load("QuestArrowDino")) as GameObject;
                            arrow.transform.parent = buildingsContainer.transform;
                            // The arrow sits in buildingsContainer space, 0.1 above the object's
                            // building height.
                            arrow.transform.localPosition = treasure.transform.localPosition + new Vector3(0f, Utils.GetBuildingHeight(treasure) + 0.1f, 0f);
                        }
                    }
                }

                foreach (GameObject dino in questDinos)
                {
                    if (dino != null && dino.GetComponent<DelayedDinoScript>() != null)
                    {
                        GameObject arrow = Instantiate(Resources.Load("QuestArrowDino")) as GameObject;
                        // Parented to the dino so the arrow follows it as it moves, 1.5 local
                        // units above it.
                        arrow.transform.parent = dino.transform;
                        arrow.transform.localPosition = new Vector3(0f, 1.5f, 0f);
                    }
                }
            }
        }
        else if (mapEvent.type.Equals("SelectClick"))
        {
            RaycastHit hit;
            Ray ray = GUIManager.Instance.mapCamera.ScreenPointToRay(Input.mousePosition);
            // The building-selection layer is tested first; dinos are tested only when no
            // selectable building was hit.
            if (Physics.Raycast(ray, out hit, 1000000f, (1 << Constants.LAYER_BUILDING_SELECTIONS))) 
            {
                // changeLayer puts the selection layer on mesh children, so the hit is usually a
                // child and the building root is its parent.
                GameObject go = hit.transform.parent.gameObject;

                // A chest may carry TreasureScript on the hit object or on its parent; the hit
                // object's script is preferred.
                TreasureScript ts1 = hit.transform.gameObject.GetComponent<TreasureScript>();
                TreasureScript ts2 = hit.transform.parent.gameObject.GetComponent<TreasureScript>();

                if (ts1 != null || ts2 != null)
                {
                    TreasureScript ts = ts1;

                    if (ts == null)
                    {
                        ts = ts2;
                    }

                    ts.Collect();
                }
                else
                {
                    FriendCollectBuildingScript fcb = go.GetComponent<FriendCollectBuildingScript>();
                    if (fcb != null)
                    {
                        GameManager.FriendInfo friend = GameManager.Instance.GetFriendById(GameManager.Friend.UserId);

                        // Without energy the click has no effect.
                        if (friend.energy > 0)
                        {
                            // Tells the server the friend id, the quest id and the progress slot
                            // (1 or 2) stored on the building.
                            ActionData a = new ActionData();
                            a.action = Constants.ACTION_FRIEND_QUEST_ACTION;
                            a.intParam1 = GameManager.Friend.UserId;
                            a.intParam2 = fcb.questId;
                            a.intParam3 = fcb.progressId;
                            ConnectionManager.Instance.SendAction(a);
                            QuestManager.Progress(QuestEventTypes.FriendCollectBuilding, fcb.questId, fcb.progressId);

                            // Energy is spent locally right after sending; checkFriendEnergy may
                            // then grant its one-time bonus once energy reaches zero.
                            friend.energy--;

                            EventManager.instance.QueueEvent(new ValueUpdateEvent("FriendEnergy"));
                            checkFriendEnergy();
                            EventManager.instance.QueueEvent(new QuestEvent("UpdateIcons", 0));

                            // The building leaves treasures before it is reclaimed, so the arrow
                            // redraw does not target a pooled object.
                            for (int i = 0; i < treasures.Count; i++)
                            {
                                GameObject t = treasures[i];
                                if (t == go)
                                {
                                    treasures.RemoveAt(i);

                                    break;
                                }
                            }

                            Instantiate(Resources.Load("CrateEffect"), go.transform.position, Quaternion.identity);
                            ObjectPool.Instance.Reclaim(go);
                            AudioManager.Instance.PlaySound("gui_click");

                            Utils.ClearArrows();
                            EventManager.instance.QueueEvent(new MapEvent("CreateArrowTreasure"));
                        }
                    }
                }
            }
            else if (Physics.Raycast(ray, out hit, 1000000f, (1 << Constants.LAYER_DINOS)))
            {
                GameObject dino = MapScript.GetHitDino(hit.transform);

                DelayedDinoScript dds = dino.GetComponent<DelayedDinoScript>();
                
                // isBeingRemoved stops a second click from spending energy again, because Unity's
                // Destroy only takes effect at the end of the frame.
                if (dds != null && !dds.isBeingRemoved)
                {
                    if (GameManager.Instance.GetFriendById(GameManager.Friend.UserId).energy > 0)
                    {
                        AgentEvent e2 = new AgentEvent("PlayAnimation");
                        e2.id = dino.GetComponent<Agent>().Dino.id;
                        e2.isFriend = true;
                        EventManager.instance.QueueEvent(e2);

                        dds.isBeingRemoved = true;

                        ActionData a = new ActionData();
                        a.action = Constants.ACTION_FRIEND_QUEST_ACTION;
                        a.intParam1 = GameManager.Friend.UserId;
                        a.intParam2 = dds.questId;
                        a.intParam3 = dds.progressId;
                        ConnectionManager.Instance.SendAction(a);
                        QuestManager.Progress(QuestEventTypes.FriendCollectDino, dds.questId, dds.progressId);

                        Utils.AddRemoveEffectPretty(dino.transform.position);

                        // The quest marker is removed before pooling, so the reused object no
                        // longer counts as a quest dino.
                        GameObject.Destroy(dds);
                        ObjectPool.Instance.Reclaim(dino);

                        GameManager.FriendInfo friend = GameManager.Instance.GetFriendById(GameManager.Friend.UserId);
                        friend.energy--;

                        EventManager.instance.QueueEvent(new ValueUpdateEvent("FriendEnergy"));
                        checkFriendEnergy();
                        EventManager.instance.QueueEvent(new QuestEvent("UpdateIcons", 0));

                        Utils.ClearArrows();
                        EventManager.instance.QueueEvent(new MapEvent("CreateArrowTreasure"));
                    }
                }
                else
                {
                    // Ordinary friend dinos: the click plays an animation and, when an active
                    // quest has an unfinished friend-play-dinos slot, also counts as progress.
                    bool questMatched = false;
                    bool animate = true;

                    int questId = 0;
                    int questProgressId = 0;

                    foreach (QuestManager.QuestInfo quest in GameManager.Instance.GetQuestManager().GetActiveQuests())
                    {
                        if ((quest.GetInfo().progress_type == Quests.PROGRESS_TYPE_FRIEND_PLAY_DINOS && quest.progress < quest.GetInfo().progress_max) ||
                            (quest.GetInfo().progress_type2 == Quests.PROGRESS_TYPE_FRIEND_PLAY_DINOS && quest.progress2 < quest.GetInfo().progress_max2))
                        {
                            questMatched = true;
                            questId = quest.id;
                            // Slot 1 when the quest's first progress type is play dinos, otherwise
                            // slot 2.
                            questProgressId = quest.GetInfo().progress_type == Quests.PROGRESS_TYPE_FRIEND_PLAY_DINOS ? 1 : 2;

                            break;
                        }
                    }

                    if (questMatched)
                    {
                        GameManager.FriendInfo friend = GameManager.Instance.GetFriendById(GameManager.Friend.UserId);

                        // A matched quest with no energy suppresses the animation; with no
                        // matching quest the animation plays and no energy is spent.
                        if (friend.energy <= 0)
                        {
                            animate = false;
                        }
                        else
                        {
                            ActionData a = new ActionData();
                            a.action = Constants.ACTION_FRIEND_QUEST_ACTION;
                            a.intParam1 = GameManager.Friend.UserId;
                            a.intParam2 = questId;
                            a.intParam3 = questProgressId;
                            ConnectionManager.Instance.SendAction(a);
                            QuestManager.Progress(QuestEventTypes.FriendPlayDino, questId);

                            friend.energy--;

                            EventManager.instance.QueueEvent(new ValueUpdateEvent("FriendEnergy"));
                            checkFriendEnergy();
                            EventManager.instance.QueueEvent(new QuestEvent("UpdateIcons", 0));

                            Utils.ClearArrows();
                            EventManager.instance.QueueEvent(new MapEvent("CreateArrowTreasure"));
                        }
                    }
                    
                    if (animate)
                    {
                        AgentEvent e2 = new AgentEvent("PlayAnimation");
                        e2.id = dino.GetComponent<Agent>().Dino.id;
                        e2.isFriend = true;
                        EventManager.instance.QueueEvent(e2);
                    }
                }
            }
        }
    }

    public void InitializeBasic()
    {
        // Reset so the coins added in checkFriendEnergy count from zero for this visit.
        GameManager.Friend.AchievementPoints = 0;

        EventManager.instance.AddListener(this, "MapEvent");

        List<int> availableIslands = new List<int>();
        foreach (CIsland island in Map.getISLANDSList())
        {
            // Islands already in islandData are kept as they are; only the unlock check runs again
            // for them.
            if (!islandData.ContainsKey(island.id))
            {
                GameManager.IslandInfo iInfo = GameManager.Friend.GetIsland(island.id);

                IslandData data = new IslandData();
                data.id = island.id;
                // Island 1 is fixed at 50, so it always passes MIN_ISLAND_UNLOCK and is always a
                // candidate.
                data.unlock = ((island.id == Map.ISLAND_1) ? 50 : iInfo.unlock);
                data.info = island;
                data.Init(fogContainer);
                islandData[data.id] = data;
                mapDinos[island.id] = GameManager.Friend.GetIslandDinos(island.id);
                // Shuffled by a random key drawn once per dino. On mobile the first entries are then
                // dropped down to 15, so which dinos survive is random.
                mapDinos[island.id] = mapDinos[island.id].OrderBy(x => Random.value).ToList();

                if (GUIManager.Instance.isMobile)
                {
                    while (mapDinos[island.id].Count > 15)
                    {
                        mapDinos[island.id].RemoveAt(0);
                    }
                }
            }

            if (islandData[island.id].unlock >= MIN_ISLAND_UNLOCK)
            {
                availableIslands.Add(island.id);
            }
        }

        // Uniform pick among the candidates; for example, if islands 1 and 3 qualify, each is
        // chosen with chance one half.
        initialIsland = availableIslands[Random.Range(0, availableIslands.Count)];

        if (GameManager.Friend.UserId == Constants.FRIEND_HELPER)
        {
            // At least 8 entries guarantees that indices 0, 1 and 2 exist for the overwrite below.
            if (mapDinos.ContainsKey(initialIsland) && mapDinos[initialIsland].Count >= MIN_DINOS_SHOW_LIMITED)
            {
                int dinoId = getCurrentLimitedDino();
                if (dinoId != Dinos.DINO_NONE)
                {
                    // Only the species changes; the entry keeps its id and nest.
                    mapDinos[initialIsland][0].dinoId = dinoId;
                }

                // Up to two past limited dinos go into entries 1 and 2; fewer are written if fewer
                // exist.
                List<int> pastDinos = getRandomPastLimitedDinos(2);
                for (int i = 0; i < pastDinos.Count; i++)
                {
                    mapDinos[initialIsland][i + 1].dinoId = pastDinos[i];
                }
            }
        }

        CameraControlScript cam = mapCamera.GetComponent<CameraControlScript>();
        if (cam != null)
        {
            // Centers the camera on the chosen island's midpoint, converted to world coordinates.
            cam.SetPosition(Utils.MapToWorldCoords(GameUtils.GetIslandMid(initialIsland)));
        }
        
        if (mapBuildings == null)
        {
            mapBuildings = new MapBuildings(islandData, GameManager.Friend, buildingsContainer, true);
            mapBuildings.UpdateBuildingVisibility();
        }

        // Needs mapBuildings and initialIsland, both set above.
        initializeRest();
    }

    /// <summary>
    /// Collects every cannot-be-bred dino from all kinds whose limited window is enabled now and
    /// returns one at random, or DINO_NONE when there are none.
    /// </summary>
    private int getCurrentLimitedDino()
    {
        List<int> dinos = new List<int>();
        foreach (CKind kind in Dinos.getKINDSList())
        {
            foreach (int id in kind.dinos_cannot_be_bred)
            {
                CDinoInfo d = GameUtils.GetDinoById(id);

                if (d.cannot_be_bred && d.IsCannotBeBredEnabled())
                {
                    dinos.Add(id);
                }
            }
        }

        if (dinos.Count > 0)
        {
            return Utils.GetRandomItemInt(dinos);
        }

        return Dinos.DINO_NONE;
    }
    
    /// <summary>
    /// Collects cannot-be-bred dinos whose enabled_to lies before the current Unix time and draws
    /// up to count of them without replacement; with 5 candidates and count 2 it returns 2 distinct
    /// ids, and with 1 candidate it returns one.
    /// </summary>
    private List<int> getRandomPastLimitedDinos(int count)
    {
        List<int> dinos = new List<int>();
        foreach (CKind kind in Dinos.getKINDSList())
        {
            foreach (int id in kind.dinos_cannot_be_bred)
            {
                CDinoInfo d = GameUtils.GetDinoById(id);

                if (d.cannot_be_bred && Dinos.getDINOS()[d.id].enabled_to < Utils.GetUnixTimestamp())
                {
                    dinos.Add(id);
                }
            }
        }

        List<int> resDinos = new List<int>();

        while (resDinos.Count < count && dinos.Count > 0)
        {
            resDinos.Add(Utils.GetRandomValueAndRemove(dinos));
        }

        return resDinos;
    }

    /// <summary>
    /// Places one chest per energy point on random free cells of the starting island, then quest
    /// objects for each unfinished friend-collect slot, then queues the arrow redraw.
    /// </summary>
    private void initializeRest()
    {
        List<Point> pointsFree = new List<Point>();
        IslandData island = islandData[initialIsland];

        foreach (Point p in island.GetAllFreePoints())
        {
            pointsFree.Add(p);
        }

        int energy = GameManager.Instance.GetFriendById(GameManager.Friend.UserId).energy;

        // For example, energy 7 with 4 free cells gives 4 chests.
        if (energy > pointsFree.Count)
        {
            energy = pointsFree.Count;
        }

        for (int i = 0; i < energy; i++)
        {
            int index = Random.Range(0, pointsFree.Count);
            Point p = pointsFree[index];
            // Removing the picked cell keeps two chests off the same cell.
            pointsFree.RemoveAt(index);

            GameObject building = mapBuildings.CreateBuilding(0, Buildings.BUILDING_TREASURE_CHEST_29, p.x, p.y, Random.Range(0, Constants.NUM_ROTATIONS_HALF));
            building.layer = Constants.LAYER_BUILDING_SELECTIONS;

            BuildingScript bs = building.GetComponent<BuildingScript>();

            // PlaceBuildingGrid needs the BuildingScript, so it runs before that component is
            // destroyed.
            mapBuildings.PlaceBuildingGrid(bs);

            GameObject.Destroy(bs);

            treasures.Add(building);
        }

        foreach (QuestManager.QuestInfo quest in GameManager.Instance.GetQuestManager().GetActiveQuests())
        {
            if (quest.GetInfo().progress_type == Quests.PROGRESS_TYPE_FRIEND_COLLECT_BUILDINGS && quest.progress < quest.GetInfo().progress_max)
            {
                // The remaining count is the maximum minus the progress; for example, maximum 5
                // with progress 2 allows at most 3 buildings.
                addFriendCollectBuildings(quest.id, 1, quest.GetInfo().progress_param, quest.GetInfo().progress_max - quest.progress);
            }
            if (quest.GetInfo().progress_type2 == Quests.PROGRESS_TYPE_FRIEND_COLLECT_BUILDINGS && quest.progress2 < quest.GetInfo().progress_max2)
            {
                addFriendCollectBuildings(quest.id, 2, quest.GetInfo().progress_param2, quest.GetInfo().progress_max2 - quest.progress2);
            }

            if (quest.GetInfo().progress_type == Quests.PROGRESS_TYPE_FRIEND_COLLECT_DINOS && quest.progress < quest.GetInfo().progress_max)
            {
                addFriendCollectDinos(quest.id, 1, quest.GetInfo().progress_param, quest.GetInfo().progress_max - quest.progress);
            }
            if (quest.GetInfo().progress_type2 == Quests.PROGRESS_TYPE_FRIEND_COLLECT_DINOS && quest.progress2 < quest.GetInfo().progress_max2)
            {
                addFriendCollectDinos(quest.id, 2, quest.GetInfo().progress_param2, quest.GetInfo().progress_max2 - quest.progress2);
            }

        }

        Utils.ClearArrows();
        EventManager.instance.QueueEvent(new MapEvent("CreateArrowTreasure"));
    }

    /// <summary>
    /// Spawns quest dinos of the given species on random free cells; the count is the smallest of
    /// energy, free cells and dinosLeft, so energy 5, 20 cells and 3 left give 3 dinos.
    /// </summary>
    private void addFriendCollectDinos(int questId, int progressId, int dinoId, int dinosLeft)
    {
        List<Point> pointsFree = new List<Point>();
        IslandData island = islandData[initialIsland];

        foreach (Point p in island.GetAllFreePoints())
        {
            pointsFree.Add(p);
        }

        int energy = GameManager.Instance.GetFriendById(GameManager.Friend.UserId).energy;

        if (energy > pointsFree.Count)
        {
            energy = pointsFree.Count;
        }

        if (energy > dinosLeft)
        {
            energy = dinosLeft;
        }

        for (int i = 0; i < energy; i++)
        {
            int index = Random.Range(0, pointsFree.Count);
            Point position = pointsFree[index];
            pointsFree.RemoveAt(index);

            GameManager.DinoInfoMap dino = new GameManager.DinoInfoMap();
            dino.id = Quests.DELAYED_DINO_ID + delayedDinoId++;
            dino.dinoId = dinoId;
            dino.nestId = -1;
            dino.lastFeedingTime = Utils.GetUnixTimestamp();
            dino.birthTime = dino.maturationTime = 1;
            dino.level = Dinos.DINO_LEVEL_5TRICKS;

            GameObject dinoObject = createDino(dino, position.x, position.y);
            // createDino parents to dinosContainer; quest dinos are moved under buildingsContainer
            // instead.
            dinoObject.transform.parent = buildingsContainer.transform;

            DelayedDinoScript dds = dinoObject.AddComponent<DelayedDinoScript>();
            dds.questId = questId;
            dds.progressId = progressId;
            questDinos.Add(dinoObject);
        }
    }

    /// <summary>
    /// Scans the starting island for building anchors whose whole footprint is free and does not
    /// overlap an earlier anchor, then places up to min(energy, anchors, buildingsLeft) quest
    /// buildings at random anchors.
    /// </summary>
    private void addFriendCollectBuildings(int questId, int progressId, int buildingId, int buildingsLeft)
    {
        Dictionary<string, bool> isUsed = new Dictionary<string, bool>();

        CBuilding building = GameUtils.GetBuildingById(buildingId);
        List<Point> pointsFree = new List<Point>();

        IslandData data = islandData[initialIsland];
        CIsland island = data.info; 
        for (int x = 0; x < island.width; x++)
        {
            for (int y = 0; y < island.height; y++)
            {
                bool canPlace = true;

                for (int ix = 0; ix < building.width; ix++)
                {
                    for (int iy = 0; iy < building.height; iy++)
                    {
                        int xp = island.startx + x + ix;
                        int yp = island.starty + y + iy;

                        // A cell must be free on the island and not reserved by an earlier anchor
                        // in this scan; the break leaves only the inner loop, but canPlace stays
                        // false.
                        if (!data.IsFree(xp, yp) || isUsed.ContainsKey(xp + "|" + yp))
                        {
                            canPlace = false;
                            break;
                        }
                    }
                }

                if (canPlace)
                {
                    // Reserving the footprint keeps chosen anchors from overlapping; a 2×2
                    // building anchored at (0,0) reserves (0,0) to (1,1), so (1,0) is then
                    // rejected.
                    pointsFree.Add(new Point(island.startx + x, island.starty + y));

                    for (int ix = 0; ix < building.width; ix++)
                    {
                        for (int iy = 0; iy < building.height; iy++)
                        {
                            int xp = island.startx + x + ix;
                            int yp = island.starty + y + iy;

                            isUsed[xp + "|" + yp] = true;
                        }
                    }
                }
            }
        }

        int energy = GameManager.Instance.GetFriendById(GameManager.Friend.UserId).energy;

        if (energy > pointsFree.Count)
        {
            energy = pointsFree.Count;
        }

        if (energy > buildingsLeft)
        {
            energy = buildingsLeft;
        }

        for (int i = 0; i < energy; i++)
        {
            int index = Random.Range(0, pointsFree.Count);
            Point p = pointsFree[index];
            pointsFree.RemoveAt(index);

            // Square footprints get a random rotation; other footprints stay unrotated so they
            // match the width by height cells checked above.
            GameObject building0 = mapBuildings.CreateBuilding(0, buildingId, p.x, p.y, (building.width == building.height) ? Random.Range(0, Constants.NUM_ROTATIONS_HALF) : Constants.ROTATION_NONE);
            // Only mesh children get the selection layer; SelectClick therefore reads the building
            // from the hit's parent.
            changeLayer(building0, Constants.LAYER_BUILDING_SELECTIONS);

            BuildingScript bs = building0.GetComponent<BuildingScript>();

            mapBuildings.PlaceBuildingGrid(bs);

            GameObject.Destroy(bs);

            // Marks the object as a quest building; SelectClick reads the quest and progress ids
            // from this component.
            FriendCollectBuildingScript fcbs = building0.AddComponent<FriendCollectBuildingScript>();
            fcbs.questId = questId;
            fcbs.progressId = progressId;
            fcbs.buildingId = buildingId;

            treasures.Add(building0);
        }
    }

    /// <summary>
    /// Spawns friend dinos on active islands and reclaims them on inactive ones, running at most
    /// once per CHECK_DINOS_DELAY.
    /// </summary>
    private void checkDinos()
    {
        checkDinosIn -= Time.deltaTime;
        if (mapBuildings == null || checkDinosIn > 0)
        {
            return;
        }
        // At 60 fps, 0.1 s is about every 6 frames.
        checkDinosIn = CHECK_DINOS_DELAY;

        // Real-time budget of 0.05 s per pass; when it is exceeded the method returns, and the
        // remaining dinos spawn on later passes because spawned ones are skipped.
        float MAX_TIME = 0.05f;
        float time = Time.realtimeSinceStartup;

        foreach (IslandData data in mapBuildings.GetIslandData())
        {
            if (data.isActive)
            {
                foreach (GameManager.DinoInfoMap dino in mapDinos[data.id])
                {
                    if (!initializedDinos.ContainsKey(dino.id))
                    {
                        // Before spawning, the feeding time is set 8,640,000 s (100 days) ahead
                        // and the level is overwritten.
                        dino.lastFeedingTime = Utils.GetUnixTimestamp() + 8640000;
                        dino.level = Constants.DINO_LEVEL_5TRICKS;

                        // Eggs are neither spawned nor recorded in initializedDinos, so they are
                        // checked again on every pass.
                        if (!dino.IsEgg())
                        {
                            Vector2 positionMap = GameManager.Friend.GetBuildingById(dino.nestId).GetCenterPositionMap();

                            Point centerPosition = GameManager.Friend.GetBuildingById(dino.nestId).GetCenterPosition();
                            Point randomPosition = new Point();

                            // If no free cell is found, the dino keeps the nest's center map
                            // position.
                            if (getRandomDinoInitialPosition(centerPosition, out randomPosition))
                            {
                                // Cell coordinates are scaled by UNIT_SIZE into map units.
                                positionMap = randomPosition * Constants.UNIT_SIZE;
                            }

                            GameObject dinoObject = createDino(dino, positionMap.x, positionMap.y);

                            initializedDinos[dino.id] = dinoObject;

                            if (Time.realtimeSinceStartup - time >= MAX_TIME)
                            {
                                return;
                            }
                        }
                    }
                }
            }
            else
            {
                // Pooled objects are returned and their entries removed, so these dinos spawn
                // again when the island becomes active.
                foreach (GameManager.DinoInfoMap dino in mapDinos[data.id])
                {
                    if (initializedDinos.ContainsKey(dino.id))
                    {
                        ObjectPool.Instance.Reclaim(initializedDinos[dino.id]);
                        initializedDinos.Remove(dino.id);
                    }
                }
            }
        }
    }

    void Update()
    {
        checkDinos();
    }

    protected override void safeDestroy()
    {
        // Removes the listener added in InitializeBasic.
        EventManager.instance.DetachListener(this, "MapEvent");
    }

    /// <summary>
    /// Sets the layer on direct children that have a MeshFilter; the root and deeper descendants
    /// keep their layers.
    /// </summary>
    private void changeLayer(GameObject go, int layer)
    {
        foreach (Transform t in go.transform)
        {
            MeshFilter mf = t.gameObject.GetComponent<MeshFilter>();

            if (mf != null)
            {
                t.gameObject.layer = layer;
            }
        }
    }

    /// <summary>
    /// When the friend's energy reaches zero, this grants the player a one-time energy bonus and a
    /// share of coins, then opens the share window.
    /// </summary>
    private void checkFriendEnergy()
    {
        if (GameManager.Instance.GetFriendById(GameManager.Friend.UserId).energy <= 0 && !friendEnergyAdded)
        {
            // Give free energy
            int energy = Constants.FRIEND_VISIT_ENERGY_BONUS;
            
            GameManager.Instance.AddEnergy(energy);
            AnalyticsManager.Instance.EventEnergyEarn(energy, "friend", GameManager.Instance.Level);

            CLevel l = GameUtils.GetLevel(GameManager.Instance.Level);
            // Coins are friend_coins divided by MAX_FRIEND_ENERGY and rounded; for example, 100
            // and 10 give 10.
            int coins = Utils.PreciseRoundToInt((float)l.friend_coins / Constants.MAX_FRIEND_ENERGY);
            GameManager.Instance.Coins += coins;
            GameManager.Instance.Stats.AddCoinsEarned(coins);
            // The accumulated AchievementPoints are passed as rewardType to the window below.
            GameManager.Friend.AchievementPoints += coins;

            WindowEvent e = new WindowEvent("Open", "FriendShare");
            e.rewardType = GameManager.Friend.AchievementPoints;
            e.rewardParam = energy;
            e.userId = GameManager.Friend.UserId;
            EventManager.instance.QueueEvent(e);

            friendEnergyAdded = true;
        }
    }

    /// <summary>
    /// Samples random cells of the island that holds the nest until one is free; after 500 samples
    /// it gives up and returns false.
    /// </summary>
    private bool getRandomDinoInitialPosition(Point nestPos, out Point resPos)
    {
        IslandData data = islandData[GameUtils.GetIslandFromCoordinates(nestPos.x, nestPos.y)];
        int tries = 0;
        int maxTries = 500;
        resPos = new Point();

        while (true)
        {
            Point position = new Point(data.info.startx + Random.Range(0, data.info.width), data.info.starty + Random.Range(0, data.info.height));

            tries++;
            // The check comes after the increment, so at most 500 cells are tested before
            // returning false with a default resPos.
            if (tries > maxTries)
            {
                return false;
            }

            if (data.IsFree(position.x, position.y))
            {
                resPos = position;

                return true;
            }
        }
    }

    /// <summary>
    /// Takes an egg or map object for the dino's species, names it, and puts it on the dino layer
    /// under dinosContainer; only hatched dinos get an Agent.
    /// </summary>
    private GameObject createDino(GameManager.DinoInfoMap dino, float x, float y)
    {
        CDinoInfo dinoInfo = GameUtils.GetDinoById(dino.dinoId);

        GameObject obj;
        bool isEgg = dino.IsEgg();

        if (isEgg)
        {
            obj = dinoInfo.GetEggObject();
        }
        else
        {
            obj = dinoInfo.GetObjectMap();
        }

        obj.name = "DinoFriend" + dino.id;
        // The layer and tag let the SelectClick dino raycast find it.
        obj.layer = Constants.LAYER_DINOS;
        obj.tag = "Dino";
        obj.transform.parent = dinosContainer.transform;

        // Eggs get no Agent, so they do not move.
        if (!isEgg)
        {
            Agent agent = obj.AddComponent<Agent>();
            agent.Islands = islandData;
            agent.Init(Agent.State.SolitaryAction, dino, GameManager.Friend, true, new Vector2(x, y));
        }

        return obj;
    }
}
