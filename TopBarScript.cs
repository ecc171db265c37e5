/*
 * Keeps the top bar's counters current: coins, gems, experience, happiness, energy, dino count and
 * a gems-sale banner. It listens for window, value-update and game-init events; game init queues
 * one value-update event per counter, and each update rereads GameManager instead of taking a
 * value from the event. Update polls energy each frame to raise its own event on change, and
 * refreshes the energy countdown and the sale banner about once a second. A Dinoscore update can
 * also pay a friend-overtake reward and open a window about it.
 */
using UnityEngine;
using System.Collections.Generic;

public class TopBarScript : MonoBehaviour, IEventListener
{
    public tk2dTextMesh coinsText;
    public tk2dTextMesh gemsText;
    public tk2dTextMesh energyNext;
    public GUIProgressBarScript expBar;
    public GUIProgressBarScript happinessBar;
    public GUIProgressBarScript energyBar;
    public tk2dTextMesh levelText;
    public tk2dTextMesh dinosText;
    public GUIButton addCoinsAndGems;
    public GUIButton addEnergyButton;
    public string windowName;
    public GUIButton gemsSaleButton;
    public tk2dTextMesh gemsSaleButtonText;
    public GameObject dealCont;
    public tk2dTextMesh dealText1;
    public tk2dTextMesh dealText2;
    public tk2dTextMesh dealText3;
    /// <summary>
    /// Countdowns in seconds; both start at 0, so the first frames refresh the energy text and the
    /// banner at once.
    /// </summary>
    private float energyUpdateTimeLeft = 0;
    private float ENERGY_UPDATE_INTERVAL = 1f;
    private float dealsUpdateTimeLeft = 0;
    private float DEALS_UPDATE_INTERVAL = 1f;
    /// <summary>
    /// Energy seen on the previous frame; Update compares against it to notice changes made
    /// anywhere without the changer raising an event.
    /// </summary>
    private int lastEnergy = 0;
    #region IEventListener implementation

