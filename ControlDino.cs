/*
 * Shows a details panel for one map dino, picked by the inherited id, with its image, stats,
 * timers and action buttons, and keeps it current while open. InitControl looks up the dino,
 * builds the image through updateDinoInfo and updateImage, and sets tutorial arrows for the
 * current quest. Update then refreshes text and button states once a second. updateDinoInfo and
 * updateImage call each other, and the image goes back to the object pool on close or when the egg
 * state changes. Button presses become map events, and a Play press starts a cooldown that grays
 * the Tricks button.
 */
using UnityEngine;

public class ControlDino : ControlsScript
{
    /// <summary>
    /// Screen rectangle the dino image is fitted into; fitting it yields _baseScale.
    /// </summary>
    public Rect imageArea;

    public GUIIndentedText titleText;
    public tk2dTextMesh levelText;
    public tk2dTextMesh xpText;
    public tk2dTextMesh rarityLabel;
    public tk2dTextMesh rarityText;

    public tk2dTextMesh maturityLabel;
    public tk2dTextMesh maturityText;
    public GUIProgressBarScript maturityProgress;

    public tk2dTextMesh valueLabel;
    public tk2dTextMesh valueText;

    public tk2dTextMesh hungerLabel;
    public tk2dTextMesh hungerText;
    public GUIProgressBarScript hungerProgress;
    
    public GUIButton button;
    
    public GUIButton trainButton;
    public GUIButton breedButton;
    public GUIButton releaseButton;
    public GUIButton playButton;
    public GUIButton moveButton;
	public GUIButton tameButton;
    public TooltipArea playTooltip;
    
    public tk2dTextMesh inCollectionText;
    
	public GUIButton buttonsTopTame;
	public GUIIndentedText buttonsTopText;
    public GameObject buttonsTop;
    public GameObject buttonsBottom;
    public GUIButton giftButton;
    
    public tk2dSprite[] infoIcons;
    
    /// <summary>
    /// Pooled dino object shown in imageArea, null while closed; held here until reclaimed in
    /// DeinitControl, InitControl or updateImage.
    /// </summary>
    private GameObject image = null;
    /// <summary>
    /// Scale from fitting the image into imageArea, multiplied by the dino's own scale in
    /// updateImage.
    /// </summary>
    private float _baseScale = 1.0f;
    /// <summary>
    /// Last scale applied to the image; -1 makes the next updateImage apply a scale, since no real
    /// scale is within 0.05 of it.
    /// </summary>
    private float _lastScale = -1.0f;


    private float NEXT_UPDATE_IN = 1f;
    /// <summary>
    /// Seconds the Tricks button stays grayed after a Play press.
    /// </summary>
    private float NEXT_PLAY_IN = 4f;

    private GameManager.DinoInfoMap dino;
    private float nextUpdate = 0;
    private float nextPlay = 0;
    /// <summary>
    /// Egg state the current image was built for; a change, such as hatching while the panel is
    /// open, makes updateImage rebuild the image.
    /// </summary>
    private bool _isEgg;
    
    void Update()
    {
		// Timers run only while shown, so a hidden panel neither refreshes nor counts down the
		// Play cooldown.
		if (!isShown)
			return;

        nextUpdate -= Time.deltaTime;

        // nextUpdate starts at 0, so the first shown frame refreshes at once, then once per
        // NEXT_UPDATE_IN.
        if (nextUpdate < 0)
        {
            nextUpdate = NEXT_UPDATE_IN;
            // Partial refresh: title, labels and value keep what the last full init set.
            updateDinoInfo(false);
        }

        if (nextPlay > 0)
            nextPlay -= Time.deltaTime;
    }

    protected override void DeinitControl()
    {
        if (image != null)
        {
            ObjectPool.Instance.Reclaim(image);
            image = null;
        }

        QuestManager.Progress(QuestEventTypes.DinoControlsClose);
    }

