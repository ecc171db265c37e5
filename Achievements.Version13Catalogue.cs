public partial class Achievements
{
    private static void initACHIEVEMENTS13()
    {
        // Builds the catalogue only on the first call; later calls find the field already set and
        // skip the work.
        if (ACHIEVEMENTS13 == null)
        {
            System.Collections.Generic.Dictionary<int, CAchievement> dict = new System.Collections.Generic.Dictionary<int, CAchievement>();

            AddAchievements1To74(dict);
            AddAchievements75To133(dict);
            AddAchievements134To201(dict);

            // The field is set only after all three helpers have filled the dictionary.
            ACHIEVEMENTS13 = dict;
            // The list is built from the finished dictionary's values, so both getters return the
            // same achievement objects.
            ACHIEVEMENTS13List = new System.Collections.Generic.List<CAchievement>(dict.Values);
        }
    }

    public static System.Collections.Generic.Dictionary<int, CAchievement> getACHIEVEMENTS13()
    {
        initACHIEVEMENTS13();
        return ACHIEVEMENTS13;
    }

    public static System.Collections.Generic.List<CAchievement> getACHIEVEMENTS13List()
    {
        initACHIEVEMENTS13();
        return ACHIEVEMENTS13List;
    }
}
