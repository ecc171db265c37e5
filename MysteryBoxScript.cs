/*
 * Runs the mystery box offer window. OnWindowInit shows as many possible prizes as there are
 * reward slots. Buying with gems starts a reveal: the character slides aside, the prize list and
 * button shrink, and then a MysteryBoxResultScript shows the prize. The prize is granted and
 * reported to the server at once, while canClose blocks closing until the reveal ends. Closing
 * without buying reports a declined box.
 */
using UnityEngine;

public class MysteryBoxScript : MonoBehaviour {
    public tk2dTextMesh titleText;
    public tk2dTextMesh title2Text;
    public GUIButton button;
    public RewardItemScript[] rewards;
    public GameObject kayleeObj;
    public float kayleeAnimPosition;
    public GameObject resultParent;
    public GameObject resultObj;

    /// <summary>
    /// While the reveal runs, this blocks both closing and a second purchase.
    /// </summary>
    private bool canClose = true;
    /// <summary>
    /// Tells a bought box from a declined one when the window closes.
    /// </summary>
    private bool collected = false;

    private int sortDeals(GameManager.DealItem left, GameManager.DealItem right) {
        if ((left.type == Achievements.REWARD_BUILDING) && (right.type == Achievements.REWARD_DINO)) {
            return -1;
        } else if ((left.type == Achievements.REWARD_DINO) && (right.type == Achievements.REWARD_BUILDING)) {
            return 1;
        } else {
            return left.GetSortValue() > right.GetSortValue() ? -1 : 1;
        }
    }

    public void OnWindowInit(WindowEvent evt) {
        titleText.Text = T._("You've found a mystery box!");
        title2Text.Text = T._("Will you open it and discover what's inside?");
        button.Text = Sprintf.s(T._("Open %s %d"), Constants.SIGN_GEMS, Constants.MYSTERY_BOX_OPEN_GEMS);

        GameManager.MysteryBox info = GameManager.Instance.MysteryBoxInfo;
        // Sorts in place by type, so the order kept on GameManager changes too.
        info.items.Sort((left, right) => {
            return left.type < right.type ? -1 : 1;
        });

        // Fills as many slots as there are items; spare slots are hidden.
        int num = Mathf.Min(info.items.Count, rewards.Length);
        for (int i = 0; i < num; ++i) {
            RewardItemScript reward = rewards[i];
            reward.Init(info.items[i].type, info.items[i].id, true, true);
            reward.SetRewardLabel(string.Empty);
        }
        for (int i = num; i < rewards.Length; ++i) {
            Utils.ObjectActive(rewards[i].gameObject, false);
        }
    }

    private void OnWindowClose() {
        // rewards is null after a purchase, because ButtonCallback drops the array.
        if (rewards != null) {
            foreach (RewardItemScript reward in rewards) {
                reward.Clear();
            }
        }

        // Closing without a purchase reports the box as declined, with 0 in the action.
        if (!collected) {
            ActionData action = new ActionData();
            action.action = Constants.ACTION_MYSTERY_BOX;
            action.intParam1 = 0;
            ConnectionManager.Instance.QueueAction(action);

            AnalyticsManager.Instance.EventMysteryBox("no", GameManager.Instance.Level);
        }
    }

    /// <summary>
    /// Close requests are ignored while a reveal is running.
    /// </summary>
    private void ShouldCloseCallback(string param) {
        if (canClose) {
            SendMessage("CloseWindow");
        }
    }

    void ButtonCallback(string param) {
        if (!canClose) {
            return;
        }
        // If the purchase fails, the window stays as it was.
        if (!GameManager.Instance.Buy(Constants.MYSTERY_BOX_OPEN_GEMS, Constants.CURRENCY_GEMS)) {
            return;
        }

        canClose = false;
        collected = true;

        pTweenParams parms = new pTweenParams();
        parms.pFrom = kayleeObj.transform.localPosition;
        parms.pTo = new Vector3(kayleeAnimPosition, kayleeObj.transform.localPosition.y, kayleeObj.transform.localPosition.z);
        parms.pTime = 1.0f;
        parms.pUpdate = "ptuLocalPosition";
        pTween.AddTween(kayleeObj.gameObject, parms);

        foreach (RewardItemScript script in rewards) {
            ShrinkObject.Create(script.gameObject, 0.5f, new Vector3(0, 0, 0));
        }
        // Dropped so that OnWindowClose leaves the shrinking items alone.
        rewards = null;

        ShrinkObject.Create(button.gameObject, 0.5f, new Vector3(0, 0, 0));

        // The queue runs two timed steps: the first adds the result and opens the celebration
        // window, the second allows closing again; 0.9 and 3.0 are the delays passed to the queue.
        pQueue queue = pQueue.AddQueue(gameObject);
        queue.AddFunction(() => {
            GameObject newObj = Instantiate(resultObj) as GameObject;
            MysteryBoxResultScript script = newObj.GetComponent<MysteryBoxResultScript>();
            newObj.transform.parent = resultParent.transform;
            newObj.transform.localPosition = new Vector3(0, 0, -1000.0f);
            script.Init(
                GameManager.Instance.MysteryBoxInfo.rewardType,
                GameManager.Instance.MysteryBoxInfo.rewardId
            );
            EventManager.instance.QueueEvent(new WindowEvent("Open", "Celebration"));
        }, 0.9f);

        queue.AddFunction(() => {
            canClose = true;
        }, 3.0f);

        // The prize is granted before the animation reveals it.
        GameManager.Instance.AddReward(GameManager.Instance.MysteryBoxInfo.rewardType, GameManager.Instance.MysteryBoxInfo.rewardId, "mystery_box");

        ActionData action = new ActionData();
        action.action = Constants.ACTION_MYSTERY_BOX;
        action.intParam1 = 1;
        ConnectionManager.Instance.QueueAction(action);

        AnalyticsManager.Instance.EventMysteryBox("yes", GameManager.Instance.Level);
    }
}
