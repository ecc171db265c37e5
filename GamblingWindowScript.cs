/*
 * Hosts the lucky and legendary wheels and runs a spin from button press to prize. ButtonCallback
 * uses a free spin or charges gems, sends the spin action and starts the chosen wheel.
 * wheelCallback stores the reply's reward and tells that wheel where to stop. SpinningFinished
 * grants the reward locally and opens a GamblingResultScript popup, and ResultCallback re-arms
 * both wheels. isSpinning stays true from a paid press until the popup closes, blocking new spins
 * and closing the window.
 */
using UnityEngine;

public class GamblingWindowScript : MonoBehaviour {
    public tk2dTextMesh headerText;
    public GamblingWheelScript luckyWheel;
    public GamblingWheelScript legendaryWheel;
    public GameObject resultParent;
    public GameObject resultObj;

    private int rewardType;
    private int rewardParam;
    private GamblingResultScript gamblingResult;
    private bool isSpinning;
    /// <summary>
    /// Selects the wheel for the current spin and is read by wheelCallback, SpinningFinished and
    /// analytics; it is only reassigned while no spin is running.
    /// </summary>
    private bool isLucky = true;

    /// <summary>
    /// Gems charged for the current spin, 0 for a free one; wheelCallback records a spend only when
    /// it is positive.
    /// </summary>
    private int currencyAmount;

    private bool discounted;

    public void OnWindowInit(WindowEvent evt) {
        headerText.Text = T._("Wheels of Fortune");
        luckyWheel.Init(true);
        legendaryWheel.Init(false);
    }

    private void ButtonCallback(string param) {
        if (isSpinning) {
            return;
        }

        if (GameManager.Instance.GetQuestManager().IsQuestActive(Quests.QUEST_THE_LUCKY_WHEEL_10)) {
            Utils.HideArrow(ArrowTypes.GamblingLuckyWheel);
        }

        // Any parameter other than "Lucky" selects the legendary wheel.
        isLucky = param.Equals("Lucky");

        bool buyOk = false;
        currencyAmount = 0;
        discounted = false;
        // With free spins left, the lucky wheel uses one at no charge. The legendary wheel charges
        // the discounted gem price and uses up a free spin only if that purchase succeeds. Without
        // free spins, the chosen wheel's full price is charged.
        if (GameManager.Instance.FreeGambling > 0) {
            if (isLucky) {
                GameManager.Instance.FreeGambling--;
                buyOk = true;
            } else if (GameManager.Instance.Buy(Constants.GAMBLING_COST_LEGENDARY_DISCOUNT, Constants.CURRENCY_GEMS)) {
                buyOk = true;
                currencyAmount = Constants.GAMBLING_COST_LEGENDARY_DISCOUNT;
                GameManager.Instance.FreeGambling--;
                discounted = true;
            }
        } else {
            int cost = isLucky ? Constants.GAMBLING_COST_LUCKY : Constants.GAMBLING_COST_LEGENDARY;
            if (GameManager.Instance.Buy(cost, Constants.CURRENCY_GEMS)) {
                buyOk = true;
                currencyAmount = cost;
            }
        }

        // If the purchase fails, nothing changes and no spin starts.
        if (buyOk) {
            var data = new ActionData();
            data.action = Constants.ACTION_GAMBLING_WHEEL;
            // The action's intParam1 gives the spin type: 0 for lucky, 1 for legendary.
            data.intParam1 = isLucky ? 0 : 1;   // type
            ConnectionManager.Instance.SendAction(data, wheelCallback);

            // Both buttons are greyed so that neither wheel can be pressed until ResultCallback
            // re-enables them.
            luckyWheel.SetButtonState(false);
            legendaryWheel.SetButtonState(false);
            if (isLucky) {
                luckyWheel.StartSpinning();
            } else {
                legendaryWheel.StartSpinning();
            }

            isSpinning = true;
        }
    }

    private void SpinningFinished(string param) {
        // Applies the reward stored from the action reply. A reward type not listed here grants
        // nothing, but the popup still shows it.
        if (rewardType == Achievements.REWARD_COINS) {
            GameManager.Instance.Coins += rewardParam;
            GameManager.Instance.Stats.AddCoinsEarned(rewardParam); 
            AnalyticsManager.Instance.EventCoinsEarn(rewardParam,"gambling", GameManager.Instance.Level);
        } else if (rewardType == Achievements.REWARD_BUILDING) {
            GameManager.Instance.AddToStorage(Constants.OBJECT_BUILDING, rewardParam, true);
        } else if (rewardType == Achievements.REWARD_DINO) {
            GameManager.Instance.AddToStorage(Constants.OBJECT_DINO, rewardParam, true);
        } else if (rewardType == Achievements.REWARD_ENERGY) {
            GameManager.Instance.AddEnergy(rewardParam);
            AnalyticsManager.Instance.EventEnergyEarn(rewardParam, "gambling", GameManager.Instance.Level);
        }

        var go = Instantiate(resultObj) as GameObject;
        gamblingResult = go.GetComponent<GamblingResultScript>();
        go.transform.parent = resultParent.transform;
        // A z of -1000 places the popup in front of the wheels.
        go.transform.localPosition = new Vector3(0, 0, -1000);
        gamblingResult.Init(rewardType, rewardParam, isLucky);
        gamblingResult.callbackObj = gameObject;

        EventManager.instance.QueueEvent(new WindowEvent("Open", "Celebration"));
    }

    private void ResultCallback(string param) {
        // SetButtonState(true) also returns both wheels to the idle state.
        luckyWheel.SetButtonState(true);
        legendaryWheel.SetButtonState(true);
        gamblingResult = null;
        isSpinning = false;

        QuestManager.Progress(QuestEventTypes.GamblingWheel);

    }

    private void CloseWindowCallback(string param) {
        // While a spin is running the window stays open; if the result popup is up, it is hidden
        // instead, which later leads to ResultCallback.
        if (isSpinning) {
            if (gamblingResult != null) {
                gamblingResult.Hide();
            }
        } else {
            SendMessage("CloseCallback", string.Empty);
        }
    }

    private void wheelCallback(ActionResponse response) {
        if (currencyAmount > 0) {
            AnalyticsManager.Instance.EventGemsSpend(currencyAmount, "wheel_fortune", GameManager.Instance.Level);
            AnalyticsManager.Instance.EventBuyForGems("WheelFortune", currencyAmount, discounted ? 50 : 0, isLucky ? "lucky" : "legendary",GameManager.Instance.Level);
        }
        // The reply's intParam1 and intParam2 give the reward type and parameter, and intParam3
        // gives the slice where the wheel stops; until it arrives the wheel holds constant speed.
        rewardType = response.intParam1;
        rewardParam = response.intParam2;
        if (isLucky) {
            luckyWheel.SetEndingIndex(response.intParam3);
        } else {
            legendaryWheel.SetEndingIndex(response.intParam3);
        }
    }
}
