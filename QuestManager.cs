/*
 * Tracks each quest's player state (two progress counters, a misc value, new/done flags and a
 * tutorial arrow step) in a dictionary keyed by quest id, and turns game events into progress. The
 * constructor seeds that dictionary from saved done, progress and visited lists, then subscribes
 * to "QuestUpdateEvent". Game code raises those events through the static Progress helpers, and
 * HandleEvent applies generic progress-type rules and per-quest tutorial logic to every active
 * quest. Every counter change goes through UpdateProgress, UpdateProgress2 or UpdateMisc, which
 * queue a server action and test completion. CheckActiveQuestsState recomputes progress that can
 * be read from current game state, and UpdateArrows redraws guidance for CurrentQuest from its
 * arrowsState.
 */
using System.Collections.Generic;
using System;
using UnityEngine;
using P31RestKit;

public class QuestManager : IEventListener {
    
	/// <summary>
	/// Reward data keyed by quest chain id, passed in by the constructor; GetQuestChainReward
	/// consults it only when the chain itself has no reward type.
	/// </summary>
	private Dictionary<int, GameManager.QuestRewardInfo> questRewards;
	
	/// <summary>
	/// Filled lazily: GetQuestInfo inserts a default entry for any unknown id, so even read-only
	/// queries such as IsQuestDone or IsQuestActive add entries. QuestInfo is a class, so the
	/// objects handed out are the stored ones, and edits to them change this dictionary directly.
	/// </summary>
	private Dictionary<int, QuestInfo> quests;
	/// <summary>
	/// Id of the quest whose tutorial arrows are shown; updateArrowState ignores changes for every
	/// other quest.
	/// </summary>
	private int currentQuest;
	
	public int CurrentQuest {
		get
		{
			return currentQuest;
		}
		
		// The assignment must come first: updateArrowState only acts when CurrentQuest equals the
		// id. Switching quests therefore resets the new quest's arrowsState to 0 and redraws its
		// arrows at once.
		set 
		{
			currentQuest = value;
			updateArrowState(currentQuest, 0);
		}
	}
	
    /// <summary>
    /// The order of the three loops matters. Done quests are flagged first, so the progress loop
    /// skips them through IsQuestDone. For example, an id present in both questsDone and
    /// questsProgress ends with isDone true and progress 0. Any quest found in any of the three
    /// lists is marked as not new.
    /// </summary>
    public QuestManager(Dictionary<int, bool> questsDone, List<GameManager.QuestProgressInfo> questsProgress, List<int> questsVisited, Dictionary<int, GameManager.QuestRewardInfo> qRewards) {
        quests = new Dictionary<int, QuestInfo>();
        questRewards = qRewards;
        
        // init done quests
        foreach (int id in questsDone.Keys) {
            QuestInfo quest = GetQuestInfo(id);
            quest.isNew = false;
            quest.isDone = true;
        }
        
        // init player progress
        foreach (GameManager.QuestProgressInfo q in questsProgress) {
            // IsQuestDone creates the entry if it is missing, so this check also gives the quest a
            // dictionary entry before GetQuestInfo is called.
            if (!IsQuestDone(q.id)) {
                QuestInfo quest = GetQuestInfo(q.id);
                quest.isNew = false;
                quest.progress = q.progress;
                quest.progress2 = q.progress2;
                quest.miscParam = q.miscParam;
                quest.playerIds = q.playerIds;
            }
        }
        
        // init quests being visited
        foreach (int id in questsVisited) {
            GetQuestInfo(id).isNew = false;
        }
        
        // Registered last, after the dictionary is fully seeded, so HandleEvent only ever sees the
        // initialised state.
        EventManager.instance.AddListener(this, "QuestUpdateEvent");
    }
    