    void IEventListener.HandleEvent (IEvent e)
    {
        if (e is GameInitEvent)
        {
            init();
        }
        else if (e is WindowEvent)
        {
            WindowEvent we = (WindowEvent)e;
            // Only events naming this bar's window are handled.
            if (we.name.Equals(windowName))
            {
                if (we.action.Equals("Show"))
                {
                    // Hide moves the bar to y = 10000 instead of deactivating it, so the object
                    // stays active and Update keeps running; Show puts it back at y = 0.
                    transform.localPosition = new Vector3(transform.localPosition.x, 0f, transform.localPosition.z);
                }
                else if (we.action.Equals("Hide"))
                {
                    transform.localPosition = new Vector3(transform.localPosition.x, 10000f, transform.localPosition.z);
                }
            }
        }
        else
        {
            // Start registers for only three event types, so anything that is neither a game-init
            // nor a window event is taken as a value update.
            ValueUpdateEvent ve = (ValueUpdateEvent)e;
            if (ve.type.Equals("Coins"))
            {
                // param 0 sets the text at once; any other value animates from the number
                // currently shown to the new total over one second, with updateCoins writing each
                // step. Gems below work the same way.
                if (ve.param == 0)
                {
                    coinsText.Text = Utils.FormatNumber(GameManager.Instance.Coins);
                }
                else
                {
                    Utils.AnimateTextNumber(gameObject, "updateCoins", Utils.parseInt(coinsText.text), GameManager.Instance.Coins, 1f);
                }
            }
            else if (ve.type.Equals("Gems"))
            {
                if (ve.param == 0)
                {
                    gemsText.Text = Utils.FormatNumber(GameManager.Instance.Gems);
                }
                else
                {
                    Utils.AnimateTextNumber(gameObject, "updateGems", Utils.parseInt(gemsText.text), GameManager.Instance.Gems, 1f);
                }
            }
            else if (ve.type.Equals("Xp"))
            {
                int lvl = GameUtils.GetLevel(GameManager.Instance.Level).xp;
                // The text is capped at the level's requirement but the bar target is the raw
                // ratio, so 1200 xp against 1000 reads "1000 / 1000" while the target is 1.2.
                expBar.Text = Sprintf.s("%d / %d", GameManager.Instance.Xp < lvl ? GameManager.Instance.Xp : lvl, lvl);
                Utils.AnimateFloat(gameObject, "updateXp", expBar.Progress, (float)GameManager.Instance.Xp / (float)lvl, 1f);
                levelText.Text = Sprintf.s("%d", GameManager.Instance.Level);
            }
            else if (ve.type.Equals("Happiness"))
            {
                int lvl = GameUtils.GetLevel(GameManager.Instance.Level).happiness;
                // Happiness is capped at the level maximum for both text and bar; reaching the
                // maximum fires UnhappyRemove with DINO_NONE.
                int happiness = GameManager.Instance.Happiness < lvl ? GameManager.Instance.Happiness : lvl;
                happinessBar.Text = Sprintf.s("%d / %d", happiness, lvl);
                happinessBar.AnimateTo((float)happiness / (float)lvl, 1f);
                if(happiness >= lvl)
                {
                    EventManager.instance.TriggerEvent(new AgentEvent("UnhappyRemove", Constants.DINO_NONE));
                }
            }
            else if (ve.type.Equals("Energy"))
            {
                // The add-energy button shows only when energy is at or below the threshold.
                addEnergyButton.Enabled = GameManager.Instance.Energy <= Constants.SHOW_ADD_ENERGY_BUTTON_FROM;
                energyBar.Text = Sprintf.s("%d / %d", GameManager.Instance.Energy, GameManager.Instance.MaxEnergy);
                energyBar.AnimateTo((float)GameManager.Instance.Energy / (float)GameManager.Instance.MaxEnergy, 1f);
            }
            else if (ve.type.Equals("Dinos"))
            {
                int dinosCount = GameManager.Instance.GetMapDinos().Count;
                int nestsCount = 0;
                // Capacity is the unlocked nests summed over all islands, e.g. islands with 4, 2
                // and 0 unlocked nests give "n / 6".
                foreach (CIsland isl in Map.getISLANDSList())
                {
                    nestsCount += GameManager.Instance.GetUnlockedNestsByIslandId(isl.id).Count;
                }
                dinosText.Text = Sprintf.s("%d / %d", dinosCount, nestsCount);
            }
            else if (ve.type.Equals("Dinoscore"))
            {
                // Old positions are read before the update calls recompute them; the code treats a
                // smaller new sum position as having overtaken a friend.
                int oldPos = GameManager.Instance.GetSumDinoscorePosition();
                int oldPosW = GameManager.Instance.GetWeeklyDinoscorePosition();
                
                
                int newPos = GameManager.Instance.UpdateSumDinoscorePosition();
                int newPosW = GameManager.Instance.UpdateWeeklyDinoscorePosition();
                    
				// The overtake window needs a minimum level, an Fbuid longer than one character
				// and an improved sum position.
				if(GameManager.Instance.Level >= Constants.SHOW_FRIEND_OVERTAKE_FROM_LEVEL && GameManager.Instance.Fbuid.Length > 1 && newPos < oldPos)
                {
                    WindowEvent we = new WindowEvent("Open", "FriendOvertakeWindow");
                    GameManager.FriendInfo fi = GameManager.Instance.GetOvertakenFriend(false);

                    // A friend with no dinoscore gets no window at all.
                    if (fi.dinoscore > 0)
                    {
                        we.userId = fi.id;
                        we.rewardType = Achievements.REWARD_NONE;
                        we.rewardParam = Constants.FRIEND_OVERTAKE_SUM_COINS;
                        we.showDinoscore = true;
                        // Coins are paid only while the overtake count is under its cap; past the
                        // cap the window still opens, with REWARD_NONE and the coin amount as its
                        // parameter.
                        if (GameManager.Instance.FriendsOvertakenSum < Constants.MAX_FRIEND_OVERTAKE_SUM)
                        {
                            GameManager.Instance.FriendsOvertakenSum++;

                            we.rewardType = Achievements.REWARD_COINS;
                            GameManager.Instance.Coins += Constants.FRIEND_OVERTAKE_SUM_COINS;
                            AnalyticsManager.Instance.EventCoinsEarn(Constants.FRIEND_OVERTAKE_SUM_COINS, "friend_overtake_sum", GameManager.Instance.Level);
                            
                            ActionData act = new ActionData();
                            act.action = Constants.ACTION_OVERTAKE_FRIEND;
                            act.intParam1 = 0;
                            ConnectionManager.Instance.QueueAction(act);
                        }
                        // One of three messages is picked at random; each names the player's total
                        // dinoscore and the friend's first name.
                        we.message = Utils.GetRandomItem(new List<string>()
                        {
                            Sprintf.s(T._("Wow! You've reached %s dinoscore and overtaken %s! Ready to let your friends know your dinos are WAY cuter and shinier than %s's?"), Utils.FormatNumber(GameManager.Instance.Stats.sumDinoscore), fi.GetFirstName(), fi.GetFirstName()),
                            Sprintf.s(T._("Woohoo! You've gotten %s dinoscore which means your dinos are now officially WAY cooler than %s's! Care to let the world know?"), Utils.FormatNumber(GameManager.Instance.Stats.sumDinoscore), fi.GetFirstName()),
                            Sprintf.s(T._("%s dinoscore? That means your dinos are cuddlier and more adorable than %s's! Ready to share the joy with your friends?"),  Utils.FormatNumber(GameManager.Instance.Stats.sumDinoscore), fi.GetFirstName())
                        });
                        
                        EventManager.instance.TriggerEvent(new BottomBarEvent("FriendOvertaken", 0));
                        EventManager.instance.QueueEvent(we);
                    }
                }
            }
        }
    }
    #endregion
    void Start()
    {
        EventManager.instance.AddListener(this, typeof(WindowEvent).Name);
        EventManager.instance.AddListener(this, typeof(ValueUpdateEvent).Name);
        EventManager.instance.AddListener(this, typeof(GameInitEvent).Name);
        addCoinsAndGems.Text = T._("Add Coins & Gems");
        addEnergyButton.Text = T._("Get Energy");
        dealText1.Text = T._("Sale!");
        dealText2.Text = T._("Gems");
        
    }

