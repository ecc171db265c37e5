/*
 * Declares static quest tables: int-keyed dictionaries of CQuest, CQuestImage and CQuestChain,
 * each paired with a list of the same element type, plus many static int fields. None of these
 * fields gets a value here, so each int reads 0 and each collection is null until something
 * assigns it.
 */
using System.Collections.Generic;

public partial class Quests
{
	/// <summary>
	/// Like every int field here, this is static, so all Quests instances share one value.
	/// </summary>
	public static int QIMAGE_GENERIC;

	public static int QUEST_LEVEL_NONE;

	public static int QUEST_NONE;

	public static int QUEST_CHAIN_NONE;

	public static int QUEST_GIVER_KAYLEE;

	public static int QUEST_ASK_NONE;

	public static int PROGRESS_TYPE_NONE;

	public static int ANDROID_VERSION_GOOGLE;

	public static int MOBILE_VERSION_DEFAULT;

	public static int DINO_LEVEL_UNTAMED;

	public static int ROTATION_NONE;

	public static int TEXT_COLOR_WHITE;

	public static int DINO_NONE;

	public static int NEST_NONE;

	public static int BUILDING_NONE;

	public static int USER_NONE;

	public static int MINIGAME_REWARD_TYPE_NONE;

	public static int FRIEND_NONE;

	public static int MINIGAME_SCORE_MIN;

	public static int OBJECT_NONE;

	public static int DIALOG_NO;

	public static int PLATFORM_START;

	public static int PLATFORM_UNKNOWN;

	public static int SETTINGS_BMUSIC;

	public static int REWARD_NONE;

	public static int UNIQUE_BUILDING_NONE;

	private static Dictionary<int, CQuest> QUESTS;

	private static List<CQuest> QUESTSList;

	private static Dictionary<int, CQuestImage> QUEST_IMAGES;

	private static List<CQuestImage> QUEST_IMAGESList;

	private static Dictionary<int, CQuestChain> QUEST_CHAINS;

	private static List<CQuestChain> QUEST_CHAINSList;

	/// <summary>
	/// Sets nothing, because all state shown is static.
	/// </summary>
	public Quests()
	{
	}
}