    // Listen to quest event notifications
    void IEventListener.HandleEvent(IEvent e) {
        // The constructor registers only for "QuestUpdateEvent", so the cast expects that event
        // class.
        QuestUpdateEvent evt = (QuestUpdateEvent)e;
        
        // update current quests
        foreach (QuestInfo quest in GetActiveQuests()) {
            CQuest q = quest.GetInfo();

            // check progress
            checkProgressType(quest, evt, q.progress_type, q.progress_param, q.progress_paramx, 1);
            checkProgressType(quest, evt, q.progress_type2, q.progress_param2, q.progress_paramx2, 2);

            int questId = quest.id;
            
			// Arrow steps for this quest: 0 points at the market, 1 follows the island box buffer
			// event, and 2 follows buying the food building in the market. At step 2, UpdateArrows
			// shows an OK arrow on mobile or a map arrow otherwise.
			if (questId == Quests.QUEST_FEED_DINOS_1) {
				
				if (evt.type == QuestEventTypes.IslandBoxBuffer) {
					updateArrowState(questId, 1);
				}
                else if (evt.type == QuestEventTypes.MarketBoughtBuilding && evt.param == Buildings.BUILDING_DINO_FOOD_42) {
                    updateArrowState(questId, 2);
                }
                else if (evt.type == QuestEventTypes.MapBoughtBuilding && evt.param == Buildings.BUILDING_DINO_FOOD_42) {
                    // Progress counts only once the food building is placed on the map, not when
                    // it is bought in the market.
                    AddProgress(questId);

                    // After a 1f delay passed to ThreadsafeTimer, the arrow moves to the first
                    // quest icon; the delegate ignores its argument.
                    ThreadsafeTimer.Instance.Later(1f, delegate(object obj) {
                        Utils.ShowArrow(ArrowTypes.QuestIconFirst);
                    }, 0);
                }
					
			}
            else if (questId == Quests.QUEST_BREED_DINOS_2) {

                // Breeding walkthrough steps: 0 with no controls open, 1 with dino controls open,
                // 2 in the breed window, and 3 once a partner is picked. At step 3, UpdateArrows
                // shows the confirm arrow, and deselecting the partner returns to step 2.
                if (evt.type == QuestEventTypes.DinoControlsOpen) {
                    updateArrowState(questId, 1);
                }
                else if (evt.type == QuestEventTypes.DinoControlsClose) {
                    updateArrowState(questId, 0);
                }
                else if (evt.type == QuestEventTypes.DinoOpenBreed) {
                    updateArrowState(questId, 2);
                }
                else if (evt.type == QuestEventTypes.BreedWindowPartnerSelected) {
                    updateArrowState(questId, 3);
                }
                else if (evt.type == QuestEventTypes.BreedWindowPartnerDeselected) {
                    updateArrowState(questId, 2);
                }
                else if (evt.type == QuestEventTypes.DinoBred) {
                    AddProgress(questId);
                }

            }
            else if (questId == Quests.QUEST_MATURE_YOUR_DINO_4) {

                if (evt.type == QuestEventTypes.DinoControlsOpen) {
                    updateArrowState(questId, 1);
                }
                else if (evt.type == QuestEventTypes.DinoControlsClose) {
                    updateArrowState(questId, 0);
                }
                else if (evt.type == QuestEventTypes.DinoGrownUp) {
                    // Resetting to step 0 makes UpdateArrows select and point at the next immature
                    // dino, if one exists.
                    AddProgress(questId);
                    updateArrowState(questId, 0);
                }
            }
            else if (questId == Quests.QUEST_TAME_THE_YOUNG_DINO_5) {

                if (evt.type == QuestEventTypes.DinoControlsOpen) {
                    updateArrowState(questId, 1);
                }
                else if (evt.type == QuestEventTypes.DinoControlsClose) {
                    updateArrowState(questId, 0);
                }
                else if (evt.type == QuestEventTypes.DinoTamed) {
                    // Step 0 here also re-selects the first untamed dino, so the player is led to
                    // the next one after each taming.
                    AddProgress(questId);
                    updateArrowState(questId, 0);
                }
            }
            else if (questId == Quests.QUEST_MAKING_DINOS_HAPPY_6) {
                
                // Buying sets step 1, which stops UpdateArrows from pointing at the market and
                // moving the camera; progress waits for placement below.
                if (evt.type == QuestEventTypes.MarketBoughtBuilding) {
                    updateArrowState(questId, 1);
                }

                //wait to place the building to progress this quest
                if (evt.type == QuestEventTypes.MapBoughtBuilding) {
                    // The placed building's type decides the counter: nature advances slot 1,
                    // decorations advance slot 2, and other types add no progress.
                    CBuilding b = GameUtils.GetBuildingById(evt.param);
                    if (b.type == Buildings.BTYPE_NATURE) {
                        AddProgress(questId);
                        updateArrowState(questId, 0);
                    }
                    else if (b.type == Buildings.BTYPE_DECORATIONS) {
                        AddProgress2(questId);
                        updateArrowState(questId, 0);
                    }
                    
                    // Once both counters are full, the building selection is cancelled through a
                    // queued map event.
                    if (IsQuestDone(questId)) {
                        EventManager.instance.QueueEvent(new MapEvent("SelectedBuildingCancel", 0));
                    }
                }
                else if (evt.type == QuestEventTypes.MainMenuControls) {
                    updateArrowState(questId, 0);
                } 
            }
            else if (questId == Quests.QUEST_TRAIN_YOUR_DINO_7) {
            
                if (evt.type == QuestEventTypes.DinoControlsOpen) {
                    updateArrowState(questId, 1);
                }
                else if (evt.type == QuestEventTypes.DinoControlsClose) {
                    updateArrowState(questId, 0);
                }
                else if (evt.type == QuestEventTypes.DinoLevelUp) {
                    // Only the level-up event counts; opening and closing the controls just move
                    // the arrow between steps 1 and 0.
                    AddProgress(questId);
                }
            }
            else if (questId == Quests.QUEST_AMAZING_TRICKS_9) {
            
                if (evt.type == QuestEventTypes.DinoControlsOpen) {
                    updateArrowState(questId, 1);
                }
                else if (evt.type == QuestEventTypes.DinoControlsClose) {
                    updateArrowState(questId, 0);
                }
                else if (evt.type == QuestEventTypes.DinoPlay) {
                    AddProgress(questId);
                }
            }
            else if (questId == Quests.QUEST_NEW_BLOOD_17) {
            
                // This quest has no arrow steps; UpdateArrows always points it at the market.
                if (evt.type == QuestEventTypes.MarketBoughtDino) {
                    AddProgress(questId);
                }
            }
            else if (questId == Quests.QUEST_MOVING_THE_YOUNG_DINO_21) {
            
                if (evt.type == QuestEventTypes.DinoControlsOpen) {
                    updateArrowState(questId, 1);
                }
                else if (evt.type == QuestEventTypes.DinoControlsClose) {
                    updateArrowState(questId, 0);
                }
                else if (evt.type == QuestEventTypes.DinoMoved) {
                    AddProgress(questId);
                    // Back at step 0, UpdateArrows marks and selects the next hatched dino on the
                    // nursery island.
                    updateArrowState(questId, 0);
                }
            }
            else if (questId == Quests.QUEST_CALL_OF_THE_WILD_11) {
            
                // The steps are shifted here. Open controls set 2, for which UpdateArrows draws
                // nothing. Closing the controls sets 1, which draws an arrow on the target dino.
                // Step 0 only queues selecting that dino.
                if (evt.type == QuestEventTypes.DinoControlsOpen) {
                    updateArrowState(questId, 2);
                }
                else if (evt.type == QuestEventTypes.DinoControlsClose) {
                    updateArrowState(questId, 1);
                }
                else if (evt.type == QuestEventTypes.DinoReleased) {
                    AddProgress(questId);
                }
            }
            else if (questId == Quests.QUEST_EXPANDING_THE_ISLAND_19) {
                
                // These are three independent checks; each event type can match at most one of
                // them. Step 1 shows the market expand item arrow, and step 2 draws nothing.
                if (evt.type == QuestEventTypes.MarketExpand) {
                    updateArrowState(questId, 1);
                }
                
                if (evt.type == QuestEventTypes.MarketExpandFriendsAsked) {
                    updateArrowState(questId, 2);
                }
                
                if (evt.type == QuestEventTypes.IslandExpanded) {
                    AddProgress(questId);
                }
            }
            else if (questId == Quests.QUEST_BROWSING_THE_DINO_MARKET_23) {
                if (evt.type == QuestEventTypes.MarketBoughtDino) {
                    AddProgress(questId);
                }
            }
            else if (questId == Quests.QUEST_VISIT_A_FRIEND_24) {
                
                // Visiting a friend and opening the friends menu both move to step 1, which clears
                // the step-0 friend pointer.
                if (evt.type == QuestEventTypes.FriendVisited) {
                    updateArrowState(questId, 1);
                }
                else if (evt.type == QuestEventTypes.MainMenuFriends) {
                    updateArrowState(questId, 1);
                }
                else if (evt.type == QuestEventTypes.FriendTresureFound) {
                    AddProgress(questId);
                }
                
                // This runs once, on the event that completes the quest, because a done quest is
                // dropped from the active list on later events. The arrows are redrawn, and after
                // the 1f delay the home button arrow is shown.
                if (quest.isDone) {
                    UpdateArrows();
                    ThreadsafeTimer.Instance.Later(1f, delegate(object obj) {
                        Utils.ShowArrow(ArrowTypes.MainMenuHome);
                    }, 0);
                }
            }
            else if (questId == Quests.QUEST_ARNIES_MISSIONS_26) {
                
                if (evt.type == QuestEventTypes.MissionOpen) {
                    updateArrowState(questId, 1);
                }
                else if (evt.type == QuestEventTypes.MissionDone) {
                    AddProgress(questId);
                }
            }
            else if (questId == Quests.QUEST_SHARING_IS_CARING_27) {
                
                if (evt.type == QuestEventTypes.GiftSent) {
                    // The event parameter is the number of gifts sent, so several gifts count at
                    // once. For example, param 3 with progress 1 requests 4, and UpdateProgress
                    // clamps that to progress_max.
                    AddProgress(questId, evt.param);
                }
            }
            else if (questId == Quests.QUEST_ACHIEVEMENTS_30) {
                
                if (evt.type == QuestEventTypes.DinoControlsOpen) {
                    updateArrowState(questId, 2);
                }
                else if (evt.type == QuestEventTypes.DinoControlsClose) {
                    updateArrowState(questId, 1);
                }
                else if (evt.type == QuestEventTypes.MainMenuAchievements) {
                    updateArrowState(questId, 1);
                }
            }
            else if (questId == Quests.QUEST_SWELLING_THE_RANKS_18) {
                
                if (evt.type == QuestEventTypes.MainMenuCollection) {
                    updateArrowState(questId, 1);
                }
                else if (evt.type == QuestEventTypes.DinoCenterCollectionClick) {
                    // Slot 2 records visiting the collection tab. Slot 1 is recomputed in
                    // CheckActiveQuestsState from the dinos in the collection.
                    updateArrowState(questId, 2);
                    AddProgress2(questId, 1);
                }
            }
            else if (questId == Quests.QUEST_SAVING_WHITE_DINO_28) {
                
                if (evt.type == QuestEventTypes.MainMenuStorage) {
                    updateArrowState(questId, 1);
                }
                else if (evt.type == QuestEventTypes.StorageRetrieveDino) {
                    // The count is passed explicitly, but it equals the default step of the
                    // one-argument AddProgress.
                    AddProgress(questId, 1);
                }
            }
            else if (questId == Quests.QUEST_FINDING_DINO_31) {
                
                if (evt.type == QuestEventTypes.MainMenuCollection) {
                    updateArrowState(questId, 1);
                }
                else if (evt.type == QuestEventTypes.DinoCenterDinolistClick) {
                    AddProgress(questId, 1);
                }
            }
            else if (questId == Quests.QUEST_THE_LUCKY_WHEEL_10) {
                
                if (evt.type == QuestEventTypes.GamblingWindowOpen) {
                    updateArrowState(questId, 1);
                }
                else if (evt.type == QuestEventTypes.GamblingWheel) {
                    AddProgress(questId, 1);
                }
            }
            else if (questId == Quests.QUEST_NEW_HOME_14) {
                // No arrow logic exists for this quest; only the dino gift event advances it.
                if (evt.type == QuestEventTypes.DinoGift) {
                    AddProgress(questId);
                }
            }
            else if (questId == Quests.QUEST_BEATING_THE_ODDS_3) {
                if (evt.type == QuestEventTypes.DinoOpenBreed) {
                    updateArrowState(questId, 0);
                }
                else if (evt.type == QuestEventTypes.BreedWindowPartnerSelected) {
                    updateArrowState(questId, 1);
                }
                else if (evt.type == QuestEventTypes.BreedWindowPartnerDeselected) {
                    updateArrowState(questId, 0);
                }
                else if (evt.type == QuestEventTypes.DinoBredGems) {
                    AddProgress(questId);
                }
            }
            else if (questId == Quests.QUEST_FILLING_UP_THE_ISLANDS_8) {
                
                // Progress for this quest is set in CheckActiveQuestsState from the number of map
                // dinos. Here a full nursery only starts step 1, which points at hatched nursery
                // dinos, and opening controls or moving a dino clears it.
                if (evt.type == QuestEventTypes.BreedNurseryFull) {
                    updateArrowState(questId, 1);
                }
                else if (evt.type == QuestEventTypes.DinoControlsOpen) {
                    updateArrowState(questId, 0);
                }
                else if (evt.type == QuestEventTypes.DinoMoved) {
                    updateArrowState(questId, 0);
                }
            }
		}
	}
	
