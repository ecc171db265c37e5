/*
 * Fills one achievement row from the achievement's definition and the player's current progress.
 * GetProgressPercent reads the current count and the target for the achievement's type; the list
 * sorting code calls it too. Init calls it, then builds either a line of colored text or a grid of
 * up to eight dino slots. It also sets the reward and the progress bar, and destroys the parts of
 * the row that the chosen layout does not use. Because Init destroys child objects, it works on a
 * freshly instantiated row.
 */
using UnityEngine;
using System.Collections.Generic;
using P31RestKit;

public class AchievementsItemScript : MonoBehaviour
{
	public tk2dSprite backgroundSprite;
	public tk2dSprite typeIcon;
	public tk2dSprite rewardIcon;
	/// <summary>
	/// Screen area passed to Utils.InitReward together with rewardText and rewardIcon.
	/// </summary>
	public Rect rewardArea;
	public tk2dTextMesh titleText;
	public GUIIndentedText mainText;
	public tk2dTextMesh dinoTitle;
	/// <summary>
	/// Slots for the dinos an achievement needs. Init addresses indices 0 to 7, so the array must
	/// hold at least eight.
	/// </summary>
	public AchievementsItemDino2[] dinoObjs;
	public tk2dTextMesh rewardLabel;
	public tk2dTextMesh rewardText;
	public tk2dTextMesh progressText;
	public GUIProgressBarScript progressBar;
	
	private int _id = 0;
	
