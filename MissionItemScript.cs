/*
 * Shows one dino slot of the active mission. Init places a dino model in imageArea and calls
 * refresh, which scans the player's map dinos for the best match. Depending on that match, the
 * slot shows either a status line with a "Go To Dino" button, or a complete button priced in gems.
 * The parent window reads isComplete to decide whether the mission can be sent, and this slot
 * sends it "Close" or "Refresh" through callbackObject. Completing for gems charges the player,
 * queues a server action, marks the slot complete locally and refreshes both this slot and the
 * parent.
 */
using System;
using UnityEngine;

public class MissionItemScript : MonoBehaviour {
    public GUIIndentedText dinoName;
    public GUIButton completeButton;
    public GUIButton goToButton;
    public GUIIndentedText statusTextObj;
    public Rect imageArea;
    public GameObject callbackObject;

    private GameObject image;
    /// <summary>
    /// The four level values are ordered so that refresh can keep the highest-ranked match with a
    /// plain greater-than comparison.
    /// </summary>
    private int LEVEL_NONE = 0;
    private int LEVEL_WAIT_TO_MATURE = 1;
    private int LEVEL_TRAIN_DINO = 2;
    private int LEVEL_AVAILABLE = 3;

    private int _dinoId;
    private int _index;
    /// <summary>
    /// Map dino that gave the best level in the last refresh; it is null when no owned non-egg dino
    /// has this id, which also turns off going to it.
    /// </summary>
    private GameManager.DinoInfoMap _foundDino;

    /// <summary>
    /// True when the slot is already completed on the mission or a fully trained matching dino
    /// exists; the parent window reads it to enable sending.
    /// </summary>
    public bool isComplete = false;

    public void Init(int dinoId, int index) {
        _dinoId = dinoId;
        _index = index;
        _foundDino = null;

        // Returns the previous model to the pool so that repeated Init calls don't stack models.
        if (image != null) {
            ObjectPool.Instance.Reclaim(image);
        }

        CDinoInfo dinoInfo = GameUtils.GetDinoById(dinoId);

        GameObject newDino = dinoInfo.GetObject();
        newDino.transform.parent = gameObject.transform;
        Utils.ScaleAndPositionDino(newDino, imageArea);
        Utils.PlayDinoAnimationRandomTime(newDino, "Idle");
        image = newDino;

        refresh();
    }

    /// <summary>
    /// Ranks one map dino for this slot: eggs and other species give LEVEL_NONE, immature ones must
    /// wait, mature ones below Constants.DINO_MAX_LEVEL need training, and max-level ones make the
    /// slot available.
    /// </summary>
    private int getMapDinoStats(GameManager.DinoInfoMap info) {
        if (info.dinoId == _dinoId && !info.IsEgg()) {
            if (!info.IsMature()) {
                return LEVEL_WAIT_TO_MATURE;
            } else if (info.level < Constants.DINO_MAX_LEVEL) {
                return LEVEL_TRAIN_DINO;
            } else {
                return LEVEL_AVAILABLE;
            }
        }

        return LEVEL_NONE;
    }

    private void refresh() {
        int level = LEVEL_NONE;
        _foundDino = null;
        foreach (GameManager.DinoInfoMap info in GameManager.Instance.GetMapDinos()) {
            int dinoLevel = getMapDinoStats(info);
            // The strict comparison keeps the first dino found at a given level; for levels 1, 2,
            // 2 the first level-2 dino is kept.
            if (dinoLevel > level) {
                level = dinoLevel;
                _foundDino = info;
            }
        }

        isComplete = false;

        string statusText = string.Empty;
        // An already completed slot shows Complete whatever dinos the player has now.
        if (GameManager.Instance.GetMission().IsDinoComplete(_index)) {
            statusText = Sprintf.s("^%d%s", Constants.TEXT_COLOR_HIGHLIGHT, T._("Complete!"));
            isComplete = true;
        } else if (level == LEVEL_AVAILABLE) {
            statusText = Sprintf.s("^%d%s", Constants.TEXT_COLOR_HIGHLIGHT, T._("Complete!"));
            isComplete = true;
        } else if (level == LEVEL_WAIT_TO_MATURE) {
            statusText = Sprintf.s("^%d%s", Constants.TEXT_COLOR_MAIN, T._("Waiting for the dino to grow up"));
        } else if (level == LEVEL_TRAIN_DINO) {
            statusText = Sprintf.s("^%d%s", Constants.TEXT_COLOR_MAIN, T._("Train the dino!"));
        }

        // An empty status means no matching dino and no completed slot, so only the gem purchase
        // is offered.
        if (statusText.Equals(string.Empty)) {
            statusTextObj.Enabled = false;
            completeButton.Enabled = true;
            goToButton.Enabled = false;
            completeButton.Text = Sprintf.s(T._("Complete %s %d"),
                Constants.SIGN_GEMS,
                Constants.MISSION_FILL_GEMS
            );
        } else {
            statusTextObj.Text = statusText;
            statusTextObj.Enabled = true;
            goToButton.Enabled = true;
            goToButton.Text = T._("Go To Dino");
            // This replaces the enable set two lines above: the button stays off when no dino
            // matched or the slot is already complete.
            goToButton.Enabled = _foundDino != null && !GameManager.Instance.GetMission().IsDinoComplete(_index);
            completeButton.Enabled = false;
        }

        CDinoInfo dinoInfo = GameUtils.GetDinoById(_dinoId);
        dinoName.Text = dinoInfo.GetColorName();
    }

    /// <summary>
    /// The "Complete" button asks for confirmation and passes doCompleteDino as the dialog result
    /// callback; "GoTo" only acts when a matching dino was found.
    /// </summary>
    void ButtonCallback(string param) {
        if (param.Equals("Complete")) {
            Utils.YesNoDialogDino(
                T._("Complete this dino?"),
                Sprintf.s(T._("Are you sure you want to complete this dino for %s %d?"),
                    Constants.SIGN_GEMS,
                    Constants.MISSION_FILL_GEMS
                ),
                T._("Complete"),
                T._("Cancel"),
                _dinoId,
                doCompleteDino
            );
        } else if (param.Equals("GoTo") && _foundDino != null) {
            EventManager.instance.QueueEvent(new MapEvent("SelectDinoById", _foundDino.id));
            // Closes the owning window so the map can show the selected dino.
            callbackObject.SendMessage("ButtonCallback", "Close");
        }
    }

    /// <summary>
    /// Dialog result handler; nothing happens unless the answer is yes and the gem purchase
    /// succeeds.
    /// </summary>
    private void doCompleteDino(int doComplete) {
        if (doComplete == Constants.DIALOG_YES) {
            if (GameManager.Instance.Buy(Constants.MISSION_FILL_GEMS, Constants.CURRENCY_GEMS)) {
                ActionData action = new ActionData();
                action.action = Constants.ACTION_MISSION_FILL_DINO;
                action.intParam1 = _index;
                ConnectionManager.Instance.QueueAction(action);

                // Local state is set before refresh so this slot reads as complete, and the
                // parent's refresh then recomputes its send button.
                GameManager.Instance.GetMission().SetDinoComplete(_index);
                refresh();
                callbackObject.SendMessage("ButtonCallback", "Refresh");

                // Analytics
                AnalyticsManager.Instance.EventGemsSpend(Constants.MISSION_FILL_GEMS, "mission_fill", GameManager.Instance.Level);
                AnalyticsManager.Instance.EventBuyForGems("MissionFill", Constants.MISSION_FILL_GEMS, 0, _index.ToString(), GameManager.Instance.Level);
            }
        }
    }
}
