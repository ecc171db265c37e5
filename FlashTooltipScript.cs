/*
 * Shows a single tooltip box placed by TooltipEvent. Start registers the listener and fills a
 * table of template strings per TooltipType, each passed through T._. HandleEvent fills the
 * template with live game values, or uses the event's own text for Custom, and hands the result to
 * Init. Init sizes and places the box and must be called every frame to keep it visible:
 * LateUpdate hides it on any frame without an Init, then clears the flag.
 */
using UnityEngine;
using System.Collections.Generic;
using Prime31;

public class FlashTooltipScript : MonoBehaviour, IEventListener
{
	public GUI9Slices background;
	public tk2dTextMesh midText;
	
	public float maxTextWidth;
	public float offsetWidth;
	public float offsetHeight;
	
	private string lastText = string.Empty;
	/// <summary>
	/// The box size (text plus padding) from the last setText, used to keep the box on screen.
	/// </summary>
	private Vector3 _bounds;
	
	private Dictionary<TooltipType, string> tooltipTexts = new Dictionary<TooltipType, string>();
	
	private bool wasUpdated = false;
	
	private void Start()
	{
		EventManager.instance.AddListener(this, "TooltipEvent");
		
		tooltipTexts.Add(TooltipType.MainMenuMarket,
			T._("Market"));
		tooltipTexts.Add(TooltipType.MainMenuStorage,
			T._("Storage"));
		tooltipTexts.Add(TooltipType.MainMenuCancel,
			T._("Cancel All Actions"));
		tooltipTexts.Add(TooltipType.MainMenuAchievements,
			T._("Achievements"));
		tooltipTexts.Add(TooltipType.MainMenuCollection,
			T._("Dino Center"));
		tooltipTexts.Add(TooltipType.MainMenuHome,
			T._("Go Home"));
		
		tooltipTexts.Add(TooltipType.SettingsSettings,
			T._("Settings"));
		tooltipTexts.Add(TooltipType.SettingsMusic,
			T._("Music"));
		tooltipTexts.Add(TooltipType.SettingsSound,
			T._("Sounds"));
		tooltipTexts.Add(TooltipType.SettingsZoomIn,
			T._("Zoom In"));
		tooltipTexts.Add(TooltipType.SettingsZoomOut,
			T._("Zoom Out"));
		
		// Each %d%s or %d%d pair is given Constants.TEXT_COLOR_HIGHLIGHT and then a value in
		// getTooltipText, so the argument order there must match these templates.
		tooltipTexts.Add(TooltipType.TopBarCoins,
			T._("You have ^%d%s^d coins"));
		tooltipTexts.Add(TooltipType.TopBarGems,
			T._("You have ^%d%s^d gems"));
		tooltipTexts.Add(TooltipType.TopBarHappiness,
			T._("Happiness: ^%d%s^d / ^%d%s^d\nBuy Nature and Decoration buildings to increase happiness.\nHappy dinos mature faster!"));
		tooltipTexts.Add(TooltipType.TopBarEnergy,
			T._("Energy: ^%d%d^d / ^%d%d^d"));
		tooltipTexts.Add(TooltipType.TopBarExp,
			T._("^%d%s^d XP to reach level ^%d%d^d"));
		tooltipTexts.Add(TooltipType.TopBarDinos,
			T._("You have ^%d%d^d / ^%d%d^d dinos on your islands"));
		
		tooltipTexts.Add(TooltipType.SidebarGift,
			T._("Send Free Gifts"));
		tooltipTexts.Add(TooltipType.SidebarMessages,
			T._("Messages"));
		tooltipTexts.Add(TooltipType.SidebarWheel,
			T._("Lucky wheel: Spin to win fabulous prizes!"));
			
		tooltipTexts.Add(TooltipType.DinoIconPlay,
			T._("Dinos can play here!"));
		tooltipTexts.Add(TooltipType.DinoIconMission,
			T._("Needed for Arnie's mission"));
		tooltipTexts.Add(TooltipType.DinoIconAchievement,
			T._("Needed for achievement ^%d%s"));
		
		tooltipTexts.Add(TooltipType.QuestIcon,
			T._("Quest: %s"));
		
		tooltipTexts.Add(TooltipType.DinoControlsPlay,
			T._("Train the dino first!"));
		
		// The video reward text is built entirely in getTooltipText. This empty entry only stops
		// the dictionary lookup there from throwing KeyNotFoundException.
		tooltipTexts.Add(TooltipType.VideoRewardIcon,
			string.Empty);
	}
	
	void LateUpdate()
	{
	    if (!wasUpdated)
	    {
            Hide();
	    }
	    wasUpdated = false;
	}
	
