/*
 * Builds the version 11 achievement table once, on first request, and returns the same cached
 * dictionary and value list on later calls.
 */
using UnityEngine;
using System.Collections.Generic;

public partial class Achievements
{
    private static void initACHIEVEMENTS11()
    {
        if (ACHIEVEMENTS11 == null)
        {
            Dictionary<int, CAchievement> dict = new Dictionary<int, CAchievement>();
            AddAchievementDefinitions(dict);
            AddAchievements75To133ForVersion11(dict);
            AddAchievements134To197ForVersion11(dict);
            ACHIEVEMENTS11 = dict;
            // The list copies the dictionary's values once, so later changes to the dictionary do
            // not appear in it.
            ACHIEVEMENTS11List = new List<CAchievement>(dict.Values);
        }
    }

    public static Dictionary<int, CAchievement> getACHIEVEMENTS11()
    {
        initACHIEVEMENTS11();
        return ACHIEVEMENTS11;
    }

    public static List<CAchievement> getACHIEVEMENTS11List()
    {
        initACHIEVEMENTS11();
        return ACHIEVEMENTS11List;
    }
}