	/// <summary>
	/// Dictionary.Add throws on a duplicate id, and the empty catch swallows that and any other
	/// exception. The entry already stored for an id is therefore kept, and the new object is
	/// ignored.
	/// </summary>
	public void AddQuest(QuestInfo quest) {
		try {
			quests.Add(quest.id, quest);
		}
		catch {
		}
	}
	
	/// <summary>
	/// Progress slot 1 selects the first counter, and any other value selects the second.
	/// </summary>
	public void UpdateProgressNum(int id, int progress, int progressId) {
		if (progressId == 1) {
			UpdateProgress(id, progress);
		}
		else {
			UpdateProgress2(id, progress);
		}
	}
	
	/// <summary>
	/// The request is capped at progress_max and stored. Only a real change queues the server
	/// update and runs the completion test. Example: with max 5 and progress 3, a request of 7
	/// stores 5; the server is told, and checkQuestDone runs. A repeat call with 5 finds no change
	/// and does nothing.
	/// </summary>
	public void UpdateProgress(int id, int progress) {
		int prevProgress = 0;
        try {
			if (quests.ContainsKey(id)) {
				QuestInfo quest = quests[id];
				
				if (progress > quest.GetInfo().progress_max) {
					progress = quest.GetInfo().progress_max;
				}
				
				prevProgress = quest.progress;
				quest.progress = progress;
				quests[id] = quest;
			}
		}
		catch {
		}
		
		// When the progress did not change, nothing is sent and no events fire. A Progress event
		// fires only if the quest did not just complete; completion is reported through the queued
		// done action instead.
		if (prevProgress != progress) {
			updateProgressServer(id);
			if (!checkQuestDone(id)) {
				EventManager.instance.TriggerEvent(new QuestEvent("Progress", id));
			}
		}
	}
	
	/// <summary>
	/// Mirrors UpdateProgress for the second counter, capped at progress_max2.
	/// </summary>
	public void UpdateProgress2(int id, int progress2) {
		int prevProgress2 = 0;
        try {
			if (quests.ContainsKey(id)) {
				QuestInfo quest = quests[id];
				
				if (progress2 > quest.GetInfo().progress_max2) {
					progress2 = quest.GetInfo().progress_max2;
				}
				
				prevProgress2 = quest.progress2;
				quest.progress2 = progress2;
				quests[id] = quest;
			}
		}
		catch {
		}
		
		if (prevProgress2 != progress2) {
			updateProgressServer(id);
			if (!checkQuestDone(id)) {
				EventManager.instance.TriggerEvent(new QuestEvent("Progress", id));
			}
		}
	}
	
	/// <summary>
	/// Unlike the counters, the misc value is neither capped nor checked for completion; a change
	/// only triggers a server sync.
	/// </summary>
	public void UpdateMisc(int id, int misc) {
		int prevProgress = 0;
        try {
			if (quests.ContainsKey(id)) {
				QuestInfo quest = quests[id];
				
                prevProgress = quest.miscParam;
				quest.miscParam = misc;
				quests[id] = quest;
			}
		}
		catch {
		}
		
		if (prevProgress != misc) {
			updateProgressServer(id);
		}
	}
	
	/// <summary>
	/// Each update sends a full snapshot of both counters and the misc value. The order of the
	/// three calls above does not matter for what is sent.
	/// </summary>
	private void updateProgressServer(int id) {

        QuestInfo quest = quests[id];
		
        ActionData data = new ActionData();
        data.action = Constants.ACTION_QUEST_PROGRESS;
        data.intParam1 = id;
        data.intParam2 = quest.progress;
        data.intParam3 = quest.progress2;
        data.intParam4 = quest.miscParam;
        ConnectionManager.Instance.QueueAction(data);
	}
	
