/// <summary>
/// Holds all possible event types
/// </summary>
public enum QuestEventTypes
{
	/// <summary>
	/// Values count up from 0 in declaration order, so add new kinds only at the end. Names match
	/// ArrowTypes but numbers do not: MainMenuMarket is 0 here and 1 there, so never cast between
	/// them.
	/// </summary>
	MainMenuMarket,
	MainMenuControls,
	MainMenuStorage,
	MainMenuCollection,
	MainMenuAchievements,
	MainMenuFriends,
	DinoBred,
	DinoBredGems,
	DinoTamed,
	DinoFullyTrained,
	DinoReleased,
	DinoMoved,
	DinoGrownUp,
	DinoPlay,
	DinoOpenBreed,
	DinoLevelUp,
	DinoGift,
	DinoControlsOpen,
	DinoControlsClose,
	MarketDinos,
	MarketNature,
	MarketDecor,
	MarketSpecial,
	MarketExpand,
	MarketBoughtBuilding,
	MarketBoughtDino,
	MarketExpandFriendsAsked,
	MapBoughtBuilding,
	CollectionDinoAdded,
	IslandExpanded,
	BreedWindowPartnerSelected,
	BreedWindowPartnerDeselected,
	BreedNurseryFull,
	AchievementCompleted,
	FriendVisited,
	FriendTresureFound,
	FriendEnergyDepleted,
	FriendPlayDino,
	FriendCollectBuilding,
	FriendCollectDino,
	DelayedDinoClick,
	DelayedBuildingClick,
	MissionOpen,
	MissionDone,
	ClearOut,
	GiftSent,
	MinigameSelected,
	StorageRetrieveDino,
	DinoCenterCollectionClick,
	DinoCenterDinolistClick,
	GamblingWheel,
	GamblingWindowOpen,
	QuestAskClicked
}
