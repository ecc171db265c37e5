/*
 * Runs the mission window. OnWindowOpen marks the mission as viewed once, then init builds one
 * MissionItemScript per mission dino and fills in the reward and a flavor quote. refresh grays the
 * send button until every item reports isComplete. Items report back through ButtonCallback with
 * "Refresh" or "Close". OnWindowCall receives a dino id, counts how many mission dinos are now
 * gathered and prepares a progress message; progressShow holds that message back until no window
 * is open.
 */
using System;
using System.Collections.Generic;

using UnityEngine;

public class MissionScript : MonoBehaviour {
    // Content bar
    public GUIIndentedText mainText;
    public GUICenteredContent contBar;
    public GUIButton sendButton;
    public GameObject itemObj;
    public RewardItemScript rewardItem;
    public tk2dTextMesh headerText;
    public tk2dTextMesh rewardText;

    private GameObject image;

    // ============================================
    private string progressMessage; // Messages to show user in script after window probably will be closed
    /// <summary>
    /// Dino shown in the progress dialog; it is set together with progressMessage.
    /// </summary>
    private int progressDinoId;

    private void OnWindowOpen() {
        sendButton.Text = T._("Complete");
        QuestManager.Progress(QuestEventTypes.MissionOpen);
        EventManager.instance.QueueEvent(new MapEvent("ClearArnieArrow"));
        // The viewed flag is set locally and acknowledged to the server only the first time the
        // window opens.
        if (!GameManager.Instance.GetMission().wasViewed) {
            GameManager.Instance.GetMission().wasViewed = true;

            ActionData action = new ActionData();
            action.action = Constants.ACTION_EVENT_ACKNOWLEDGED;
            action.intParam1 = Constants.EVENT_MISSION_VIEWED;
            ConnectionManager.Instance.QueueAction(action);
        }

        init();
    }

    private void OnWindowClose() {
        contBar.ResetItems();
    }

    private void OnWindowCall(WindowEvent wevt) {
        // No progress messages appear until the mission quest is active or done.
        if (!GameManager.Instance.GetQuestManager().IsQuestActiveOrDone(Quests.QUEST_ARNIES_MISSIONS_26)) {
            return;
        }

        int dinoId = wevt.param;
        GameManager.MissionInfo mission = GameManager.Instance.GetMission();
        // Completion is tracked per slot index, so a dino matching a slot that is already
        // completed gets no message.
        for (int i = 0; i < mission.dinos.Count; i++) {
            if (mission.dinos[i] == dinoId && mission.IsDinoComplete(i)) {
                // Event is blocked
                return;
            }
        }

        if (mission != null && mission.IsRunning()) {
            bool shouldProceed = false;
            foreach (int id in mission.dinos) {
                if (id == dinoId) {
                    shouldProceed = true;
                    break;
                }
            }

            if (shouldProceed) {
                int numAvailable = 0;

                int i = 0;
                foreach (int id in mission.dinos) {
                    // A slot counts as gathered if a suitable dino is available or the slot was
                    // already completed; with six slots, two available and one completed,
                    // numAvailable is 3 and the message says 3 are left.
                    if (GameManager.Instance.IsDinoAvailableForMission(id) || mission.IsDinoComplete(i)) {
                        numAvailable++;
                    }
                    i++;
                }

                if (numAvailable > 0) {
                    // Hours remaining are rounded up, so 90 minutes left reports 2.
                    AnalyticsManager.Instance.EventMissionProgress(numAvailable, Mathf.CeilToInt((mission.validUntil - Utils.GetUnixTimestamp()) / 3600f), GameManager.Instance.Level);
                }

                progressMessage = numAvailable == mission.dinos.Count ?
                    T._("You now have all dinos needed to complete Arnie's mission!") :
                    Sprintf.s(T._("You've gathered %d dinos needed for Arnie's mission. Only %d left!"), numAvailable, mission.dinos.Count - numAvailable);
                progressDinoId = dinoId;

                // The argument is ignored by progressShow; it only matches the timer callback's
                // parameter.
                progressShow(0);
            }
        }
    }