	private string getTooltipText(TooltipType type, int param)
	{
		// Custom is not in the table and never reaches this method, because HandleEvent routes it
		// straight to Init.
		string text = tooltipTexts[type];
		if (type == TooltipType.TopBarCoins)
		{
			text = Sprintf.s(text, Constants.TEXT_COLOR_HIGHLIGHT, Utils.FormatNumber(GameManager.Instance.Coins));
		}
		else if (type == TooltipType.TopBarGems)
		{
			text = Sprintf.s(text, Constants.TEXT_COLOR_HIGHLIGHT, Utils.FormatNumber(GameManager.Instance.Gems));
		}
		else if (type == TooltipType.TopBarHappiness)
		{
			text = Sprintf.s(text, Constants.TEXT_COLOR_HIGHLIGHT, Utils.FormatNumber(GameManager.Instance.Happiness),
			                 Constants.TEXT_COLOR_HIGHLIGHT, Utils.FormatNumber(GameUtils.GetLevel(GameManager.Instance.Level).happiness));
		}
		else if (type == TooltipType.TopBarEnergy)
		{
			text = Sprintf.s(text, Constants.TEXT_COLOR_HIGHLIGHT, GameManager.Instance.Energy,
			                 Constants.TEXT_COLOR_HIGHLIGHT, GameManager.Instance.MaxEnergy);
		}
		else if (type == TooltipType.TopBarExp)
		{
			// XP still needed is the level's xp value minus current XP, floored at 0. For example,
			// 500 and 420 give 80.
			text = Sprintf.s(text, Constants.TEXT_COLOR_HIGHLIGHT, Utils.FormatNumber(Mathf.Max(0, GameUtils.GetLevel(GameManager.Instance.Level).xp - GameManager.Instance.Xp)),
			                 Constants.TEXT_COLOR_HIGHLIGHT, GameManager.Instance.Level + 1);
		}
		else if (type == TooltipType.TopBarDinos)
		{
		    // Capacity is the number of unlocked nests, summed over every island from Map.
		    int numDinos = GameManager.Instance.GetMapDinos().Count;
		    int numSlots = 0;
		    foreach (CIsland island in Map.getISLANDSList())
		    {
		        numSlots += GameManager.Instance.GetUnlockedNestsByIslandId(island.id).Count;
		    }
			text = Sprintf.s(text, Constants.TEXT_COLOR_HIGHLIGHT, numDinos, Constants.TEXT_COLOR_HIGHLIGHT, numSlots);
		}
		else if (type == TooltipType.DinoIconAchievement)
		{
		    int achId = GameUtils.GetDinoById(param).GetAchievementId();
		    string achName = string.Empty;
		    // A negative id means no achievement, so the name stays empty.
		    if (achId >= 0)
		    {
    		    achName = T._(GameUtils.GetAchievementById(achId).name);
    		}
			text = Sprintf.s(text, Constants.TEXT_COLOR_HIGHLIGHT, achName);
		}
		else if (type == TooltipType.QuestIcon)
		{
    		text = Sprintf.s(text, GameUtils.GetQuestTitle(param));
		}
		else if (type == TooltipType.VideoRewardIcon)
	    {
	        CDinoInfo dinoInfo = GameUtils.GetDinoById(param);
	        // param is looked up as a dino before the reward type is checked. For other reward
	        // types, the same param is used as a building id.
	        if (GameManager.Instance.VideoRewardInfo.rewardType == Achievements.REWARD_DINO)
	        {
        		text = Sprintf.s(T._("Watch videos to get a free %s %s!"), T._(dinoInfo.rarity.name), T._(dinoInfo.kind.name));
        	}
        	else
        	{
                text = Sprintf.s(T._("Watch videos to get a free %s!"), T._(GameUtils.GetBuildingById(param).name));
        	}
        }
		
		return text;
	}
	
	public void Hide()
	{
		// Hidden by moving far off screen, so the object and its cached text remain.
		transform.localPosition = new Vector3(100000, 100000, transform.localPosition.z);
	}
	
	public void Init(string text, float x, float y)
	{
		// Layout is redone only when the text changes, so a tooltip that follows the cursor only
		// moves.
		if (!lastText.Equals(text))
		{
			setText(text);
		}
		lastText = text;
		
		// The box sits 10 units from the point and flips to the other side when it would cross an
		// edge. For example, x 900 with width 150 on a virtual width of 1000: 910 + 150 > 1000, so
		// x becomes 760.
		x += 10;
		y += 10;
		if (x + _bounds.x > GUIManager.Instance.virtualWidth)
		{
			x -= _bounds.x;
		}
		if (y + _bounds.y > GUIManager.Instance.virtualHeight)
		{
			y -= _bounds.y;
		}
	
		transform.localPosition = new Vector3(Mathf.Round(x), -Mathf.Round(y), transform.localPosition.z);
		wasUpdated = true;
	}
	
	private void setText(string text)
	{
		midText.SetIndentedText(text, maxTextWidth);
		Vector2 dim = midText.GetTextDimensions();
		
		_bounds = new Vector3(dim.x + offsetWidth, dim.y + offsetHeight, 0);
		
		background.Init(_bounds.x, _bounds.y);
	}
	
// events
	
	void IEventListener.HandleEvent(IEvent ev)
	{
	    // The cast relies on TooltipEvent being the only event registered in Start.
	    TooltipEvent e = (TooltipEvent)ev;
		if (e.type != TooltipType.Custom)
		{
			Init(getTooltipText(e.type, e.param), e.x, e.y);
		}
		else
		{
			Init(e.text, e.x, e.y);		
		}
	}
}