	/// <summary>
	/// Both counters must reach their maxima. For a quest without a second goal, progress_max2 is
	/// 0, so any progress2 of 0 or more satisfies it. The isDone flag is set on the shared
	/// QuestInfo, and the done action is queued. A true result tells UpdateProgress not to send a
	/// Progress event.
	/// </summary>
	private bool checkQuestDone(int id) {
		QuestInfo quest = quests[id];
		CQuest q = GameUtils.GetQuestById(id);
		
		if (quest.progress >= q.progress_max && quest.progress2 >= q.progress_max2) {
			quest.isDone = true;

            ActionData data = new ActionData();
            data.action = Constants.ACTION_QUEST_DONE;
            data.intParam1 = id;
            ConnectionManager.Instance.QueueAction(data);

            return true;
		}
		
		return false;
	}
	
	/// <summary>
	/// The same routing rule as UpdateProgressNum: slot 1 goes to the first counter, and everything
	/// else goes to the second.
	/// </summary>
	public void AddProgressNum(int id, int progressId) {
		if (progressId == 1) {
			AddProgress(id);
		}
		else {
			AddProgress2(id);
		}
	}
	
	public void AddProgressNum(int id, int count, int progressId) {
		if (progressId == 1) {
			AddProgress(id, count);
		}
		else {
			AddProgress2(id, count);
		}
	}
	
	public void AddProgress(int id) {
        AddProgress(id, 1);
	}
	
	/// <summary>
	/// Reads the current counter and hands the sum to UpdateProgress, which caps the upper end
	/// only; a negative count lowers progress. Unlike GetQuestInfo, the indexer here does not
	/// create an entry, so an unknown id throws KeyNotFoundException.
	/// </summary>
	public void AddProgress(int id, int count) {
		QuestInfo quest = quests[id];
		UpdateProgress(id, quest.progress + count);
	}
	
	public void AddProgress2(int id) {
        AddProgress2(id, 1);
	}
	
	/// <summary>
	/// The same as AddProgress for the second counter, capped at progress_max2 by UpdateProgress2.
	/// </summary>
	public void AddProgress2(int id, int count) {
		QuestInfo quest = quests[id];
		UpdateProgress2(id, quest.progress2 + count);
	}

    /// <summary>
    /// An unknown id throws inside the try and is swallowed, so this method never creates an entry.
    /// </summary>
    public void UpdateNew(int id, bool isNew) {
        try {
            QuestInfo quest = quests[id];
            quest.isNew = isNew;
            quests[id] = quest;
        }
        catch {
        }
    }
	
	public QuestInfo GetCurrentQuestInfo() {
        return GetQuestInfo(currentQuest);
    }
    
    /// <summary>
    /// Never returns null. A missing id gets a default entry (not done, new, zero counters, arrow
    /// step 0), which is stored and returned on later calls.
    /// </summary>
    public QuestInfo GetQuestInfo(int id) {
        if (!quests.ContainsKey(id)) {
            QuestInfo quest = new QuestInfo();
			quest.id = id;
			quest.progress = 0;
            quest.progress2 = 0;
			quest.miscParam = 0;
            quest.isNew = true;
            quest.isDone = false;
			quest.arrowsState = 0;
            quests.Add(id, quest);
        }
        
        return quests[id];
    }
    
	public bool IsQuestActiveOrDone(int id) {
		return IsQuestDone(id) || IsQuestActive(id);
	}
	
    public bool IsQuestDone(int id) {
        QuestInfo questInfo = GetQuestInfo(id);
		
		if (questInfo == null) return false;
		
		return questInfo.isDone;
    }
	
    /// <summary>
    /// Checks run in this order: platform flags, player level, prerequisite quest, chain time
    /// window, and finally the quest's own done flag. For example, a quest requiring level 10 is
    /// inactive at level 8 whether or not it is done.
    /// </summary>
    public bool IsQuestActive(int id) {
        QuestInfo questInfo = GetQuestInfo(id);
		
		if (questInfo == null) return false;
		
		CQuest quest = questInfo.GetInfo();
		
		if (quest.mobile_only && !GUIManager.Instance.isMobile) {
			return false;
		}
		
		if (quest.facebook_only && GUIManager.Instance.isMobile) {
			return false;
		}
		
		// QUEST_LEVEL_NONE switches the level requirement off; otherwise the player's level must
		// be at least requires_level.
		if (quest.requires_level != Quests.QUEST_LEVEL_NONE && GameManager.Instance.Level < quest.requires_level) {
			return false;
		}
		
		// The prerequisite only needs its done flag; whether it was itself active is not checked.
		if (quest.requires_id != Quests.QUEST_NONE && !IsQuestDone(quest.requires_id)) {
			return false;
		}
		
		if (!IsQuestChainActive(id)) {
			return false;
		}
		
		return !questInfo.isDone;
    }

    /// <summary>
    /// Quests outside any chain are always active. Chain quests are active only while the current
    /// Unix timestamp lies within valid_from and valid_to, inclusive at both ends. An unknown quest
    /// or chain counts as inactive.
    /// </summary>
    public bool IsQuestChainActive(int id) {
        CQuest quest = GameUtils.GetQuestById(id);
        if (quest == null) return false;
        if (quest.chain_id == Quests.QUEST_CHAIN_NONE) return true; // not part of chain
        CQuestChain chain = GameUtils.GetQuestChainById(quest.chain_id);
        if (chain == null) return false;
        int time = Utils.GetUnixTimestamp();
        if (chain.valid_from <= time && time <= chain.valid_to) {
            return true;
        }
        return false;
    }

    /// <summary>
    /// A quest is the chain end when it is the last id in the chain's quest_ids list; standalone
    /// quests and unknown ids give false.
    /// </summary>
    public bool IsQuestChainEnd(int id) {
        CQuest quest = GameUtils.GetQuestById(id);
        if (quest == null) return false;
        if (quest.chain_id == Quests.QUEST_CHAIN_NONE) return false; // not part of chain
        CQuestChain chain = GameUtils.GetQuestChainById(quest.chain_id);
        if (chain == null) return false;
        // get last quest id
        int lastId = chain.quest_ids[chain.quest_ids.Count - 1];
        if (lastId == id) return true;
        return false;
    }

    /// <summary>
    /// Returns 0 for inactive chains or unknown ids. Otherwise the seconds until valid_to are
    /// divided by 86400 and rounded up. Example: 90000 seconds left gives 1.04, which becomes 2
    /// days; exactly 86400 gives 1.
    /// </summary>
    public int QuestChainDaysLeft(int id) {
        if (!IsQuestChainActive(id)) return 0;
        CQuest quest = GameUtils.GetQuestById(id);
        if (quest == null) return 0;
        CQuestChain chain = GameUtils.GetQuestChainById(quest.chain_id);
        if (chain == null) return 0;
        float remain = Mathf.Abs(Utils.GetUnixTimestamp() - chain.valid_to);
        return Mathf.CeilToInt(remain / 86400f);
    }

