/*
 * Drives the Dino Center window, which has three views: a menu, a collection browser, and a list
 * of the player's dinos. The category string records which view is showing. Each init method
 * switches the containers, rebuilds its scroller and resets the header and button. The collection
 * browser narrows step by step through the level field: kind, then marking, then skin colour, then
 * marking colour, with a separate limited-dinos level. ButtonCallback and BackCallback move level
 * up and down and redraw. OnWindowInit picks the first view from the event, and restrictDinos
 * hides locked markings for low-level players.
 */
using System;
using System.Collections.Generic;
using UnityEngine;
public class CollectionScript : MonoBehaviour
{
    public GUIScroller scrollBarDinolist;
    public GUIButton button;
    public tk2dTextMesh dinoTypeText;
    public GUIIndentedText headerText;
    public GameObject itemObj;
    public GameObject itemObjDinolist;
    public GameObject menuCont;
    public GUIIndentedText menuCollectionTop;
    public tk2dTextMesh menuCollectionBot;
    public GUIButton menuCollectionButton;
    public GUIIndentedText menuDinolistTop;
    public tk2dTextMesh menuDinolistBot;
    public GUIButton menuDinolistButton;
    public GameObject collectionCont;
    public GUIScroller scrollBarCollection;
    public GUIIndentedText collectionTitleText;
    public tk2dSprite collectionBackArrow;
    /// <summary>
    /// Has no initializer, so it is 0. It is the first step of the browse sequence 0, 1, 2, 3 that
    /// ButtonCallback walks with level++.
    /// </summary>
    public static int LEVEL_KINDS;
    public static int LEVEL_MARKINGS = 1;
    public static int LEVEL_SKIN_COLOR = 2;
    public static int LEVEL_MARKING_COLOR = 3;
    /// <summary>
    /// Kept apart from the 0 to 3 sequence, so BackCallback handles it on its own instead of
    /// decrementing.
    /// </summary>
    public static int LEVEL_LIMITED_DINOS = 10;
    private int level;
    /// <summary>
    /// When positive, initCollection scrolls to this dino's tile and puts a quest arrow on it. It
    /// is reset to -1 only when a Collection window opens.
    /// </summary>
    private int dinoId = -1;
    private int dinoKind;
    private int dinoMarking;
    private int dinoSkinColor;
    private string category = string.Empty;
    /// <summary>
    /// When true, markings above the player's level are left out of the kind and marking lists.
    /// </summary>
    private bool restrictDinos;
    private static int SORT_NORMAL = 1;
    /// <summary>
    /// Has no initializer, so it is 0. Untamed adult dinos therefore sort ahead of normal (1),
    /// growing (2) and egg (3) entries in the dino list.
    /// </summary>
    private static int SORT_UNTAMED;
    private static int SORT_GROWING = 2;
    private static int SORT_EGG = 3;
    public CollectionScript()
    {
    }
    private void Start()
    {
    }
    /// <summary>
    /// Opens a window event. A positive param forces the Collection view, with param as the
    /// starting level and param2 as a dino or marking id. Otherwise the event's category is used,
    /// or Menu if the category is empty.
    /// </summary>
    private void OnWindowInit(WindowEvent evt)
    {
        this.category = evt.category;
        if (this.category.Equals(string.Empty))
        {
            this.category = "Menu";
        }
        if (evt.param > 0)
        {
            this.category = "Collection";
        }
        this.restrictDinos = false;
        if (this.category.Equals("Menu"))
        {
            // Below the show-all level the menu path hides locked markings. At or above it, every
            // marking is listed.
            if (GameManager.Instance.Level < Constants.SHOW_ALL_COLLECTION_DINOS_FROM_LEVEL)
            {
                this.restrictDinos = true;
            }
        }
        else
        {
            if (evt.param > 0)
            {
                // A direct jump to a dino restricts the lists only when that dino's marking is
                // already unlocked and the player is still below the show-all level.
                CDinoInfo dinoInfo = GameUtils.GetDinoById(evt.param2);
                if (dinoInfo != null && (dinoInfo.marking.unlock_level <= GameManager.Instance.Level && GameManager.Instance.Level < Constants.SHOW_ALL_COLLECTION_DINOS_FROM_LEVEL))
                {
                    this.restrictDinos = true;
                }
            }
        }
        this.initAll(evt.param, evt.param2);
        Offers.activateOffersUI(Offers.OffersCornerToDisplayFrom.TopRight);
    }
    private void OnWindowCall(WindowEvent evt)
    {
        this.initCollection();
    }
    /// <summary>
    /// Clears both scrollers so the next opening rebuilds its items from scratch.
    /// </summary>
    private void OnWindowClose()
    {
        this.scrollBarDinolist.ResetItems();
        this.scrollBarCollection.ResetItems();
        Offers.deactivateOffersUI();
    }
    /// <summary>
    /// Sets level and the selected kind, marking and skin colour from the opening parameters, then
    /// draws the view named by category. Any levelId other than 2 or 3 starts at the kinds list.
    /// </summary>
    private void initAll(int levelId, int paramId)
    {
        if (this.category.Equals("Collection"))
        {
            this.level = CollectionScript.LEVEL_KINDS;
            this.dinoId = -1;
            // Level 3 takes a dino id and fills all three selections from it. dinoId is also set,
            // so the resulting list scrolls to that dino. An unknown id falls back to the kinds
            // list.
            if (levelId == CollectionScript.LEVEL_MARKING_COLOR)
            {
                CDinoInfo dinoInfo = GameUtils.GetDinoById(paramId);
                if (dinoInfo != null)
                {
                    this.dinoId = dinoInfo.id;
                    this.level = CollectionScript.LEVEL_MARKING_COLOR;
                    this.dinoKind = dinoInfo.kind.id;
                    this.dinoMarking = dinoInfo.marking.id;
                    this.dinoSkinColor = dinoInfo.skin_color.id;
                }
            }
            else
            {
                if (levelId == CollectionScript.LEVEL_SKIN_COLOR)
                {
                    // Level 2 takes a marking id, which supplies both the kind and the marking.
                    // The skin colour is left as it was.
                    CMarking m = Dinos.getMARKINGS()[paramId];
                    if (m != null)
                    {
                        this.level = CollectionScript.LEVEL_SKIN_COLOR;
                        this.dinoKind = m.kind_id;
                        this.dinoMarking = m.id;
                    }
                }
            }
            this.initCollection();
        }
        else
        {
            if (this.category.Equals("Dinolist"))
            {
                this.initDinolist();
            }
            else
            {
                this.initMenu();
            }
        }
    }
    /// <summary>
    /// In the Collection view, param is either "Close" or the param of a pressed tile. Clicking a
    /// tile stores the choice for the current level and moves one level deeper. At
    /// LEVEL_MARKING_COLOR, and at LEVEL_LIMITED_DINOS, tile clicks change nothing.
    /// </summary>
    private void ButtonCallback(string param)
    {
        if (this.category.Equals("Collection"))
        {
            // Parsed before the Close check, so "Close" also goes through parseInt; that result is
            // not used on the Close branch.
            int choice = Utils.parseInt(param);
            if (param.Equals("Close"))
            {
                base.SendMessage("CloseWindow");
            }
            else
            {
                if (this.level == CollectionScript.LEVEL_KINDS)
                {
                    // At the kinds level, the Limited dinos tile is built with param 0, so choice
                    // 0 opens that list instead of a kind.
                    if (choice == 0)
                    {
                        this.level = CollectionScript.LEVEL_LIMITED_DINOS;
                    }
                    else
                    {
                        this.dinoKind = choice;
                        this.level++;
                    }
                    // The redraw is left to the queued Call event rather than running immediately.
                    EventManager.instance.QueueEvent(new WindowEvent("Call", "Collection"));
                }
                else
                {
                    if (this.level == CollectionScript.LEVEL_MARKINGS)
                    {
                        this.dinoMarking = choice;
                        this.level++;
                        EventManager.instance.QueueEvent(new WindowEvent("Call", "Collection"));
                    }
                    else
                    {
                        if (this.level == CollectionScript.LEVEL_SKIN_COLOR)
                        {
                            this.dinoSkinColor = choice;
                            this.level++;
                            EventManager.instance.QueueEvent(new WindowEvent("Call", "Collection"));
                        }
                    }
                }
            }
        }
        else
        {
            if (this.category.Equals("Menu"))
            {
                if (param.Equals("VisitCollection"))
                {
                    QuestManager.Progress(QuestEventTypes.DinoCenterCollectionClick);
                    // When every unlocked marking belongs to T-rexes, the kinds list is skipped
                    // and the view opens directly on T-rex markings.
                    if (this.isOnlyTrexes())
                    {
                        this.level = CollectionScript.LEVEL_MARKINGS;
                        this.dinoKind = Dinos.DINO_KIND_TREX;
                    }
                    else
                    {
                        this.level = CollectionScript.LEVEL_KINDS;
                    }
                    this.initCollection();
                }
                else
                {
                    if (param.Equals("VisitDinolist"))
                    {
                        QuestManager.Progress(QuestEventTypes.DinoCenterDinolistClick);
                        this.initDinolist();
                    }
                }
            }
        }
    }
    /// <summary>
    /// Returns false as soon as any unlocked marking belongs to a kind other than T-rex. An empty
    /// markings list therefore gives true.
    /// </summary>
    private bool isOnlyTrexes()
    {
        foreach (CMarking marking in Dinos.getMARKINGSList())
        {
            if ((marking.kind_id != Dinos.DINO_KIND_TREX) && (marking.unlock_level <= GameManager.Instance.Level))
            {
                return false;
            }
        }
        return true;
    }
    /// <summary>
    /// Steps back one view, and returns to the menu from the kinds list or the dino list.
    /// </summary>
    public void BackCallback(string param)
    {
        if (this.category.Equals("Collection"))
        {
            // This matches the hidden back arrow in initCollection. With restrictDinos on, a
            // T-rex-only player never saw the kinds list, so back goes to the menu instead of
            // level 0.
            if (this.level == CollectionScript.LEVEL_MARKINGS && this.isOnlyTrexes() && this.dinoKind == Dinos.DINO_KIND_TREX && this.restrictDinos)
            {
                this.initMenu();
            }
            else
            {
                // Limited dinos were entered from the kinds list (level 0), so back returns there
                // instead of to level 9.
                if (this.level == CollectionScript.LEVEL_LIMITED_DINOS)
                {
                    this.level = CollectionScript.LEVEL_KINDS;
                    this.initCollection();
                }
                else
                {
                    if (this.level > CollectionScript.LEVEL_KINDS)
                    {
                        this.level--;
                        this.initCollection();
                    }
                    else
                    {
                        this.initMenu();
                    }
                }
            }
        }
        else
        {
            if (this.category.Equals("Dinolist"))
            {
                this.initMenu();
            }
        }
    }
    /// <summary>
    /// Builds one tile's data and counts how many catalogue dinos match the tile versus how many
    /// are in the player's collection. How narrow the match is depends on level. For example, at
    /// LEVEL_MARKINGS a marking shared by 12 dinos, 5 of them collected, gives numDinos 5 and
    /// maxDinos 12. param is what ButtonCallback receives when the tile is pressed.
    /// </summary>
    private CollectionDinoAttributes getDinoByAttributes(int kind, int marking, int skinColor, int markingColor, string text, int level)
    {
        CollectionDinoAttributes attrs = new CollectionDinoAttributes();
        attrs.dinoId = -1;
        attrs.kind = kind;
        attrs.marking = marking;
        attrs.skinColor = skinColor;
        attrs.markingColor = markingColor;
        attrs.name = text;
        attrs.numDinos = 0;
        attrs.maxDinos = 0;
        if (level == CollectionScript.LEVEL_KINDS)
        {
            attrs.param = kind;
            foreach (CDino dino in Dinos.getDINOSList())
            {
                if (dino.kind == kind)
                {
                    attrs.maxDinos++;
                    if (GameManager.Instance.IsDinoInCollection(dino.id))
                    {
                        attrs.numDinos++;
                    }
                }
            }
        }
        else
        {
            if (level == CollectionScript.LEVEL_MARKINGS)
            {
                attrs.param = marking;
                foreach (CDino dino in Dinos.getDINOSList())
                {
                    if (dino.marking == marking)
                    {
                        attrs.maxDinos++;
                        if (GameManager.Instance.IsDinoInCollection(dino.id))
                        {
                            attrs.numDinos++;
                        }
                    }
                }
                // Dinos.getMARKINGS() is indexed here by marking id, so marking must be a valid
                // key.
                attrs.requiresLevel = Dinos.getMARKINGS()[marking].unlock_level;
            }
            else
            {
                if (level == CollectionScript.LEVEL_SKIN_COLOR)
                {
                    attrs.param = skinColor;
                    foreach (CDino dino in Dinos.getDINOSList())
                    {
                        if (dino.marking == marking && dino.skin_color == skinColor)
                        {
                            attrs.maxDinos++;
                            if (GameManager.Instance.IsDinoInCollection(dino.id))
                            {
                                attrs.numDinos++;
                            }
                        }
                    }
                    attrs.requiresLevel = Dinos.getMARKINGS()[marking].unlock_level;
                }
                else
                {
                    // At these levels the tile stands for a single dino: the first one whose
                    // marking, skin colour and marking colour all match. The passed text is
                    // replaced by that dino's colour name. If no dino matches, param stays unset,
                    // dinoId stays -1 and the counts stay 0.
                    if (level == CollectionScript.LEVEL_MARKING_COLOR || level == CollectionScript.LEVEL_LIMITED_DINOS)
                    {
                        foreach (CDino dino in Dinos.getDINOSList())
                        {
                            if (dino.marking == marking && dino.skin_color == skinColor && dino.marking_color == markingColor)
                            {
                                CDinoInfo dinoInfo = GameUtils.GetDinoById(dino.id);
                                attrs.param = dino.id;
                                attrs.dinoId = dino.id;
                                if (dinoInfo.name.Length > 0)
                                {
                                    // A dino with its own name shows the colour name with the raw
                                    // name in brackets on a second line.
                                    attrs.name = dinoInfo.GetColorName() + "\n(" + dinoInfo.GetRawName() + ")";
                                }
                                else
                                {
                                    attrs.name = dinoInfo.GetColorName();
                                }
                                break;
                            }
                        }
                        attrs.isRealDino = true;
                    }
                }
            }
        }
        return attrs;
    }
    /// <summary>
    /// Puts the title in collectionTitleText when that field is assigned, otherwise in headerText.
    /// headerText is cleared first so the title never shows twice.
    /// </summary>
    private void addCollectionTitleText(string txt)
    {
        this.headerText.Text = string.Empty;
        if (this.collectionTitleText != null)
        {
            this.collectionTitleText.Text = txt;
        }
        else
        {
            this.headerText.Text = txt;
        }
    }
    /// <summary>
    /// Rebuilds the collection scroller for the current level. It gathers tile data, sorts it,
    /// appends the fixed extra tiles on the kinds level, instantiates one item per tile, and
    /// optionally scrolls to dinoId. It also sets category, so any caller switches into the
    /// Collection view.
    /// </summary>
    private void initCollection()
    {
        this.category = "Collection";
        Utils.ObjectActive(this.menuCont, false);
        Utils.ObjectActive(this.collectionCont, true);
        this.button.Enabled = true;
        this.button.Text = T._("< Back");
        this.headerText.Text = string.Empty;
        this.dinoTypeText.Text = string.Empty;
        this.addCollectionTitleText(T._("Collection"));
        List<CollectionDinoAttributes> attrList = new List<CollectionDinoAttributes>();
        this.scrollBarCollection.ResetItems();
        this.collectionBackArrow.Enabled = true;
        if (this.level == CollectionScript.LEVEL_KINDS)
        {
            this.dinoTypeText.Text = string.Empty;
            foreach (CKind kind in Dinos.getKINDSList())
            {
                // A kind is listed when at least one of its markings is unlocked, or for every
                // kind when dinos are not restricted. Each tile uses the kind's default marking
                // and colours.
                bool kindUnlocked = false;
                foreach (CMarking marking in Dinos.getMARKINGSList())
                {
                    if (marking.kind_id == kind.id)
                    {
                        if (marking.unlock_level <= GameManager.Instance.Level || !this.restrictDinos)
                        {
                            kindUnlocked = true;
                            break;
                        }
                    }
                }
                if (kindUnlocked)
                {
                    attrList.Add(this.getDinoByAttributes(kind.id, kind.default_marking, kind.default_skin_color, kind.default_marking_color, T._(kind.name_plural), this.level));
                }
                // The kinds list is the top level, so it shows no back arrow.
                this.collectionBackArrow.Enabled = false;
            }
        }
        else
        {
            if (this.level == CollectionScript.LEVEL_MARKINGS)
            {
                CKind kind = Dinos.getKINDS()[this.dinoKind];
                this.addCollectionTitleText(T._(kind.name_plural));
                foreach (CMarking marking2 in Dinos.getMARKINGSList())
                {
                    if (marking2.kind_id == this.dinoKind)
                    {
                        if (marking2.unlock_level <= GameManager.Instance.Level || !this.restrictDinos)
                        {
                            attrList.Add(this.getDinoByAttributes(kind.id, marking2.id, kind.default_skin_color, kind.default_marking_color, Sprintf.s(T._("[MARKING] [KIND_PLURAL]"), new object[]
                            {
                                T._(marking2.name),
                                T._(kind.name_plural)
                            }), this.level));
                        }
                    }
                }
                // Hidden when this T-rex marking list is the entry point, mirroring the first
                // branch of BackCallback.
                this.collectionBackArrow.Enabled = !(this.isOnlyTrexes() && this.dinoKind == Dinos.DINO_KIND_TREX && this.restrictDinos);
            }
            else
            {
                if (this.level == CollectionScript.LEVEL_SKIN_COLOR)
                {
                    CKind kind = Dinos.getKINDS()[this.dinoKind];
                    CMarking marking3 = Dinos.getMARKINGS()[this.dinoMarking];
                    this.addCollectionTitleText(Sprintf.s(T._("[MARKING] [KIND_PLURAL]"), new object[]
                    {
                        T._(marking3.name),
                        T._(kind.name_plural)
                    }));
                    foreach (CSkinColor skinColor2 in Dinos.getSKIN_COLORSList())
                    {
                        if (skinColor2.kind_id == this.dinoKind)
                        {
                            // Lists every skin colour of the kind, whether or not any dinos have
                            // it. Locked markings cannot be reached here, because only unlocked or
                            // unrestricted markings were offered one level up.
                            attrList.Add(this.getDinoByAttributes(kind.id, this.dinoMarking, skinColor2.id, kind.default_marking_color, Sprintf.s(T._("[SKIN_COLOR] [MARKING] [KIND_PLURAL]"), new object[]
                            {
                                T._(skinColor2.name),
                                T._(marking3.name),
                                T._(kind.name_plural),
                                T._(skinColor2.name_plural)
                            }), this.level));
                        }
                    }
                }
                else
                {
                    if (this.level == CollectionScript.LEVEL_MARKING_COLOR)
                    {
                        CKind kind = Dinos.getKINDS()[this.dinoKind];
                        CMarking marking4 = Dinos.getMARKINGS()[this.dinoMarking];
                        CSkinColor skinColor3 = Dinos.getSKIN_COLORS()[this.dinoSkinColor];
                        this.addCollectionTitleText(Sprintf.s(T._("[SKIN_COLOR] [MARKING] [KIND_PLURAL]"), new object[]
                        {
                            T._(skinColor3.name),
                            T._(marking4.name),
                            T._(kind.name_plural),
                            T._(skinColor3.name_plural)
                        }));
                        foreach (CMarkingColor markingColor3 in Dinos.getMARKING_COLORSList())
                        {
                            if (markingColor3.kind_id == this.dinoKind)
                            {
                                // An empty name is passed because getDinoByAttributes replaces it
                                // with the matching dino's colour name.
                                attrList.Add(this.getDinoByAttributes(kind.id, this.dinoMarking, this.dinoSkinColor, markingColor3.id, string.Empty, this.level));
                            }
                        }
                    }
                    else
                    {
                        if (this.level == CollectionScript.LEVEL_LIMITED_DINOS)
                        {
                            this.addCollectionTitleText(T._("Limited dinos"));
                            foreach (CKind kind in Dinos.getKINDSList())
                            {
                                // A limited dino is listed once it is unlocked or the player
                                // already owns it.
                                foreach (int dinoId in kind.dinos_cannot_be_bred)
                                {
                                    CDinoInfo dino = GameUtils.GetDinoById(dinoId);
                                    if (dino.cannot_be_bred)
                                    {
                                        if (dino.IsCannotBeBredUnlocked() || GameManager.Instance.IsDinoInCollection(dino.id))
                                        {
                                            attrList.Add(this.getDinoByAttributes(dino.kind.id, dino.marking.id, dino.skin_color.id, dino.marking_color.id, string.Empty, this.level));
                                        }
                                    }
                                }
                            }
                        }
                    }
                }
            }
        }
        // Limited dinos are ordered by enabled_from, earliest first. Every other list is ordered
        // by marking unlock level, then skin colour name, then marking colour name.
        if (this.level == CollectionScript.LEVEL_LIMITED_DINOS)
        {
            attrList.Sort(delegate(CollectionDinoAttributes left, CollectionDinoAttributes right)
            {
                return (Dinos.getDINOS()[left.dinoId].enabled_from < Dinos.getDINOS()[right.dinoId].enabled_from) ? -1 : 1;
            });
        }
        else
        {
            attrList.Sort(delegate(CollectionDinoAttributes left, CollectionDinoAttributes right)
            {
                // Example: two tiles with the same marking tie on unlock level, so skin colour
                // names decide; if those are equal too, marking colour names decide.
                int unlockLeft2 = Dinos.getMARKINGS()[left.marking].unlock_level;
                int unlockRight2 = Dinos.getMARKINGS()[right.marking].unlock_level;
                if (unlockLeft2 < unlockRight2)
                {
                    return -1;
                }
                if (unlockLeft2 > unlockRight2)
                {
                    return 1;
                }
                string name1 = Dinos.getSKIN_COLORS()[left.skinColor].name;
                string name2 = Dinos.getSKIN_COLORS()[right.skinColor].name;
                int typeCmp = name1.CompareTo(name2);
                if (typeCmp < 0)
                {
                    return -1;
                }
                if (typeCmp > 0)
                {
                    return 1;
                }
                name1 = Dinos.getMARKING_COLORS()[left.markingColor].name;
                name2 = Dinos.getMARKING_COLORS()[right.markingColor].name;
                return name1.CompareTo(name2);
            });
        }
        // These tiles are added after sorting, so on the kinds list they always come last: first
        // the Limited dinos tile, then each enabled limited dino.
        if (this.level == CollectionScript.LEVEL_KINDS)
        {
            CollectionDinoAttributes attrs = new CollectionDinoAttributes();
            attrs.limitedDinos = true;
            attrs.name = T._("Limited dinos");
            attrs.dinoId = -1;
            attrs.isRealDino = true;
            // The summary tile borrows this dino's kind, marking and colours only to choose its
            // picture.
            CDino tmpDino = Dinos.getDINOS()[Dinos.LIMITED_DINO_INDEPENDENT_ISAAC];
            attrs.kind = tmpDino.kind;
            attrs.marking = tmpDino.marking;
            attrs.markingColor = tmpDino.marking_color;
            attrs.skinColor = tmpDino.skin_color;
            attrs.param = 0;
            attrs.numDinos = 0;
            attrs.maxDinos = 0;
            // Counts the same unlocked-or-owned set as the LEVEL_LIMITED_DINOS list. For example,
            // 4 unlocked with 1 owned shows 1 / 4, and with none unlocked the tile is left out.
            foreach (CKind kind in Dinos.getKINDSList())
            {
                foreach (int dinoId in kind.dinos_cannot_be_bred)
                {
                    CDinoInfo dino = GameUtils.GetDinoById(dinoId);
                    if (dino.cannot_be_bred)
                    {
                        if (dino.IsCannotBeBredUnlocked() || GameManager.Instance.IsDinoInCollection(dino.id))
                        {
                            if (GameManager.Instance.IsDinoInCollection(dino.id))
                            {
                                attrs.numDinos++;
                            }
                            attrs.maxDinos++;
                        }
                    }
                }
            }
            if (attrs.maxDinos > 0)
            {
                attrList.Add(attrs);
            }
            foreach (CKind kind in Dinos.getKINDSList())
            {
                foreach (int dinoId in kind.dinos_cannot_be_bred)
                {
                    CDinoInfo dino = GameUtils.GetDinoById(dinoId);
                    if (dino.cannot_be_bred && dino.IsCannotBeBredEnabled())
                    {
                        // Built as LEVEL_MARKING_COLOR tiles, so each one is a real dino with its
                        // own name. These tiles use enabled rather than unlocked, which is a
                        // different test from the summary above.
                        attrList.Add(this.getDinoByAttributes(dino.kind.id, dino.marking.id, dino.skin_color.id, dino.marking_color.id, string.Empty, CollectionScript.LEVEL_MARKING_COLOR));
                    }
                }
            }
        }
        List<GameObject> items = new List<GameObject>();
        foreach (CollectionDinoAttributes attrs in attrList)
        {
            GameObject obj = UnityEngine.Object.Instantiate(this.itemObj) as GameObject;
            CollectionItemScript script = obj.GetComponent<CollectionItemScript>();
            script.Init(attrs);
            // Gives each item this game object to report presses back to.
            script.callbackObject = base.gameObject;
            items.Add(obj);
        }
        this.scrollBarCollection.AddItems(items);
        // Only set when the window was opened on a specific dino. attrList and the scroller items
        // share one order, so the found index points at the same tile in both.
        if (this.dinoId > 0)
        {
            int scrollOffer = -1;
            for (int i = 0; i < attrList.Count; i++)
            {
                if (attrList[i].dinoId == this.dinoId)
                {
                    scrollOffer = i;
                    break;
                }
            }
            if (scrollOffer >= 0)
            {
                this.scrollBarCollection.ScrollToItem(scrollOffer);
                // Any exception while attaching the quest arrow is dropped, leaving the list
                // scrolled but without an arrow.
                try
                {
                    GameObject targetparent = this.scrollBarCollection.Items[scrollOffer];
                    QuestArrowGUIScript cursor = GUIManager.Instance.GetQuestArrow();
                    cursor.transform.parent = targetparent.transform;
                    // Centres the arrow on the tile and moves it far forward on z so it draws in
                    // front of the item.
                    cursor.transform.localPosition = new Vector3(0f, 0f, -990f);
                    cursor.Init();
                    cursor.InitPos();
                    cursor.Show();
                    cursor.DelayedDestruction(3f);
                }
                catch
                {
                }
            }
        }
    }
    /// <summary>
    /// Shows the player's own dinos and eggs in their own scroller. Both collection containers are
    /// turned off here, and the header reports dinos against unlocked nests plus the egg count.
    /// </summary>
    private void initDinolist()
    {
        this.category = "Dinolist";
        Utils.ObjectActive(this.menuCont, false);
        Utils.ObjectActive(this.collectionCont, false);
        this.headerText.Text = T._("Your Dinos");
        if (this.collectionTitleText != null)
        {
            this.collectionTitleText.Text = string.Empty;
        }
        this.button.Enabled = true;
        this.button.Text = T._("< Back");
        this.dinoTypeText.Text = Sprintf.s(T._("%d / %d Dinos, %d Eggs"), new object[]
        {
            GameManager.Instance.GetNumMapDinos(),
            GameManager.Instance.GetNumUnlockedNests(),
            GameManager.Instance.GetNumMapEggsDinos()
        });
        this.scrollBarDinolist.ResetItems();
        // The map dinos are copied into a new list so they can be sorted without touching
        // GameManager's collection.
        List<GameManager.DinoInfoMap> dinos = new List<GameManager.DinoInfoMap>();
        foreach (GameManager.DinoInfoMap dinoMap in GameManager.Instance.GetMapDinos())
        {
            dinos.Add(dinoMap);
        }
        // Order: sort group (untamed 0, normal 1, growing 2, egg 3), then kind id descending, then
        // marking unlock level descending, then skin colour id and marking colour id ascending,
        // then map id. Example: an adult tamed dino and an egg of the same kind compare 1 against
        // 3, so the adult comes first.
        dinos.Sort(delegate(GameManager.DinoInfoMap left, GameManager.DinoInfoMap right)
        {
            CDinoInfo lInfo = left.GetInfo();
            CDinoInfo rInfo = right.GetInfo();
            int lSort = CollectionScript.getSortFromDino(left);
            int rSort = CollectionScript.getSortFromDino(right);
            if (lSort < rSort)
            {
                return -1;
            }
            if (lSort > rSort)
            {
                return 1;
            }
            if (lInfo.kind.id > rInfo.kind.id)
            {
                return -1;
            }
            if (lInfo.kind.id < rInfo.kind.id)
            {
                return 1;
            }
            if (lInfo.marking.unlock_level > rInfo.marking.unlock_level)
            {
                return -1;
            }
            if (lInfo.marking.unlock_level < rInfo.marking.unlock_level)
            {
                return 1;
            }
            if (lInfo.skin_color.id < rInfo.skin_color.id)
            {
                return -1;
            }
            if (lInfo.skin_color.id > rInfo.skin_color.id)
            {
                return 1;
            }
            if (lInfo.marking_color.id < rInfo.marking_color.id)
            {
                return -1;
            }
            if (lInfo.marking_color.id > rInfo.marking_color.id)
            {
                return 1;
            }
            return (left.id >= right.id) ? 1 : -1;
        });
        List<GameObject> items = new List<GameObject>();
        foreach (GameManager.DinoInfoMap dino in dinos)
        {
            GameObject obj = UnityEngine.Object.Instantiate(this.itemObjDinolist) as GameObject;
            DinolistItemScript script = obj.GetComponent<DinolistItemScript>();
            script.Init(dino);
            items.Add(obj);
        }
        this.scrollBarDinolist.AddItems(items);
    }
    /// <summary>
    /// Checks in this order, so an egg always counts as an egg and only mature dinos are checked
    /// for taming.
    /// </summary>
    private static int getSortFromDino(GameManager.DinoInfoMap dino)
    {
        if (dino.IsEgg())
        {
            return CollectionScript.SORT_EGG;
        }
        if (!dino.IsMature())
        {
            return CollectionScript.SORT_GROWING;
        }
        if (!dino.IsTamed())
        {
            return CollectionScript.SORT_UNTAMED;
        }
        return CollectionScript.SORT_NORMAL;
    }
    /// <summary>
    /// Shows the menu: per-kind collection progress plus the dino and egg counts from the map. It
    /// also clears both scrollers, so leaving either list frees its items.
    /// </summary>
    private void initMenu()
    {
        this.category = "Menu";
        Utils.ObjectActive(this.menuCont, true);
        Utils.ObjectActive(this.collectionCont, false);
        this.headerText.Text = string.Empty;
        this.addCollectionTitleText(T._("Dino Center"));
        this.button.Enabled = false;
        this.dinoTypeText.Text = string.Empty;
        this.scrollBarDinolist.ResetItems();
        this.scrollBarCollection.ResetItems();
        Dictionary<int, int> kindToNumDinos2 = new Dictionary<int, int>();
        Dictionary<int, int> kindToMaxDinos2 = new Dictionary<int, int>();
        foreach (CKind kind in Dinos.getKINDSList())
        {
            kindToNumDinos2[kind.id] = 0;
            // The total per kind counts both breedable dinos and dinos that cannot be bred.
            kindToMaxDinos2[kind.id] = kind.dinos.Count + kind.dinos_cannot_be_bred.Count;
        }
        // Iterates over a copy of the collection's keys. Ids that no longer resolve to a dino are
        // skipped rather than counted.
        foreach (int id in new List<int>(GameManager.Instance.GetDinoCollection().Keys))
        {
            CDinoInfo info = GameUtils.GetDinoById(id);
            if (info != null)
            {
                kindToNumDinos2[info.kind.id]++;
            }
        }
        string collectionString = string.Empty;
        foreach (CKind kind2 in Dinos.getKINDSList())
        {
            // Each line reads like "Kind: 3 / 20". ^%d switches to a colour code and ^d restores
            // the default, so a kind with nothing collected shows its count in white and any other
            // kind in the header colour.
            collectionString = collectionString + Sprintf.s("%s: ^%d%d^d / %d", new object[]
            {
                T._(kind2.name_plural),
                (kindToNumDinos2[kind2.id] == 0) ? Constants.TEXT_COLOR_WHITE : Constants.TEXT_COLOR_HEADER,
                kindToNumDinos2[kind2.id],
                kindToMaxDinos2[kind2.id]
            }) + "\n";
        }
        this.menuCollectionTop.Text = T._("Collection");
        // Drops the newline added after the last kind.
        this.menuCollectionBot.Text = collectionString.Substring(0, collectionString.Length - 1);
        this.menuCollectionButton.Text = T._("Enter");
        this.menuDinolistTop.Text = T._("Your Dinos");
        this.menuDinolistBot.Text = Sprintf.s(T._("^%d%d^d / %d Dinos"), new object[]
        {
            Constants.TEXT_COLOR_HEADER,
            GameManager.Instance.GetNumMapDinos(),
            GameManager.Instance.GetNumUnlockedNests()
        }) + "\n" + Sprintf.s(T._("%d Eggs"), new object[]
        {
            GameManager.Instance.GetNumMapEggsDinos()
        });
        this.menuDinolistButton.Text = T._("Visit");
    }
}
