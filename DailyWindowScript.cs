/*
 * Shows the daily bonus window: a row of day tiles marking reached days, today's rewards as items
 * in a centered container, and a countdown to the next reward. Opening triggers refresh, which
 * clears and rebuilds the reward items; closing clears them again. Update refreshes only the
 * countdown, once per second.
 */
using UnityEngine;

public class DailyWindowScript : MonoBehaviour
{
    public tk2dTextMesh headerText;
    public tk2dSprite[] daySprites;
    public tk2dSprite[] tickSprites;
    public tk2dTextMesh[] dayTexts;
    
    public GUICenteredContent rewardCont;
    public tk2dTextMesh rewardTitle;
    public tk2dTextMesh nextReward;
    
    public GUIButton button;
    
    public GameObject itemObj;
    
    private float NEXT_UPDATE_IN = 1f;
    
    /// <summary>
    /// Starts below NEXT_UPDATE_IN, so the first countdown tick comes after 0.75 seconds.
    /// </summary>
    private float nextUpdate = 0.75f;
    

    
    #region Unity callback methods
    
    private void OnWindowOpen()
    {
        refresh();
    }
    
    private void OnWindowClose()
    {
        rewardCont.ResetItems();
    }
    
    #endregion
    
    private void refresh()
    {
        headerText.Text = T._("Daily Bonus!");
        rewardTitle.Text = T._("Today's Reward:");
        button.Text = T._("Claim!");
        
        rewardCont.ResetItems();
        
        GameManager.DailyInfo info = GameManager.Instance.DailyRewards;
        
        // Day i uses array slot i - 1. Example with day 3: days 1 to 3 get ticks and the reached
        // sprite, day 3 reads Today, day 4 reads Tomorrow.
        for (int i = Constants.MIN_DAILY_VALUE; i <= Constants.MAX_DAILY_VALUE; i++)
        {
            string dayText = Sprintf.s(T._("Day %d"), i);
            
            if (i == info.day)
            {
                dayText = T._("Today");
            }
            else if (i == info.day + 1)
            {
                dayText = T._("Tomorrow");
            }
            
            dayTexts[i - 1].Text = dayText;
            // The last day always uses the final sprite; earlier days add "2" to the name once
            // reached.
            daySprites[i - 1].spriteId = daySprites[i - 1].GetSpriteIdByName(i < Constants.MAX_DAILY_VALUE ? "daily_item" + (i <= info.day ? "2" : string.Empty) : "daily_item_final");
            
            tickSprites[i - 1].Enabled = (i <= info.day);
        }
        
        // One reward item per nonzero amount, in gems, energy, coins order.
        if (info.gems > 0)
        {
            GameObject itemObj2 =  Instantiate(itemObj) as GameObject;
            RewardItemScript item = itemObj2.GetComponent<RewardItemScript>();
            
            item.Init(Achievements.REWARD_GEMS, info.gems, false);
            rewardCont.AddItem(itemObj2);
        }
        
        if (info.energy > 0)
        {
            GameObject itemObj2 =  Instantiate(itemObj) as GameObject;
            RewardItemScript item = itemObj2.GetComponent<RewardItemScript>();
            
            item.Init(Achievements.REWARD_ENERGY, info.energy, false);
            rewardCont.AddItem(itemObj2);
        }
        
        if (info.coins > 0)
        {
            GameObject itemObj2 =  Instantiate(itemObj) as GameObject;
            RewardItemScript item = itemObj2.GetComponent<RewardItemScript>();
            
            item.Init(Achievements.REWARD_COINS, info.coins, false);
            rewardCont.AddItem(itemObj2);
        }

        updateRewardTime();
    }
    
    private void Update()
    {
        nextUpdate -= Time.deltaTime;
        
        if (nextUpdate < 0)
        {
            nextUpdate = NEXT_UPDATE_IN;
            updateRewardTime();
        }
    }
    
    private void updateRewardTime()
    {
        int time = GameManager.Instance.DailyRewards.nextMidnight - Utils.GetUnixTimestamp();
        // Clamped so a passed midnight shows zero rather than a negative time.
        if (time < 0)
          time = 0;
        nextReward.Text = Sprintf.s(T._("Next reward in: %s"), Utils.FormatTimeLeftSimple(time));
    }
    
    private void ButtonCallback(string param)
    {
        SendMessage("CloseWindow");
    }
}
