/*
 * Shows the prize won on a wheel spin as a popup. Init fills in the reward and labels and scales
 * the panel in. Any button press runs ButtonCallback, which posts a feed story for "Share" and
 * then hides the popup. Hide scales it out, and hideComplete sends ResultCallback to callbackObj
 * and returns the object to ObjectPool, so callbackObj must be set before the player can close it.
 */
using System;
using UnityEngine;

public class GamblingResultScript : MonoBehaviour {
    public RewardItemScript rewardItem;
    public GUIIndentedText bottomText;
    public tk2dSprite effectSprite;
    public GUIButton shareButton;
    public GameObject callbackObj;

    private string rewardName;
    private bool isLucky;
    private bool isHiding;

    /// <summary>
    /// Seconds for both the scale-in and the scale-out tween.
    /// </summary>
    private float ANIMATION_TIME = 0.15f;
    /// <summary>
    /// Degrees per second the effect sprite turns about z, applied each frame in Update.
    /// </summary>
    private float EFFECT_ROTATION_SPEED = 90;

    public void Init(int rewardType, int rewardParam, bool isLuckyWheel) {
        shareButton.Text = GUIManager.Instance.isMobile ? T._("Share!") : T._("Share Coins!");

        rewardItem.Init(rewardType, rewardParam, true);
        bottomText.Enabled = true;
        // Only dino and building rewards replace bottomText; for other reward types it stays
        // enabled with whatever text it already held.
        if (rewardType == Achievements.REWARD_DINO) {
            CDinoInfo dino = GameUtils.GetDinoById(rewardParam);
            bottomText.Text = dino.GetColorName();
        } else if (rewardType == Achievements.REWARD_BUILDING) {
            bottomText.Text = T._(GameUtils.GetBuildingById(rewardParam).name);
        }

        rewardName = Utils.GetRewardName(rewardType, rewardParam);
        isLucky = isLuckyWheel;

        Show();
    }

    private void ButtonCallback(string param) {
        if (param.Equals("Share")) {
            string firstName = GameManager.Instance.FirstName;
            string wheelName = isLucky ? T._("Lucky Wheel") : T._("Legendary Wheel");


            string caption = Sprintf.s(T._("%s is on a roll!"), firstName);
            string description = Sprintf.s(T._("%s has won %s on the %s! They're so excited they're sharing the joy with friends."), firstName, rewardName, wheelName);
             
            string action = T._("Click to celebrate and get a piece of the action!");
            string actionLabel = T._("Get free coins");

            // The story names the prize and the wheel, and is posted as STORY_TYPE_ANYONE with a
            // coin reward.
            SocialManager.Instance.FeedShare(
                String.Empty,
                Gifts.FEED_MEDIA_WHEEL, 0, isLucky ? "GamblingResultLucky" : "GamblingResultLegendary",
                caption,
                description, action, actionLabel,
                Constants.STORY_TYPE_ANYONE,
                Achievements.REWARD_COINS, Constants.STORY_REWARD_COINS,
                0, 0, 0
            );
        }
        Hide();
    }

    private void Update() {
        effectSprite.transform.localRotation *= Quaternion.Euler(0, 0, EFFECT_ROTATION_SPEED * Time.deltaTime);
    }

    public void Show() {
        var ptp = new pTweenParams();
        ptp.pFrom = 0;
        ptp.pTo = 1;
        ptp.pTime = ANIMATION_TIME;
        ptp.pUpdate = "ptuLocalScale";

        pTween.AddTween(gameObject, ptp);
    }

    public void Hide() {
        // A second Hide during the fade-out returns here, so hideComplete runs once per fade.
        if (isHiding) {
            return;
        }

        var ptp = new pTweenParams();
        ptp.pFrom = 1;
        ptp.pTo = 0;
        ptp.pTime = ANIMATION_TIME;
        ptp.pUpdate = "ptuLocalScale";
        ptp.pComplete = "hideComplete";

        pTween.AddTween(gameObject, ptp);

        isHiding = true;
    }

    private void hideComplete() {
        callbackObj.SendMessage("ResultCallback", String.Empty);
        // Cleared before reclaiming because the pooled object may be handed out and shown again.
        isHiding = false;
        ObjectPool.Instance.Reclaim(gameObject);
    }
}
