/*
 * Shows one progress line of a quest, chosen by quest id and progress index: its text, a count, an
 * icon, an optional gem finish button and an optional "Show me!" button. After Init it rebuilds
 * the texts every frame from the quest manager and fills the localized template according to the
 * line's progress type. A button that is not needed is destroyed for good. Finishing spends gems,
 * queues a server action, marks the line complete locally and asks the quest bar to refresh. "Show
 * me!" opens the matching window or map selection and closes the quest window.
 */
using UnityEngine;

public class QuestProgressItemScript : MonoBehaviour
{
    public GUIIndentedText mainText;
    public tk2dTextMesh progressText;
    public GUIButton finishButton;
    public GUIButton askButton;
    public tk2dSprite iconSprite;

    private int _id;
    /// <summary>
    /// Progress index: 1 selects progress_text and any other value selects progress_text2; it is
    /// also the index for every GetProgress lookup.
    /// </summary>
    private int _progressId;
    private bool _isInitialized = false;
    /// <summary>
    /// Never cleared here, so once the ask button qualifies it stays for this item.
    /// </summary>
    private bool _showButton = false;

    /// <summary>
    /// Must run before Update does anything; it renders the line at once.
    /// </summary>
    public void Init(int id, int progressId)
    {
        _id = id;
        _progressId = progressId;
        _isInitialized = true;
        updateItems();
    }

