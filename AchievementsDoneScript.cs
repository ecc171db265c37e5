/*
 * Shows a window that steps through a list of newly unlocked achievement ids, one at a time.
 * OnWindowInit takes the list from the window event and shows the first entry. Each button press
 * may post a social share, then moves on to the next id, and the window closes once the list is
 * empty. Showing an entry also grants its reward, reports it to the server, quests, analytics and
 * Open Graph, and queues a celebration window.
 */
using UnityEngine;
using System;
using System.Collections.Generic;

public class AchievementsDoneScript : MonoBehaviour
{
	public	tk2dTextMesh	titleText;
	public	GUIIndentedText	rewardText;
	public	GUIButton		shareButton;
	public	GameObject		itemObj;
	public	Vector3			itemPosition;
	
	private	GameObject					achiItem;
	
	private	List<int>	unlocked;
	private	int			achiId;
	
	public void OnWindowInit(WindowEvent evt)
	{
		// Only the reference is stored, so update's RemoveAt empties the event's own list as
		// entries are shown.
		unlocked = evt.list;
		update();
	}
	
	/// <summary>
	/// Returns false and changes nothing when no ids remain. Otherwise it removes the front id and
	/// does every side effect for it, so each removed id is granted and reported once.
	/// </summary>
	private	bool	update()
	{
		if (unlocked.Count == 0)
		{
			return false;
		}
		
		achiId = unlocked[0];
		unlocked.RemoveAt(0);
		
		// The previous entry's item goes back to the pool, so only the current achievement's item
		// sits under this window.
		if (achiItem != null)
		{
			ObjectPool.Instance.Reclaim(achiItem);
		}
		
		achiItem = Instantiate(itemObj) as GameObject;		
		achiItem.transform.parent = transform;
		achiItem.transform.localPosition = itemPosition;
		AchievementsItemScript item = achiItem.GetComponent<AchievementsItemScript>();
		item.Init (achiId, false, false, Dinos.DINO_NONE);
				
		ActionData achi = new ActionData();
		achi.action = Constants.ACTION_ACHIEVEMENT_COMPLETED;
		achi.intParam1 = achiId;
		ConnectionManager.Instance.QueueAction (achi);		
		
		titleText.Text = T._("Achievement Unlocked!");
		shareButton.Text = GUIManager.Instance.isMobile ? T._("Share!") : T._("Share Coins!");
		
		CAchievement a = GameUtils.GetAchievementById(achiId);
		
		if (a.reward_type == Achievements.REWARD_COINS)
		{
			rewardText.Text = Sprintf.s(T._("As a reward you've received %s %s!"), Constants.SIGN_COINS, Utils.FormatNumber(a.reward_value));
		}
		else if (a.reward_type == Achievements.REWARD_GEMS)
		{
			rewardText.Text = Sprintf.s(T._("As a reward you've received %s %s!"), Constants.SIGN_GEMS, Utils.FormatNumber(a.reward_value));
		}
		else if (a.reward_type == Achievements.REWARD_BUILDING)
		{
			rewardText.Text = Sprintf.s(T._("The reward (%s) has been placed into your storage!"), T._(GameUtils.GetBuildingById(a.reward_value).name));
		}
		else if (a.reward_type == Achievements.REWARD_DINO)
		{
			rewardText.Text = Sprintf.s(T._("The reward (%s) has been placed into your storage!"), GameUtils.GetDinoById(a.reward_value).GetName());
		}
		else
		{			
			rewardText.Text = string.Empty;
		}
		
		// The reward is granted when the entry is shown, not on Share, so advancing with any
		// button still gives it.
		GameManager.Instance.AddReward(a.reward_type, a.reward_value, "achievement_reward");
		
		QuestManager.Progress(QuestEventTypes.AchievementCompleted);
		
		EventManager.instance.QueueEvent(new WindowEvent("Open", "Celebration"));
		
// share
SocialManager.Instance.SendOpenGraphAction ("unlock", "achievement", achiId);

AnalyticsManager.Instance.EventAchievementDone(achiId, GameManager.Instance.Level);

		return true;
	}
	
	public	void	ButtonCallback(string param)
	{
		// Any other param skips the post and only advances.
		if (param.Equals("Share"))
		{
			CAchievement a = GameUtils.GetAchievementById(achiId);

			string caption = T._("Achievement Unlocked!");
			string desc = Sprintf.s( T._("%s has unlocked the achievement %s in Happy Dinos! Great job, not everyone can do that!"), GameManager.Instance.FirstName, T._(a.name));
			string call = T._("Click to celebrate and get some FREE coins!");
			string btn = T._("Get free coins");

			// Coins is the default media. For dino and building rewards, reward_value is passed as
			// the media id.
			int feedId = Gifts.FEED_MEDIA_COINS;
			int feedDinoId = 0;
			
			if (a.reward_type == Achievements.REWARD_GEMS)
			{
				feedId = Gifts.FEED_MEDIA_GEMS;
			}
			else if (a.reward_type == Achievements.REWARD_COINS)
			{
				feedId = Gifts.FEED_MEDIA_COINS;
			}
			else if (a.reward_type == Achievements.REWARD_DINO)
			{				
				feedId = Gifts.FEED_MEDIA_DINO_ID;
				feedDinoId = a.reward_value;
			}
			else if (a.reward_type == Achievements.REWARD_BUILDING)
			{				
				feedId = Gifts.FEED_MEDIA_BUILDING_ID;
				feedDinoId = a.reward_value;
			}
			
			SocialManager.Instance.FeedShare(string.Empty, feedId, feedDinoId, "AchievementUnlocked", caption, desc, call, btn, 
								Constants.STORY_TYPE_ANYONE, 
								Achievements.REWARD_COINS, Constants.STORY_REWARD_COINS, 0, 0, 0);			
		}
	
		checkCloseWindow();
	}
			
	private	void	checkCloseWindow()
	{
		// The check also shows the next entry as a side effect. The window closes only when no ids
		// are left.
		if (!update())
		{
			SendMessage("CloseWindow");
		}
	}
}