  	/// <summary>
  	/// Writes the current count to pfrom and the target to pto, clamps pfrom to pto, and returns
  	/// their ratio. The target defaults to the achievement's numeric value. The collect and marking
  	/// types compute both ends themselves, and types not listed here leave pfrom at 0.
  	/// </summary>
  	public static float GetProgressPercent(int id, out int pfrom, out int pto)
	{
		CAchievement achi = GameUtils.GetAchievementById(id);
		pfrom = 0;
		pto = achi.numeric;
		if(achi.type == Achievements.ATYPE_COLLECT)
		{
			pto = 0;
			pfrom = 0;
			// The target is the sum of the parameters' counts. On islands, each parameter adds the
			// number of tamed dinos with that id. Otherwise it adds 1 if the dino is in the
			// collection, whatever its required count.
			foreach(CAchievement0parameters par in achi.parameters)
			{
				if(achi.is_on_islands == true)
					pfrom += GameManager.Instance.GetNumTamedMapDinosByDinoId(par.dinoId);
				else
					pfrom += GameManager.Instance.IsDinoInCollection(par.dinoId) ? 1 : 0;
				pto += par.count;
			}
		}
		else if(achi.type == Achievements.ATYPE_COLLECT_MARKING)
		{
			pfrom = GameManager.Instance.GetMarkingCompleteDinos(achi.numeric);
			pto = GameManager.Instance.GetMarkingAllDinos(achi.numeric);
		}
		else if(achi.type == Achievements.ATYPE_BREED)
		{
			pfrom = GameManager.Instance.Stats.sumDinosBred;
		}
		else if(achi.type == Achievements.ATYPE_COINS)
		{
			pfrom = GameManager.Instance.Stats.sumCoinsEarned;
		}	
		else if(achi.type == Achievements.ATYPE_LEVEL)
		{
			pfrom = GameManager.Instance.Level;
		}	
		else if(achi.type == Achievements.ATYPE_HAPPINESS)
		{
			pfrom = GameManager.Instance.Happiness;
		}
		else if(achi.type == Achievements.ATYPE_TRAIN)
		{
			pfrom = GameManager.Instance.Stats.sumDinosTrained;
		}
		else if(achi.type == Achievements.ATYPE_RELEASE)
		{
			pfrom = GameManager.Instance.Stats.sumDinosReleased;
		}
		else if(achi.type == Achievements.ATYPE_COLLECTION_SIZE)
		{
			pfrom = GameManager.Instance.GetCollectionSize();
		}
		
		// The clamp works on the totals. With two parameters of count 1 (pto 2) and three tamed
		// copies of the first dino, pfrom is 3, clamped to 2, so the ratio is 1.0.
		if(pfrom > pto)
			pfrom = pto;
		
		return (float)pfrom / (float)pto;		
	}
	
	
	// returns progress percent ratio
	public float Init(int id, bool initListener, bool clickable, int effectDinoId)
	{
		CAchievement achi = GameUtils.GetAchievementById(id);
		typeIcon.spriteId = typeIcon.GetSpriteIdByName(Achievements.getACHIEVEMENT_ICONS()[achi.icon].filename);
		
		// The stored completion flag counts alongside the live numbers below. A completed
		// achievement therefore shows as done even if its count later falls under the target.
		bool achievementDone = GameManager.Instance.IsAchievementCompleted(id);
		
	
		titleText.Text = T._(achi.name);
		string mainStr = string.Empty;
		int valueFrom = 0;
		int valueTo = 0;
		// percent is the clamped ratio; it is not changed below and is returned to the caller.
		float percent = AchievementsItemScript.GetProgressPercent(id, out valueFrom, out valueTo);
		// Each simple type has two strings: the plain goal once it is reached, and otherwise the
		// goal plus the amount left. For example, a level target of 20 at level 17 shows 3 to go.
		// Each ^%d is filled with the main or highlight color constant.
		if(achi.type == Achievements.ATYPE_BREED)
		{
			if(valueFrom >= valueTo || achievementDone)
				mainStr = Sprintf.s(T._("^%dBreed ^%d%s^%d dinos."), Constants.TEXT_COLOR_MAIN, Constants.TEXT_COLOR_HIGHLIGHT, Utils.FormatNumber(achi.numeric), Constants.TEXT_COLOR_MAIN);
			else
				mainStr = Sprintf.s(T._("^%dBreed ^%d%s^%d dinos (^%d%s^%d to go)."), Constants.TEXT_COLOR_MAIN, Constants.TEXT_COLOR_HIGHLIGHT, Utils.FormatNumber(achi.numeric), Constants.TEXT_COLOR_MAIN, 
				                    Constants.TEXT_COLOR_HIGHLIGHT, Utils.FormatNumber(valueTo - valueFrom), Constants.TEXT_COLOR_MAIN);
		}
		else if(achi.type == Achievements.ATYPE_COINS)
		{
			if(valueFrom >= valueTo || achievementDone)
				mainStr = Sprintf.s(T._("^%dCollect ^%d%s^%d coins."), Constants.TEXT_COLOR_MAIN, Constants.TEXT_COLOR_HIGHLIGHT, Utils.FormatNumber(achi.numeric), Constants.TEXT_COLOR_MAIN);
			else
				mainStr = Sprintf.s(T._("^%dCollect ^%d%s^%d coins (^%d%s^%d to go)."), Constants.TEXT_COLOR_MAIN, Constants.TEXT_COLOR_HIGHLIGHT, Utils.FormatNumber(achi.numeric), Constants.TEXT_COLOR_MAIN, 
				                    Constants.TEXT_COLOR_HIGHLIGHT, Utils.FormatNumber(valueTo - valueFrom), Constants.TEXT_COLOR_MAIN);
		}
		else if(achi.type == Achievements.ATYPE_LEVEL)
		{
			if(valueFrom >= valueTo || achievementDone)
				mainStr = Sprintf.s(T._("^%dReach level ^%d%s^%d."), Constants.TEXT_COLOR_MAIN, Constants.TEXT_COLOR_HIGHLIGHT, Utils.FormatNumber(achi.numeric), Constants.TEXT_COLOR_MAIN);
			else
				mainStr = Sprintf.s(T._("^%dReach level ^%d%s^%d (^%d%s^%d to go)."), Constants.TEXT_COLOR_MAIN, Constants.TEXT_COLOR_HIGHLIGHT, Utils.FormatNumber(achi.numeric), Constants.TEXT_COLOR_MAIN, 
				                    Constants.TEXT_COLOR_HIGHLIGHT, Utils.FormatNumber(valueTo - valueFrom), Constants.TEXT_COLOR_MAIN);
		}
		else if(achi.type == Achievements.ATYPE_HAPPINESS)
		{
			if(valueFrom >= valueTo || achievementDone)
				mainStr = Sprintf.s(T._("^%dGet ^%d%s^%d happiness."), Constants.TEXT_COLOR_MAIN, Constants.TEXT_COLOR_HIGHLIGHT, Utils.FormatNumber(achi.numeric), Constants.TEXT_COLOR_MAIN);
			else
				mainStr = Sprintf.s(T._("^%dGet ^%d%s^%d happiness (^%d%s^%d to go)."), Constants.TEXT_COLOR_MAIN, Constants.TEXT_COLOR_HIGHLIGHT, Utils.FormatNumber(achi.numeric), Constants.TEXT_COLOR_MAIN, 
				                    Constants.TEXT_COLOR_HIGHLIGHT, Utils.FormatNumber(valueTo - valueFrom), Constants.TEXT_COLOR_MAIN);
		}
		else if(achi.type == Achievements.ATYPE_TRAIN)
		{
			if(valueFrom >= valueTo || achievementDone)
				mainStr = Sprintf.s(T._("^%dTeach ^%d%s^%d dinos all the tricks they can learn."), Constants.TEXT_COLOR_MAIN, Constants.TEXT_COLOR_HIGHLIGHT, Utils.FormatNumber(achi.numeric), Constants.TEXT_COLOR_MAIN);
			else
				mainStr = Sprintf.s(T._("^%dTeach ^%d%s^%d dinos all the tricks they can learn (^%d%s^%d to go)."), Constants.TEXT_COLOR_MAIN, Constants.TEXT_COLOR_HIGHLIGHT, Utils.FormatNumber(achi.numeric), Constants.TEXT_COLOR_MAIN, 
				                    Constants.TEXT_COLOR_HIGHLIGHT, Utils.FormatNumber(valueTo - valueFrom), Constants.TEXT_COLOR_MAIN);
		}
		else if(achi.type == Achievements.ATYPE_RELEASE)
		{
			if(valueFrom >= valueTo || achievementDone)
				mainStr = Sprintf.s(T._("^%dHelp save the wild dino population by releasing ^%d%s^%d dinos into the wild."), Constants.TEXT_COLOR_MAIN, Constants.TEXT_COLOR_HIGHLIGHT, Utils.FormatNumber(achi.numeric), Constants.TEXT_COLOR_MAIN);
			else
				mainStr = Sprintf.s(T._("^%dHelp save the wild dino population by releasing ^%d%s^%d dinos into the wild (^%d%s^%d to go)."), Constants.TEXT_COLOR_MAIN, Constants.TEXT_COLOR_HIGHLIGHT, Utils.FormatNumber(achi.numeric), Constants.TEXT_COLOR_MAIN, 
				                    Constants.TEXT_COLOR_HIGHLIGHT, Utils.FormatNumber(valueTo - valueFrom), Constants.TEXT_COLOR_MAIN);
		}
		else if(achi.type == Achievements.ATYPE_COLLECTION_SIZE)
		{
			if(valueFrom >= valueTo || achievementDone)
				mainStr = Sprintf.s(T._("^%dCollect ^%d%s^%d dino breeds in the Collection."), Constants.TEXT_COLOR_MAIN, Constants.TEXT_COLOR_HIGHLIGHT, Utils.FormatNumber(achi.numeric), Constants.TEXT_COLOR_MAIN);
			else
				mainStr = Sprintf.s(T._("^%dCollect ^%d%s^%d dino breeds in the Collection (^%d%s^%d to go)."), Constants.TEXT_COLOR_MAIN, Constants.TEXT_COLOR_HIGHLIGHT, Utils.FormatNumber(achi.numeric), Constants.TEXT_COLOR_MAIN, 
				                    Constants.TEXT_COLOR_HIGHLIGHT, Utils.FormatNumber(valueTo - valueFrom), Constants.TEXT_COLOR_MAIN);
		}
		else if(achi.type == Achievements.ATYPE_COLLECT_MARKING)
		{
			// Shows a single dino: the marking's dino with its kind's default skin and marking
			// colors, drawn as done when the achievement is done. Only slot 0 is used, and slots 1
			// to 7 are destroyed.
			CMarking marking = Dinos.MARKINGS[achi.numeric];
			CKind kind = Dinos.KINDS[marking.kind_id];
			int dinoId = GameUtils.GetDinoIdFromAttributes(marking.id, kind.default_skin_color, kind.default_marking_color);
			dinoObjs[0].Init(dinoId, -1, false, true, valueFrom >= valueTo || achievementDone, false, clickable, false);
			for(int i = 1; i < 8; i++)
				Destroy(dinoObjs[i].gameObject);
			if(valueFrom > valueTo)
				valueFrom = valueTo;
			dinoTitle.Text = Sprintf.s(T._("Collect all %s with pattern \"%s\"."), T._(kind.name), T._(marking.name));
			
			// mainStr stays empty for this type, so the text block is removed here and the later
			// mainStr check keeps dinoTitle.
			Destroy(mainText.gameObject);
		}
		else if(achi.type == Achievements.ATYPE_COLLECT)
		{
			int c = 0;
			// sort params by rarity
			List<CAchievement0parameters> sortedParams = new List<CAchievement0parameters>();
			foreach(CAchievement0parameters par in achi.parameters)
				sortedParams.Add(par);
			// Orders the required dinos by higher rarity id first, then by lower dino id. The sort
			// works on a copy, so achi.parameters keeps its own order.
			sortedParams.Sort((left, right) =>
			{
				CDinoInfo dLeft = GameUtils.GetDinoById(left.dinoId);
				CDinoInfo dRight = GameUtils.GetDinoById(right.dinoId);
				
				if(dLeft.rarity.id > dRight.rarity.id)
					return -1;
				else if(dLeft.rarity.id < dRight.rarity.id)
					return 1;
				else
					return dLeft.id < dRight.id ? -1 : 1;
			});
			foreach(CAchievement0parameters par in sortedParams)
			{
				// Each slot gets its dino and required count. Only the slot whose dino equals
				// effectDinoId is flagged; that is the dino id the progress popup passes in.
				dinoObjs[c].Init(par.dinoId, par.count, achi.is_on_islands, false, valueFrom >= valueTo || achievementDone, initListener, clickable, par.dinoId == effectDinoId);
				c++;
			}
			// Slots beyond the number of parameters are destroyed, so a collect achievement can
			// fill at most eight slots.
			for(int i = c; i < 8; i++)
				Destroy(dinoObjs[i].gameObject);
			if(valueFrom > valueTo)
				valueFrom = valueTo;  // just to display nice numbers
			if(achi.is_on_islands)
				dinoTitle.Text = Sprintf.s(T._("Have the following ^%dtamed^d dinos in your dino park:"), Constants.TEXT_COLOR_HIGHLIGHT);
			else
				dinoTitle.Text = T._("Collect the following dinos:");
				
			Destroy(mainText.gameObject);
		}
		
		// set the background color 
		bool isDone = valueFrom >= valueTo || achievementDone;
		if(isDone) // if done, set yellow color
			backgroundSprite.color = new Color(1f, 1f, 0f, 1f);
		
		rewardLabel.Text = T._("Reward:");
		// With no reward, only the label is removed; Utils.InitReward is still called with the
		// reward type.
		if(achi.reward_type == Achievements.REWARD_NONE)
			Destroy(rewardLabel.gameObject);
		Utils.InitReward(achi.reward_type, achi.reward_value, rewardText, null, rewardIcon, rewardArea, gameObject);
		
		// A non-empty mainStr means a simple type. The sentence is shown, and the dino title and
		// all eight slots are destroyed.
		if(!mainStr.Equals(string.Empty))
		{
			mainText.Text = mainStr;
			Destroy(dinoTitle.gameObject);
			for(int i = 0; i < 8; i++)
				Destroy(dinoObjs[i].gameObject);
		}

		
		if(isDone)
		{
			progressText.Text = T._("Done!");
			progressBar.Progress = 1f;
		}
		else
		{
			// Uses the clamped values; for example, 17 of 20 gives 0.85 on the bar and the text
			// 85%.
			progressBar.Progress = (float)valueFrom / (float)valueTo;
			progressText.Text = Sprintf.s("%d%%", Mathf.RoundToInt((float)valueFrom / (float)valueTo * 100f));
		}

		return percent;
	}

}
