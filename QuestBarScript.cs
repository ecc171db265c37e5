/*
 * Shows the active quests as a vertical strip of at most five icons, which scrolls with arrow
 * buttons and animates icons sliding in and out. The strip is built on GameInitEvent. After that,
 * updateIcons runs every frame: it advances any running scroll animation and, when idle, polls the
 * quest manager so that it removes one finished quest icon or adds one new one per check. Scroll
 * state lives in iconsTopPos, the first visible index, and lastIconsTopPos, where the last scroll
 * began. updateIconPositions clamps iconsTopPos, sets the arrows and starts either a lerp scroll
 * or a per-icon slide. Arrow clicks and Progress events are ignored while an animation runs.
 */
using System.Collections.Generic;
using UnityEngine;

public class QuestBarScript : MonoBehaviour, IEventListener
{
    /// <summary>
    /// Seconds between quest state polls in updateIcons while the strip is idle and the quest
    /// window is closed.
    /// </summary>
    private const float CHECK_TIME = 0.2f;
    /// <summary>
    /// Number of visible slots; slot positions 0 to MAX_ITEMS - 1 are drawn fully opaque.
    /// </summary>
    private const int MAX_ITEMS = 5;

    /// <summary>
    /// Duration of the lerp scroll: progressingPerc grows by deltaTime / ANIMATION_TIME, so the
    /// scroll ends after about half a second.
    /// </summary>
    private const float ANIMATION_TIME = 0.5f;
    /// <summary>
    /// Slots per second an icon moves during the per-icon slide.
    /// </summary>
    private const float ANIMATION_SPEED = 5.0f;
    /// <summary>
    /// Distance in slots below which an icon counts as settled; the slide ends when every icon is
    /// within it.
    /// </summary>
    private const float ANIMATION_THRESHOLD = 0.001f;

    private const float TABLET_SIZE_COEF = 0.9f;

    /// <summary>
    /// Local vertical offset of slot 0; an icon's y is -(itemsTop + itemHeight * slot).
    /// </summary>
    public float itemsTop = 0;
    /// <summary>
    /// Spacing between slots, shrunk once in Start on tablets.
    /// </summary>
    public float itemHeight;

    public GUIWindowScript questWindow;
    public GameObject iconPrefab;
    public GUIButton prevArrow;
    public GUIButton nextArrow;

    /// <summary>
    /// Compared with WindowEvent.name to decide whether a Show or Hide applies to this strip.
    /// </summary>
    public string windowName;

    // params
    private float nextTimeChecked = 0;

    /// <summary>
    /// Top position left by the previous updateIconPositions call; it becomes the start point of
    /// the next lerp scroll.
    /// </summary>
    private int lastIconsTopPos = 0;
    /// <summary>
    /// Index of the icon in the first visible slot, kept between 0 and Count - MAX_ITEMS by
    /// updateIconPositions.
    /// </summary>
    private int iconsTopPos = 0;

    // logic
    private List<QuestIconScript> questIcons;
    /// <summary>
    /// True while a scroll or slide runs; it blocks arrow clicks, Progress scrolling and quest
    /// polling.
    /// </summary>
    private bool progressing = false;
    private float progressingPerc = 0;
    /// <summary>
    /// Start position of the lerp scroll, copied from lastIconsTopPos.
    /// </summary>
    private int progressingIconsTopPos = 0;

    /// <summary>
    /// True slides each icon from its own yPosition; false lerps the whole strip between two top
    /// positions.
    /// </summary>
    private bool progressingUseIconPos = false;

