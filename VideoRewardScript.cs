/*
 * Shows the side button for the watch-videos reward, with an icon matching the reward, a rarity
 * label, a countdown to expiry and a swaying "New!" tag. Start hides the object unless a reward is
 * set, not expired and the level is high enough. Once a second Update checks the reward again;
 * when the reward type becomes REWARD_NONE, as VideoRewardWindow sets after granting it, the icon
 * fades out and the object is destroyed. The tag and icon animations are pTween tweens that name
 * this script's methods by string as step and completion callbacks, so renaming those methods
 * breaks them.
 */
using UnityEngine;

public class VideoRewardScript : MonoBehaviour
{
    public float animLeftX;
    public float animRightX;
    public GUIButton button;
    public tk2dTextMesh freeText;
    public tk2dTextMesh rarityText;
    public tk2dTextMesh timeText;
    public tk2dSprite iconSprite;
    public tk2dSprite tagSprite;
    public tk2dTextMesh tagText;
    public TooltipArea tooltipArea;
    /// <summary>
    /// True from StartAnimation until hideTag; hideTagAnimation does nothing while it is false.
    /// </summary>
    private bool animating = false;
    private bool back = false;
    /// <summary>
    /// Remaining sway round trips; each decrement marks one full left-right cycle.
    /// </summary>
    private int animCount = 0;
    private const float ANIM_TIME = 1;
    private float updateTimeIn;
    private float UPDATE_TIME_INTERVAL = 1f;
    
    public void Start()
    {
        if (GameManager.Instance.VideoRewardInfo.rewardType != Achievements.REWARD_NONE && GameManager.Instance.VideoRewardInfo.validTo > Utils.GetUnixTimestamp()
            && GameManager.Instance.Level >= Constants.SHOW_VIDEO_REWARD_FROM_LEVEL)
        {
            if(tooltipArea != null)
            {
                tooltipArea.param = GameManager.Instance.VideoRewardInfo.rewardId;
            }
            // Buildings and dino kinds not listed below keep this default icon.
            string iconName = "quest_icon_naturedecor";
            if(GameManager.Instance.VideoRewardInfo.rewardType == Achievements.REWARD_DINO)
            {
                CDinoInfo dino = GameUtils.GetDinoById(GameManager.Instance.VideoRewardInfo.rewardId);
                if(dino.kind.id == Dinos.DINO_KIND_TREX)
                    iconName = "quest_icon_dino";
                else if(dino.kind.id == Dinos.DINO_KIND_BRONTO)
                    iconName = "quest_icon_bronto";
                else if(dino.kind.id == Dinos.DINO_KIND_TRICE)
                    iconName = "quest_icon_trice";
            }
            button.SetSpriteName(iconName);
            
            setTagVisibility(false);
            freeText.Text = T._("Free!");
            rarityText.Text = string.Empty;
            if(GameManager.Instance.VideoRewardInfo.rewardType == Achievements.REWARD_DINO)
            {
                CDinoInfo dino = GameUtils.GetDinoById(GameManager.Instance.VideoRewardInfo.rewardId);
                // Formatted as a caret, the rarity's color index and its localised name.
                rarityText.Text = Sprintf.s("^%d%s", dino.rarity.color_index, T._(dino.rarity.name));
            }
            if(GameManager.Instance.VideoRewardInfo.isNew)
            {
                StartAnimation(true);
            }
        }
        else
        {
            Utils.ObjectActive(gameObject, false);
        }
    }
    
    private void Update () 
    {
        updateTimeIn -= Time.deltaTime;
        if (updateTimeIn < 0)
        {
            updateTimeIn = UPDATE_TIME_INTERVAL;

            //check if video reward is still VALID, if not make button inactive
            if (GameManager.Instance.VideoRewardInfo.rewardType == Achievements.REWARD_NONE)
            {
                AnimateIconOut();
                // Pushing the next check far ahead stops the fade-out from starting again while
                // the icon is leaving.
                updateTimeIn = 1e+10f;
            }
            else if (GameManager.Instance.VideoRewardInfo.validTo < Utils.GetUnixTimestamp())
            {
                // After expiry only the timer is hidden; the button stays until the reward type is
                // cleared.
                timeText.Enabled = false;
            }
            else
            {
                timeText.Enabled = true;
                timeText.Text = Utils.FormatHoursMinutesSeconds(GameManager.Instance.VideoRewardInfo.validTo - Utils.GetUnixTimestamp());
            }
        }
    }
    
