/*
 * Runs the achievements window and checks achievements when values change. Start registers for
 * ValueUpdateEvent, and HandleEvent routes three event types. One runs a full check that stores
 * newly completed achievements and opens the completion window; the other two open the progress
 * popup for a single dino. Opening the window picks a selected achievement, which the current
 * quest can force, and selects its tab. The tab bar's callback rebuilds the list, and lastTab and
 * selectedAchiId carry state between these calls.
 */
using UnityEngine;
using System.Collections.Generic;

public class AchievementsScript : MonoBehaviour, IEventListener
{
	public tk2dTextMesh headerText;
	public tk2dTextMesh topLeftText;
	public GUIScroller scrollBar;
	public GameObject itemObj;
	public GUITabBarScript tabBar;
	
	public int selectedAchiId = -1;
	/// <summary>
	/// Tab shown when no achievement is selected. It keeps the last tab chosen, including across
	/// window openings.
	/// </summary>
	private string lastTab = "TRex";
	void IEventListener.HandleEvent(IEvent e)
	{
		// The cast throws if another event type arrives on this channel.
		ValueUpdateEvent ev = (ValueUpdateEvent) e;
		if(ev.type.Equals("Achievements"))
		{
			checkAchievements();
		}
		else if(ev.type.Equals("AchievementsProgress")) // add value to progress achievement for tamed dinos
		{
			checkAchievementsProgress(ev.param);
		}
		else if(ev.type.Equals("AchievementsProgressCollected")) // add value to progress achievement for collected dinos
		{
			checkAchievementsProgressCollected(ev.param);
		}
	}
	
	
	// Use this for initialization
	void Start () 
	{
		EventManager.instance.AddListener(this, "ValueUpdateEvent");
		
		if(headerText != null)
			headerText.Text = T._("Achievements");
	}
	
	void OnWindowInit(WindowEvent evt)
	{
		selectedAchiId = -1;
		
		// Only positive ids select an achievement; 0 or less leaves none selected.
		if(evt.param > 0)
			selectedAchiId = evt.param;
		
		int currentQuest = GameManager.Instance.GetQuestManager().CurrentQuest;
		// During these two quests, the quest's achievement is selected whatever the event carried,
		// so its tab opens and the quest arrow can point at it.
		if(currentQuest == Quests.QUEST_ACHIEVEMENTS_30)
			selectedAchiId = Achievements.ACHIEVEMENT_PINKERTON_40;
		if(currentQuest == Quests.QUEST_CONNECTING_THE_DOTS_22)
			selectedAchiId = Achievements.ACHIEVEMENT_CONNECTING_THE_DOTS_1;
		
		if(selectedAchiId > 0)
		{
			CAchievement achi = GameUtils.GetAchievementById(selectedAchiId);
			lastTab = getTabNameFromAchiType(achi);
		}
		
		tabBar.SelectButton(lastTab);
		
	}
	
	/// <summary>
	/// Collect and marking types are grouped into tabs by dino kind: a collect achievement uses the
	/// kind of its first required dino, and a marking achievement uses its marking's kind. Every
	/// other type goes to Misc.
	/// </summary>
	string getTabNameFromAchiType(CAchievement achi)
	{
		if(achi.type == Achievements.ATYPE_COLLECT || achi.type == Achievements.ATYPE_COLLECT_MARKING)
		{
			int kindId = achi.type == Achievements.ATYPE_COLLECT ? GameUtils.GetDinoById(achi.parameters[0].dinoId).kind.id : Dinos.MARKINGS[achi.numeric].kind_id;
			if(kindId == Dinos.DINO_KIND_TREX)
				return "TRex";
			else if(kindId == Dinos.DINO_KIND_BRONTO)
				return "Bronto";
			else if(kindId == Dinos.DINO_KIND_TRICE)
				return "Trice";
			else
				return "Misc";
		}
		else
			return "Misc";
	}
	
	// sorting
	class AchiSort
	{
		/// <summary>
		/// Keyed by achievement id and filled in refreshItems for every achievement of the current
		/// tab, which are the only ones compared.
		/// </summary>
		public Dictionary<int, int> achiValues;
		public Dictionary<int, float> achiPercent;
		
