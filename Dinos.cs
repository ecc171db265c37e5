/*
 * Holds creature catalogue tables as static fields in three numbered sections (11, 12, 13), each
 * table kept both as an int- or string-keyed dictionary and as a list. Public getters read
 * Versions.CONTENT_VERSION on every call and hand off to per-section getters, while the getLast
 * methods always use section 13. Creature levels come from no section: they are built lazily from
 * the Constants bounds on the first getDINO_LEVELS call and cached in the Levels fields.
 */
using System;
using System.Collections.Generic;

public partial class Dinos
{
	#region Constants

	/// <summary>
	/// These public static ints carry no initializer, so each holds the int default of 0 until
	/// something assigns it.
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
	static Dictionary<int, CRarity> RARITIES;
	static List<CRarity> RARITIESList;

	/// <summary>
	/// From here on each table is a pair, a dictionary and a list of the same element type, and the
	/// numeric suffix matches the CONTENT_VERSION value whose getters select it.
	/// </summary>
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
	/// Unlike the other tables, the lookup is keyed by String rather than int.
	/// </summary>
	static Dictionary<String, CDinoLookup> DINO_LOOKUP11;
	static List<CDinoLookup> DINO_LOOKUP11List;

	#endregion

	#region Section 2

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

	/// <summary>
	/// Stays null until getDINO_LEVELS first runs; that call fills both this dictionary and the
	/// list beside it.
	/// </summary>
	static Dictionary<int, CDinoLevel> DINO_LEVELS;
	static List<CDinoLevel> DINO_LEVELSList;

	static List<CDinoHurryUpMaturation> DINO_HURRY_UP_MATURATION;

	#endregion

	#endregion

	#region Getters

	/// <summary>
	/// The plain getters serve the section of Versions.CONTENT_VERSION; any value other than 11
	/// or 12 gets section 13. The getLast ones always serve section 13.
	/// </summary>
	public static Dictionary<int, CKind> getKINDS() {
		if (Versions.CONTENT_VERSION == 11) return getKINDS11();
		if (Versions.CONTENT_VERSION == 12) return getKINDS12();
		return getKINDS13();
	}

	/// <summary>
	/// Dispatches exactly like getKINDS, so list and dictionary come from one section as long as
	/// CONTENT_VERSION does not change between the two calls.
	/// </summary>
	public static List<CKind> getKINDSList() {
		if (Versions.CONTENT_VERSION == 11) return getKINDS11List();
		if (Versions.CONTENT_VERSION == 12) return getKINDS12List();
		return getKINDS13List();
	}

	/// <summary>
	/// Section 13 is returned even when CONTENT_VERSION selects 11 or 12.
	/// </summary>
	public static List<CKind> getLastKINDSList() {
		return getKINDS13List();
	}

	/// <summary>
	/// The property has no backing field, so each read re-evaluates CONTENT_VERSION through
	/// getKINDS and a version change takes effect on the next access.
	/// </summary>
	public static Dictionary<int, CKind> KINDS {
		get { return getKINDS(); }
	}

	public static Dictionary<int, CMarking> getMARKINGS() {
		if (Versions.CONTENT_VERSION == 11) return getMARKINGS11();
		if (Versions.CONTENT_VERSION == 12) return getMARKINGS12();
		return getMARKINGS13();
	}

	public static List<CMarking> getMARKINGSList() {
		if (Versions.CONTENT_VERSION == 11) return getMARKINGS11List();
		if (Versions.CONTENT_VERSION == 12) return getMARKINGS12List();
		return getMARKINGS13List();
	}

	public static Dictionary<int, CMarking> MARKINGS {
		get { return getMARKINGS(); }
	}

	public static Dictionary<int, CMarkingColor> getMARKING_COLORS() {
		if (Versions.CONTENT_VERSION == 11) return getMARKING_COLORS11();
		if (Versions.CONTENT_VERSION == 12) return getMARKING_COLORS12();
		return getMARKING_COLORS13();
	}

	public static List<CMarkingColor> getMARKING_COLORSList() {
		if (Versions.CONTENT_VERSION == 11) return getMARKING_COLORS11List();
		if (Versions.CONTENT_VERSION == 12) return getMARKING_COLORS12List();
		return getMARKING_COLORS13List();
	}

	public static Dictionary<int, CSkinColor> getSKIN_COLORS() {
		if (Versions.CONTENT_VERSION == 11) return getSKIN_COLORS11();
		if (Versions.CONTENT_VERSION == 12) return getSKIN_COLORS12();
		return getSKIN_COLORS13();
	}

	public static List<CSkinColor> getSKIN_COLORSList() {
		if (Versions.CONTENT_VERSION == 11) return getSKIN_COLORS11List();
		if (Versions.CONTENT_VERSION == 12) return getSKIN_COLORS12List();
		return getSKIN_COLORS13List();
	}

	public static Dictionary<int, CDino> getDINOS() {
		if (Versions.CONTENT_VERSION == 11) return getDINOS11();
		if (Versions.CONTENT_VERSION == 12) return getDINOS12();
		return getDINOS13();
	}

	public static List<CDino> getDINOSList() {
		if (Versions.CONTENT_VERSION == 11) return getDINOS11List();
		if (Versions.CONTENT_VERSION == 12) return getDINOS12List();
		return getDINOS13List();
	}

	public static Dictionary<int, CDino> getLastDINOS() {
		return getDINOS13();
	}

	public static Dictionary<String, CDinoLookup> getDINO_LOOKUP() {
		if (Versions.CONTENT_VERSION == 11) return getDINO_LOOKUP11();
		if (Versions.CONTENT_VERSION == 12) return getDINO_LOOKUP12();
		return getDINO_LOOKUP13();
	}

	/// <summary>
	/// The catalogue holds no creature-level rows; the levels are those Constants names, from
	/// untamed to DINO_MAX_LEVEL, each trick one level above tamed.
	/// </summary>
	public static Dictionary<int, CDinoLevel> getDINO_LEVELS() {
		// The null check makes the build happen once; later calls return the cached dictionary, so
		// changes to the Constants bounds after the first call are not seen.
		if (DINO_LEVELS == null) {
			DINO_LEVELS = new Dictionary<int, CDinoLevel>();
			// Both bounds are inclusive; if DINO_MAX_LEVEL is below DINO_LEVEL_UNTAMED the loop
			// never runs and an empty dictionary is cached.
			for (int level = Constants.DINO_LEVEL_UNTAMED; level <= Constants.DINO_MAX_LEVEL; level++) {
				// Math.Max clamps levels at or below tamed to zero tricks: with DINO_LEVEL_TAMED
				// at 2, level 1 gets max(0, -1) = 0 and level 5 gets 3.
				DINO_LEVELS[level] = new CDinoLevel { tricks = Math.Max(0, level - Constants.DINO_LEVEL_TAMED) };
			}
			// Built after the loop so it holds an entry for every level the dictionary received.
			DINO_LEVELSList = new List<CDinoLevel>(DINO_LEVELS.Values);
		}
		return DINO_LEVELS;
	}

	#endregion

}