    public void StartAnimation(bool isNew)
    {
        setTagVisibility(true);
        // With 30 the tag sways 30 round trips before fading. back starts true, so the first
        // updateAnimation flips it to false and moves right to left without counting.
        animCount = 30;
        tagText.Text = T._("New!");
        animating = true;
        back = true;
        
        pTweenParams tp = new pTweenParams();
        tp.pFrom = 0f;
        tp.pTo = 1f;
        tp.pTime = ANIM_TIME;
        tp.pUpdate = "setAlpha";
        pTween.AddTween(gameObject, tp);
        
        updateAnimation();
    }
    
    private void updateAnimation()
    {
        if(animCount < 0)
            return;
        
        // back flips on every call and animCount drops only when back becomes true, so one count
        // covers two moves; each move tween calls updateAnimation on completion, which forms the
        // loop.
        back = !back;
        if(back)
            animCount--;
        
        pTweenParams tp = new pTweenParams();
        tp.pFrom = new Vector3(back ? animLeftX : animRightX, tagSprite.gameObject.transform.localPosition.y, 0);
        tp.pTo   = new Vector3(back ? animRightX : animLeftX, tagSprite.gameObject.transform.localPosition.y, 0);
        tp.pEase = pTween.EaseType.easeInOutSine;
        tp.pTime = ANIM_TIME;
        tp.pUpdate = "setPosition";
        tp.pComplete = "updateAnimation";
        pTween.AddTween(gameObject, tp);
        
        // When the count reaches 0 a fade-out runs alongside the last moves, and its completion,
        // hideTag, ends the loop.
        if(animCount == 0)
        {
            tp = new pTweenParams();
            tp.pFrom = 1f;
            tp.pTo = 0f;
            tp.pTime = ANIM_TIME;
            tp.pUpdate = "setAlpha";
            tp.pComplete = "hideTag";
            pTween.AddTween(gameObject, tp);
        }
    }
    
    private void setTagVisibility(bool val)
    {
        Utils.ObjectActive(tagSprite.gameObject, val);
    }

    private void setPosition(Vector3 pos)
    {
        tagSprite.gameObject.transform.localPosition = pos;
    }
    
    private void setAlpha(float val)
    {
        Color col = tagSprite.color;
        col.a = val;
        tagSprite.color = col;
        
        col = tagText.color;
        col.a = val;
        tagText.color = col;
        tagText.Commit();
    }
    
    private void hideTag()
    {
        pTween.Stop(gameObject);
        setTagVisibility(false);
        animating = false;
    }
    
    private void hideTagAnimation()
    {
        if(animating)
        {
            // Cutting the count to 1 lets the sway loop reach 0 within a round trip, while the
            // fade started here hides the tag after one ANIM_TIME.
            animCount = 1;
            pTweenParams tp = new pTweenParams();
            tp.pFrom = 1f;
            tp.pTo = 0f;
            tp.pTime = ANIM_TIME;
            tp.pUpdate = "setAlpha";
            tp.pComplete = "hideTag";
            pTween.AddTween(gameObject, tp);
        }
    }

    private void ButtonCallback(string par)
    {
        EventManager.instance.QueueEvent(new WindowEvent("Open", "VideoRewardWindow"));
        hideTagAnimation();
    }

    #region action on free reward
    public void AnimateIconOut()
    {
        // Fades the icon and both texts from 1 to 0 over ANIM_TIME, then iconActionDone destroys
        // the button.
        hideTagAnimation();

        pTweenParams tp = new pTweenParams();
        tp.pFrom = 1f;
        tp.pTo = 0f;
        tp.pTime = ANIM_TIME;
        tp.pUpdate = "SetIconAlpha";
        tp.pComplete = "iconActionDone";
        pTween.AddTween(gameObject, tp);
    }

    public void SetIconAlphaScale(float val)
    {
        // Applies one value as both uniform scale and alpha.
        SetIconScale(val);
        SetIconAlpha(val);
    }

    private void SetIconScale(float val)
    {
        transform.localScale = new Vector3(val, val, val);
    }

    private void SetIconAlpha(float val)
    {
        Color col = iconSprite.color;
        col.a = val;
        iconSprite.color = col;

        col = freeText.color;
        col.a = val;
        freeText.color = col;
        freeText.Commit();

        col = rarityText.color;
        col.a = val;
        rarityText.color = col;
        rarityText.Commit();
    }

    private void iconActionDone()
    {
        Destroy(gameObject);
    }
    #endregion
}