    private void init()
    {
        EventManager.instance.QueueEvent(new ValueUpdateEvent("Xp"));
        EventManager.instance.QueueEvent(new ValueUpdateEvent("Happiness"));
        EventManager.instance.QueueEvent(new ValueUpdateEvent("Coins"));
        EventManager.instance.QueueEvent(new ValueUpdateEvent("Gems"));
        EventManager.instance.QueueEvent(new ValueUpdateEvent("Dinos"));
        EventManager.instance.QueueEvent(new ValueUpdateEvent("Energy"));
        EventManager.instance.QueueEvent(new ValueUpdateEvent("QuestDone"));
        // lastEnergy is synced here so Update does not queue a second Energy event right after the
        // one queued above.
        lastEnergy = GameManager.Instance.Energy;
        updateDeals();
    }

    void Update()
    {
        int curEnergy = GameManager.Instance.Energy;
        if (curEnergy != lastEnergy)
        {
            lastEnergy = curEnergy;
            EventManager.instance.QueueEvent(new ValueUpdateEvent("Energy"));
        }
        // While energy is below max the "Next in" text refreshes once per interval; at max it is
        // cleared.
        if (GameManager.Instance.Energy < GameManager.Instance.MaxEnergy)
        {
            energyUpdateTimeLeft -= Time.deltaTime;
            if (energyUpdateTimeLeft < 0)
            {
                energyNext.Text = Sprintf.s(T._("Next in %s"), Utils.FormatMinutesSeconds(GameManager.Instance.GetTimeToNextEnergy()));
                energyUpdateTimeLeft = ENERGY_UPDATE_INTERVAL;
            }
        }
        else
        {
            energyNext.Text = string.Empty;
        }
        
        // update the gems-buy-button
        dealsUpdateTimeLeft -= Time.deltaTime;
        if (dealsUpdateTimeLeft < 0)
        {
            updateDeals();
            dealsUpdateTimeLeft = DEALS_UPDATE_INTERVAL;
        }
    }