    /// <summary>
    /// Called every frame, so counts and the remaining time stay current.
    /// </summary>
    void updateItems()
    {
        QuestManager.QuestInfo qi = GameManager.Instance.GetQuestManager().GetQuestInfo(_id);
        CQuest cq = GameUtils.GetQuestById(_id);
        int pid = _progressId;
        string text = pid == 1 ? T.@_(cq.progress_text) : T.@_(cq.progress_text2);

        int progress = qi.GetProgress("progress", pid);
        int max = qi.GetProgress("max", pid);

        int special = qi.GetProgress("special", pid);
        int finish = qi.GetProgress("finish", pid);
        int type = qi.GetProgress("type", pid);
        int param = qi.GetProgress("param", pid);
        int paramx = qi.GetProgress("paramx", pid);
        int image = qi.GetProgress("image", pid);

        iconSprite.spriteId = iconSprite.GetSpriteIdByName("quest_icon_" + GameUtils.GetQuestImageById(image).filename);
        progressText.Text = Sprintf.s("%d/%d", progress, max);

        // Count-based types pass max as the template's only argument.
        if (type == Quests.PROGRESS_TYPE_BREED
            || type == Quests.PROGRESS_TYPE_TAME
            || type == Quests.PROGRESS_TYPE_TRAIN
            || type == Quests.PROGRESS_TYPE_FRIEND_PLAY_DINOS
            || type == Quests.PROGRESS_TYPE_COMPLETE_MISSIONS
            || type == Quests.PROGRESS_TYPE_REACH_LEVEL
            || type == Quests.PROGRESS_TYPE_RELEASE)
        {
            mainText.Text = Sprintf.s(text, max);
        }
        else if (type == Quests.PROGRESS_TYPE_FRIEND_COLLECT_BUILDINGS)
        {
            mainText.Text = Sprintf.s(text, T.@_(GameUtils.GetBuildingById(param).name));
        }
        else if (type == Quests.PROGRESS_TYPE_COLLECT_DINO_ID)
        {
            // The dino id comes from paramx here; the template gets the dino kind name, then the
            // dino name.
            CDinoInfo ci1 = GameUtils.GetDinoById(paramx);
            mainText.Text = Sprintf.s(text, T.@_(ci1.kind.name), ci1.GetName());
        }
        else if (type == Quests.PROGRESS_TYPE_COMPLETE_ACHIEVEMENT)
        {
            mainText.Text = Sprintf.s(text, T.@_(GameUtils.GetAchievementById(param).name));
        }
        else if (type == Quests.PROGRESS_TYPE_FRIEND_COLLECT_DINOS)
        {
            mainText.Text = Sprintf.s(text, GameUtils.GetDinoById(param).GetName());
        }
        else if (type == Quests.PROGRESS_TYPE_DELAY_DINO             // Wait for dino to grow up (days)
            || type == Quests.PROGRESS_TYPE_DELAY_BUILDING           // Wait for building to be ready (days)
            || type == Quests.PROGRESS_TYPE_DELAY_DINO_COLLECT       // Wait for dino to be ready to collect (days)
            || type == Quests.PROGRESS_TYPE_DELAY_BABY_DINO_COLLECT) // Wait for baby dino to be ready to collect
        {
            // check key value
            if (qi.miscParam < Constants.UNIX_TIMESTAMP_MIN)
            {
                // When miscParam is not yet a plausible timestamp, a deadline of now plus paramx
                // seconds is stored.
                GameManager.Instance.GetQuestManager().UpdateMisc(qi.id, Utils.GetUnixTimestamp() + paramx);
            }
            // Example: a deadline 100 seconds ahead gives timeLeft 100, which is formatted; zero
            // or less shows "Now!", and a completed line shows "Done" whatever the time.
            int timeLeft = qi.miscParam - Utils.GetUnixTimestamp();
            string timeText;
            if (timeLeft <= 0)
            {
                timeText = T.@_("Now!");
            }
            else
            {
                timeText = Utils.FormatTimeLeftSimple(timeLeft);
            }
            if (progress >= max)
            {
                timeText = T.@_("Done");
            }
            if (type == Quests.PROGRESS_TYPE_DELAY_DINO || type == Quests.PROGRESS_TYPE_DELAY_DINO_COLLECT)
            {
                mainText.Text = Sprintf.s(text, GameUtils.GetDinoById(param).GetName(), timeText);
            }
            else if (type == Quests.PROGRESS_TYPE_DELAY_BUILDING)
            {
                mainText.Text = Sprintf.s(text, T.@_(GameUtils.GetBuildingById(param).name), timeText);
            }
            else if (type == Quests.PROGRESS_TYPE_DELAY_BABY_DINO_COLLECT)
            {
                mainText.Text = Sprintf.s(text, timeText);
            }
            // hot fix
            progressText.Text = Sprintf.s("%d/%d", progress, max);
        }
        else if (type == Quests.PROGRESS_TYPE_PLACE_BUILDING_TYPE)
        {
            // param indexes the building category list; the template gets max, then the category
            // title.
            mainText.Text = Sprintf.s(text, max, T.@_(Buildings.getBUILDING_CATEGORIES()[param].title));
        }
        else
        {
            // Any other type shows the template unchanged.
            mainText.Text = text;
        }

        // This quest counts in percent, so 40 and 100 read "40%/100%".
        if (_id == Quests.QUEST_DONT_WORRY_BE_HAPPY_29)
        {
            progressText.Text = Sprintf.s("%d%%/%d%%", progress, max);	// percentage
        }

        // The finish button is offered only while the line is incomplete and has a positive gem
        // cost.
        bool showSpecialButton = progress < max && finish > 0;
        if (showSpecialButton)
        {
            finishButton.Text = Sprintf.s(T.@_("Finish %s %s"), Constants.SIGN_GEMS, finish);
        }
        else if (finishButton != null)
        {
            // The field is nulled after destruction, so later frames skip this step.
            Object.Destroy(finishButton.gameObject);
            finishButton = null;
        }

        if (progress < max)
        {
            // Collect-dino and achievement lines can always point to where the goal is.
            if (type == Quests.PROGRESS_TYPE_COLLECT_DINO_ID || type == Quests.PROGRESS_TYPE_COMPLETE_ACHIEVEMENT)
            {
                askButton.Text = T.@_("Show me!");
                _showButton = true;
            }
            // specials
            if (
                // 1. breed 1 dino
                _id == Quests.QUEST_BREED_DINOS_2
                // 2. grow 1 baby
                || _id == Quests.QUEST_MATURE_YOUR_DINO_4
                // 3. tame 1 dino
                || _id == Quests.QUEST_TAME_THE_YOUNG_DINO_5
                // 4. train this dino
                || _id == Quests.QUEST_TRAIN_YOUR_DINO_7
                // 5. learn X trick with this dino
                || _id == Quests.QUEST_AMAZING_TRICKS_9
                // 6. buy 1 food item from stockpile
                || _id == Quests.QUEST_MAKING_DINOS_HAPPY_6
                // 7. visit market
                || _id == Quests.QUEST_BROWSING_THE_DINO_MARKET_23
                // 8. move dino to BIRTH LOCATION island
                || _id == Quests.QUEST_MOVING_THE_YOUNG_DINO_21
                // 9. sell 1 dino
                || _id == Quests.QUEST_NEW_BLOOD_17
                // 10. open achievement window
                || _id == Quests.QUEST_ACHIEVEMENTS_30
                // 11. visit PUBLIC friends
                || _id == Quests.QUEST_VISIT_A_FRIEND_24
                // 12. share gifts
                || _id == Quests.QUEST_SHARING_IS_CARING_27
                // 13. open collection
                || _id == Quests.QUEST_FINDING_DINO_31
                // 14. buy ISLAND 1
                || _id == Quests.QUEST_EXPANDING_THE_ISLAND_19
                // 15. earn a star with PRIMAL dino
                || (_id == Quests.QUEST_SWELLING_THE_RANKS_18 && pid == 2)
                // 16. earn 100 achiv points
                || _id == Quests.QUEST_CONNECTING_THE_DOTS_22
                // 17. tame your second dino
                || _id == Quests.QUEST_NEW_HOME_14
                // 18. Sell something to try personal storage
                || _id == Quests.QUEST_SAVING_WHITE_DINO_28
                // 19. GAMBLING WINDOW!
                || _id == Quests.QUEST_THE_LUCKY_WHEEL_10
                // 20. complete 5 missions
                || _id == Quests.QUEST_ARNIES_MISSIONS_26
                )
            {
                askButton.Text = T.@_("Show me!");
                _showButton = true;
            }
        }

        // An ask button that never qualified is removed and nulled so this runs once.
        if (askButton != null && !_showButton)
        {
            Object.Destroy(askButton.gameObject);
            askButton = null;
        }
    }