    protected override void InitControl()
    {
        // Reads the dino for the id that ControlsScript stored before Show called this.
        dino = GameManager.Instance.GetMapDinoById(id);

        // Show can run again while already shown, so any previous image is reclaimed before a new
        // one is built.
        if (image != null)
        {
            ObjectPool.Instance.Reclaim(image);
        }
        image = null;

        // Reset so the new image gets its scale on the first updateImage.
        _lastScale = -1.0f;
        nextPlay = 0;
        // With image null, this full init also builds the image through updateImage.
        updateDinoInfo(true);
        // Syncs the egg state after the image exists; the next updateImage then only adjusts the
        // scale.
        _isEgg = dino.IsEgg();
        updateImage();

        QuestManager.Progress(QuestEventTypes.DinoControlsOpen);

        // One arrow branch runs, chosen by the current quest; each shows the arrow when that step
        // can be done on this dino and hides it otherwise.
        int questType = GameManager.Instance.GetQuestManager().CurrentQuest;

        if (questType == Quests.QUEST_MATURE_YOUR_DINO_4)
        {
            if (dino.IsMature())
                Utils.HideArrow(ArrowTypes.DinoContGrowUp);
            else
                Utils.ShowArrow(ArrowTypes.DinoContGrowUp);
        }
        else if (questType == Quests.QUEST_BREED_DINOS_2 ||
                questType == Quests.QUEST_BEATING_THE_ODDS_3)
        {
            // buttonsTop was just made active only for a tamed adult that is not busy, so the
            // breed arrow follows that state.
            if (buttonsTop.activeInHierarchy)
                Utils.ShowArrow(ArrowTypes.DinoContBreed);
            else
                Utils.HideArrow(ArrowTypes.DinoContBreed);
        }
        else if (questType == Quests.QUEST_TAME_THE_YOUNG_DINO_5)
        {
            if (dino.IsTamed())
                Utils.HideArrow(ArrowTypes.DinoContTameTrain);
            else
                Utils.ShowArrow(ArrowTypes.DinoContTameTrain);
        }
        else if (questType == Quests.QUEST_TRAIN_YOUR_DINO_7)
        {
            // Train arrow only for a tamed dino that can still level up.
            if (dino.level >= Constants.DINO_LEVEL_TAMED && dino.level < Constants.DINO_MAX_LEVEL)
                Utils.ShowArrow(ArrowTypes.DinoContTameTrain);
            else
                Utils.HideArrow(ArrowTypes.DinoContTameTrain);
        }
        else if (questType == Quests.QUEST_MOVING_THE_YOUNG_DINO_21)
        {
            if (dino.IsEgg() || (dino.agent != null && !dino.agent.IsResponsible()))
                Utils.HideArrow(ArrowTypes.DinoContMove);
            else
                Utils.ShowArrow(ArrowTypes.DinoContMove);
        }
        else if (questType == Quests.QUEST_NEW_HOME_14)
        {
            if (dino.IsTamed())
                Utils.ShowArrow(ArrowTypes.DinoContGift);
            else
                Utils.HideArrow(ArrowTypes.DinoContGift);
        }
        else if (questType == Quests.QUEST_CALL_OF_THE_WILD_11)
        {
            if (dino.IsMature())
                Utils.ShowArrow(ArrowTypes.DinoContRelease);
            else
                Utils.HideArrow(ArrowTypes.DinoContRelease);
        }
        else if (questType == Quests.QUEST_ACHIEVEMENTS_30)
        {
            if (dino.dinoId == Quests.NEW_BLOOD_DINO_ID)
                Utils.ShowArrow(ArrowTypes.DinoContTameTrain);
            else
                Utils.HideArrow(ArrowTypes.DinoContTameTrain);
        }
        else if (questType == Quests.QUEST_FILLING_UP_THE_ISLANDS_8 &&
                GameManager.Instance.GetQuestManager().GetQuestInfo(questType).arrowsState == 1)
        {
            if (dino.IsEgg() || (dino.agent != null && !dino.agent.IsResponsible()) ||
                    GameManager.Instance.GetIslandIdByMapDino(dino.id) != Map.ISLAND_NURSERY)
                Utils.HideArrow(ArrowTypes.DinoContMove);
            else
                Utils.ShowArrow(ArrowTypes.DinoContMove);
        }

        trainButton.Text = T._("Train");
        breedButton.Text = T._("Breed");
        releaseButton.Text = T._("Release");
        playButton.Text = T._("Tricks");
        moveButton.Text = T._("Move");
        tameButton.Text = T._("Tame");
        
        giftButton.Text = T._("Gift");
    }