    /// <summary>
    /// Set at the end of init; it gates Update and quest events.
    /// </summary>
    private bool isInitialized = false;
    /// <summary>
    /// Handles the three event kinds registered in Start: GameInitEvent builds the strip,
    /// WindowEvent shows or hides it, and any other event is treated as a QuestEvent.
    /// </summary>
    void IEventListener.HandleEvent(IEvent e)
    {
        if (e is GameInitEvent)
        {
            init();
            return;
        }
        else if (e is WindowEvent)
        {
            WindowEvent we = (WindowEvent)e;
            if (we.name.Equals(windowName))
            {
                if (we.action.Equals("Show"))
                {
                    // Show puts x back at 0, keeping y and z.
                    transform.localPosition = new Vector3(0, transform.localPosition.y, transform.localPosition.z);
                }
                else if (we.action.Equals("Hide"))
                {
                    // Hide moves the strip 10000 units left instead of deactivating it.
                    transform.localPosition = new Vector3(-10000, transform.localPosition.y, transform.localPosition.z);
                }
            }
            return;
        }
        // block quest creation until we get gameinit
        if (!isInitialized) return;

        QuestEvent qe = (QuestEvent)e;
        // A Progress event scrolls just far enough to bring that quest's icon into view, unless
        // another animation is running.
        if (qe.type.Equals("Progress") && !progressing)
        {
            int moveToPos = -1;
            bool hasNewQuest = false;
            // One pass finds the icon index for qe.param and whether any shown quest is still
            // flagged new; a new quest stops the scroll.
            for (int i = 0, c = questIcons.Count; i < c; i++)
            {
                QuestIconScript icon = questIcons[i];
                if (GameManager.Instance.GetQuestManager().GetQuestInfo(icon.Id).isNew)
                {
                    hasNewQuest = true;
                }
                if (icon.Id == qe.param)
                {
                    moveToPos = i;
                }
            }

            if (!hasNewQuest && moveToPos >= 0)
            {
                // Example with 8 icons and top 2 (showing 2 to 6): moveToPos 1 sets top to 1, and
                // moveToPos 7 is at least 7, so top becomes 3 and the icon sits in the last slot.
                if (iconsTopPos > moveToPos)
                {
                    iconsTopPos = moveToPos;
                    updateIconPositions(true, false);
                }
                else if (moveToPos >= iconsTopPos + MAX_ITEMS)
                {
                    iconsTopPos = moveToPos - MAX_ITEMS + 1;
                    updateIconPositions(true, false);
                }
            }
        }
        else if (qe.type.Equals("UpdateIcons"))
        {
            // Forces an immediate quest check, which skips the CHECK_TIME delay and the
            // open-window test.
            updateIcons(true);
        }
    }

    // Use this for initialization
    void Start()
    {
        // The list must exist before init and addItem, which run only after GameInitEvent.
        questIcons = new List<QuestIconScript>();
        EventManager.instance.AddListener(this, "QuestEvent");
        EventManager.instance.AddListener(this, "GameInitEvent");
        EventManager.instance.AddListener(this, "WindowEvent");

        if (GUIManager.Instance.isTablet)
        {
            // Applied once here, so the slot spacing is 10% smaller on tablets.
            itemHeight *= TABLET_SIZE_COEF;
        }

    }

    /// <summary>
    /// Creates icons for every active quest, then places them without animation.
    /// </summary>
    void init()
    {
        List<QuestManager.QuestInfo> questToAdd = GameManager.Instance.GetQuestManager().GetActiveQuests();
        // A quest flagged new sorts after one that is not; otherwise the lower id comes first.
        // Example: ids 5 (new) and 3 (not new) give the order 3, 5, and so do two non-new quests
        // with ids 5 and 3.
        questToAdd.Sort(delegate(QuestManager.QuestInfo left, QuestManager.QuestInfo right)
        {
            bool l = left.isNew && !right.isNew;
            bool r = !left.isNew && right.isNew;
            return l ? 1 : r ? -1 : left.id < right.id ? -1 : 1;
        });
        foreach (QuestManager.QuestInfo cq in questToAdd)
        {
            addItem(cq, false);
        }
        // addItem may have pushed iconsTopPos toward the end for new quests; this call clamps it
        // and snaps every icon to its slot.
        updateIconPositions(false, false);
        // Until QUEST_FEED_DINOS_1 is done, the quest window opens on it at start; otherwise a
        // hint arrow points at the first icon when QUEST_ACHIEVEMENTS_30 is pending and it is the
        // only active quest.
        if (!GameManager.Instance.GetQuestManager().IsQuestDone(Quests.QUEST_FEED_DINOS_1))
        {
            EventManager.instance.QueueEvent(new WindowEvent("Open", "QuestWindow", Quests.QUEST_FEED_DINOS_1));
        }
        else if (!GameManager.Instance.GetQuestManager().IsQuestDone(Quests.QUEST_ACHIEVEMENTS_30) && questToAdd.Count == 1)
        {
            Utils.ShowArrow(ArrowTypes.QuestIconFirst);
        }
        isInitialized = true;
    }


