/*
 * Runs the quest window, which shows one of three panels for a quest: an introduction when it is
 * new, a progress view while it is open, or a completion view that also pays out the rewards.
 * OnWindowInit hands the event's parameter to initWindow, which loads the quest definition and the
 * player's quest info and builds the localized texts. It then picks the panel by checking isDone
 * first, then isNew, and falls through to progress otherwise. The quest id is kept in currentId so
 * that addQuestReward and the button handler work on the same quest. The completion path sets the
 * quest manager's CurrentQuest to 0, and the progress path sets it to the shown id.
 */
using UnityEngine;
using System;

public class QuestWindowScript : MonoBehaviour
{
    public GameObject initialCont;
    public GUIIndentedText initialText;
    public GUIButton initialOkButton;
    public tk2dSprite initialQuestGiver;

    public GameObject progressCont;
    public GameObject progressMainCont;
    public GameObject progressItemsMainCont;
    /// <summary>
    /// Vertical offset applied when a quest has only one progress item. The main container moves
    /// down by the full value and the items container by half of it.
    /// </summary>
    public float progressMainTopTwo = 0;
    public tk2dTextMesh progressQuestTitle;
    public GUIIndentedText progressInitialText;
    public GUIIndentedText progressInitialTextChain;
    public GUICenteredContent progressItemsCont;
    public GUIIndentedText progressHintText;
    public GameObject progressQuestChainCont;
    public GUIProgressBarScript progressQuestChainProgBar;
    public RewardItemScript progressQuestChainReward;
    public tk2dSprite progressQuestGiver;

    public GameObject finalCont;
    public tk2dTextMesh finalQuestTitle;
    public tk2dTextMesh finalRewardLabel;
    public GUIIndentedText finalQuestText;
    public GUICenteredContent finalRewardCont;
    public GUIButton finalShareButton;
    public tk2dSprite finalQuestGiver;

    public GameObject progressItemObj;
    public GameObject rewardItemObj;

    public GUIButton closeButton;

    /// <summary>
    /// Id of the quest last passed to initWindow. addQuestReward and ButtonCallback both read it,
    /// so initWindow must run before either of them.
    /// </summary>
    private int currentId;
    /// <summary>
    /// Localized title cached by initWindow and reused later in the share story text.
    /// </summary>
    private string qTitle;

    // QuestWindow
    private void OnWindowInit(WindowEvent evt)
    {
        // The event's int parameter is taken as the quest id.
        initWindow(evt.param);
    }

