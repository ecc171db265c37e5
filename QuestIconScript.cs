/*
 * Draws one quest icon in the quest bar: a button with the quest image, a progress bar, a
 * days-left text for quest chains, and a tag that swings sideways with "New!" or "Progress!". Init
 * binds the icon to a quest id and subscribes it to quest events. A Progress event for that id
 * animates the bar and starts the tag. The bar places the icon through SetIconState, which fades
 * it at the edges of the visible slots, and AnimateIcon(false) fades it out and destroys it.
 * Tweens go through pTween, whose update and completion steps name this object's private methods
 * by string.
 */
using UnityEngine;

public class QuestIconScript : MonoBehaviour, IEventListener
{
    /// <summary>
    /// Duration of every tween here: the tag fade, each tag swing, the progress fill and the icon
    /// fade.
    /// </summary>
    private const float ANIM_TIME = 1f; // sec

    /// <summary>
    /// Local x of the tag at the two ends of its swing.
    /// </summary>
    public float animLeftX;
    public float animRightX;

    public GUIButton button;
    public GUIProgressBarScript progressBar;
    public tk2dSprite progressBarBg;
    public tk2dSprite iconSprite;
    public tk2dSprite tagSprite;
    public tk2dTextMesh tagText;
    public GUIIndentedText chainText;
    public TooltipArea tooltipArea;

    /// <summary>
    /// Slot position last set by SetIconState; the bar's slide reads it and moves it.
    /// </summary>
    public float yPosition = 0f;

    // logic
    private bool animating;
    /// <summary>
    /// Direction of the current swing: true runs from animLeftX to animRightX, and each switch to
    /// true counts down animCount.
    /// </summary>
    private bool back;
    /// <summary>
    /// Swing pairs left: 10000 for a new quest, 6 for progress, and 1 after hideTagAnimation.
    /// </summary>
    private int animCount;
    /// <summary>
    /// Set while the icon is being removed, so hideTag leaves the fade-out running until it reaches
    /// iconActionDone.
    /// </summary>
    private bool destroy;

    private int id = 1;

    public int Id
    {
        get { return id; }
        set { id = value; }
    }

    /// <summary>
    /// Registered only for QuestEvent, so every event is cast to it. A Progress event for this
    /// quest fills the bar over ANIM_TIME and starts a "Progress!" swing unless a tag animation is
    /// already running.
    /// </summary>
    void IEventListener.HandleEvent(IEvent e)
    {
        QuestEvent qe = (QuestEvent)e;
        if (qe.type.Equals("Progress") && qe.param == id)
        {
            updateProgress(true);
            if (!animating)
            {
                StartAnimation(false);
            }
        }
    }

    public void Init(int _id)
    {
        id = _id;
        if (tooltipArea != null) tooltipArea.param = id;
        EventManager.instance.AddListener(this, "QuestEvent");
        CQuest currentQuest = GameUtils.GetQuestById(id);
        button.SetSpriteName("quest_icon_" + GameUtils.GetQuestImageById(currentQuest.image).filename);
        setTagVisibility(false);
        chainText.Enabled = false;
        // Chain quests show the days left only when the count is positive.
        if (currentQuest.chain_id != Quests.QUEST_CHAIN_NONE)
        {
            int days = GameManager.Instance.GetQuestManager().QuestChainDaysLeft(id);
            if (days > 0)
            {
                chainText.Text = Sprintf.s(T.@_("%d days left"), days);
                chainText.Enabled = true;
            }
        }
        updateProgress(false);
        // New quests get the long "New!" swing, except QUEST_FEED_DINOS_1, whose window the bar
        // opens at start.
        if (GameManager.Instance.GetQuestManager().GetQuestInfo(id).isNew && id != Quests.QUEST_FEED_DINOS_1)
        {
            StartAnimation(true);
        }
    }

    private void updateProgress(bool animate)
    {
        float progress = GameManager.Instance.GetQuestManager().GetQuestInfo(id).GetProgressPercent();
        if (animate)
        {
            progressBar.AnimateTo(progress, ANIM_TIME);
        }
        else
        {
            progressBar.Progress = progress;
        }
    }

    /// <summary>
    /// Shows the tag and fades it in over ANIM_TIME, then starts the swing loop; back starts true
    /// so the first swing runs right to left.
    /// </summary>
    public void StartAnimation(bool isNew)
    {
        setTagVisibility(true);
        animCount = isNew ? 10000 : 6;
        tagText.Text = isNew ? T.@_("New!") : T.@_("Progress!");
        animating = true;
        back = true;
        pTweenParams parms = new pTweenParams();
        parms.pFrom = 0f;
        parms.pTo = 1f;
        parms.pTime = ANIM_TIME;
        parms.pUpdate = "setAlpha";
        pTween.AddTween(gameObject, parms);
        updateAnimation();
    }

