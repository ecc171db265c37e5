using System;
using System.Collections.Generic;

public partial class Dinos
{
	#region Constants

	/// <summary>
	/// These static ints have no initializer, so each reads 0 until assigned. Several "none"
	/// sentinels can therefore compare equal.
	/// </summary>
	public static int ANDROID_VERSION_GOOGLE;
	public static int MOBILE_VERSION_DEFAULT;

	public static int DINO_LEVEL_UNTAMED;

	#region Section 2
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
	#endregion
    #endregion

	#region Data

	#region Section 1
	/// <summary>
	/// Each table is held twice, as a keyed dictionary and a separate list. Adding to one does not
	/// update the other, and each stays null until assigned.
	/// </summary>
	static Dictionary<int, CRarity> RARITIES;
	static List<CRarity> RARITIESList;

	static Dictionary<int, CKind> KINDS11;
	static List<CKind> KINDS11List;

	static Dictionary<int, CMarking> MARKINGS11;
	static List<CMarking> MARKINGS11List;

	static Dictionary<int, CMarkingColor> MARKING_COLORS11;
	static List<CMarkingColor> MARKING_COLORS11List;

	static Dictionary<int, CSkinColor> SKIN_COLORS11;
	static List<CSkinColor> SKIN_COLORS11List;

	static Dictionary<int, CDino> DINOS11;
	static List<CDino> DINOS11List;

	/// <summary>
	/// This table is keyed by string rather than int. Dictionary keys are case-sensitive by default
	/// and reject duplicates on Add.
	/// </summary>
	static Dictionary<String, CDinoLookup> DINO_LOOKUP11;
	static List<CDinoLookup> DINO_LOOKUP11List;

	#endregion

	#region Section 2

	/// <summary>
	/// Sections 2 and 3 repeat Section 1's set of tables, one independent set per content section.
	/// </summary>
	static Dictionary<int, CKind> KINDS12;
	static List<CKind> KINDS12List;

	static Dictionary<int, CMarking> MARKINGS12;
	static List<CMarking> MARKINGS12List;

	static Dictionary<int, CMarkingColor> MARKING_COLORS12;
	static List<CMarkingColor> MARKING_COLORS12List;

	static Dictionary<int, CSkinColor> SKIN_COLORS12;
	static List<CSkinColor> SKIN_COLORS12List;

	static Dictionary<int, CDino> DINOS12;
	static List<CDino> DINOS12List;

	static Dictionary<String, CDinoLookup> DINO_LOOKUP12;
	static List<CDinoLookup> DINO_LOOKUP12List;

	#endregion

	#region Section 3

	static Dictionary<int, CKind> KINDS13;
	static List<CKind> KINDS13List;

	static Dictionary<int, CMarking> MARKINGS13;
	static List<CMarking> MARKINGS13List;

	static Dictionary<int, CMarkingColor> MARKING_COLORS13;
	static List<CMarkingColor> MARKING_COLORS13List;

	static Dictionary<int, CSkinColor> SKIN_COLORS13;
	static List<CSkinColor> SKIN_COLORS13List;

	static Dictionary<int, CDino> DINOS13;
	static List<CDino> DINOS13List;

	static Dictionary<String, CDinoLookup> DINO_LOOKUP13;
	static List<CDinoLookup> DINO_LOOKUP13List;

	#endregion

	#region Levels

	static Dictionary<int, CDinoLevel> DINO_LEVELS;
	static List<CDinoLevel> DINO_LEVELSList;

	/// <summary>
	/// This table has only a list and no keyed dictionary, so lookups depend on its position or a
	/// scan.
	/// </summary>
	static List<CDinoHurryUpMaturation> DINO_HURRY_UP_MATURATION;

	#endregion

	#endregion

}