		/// <summary>
		/// Unfinished achievements come first. If either side is a collect or marking type, the
		/// lower value wins, then collect before marking, then fewer required dinos. Other pairs go
		/// by higher progress ratio, then by lower value.
		/// </summary>
		public int Compare(CAchievement left, CAchievement right)
		{
			bool leftStatus = GameManager.Instance.IsAchievementCompleted(left.id);
			bool rightStatus = GameManager.Instance.IsAchievementCompleted(right.id);
			if(leftStatus == false && rightStatus == true)
				return -1;
			else if(leftStatus == true && rightStatus == false)
				return 1;
			else
			{
				if(left.type == Achievements.ATYPE_COLLECT || right.type == Achievements.ATYPE_COLLECT ||
				   left.type == Achievements.ATYPE_COLLECT_MARKING || right.type == Achievements.ATYPE_COLLECT_MARKING)
				{
					if(achiValues[left.id] < achiValues[right.id])
						return -1;
					else if(achiValues[left.id] > achiValues[right.id])
						return 1;
					else 
					{
						if(left.type == Achievements.ATYPE_COLLECT && right.type == Achievements.ATYPE_COLLECT_MARKING)
							return -1;
						if(left.type == Achievements.ATYPE_COLLECT_MARKING && right.type == Achievements.ATYPE_COLLECT)
							return 1;
						else						
							return left.parameters.Count < right.parameters.Count ? -1 : 1;
					}
				}
				else
				{
					if(achiPercent[left.id] > achiPercent[right.id])
						return -1;
					else if(achiPercent[left.id] < achiPercent[right.id])
						return 1;
					else
						return achiValues[left.id] < achiValues[right.id] ? -1 : 1;
				}
			}
				
		}
	}
	
	void refreshItems()
	{
		// calculate score
		int achiTotal = 0;
		// The done count covers all achievements, not just the current tab's.
		int achiDone = 0;
		int achiPts = 0;
		foreach(CAchievement achi in Achievements.ACHIEVEMENTS)
		{
			achiTotal++;
			if(GameManager.Instance.IsAchievementCompleted(achi.id))
			{
				achiDone++;
				achiPts += achi.pts;
			}
		}
		if(topLeftText != null)
			topLeftText.Text = Sprintf.s(T._("%d / %d Done"), achiDone, achiTotal);
		
		scrollBar.ResetItems();
		
		AchiSort achiSort = new AchiSort();
		achiSort.achiValues = new Dictionary<int, int>();
		achiSort.achiPercent = new Dictionary<int, float>();
		
		List<CAchievement> achis = new List<CAchievement>();
		foreach(CAchievement achi in Achievements.ACHIEVEMENTS)
		{
			if(lastTab.Equals(getTabNameFromAchiType(achi)))
			{
				// Sorting value. For collect, it is the average unlock level of the required
				// dinos' markings, divided as integers, so levels 3 and 4 give 7 / 2 = 3. For
				// marking, it is the marking's unlock level; otherwise it is the numeric target.
				int rarityId = 0;
				int vfrom, vto;
				achiSort.achiPercent[achi.id] = AchievementsItemScript.GetProgressPercent(achi.id, out vfrom, out vto);
				if(achi.type == Achievements.ATYPE_COLLECT)
				{
					foreach(CAchievement0parameters par in achi.parameters)
						rarityId += GameUtils.GetDinoById(par.dinoId).marking.unlock_level;
					rarityId = Mathf.RoundToInt((float)(rarityId / achi.parameters.Count));
				}
				else if(achi.type == Achievements.ATYPE_COLLECT_MARKING)
				{
					rarityId = Dinos.MARKINGS[achi.numeric].unlock_level;
				}
				else
					rarityId = achi.numeric;
				achiSort.achiValues[achi.id] = rarityId;
				
				achis.Add(achi);
			}	
		}
		achis.Sort(achiSort.Compare);
		
		
		// because we want to create item for every achievement at once (we're using same, prebuilt item), we MUST do it this way:
		// 1. Pass complete list using AddItemsDelayed (scroller is gonna call our "delayed callback" every few ms until it creates whole list)
		// 2. Use return template value in our callback
		// 3. Within this callback, use values passed in "param" (this should be checked in AddItemsDelayed method) and return template value.
		scrollBar.AddItemsDelayed(itemObj, achis, null, (template, param, callbackObject) => {
			// param is each element of the sorted list in turn; every row gets a listener, is
			// clickable, and has no flagged dino.
			CAchievement achi = param as CAchievement;
			GameObject item = Instantiate(template) as GameObject;
			item.transform.localPosition = new Vector3(0f, 0f, 0f);
			AchievementsItemScript achiItem = item.GetComponentInChildren<AchievementsItemScript>();
		    achiItem.Init(achi.id, true, true, Dinos.DINO_NONE);
			return item;
		});
		
		// Finds the selected achievement's index in the sorted list. If it is not on this tab, the
		// saved scroll position is recalled instead.
		int selectedId = -1;
		if(selectedAchiId > 0)
		{
			int idx = 0;
			foreach(CAchievement achi in achis)
			{
				if(achi.id == selectedAchiId)
					selectedId = idx;
				idx++;
			}
		}
		if(selectedId >= 0)
		{
			scrollBar.ScrollToItem(selectedId);
			// Any exception while attaching the quest arrow is caught and ignored, so the list
			// still shows.
			try
			{
				GameObject item = scrollBar.GetItem(selectedId);
				QuestArrowGUIScript qaScript = GUIManager.Instance.GetQuestArrow();
				qaScript.position = QuestArrowGUIScript.ArrowPosition.BottomRight;
				qaScript.transform.parent = item.transform;
				qaScript.transform.localPosition = new Vector3(0f, 0f, -990f);
				qaScript.Init();
				qaScript.InitPos();
				qaScript.Show();
			}
			catch
			{
			}
		}
		else
			scrollBar.RecallPosition();

		Utils.ClearMemory();
	}
	