    private void progressShow(object oparam) {
        // Checks again every 0.1 seconds while any window is open, so the dialog waits until the
        // other windows have closed.
        if (GUIWindowScript.NUM_OPEN_WINDOWS > 0) {
            ThreadsafeTimer.Instance.Later(0.1f, progressShow, 0);
            return;
        }
        if (progressMessage != null) {
            Utils.OKDialogDino(
                T._("Mission Progress"),
                progressMessage,
                T._("OK"),
                progressDinoId
            );
        }
        // Cleared so that a later call with no new progress shows nothing.
        progressMessage = null;
    }

    void ButtonCallback (string param) {
        if (param.Equals("Send"))
        {
            // "Send" hands control to the map's mission finale and closes the window.
            EventManager.instance.QueueEvent(new MapEvent("MissionFinaleState", 1));
            SendMessage("CloseWindow");
        }
        else if (param.Equals("Refresh"))
        {
            refresh();
        }
        else if (param.Equals("Close"))
        {
            SendMessage("CloseWindow");
        }
    }

    /// <summary>
    /// Send stays grayed while any item is incomplete; with no items it is enabled.
    /// </summary>
    private void refresh() {
        bool sendEnabled = true;

        foreach (GameObject obj in contBar.items)
        {
            MissionItemScript script = obj.GetComponent<MissionItemScript>();
            if (!script.isComplete)
            {
                sendEnabled = false;
            }
        }

        sendButton.Grayed = !sendEnabled;
    }

    private void init () {
        headerText.Text = T._("Arnie's Mission");

        // Removes the items from any earlier opening before new ones are added.
        contBar.ResetItems();
        GameManager.MissionInfo mission = GameManager.Instance.GetMission();

        int dinoNum = 0;
        foreach (int id in mission.dinos)
        {
            GameObject dinoItemObj = Instantiate(itemObj) as GameObject;
            MissionItemScript dinoItem = dinoItemObj.GetComponent<MissionItemScript>();
            // dinoNum ties each item to its position in mission.dinos, which is used for
            // completion checks and for the fill action.
            dinoItem.Init(id, dinoNum);
            dinoItem.callbackObject = gameObject;
            contBar.AddItem(dinoItemObj);
            dinoNum++;
        }

        if (image != null) {
            ObjectPool.Instance.Reclaim(image);
        }

        rewardItem.Init(mission.rewardType, mission.rewardParam, true);
        // On mobile, coins and XP share one line; otherwise XP goes on a second line.
        rewardText.Text = Sprintf.s(GUIManager.Instance.isMobile ? "%s %s %s %s" : "%s %s\n%s %s",
            Constants.SIGN_COINS, Utils.FormatNumber(mission.rewardCoins), Constants.SIGN_XP, Utils.FormatNumber(mission.rewardXp)
        );

        List<string> quotes = new List<string>();
        if (mission.type == Constants.MISSION_TYPE_EXHIBITION) {
            quotes = new List<string>() {
                T._("Did you hear? A distinguished dino connoisseur is looking for six trained dinos to pose for a photo shoot. And he pays well!"),
                T._("Psst... I've heard that the Emperor of Japan requires the following six trained dinos to serve as decorations in the imperial gardens. This is an opportunity of a lifetime!")
            };
        } else if (mission.type == Constants.MISSION_TYPE_DANCE) {
            quotes = new List<string>() {
                T._("Hear, hear! The renowned Open Air Cabaret is looking for six trained dinos to perform their famous \"Dino Walk Dance\"!"),
                T._("Hey there! Do you know that the director of \"Dancing with Dinos\" needs to cast six trained dinos for the grand finale of the show?")
            };
        }
        // The subtype picks one quote for the mission type; with two quotes, subtype 5 gives index
        // 1.
        int quoteN = mission.GetSubType() % quotes.Count;

        // The quote is followed by the time left before validUntil, measured from the current Unix
        // time.
        mainText.Text = quotes[quoteN] + "\n" + Sprintf.s(T._("But hurry up, the offer ends in %s!"),
            Utils.FormatTimeLeftSimple(mission.validUntil - Utils.GetUnixTimestamp())
        );

        refresh();
    }
}
