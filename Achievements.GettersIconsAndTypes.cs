/*
 * Picks the achievement table for the current content version, builds a shared icon table on first
 * use, and defines plain data holders for achievements, their parameters, icons and build flags.
 * The achievement getters branch on Versions.CONTENT_VERSION to per-version builders, and any
 * version without its own branch gets the version 13 table. Both icon getters fill the icon
 * dictionary and list together on the first call and reuse them afterwards, so either getter can
 * be called first.
 */
using System.Collections.Generic;

public partial class Achievements
{
    private static Dictionary<int, CAchievementIcon> ACHIEVEMENT_ICONS;
    private static List<CAchievementIcon> ACHIEVEMENT_ICONSList;

    public static Dictionary<int, CAchievement> getACHIEVEMENTS()
    {
        // Versions 11, 12 and 13 each have a branch, and every other value falls back to version
        // 13. For example, CONTENT_VERSION 14 or 10 returns getACHIEVEMENTS13().
        if (Versions.CONTENT_VERSION == 11)
            return getACHIEVEMENTS11();
        else if (Versions.CONTENT_VERSION == 12)
            return getACHIEVEMENTS12();
        else if (Versions.CONTENT_VERSION == 13)
            return getACHIEVEMENTS13();
        else
            return getACHIEVEMENTS13();
    }
    /// <summary>
    /// Ignores CONTENT_VERSION and always returns the version 13 table.
    /// </summary>
    public static Dictionary<int, CAchievement> getLastACHIEVEMENTS()
    {
        return getACHIEVEMENTS13();
    }


    public static List<CAchievement> getACHIEVEMENTSList()
    {
        if (Versions.CONTENT_VERSION == 11)
            return getACHIEVEMENTS11List();
        else if (Versions.CONTENT_VERSION == 12)
            return getACHIEVEMENTS12List();
        else if (Versions.CONTENT_VERSION == 13)
            return getACHIEVEMENTS13List();
        else
            return getACHIEVEMENTS13List();
    }
    /// <summary>
    /// Reading this property calls getACHIEVEMENTSList each time, so the result follows
    /// CONTENT_VERSION at the moment of the read.
    /// </summary>
    public static List<CAchievement> ACHIEVEMENTS
    {
        get { return getACHIEVEMENTSList(); }
    }
    public static List<CAchievement> getLastACHIEVEMENTSList()
    {
        return getACHIEVEMENTS13List();
    }

    private static void initACHIEVEMENT_ICONS()
    {
        // Both static fields are assigned only inside this check, so once the dictionary is set,
        // later calls leave the table as it is.
        if( ACHIEVEMENT_ICONS == null )
        {
            var builder = new Dictionary<int,CAchievementIcon>();
            

            // Each key equals the icon's own id, from 1 through 10.
            builder[  1] = new CAchievementIcon(   1  , "aicon_trex" );
            builder[  2] = new CAchievementIcon(   2  , "aicon_bronto" );
            builder[  3] = new CAchievementIcon(   3  , "aicon_trice" );
            builder[  4] = new CAchievementIcon(   4  , "aicon_breed");
            builder[  5] = new CAchievementIcon(   5  , "aicon_coins");
            builder[  6] = new CAchievementIcon(   6  , "aicon_train");
            builder[  7] = new CAchievementIcon(   7  , "aicon_level");
            builder[  8] = new CAchievementIcon(   8  , "aicon_collection_size");
            builder[  9] = new CAchievementIcon(   9  , "aicon_release");
            builder[  10] = new CAchievementIcon(   10  , "aicon_happiness");
    
            
            ACHIEVEMENT_ICONS = builder;
            // The list is built from the same entries as the dictionary, so both getters hand out
            // the same icon objects.
            ACHIEVEMENT_ICONSList = new List<CAchievementIcon>(builder.Values);
        }
    }
    public static Dictionary<int, CAchievementIcon> getACHIEVEMENT_ICONS()
    {
        initACHIEVEMENT_ICONS();

        return ACHIEVEMENT_ICONS;
    }
    public static List<CAchievementIcon> getACHIEVEMENT_ICONSList()
    {
        initACHIEVEMENT_ICONS();

        return ACHIEVEMENT_ICONSList;
    }
}


public class CAchievement0parameters
{
    public int count;
    public int dinoId;

    public CAchievement0parameters(int _count, int _dinoId)
    {
        count = _count;
        dinoId = _dinoId;
    }
}

public class CAchievement
{
    public int id;
    public string name;
    public int type;
    public int pts;
    public List<CAchievement0parameters> parameters;
    public int numeric;
    public int reward_type;
    public int reward_value;
    public int content_version;
    public bool is_on_islands;
    public int icon;

    public CAchievement(int _id, string _name, int _type, int _pts, List<CAchievement0parameters> _parameters, int _numeric, int _reward_type, int _reward_value, int _content_version, bool _is_on_islands, int _icon)
    {
        id = _id;
        name = _name;
        type = _type;
        pts = _pts;
        parameters = _parameters;
        numeric = _numeric;
        reward_type = _reward_type;
        reward_value = _reward_value;
        content_version = _content_version;
        is_on_islands = _is_on_islands;
        icon = _icon;
    }

}

public class CAchievementIcon
{
    public int id;
    public string filename;

    public CAchievementIcon(int _id, string _filename)
    {
        id = _id;
        filename = _filename;
    }

}

public class BuildInfo
{
    /// <summary>
    /// ANDROID_VERSION has no initializer, so it stays 0 until code assigns it.
    /// </summary>
    public static bool IS_DEBUG = false;
    public static int ANDROID_VERSION;
}