    private void initWindow(int id)
    {
        currentId = id;
        QuestManager.QuestInfo questInfo = GameManager.Instance.GetQuestManager().GetQuestInfo(id);
        CQuest quest = GameUtils.GetQuestById(id);

        // This quest's info is forced back to new on every call. Because isDone is checked first,
        // it keeps showing the introduction until it is done, and on mobile it keeps the OK button
        // as the close button.
        if (currentId == Quests.QUEST_FEED_DINOS_1)
        {
            questInfo.isNew = true;
        }

        qTitle = GameUtils.GetQuestTitle(id);

        // progressInitialBodyText starts as a copy of the initial text and is overwritten together
        // with it below, so both panels show the same body.
        string initialBodyText = T._(quest.initial);
        string progressInitialBodyText = initialBodyText;
        string hintText = T._(quest.hint);
        string hintText_mobile = T._(quest.hint_mobile);
        string hintText2 = T._(quest.hint2);
        string hintText2_mobile = T._(quest.hint_mobile2);
        string finalBodyText = T._(quest.final);

        // For quests in an event-type chain, both initial texts are replaced by a fixed
        // introduction while the SETTINGS_BACE_ENABLED flag is on. The completion path switches
        // that flag off when such a quest finishes.
        if ((quest.chain_id != Quests.QUEST_CHAIN_NONE) && (GameUtils.GetQuestChainById(quest.chain_id).type == Quests.QUEST_CHAIN_TYPE_EVENT))
        {
            if (GameManager.Instance.GetBSettings(Constants.SETTINGS_BACE_ENABLED))
            {
                progressInitialBodyText = initialBodyText = T._("Hi there! I'm helping my friends organize amazing events, and I've heard that you're on your way to becoming one of the best dino breeders in the world! Would you be interested in working with me?");
            }
        }

        // When the quest has a building, its localized name is formatted into the initial, first
        // hint and final texts. The second hint and both mobile hints get no substitution.
        // Otherwise both hints pass through updateHints with the quest's progress type and
        // parameter for each slot.
        CBuilding building = GameUtils.GetQuestBuilding(id);
        if (building != null)
        {
            string buildingName = T._(building.name);
            initialBodyText = Sprintf.s(initialBodyText, buildingName);
            progressInitialBodyText = initialBodyText;
            hintText = Sprintf.s(hintText, new object[] { buildingName });
            finalBodyText = Sprintf.s(finalBodyText, new object[] { buildingName });
        }
        else
        {
            hintText = updateHints(hintText, questInfo.GetProgress("type", 1), questInfo.GetProgress("param", 1));
            hintText2 = updateHints(hintText2, questInfo.GetProgress("type", 2), questInfo.GetProgress("param", 2));
        }

        // On mobile the window's close button is the intro's OK button while the intro is shown
        // (new and not done), and the regular close button otherwise.
        MobileWindowScript mobileWindow = GetComponent<MobileWindowScript>();
        if (mobileWindow != null)
        {
            mobileWindow.closeButton = ((questInfo.isNew && !questInfo.isDone) ? initialOkButton : closeButton);
        }

        // Completion path: it fills the final panel, grants the rewards, fires notifications and
        // returns early.
        if (questInfo.isDone)
        {
            finalQuestTitle.Text = qTitle;
            finalQuestText.Text = finalBodyText;
            finalRewardLabel.Text = T._("Your Rewards!");
            setQuestGiver(finalQuestGiver, questInfo.GetInfo().giver);
            int coins = GameUtils.GetQuestCoins(id);
            int xp = GameUtils.GetQuestXp(id);
            // The arrows and the reward container are cleared first so items from an earlier
            // showing do not pile up.
            Utils.ClearArrows();
            finalRewardCont.ResetItems();

            // Reward items are added in this order: coins, XP, the chain reward (only on the
            // chain's last quest, when one exists), then the quest's own reward if it has one. The
            // last two use the same conditions that addQuestReward uses to grant them.
            GameObject rewardCoin = Instantiate(rewardItemObj) as GameObject;
            RewardItemScript rewardCoinScript = rewardCoin.GetComponent<RewardItemScript>();
            rewardCoinScript.Init(Achievements.REWARD_COINS, coins, false);
            finalRewardCont.AddItem(rewardCoin);

            GameObject rewardXp = Instantiate(rewardItemObj) as GameObject;
            RewardItemScript rewardXpScript = rewardXp.GetComponent<RewardItemScript>();
            rewardXpScript.Init(Achievements.REWARD_XP, xp, false);
            finalRewardCont.AddItem(rewardXp);

            if (quest.chain_id != Quests.QUEST_CHAIN_NONE)
            {
                CQuestChain chain = GameUtils.GetQuestChainById(quest.chain_id);
                // Add chain reward
                if (chain.last_quest_id == quest.id)
                {
                    QuestManager.QuestChainReward chainReward = GameManager.Instance.GetQuestManager().GetQuestChainReward(quest.chain_id);
                    if (chainReward != null)
                    {
                        GameObject rewardItem = Instantiate(rewardItemObj) as GameObject;
                        RewardItemScript rewardScript = rewardItem.GetComponent<RewardItemScript>();
                        rewardScript.Init(chainReward.type, chainReward.val, false);
                        finalRewardCont.AddItem(rewardItem);
                    }
                }
                // Finishing any quest of an event chain turns off the flag that swapped in the
                // event introduction, and commits the settings only if the flag was on.
                if (GameUtils.GetQuestChainById(quest.chain_id).type == Quests.QUEST_CHAIN_TYPE_EVENT)
                {
                    if (GameManager.Instance.GetBSettings(Constants.SETTINGS_BACE_ENABLED))
                    {
                        GameManager.Instance.SetBSettings(Constants.SETTINGS_BACE_ENABLED, false);
                        GameManager.Instance.CommitSettings();
                    }
                }
            }

            if (quest.reward_type != Achievements.REWARD_NONE)
            {
                GameObject rewardItem = Instantiate(rewardItemObj) as GameObject;
                RewardItemScript rewardScript = rewardItem.GetComponent<RewardItemScript>();
                rewardScript.Init(quest.reward_type, quest.reward_value, false);
                finalRewardCont.AddItem(rewardItem);
            }

            // Coins and XP are granted directly here, while the chain reward and the quest's own
            // reward go through addQuestReward.
            GameManager.Instance.Coins += coins;
            GameManager.Instance.Stats.AddCoinsEarned(coins);
            GameManager.Instance.AddXp(xp);
            addQuestReward();

            Utils.ObjectActive(initialCont, false);
            Utils.ObjectActive(progressCont, false);
            Utils.ObjectActive(finalCont, true);

            if (closeButton != null)
            {
                closeButton.Enabled = true;
            }

            finalShareButton.Enabled = true;
            initialOkButton.Enabled = false;
            finalShareButton.Text = GUIManager.Instance.isMobile ? T._("Share!") : T._("Share Coins!");

            // Clears the active quest. The progress path instead sets it to the shown id.
            GameManager.Instance.GetQuestManager().CurrentQuest = 0;

            EventManager.instance.QueueEvent(new MapEvent("QuestDone", questInfo.id));
            SocialManager.Instance.SendOpenGraphAction("complete", "quest", quest.id);
            AnalyticsManager.Instance.EventQuestDone(quest.id, GameManager.Instance.Level);
            AnalyticsManager.Instance.EventCoinsEarn(coins, "quest_reward", GameManager.Instance.Level);
            return;
        }

        // Introduction path: it clears the new flag through the quest manager, shows the intro
        // panel with only the OK button enabled, and queues a visited action to the server.
        if (questInfo.isNew)
        {
            GameManager.Instance.GetQuestManager().UpdateNew(id, false);
            initialText.Text = initialBodyText;
            initialOkButton.Text = T._("OK");
            setQuestGiver(initialQuestGiver, questInfo.GetInfo().giver);
            Utils.ClearArrows();

            Utils.ObjectActive(progressCont, false);
            Utils.ObjectActive(finalCont, false);
            Utils.ObjectActive(initialCont, true);
            if (closeButton != null)
            {
                closeButton.Enabled = false;
            }
            finalShareButton.Enabled = false;
            initialOkButton.Enabled = true;

            // Mark as visited
            ActionData action = new ActionData();
            action.action = Constants.ACTION_MARK_QUEST_VISITED;
            action.intParam1 = id;
            ConnectionManager.Instance.QueueAction(action);
            return;
        }

        // Progress path: it shows title, giver, hint, chain status, progress items and a reward
        // preview.
        progressQuestTitle.Text = qTitle;
        setQuestGiver(progressQuestGiver, questInfo.GetInfo().giver);

        Utils.ObjectActive(initialCont, false);
        Utils.ObjectActive(finalCont, false);
        Utils.ObjectActive(progressCont, true);
        finalShareButton.Enabled = false;
        initialOkButton.Enabled = false;
        if (closeButton != null)
        {
            closeButton.Enabled = true;
        }

        // The mobile hint is used only when the raw, untranslated hint_mobile field is non-empty.
        // Otherwise it falls back to the desktop hint.
        string finalHint;
        if (GUIManager.Instance.isMobile && (!quest.hint_mobile.Equals(String.Empty)))
        {
            finalHint = hintText_mobile;
        }
        else
        {
            finalHint = hintText;
        }

        string finalHint2;
        if (GUIManager.Instance.isMobile && (!quest.hint_mobile2.Equals(String.Empty)))
        {
            finalHint2 = hintText2_mobile;
        }
        else
        {
            finalHint2 = hintText2;
        }

        // Example: with hints "A" and "" this gives "Tip: A". With "A" and "B" it gives "Tip:",
        // then "1. A" and "2. B" on separate lines.
        string tip;
        if (finalHint2.Equals(String.Empty))
        {
            tip = Sprintf.s("%s: %s", T._("Tip"), finalHint);
        }
        else
        {
            tip = Sprintf.s("%s:\n1. %s\n2. %s", T._("Tip"), finalHint, finalHint2);
        }

        progressHintText.Text = tip;

        // A quest in a chain shows the chain bar, with text such as the chain name followed by
        // "2/5" from the quest's position and the chain's quest count, and uses the chain-layout
        // text element. Other quests hide the bar and use the plain text element.
        if (quest.chain_id != Quests.QUEST_CHAIN_NONE)
        {
            CQuestChain chain = GameUtils.GetQuestChainById(quest.chain_id);
            Utils.ObjectActive(progressQuestChainCont, true);
            progressQuestChainProgBar.Text = Sprintf.s("%s %d/%d", T._(chain.name), GameUtils.GetQuestChainQuestPosition(quest.id), chain.quest_ids.Count);
            progressQuestChainProgBar.Progress = GameUtils.GetQuestChainQuestPercent(quest.id);
            progressInitialTextChain.Enabled = true;
            progressInitialText.Enabled = false;
            progressInitialTextChain.Text = progressInitialBodyText;
        }
        else
        {
            Utils.ObjectActive(progressQuestChainCont, false);
            progressInitialTextChain.Enabled = false;
            progressInitialText.Enabled = true;
            progressInitialText.Text = progressInitialBodyText;
        }

        // Slot 1 always gets a progress item; slot 2 is added only when progress_max2 is non-zero.
        // With one item the containers shift down. For example, with progressMainTopTwo 40 the
        // main container sits at y -40 and the items container at y -20.
        progressItemsCont.ResetItems();
        GameObject progressItemObj1 = Instantiate(progressItemObj) as GameObject;
        QuestProgressItemScript progressItemScript1 = progressItemObj1.GetComponent<QuestProgressItemScript>();
        progressItemScript1.Init(id, 1);
        progressItemsCont.AddItem(progressItemObj1);
        if (quest.progress_max2 != 0)
        {
            GameObject progressItemObj2 = Instantiate(progressItemObj) as GameObject;
            QuestProgressItemScript progressItemScript2 = progressItemObj2.GetComponent<QuestProgressItemScript>();
            progressItemScript2.Init(id, 2);
            progressItemsCont.AddItem(progressItemObj2);
            progressMainCont.transform.localPosition = new Vector3(0, 0, 0);
            progressItemsMainCont.transform.localPosition = new Vector3(0, 0, 0);
        }
        else
        {
            progressMainCont.transform.localPosition = new Vector3(0, -progressMainTopTwo, 0);
            progressItemsMainCont.transform.localPosition = new Vector3(0, -progressMainTopTwo / 2, 0);
        }

        // The reward preview prefers the quest's own reward, then the chain reward (labelled as
        // such, and shown even if this is not the chain's last quest), and finally the quest's
        // coin reward.
        bool found = false;
        if (quest.reward_type != Achievements.REWARD_NONE)
        {
            progressQuestChainReward.Init(quest.reward_type, quest.reward_value, true);
            found = true;
        }
        else if (quest.chain_id != Quests.QUEST_CHAIN_NONE)
        {
            QuestManager.QuestChainReward chainReward = GameManager.Instance.GetQuestManager().GetQuestChainReward(quest.chain_id);
            if (chainReward != null)
            {
                progressQuestChainReward.Init(chainReward.type, chainReward.val, true);
                progressQuestChainReward.SetRewardLabel(T._("Chain\nReward"));
                found = true;
            }
        }
        if (!found)
        {
            progressQuestChainReward.Init(Achievements.REWARD_COINS, GameUtils.GetQuestCoins(quest.id), true);
        }

        GameManager.Instance.GetQuestManager().CurrentQuest = id;
    }