    /// <summary>
    /// pComplete calls this method again after each swing, so directions alternate. Once animCount
    /// reaches 0, a fade-out ending in hideTag runs alongside the swing, and below 0 no swing
    /// starts.
    /// </summary>
    private void updateAnimation()
    {
        if (animCount < 0) return;
        back = !back;
        if (back) animCount--;
        pTweenParams parms = new pTweenParams();
        parms.pFrom = new Vector3(back ? animLeftX : animRightX, tagSprite.gameObject.transform.localPosition.y, 0);
        parms.pTo = new Vector3(back ? animRightX : animLeftX, tagSprite.gameObject.transform.localPosition.y, 0);
        parms.pEase = pTween.EaseType.easeInOutSine;
        parms.pTime = ANIM_TIME;
        parms.pUpdate = "setPosition";
        parms.pComplete = "updateAnimation";
        pTween.AddTween(gameObject, parms);
        if (animCount == 0)
        {
            parms = new pTweenParams();
            parms.pFrom = 1f;
            parms.pTo = 0f;
            parms.pTime = ANIM_TIME;
            parms.pUpdate = "setAlpha";
            parms.pComplete = "hideTag";
            pTween.AddTween(gameObject, parms);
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

    /// <summary>
    /// Stops this object's tweens unless it is being destroyed, so the icon fade from AnimateIcon
    /// still reaches iconActionDone.
    /// </summary>
    private void hideTag()
    {
        if (!destroy)
        {
            pTween.Stop(gameObject);
        }
        setTagVisibility(false);
        animating = false;
    }

    /// <summary>
    /// When a tag animation runs, this cuts the swings down to one last pair and fades the tag out.
    /// </summary>
    private void hideTagAnimation()
    {
        if (animating)
        {
            animCount = 1;
            pTweenParams parms = new pTweenParams();
            parms.pFrom = 1f;
            parms.pTo = 0f;
            parms.pTime = ANIM_TIME;
            parms.pUpdate = "setAlpha";
            parms.pComplete = "hideTag";
            pTween.AddTween(gameObject, parms);
        }
    }

    /// <summary>
    /// A click ends the tag animation and opens the quest window on this quest.
    /// </summary>
    private void ButtonCallback(string par)
    {
        hideTagAnimation();
        EventManager.instance.QueueEvent(new WindowEvent("Open", "QuestWindow", id));
    }

    /// <summary>
    /// isIn true fades the icon in; false marks it for destruction and hides the tag before fading
    /// it out. Both end in iconActionDone.
    /// </summary>
    public void AnimateIcon(bool isIn)
    {
        if (!isIn)
        {
            destroy = true;
            hideTagAnimation();
        }
        pTweenParams parms = new pTweenParams();
        parms.pFrom = isIn ? 0f : 1f;
        parms.pTo = isIn ? 1f : 0f;
        parms.pTime = ANIM_TIME;
        parms.pUpdate = "SetIconAlpha";
        parms.pComplete = "iconActionDone";
        pTween.AddTween(gameObject, parms);
    }

    /// <summary>
    /// Puts the icon at slot pos below offset. Alpha is full for slots 0 to maxItems - 1 and
    /// partial within one slot outside them; anything farther is moved 10000 left. With maxItems 5,
    /// pos -0.25 gives alpha 0.75 and pos 4.4 gives 0.6.
    /// </summary>
    public void SetIconState(float pos, float offset, float height, int maxItems)
    {
        transform.localPosition = new Vector3(0, -(offset + height * pos), 0);
        if (pos >= 0 && pos <= maxItems - 1)
        {
            SetIconAlpha(1f);
        }
        else if (pos < 0 && pos > -1)
        {
            SetIconAlpha(1+pos);
        }
        else if (pos > maxItems -1 && pos < maxItems)
        {
            SetIconAlpha(maxItems-pos);
        }
        else
        {
            transform.localPosition += new Vector3(-10000, 0, 0);
        }
        yPosition = pos;
    }

    public void SetIconAlphaScale(float val)
    {
        SetIconScale(val);
        SetIconAlpha(val);
    }

    private void SetIconScale(float val)
    {
        transform.localScale = new Vector3(val, val, val);
    }

    /// <summary>
    /// Fades the icon, chain text and both progress bar sprites; the tag keeps the alpha that
    /// setAlpha gives it.
    /// </summary>
    private void SetIconAlpha(float val)
    {
        Color col = iconSprite.color;
        col.a = val;
        iconSprite.color = col;

        col = chainText.TextMeshObj.color;
        col.a = val;
        chainText.TextMeshObj.color = col;
        chainText.TextMeshObj.Commit();

        col = progressBarBg.color;
        col.a = val;
        progressBarBg.color = col;

        col = progressBar.Sprite.color;
        col.a = val;
        progressBar.Sprite.color = col;
    }

    /// <summary>
    /// Tells listeners the icon tween finished, then destroys the object when it was fading out for
    /// removal.
    /// </summary>
    private void iconActionDone()
    {
        EventManager.instance.QueueEvent(new QuestEvent("IconActionDone", 0));
        if (destroy)
        {
            Object.Destroy(gameObject);
        }
    }
}