    /// <summary>
    /// Walks the full quest catalogue in its own order, so results follow catalogue order. Through
    /// IsQuestActive, every catalogue quest gains a dictionary entry. The local list hides the
    /// quests field inside this method.
    /// </summary>
    public List<QuestInfo> GetActiveQuests() {
        List<QuestInfo> quests = new List<QuestInfo>();
        foreach (CQuest q in Quests.getQUESTSList()) {
            if (IsQuestActive(q.id)) {
                quests.Add(GetQuestInfo(q.id));
            }
        }
        return quests;
    }

    /// <summary>
    /// A reward type set on the chain itself takes precedence. Otherwise the per-chain entry passed
    /// to the constructor is used, and if neither exists the result is null.
    /// </summary>
    public QuestChainReward GetQuestChainReward(int chainId) {
        CQuestChain chain = GameUtils.GetQuestChainById(chainId);
        if (chain == null) return null;
        if (chain.reward_type != Achievements.REWARD_NONE) {
            return new QuestChainReward(chain.reward_type, chain.reward_value);
        }
        if (questRewards.ContainsKey(chainId)) {
            GameManager.QuestRewardInfo reward = questRewards[chainId];
            return new QuestChainReward(reward.type, reward.val);
        }
        return null;
    }

    /// <summary>
    /// Entry point for game code. The default param is 1 and param2 is 0, and every overload ends
    /// in the same QuestUpdateEvent trigger that HandleEvent consumes.
    /// </summary>
    public static void Progress(QuestEventTypes type) {
        Progress(type, 1);
    }

    public static void Progress(QuestEventTypes type, int param) {
        Progress(type, param, 0);
    }

    public static void Progress(QuestEventTypes type, int param, int param2) {
        EventManager.instance.TriggerEvent(new QuestUpdateEvent(type, param, param2));
    }

    /// <summary>
    /// Only the current quest keeps arrow steps, and each accepted change redraws all arrows
    /// immediately.
    /// </summary>
    private void updateArrowState(int id, int state) {
        if (CurrentQuest == id) {
            GetQuestInfo(id).arrowsState = state;
            UpdateArrows();
        }
    }

    /// <summary>
    /// Only the taming quest has activation logic: its progress is set from the number of tamed map
    /// dinos. Exactly 5 tamed dinos gives progress 1, and exactly 6 gives 2; other counts leave
    /// progress alone. Example: 6 tamed with progress 0 calls UpdateProgress(id, 2).
    /// </summary>
    public void QuestIsActivated(int id) {

        QuestInfo quest = GetQuestInfo(id);

        if (id == Quests.QUEST_TAME_THE_YOUNG_DINO_5) {
            // check how many tamed dinos we have
            int tamedCount = 0;
            List<GameManager.DinoInfoMap> dinos = GameManager.Instance.GetMapDinos();
            foreach (GameManager.DinoInfoMap d in dinos) {
                if (d.IsTamed()) {
                    tamedCount++;
                }
            }
            if (tamedCount == 5 && quest.progress != 1) {
                UpdateProgress(id, 1);
            }
            else if (tamedCount == 6 && quest.progress != 2) {
                UpdateProgress(id, 2);
            }
        }
    }

	/// <summary>
	/// Recomputes progress that depends on current game state rather than events, for every active
	/// quest. It then runs checkQuestDone explicitly, because UpdateProgress tests completion only
	/// when a value changes. A counter already full from a saved state would otherwise never
	/// complete. The returned list holds the quests that are still not done afterwards.
	/// </summary>
	public List<QuestInfo> CheckActiveQuestsState() {
        
		List<QuestInfo> activeQuests = new List<QuestInfo>();
		
        foreach (QuestManager.QuestInfo quest in GetActiveQuests()) {

            CQuest q = quest.GetInfo();
            // check progress
            checkProgressTypeActive(quest, q.progress_type, q.progress_param, q.progress_paramx, 1);
            checkProgressTypeActive(quest, q.progress_type2, q.progress_param2, q.progress_paramx2, 2);
            
            int questId = quest.id;

            if (questId == Quests.QUEST_MATURE_YOUR_DINO_4) {
                //check how many mature dinos we have
                List<GameManager.DinoInfoMap> dinos = GameManager.Instance.GetMapDinos();
                int matureCount = 0;
                
                foreach (GameManager.DinoInfoMap dino in dinos) {
                    if (dino.IsMature()) {
                        matureCount++;
                    }
                }
                
                // Five or more mature dinos set progress to 1; the quest's max is expected to be
                // reached this way in one step.
                if (matureCount > 4 && quest.progress != 1) {
                    UpdateProgress(questId, 1);
                }
            }
            else if (questId == Quests.QUEST_FILLING_UP_THE_NURSERY_20) {
                // The current nursery population is used as progress; UpdateProgress caps it at
                // progress_max.
                UpdateProgress(questId, GameManager.Instance.GetNumIslandDinos(Map.ISLAND_NURSERY));
            }
            else if (questId == Quests.QUEST_FILLING_UP_THE_ISLANDS_8) {
                UpdateProgress(questId, GameManager.Instance.GetMapDinos().Count);
            }
            else if (questId == Quests.QUEST_SWELLING_THE_RANKS_18) {

                int count = 0;
                // Counts collection entries whose dino kind id equals Dinos.DINO_KIND_TREX; ids
                // with no dino definition are skipped.
                foreach (int id in GameManager.Instance.GetDinoCollection().Keys) {
                    CDinoInfo info = GameUtils.GetDinoById(id);
                    if (info != null && info.kind.id == Dinos.DINO_KIND_TREX) {
                        count++;
                    }
                }
                UpdateProgress(questId, count);
            }
            else if (questId == Quests.QUEST_ACHIEVEMENTS_30) {
                // This adds rather than sets, so each call made while the achievement is complete
                // adds 1. Once the counter reaches its max, the cap stops further changes.
                if (GameManager.Instance.IsAchievementCompleted(Achievements.ACHIEVEMENT_PINKERTON_40)) {
                    AddProgress(questId);
                }
            }
            else if (questId == Quests.QUEST_CONNECTING_THE_DOTS_22) {
                if (GameManager.Instance.IsAchievementCompleted(Achievements.ACHIEVEMENT_CONNECTING_THE_DOTS_1)) {
                    AddProgress(questId);
                }
            }
            else if (questId == Quests.QUEST_DONT_WORRY_BE_HAPPY_29) {
                // Happiness as a whole percentage of the level's happiness target, capped at 100.
                // Example: Happiness 45 against a target of 60 gives floor(75.0) = 75.
                int val = Mathf.FloorToInt((float)GameManager.Instance.Happiness * 100f / (float)GameUtils.GetLevel(GameManager.Instance.Level).happiness);
                if (val > 100) val = 100;
                UpdateProgress(questId, val);
            }
            else if (questId == Quests.QUEST_EXPANDING_THE_ISLAND_19) {
                // The quest completes once island 1's unlock count reaches the number of unlock
                // steps defined for that island.
                if (GameManager.Instance.GetIsland(Map.ISLAND_1).unlock >= GameUtils.GetIslandById(Map.ISLAND_1).unlocks.Count) {
                    UpdateProgress(questId, 1);
                }
            }

            // Runs even when nothing changed above, which catches counters that are already full.
            checkQuestDone(quest.id);

            // The check reads the same QuestInfo object that checkQuestDone may have just marked
            // as done.
            if (!quest.isDone) activeQuests.Add(quest);
		}
		
		return activeQuests;
	}