    void Update()
    {
        if (_isInitialized)
        {
            updateItems();
        }
    }

    /// <summary>
    /// "Finish" buys completion with gems; "Ask" runs the "Show me!" route.
    /// </summary>
    private void ButtonCallback(string param)
    {
        if (param.Equals("Finish"))
        {
            QuestManager.QuestInfo qi = GameManager.Instance.GetQuestManager().GetQuestInfo(_id);

            // A null button means this line was already finished or has no purchase.
            if (finishButton == null) return;
            int cost = qi.GetProgress("finish", _progressId);

            // When the purchase fails, nothing else changes.
            if (!GameManager.Instance.Buy(cost, Constants.CURRENCY_GEMS)) return;

            ActionData action = new ActionData();
            action.action = Constants.ACTION_QUEST_PROGRESS_FINISH;
            action.intParam1 = _id;
            action.intParam2 = _progressId;
            ConnectionManager.Instance.QueueAction(action);

            AnalyticsManager.Instance.EventGemsSpend(cost, "quest_progress_finish", GameManager.Instance.Level);
            AnalyticsManager.Instance.EventBuyForGems("QuestProgress", cost, 0, _id.ToString(), GameManager.Instance.Level);

            // Local progress is set to max, so the next updateItems shows the line as complete.
            GameManager.Instance.GetQuestManager().UpdateProgressNum(_id, qi.GetProgress("max", _progressId), _progressId);
            Object.Destroy(finishButton.gameObject);
            finishButton = null;
            updateItems();
            // The quest bar handles UpdateIcons with a forced quest check, so a completed quest
            // leaves the bar without waiting for the poll.
            EventManager.instance.QueueEvent(new QuestEvent("UpdateIcons", 0));
        }
        else if (param.Equals("Ask"))
        {
            showButtonCallback();
        }
    }

