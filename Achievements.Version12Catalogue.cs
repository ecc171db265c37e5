/*
 * Lazily builds the version-12 achievement table on first request by filling a dictionary from
 * three helpers, then caches it with a list of its values.
 */
using System.Collections.Generic;

/**
 * Class to generate many of the repetitive achievements.
 **/
public partial class Achievements
{
	static void initACHIEVEMENTS12()
	{
		if (ACHIEVEMENTS12 == null)
		{
			var a12 = new Dictionary<int, CAchievement>();

			RegisterCoreAchievements(a12);
			AddAchievements75To133(a12);
			AddAchievements134To197(a12);

			// The field is set only after every helper has run, so the null check never sees a
			// half-filled table.
			ACHIEVEMENTS12 = a12;
			ACHIEVEMENTS12List = new List<CAchievement>(a12.Values);
		}
	}

	public static Dictionary<int, CAchievement> getACHIEVEMENTS12()
	{
		initACHIEVEMENTS12();
		return ACHIEVEMENTS12;
	}

	public static List<CAchievement> getACHIEVEMENTS12List()
	{
		initACHIEVEMENTS12();
		return ACHIEVEMENTS12List;
	}
	
}