	// Update is called once per frame
	void Update () 
    {
        if (isInitialized)
        {
            updateIcons(false);
        }
	}

    /// <summary>
    /// "PrevArrow" scrolls up one icon and any other value scrolls down one; updateIconPositions
    /// enforces the bounds.
    /// </summary>
    private void ButtonCallback(string param)
    {
        if (!progressing)
        {
            if (param.Equals("PrevArrow"))
            {
                iconsTopPos--;
            }
            else
            {
                iconsTopPos++;
            }
            updateIconPositions(true, false);
        }
    }
    /// <summary>
    /// lastIconsTopPos is captured first as the lerp start, before the new top is clamped and
    /// stored.
    /// </summary>
    private void updateIconPositions(bool animate, bool useIconPos)
    {
        progressingIconsTopPos = lastIconsTopPos;

        int count = questIcons.Count;
        // With 7 icons, top 4 gives 4 + 5 > 7, so top becomes 2. With 3 icons this yields -2,
        // which the next check raises to 0.
        if (iconsTopPos + MAX_ITEMS > count)
        {
            iconsTopPos = count - MAX_ITEMS;
        }
        if (iconsTopPos < 0)
        {
            iconsTopPos = 0;
        }

        // Prev is enabled when icons are hidden above; next is enabled when any icon sits below
        // the last slot.
        prevArrow.Enabled = iconsTopPos > 0;
        nextArrow.Enabled = iconsTopPos + MAX_ITEMS < count;

        if (animate)
        {
            // start animation
            progressingPerc = 0;
            progressing = true;
            progressingUseIconPos = useIconPos;
        }
        else
        {
            //finish animation
            for (int i = 0; i < count; i++)
            {
                QuestIconScript icon = questIcons[i];
                // Slot relative to the top; a slot below 0 or at MAX_ITEMS and above hides the
                // icon in SetIconState.
                float pos = i-iconsTopPos;
                icon.SetIconState(pos, itemsTop, itemHeight, MAX_ITEMS);
            }
        }
        lastIconsTopPos = iconsTopPos;
        // Runs the first animation step at once, or the idle quest check when nothing animates.
        updateIcons(false);
    }