    /// <summary>
    /// Routes by progress type first, then by quest id; the type routes close the quest window
    /// themselves.
    /// </summary>
    private void showButtonCallback()
    {
        if (!_showButton) return;

        QuestManager.QuestInfo quest = GameManager.Instance.GetQuestManager().GetQuestInfo(_id);
        int type = quest.GetProgress("type", _progressId);
        int param = quest.GetProgress("param", _progressId);
        int paramx = quest.GetProgress("paramx", _progressId);

        if (type == Quests.PROGRESS_TYPE_COMPLETE_ACHIEVEMENT)
        {
            EventManager.instance.QueueEvent(new WindowEvent("Open", "Achievements", param));
            EventManager.instance.QueueEvent(new WindowEvent("Close", "QuestWindow"));
        }
        else if (type == Quests.PROGRESS_TYPE_COLLECT_DINO_ID)
        {
            // Uses the same paramx dino id that the line's text shows.
            EventManager.instance.QueueEvent(new WindowEvent("Open", "Collection", CollectionScript.LEVEL_MARKING_COLOR, paramx));
            EventManager.instance.QueueEvent(new WindowEvent("Close", "QuestWindow"));
        }
        else
        {
            if (_id == Quests.QUEST_BREED_DINOS_2)
            {
                EventManager.instance.TriggerEvent(new MapEvent("SelectFirstBreedableDino", 1));
            }
            else if (_id == Quests.QUEST_MATURE_YOUR_DINO_4)
            {
                EventManager.instance.QueueEvent(new MapEvent("SelectFirstNonMatureDino", 1));
            }
            else if (_id == Quests.QUEST_TAME_THE_YOUNG_DINO_5)
            {
                EventManager.instance.QueueEvent(new MapEvent("SelectFirstUntamedDino", 1));
            }
            else if (_id == Quests.QUEST_TRAIN_YOUR_DINO_7)
            {
                // Selects the quest's dino and opens training only when the dino is mature and at
                // least at tamed level.
                EventManager.instance.TriggerEvent(new MapEvent("SelectDinoById", Quests.CALL_OF_THE_WILD_DINO_ID));
                GameManager.DinoInfoMap dino = GameManager.Instance.GetMapDinoById(Quests.CALL_OF_THE_WILD_DINO_ID);
                if (dino.IsMature() && dino.level >= Constants.DINO_LEVEL_TAMED)
                {
                    EventManager.instance.TriggerEvent(new MapEvent("SelectedDinoTrain"));
                }
            }
            else if (_id == Quests.QUEST_AMAZING_TRICKS_9)
            {
                EventManager.instance.TriggerEvent(new MapEvent("SelectFirstTrainedDino", 1));
            }
            else if (_id == Quests.QUEST_MAKING_DINOS_HAPPY_6 || _id == Quests.QUEST_BROWSING_THE_DINO_MARKET_23 || _id == Quests.QUEST_NEW_BLOOD_17)
            {
                EventManager.instance.QueueEvent(new WindowEvent("Open", "Market"));
            }
            else if (_id == Quests.QUEST_MOVING_THE_YOUNG_DINO_21)
            {
                EventManager.instance.TriggerEvent(new MapEvent("SelectFirstIslandHatchedDino", Map.ISLAND_NURSERY, 1));
            }
            else if (_id == Quests.QUEST_ACHIEVEMENTS_30)
            {
                MobileBottomBarScript.ShowAchievements();
            }
            else if (_id == Quests.QUEST_VISIT_A_FRIEND_24)
            {
                // Only on mobile; on other platforms the button just closes the quest window.
                if (GUIManager.Instance.isMobile)
                {
                    QuestManager.Progress(QuestEventTypes.MainMenuFriends);
                    EventManager.instance.QueueEvent(new WindowEvent("Open", "Friends"));
                }
            }
            else if (_id == Quests.QUEST_SHARING_IS_CARING_27)
            {
                EventManager.instance.QueueEvent(new WindowEvent("Open", "Gifts"));
            }
            else if (_id == Quests.QUEST_FINDING_DINO_31 || _id == Quests.QUEST_SWELLING_THE_RANKS_18)
            {
                MobileBottomBarScript.ShowCollection();
            }
            else if (_id == Quests.QUEST_EXPANDING_THE_ISLAND_19)
            {
                // Opens the market with the "Expand" message.
                WindowEvent marketEvent = new WindowEvent("Open", "Market");
                marketEvent.message = "Expand";
                EventManager.instance.QueueEvent(marketEvent);
            }
            else if (_id == Quests.QUEST_CONNECTING_THE_DOTS_22)
            {
                EventManager.instance.QueueEvent(new WindowEvent("Open", "Achievements", Achievements.ACHIEVEMENT_CONNECTING_THE_DOTS_1));
            }
            else if (_id == Quests.QUEST_NEW_HOME_14)
            {
                EventManager.instance.QueueEvent(new MapEvent("SelectFirstTamedDino", 1));
            }
            else if (_id == Quests.QUEST_SAVING_WHITE_DINO_28)
            {
                MobileBottomBarScript.ShowStorage();
            }
            else if (_id == Quests.QUEST_THE_LUCKY_WHEEL_10)
            {
                // Quest progress is reported before the window opens, as with the friends route.
                QuestManager.Progress(QuestEventTypes.GamblingWindowOpen);
                EventManager.instance.QueueEvent(new WindowEvent("Open", "GamblingWindow"));
            }
            else if (_id == Quests.QUEST_ARNIES_MISSIONS_26)
            {
                EventManager.instance.QueueEvent(new WindowEvent("Open", "Mission"));
            }
            // Every quest id route ends here, including ids with no matching branch.
            EventManager.instance.QueueEvent(new WindowEvent("Close", "QuestWindow"));
        }
    }
}