    /// <summary>
    /// These progress types are derived from state, not events. Reach-level stores the player
    /// level, capped at the quest max; for example, a target of 12 stores 9 at level 9 and 12 at
    /// level 15. Achievement and dino-id types store 1 or 0, so progress can drop back to 0 if the
    /// condition stops holding.
    /// </summary>
    private void checkProgressTypeActive(QuestInfo quest, int progressType, int progressParam, int progressParamx, int progressId) {

        int questId = quest.id;

        if (progressType == Quests.PROGRESS_TYPE_REACH_LEVEL) {
            UpdateProgressNum(questId, GameManager.Instance.Level, progressId);
        }
        else if (progressType == Quests.PROGRESS_TYPE_COMPLETE_ACHIEVEMENT) {
            UpdateProgressNum(questId, GameUtils.IsAchievementCompleted(progressParam) ? 1 : 0, progressId);
        }
        else if (progressType == Quests.PROGRESS_TYPE_COLLECT_DINO_ID) {
            UpdateProgressNum(questId, GameManager.Instance.IsDinoInCollection(progressParamx) ? 1 : 0, progressId);
        }
    }

	/// <summary>
	/// These progress types are driven by events: each type advances its slot by 1 on a matching
	/// event type. The friend-play, friend-collect and delayed types also require evt.param to
	/// equal this quest's id. The two friend-collect types further require evt.param2 to equal the
	/// slot.
	/// </summary>
	private void checkProgressType(QuestInfo quest, QuestUpdateEvent evt, int progressType, int progressParam, int progressParamx, int progressId) {

        int questId = quest.id;

		if (progressType == Quests.PROGRESS_TYPE_BREED) {
			
			if (evt.type == QuestEventTypes.DinoBred) {
				AddProgressNum(questId, progressId);
			}
			
		}
		else if (progressType == Quests.PROGRESS_TYPE_TAME) {
			
			if (evt.type == QuestEventTypes.DinoTamed) {
				AddProgressNum(questId, progressId);
			}
			
		}
		else if (progressType == Quests.PROGRESS_TYPE_TRAIN) {
			
			if (evt.type == QuestEventTypes.DinoFullyTrained) {
				AddProgressNum(questId, progressId);
			}
		}
		else if (progressType == Quests.PROGRESS_TYPE_FRIEND_PLAY_DINOS) {
			
			if (evt.type == QuestEventTypes.FriendPlayDino && evt.param == questId) {
				AddProgressNum(questId, progressId);
			}
		}
		else if (progressType == Quests.PROGRESS_TYPE_FRIEND_COLLECT_BUILDINGS) {
			
			if (evt.type == QuestEventTypes.FriendCollectBuilding && evt.param == questId && evt.param2 == progressId) {
				AddProgressNum(questId, progressId);
			}
		}
		else if (progressType == Quests.PROGRESS_TYPE_FRIEND_COLLECT_DINOS) {
			
			if (evt.type == QuestEventTypes.FriendCollectDino && evt.param == questId && evt.param2 == progressId) {
				AddProgressNum(questId, progressId);
			}
		}
		else if (progressType == Quests.PROGRESS_TYPE_FRIEND_COLLECT_TREASURES) {
			
			if (evt.type == QuestEventTypes.FriendTresureFound) {
				AddProgressNum(questId, progressId);
			}
		}
		else if (progressType == Quests.PROGRESS_TYPE_DELAY_DINO || 
		          progressType == Quests.PROGRESS_TYPE_DELAY_DINO_COLLECT || 
		          progressType == Quests.PROGRESS_TYPE_DELAY_BABY_DINO_COLLECT) {
			
			// After counting the click, if the quest is still not done and this slot is below its
			// max, the misc value is set to now plus paramx seconds. Example: with paramx 3600, a
			// click at time t stores t+3600. The done check matters because AddProgressNum may
			// have just completed the quest.
			if (evt.type == QuestEventTypes.DelayedDinoClick && evt.param == questId) {
				AddProgressNum(questId, progressId);
				
				if (!IsQuestDone(questId) && quest.GetProgress("progress", progressId) < quest.GetProgress("max", progressId)) {
					UpdateMisc(questId, Utils.GetUnixTimestamp() + quest.GetProgress("paramx", progressId));
				}
			}
		}
		else if (progressType == Quests.PROGRESS_TYPE_DELAY_BUILDING) {
			
			if (evt.type == QuestEventTypes.DelayedBuildingClick && evt.param == questId) {
				AddProgressNum(questId, progressId);
				
				if (!IsQuestDone(questId) && quest.GetProgress("progress", progressId) < quest.GetProgress("max", progressId)) {
					UpdateMisc(questId, Utils.GetUnixTimestamp() + quest.GetProgress("paramx", progressId));
				}
			}
		}
		else if (progressType == Quests.PROGRESS_TYPE_COMPLETE_MISSION || progressType == Quests.PROGRESS_TYPE_COMPLETE_MISSIONS) {
			
			if (evt.type == QuestEventTypes.MissionDone) {
				AddProgressNum(questId, progressId);
			}
		}
		else if (progressType == Quests.PROGRESS_TYPE_PLACE_BUILDING_TYPE) {
			
			// Uses the building definition for the placed id and compares its type with
			// progressParam.
			if (evt.type == QuestEventTypes.MapBoughtBuilding && GameUtils.GetBuildingById(evt.param).type == progressParam) {
				AddProgressNum(questId, progressId);
			}
        }
        else if (progressType == Quests.PROGRESS_TYPE_FEED_DINOS) {

            if (evt.type == QuestEventTypes.MapBoughtBuilding && evt.param == Buildings.BUILDING_DINO_FOOD_42) {
                AddProgressNum(questId, progressId);
            }
        }
        else if (progressType == Quests.PROGRESS_TYPE_RELEASE) {

            if (evt.type == QuestEventTypes.DinoReleased) {
                AddProgressNum(questId, progressId);
            }
        }
        else if (progressType == Quests.PROGRESS_TYPE_COLLECT_DINOS) {

            if (evt.type == QuestEventTypes.CollectionDinoAdded) {
                AddProgressNum(questId, progressId);
            }
        }
        else if (progressType == Quests.PROGRESS_TYPE_COLLECT_DINO_ID) {

            // Any collection addition re-tests whether the specific dino progressParamx is now
            // owned, and if so sets the slot to 1 rather than adding.
            if (evt.type == QuestEventTypes.CollectionDinoAdded && GameManager.Instance.IsDinoInCollection(progressParamx)) {
                UpdateProgressNum(questId, 1, progressId);
            }
        }
    }
    
