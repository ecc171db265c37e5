/// <summary>
/// Declares two plain enumerations: screen anchor positions and tooltip kinds. Neither sets
/// explicit values, so each member's integer is its position, starting at zero.
/// </summary>
public enum ScreenPosition
{
	TopLeft,
	TopHalf,
	TopRight,
	BottomLeft,
	BottomHalf,
	BottomRight,
	Center,
	MobileWindowCont,
	MiddleLeft,
	MiddleCenter,
	MiddleRight
}
/// <summary>
/// None comes first, so it is the zero default value; Custom is last.
/// </summary>
public enum TooltipType
{
	None,
	MainMenuMarket,
	MainMenuStorage,
	MainMenuCancel,
	MainMenuAchievements,
	MainMenuCollection,
	MainMenuHome,
	SettingsSettings,
	SettingsMusic,
	SettingsSound,
	SettingsZoomIn,
	SettingsZoomOut,
	TopBarCoins,
	TopBarGems,
	TopBarHappiness,
	TopBarEnergy,
	TopBarExp,
	TopBarDinos,
	SidebarGift,
	SidebarMessages,
	SidebarWheel,
	DinoIconPlay,
	DinoIconAchievement,
	DinoIconMission,
	QuestIcon,
	DinoControlsPlay,
	VideoRewardIcon,
	Custom
}
