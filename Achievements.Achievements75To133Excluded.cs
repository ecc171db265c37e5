/*
 * Fills a caller-supplied dictionary with fixed achievement definitions for keys 75 through 133,
 * one CAchievement per key, all built from literal values. The single static method runs straight
 * through with no branching or loops. Each dictionary key equals the first argument passed to its
 * CAchievement, so lookups by key and the object's own number agree as long as both literals are
 * edited together. Every definition carries its own freshly built list of Requirement objects. The
 * method only builds and stores these objects; it decides nothing about how they are later used.
 */
using System.Collections.Generic;
using UnityEngine;

public partial class Achievements {

	/// <summary>
	/// Writes into the dictionary it is given and returns nothing, so the caller owns the map and
	/// sees the entries once this returns. A null builder fails on the first assignment with a
	/// NullReferenceException. Assignment through the indexer replaces any value already stored
	/// under the same key instead of throwing as Add would. Calling the method twice therefore
	/// leaves 59 keys rather than failing, with the second call's new objects replacing the first.
	/// Keys outside 75 to 133 are left untouched.
	/// </summary>
	private static void AddAchievements75To133(Dictionary<int, CAchievement> builder) {
		// The constructor arguments are, in order: the key number, a name, two ints, the
		// requirement list, an int, a level group, a second int, another int, a bool and a final
		// int. In this method the two ints after the name are 1 and 1, the ints around the group
		// are 0, and the bool is false in every entry. Each Requirement gets 1 as its first
		// argument, so only its second argument varies. List initializer order is kept as written,
		// not sorted.
		builder[75] = new CAchievement(75, "The Web", 1, 1, new List<CAchievement.Requirement>() {
		new CAchievement.Requirement(1, 1306),
		new CAchievement.Requirement(1, 1329),
		new CAchievement.Requirement(1, 1366),
		new CAchievement.Requirement(1, 1335),
		new CAchievement.Requirement(1, 1354),
		new CAchievement.Requirement(1, 1373),
		new CAchievement.Requirement(1, 1341),
		new CAchievement.Requirement(1, 1384),
	}, 0, AreaSummary.LevelGroup.BURROW, 7, 0, false, 2);
		// With a trailing 2, as here, every requirement value in this method lies in 1000 to 1999.
		// Here, as for 75, the list holds eight requirements and the argument after the group is
		// 7.
		builder[76] = new CAchievement(76, "Frisbee", 1, 1, new List<CAchievement.Requirement>() {
		new CAchievement.Requirement(1, 1604),
		new CAchievement.Requirement(1, 1679),
		new CAchievement.Requirement(1, 1642),
		new CAchievement.Requirement(1, 1631),
		new CAchievement.Requirement(1, 1656),
		new CAchievement.Requirement(1, 1697),
		new CAchievement.Requirement(1, 1687),
		new CAchievement.Requirement(1, 1624),
	}, 0, AreaSummary.LevelGroup.BURROW, 7, 0, false, 2);
		// Each entry builds its own new List, so no two achievements share a list instance. Its
		// values, like 76's, sit in the 1600s but do not repeat any of 76's.
		builder[77] = new CAchievement(77, "Discobolus", 1, 1, new List<CAchievement.Requirement>() {
		new CAchievement.Requirement(1, 1661),
		new CAchievement.Requirement(1, 1650),
		new CAchievement.Requirement(1, 1602),
		new CAchievement.Requirement(1, 1655),
		new CAchievement.Requirement(1, 1605),
		new CAchievement.Requirement(1, 1628),
		new CAchievement.Requirement(1, 1685),
		new CAchievement.Requirement(1, 1615),
	}, 0, AreaSummary.LevelGroup.BURROW, 7, 0, false, 2);
		// This list, like the next entry's, draws its eight values from the 1100s.
		builder[78] = new CAchievement(78, "Camouflage", 1, 1, new List<CAchievement.Requirement>() {
		new CAchievement.Requirement(1, 1169),
		new CAchievement.Requirement(1, 1102),
		new CAchievement.Requirement(1, 1112),
		new CAchievement.Requirement(1, 1132),
		new CAchievement.Requirement(1, 1173),
		new CAchievement.Requirement(1, 1124),
		new CAchievement.Requirement(1, 1199),
		new CAchievement.Requirement(1, 1150),
	}, 0, AreaSummary.LevelGroup.BURROW, 7, 0, false, 2);
		// This list holds eight values from the 1100s, none of them repeated from 78's list.
		builder[79] = new CAchievement(79, "Giraffe Bread", 1, 1, new List<CAchievement.Requirement>() {
		new CAchievement.Requirement(1, 1198),
		new CAchievement.Requirement(1, 1114),
		new CAchievement.Requirement(1, 1170),
		new CAchievement.Requirement(1, 1145),
		new CAchievement.Requirement(1, 1152),
		new CAchievement.Requirement(1, 1131),
		new CAchievement.Requirement(1, 1109),
		new CAchievement.Requirement(1, 1178),
	}, 0, AreaSummary.LevelGroup.BURROW, 7, 0, false, 2);
		// This entry and the next both take their eight values from the 1400s.
		builder[80] = new CAchievement(80, "Snowblind", 1, 1, new List<CAchievement.Requirement>() {
		new CAchievement.Requirement(1, 1406),
		new CAchievement.Requirement(1, 1442),
		new CAchievement.Requirement(1, 1475),
		new CAchievement.Requirement(1, 1496),
		new CAchievement.Requirement(1, 1481),
		new CAchievement.Requirement(1, 1459),
		new CAchievement.Requirement(1, 1412),
		new CAchievement.Requirement(1, 1429),
	}, 0, AreaSummary.LevelGroup.BURROW, 7, 0, false, 2);
		// This entry's eight values also fall in the 1400s, distinct from 80's.
		builder[81] = new CAchievement(81, "Crisp Winter Day", 1, 1, new List<CAchievement.Requirement>() {
		new CAchievement.Requirement(1, 1489),
		new CAchievement.Requirement(1, 1486),
		new CAchievement.Requirement(1, 1498),
		new CAchievement.Requirement(1, 1495),
		new CAchievement.Requirement(1, 1474),
		new CAchievement.Requirement(1, 1480),
		new CAchievement.Requirement(1, 1405),
		new CAchievement.Requirement(1, 1409),
	}, 0, AreaSummary.LevelGroup.BURROW, 7, 0, false, 2);
		// Unlike its neighbours, this list spreads across several hundreds, from 1069 up to 1891,
		// while keeping the trailing 2 that ties it to the 1000 to 1999 band.
		builder[82] = new CAchievement(82, "Black & White", 1, 1, new List<CAchievement.Requirement>() {
		new CAchievement.Requirement(1, 1891),
		new CAchievement.Requirement(1, 1791),
		new CAchievement.Requirement(1, 1191),
		new CAchievement.Requirement(1, 1491),
		new CAchievement.Requirement(1, 1269),
		new CAchievement.Requirement(1, 1563),
		new CAchievement.Requirement(1, 1365),
		new CAchievement.Requirement(1, 1069),
	}, 0, AreaSummary.LevelGroup.BURROW, 7, 0, false, 2);
		// This is the only entry here using AreaSummary.LevelGroup.GROVE and the only one with 2
		// after the group. Its trailing 1 goes with values under 1000, from 14 to 539.
		builder[83] = new CAchievement(83, "Color Vision Test", 1, 1, new List<CAchievement.Requirement>() {
		new CAchievement.Requirement(1, 506),
		new CAchievement.Requirement(1, 44),
		new CAchievement.Requirement(1, 39),
		new CAchievement.Requirement(1, 528),
		new CAchievement.Requirement(1, 14),
		new CAchievement.Requirement(1, 539),
	}, 0, AreaSummary.LevelGroup.GROVE, 2, 0, false, 1);
		// This begins a run, through key 93, of BURROW entries with a trailing 1. All of them use
		// requirement values below 1000 and mostly six requirements with 10 after the group.
		builder[84] = new CAchievement(84, "Storm", 1, 1, new List<CAchievement.Requirement>() {
		new CAchievement.Requirement(1, 164),
		new CAchievement.Requirement(1, 165),
		new CAchievement.Requirement(1, 682),
		new CAchievement.Requirement(1, 684),
		new CAchievement.Requirement(1, 179),
		new CAchievement.Requirement(1, 176),
	}, 0, AreaSummary.LevelGroup.BURROW, 10, 0, false, 1);
		// This list holds six values below 1000, two of them above 900, following the same shape
		// as 84.
		builder[85] = new CAchievement(85, "Saint Patrick", 1, 1, new List<CAchievement.Requirement>() {
		new CAchievement.Requirement(1, 414),
		new CAchievement.Requirement(1, 415),
		new CAchievement.Requirement(1, 910),
		new CAchievement.Requirement(1, 418),
		new CAchievement.Requirement(1, 420),
		new CAchievement.Requirement(1, 909),
	}, 0, AreaSummary.LevelGroup.BURROW, 10, 0, false, 1);
		// This list again has six values below 1000 and 10 after the group.
		builder[86] = new CAchievement(86, "Laser Beams", 1, 1, new List<CAchievement.Requirement>() {
		new CAchievement.Requirement(1, 385),
		new CAchievement.Requirement(1, 392),
		new CAchievement.Requirement(1, 895),
		new CAchievement.Requirement(1, 383),
		new CAchievement.Requirement(1, 345),
		new CAchievement.Requirement(1, 375),
	}, 0, AreaSummary.LevelGroup.BURROW, 10, 0, false, 1);
		// This list also uses six values under 1000, mixing the 400s and 900s.
		builder[87] = new CAchievement(87, "Marbles", 1, 1, new List<CAchievement.Requirement>() {
		new CAchievement.Requirement(1, 457),
		new CAchievement.Requirement(1, 977),
		new CAchievement.Requirement(1, 470),
		new CAchievement.Requirement(1, 443),
		new CAchievement.Requirement(1, 982),
		new CAchievement.Requirement(1, 961),
	}, 0, AreaSummary.LevelGroup.BURROW, 10, 0, false, 1);
		// This list takes six values under 1000, spread across the 200s and 700s.
		builder[88] = new CAchievement(88, "Big Dipper", 1, 1, new List<CAchievement.Requirement>() {
		new CAchievement.Requirement(1, 233),
		new CAchievement.Requirement(1, 201),
		new CAchievement.Requirement(1, 206),
		new CAchievement.Requirement(1, 720),
		new CAchievement.Requirement(1, 231),
		new CAchievement.Requirement(1, 712),
	}, 0, AreaSummary.LevelGroup.BURROW, 10, 0, false, 1);
		// This list has six values under 1000, spanning 75 to 576.
		builder[89] = new CAchievement(89, "Heart of Things", 1, 1, new List<CAchievement.Requirement>() {
		new CAchievement.Requirement(1, 574),
		new CAchievement.Requirement(1, 91),
		new CAchievement.Requirement(1, 576),
		new CAchievement.Requirement(1, 75),
		new CAchievement.Requirement(1, 545),
		new CAchievement.Requirement(1, 564),
	}, 0, AreaSummary.LevelGroup.BURROW, 10, 0, false, 1);
		// This list draws six values from the 200s and 700s, keeping the trailing 1.
		builder[90] = new CAchievement(90, "Graphene", 1, 1, new List<CAchievement.Requirement>() {
		new CAchievement.Requirement(1, 771),
		new CAchievement.Requirement(1, 795),
		new CAchievement.Requirement(1, 249),
		new CAchievement.Requirement(1, 778),
		new CAchievement.Requirement(1, 255),
		new CAchievement.Requirement(1, 757),
	}, 0, AreaSummary.LevelGroup.BURROW, 10, 0, false, 1);
		// This is the only entry here with five requirements and the only one passing 20 after the
		// group. Its trailing 2 matches values between 1241 and 1879.
		builder[91] = new CAchievement(91, "Legendary Brontos", 1, 1, new List<CAchievement.Requirement>() {
		new CAchievement.Requirement(1, 1241),
		new CAchievement.Requirement(1, 1492),
		new CAchievement.Requirement(1, 1523),
		new CAchievement.Requirement(1, 1652),
		new CAchievement.Requirement(1, 1879),
	}, 0, AreaSummary.LevelGroup.BURROW, 20, 0, false, 2);
		// This list has only four requirements, all below 1000, with 10 after the group and a
		// trailing 1.
		builder[92] = new CAchievement(92, "Vivaldi", 1, 1, new List<CAchievement.Requirement>() {
		new CAchievement.Requirement(1, 122),
		new CAchievement.Requirement(1, 135),
		new CAchievement.Requirement(1, 105),
		new CAchievement.Requirement(1, 596),
	}, 0, AreaSummary.LevelGroup.BURROW, 10, 0, false, 1);
		// This is the last entry in this method with a trailing 1; its six values lie between 295
		// and 816.
		builder[93] = new CAchievement(93, "Blackjack", 1, 1, new List<CAchievement.Requirement>() {
		new CAchievement.Requirement(1, 340),
		new CAchievement.Requirement(1, 816),
		new CAchievement.Requirement(1, 815),
		new CAchievement.Requirement(1, 299),
		new CAchievement.Requirement(1, 797),
		new CAchievement.Requirement(1, 295),
	}, 0, AreaSummary.LevelGroup.BURROW, 10, 0, false, 1);
		// A trailing 2 resumes here, with six values clustered in 1051 to 1059.
		builder[94] = new CAchievement(94, "Miss Bronto", 1, 1, new List<CAchievement.Requirement>() {
		new CAchievement.Requirement(1, 1052),
		new CAchievement.Requirement(1, 1056),
		new CAchievement.Requirement(1, 1059),
		new CAchievement.Requirement(1, 1051),
		new CAchievement.Requirement(1, 1058),
		new CAchievement.Requirement(1, 1055),
	}, 0, AreaSummary.LevelGroup.BURROW, 10, 0, false, 2);
		// This entry takes six values from the 1500s, with 10 after the group.
		builder[95] = new CAchievement(95, "Flower Beds", 1, 1, new List<CAchievement.Requirement>() {
		new CAchievement.Requirement(1, 1508),
		new CAchievement.Requirement(1, 1566),
		new CAchievement.Requirement(1, 1528),
		new CAchievement.Requirement(1, 1575),
		new CAchievement.Requirement(1, 1541),
		new CAchievement.Requirement(1, 1584),
	}, 0, AreaSummary.LevelGroup.BURROW, 10, 0, false, 2);
		// This list holds six values from the 1200s.
		builder[96] = new CAchievement(96, "Rainy Day", 1, 1, new List<CAchievement.Requirement>() {
		new CAchievement.Requirement(1, 1291),
		new CAchievement.Requirement(1, 1280),
		new CAchievement.Requirement(1, 1222),
		new CAchievement.Requirement(1, 1215),
		new CAchievement.Requirement(1, 1292),
		new CAchievement.Requirement(1, 1256),
	}, 0, AreaSummary.LevelGroup.BURROW, 10, 0, false, 2);
		// This list takes six values from 1824 to 1900. 1900 still falls inside the 1000 to 1999
		// band used with a trailing 2.
		builder[97] = new CAchievement(97, "Constellation", 1, 1, new List<CAchievement.Requirement>() {
		new CAchievement.Requirement(1, 1890),
		new CAchievement.Requirement(1, 1824),
		new CAchievement.Requirement(1, 1859),
		new CAchievement.Requirement(1, 1900),
		new CAchievement.Requirement(1, 1834),
		new CAchievement.Requirement(1, 1889),
	}, 0, AreaSummary.LevelGroup.BURROW, 10, 0, false, 2);
		// This list takes six values from the 1900s.
		builder[98] = new CAchievement(98, "Spectrum", 1, 1, new List<CAchievement.Requirement>() {
		new CAchievement.Requirement(1, 1990),
		new CAchievement.Requirement(1, 1992),
		new CAchievement.Requirement(1, 1935),
		new CAchievement.Requirement(1, 1945),
		new CAchievement.Requirement(1, 1954),
		new CAchievement.Requirement(1, 1922),
	}, 0, AreaSummary.LevelGroup.BURROW, 10, 0, false, 2);
		// This list holds six values clustered between 1738 and 1750.
		builder[99] = new CAchievement(99, "Heart of Gold", 1, 1, new List<CAchievement.Requirement>() {
		new CAchievement.Requirement(1, 1738),
		new CAchievement.Requirement(1, 1742),
		new CAchievement.Requirement(1, 1749),
		new CAchievement.Requirement(1, 1750),
		new CAchievement.Requirement(1, 1745),
		new CAchievement.Requirement(1, 1743),
	}, 0, AreaSummary.LevelGroup.BURROW, 10, 0, false, 2);
		// This list takes six values from the 1300s, a band also used by 75.
		builder[100] = new CAchievement(100, "Badminton", 1, 1, new List<CAchievement.Requirement>() {
		new CAchievement.Requirement(1, 1348),
		new CAchievement.Requirement(1, 1308),
		new CAchievement.Requirement(1, 1352),
		new CAchievement.Requirement(1, 1320),
		new CAchievement.Requirement(1, 1363),
		new CAchievement.Requirement(1, 1322),
	}, 0, AreaSummary.LevelGroup.BURROW, 10, 0, false, 2);
		// This list holds six values from the 1600s, the band also used by 76 and 77.
		builder[101] = new CAchievement(101, "Circle of Life", 1, 1, new List<CAchievement.Requirement>() {
		new CAchievement.Requirement(1, 1630),
		new CAchievement.Requirement(1, 1634),
		new CAchievement.Requirement(1, 1672),
		new CAchievement.Requirement(1, 1668),
		new CAchievement.Requirement(1, 1699),
		new CAchievement.Requirement(1, 1611),
	}, 0, AreaSummary.LevelGroup.BURROW, 10, 0, false, 2);
		// This list takes six values from the 1100s, the band also used by 78 and 79.
		builder[102] = new CAchievement(102, "Strawberries", 1, 1, new List<CAchievement.Requirement>() {
		new CAchievement.Requirement(1, 1139),
		new CAchievement.Requirement(1, 1106),
		new CAchievement.Requirement(1, 1196),
		new CAchievement.Requirement(1, 1166),
		new CAchievement.Requirement(1, 1176),
		new CAchievement.Requirement(1, 1116),
	}, 0, AreaSummary.LevelGroup.BURROW, 10, 0, false, 2);
		// This list holds only four requirements, 1493 to 1500, with 10 after the group.
		builder[103] = new CAchievement(103, "Blizzard", 1, 1, new List<CAchievement.Requirement>() {
		new CAchievement.Requirement(1, 1493),
		new CAchievement.Requirement(1, 1499),
		new CAchievement.Requirement(1, 1494),
		new CAchievement.Requirement(1, 1500),
	}, 0, AreaSummary.LevelGroup.BURROW, 10, 0, false, 2);
		// This begins the trailing-3 entries, which continue to the end of the method. Every
		// requirement value from here on lies in 2000 to 2999. This one uses eight values from the
		// 2300s with 7 after the group.
		builder[104] = new CAchievement(104, "Pythagoras", 1, 1, new List<CAchievement.Requirement>() {
		new CAchievement.Requirement(1, 2338),
		new CAchievement.Requirement(1, 2377),
		new CAchievement.Requirement(1, 2351),
		new CAchievement.Requirement(1, 2322),
		new CAchievement.Requirement(1, 2393),
		new CAchievement.Requirement(1, 2316),
		new CAchievement.Requirement(1, 2370),
		new CAchievement.Requirement(1, 2342),
	}, 0, AreaSummary.LevelGroup.BURROW, 7, 0, false, 3);
		// This list holds eight values from the 2300s, distinct from 104's.
		builder[105] = new CAchievement(105, "Town Square", 1, 1, new List<CAchievement.Requirement>() {
		new CAchievement.Requirement(1, 2383),
		new CAchievement.Requirement(1, 2304),
		new CAchievement.Requirement(1, 2358),
		new CAchievement.Requirement(1, 2320),
		new CAchievement.Requirement(1, 2346),
		new CAchievement.Requirement(1, 2327),
		new CAchievement.Requirement(1, 2373),
		new CAchievement.Requirement(1, 2392),
	}, 0, AreaSummary.LevelGroup.BURROW, 7, 0, false, 3);
		// This list has six values in 2331 to 2340, with 10 after the group.
		builder[106] = new CAchievement(106, "Summer", 1, 1, new List<CAchievement.Requirement>() {
		new CAchievement.Requirement(1, 2333),
		new CAchievement.Requirement(1, 2339),
		new CAchievement.Requirement(1, 2332),
		new CAchievement.Requirement(1, 2340),
		new CAchievement.Requirement(1, 2331),
		new CAchievement.Requirement(1, 2336),
	}, 0, AreaSummary.LevelGroup.BURROW, 10, 0, false, 3);
		// This list holds eight values from the 2000s band, between 2010 and 2098.
		builder[107] = new CAchievement(107, "Jaws", 1, 1, new List<CAchievement.Requirement>() {
		new CAchievement.Requirement(1, 2010),
		new CAchievement.Requirement(1, 2098),
		new CAchievement.Requirement(1, 2016),
		new CAchievement.Requirement(1, 2073),
		new CAchievement.Requirement(1, 2062),
		new CAchievement.Requirement(1, 2096),
		new CAchievement.Requirement(1, 2024),
		new CAchievement.Requirement(1, 2045),
	}, 0, AreaSummary.LevelGroup.BURROW, 7, 0, false, 3);
		// This list holds eight values between 2004 and 2100.
		builder[108] = new CAchievement(108, "Crimson Tide", 1, 1, new List<CAchievement.Requirement>() {
		new CAchievement.Requirement(1, 2090),
		new CAchievement.Requirement(1, 2100),
		new CAchievement.Requirement(1, 2054),
		new CAchievement.Requirement(1, 2034),
		new CAchievement.Requirement(1, 2091),
		new CAchievement.Requirement(1, 2004),
		new CAchievement.Requirement(1, 2083),
		new CAchievement.Requirement(1, 2060),
	}, 0, AreaSummary.LevelGroup.BURROW, 7, 0, false, 3);
		// This list has six values between 2019 and 2092, with 10 after the group.
		builder[109] = new CAchievement(109, "Zig-Zag", 1, 1, new List<CAchievement.Requirement>() {
		new CAchievement.Requirement(1, 2020),
		new CAchievement.Requirement(1, 2071),
		new CAchievement.Requirement(1, 2061),
		new CAchievement.Requirement(1, 2019),
		new CAchievement.Requirement(1, 2032),
		new CAchievement.Requirement(1, 2092),
	}, 0, AreaSummary.LevelGroup.BURROW, 10, 0, false, 3);
		// This list holds eight values from the 2900s.
		builder[110] = new CAchievement(110, "Snowflakes", 1, 1, new List<CAchievement.Requirement>() {
		new CAchievement.Requirement(1, 2902),
		new CAchievement.Requirement(1, 2983),
		new CAchievement.Requirement(1, 2925),
		new CAchievement.Requirement(1, 2963),
		new CAchievement.Requirement(1, 2920),
		new CAchievement.Requirement(1, 2933),
		new CAchievement.Requirement(1, 2952),
		new CAchievement.Requirement(1, 2904),
	}, 0, AreaSummary.LevelGroup.BURROW, 7, 0, false, 3);
		// This list has six values from the 2900s, with 10 after the group.
		builder[111] = new CAchievement(111, "Sasquatch", 1, 1, new List<CAchievement.Requirement>() {
		new CAchievement.Requirement(1, 2972),
		new CAchievement.Requirement(1, 2978),
		new CAchievement.Requirement(1, 2949),
		new CAchievement.Requirement(1, 2926),
		new CAchievement.Requirement(1, 2987),
		new CAchievement.Requirement(1, 2964),
	}, 0, AreaSummary.LevelGroup.BURROW, 10, 0, false, 3);
		// This list holds eight values from the 2900s, one of them 2999.
		builder[112] = new CAchievement(112, "Frozen North", 1, 1, new List<CAchievement.Requirement>() {
		new CAchievement.Requirement(1, 2906),
		new CAchievement.Requirement(1, 2970),
		new CAchievement.Requirement(1, 2999),
		new CAchievement.Requirement(1, 2901),
		new CAchievement.Requirement(1, 2934),
		new CAchievement.Requirement(1, 2929),
		new CAchievement.Requirement(1, 2944),
		new CAchievement.Requirement(1, 2980),
	}, 0, AreaSummary.LevelGroup.BURROW, 7, 0, false, 3);
		// This list holds eight values from the 2100s.
		builder[113] = new CAchievement(113, "The Royal Game", 1, 1, new List<CAchievement.Requirement>() {
		new CAchievement.Requirement(1, 2102),
		new CAchievement.Requirement(1, 2143),
		new CAchievement.Requirement(1, 2170),
		new CAchievement.Requirement(1, 2177),
		new CAchievement.Requirement(1, 2124),
		new CAchievement.Requirement(1, 2118),
		new CAchievement.Requirement(1, 2152),
		new CAchievement.Requirement(1, 2137),
	}, 0, AreaSummary.LevelGroup.BURROW, 7, 0, false, 3);
		// This list has six values from the 2100s, with 10 after the group.
		builder[114] = new CAchievement(114, "Checkmate", 1, 1, new List<CAchievement.Requirement>() {
		new CAchievement.Requirement(1, 2128),
		new CAchievement.Requirement(1, 2197),
		new CAchievement.Requirement(1, 2104),
		new CAchievement.Requirement(1, 2140),
		new CAchievement.Requirement(1, 2169),
		new CAchievement.Requirement(1, 2160),
	}, 0, AreaSummary.LevelGroup.BURROW, 10, 0, false, 3);
		// This list holds eight values from the 2100s, distinct from those of 113 and 114.
		builder[115] = new CAchievement(115, "Kings and Queens", 1, 1, new List<CAchievement.Requirement>() {
		new CAchievement.Requirement(1, 2125),
		new CAchievement.Requirement(1, 2142),
		new CAchievement.Requirement(1, 2119),
		new CAchievement.Requirement(1, 2131),
		new CAchievement.Requirement(1, 2178),
		new CAchievement.Requirement(1, 2186),
		new CAchievement.Requirement(1, 2164),
		new CAchievement.Requirement(1, 2158),
	}, 0, AreaSummary.LevelGroup.BURROW, 7, 0, false, 3);
		// This list holds eight values from the 2600s.
		builder[116] = new CAchievement(116, "Rock Stars", 1, 1, new List<CAchievement.Requirement>() {
		new CAchievement.Requirement(1, 2664),
		new CAchievement.Requirement(1, 2673),
		new CAchievement.Requirement(1, 2635),
		new CAchievement.Requirement(1, 2607),
		new CAchievement.Requirement(1, 2654),
		new CAchievement.Requirement(1, 2630),
		new CAchievement.Requirement(1, 2691),
		new CAchievement.Requirement(1, 2618),
	}, 0, AreaSummary.LevelGroup.BURROW, 7, 0, false, 3);
		// This list holds eight values from the 2600s, with 7 after the group.
		builder[117] = new CAchievement(117, "Night Sky", 1, 1, new List<CAchievement.Requirement>() {
		new CAchievement.Requirement(1, 2638),
		new CAchievement.Requirement(1, 2629),
		new CAchievement.Requirement(1, 2641),
		new CAchievement.Requirement(1, 2620),
		new CAchievement.Requirement(1, 2653),
		new CAchievement.Requirement(1, 2672),
		new CAchievement.Requirement(1, 2699),
		new CAchievement.Requirement(1, 2670),
	}, 0, AreaSummary.LevelGroup.BURROW, 7, 0, false, 3);
		// This list has six values from the 2600s, with 10 after the group.
		builder[118] = new CAchievement(118, "Superstars", 1, 1, new List<CAchievement.Requirement>() {
		new CAchievement.Requirement(1, 2612),
		new CAchievement.Requirement(1, 2610),
		new CAchievement.Requirement(1, 2692),
		new CAchievement.Requirement(1, 2649),
		new CAchievement.Requirement(1, 2631),
		new CAchievement.Requirement(1, 2680),
	}, 0, AreaSummary.LevelGroup.BURROW, 10, 0, false, 3);
		// This list holds eight values from the 2200s.
		builder[119] = new CAchievement(119, "Eclipse", 1, 1, new List<CAchievement.Requirement>() {
		new CAchievement.Requirement(1, 2291),
		new CAchievement.Requirement(1, 2222),
		new CAchievement.Requirement(1, 2240),
		new CAchievement.Requirement(1, 2265),
		new CAchievement.Requirement(1, 2216),
		new CAchievement.Requirement(1, 2244),
		new CAchievement.Requirement(1, 2279),
		new CAchievement.Requirement(1, 2283),
	}, 0, AreaSummary.LevelGroup.BURROW, 7, 0, false, 3);
		// This list holds eight values from the 2200s, none shared with 119.
		builder[120] = new CAchievement(120, "Rise and Shine", 1, 1, new List<CAchievement.Requirement>() {
		new CAchievement.Requirement(1, 2277),
		new CAchievement.Requirement(1, 2259),
		new CAchievement.Requirement(1, 2237),
		new CAchievement.Requirement(1, 2202),
		new CAchievement.Requirement(1, 2230),
		new CAchievement.Requirement(1, 2287),
		new CAchievement.Requirement(1, 2264),
		new CAchievement.Requirement(1, 2219),
	}, 0, AreaSummary.LevelGroup.BURROW, 7, 0, false, 3);
		// This list has six values from 2284 to 2300, with 10 after the group.
		builder[121] = new CAchievement(121, "Red Dwarves", 1, 1, new List<CAchievement.Requirement>() {
		new CAchievement.Requirement(1, 2289),
		new CAchievement.Requirement(1, 2284),
		new CAchievement.Requirement(1, 2288),
		new CAchievement.Requirement(1, 2299),
		new CAchievement.Requirement(1, 2300),
		new CAchievement.Requirement(1, 2292),
	}, 0, AreaSummary.LevelGroup.BURROW, 10, 0, false, 3);
		// This list has eight values from the 2700s, and the argument after the group is 10. That
		// argument is a literal in every entry, so nothing in this method derives it from the
		// number of requirements.
		builder[122] = new CAchievement(122, "Bifrost", 1, 1, new List<CAchievement.Requirement>() {
		new CAchievement.Requirement(1, 2723),
		new CAchievement.Requirement(1, 2711),
		new CAchievement.Requirement(1, 2703),
		new CAchievement.Requirement(1, 2746),
		new CAchievement.Requirement(1, 2732),
		new CAchievement.Requirement(1, 2752),
		new CAchievement.Requirement(1, 2794),
		new CAchievement.Requirement(1, 2790),
	}, 0, AreaSummary.LevelGroup.BURROW, 10, 0, false, 3);
		// This list has six values from the 2700s, with 7 after the group, again set directly
		// rather than computed.
		builder[123] = new CAchievement(123, "Wildlife", 1, 1, new List<CAchievement.Requirement>() {
		new CAchievement.Requirement(1, 2715),
		new CAchievement.Requirement(1, 2713),
		new CAchievement.Requirement(1, 2726),
		new CAchievement.Requirement(1, 2721),
		new CAchievement.Requirement(1, 2708),
		new CAchievement.Requirement(1, 2704),
	}, 0, AreaSummary.LevelGroup.BURROW, 7, 0, false, 3);
		// This list holds eight values from the 2700s, with 7 after the group.
		builder[124] = new CAchievement(124, "Wind of Destiny", 1, 1, new List<CAchievement.Requirement>() {
		new CAchievement.Requirement(1, 2771),
		new CAchievement.Requirement(1, 2743),
		new CAchievement.Requirement(1, 2722),
		new CAchievement.Requirement(1, 2770),
		new CAchievement.Requirement(1, 2798),
		new CAchievement.Requirement(1, 2734),
		new CAchievement.Requirement(1, 2706),
		new CAchievement.Requirement(1, 2755),
	}, 0, AreaSummary.LevelGroup.BURROW, 7, 0, false, 3);
		// This list has six values from the 2500s, with 10 after the group.
		builder[125] = new CAchievement(125, "Twilight", 1, 1, new List<CAchievement.Requirement>() {
		new CAchievement.Requirement(1, 2544),
		new CAchievement.Requirement(1, 2579),
		new CAchievement.Requirement(1, 2533),
		new CAchievement.Requirement(1, 2530),
		new CAchievement.Requirement(1, 2597),
		new CAchievement.Requirement(1, 2568),
	}, 0, AreaSummary.LevelGroup.BURROW, 10, 0, false, 3);
		// This list holds eight values from the 2500s.
		builder[126] = new CAchievement(126, "New Moon", 1, 1, new List<CAchievement.Requirement>() {
		new CAchievement.Requirement(1, 2525),
		new CAchievement.Requirement(1, 2562),
		new CAchievement.Requirement(1, 2576),
		new CAchievement.Requirement(1, 2599),
		new CAchievement.Requirement(1, 2509),
		new CAchievement.Requirement(1, 2540),
		new CAchievement.Requirement(1, 2518),
		new CAchievement.Requirement(1, 2553),
	}, 0, AreaSummary.LevelGroup.BURROW, 7, 0, false, 3);
		// This list holds eight values from the 2500s, distinct from 126's.
		builder[127] = new CAchievement(127, "Apollo 11", 1, 1, new List<CAchievement.Requirement>() {
		new CAchievement.Requirement(1, 2517),
		new CAchievement.Requirement(1, 2541),
		new CAchievement.Requirement(1, 2529),
		new CAchievement.Requirement(1, 2563),
		new CAchievement.Requirement(1, 2506),
		new CAchievement.Requirement(1, 2531),
		new CAchievement.Requirement(1, 2552),
		new CAchievement.Requirement(1, 2585),
	}, 0, AreaSummary.LevelGroup.BURROW, 7, 0, false, 3);
		// This list has six values in 2809 to 2824, with 10 after the group.
		builder[128] = new CAchievement(128, "Trices are Blue", 1, 1, new List<CAchievement.Requirement>() {
		new CAchievement.Requirement(1, 2816),
		new CAchievement.Requirement(1, 2818),
		new CAchievement.Requirement(1, 2810),
		new CAchievement.Requirement(1, 2809),
		new CAchievement.Requirement(1, 2824),
		new CAchievement.Requirement(1, 2823),
	}, 0, AreaSummary.LevelGroup.BURROW, 10, 0, false, 3);
		// This list holds eight values from the 2800s, each ending in 3 and spaced ten apart.
		builder[129] = new CAchievement(129, "Tesla", 1, 1, new List<CAchievement.Requirement>() {
		new CAchievement.Requirement(1, 2893),
		new CAchievement.Requirement(1, 2873),
		new CAchievement.Requirement(1, 2833),
		new CAchievement.Requirement(1, 2853),
		new CAchievement.Requirement(1, 2863),
		new CAchievement.Requirement(1, 2883),
		new CAchievement.Requirement(1, 2843),
		new CAchievement.Requirement(1, 2803),
	}, 0, AreaSummary.LevelGroup.BURROW, 7, 0, false, 3);
		// This list holds eight values from the 2800s, none shared with 129.
		builder[130] = new CAchievement(130, "Budding Trices", 1, 1, new List<CAchievement.Requirement>() {
		new CAchievement.Requirement(1, 2860),
		new CAchievement.Requirement(1, 2882),
		new CAchievement.Requirement(1, 2807),
		new CAchievement.Requirement(1, 2831),
		new CAchievement.Requirement(1, 2814),
		new CAchievement.Requirement(1, 2842),
		new CAchievement.Requirement(1, 2868),
		new CAchievement.Requirement(1, 2826),
	}, 0, AreaSummary.LevelGroup.BURROW, 7, 0, false, 3);
		// This list has six values from the 2400s, each ending in 9, with 10 after the group.
		builder[131] = new CAchievement(131, "Spring", 1, 1, new List<CAchievement.Requirement>() {
		new CAchievement.Requirement(1, 2429),
		new CAchievement.Requirement(1, 2449),
		new CAchievement.Requirement(1, 2459),
		new CAchievement.Requirement(1, 2469),
		new CAchievement.Requirement(1, 2439),
		new CAchievement.Requirement(1, 2409),
	}, 0, AreaSummary.LevelGroup.BURROW, 10, 0, false, 3);
		// This list holds eight values from the 2400s, with 7 after the group.
		builder[132] = new CAchievement(132, "Maple Syrup", 1, 1, new List<CAchievement.Requirement>() {
		new CAchievement.Requirement(1, 2444),
		new CAchievement.Requirement(1, 2402),
		new CAchievement.Requirement(1, 2457),
		new CAchievement.Requirement(1, 2468),
		new CAchievement.Requirement(1, 2411),
		new CAchievement.Requirement(1, 2486),
		new CAchievement.Requirement(1, 2480),
		new CAchievement.Requirement(1, 2425),
	}, 0, AreaSummary.LevelGroup.BURROW, 7, 0, false, 3);
		// This is the last assignment, so key 133 is the highest key this method writes. Its eight
		// values lie between 2491 and 2500.
		builder[133] = new CAchievement(133, "Amaranthe", 1, 1, new List<CAchievement.Requirement>() {
		new CAchievement.Requirement(1, 2493),
		new CAchievement.Requirement(1, 2499),
		new CAchievement.Requirement(1, 2500),
		new CAchievement.Requirement(1, 2495),
		new CAchievement.Requirement(1, 2494),
		new CAchievement.Requirement(1, 2492),
		new CAchievement.Requirement(1, 2498),
		new CAchievement.Requirement(1, 2491),
	}, 0, AreaSummary.LevelGroup.BURROW, 7, 0, false, 3);
	}
}