	/// <summary>
	/// Clears the saved scroll position before rebuilding, so a position saved on another tab is
	/// not recalled.
	/// </summary>
	void TabBarCallback(string param)
	{
		lastTab = param;
		scrollBar.ClearSavedPosition();
		refreshItems();
	}
	
	// save scroller position and clear items
	void OnWindowClose()
	{
		scrollBar.SavePosition();
		scrollBar.ResetItems();
	}
	
	void checkAchievements()
	{
		List<int> achiIds = new List<int>();
		foreach(CAchievement achi in Achievements.ACHIEVEMENTS)
			if(GameManager.Instance.IsAchievementCompleted(achi.id) == false) // not completed
				if(GameUtils.IsAchievementCompleted(achi.id) == true)  // yet completed
				{
					achiIds.Add(achi.id);
					GameManager.Instance.SetAchievementCompleted(achi.id);
				}
		if(achiIds.Count > 0)
		{
	        WindowEvent evt = new WindowEvent("Open", "AchievementsDone");
	        evt.list = achiIds;
	        EventManager.instance.QueueEvent(evt);			
		}
	}
	
	// check achievements only for tamed dinos, just for optimization purposes
	void checkAchievementsProgress(int dinoId)
	{
		// Opens the progress popup for the first unfinished on-island collect achievement that
		// lists this dino, passing the achievement id and the dino id. It returns right away, so
		// at most one popup opens per event, and achievements that already meet their goal are
		// skipped.
		foreach(CAchievement achi in Achievements.ACHIEVEMENTS)
			if(GameManager.Instance.IsAchievementCompleted(achi.id) == false) // not completed
				if(GameUtils.IsAchievementCompleted(achi.id) == false)  // not yet completed
					if(achi.type == Achievements.ATYPE_COLLECT)
						if(achi.is_on_islands == true)
							foreach(CAchievement0parameters par in achi.parameters)
								if(par.dinoId == dinoId)
								{
									EventManager.instance.QueueEvent(new WindowEvent("Open", "AchievementsProgress", achi.id, dinoId));
									return;
								}
	}
	
	// check achievements only for collected dinos, just for optimization purposes
	void checkAchievementsProgressCollected(int dinoId)
	{
		// Same search as above, but for collect achievements that are not on islands.
		foreach(CAchievement achi in Achievements.ACHIEVEMENTS)
			if(GameManager.Instance.IsAchievementCompleted(achi.id) == false) // not completed
				if(GameUtils.IsAchievementCompleted(achi.id) == false)  // not yet completed
					if(achi.type == Achievements.ATYPE_COLLECT)
						if(achi.is_on_islands == false)
							foreach(CAchievement0parameters par in achi.parameters)
								if(par.dinoId == dinoId)
								{
									EventManager.instance.QueueEvent(new WindowEvent("Open", "AchievementsProgress", achi.id, dinoId));
									return;
								}
	}
}
