/*
 * Shows the prize from an opened mystery box. Init fills in the reward icon and name, then show
 * scales the object up from zero. A button press scales it back down and returns the object to the
 * pool once that tween ends. The effect sprite spins every frame while the object is active.
 */
using UnityEngine;

public class MysteryBoxResultScript : MonoBehaviour {
    public RewardItemScript rewardItem;
    public GUIIndentedText bottomText;
    public tk2dSprite effectSprite;
    public tk2dTextMesh resText;

    private float ANIMATION_TIME = 0.15f;
    private float EFFECT_ROTATION_SPEED = 90.0f;

    public void Init(int rewardType, int rewardParam) {
        resText.Text = T._("Added to storage!");
        rewardItem.Init(rewardType, rewardParam, true);
        bottomText.Enabled = true;
        // Only dinos and buildings get a name line; other reward types leave bottomText with its
        // earlier text.
        if (rewardType == Achievements.REWARD_DINO) {
            CDinoInfo info = GameUtils.GetDinoById(rewardParam);
            bottomText.Text = info.GetColorName();
        } else if (rewardType == Achievements.REWARD_BUILDING) {
            bottomText.Text = T._(GameUtils.GetBuildingById(rewardParam).name);
        }

        show();
    }

    void ButtonCallback(string param) {
        hide();
    }

    private void Update() {
        // Rotation is scaled by frame time, giving a steady 90 degrees per second at any frame
        // rate.
        effectSprite.transform.localRotation *= Quaternion.Euler(0, 0, EFFECT_ROTATION_SPEED * Time.deltaTime);
    }

    private void show() {
        pTweenParams parms = new pTweenParams();
        parms.pFrom = 0.0f;
        parms.pTo = 1.0f;
        parms.pTime = ANIMATION_TIME;
        parms.pUpdate = "ptuLocalScale";
        pTween.AddTween(gameObject, parms);
    }

    private void hide() {
        pTweenParams parms = new pTweenParams();
        parms.pFrom = 1.0f;
        parms.pTo = 0.0f;
        parms.pTime = ANIMATION_TIME;
        parms.pUpdate = "ptuLocalScale";
        // The object goes back to the pool only after the shrink tween ends, through hideComplete.
        parms.pComplete = "hideComplete";
        pTween.AddTween(gameObject, parms);
    }

    private void hideComplete() {
        ObjectPool.Instance.Reclaim(gameObject);
    }
}