    private void updateImage()
    {
		bool isEgg = dino.IsEgg();

        // Builds the image on first use, or rebuilds it when the egg state changed, returning any
        // old one to the pool.
        if (image == null || isEgg != _isEgg)
        {
            if (image != null)
            {
                ObjectPool.Instance.Reclaim(image);
            }
            image = dino.GetObjectPriorityStatic();
			image.transform.parent = gameObject.transform;

            _baseScale = Utils.ScaleAndPositionDino(image, imageArea);
            Utils.PlayDinoAnimationRandomTime(image, "Idle");
            // _isEgg is set before the nested updateDinoInfo(true), whose own updateImage call
            // then finds the image current and does not rebuild again.
            _isEgg = isEgg;

            updateDinoInfo(true);
        }

        if (image == null)
        {
            return;
        }

        // Example: a fit scale of 2 and dino scale of 0.5 give 1.0; a later 1.03 differs by 0.03
        // and is skipped, so small changes cause no rescale.
        float newScale = _baseScale * dino.GetScale();

        if (Mathf.Abs(newScale - _lastScale) > 0.05f)
        {
            Utils.DebugLog("updating scale: " + newScale);
            image.transform.localScale = new Vector3(newScale, newScale, newScale);
            _lastScale = newScale;
        }
    }

    
    /// <summary>
    /// Fills the panel from the dino; fullInit also sets text that stays fixed while open. Order
    /// matters: later blocks override earlier button states, ending with the busy-dino block.
    /// </summary>
    private void updateDinoInfo(bool fullInit)
    {
		CDinoInfo info = dino.GetInfo();
		bool isEgg = dino.IsEgg();
        if (fullInit)
        {
            titleText.Text = T._(dino.GetColorName());
            
            if (rarityLabel != null)
                rarityLabel.Text = T._("Rarity:");
            valueLabel.Text = T._("Value:");
            valueText.Text = Sprintf.s("%s %s", Constants.SIGN_COINS, Utils.FormatNumber(info.cost));
            
            hungerLabel.Text = T._("Hunger:");
        }

        updateImage();

		if (isEgg)
		{
        	levelText.Text = xpText.Text = string.Empty;
		}
		else
		{
			levelText.Text = dino.GetLevelText();

	        if (dino.level < Constants.DINO_MAX_LEVEL)
	            xpText.Text = Sprintf.s(T._("%d / %d xp"), dino.xp, dino.GetMaxXp());
	        else
	            xpText.Text = string.Empty;
	
	        // Grayed at maximum level; the quest gate below may gray it too.
	        trainButton.Grayed = dino.level == Constants.DINO_MAX_LEVEL;
        }
        
        
        if (isEgg)
        {
            rarityText.Text = T._("???");
        }
        else
        {
	        // Caret and color index prefix the translated rarity name, followed by the rarity id
	        // in parentheses.
	        rarityText.Text = Sprintf.s("^%d%s (%d)", 
	                                    info.rarity.color_index,
	                                    T._(info.rarity.name),
	                                    info.rarity.id);
        }                                                          

        // Three stages pick the timer and button groups: an egg shows neither group, a young dino
        // only the bottom group, and an adult the top group once tamed, otherwise the tame button.
        if (dino.IsEgg())
        {
            maturityLabel.Text = T._("Hatches in:");
            maturityText.Text = Utils.FormatTimeLeftSimple(dino.TimeToHatch()); 

			buttonsTopTame.Enabled = false;
            Utils.ObjectActive(buttonsTop, false);
            
            Utils.ObjectActive(buttonsBottom, false);
            
            Utils.ObjectActive(buttonsTopText.gameObject, true);
            buttonsTopText.Text = T._("Wait for your dino to hatch");
        }
        else if (!dino.IsMature())
        {
            maturityLabel.Text = T._("Matures in:");
            maturityText.Text = Utils.FormatTimeLeftSimple(dino.TimeToMature());

			buttonsTopTame.Enabled = false;

            Utils.ObjectActive(buttonsTop, false);
            
            Utils.ObjectActive(buttonsBottom, true);
            
            Utils.ObjectActive(buttonsTopText.gameObject, true);
			buttonsTopText.Text = T._("Wait until the dino has matured to tame it");
        }
        else
        {
			if (dino.IsTamed())
			{
				buttonsTopTame.Enabled = false;

				Utils.ObjectActive(buttonsTop, true);
				
				Utils.ObjectActive(buttonsBottom, true);
				
				Utils.ObjectActive(buttonsTopText.gameObject, false);
			}
			else
			{
				buttonsTopTame.Enabled = true;

				Utils.ObjectActive(buttonsTop, false);

				Utils.ObjectActive(buttonsBottom, true);
				
				Utils.ObjectActive(buttonsTopText.gameObject, false);
			}
            
            maturityLabel.Text = T._("Maturity:");
            maturityText.Text = T._("Adult");
        }
        
        maturityProgress.Progress = dino.MaturityPercentage();
        
        // Gifting needs the dino's kind in the collection and a rarity id no higher than the
        // uncommon one.
        bool inCollection = GameManager.Instance.IsDinoInCollection(dino.dinoId) && dino.GetInfo().rarity.id <= Dinos.RARITY_UNCOMMON;
        giftButton.Grayed = !inCollection;
        inCollectionText.Text = dino.GetInCollectionText();
        
        dino.InitInfoIcons(infoIcons);

        // Breeding is grayed for young dinos, unbreedable kinds, and while either of two quests is
        // active.
        breedButton.Grayed = !dino.IsMature() ||
                             info.cannot_be_bred ||
                             GameManager.Instance.GetQuestManager().IsQuestActive(Quests.QUEST_NEW_BLOOD_17) || 
                             GameManager.Instance.GetQuestManager().IsQuestActive(Quests.QUEST_MOVING_THE_YOUNG_DINO_21);
        releaseButton.Grayed = false;
		tameButton.Grayed = false;
        moveButton.Grayed = false;
        
        // Release is grayed with two or fewer dinos on the map.
        if(GameManager.Instance.GetNumMapDinos() <= 2)
            releaseButton.Grayed = true;
        
		bool hasBeenTrained = dino.level > Constants.DINO_LEVEL_TAMED;
        // Tricks need training past the tamed level and no running Play cooldown; the tooltip
        // shows only while untrained.
        playButton.Grayed = !hasBeenTrained || nextPlay > 0;

        if (playTooltip != null)
        {
            playTooltip.isEnabled = !hasBeenTrained;
        }
        
        hungerText.Text = dino.IsHungry() ? T._("Hungry") : T._("Well Fed");
        // The bar shows fullness, the inverse of hunger.
        hungerProgress.Progress = 1f - dino.HungerPercentage();

        // Offers the next paid step: grow, then tame, then full training; disabled while growing
        // fast or at max level. Example: a mature untamed dino shows the rarity's tame_gems cost.
        if (dino.IsGrowingUpFast())
        {
            button.Enabled = false;
        }
        else if (!dino.IsMature())
        {
            button.Enabled = true;
            button.Text = Sprintf.s(T._("Use %d %s to\ngrow dino!"), dino.GetHurryUpCost(), Constants.SIGN_GEMS);
        }
        else if (!dino.IsTamed())
        {
            button.Enabled = true;
            button.Text = Sprintf.s(T._("Use %d %s to\ntame & train!"), info.rarity.tame_gems, Constants.SIGN_GEMS);
        }
        else if (!dino.IsMaxLevel())
        {
            button.Enabled = true;
            button.Text = Sprintf.s(T._("Use %d %s to\nfully train!"), info.rarity.train_gems, Constants.SIGN_GEMS);
        }
        else
        {
            button.Enabled = false;
        }

        // Each action stays grayed until its introducing quest is active or done, overriding the
        // states above.
        if (!GameManager.Instance.GetQuestManager().IsQuestActiveOrDone(Quests.QUEST_CALL_OF_THE_WILD_11))
            releaseButton.Grayed = true;
        if (!GameManager.Instance.GetQuestManager().IsQuestActiveOrDone(Quests.QUEST_TAME_THE_YOUNG_DINO_5))
            tameButton.Grayed = true;
        if (!GameManager.Instance.GetQuestManager().IsQuestActiveOrDone(Quests.QUEST_TRAIN_YOUR_DINO_7))
            trainButton.Grayed = true;
        if (!GameManager.Instance.GetQuestManager().IsQuestActiveOrDone(Quests.QUEST_NEW_HOME_14))
            giftButton.Grayed = true;
        if (!GameManager.Instance.GetQuestManager().IsQuestActiveOrDone(Quests.QUEST_AMAZING_TRICKS_9))
            playButton.Grayed = true;
        if (!GameManager.Instance.GetQuestManager().IsQuestActiveOrDone(Quests.QUEST_MOVING_THE_YOUNG_DINO_21))
            moveButton.Grayed = true;
        
        if (GameManager.Instance.GetQuestManager().IsQuestActive(Quests.QUEST_FEED_DINOS_1) ||
            GameManager.Instance.GetQuestManager().IsQuestActive(Quests.QUEST_BREED_DINOS_2) ||
            GameManager.Instance.GetQuestManager().IsQuestActive(Quests.QUEST_TAME_THE_YOUNG_DINO_5) ||
            GameManager.Instance.GetQuestManager().IsQuestActive(Quests.QUEST_TRAIN_YOUR_DINO_7))
        {
            button.Enabled = false;
        }

        if (GameManager.Instance.GetQuestManager().CurrentQuest == Quests.QUEST_AMAZING_TRICKS_9)
        {
            // The arrow follows the Tricks button's final state, so this check comes after all
            // gating.
            if(playButton.Enabled && !playButton.Grayed)
                Utils.ShowArrow(ArrowTypes.DinoContPlay);
            else
                Utils.HideArrow(ArrowTypes.DinoContPlay);
        }
        
        // Uses the agent passed with the show event; a busy non-egg dino loses all actions, shows
        // a reason and clears every arrow, overriding InitControl's quest arrows.
        if (!agent.IsResponsible() && !dino.IsEgg())
        {
            button.Enabled = false;
            buttonsTopTame.Enabled = false;

            Utils.ObjectActive(buttonsTop, false);
            
            Utils.ObjectActive(buttonsBottom, false);
            
            Utils.ObjectActive(buttonsTopText.gameObject, true);
            
            if (dino.IsHungry())
            {
                buttonsTopText.Text = T._("This dino is hungry and waiting to be fed!");
            }
            else if (agent.IsUnhappy())
            {
                buttonsTopText.Text = T._("This dino is unhappy!\nBuy more Nature and Decoration buildings to cheer your dinos up!");
            }
            else
            {
                buttonsTopText.Text = T._("This dino is busy right now");
            }
            
            Utils.HideArrow(ArrowTypes.DinoContBreed);
            Utils.HideArrow(ArrowTypes.DinoContGift);
            Utils.HideArrow(ArrowTypes.DinoContGrowUp);
            Utils.HideArrow(ArrowTypes.DinoContMove);
            Utils.HideArrow(ArrowTypes.DinoContPlay);
            Utils.HideArrow(ArrowTypes.DinoContRelease);
            Utils.HideArrow(ArrowTypes.DinoContTameTrain);
        }
    }

    public void ButtonCallback(string param)
    {
        if (param.Equals("Close"))
        {
            EventManager.instance.TriggerEvent(new MapEvent("DeselectTarget"));
            EventManager.instance.TriggerEvent(new MapEvent("DeselectDino"));
            SendMessage("HideCallback", string.Empty);
        }
        else
        {
            // Any other action goes out as a map event named after the param.
            EventManager.instance.TriggerEvent(new MapEvent("SelectedDino" + param));
            // GrowUp and Play keep the panel open and redraw it, Play also starting the cooldown;
            // other actions hide the panel.
            if (param.Equals("GrowUp") || param.Equals("Play"))
            {
                if (param.Equals("Play"))
                    nextPlay = NEXT_PLAY_IN;
                updateDinoInfo(true);
            }
            else
            {
                SendMessage("HideCallback", string.Empty);
            }
        }
    }

    public void ArrowLeft(string param)
    {
        // Queues selection of the previous dino; ArrowRight uses +1 for the next.
        EventManager.instance.QueueEvent(new MapEvent("SelectDino", -1));
    }

    public void ArrowRight(string param)
    {
        EventManager.instance.QueueEvent(new MapEvent("SelectDino", 1));
    }
}