    /// <summary>
    /// All arrows are cleared first, then redrawn from CurrentQuest and its arrowsState. A step
    /// with no branch below leaves the screen without arrows. Some quests draw arrows regardless of
    /// their step, such as the minigame arrows for the taming and training quests, the market arrow
    /// and the send-gifts arrow.
    /// </summary>
    public void UpdateArrows() {
        int questId = CurrentQuest;
        QuestInfo quest = GetQuestInfo(questId);
        
        Utils.ClearArrows();
        
        if (questId == Quests.QUEST_FEED_DINOS_1) {
            if (quest.arrowsState == 0) {
                Utils.ShowArrow(ArrowTypes.MainMenuMarket, 2f);
            }
            else if (quest.arrowsState == 2) {
                // Mobile gets a menu OK arrow; other platforms get a map arrow at a fixed tile
                // position, raised as a map event.
                if (GUIManager.Instance.isMobile) {
                    Utils.ShowArrow(ArrowTypes.MainMenuOk);
                }
                else {
                    Point coords = new Point(104, 145);
                    EventManager.instance.TriggerEvent(new MapEvent("CreateArrowMap", coords.x, coords.y));
                }
            }
        }
        else if (questId == Quests.QUEST_BREED_DINOS_2) {
            if (quest.arrowsState == 0) {
                EventManager.instance.TriggerEvent(new MapEvent("SelectFirstBreedableDino"));
                EventManager.instance.TriggerEvent(new MapEvent("CreateArrowBreedableDinos"));
            }
            else if (quest.arrowsState == 3) {
                Utils.ShowArrow(ArrowTypes.BreedConfirm);
            }
        }
        else if (questId == Quests.QUEST_MATURE_YOUR_DINO_4) {
            if (quest.arrowsState == 0) {
                EventManager.instance.TriggerEvent(new MapEvent("SelectFirstNonMatureDino"));
                EventManager.instance.TriggerEvent(new MapEvent("CreateArrowImmatureDinos"));
            }
        }
        else if (questId == Quests.QUEST_TAME_THE_YOUNG_DINO_5) {
            if (quest.arrowsState == 0) {
                EventManager.instance.TriggerEvent(new MapEvent("SelectFirstUntamedDino"));
                EventManager.instance.TriggerEvent(new MapEvent("CreateArrowUntamedDinos"));
            }
            
			// This arrow is shown at every step of the quest, after the optional dino selection.
			Utils.ShowArrow(ArrowTypes.SelectMinigame1);
        }
        else if (questId == Quests.QUEST_MAKING_DINOS_HAPPY_6) {
            if (quest.arrowsState == 0) {
                Utils.ShowArrow(ArrowTypes.MainMenuMarket);
            }

            if (quest.arrowsState == 0) {
                // The camera target is the midpoint of island 1's unlock areas 1 and 2, scaled by
                // UNIT_SIZE into map units and queued rather than triggered.
                Point coords = (GameUtils.GetIslandUnlockMid(Map.ISLAND_1, 1) + GameUtils.GetIslandUnlockMid(Map.ISLAND_1, 2)) / 2;
                MapEvent mapEvent = new MapEvent("SelectCoords");
                mapEvent.coords = coords * Constants.UNIT_SIZE;
                EventManager.instance.QueueEvent(mapEvent);
            }

        }
        else if (questId == Quests.QUEST_TRAIN_YOUR_DINO_7) {
            if (quest.arrowsState == 0) {
                EventManager.instance.TriggerEvent(new MapEvent("SelectDinoById", Quests.CALL_OF_THE_WILD_DINO_ID));
                EventManager.instance.TriggerEvent(new MapEvent("CreateArrowUntrainedDinos"));
            }
            
			Utils.ShowArrow(ArrowTypes.SelectMinigame2);
        }
        else if (questId == Quests.QUEST_AMAZING_TRICKS_9) {
            if (quest.arrowsState == 0) {
                EventManager.instance.TriggerEvent(new MapEvent("SelectFirstTrainedDino"));
                EventManager.instance.TriggerEvent(new MapEvent("CreateArrowTrainedDinos"));
            }
        }
        else if (questId == Quests.QUEST_NEW_BLOOD_17 || questId == Quests.QUEST_BROWSING_THE_DINO_MARKET_23) {
			Utils.ShowArrow(ArrowTypes.MainMenuMarket);
        }
        else if (questId == Quests.QUEST_MOVING_THE_YOUNG_DINO_21) {
            if (quest.arrowsState == 0) {
                EventManager.instance.TriggerEvent(new MapEvent("CreateArrowIslandHatchedDinos", Map.ISLAND_NURSERY));
                EventManager.instance.TriggerEvent(new MapEvent("SelectFirstIslandHatchedDino", Map.ISLAND_NURSERY));
            }
        }
        else if (questId == Quests.QUEST_CALL_OF_THE_WILD_11) {
            if (quest.arrowsState == 0) {
				// Selection is queued here, while the arrow for step 1 is triggered directly.
				EventManager.instance.QueueEvent(new MapEvent("SelectDinoById", Quests.CALL_OF_THE_WILD_DINO_ID, 1));
            }
            else if (quest.arrowsState == 1) {
                EventManager.instance.TriggerEvent(new MapEvent("CreateArrowDino", Quests.CALL_OF_THE_WILD_DINO_ID, 1));
            }
        }
        else if (questId == Quests.QUEST_EXPANDING_THE_ISLAND_19) {
            // A map arrow is drawn for each of unlock areas 4 to 6 that island 1 has not yet
            // reached. Because the checks run 6, then 5, then 4, the camera ends on the lowest
            // missing area. Example: with unlock 4, arrows appear at 6 and 5, and the camera goes
            // to 5. With unlock 6 or more, no map arrow is drawn, and the camera goes to area 7.
            if (quest.arrowsState == 0) {
                
                Point addition = new Point(0, 0);
                Point coords = GameUtils.GetIslandUnlockMidBot(Map.ISLAND_1, 7) + addition;
                if (GameManager.Instance.GetIsland(Map.ISLAND_1).unlock < 6) {
                    Point coords2 = GameUtils.GetIslandUnlockMidBot(Map.ISLAND_1, 6) + addition;
                    EventManager.instance.TriggerEvent(new MapEvent("CreateArrowMap", coords2.x, coords2.y));
                    coords = coords2;
                }
                if (GameManager.Instance.GetIsland(Map.ISLAND_1).unlock < 5) {
                    Point coords2 = GameUtils.GetIslandUnlockMidBot(Map.ISLAND_1, 5) + addition;
                    EventManager.instance.TriggerEvent(new MapEvent("CreateArrowMap", coords2.x, coords2.y));
                    coords = coords2;
                }
                if (GameManager.Instance.GetIsland(Map.ISLAND_1).unlock < 4) {
                    Point coords2 = GameUtils.GetIslandUnlockMidBot(Map.ISLAND_1, 4) + addition;
                    EventManager.instance.TriggerEvent(new MapEvent("CreateArrowMap", coords2.x, coords2.y));
                    coords = coords2;
                }
                
                MapEvent mapEvent = new MapEvent("SelectCoords");
                mapEvent.coords = coords * Constants.UNIT_SIZE;
                EventManager.instance.QueueEvent(mapEvent);
            }
            else if (quest.arrowsState == 1) {
                Utils.ShowArrow(ArrowTypes.MarketExpandItem);
            }
        }
        else if (questId == Quests.QUEST_VISIT_A_FRIEND_24) {
            if (quest.arrowsState == 0) {
                // Mobile points at the friends menu; otherwise the bottom bar is asked to select
                // the helper friend.
                if (GUIManager.Instance.isMobile) {
                    Utils.ShowArrow(ArrowTypes.MainMenuFriends);
                }
                else {
                    EventManager.instance.TriggerEvent(new BottomBarEvent("SelectFriendById", Constants.FRIEND_HELPER));
                }
            }
        }
        else if (questId == Quests.QUEST_SHARING_IS_CARING_27) {
            Utils.ShowArrow(ArrowTypes.SendGifts);
        }
        else if (questId == Quests.QUEST_ACHIEVEMENTS_30) {
            if (quest.arrowsState == 0) {
                Utils.ShowArrow(ArrowTypes.MainMenuAchievements);
            }
            else if (quest.arrowsState == 1) {
                EventManager.instance.TriggerEvent(new MapEvent("CreateArrowsDinoId", Quests.NEW_BLOOD_DINO_ID));
            }
        }
        else if (questId == Quests.QUEST_SWELLING_THE_RANKS_18) {
            // Guidance shows only while progress2 is 0, that is, until the collection tab has been
            // clicked.
            if (quest.arrowsState == 0 && quest.progress2 == 0) {
                Utils.ShowArrow(ArrowTypes.MainMenuCollection);
            }
            else if (quest.arrowsState == 1 && quest.progress2 == 0) {
                Utils.ShowArrow(ArrowTypes.DinoCenterCollection);
            }
        }
        else if (questId == Quests.QUEST_SAVING_WHITE_DINO_28) {
            if (quest.arrowsState == 0) {
                Utils.ShowArrow(ArrowTypes.MainMenuStorage);
            }
        }
        else if (questId == Quests.QUEST_FINDING_DINO_31) {
            if (quest.arrowsState == 0) {
                Utils.ShowArrow(ArrowTypes.MainMenuCollection);
            }
            else if (quest.arrowsState == 1) {
                Utils.ShowArrow(ArrowTypes.DinoCenterDinolist);
            }
        }
        else if (questId == Quests.QUEST_THE_LUCKY_WHEEL_10) {
            if (quest.arrowsState == 0) {
                Utils.ShowArrow(ArrowTypes.GamblingOpen);
            }
            else if (quest.arrowsState == 1) {
                Utils.ShowArrow(ArrowTypes.GamblingLuckyWheel);
            }
        }
        else if (questId == Quests.QUEST_ARNIES_MISSIONS_26) {
            if (quest.arrowsState == 0) {
                MapEvent mapEvent = new MapEvent("SelectCoords");
                // The fixed tile position is scaled by UNIT_SIZE for the camera, while the map
                // arrow event takes the unscaled tile values.
                mapEvent.coords = new Point(131, 128) * Constants.UNIT_SIZE;
                EventManager.instance.QueueEvent(mapEvent);
                EventManager.instance.TriggerEvent(new MapEvent("CreateArrowMap", 131, 128, 2));
            }
        }
        else if (questId == Quests.QUEST_BEATING_THE_ODDS_3) {
            if (quest.arrowsState == 1) {
                Utils.ShowArrow(ArrowTypes.BreedGems);
            }
        }
        else if (questId == Quests.QUEST_FILLING_UP_THE_ISLANDS_8) {
            if (quest.arrowsState == 1) {
                EventManager.instance.TriggerEvent(new MapEvent("CreateArrowIslandHatchedDinos", Map.ISLAND_NURSERY));
                EventManager.instance.TriggerEvent(new MapEvent("SelectFirstIslandHatchedDino", Map.ISLAND_NURSERY));
            }
        }
    }
    
