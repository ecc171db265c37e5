using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// This is the public-level access point to the achievements DB.
/// </summary>
public partial class Achievements
{
	/// <summary>
	/// None of these fields has an initializer, so each reads 0 until other code assigns it. Until
	/// then every sentinel shares the same value, and comparisons between them cannot tell them
	/// apart.
	/// </summary>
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

	/// <summary>
	/// Each release keeps a keyed dictionary and a list side by side. Both stay null until the
	/// release's init method fills them.
	/// </summary>
	private static Dictionary<int, CAchievement> ACHIEVEMENTS11;
	private static List<CAchievement> ACHIEVEMENTS11List;

	private static Dictionary<int, CAchievement> ACHIEVEMENTS12;
	private static List<CAchievement> ACHIEVEMENTS12List;

	private static Dictionary<int, CAchievement> ACHIEVEMENTS13;
	private static List<CAchievement> ACHIEVEMENTS13List;
}
