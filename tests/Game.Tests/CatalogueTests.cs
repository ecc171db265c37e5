/*
 * Checks the game's static content tables. An xUnit theory calls each table's getter and compares
 * its row count with the expected one, and a fact spot-checks fields of particular rows. A second
 * fact switches the global content version and asserts that the unsuffixed getters and properties
 * return the very instances of that version's suffixed tables. Because the version is shared
 * static state, that test puts it back to 13 in a finally block.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using Xunit;

public class CatalogueTests
{
	// Every table of every section, through its getter, with the number of distinct rows its
	// fillers write (counted in the source).
	public static IEnumerable<object[]> Tables()
	{
		var t = new List<object[]>();
		// Packs each entry into the object[] that MemberData passes to the theory, in parameter
		// order: name, getter, expected rows.
		void add(string name, Func<ICollection> get, int rows) { t.Add(new object[] { name, get, rows }); }
		add("RARITIES", Dinos.getRARITIES, 5);
		add("KINDS11", Dinos.getKINDS11, 3);
		add("KINDS12", Dinos.getKINDS12, 1);
		// An expected count of zero means this section's getter returns an empty collection.
		add("KINDS13", Dinos.getKINDS13, 0);
		add("MARKINGS11", Dinos.getMARKINGS11, 35);
		add("MARKINGS12", Dinos.getMARKINGS12, 37);
		add("MARKINGS13", Dinos.getMARKINGS13, 38);
		add("MARKING_COLORS11", Dinos.getMARKING_COLORS11, 31);
		add("MARKING_COLORS12", Dinos.getMARKING_COLORS12, 31);
		add("MARKING_COLORS13", Dinos.getMARKING_COLORS13, 31);
		add("SKIN_COLORS11", Dinos.getSKIN_COLORS11, 32);
		add("SKIN_COLORS12", Dinos.getSKIN_COLORS12, 32);
		add("SKIN_COLORS13", Dinos.getSKIN_COLORS13, 32);
		add("DINOS11", Dinos.getDINOS11, 3851);
		add("DINOS12", Dinos.getDINOS12, 4072);
		add("DINOS13", Dinos.getDINOS13, 4182);
		// Each lookup table is expected to hold exactly as many entries as the creature table of
		// its own section.
		add("DINO_LOOKUP11", Dinos.getDINO_LOOKUP11, 3851);
		add("DINO_LOOKUP12", Dinos.getDINO_LOOKUP12, 4072);
		add("DINO_LOOKUP13", Dinos.getDINO_LOOKUP13, 4182);
		add("ACHIEVEMENTS11", Achievements.getACHIEVEMENTS11, 189);
		add("ACHIEVEMENTS12", Achievements.getACHIEVEMENTS12, 197);
		add("ACHIEVEMENTS13", Achievements.getACHIEVEMENTS13, 201);
		add("ACHIEVEMENT_ICONS", Achievements.getACHIEVEMENT_ICONS, 10);
		add("BUILDINGS11", Buildings.getBUILDINGS11, 129);
		add("BUILDINGS12", Buildings.getBUILDINGS12, 129);
		add("BUILDINGS13", Buildings.getBUILDINGS13, 129);
		add("BUILDING_CATEGORIES", Buildings.getBUILDING_CATEGORIES, 3);
		add("BUNDLE_ITEMS", Bundles.getBUNDLE_ITEMS, 5);
		add("BUNDLE_STATUES_ITEMS", Bundles.getBUNDLE_STATUES_ITEMS, 3);
		add("BUNDLES", Bundles.getBUNDLES, 147);
		add("DEALS", Deals.getDEALS, 176);
		add("DEALS_GEMS", Deals.getDEALS_GEMS, 34);
		add("INITIAL_DEAL_GEMS", Deals.getINITIAL_DEAL_GEMS, 6);
		add("GIFTS_BUILDINGS", Gifts.getGIFTS_BUILDINGS, 16);
		add("CURRENCY_BUY_COINS", Gifts.getCURRENCY_BUY_COINS, 6);
		add("CURRENCY_BUY_GEMS", Gifts.getCURRENCY_BUY_GEMS, 6);
		add("BUY_ENERGY", Gifts.getBUY_ENERGY, 3);
		add("FEED_MEDIA", Gifts.getFEED_MEDIA, 13);
		add("LEVELS11", Levels.getLEVELS11, 200);
		add("LEVELS12", Levels.getLEVELS12, 200);
		add("LEVELS13", Levels.getLEVELS13, 200);
		add("LEVEL_UP_ENERGY", Levels.getLEVEL_UP_ENERGY, 3);
		add("ISLANDS", Map.getISLANDS, 5);
		add("QUESTS", Quests.getQUESTS, 439);
		add("QUEST_IMAGES", Quests.getQUEST_IMAGES, 26);
		add("QUEST_CHAINS", Quests.getQUEST_CHAINS, 78);
		add("TRANSLATION_LANGUAGES", Translations.getTRANSLATION_LANGUAGES, 1);
		return t;
	}

	[Theory]
	[MemberData(nameof(Tables))]
	public void EveryTableLoadsAllItsRows(string name, Func<ICollection> get, int rows)
	{
		// The table name leads the failure message, so a failing case names its table.
		Assert.True(rows == get().Count, name + ": " + get().Count + " rows, expected " + rows);
	}

	[Fact]
	public void RowsReadFromTheData()
	{
		// Creature 645 is a limited one in every section, with its window and label.
		foreach (var dinos in new[] { Dinos.getDINOS11(), Dinos.getDINOS12(), Dinos.getDINOS13() })
		{
			// The creature tables are indexed by id, so 645 is a key, not a position.
			CDino d = dinos[645];
			Assert.Equal((645, 1, 5, 21, true, 1435708800, 1438387199, "Independent Isaac"),
				(d.id, d.kind, d.rarity, d.tame_xp, d.cannot_be_bred, d.enabled_from, d.enabled_to, d.name));
		}
		// Rows written in the other two call forms, and with long times.
		Assert.Equal(3, Dinos.getDINOS13()[2001].kind);
		Assert.False(Dinos.getDINOS13()[2001].cannot_be_bred);
		Assert.Equal(13140, Dinos.getDINOS13()[963].maturation_time);
		// These times fall before the ones of creature 645 in the same section.
		Assert.Equal((1433116800, 1435708799), (Dinos.getDINOS11()[3935].enabled_from, Dinos.getDINOS11()[3935].enabled_to));
		// Lookup keys name creatures of their own section.
		Assert.Equal(4072, Dinos.getDINO_LOOKUP11()["32x31x31"].val);
		Assert.Equal(4324, Dinos.getDINO_LOOKUP13()["38x32x20"].val);
		// 4324 is above section 13's 4182 rows, so ids are not row positions; this confirms the
		// lookup's id is a real creature of that section.
		Assert.True(Dinos.getDINOS13().ContainsKey(4324));
		// Level 4 rewards creature 495; the default level can't be passed.
		Assert.Equal((Achievements.REWARD_DINO, 495), (Levels.getLEVELS11()[4].reward_type, Levels.getLEVELS11()[4].reward_value));
		// The default level row carries an xp of 999999999, which play cannot reach.
		Assert.Equal(999999999, Levels.getLEVELS13()[Levels.DEFAULT_LEVEL].xp);
	}

	[Fact]
	public void PlainGettersFollowTheContentVersion()
	{
		try
		{
			// SetContentVersion returns true only for a version whose tables exist.
			Assert.True(Versions.SetContentVersion(11));
			// Assert.Same requires the plain getter to return the same instance, not a copy of the
			// table.
			Assert.Same(Dinos.getDINOS11(), Dinos.getDINOS());
			Assert.Same(Dinos.getKINDS11List(), Dinos.getKINDSList());
			Assert.Same(Dinos.getDINO_LOOKUP11(), Dinos.getDINO_LOOKUP());
			Assert.Same(Achievements.getACHIEVEMENTS11List(), Achievements.ACHIEVEMENTS);
			// getLastDINOS stays on section 13 even while version 11 is selected.
			Assert.Same(Dinos.getDINOS13(), Dinos.getLastDINOS());
			Assert.True(Versions.SetContentVersion(12));
			Assert.Same(Dinos.getMARKINGS12(), Dinos.MARKINGS);
			Assert.Same(Dinos.getSKIN_COLORS12List(), Dinos.getSKIN_COLORSList());
			Assert.Same(Levels.getLEVELS12(), Levels.getLEVELS());
			// An unknown version is refused, and the next line shows the current version stays at
			// 12.
			Assert.False(Versions.SetContentVersion(14));
			Assert.Equal(12, Versions.CONTENT_VERSION);
			Assert.Same(Dinos.getMARKING_COLORS12(), Dinos.getMARKING_COLORS());
			Assert.True(Versions.SetContentVersion(13));
			Assert.Same(Dinos.getDINOS13List(), Dinos.getDINOSList());
			Assert.Same(Buildings.getBUILDINGS13(), Buildings.getBUILDINGS());
		}
		finally
		{
			// Restores version 13 even when an assertion fails, so later tests read the section-13
			// tables through the plain getters.
			Versions.SetContentVersion(13);
		}
	}
}