    /// <summary>
    /// Mutable per-player state for one quest. The manager hands out shared instances, so any
    /// holder's edits are visible everywhere.
    /// </summary>
    public class QuestInfo
    {
        public int id;
        public int progress;
        public int progress2;
		public int miscParam;
        public bool isNew;
        public bool isDone;
		public int arrowsState;
        /// <summary>
        /// Cached quest definition, loaded on first GetInfo call; if the lookup returns null, it is
        /// retried on the next call.
        /// </summary>
        private CQuest _info;
		public List<int> playerIds = new List<int>();
		
        public CQuest GetInfo()
        {
            if (_info == null) {
                _info = GameUtils.GetQuestById(id);
            }
            return _info;
        }

        /// <summary>
        /// Selects a field by name for the chosen slot: slot 1 gives the first-goal fields, and any
        /// other slot gives the second. An unrecognised name returns 0. Example: GetProgress("max",
        /// 2) returns progress_max2.
        /// </summary>
        public int GetProgress(string attr, int progressId) {
            if (attr.Equals("progress")) return progressId == 1 ? progress : progress2;
            if (attr.Equals("max")) return progressId == 1 ? GetInfo().progress_max : GetInfo().progress_max2;
            if (attr.Equals("special")) return progressId == 1 ? GetInfo().progress_special : GetInfo().progress_special2;
            if (attr.Equals("finish")) return progressId == 1 ? GetInfo().progress_finish : GetInfo().progress_finish2;
            if (attr.Equals("type")) return progressId == 1 ? GetInfo().progress_type : GetInfo().progress_type2;
            if (attr.Equals("param")) return progressId == 1 ? GetInfo().progress_param : GetInfo().progress_param2;
            if (attr.Equals("paramx")) return progressId == 1 ? GetInfo().progress_paramx : GetInfo().progress_paramx2;
            if (attr.Equals("image")) return progressId == 1 ? GetInfo().progress_image : GetInfo().progress_image2;
            return 0;
        }

        /// <summary>
        /// With two goals, each counts for half. Example: progress 2 of 4 and progress2 1 of 1 give
        /// 0.25 + 0.5 = 0.75. With only one goal, the result is progress divided by progress_max.
        /// </summary>
        public float GetProgressPercent() {
            if (GetInfo().progress_max2 > 0) {
                return ((float)progress / (float)GetInfo().progress_max) * 0.5f + ((float)progress2 / (float)GetInfo().progress_max2) * 0.5f;
            }
            else {
                return ((float)progress / (float)GetInfo().progress_max);
            }
        }
    }

    /// <summary>
    /// Reward type and value pair built by GetQuestChainReward from either the chain definition or
    /// the per-chain reward data.
    /// </summary>
    public class QuestChainReward {

        public int type;
        public int val;

        public QuestChainReward(int t, int v) {
            type = t;
            val = v;
        }
    }	
}