    /// <summary>
    /// Grants the chain reward when the current quest is its chain's last quest and a reward
    /// exists, then the quest's own reward if it is not REWARD_NONE. This mirrors the extra items
    /// shown on the completion panel. It reads currentId, so it relies on initWindow having set it.
    /// </summary>
    private void addQuestReward()
    {
        CQuest quest = GameUtils.GetQuestById(currentId);
        if (quest.chain_id != Quests.QUEST_CHAIN_NONE)
        {
            CQuestChain chain = GameUtils.GetQuestChainById(quest.chain_id);
            if (chain.last_quest_id == quest.id)
            {
                QuestManager.QuestChainReward chainReward = GameManager.Instance.GetQuestManager().GetQuestChainReward(quest.chain_id);
                if (chainReward != null)
                {
                    GameManager.Instance.AddReward(chainReward.type, chainReward.val, "quest_chain_reward");
                }
            }
        }

        if (quest.reward_type != Achievements.REWARD_NONE)
        {
            GameManager.Instance.AddReward(quest.reward_type, quest.reward_value, "quest_reward");
        }
    }

    // from gui list
    private void ButtonCallback(string param)
    {
        // For the four listed quests, OK makes the quest current and closes the window. Every
        // other quest re-runs initWindow for the same id. Re-running would bring the intro
        // straight back for QUEST_FEED_DINOS_1, since initWindow forces it new.
        if (param.Equals("InitialOk"))
        {
            if (currentId == Quests.QUEST_FEED_DINOS_1 || currentId == Quests.QUEST_BREED_DINOS_2 || currentId == Quests.QUEST_MATURE_YOUR_DINO_4 || currentId == Quests.QUEST_TAME_THE_YOUNG_DINO_5)
            {
                GameManager.Instance.GetQuestManager().CurrentQuest = currentId;
                SendMessage("CloseWindow");
            }
            else
            {
                initWindow(currentId);
            }
        }
        else if (param.Equals("FinalShare"))
        {
            // Posts a feed story with the quest's image, the player's first name and the cached
            // title, carrying a coin reward for whoever clicks it, then closes the window.
            CQuest quest = GameUtils.GetQuestById(currentId);
            string storyName = T._("Quest finished!");
            string storyDescription = Sprintf.s(T._("%s has finished the %s quest in Happy Dinos! Good job!"), GameManager.Instance.FirstName, qTitle);
            string actionDescription = T._("Click to get a part of the reward!");
            string actionLink = T._("Get free coins");
            SocialManager.Instance.FeedShare(String.Empty, Gifts.FEED_MEDIA_QUEST_ID, quest.image, "QuestDone", storyName, storyDescription, actionDescription, actionLink, Constants.STORY_TYPE_ANYONE, Achievements.REWARD_COINS, Constants.STORY_REWARD_COINS, 0, 0, 0);
            SendMessage("CloseWindow");
        }
    }

    private string updateHints(string hint, int progressType, int progressParam)
    {
        // hints are constant
        return hint;
    }

    /// <summary>
    /// The Kaylee giver id selects the Kaylee sprite; any other id falls back to the Ace sprite.
    /// </summary>
    private void setQuestGiver(tk2dSprite questGiver, int giverId)
    {
        questGiver.spriteId = questGiver.GetSpriteIdByName(giverId == Quests.QUEST_GIVER_KAYLEE ? "quest_giver_kaylee" : "quest_giver_ace");
    }
}