    private void updateIcons(bool forceCheck)
    {
        // Slide mode moves each icon's yPosition toward its slot i - iconsTopPos, at most
        // ANIMATION_SPEED * deltaTime per frame and never past the target.
        if (progressing && progressingUseIconPos)
        {
            bool res = false;
            for (int i = 0, c = questIcons.Count; i < c; i++)
            {
                QuestIconScript icon = questIcons[i];
                float pos = i - iconsTopPos;
                // Example: a new icon at yPosition 7 with target slot 4 gives dp 3; with deltaTime
                // 0.02 it moves 0.1, to 6.9.
                float dp = icon.yPosition - pos;
                float dpa = Mathf.Abs(dp);
                if (dpa < ANIMATION_THRESHOLD) continue;

                float add = Time.deltaTime * ANIMATION_SPEED;
                if (dpa < Mathf.Abs(add))
                {
                    add = dpa;
                }
                if (dp < 0) add = -add;

                icon.yPosition -= add;
                icon.SetIconState(icon.yPosition, itemsTop, itemHeight, MAX_ITEMS);
                res = true;
            }
            // No icon moved this frame, so all are settled and the slide ends.
            if (!res)
            {
                progressing = false;
            }
        }
        else if (progressing && !progressingUseIconPos)
        {
            // Lerp mode moves a fractional top from progressingIconsTopPos to iconsTopPos over
            // ANIMATION_TIME and shifts every icon by the same amount.
            progressingPerc += (Time.deltaTime / ANIMATION_TIME);
            if (progressingPerc > 1)
            {
                progressingPerc = 1;
                progressing = false;
            }
            float progressingIconsTopPosX = Mathf.Lerp(progressingIconsTopPos, iconsTopPos, progressingPerc);

            for (int i = 0, c = questIcons.Count; i < c; i++)
            {
                QuestIconScript icon = questIcons[i];
                float pos = i - progressingIconsTopPosX;
                icon.SetIconState(pos, itemsTop, itemHeight, MAX_ITEMS);
            }
        }
        
        // check quest state
        if (!progressing)
        {
            // Polls every CHECK_TIME seconds while the quest window is closed; forceCheck skips
            // both conditions.
            if ((Time.time > nextTimeChecked && !questWindow.IsOpen) || forceCheck)
            {
                nextTimeChecked = Time.time + CHECK_TIME;
                List<QuestManager.QuestInfo> checkedQuest = GameManager.Instance.GetQuestManager().CheckActiveQuestsState();
                // Tracks the index of the current icon so that RemoveAt removes the entry the loop
                // is on.
                int pos = 0;
                // remove
                foreach (QuestIconScript icon in questIcons)
                {
                    int id = icon.Id;
                    // An icon whose quest is no longer active is removed; if its quest chain is
                    // still active, the quest window first opens on it with forceState.
                    if (!isQuestInList(checkedQuest, id))
                    {
						if (GameManager.Instance.GetQuestManager().IsQuestChainActive(id)) {
							EventManager.instance.TriggerEvent(new WindowEvent("Open", "QuestWindow", id) { forceState = true });
						}
                        removeItem(icon, pos);
                        updateIconPositions(true, true);
                        EventManager.instance.QueueEvent(new ValueUpdateEvent("QuestDone"));
                        // Returning right after the removal stops the foreach over the changed
                        // list; later checks handle any further changes.
                        return;
                    }
                    pos++;
                }

                // add
                foreach (QuestManager.QuestInfo cq in checkedQuest)
                {
                    // Adds only the first active quest that has no icon, sliding it in, then ends
                    // this check.
                    if (!isQuestComponentInList(questIcons, cq.id))
                    {
                        addItem(cq, true);
                        updateIconPositions(true, true);
                        EventManager.instance.QueueEvent(new ValueUpdateEvent("QuestDone"));
                        return;
                    }
                }
            }
        }
    }

    /// <summary>
    /// The icon leaves the list at once so the others slide up, while it fades out and destroys
    /// itself when its tween ends.
    /// </summary>
    private void removeItem(QuestIconScript item, int pos)
    {
        item.AnimateIcon(false);
        questIcons.RemoveAt(pos);
        updateIconPositions(true, true);
    }

	/// <summary>
	/// Creates an icon for a quest below the visible slots; for a quest flagged new, it scrolls
	/// toward the end so the icon comes into view.
	/// </summary>
	private void addItem(QuestManager.QuestInfo quest, bool playSound)
	{
        GameObject obj = (GameObject)Instantiate(iconPrefab);
        QuestIconScript newItem = obj.GetComponent<QuestIconScript>();
        newItem.Init(quest.id);

        newItem.transform.localScale = new Vector3(TABLET_SIZE_COEF, TABLET_SIZE_COEF, TABLET_SIZE_COEF);

        // Parenting to the strip makes SetIconState's local position relative to it.
        obj.transform.parent = transform;

        // Slot 7 lies past the last visible slot, 4, so a slide brings the icon up into view from
        // below.
        newItem.yPosition = 7;
		
        questIcons.Add(newItem);
        GameManager.Instance.GetQuestManager().QuestIsActivated(quest.id);
        if (quest.isNew)
        {
            // Example: with 6 icons, top becomes 1 and the newest icon lands in the last slot;
            // with fewer than 5 icons this is negative and later clamped to 0.
            iconsTopPos = questIcons.Count - MAX_ITEMS;
        }
		if(playSound)
		{
	        AudioManager.Instance.PlaySound("gui_questin");
		}
	}

    /// <summary>
    /// Linear search of the quest manager's list by quest id.
    /// </summary>
    private bool isQuestInList(List<QuestManager.QuestInfo> list, int id)
    {
        foreach (QuestManager.QuestInfo cq in list)
        {
            if (cq.id == id) return true;
        }
        return false;
    }

    /// <summary>
    /// Linear search of the shown icons by quest id.
    /// </summary>
    private bool isQuestComponentInList(List<QuestIconScript> list, int id)
    {
        foreach (QuestIconScript comp in list)
        {
            if (comp.Id == id) return true;
        }
        return false;
    }
}