    private void updateDeals()
    {
        CDealGems cdeals = GameManager.Instance.GetActiveDealGems();
        // With GemsOff set on the Android build matched by this check, a fixed 50% banner with
        // "Now!" is shown, ahead of any active deal.
        if(GameManager.Instance.GemsOff && BuildInfo.ANDROID_VERSION == Versions.ANDROID_VERSION_AMAZON)
        {
            gemsSaleButton.Enabled = true;
            gemsSaleButtonText.Text = Sprintf.s(T._("%d%% off!"), 50);
            
            Utils.ObjectActive(dealCont, true);
            
            dealText3.Text = T._("Now!");
        }
        else if(cdeals != null && GameManager.Instance.Level >= Constants.GEMS_SALE_BANNER_FROM_LEVEL)
        {
            // there is an active deal - show the button
            gemsSaleButton.Enabled = true;
            // The discount comes from the last deal item, e.g. free = 0.35 gives "35% off!"; the
            // banner then counts down to valid_to.
            gemsSaleButtonText.Text = Sprintf.s(T._("%d%% off!"), Mathf.RoundToInt(cdeals.items[cdeals.items.Count - 1].free * 100f));

            Utils.ObjectActive(dealCont, true);

            dealText3.Text = Utils.FormatTimeLeftSimple(cdeals.valid_to - Utils.GetUnixTimestamp());
        }
        else
        {
            Utils.ObjectActive(dealCont, false);
            gemsSaleButton.Enabled = false;
        }
    }


    /// <summary>
    /// Per-step target for the xp bar animation started by the Xp update.
    /// </summary>
    void updateXp(float val)
    {
        expBar.Progress = val;
    }

    void updateHappiness(float val)
    {
        happinessBar.Progress = val;
    }

    void updateEnergy(float val)
    {
        energyBar.Progress = val;
    }

    void updateCoins(float val)
    {
        // Values arrive as floats from the number animation and are rounded before formatting.
        coinsText.Text = Utils.FormatNumber((int)Mathf.Round(val));
    }

    void updateGems(float val)
    {
        gemsText.Text = Utils.FormatNumber((int)Mathf.Round(val));
    }
    
    private void ButtonCallback(string param)
    {
        if (param.Equals("AddCoins"))
        {
            WindowEvent we = new WindowEvent("Open", "BuyCurrency");
            we.message = "Coins";
            EventManager.instance.QueueEvent(we);
        }
        else if (param.Equals("AddGems"))
        {
            WindowEvent we = new WindowEvent("Open", "BuyCurrency");
            we.message = "Gems";
            EventManager.instance.QueueEvent(we);
        }
        else if (param.Equals("AddEnergy"))
        {
            WindowEvent we = new WindowEvent("Open", "BuyEnergy");
            we.isOut = false;
            EventManager.instance.QueueEvent(we);
        }
        // This check is not chained with else, but the parameters differ, so at most one branch
        // runs; the combined button opens the currency shop on gems.
        if (param.Equals("AddCoinsAndGems"))
        {
            WindowEvent we = new WindowEvent("Open", "BuyCurrency");
            we.message = "Gems";
            EventManager.instance.QueueEvent(we);
        }
    }
}
