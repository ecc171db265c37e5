/*
 * Fills a caller-supplied dictionary with fixed CAchievement entries under keys 75 through 133,
 * each built from its own freshly created list of CAchievement0parameters values. One local
 * variable, requirements, is pointed at a new list before each entry, filled, passed to the
 * CAchievement constructor and then left alone, and the result is stored under the same integer
 * given as the constructor's first argument. The dictionary is never read or cleared, so keys
 * outside 75–133 keep whatever they held and existing entries at these keys are replaced. The
 * caller must pass a non-null dictionary.
 */
using System.Collections.Generic;
using UnityEngine;

public partial class Achievements
{
    /// <summary>
    /// Stores through the Dictionary indexer rather than Add, so running this twice on the same
    /// dictionary, or after other code has already filled some key from 75 to 133, replaces those
    /// entries instead of throwing ArgumentException. A null builder throws NullReferenceException
    /// at the first store, after the first list has already been built. Every key from 75 to 133 is
    /// written exactly once, in ascending order, which is 59 entries in all.
    /// </summary>
    static void AddAchievements75To133ForVersion11(Dictionary<int, CAchievement> builder)
    {
        // Declared once and reassigned with new before each entry. Because a fresh list is made
        // each time instead of clearing this one, adding to the next list never changes a list
        // already handed to an earlier CAchievement.
        List<CAchievement0parameters> requirements;

        // Every CAchievement0parameters in this method is built with 1 as its first argument; only
        // the second value changes from one line to the next. Every CAchievement call also passes
        // 1, 1 just before the list and 0 right after it, and 0, false just before its last
        // argument.
        requirements = new List<CAchievement0parameters>();
        requirements.Add(new CAchievement0parameters(1, 1306));
        requirements.Add(new CAchievement0parameters(1, 1329));
        requirements.Add(new CAchievement0parameters(1, 1366));
        requirements.Add(new CAchievement0parameters(1, 1335));
        requirements.Add(new CAchievement0parameters(1, 1354));
        requirements.Add(new CAchievement0parameters(1, 1373));
        requirements.Add(new CAchievement0parameters(1, 1341));
        requirements.Add(new CAchievement0parameters(1, 1384));
        // Key 75 equals the constructor's first argument, as it does for every store in this
        // method. Its eight values lie between 1306 and 1384, and the last argument is 2. Across
        // the whole method, that last argument is 1 when every value in the list is below 1000, 2
        // when they are in 1000–1999, and 3 when they are in 2000–2999.
        builder[75] = new CAchievement(75, "The Web", 1, 1, requirements, 0, 8, 7, 0, false, 2);

        requirements = new List<CAchievement0parameters>();
        requirements.Add(new CAchievement0parameters(1, 1604));
        requirements.Add(new CAchievement0parameters(1, 1679));
        requirements.Add(new CAchievement0parameters(1, 1642));
        requirements.Add(new CAchievement0parameters(1, 1631));
        requirements.Add(new CAchievement0parameters(1, 1656));
        requirements.Add(new CAchievement0parameters(1, 1697));
        requirements.Add(new CAchievement0parameters(1, 1687));
        requirements.Add(new CAchievement0parameters(1, 1624));
        // Key 76 has eight values from 1604 to 1697. All of them are in the 1000–1999 band, so the
        // last argument is 2, and the trailing arguments 0, 8, 7, 0, false match entry 75.
        builder[76] = new CAchievement(76, "Frisbee", 1, 1, requirements, 0, 8, 7, 0, false, 2);

        requirements = new List<CAchievement0parameters>();
        requirements.Add(new CAchievement0parameters(1, 1661));
        requirements.Add(new CAchievement0parameters(1, 1650));
        requirements.Add(new CAchievement0parameters(1, 1602));
        requirements.Add(new CAchievement0parameters(1, 1655));
        requirements.Add(new CAchievement0parameters(1, 1605));
        requirements.Add(new CAchievement0parameters(1, 1628));
        requirements.Add(new CAchievement0parameters(1, 1685));
        requirements.Add(new CAchievement0parameters(1, 1615));
        // Key 77 has eight values from 1602 to 1685, which fall in the same sixteen-hundreds range
        // as entry 76. The arguments after the list are identical to the two entries before it,
        // ending in 2.
        builder[77] = new CAchievement(77, "Discobolus", 1, 1, requirements, 0, 8, 7, 0, false, 2);

        requirements = new List<CAchievement0parameters>();
        requirements.Add(new CAchievement0parameters(1, 1169));
        requirements.Add(new CAchievement0parameters(1, 1102));
        requirements.Add(new CAchievement0parameters(1, 1112));
        requirements.Add(new CAchievement0parameters(1, 1132));
        requirements.Add(new CAchievement0parameters(1, 1173));
        requirements.Add(new CAchievement0parameters(1, 1124));
        requirements.Add(new CAchievement0parameters(1, 1199));
        requirements.Add(new CAchievement0parameters(1, 1150));
        // Key 78 has eight values from 1102 to 1199. They are still in the 1000–1999 band, so the
        // last argument remains 2.
        builder[78] = new CAchievement(78, "Camouflage", 1, 1, requirements, 0, 8, 7, 0, false, 2);

        requirements = new List<CAchievement0parameters>();
        requirements.Add(new CAchievement0parameters(1, 1198));
        requirements.Add(new CAchievement0parameters(1, 1114));
        requirements.Add(new CAchievement0parameters(1, 1170));
        requirements.Add(new CAchievement0parameters(1, 1145));
        requirements.Add(new CAchievement0parameters(1, 1152));
        requirements.Add(new CAchievement0parameters(1, 1131));
        requirements.Add(new CAchievement0parameters(1, 1109));
        requirements.Add(new CAchievement0parameters(1, 1178));
        // Key 79 also has eight values in the eleven-hundreds, from 1109 to 1198. It is built with
        // exactly the same arguments after the list as entry 78.
        builder[79] = new CAchievement(79, "Giraffe Bread", 1, 1, requirements, 0, 8, 7, 0, false, 2);

        requirements = new List<CAchievement0parameters>();
        requirements.Add(new CAchievement0parameters(1, 1406));
        requirements.Add(new CAchievement0parameters(1, 1442));
        requirements.Add(new CAchievement0parameters(1, 1475));
        requirements.Add(new CAchievement0parameters(1, 1496));
        requirements.Add(new CAchievement0parameters(1, 1481));
        requirements.Add(new CAchievement0parameters(1, 1459));
        requirements.Add(new CAchievement0parameters(1, 1412));
        requirements.Add(new CAchievement0parameters(1, 1429));
        // Key 80 has eight values from 1406 to 1496. It uses the same 0, 8, 7, 0, false, 2 tail as
        // entries 75–79.
        builder[80] = new CAchievement(80, "Snowblind", 1, 1, requirements, 0, 8, 7, 0, false, 2);

        requirements = new List<CAchievement0parameters>();
        requirements.Add(new CAchievement0parameters(1, 1489));
        requirements.Add(new CAchievement0parameters(1, 1486));
        requirements.Add(new CAchievement0parameters(1, 1498));
        requirements.Add(new CAchievement0parameters(1, 1495));
        requirements.Add(new CAchievement0parameters(1, 1474));
        requirements.Add(new CAchievement0parameters(1, 1480));
        requirements.Add(new CAchievement0parameters(1, 1405));
        requirements.Add(new CAchievement0parameters(1, 1409));
        // Key 81 has eight values from 1405 to 1498, in the same fourteen-hundreds range as entry
        // 80, and an identical tail.
        builder[81] = new CAchievement(81, "Crisp Winter Day", 1, 1, requirements, 0, 8, 7, 0, false, 2);

        requirements = new List<CAchievement0parameters>();
        requirements.Add(new CAchievement0parameters(1, 1891));
        requirements.Add(new CAchievement0parameters(1, 1791));
        requirements.Add(new CAchievement0parameters(1, 1191));
        requirements.Add(new CAchievement0parameters(1, 1491));
        requirements.Add(new CAchievement0parameters(1, 1269));
        requirements.Add(new CAchievement0parameters(1, 1563));
        requirements.Add(new CAchievement0parameters(1, 1365));
        requirements.Add(new CAchievement0parameters(1, 1069));
        // Key 82 is the only eight-value list here whose values span several hundreds, from 1069
        // up to 1891. They are still all inside 1000–1999, so the last argument stays 2.
        builder[82] = new CAchievement(82, "Black & White", 1, 1, requirements, 0, 8, 7, 0, false, 2);

        requirements = new List<CAchievement0parameters>();
        requirements.Add(new CAchievement0parameters(1, 506));
        requirements.Add(new CAchievement0parameters(1, 44));
        requirements.Add(new CAchievement0parameters(1, 39));
        requirements.Add(new CAchievement0parameters(1, 528));
        requirements.Add(new CAchievement0parameters(1, 14));
        requirements.Add(new CAchievement0parameters(1, 539));
        // Key 83 has six values from 14 to 539, all below 1000, so the last argument drops to 1.
        // It is the only entry that passes 4 instead of 8 right after the list's 0, and the value
        // after that is 2.
        builder[83] = new CAchievement(83, "Color Vision Test", 1, 1, requirements, 0, 4, 2, 0, false, 1);

        requirements = new List<CAchievement0parameters>();
        requirements.Add(new CAchievement0parameters(1, 164));
        requirements.Add(new CAchievement0parameters(1, 165));
        requirements.Add(new CAchievement0parameters(1, 682));
        requirements.Add(new CAchievement0parameters(1, 684));
        requirements.Add(new CAchievement0parameters(1, 179));
        requirements.Add(new CAchievement0parameters(1, 176));
        // Key 84 has six values from 164 to 684, all below 1000, so the last argument is 1. The
        // tail 0, 8, 10, 0, false is shared with entries 85–90.
        builder[84] = new CAchievement(84, "Storm", 1, 1, requirements, 0, 8, 10, 0, false, 1);

        requirements = new List<CAchievement0parameters>();
        requirements.Add(new CAchievement0parameters(1, 414));
        requirements.Add(new CAchievement0parameters(1, 415));
        requirements.Add(new CAchievement0parameters(1, 910));
        requirements.Add(new CAchievement0parameters(1, 418));
        requirements.Add(new CAchievement0parameters(1, 420));
        requirements.Add(new CAchievement0parameters(1, 909));
        // Key 85 has six values from 414 to 910. Since every value is below 1000, the last
        // argument is 1.
        builder[85] = new CAchievement(85, "Saint Patrick", 1, 1, requirements, 0, 8, 10, 0, false, 1);

        requirements = new List<CAchievement0parameters>();
        requirements.Add(new CAchievement0parameters(1, 385));
        requirements.Add(new CAchievement0parameters(1, 392));
        requirements.Add(new CAchievement0parameters(1, 895));
        requirements.Add(new CAchievement0parameters(1, 383));
        requirements.Add(new CAchievement0parameters(1, 345));
        requirements.Add(new CAchievement0parameters(1, 375));
        // Key 86 has six values from 345 to 895. They are below 1000, so the last argument is 1
        // and the tail matches entry 85.
        builder[86] = new CAchievement(86, "Laser Beams", 1, 1, requirements, 0, 8, 10, 0, false, 1);

        requirements = new List<CAchievement0parameters>();
        requirements.Add(new CAchievement0parameters(1, 457));
        requirements.Add(new CAchievement0parameters(1, 977));
        requirements.Add(new CAchievement0parameters(1, 470));
        requirements.Add(new CAchievement0parameters(1, 443));
        requirements.Add(new CAchievement0parameters(1, 982));
        requirements.Add(new CAchievement0parameters(1, 961));
        // Key 87 has six values from 443 to 982. Even the largest, 982, is under 1000, so the last
        // argument stays 1.
        builder[87] = new CAchievement(87, "Marbles", 1, 1, requirements, 0, 8, 10, 0, false, 1);

        requirements = new List<CAchievement0parameters>();
        requirements.Add(new CAchievement0parameters(1, 233));
        requirements.Add(new CAchievement0parameters(1, 201));
        requirements.Add(new CAchievement0parameters(1, 206));
        requirements.Add(new CAchievement0parameters(1, 720));
        requirements.Add(new CAchievement0parameters(1, 231));
        requirements.Add(new CAchievement0parameters(1, 712));
        // Key 88 has six values from 201 to 720, all below 1000, so it is built with the same tail
        // as entries 84–87.
        builder[88] = new CAchievement(88, "Big Dipper", 1, 1, requirements, 0, 8, 10, 0, false, 1);

        requirements = new List<CAchievement0parameters>();
        requirements.Add(new CAchievement0parameters(1, 574));
        requirements.Add(new CAchievement0parameters(1, 91));
        requirements.Add(new CAchievement0parameters(1, 576));
        requirements.Add(new CAchievement0parameters(1, 75));
        requirements.Add(new CAchievement0parameters(1, 545));
        requirements.Add(new CAchievement0parameters(1, 564));
        // Key 89 has six values from 75 to 576. The two-digit values 91 and 75 are still below
        // 1000, so the last argument is 1.
        builder[89] = new CAchievement(89, "Heart of Things", 1, 1, requirements, 0, 8, 10, 0, false, 1);

        requirements = new List<CAchievement0parameters>();
        requirements.Add(new CAchievement0parameters(1, 771));
        requirements.Add(new CAchievement0parameters(1, 795));
        requirements.Add(new CAchievement0parameters(1, 249));
        requirements.Add(new CAchievement0parameters(1, 778));
        requirements.Add(new CAchievement0parameters(1, 255));
        requirements.Add(new CAchievement0parameters(1, 757));
        // Key 90 has six values from 249 to 795, all below 1000, and the last argument is 1. This
        // closes the run of below-1000 entries that starts at 84.
        builder[90] = new CAchievement(90, "Graphene", 1, 1, requirements, 0, 8, 10, 0, false, 1);

        requirements = new List<CAchievement0parameters>();
        requirements.Add(new CAchievement0parameters(1, 1241));
        requirements.Add(new CAchievement0parameters(1, 1492));
        requirements.Add(new CAchievement0parameters(1, 1523));
        requirements.Add(new CAchievement0parameters(1, 1652));
        requirements.Add(new CAchievement0parameters(1, 1879));
        // Key 91 is the only five-value list and the only entry that passes 20 after the 8. Its
        // values run from 1241 to 1879, all in 1000–1999, so the last argument returns to 2.
        builder[91] = new CAchievement(91, "Legendary Brontos", 1, 1, requirements, 0, 8, 20, 0, false, 2);

        requirements = new List<CAchievement0parameters>();
        requirements.Add(new CAchievement0parameters(1, 122));
        requirements.Add(new CAchievement0parameters(1, 135));
        requirements.Add(new CAchievement0parameters(1, 105));
        requirements.Add(new CAchievement0parameters(1, 596));
        // Key 92 has four values: 122, 135, 105 and 596. All are below 1000, so the last argument
        // is 1, while the tail before it is the same 0, 8, 10, 0, false used by the six-value
        // entries.
        builder[92] = new CAchievement(92, "Vivaldi", 1, 1, requirements, 0, 8, 10, 0, false, 1);

        requirements = new List<CAchievement0parameters>();
        requirements.Add(new CAchievement0parameters(1, 340));
        requirements.Add(new CAchievement0parameters(1, 816));
        requirements.Add(new CAchievement0parameters(1, 815));
        requirements.Add(new CAchievement0parameters(1, 299));
        requirements.Add(new CAchievement0parameters(1, 797));
        requirements.Add(new CAchievement0parameters(1, 295));
        // Key 93 has six values from 295 to 816. Every one is below 1000, so the last argument is
        // 1. It is the last entry in this method with that value.
        builder[93] = new CAchievement(93, "Blackjack", 1, 1, requirements, 0, 8, 10, 0, false, 1);

        requirements = new List<CAchievement0parameters>();
        requirements.Add(new CAchievement0parameters(1, 1052));
        requirements.Add(new CAchievement0parameters(1, 1056));
        requirements.Add(new CAchievement0parameters(1, 1059));
        requirements.Add(new CAchievement0parameters(1, 1051));
        requirements.Add(new CAchievement0parameters(1, 1058));
        requirements.Add(new CAchievement0parameters(1, 1055));
        // Key 94 has six values packed between 1051 and 1059. They fall in 1000–1999, so the last
        // argument is 2, and that holds for every entry through 103.
        builder[94] = new CAchievement(94, "Miss Bronto", 1, 1, requirements, 0, 8, 10, 0, false, 2);

        requirements = new List<CAchievement0parameters>();
        requirements.Add(new CAchievement0parameters(1, 1508));
        requirements.Add(new CAchievement0parameters(1, 1566));
        requirements.Add(new CAchievement0parameters(1, 1528));
        requirements.Add(new CAchievement0parameters(1, 1575));
        requirements.Add(new CAchievement0parameters(1, 1541));
        requirements.Add(new CAchievement0parameters(1, 1584));
        // Key 95 has six values from 1508 to 1584, all in the fifteen-hundreds, with the same tail
        // as entry 94.
        builder[95] = new CAchievement(95, "Flower Beds", 1, 1, requirements, 0, 8, 10, 0, false, 2);

        requirements = new List<CAchievement0parameters>();
        requirements.Add(new CAchievement0parameters(1, 1291));
        requirements.Add(new CAchievement0parameters(1, 1280));
        requirements.Add(new CAchievement0parameters(1, 1222));
        requirements.Add(new CAchievement0parameters(1, 1215));
        requirements.Add(new CAchievement0parameters(1, 1292));
        requirements.Add(new CAchievement0parameters(1, 1256));
        // Key 96 has six values from 1215 to 1292. That keeps it in the 1000–1999 band, so the
        // last argument is 2.
        builder[96] = new CAchievement(96, "Rainy Day", 1, 1, requirements, 0, 8, 10, 0, false, 2);

        requirements = new List<CAchievement0parameters>();
        requirements.Add(new CAchievement0parameters(1, 1890));
        requirements.Add(new CAchievement0parameters(1, 1824));
        requirements.Add(new CAchievement0parameters(1, 1859));
        requirements.Add(new CAchievement0parameters(1, 1900));
        requirements.Add(new CAchievement0parameters(1, 1834));
        requirements.Add(new CAchievement0parameters(1, 1889));
        // Key 97 has six values from 1824 to 1900. The value 1900 is still below 2000, so the last
        // argument stays 2 rather than 3.
        builder[97] = new CAchievement(97, "Constellation", 1, 1, requirements, 0, 8, 10, 0, false, 2);

        requirements = new List<CAchievement0parameters>();
        requirements.Add(new CAchievement0parameters(1, 1990));
        requirements.Add(new CAchievement0parameters(1, 1992));
        requirements.Add(new CAchievement0parameters(1, 1935));
        requirements.Add(new CAchievement0parameters(1, 1945));
        requirements.Add(new CAchievement0parameters(1, 1954));
        requirements.Add(new CAchievement0parameters(1, 1922));
        // Key 98 has six values from 1922 to 1992, the highest list in this method whose last
        // argument is 2.
        builder[98] = new CAchievement(98, "Spectrum", 1, 1, requirements, 0, 8, 10, 0, false, 2);

        requirements = new List<CAchievement0parameters>();
        requirements.Add(new CAchievement0parameters(1, 1738));
        requirements.Add(new CAchievement0parameters(1, 1742));
        requirements.Add(new CAchievement0parameters(1, 1749));
        requirements.Add(new CAchievement0parameters(1, 1750));
        requirements.Add(new CAchievement0parameters(1, 1745));
        requirements.Add(new CAchievement0parameters(1, 1743));
        // Key 99 has six values within a narrow range, 1738 to 1750. The last argument is 2, as it
        // is for the other entries in 1000–1999.
        builder[99] = new CAchievement(99, "Heart of Gold", 1, 1, requirements, 0, 8, 10, 0, false, 2);

        requirements = new List<CAchievement0parameters>();
        requirements.Add(new CAchievement0parameters(1, 1348));
        requirements.Add(new CAchievement0parameters(1, 1308));
        requirements.Add(new CAchievement0parameters(1, 1352));
        requirements.Add(new CAchievement0parameters(1, 1320));
        requirements.Add(new CAchievement0parameters(1, 1363));
        requirements.Add(new CAchievement0parameters(1, 1322));
        // Key 100 has six values from 1308 to 1363, which overlaps the range used by entry 75. The
        // tail is 0, 8, 10, 0, false, 2.
        builder[100] = new CAchievement(100, "Badminton", 1, 1, requirements, 0, 8, 10, 0, false, 2);

        requirements = new List<CAchievement0parameters>();
        requirements.Add(new CAchievement0parameters(1, 1630));
        requirements.Add(new CAchievement0parameters(1, 1634));
        requirements.Add(new CAchievement0parameters(1, 1672));
        requirements.Add(new CAchievement0parameters(1, 1668));
        requirements.Add(new CAchievement0parameters(1, 1699));
        requirements.Add(new CAchievement0parameters(1, 1611));
        // Key 101 has six values from 1611 to 1699, overlapping the sixteen-hundreds used by
        // entries 76 and 77. The tail is the same as entry 100.
        builder[101] = new CAchievement(101, "Circle of Life", 1, 1, requirements, 0, 8, 10, 0, false, 2);

        requirements = new List<CAchievement0parameters>();
        requirements.Add(new CAchievement0parameters(1, 1139));
        requirements.Add(new CAchievement0parameters(1, 1106));
        requirements.Add(new CAchievement0parameters(1, 1196));
        requirements.Add(new CAchievement0parameters(1, 1166));
        requirements.Add(new CAchievement0parameters(1, 1176));
        requirements.Add(new CAchievement0parameters(1, 1116));
        // Key 102 has six values from 1106 to 1196, in the eleven-hundreds like entries 78 and 79.
        // The last argument is 2.
        builder[102] = new CAchievement(102, "Strawberries", 1, 1, requirements, 0, 8, 10, 0, false, 2);

        requirements = new List<CAchievement0parameters>();
        requirements.Add(new CAchievement0parameters(1, 1493));
        requirements.Add(new CAchievement0parameters(1, 1499));
        requirements.Add(new CAchievement0parameters(1, 1494));
        requirements.Add(new CAchievement0parameters(1, 1500));
        // Key 103 has four values: 1493, 1499, 1494 and 1500. They are still inside 1000–1999, so
        // the last argument is 2, and it is the final entry in this method with that value.
        builder[103] = new CAchievement(103, "Blizzard", 1, 1, requirements, 0, 8, 10, 0, false, 2);

        requirements = new List<CAchievement0parameters>();
        requirements.Add(new CAchievement0parameters(1, 2338));
        requirements.Add(new CAchievement0parameters(1, 2377));
        requirements.Add(new CAchievement0parameters(1, 2351));
        requirements.Add(new CAchievement0parameters(1, 2322));
        requirements.Add(new CAchievement0parameters(1, 2393));
        requirements.Add(new CAchievement0parameters(1, 2316));
        requirements.Add(new CAchievement0parameters(1, 2370));
        requirements.Add(new CAchievement0parameters(1, 2342));
        // Key 104 has eight values from 2316 to 2393. It is the first entry whose values reach
        // 2000–2999, so the last argument becomes 3. That value stays 3 for every entry through
        // 133.
        builder[104] = new CAchievement(104, "Pythagoras", 1, 1, requirements, 0, 8, 7, 0, false, 3);

        requirements = new List<CAchievement0parameters>();
        requirements.Add(new CAchievement0parameters(1, 2383));
        requirements.Add(new CAchievement0parameters(1, 2304));
        requirements.Add(new CAchievement0parameters(1, 2358));
        requirements.Add(new CAchievement0parameters(1, 2320));
        requirements.Add(new CAchievement0parameters(1, 2346));
        requirements.Add(new CAchievement0parameters(1, 2327));
        requirements.Add(new CAchievement0parameters(1, 2373));
        requirements.Add(new CAchievement0parameters(1, 2392));
        // Key 105 has eight values from 2304 to 2392, the same twenty-three-hundreds range as
        // entry 104, with an identical 0, 8, 7, 0, false, 3 tail.
        builder[105] = new CAchievement(105, "Town Square", 1, 1, requirements, 0, 8, 7, 0, false, 3);

        requirements = new List<CAchievement0parameters>();
        requirements.Add(new CAchievement0parameters(1, 2333));
        requirements.Add(new CAchievement0parameters(1, 2339));
        requirements.Add(new CAchievement0parameters(1, 2332));
        requirements.Add(new CAchievement0parameters(1, 2340));
        requirements.Add(new CAchievement0parameters(1, 2331));
        requirements.Add(new CAchievement0parameters(1, 2336));
        // Key 106 has six values in the narrow range 2331 to 2340. The last argument is 3, and the
        // two integers after the list's 0 are 8, 10 instead of 8, 7.
        builder[106] = new CAchievement(106, "Summer", 1, 1, requirements, 0, 8, 10, 0, false, 3);

        requirements = new List<CAchievement0parameters>();
        requirements.Add(new CAchievement0parameters(1, 2010));
        requirements.Add(new CAchievement0parameters(1, 2098));
        requirements.Add(new CAchievement0parameters(1, 2016));
        requirements.Add(new CAchievement0parameters(1, 2073));
        requirements.Add(new CAchievement0parameters(1, 2062));
        requirements.Add(new CAchievement0parameters(1, 2096));
        requirements.Add(new CAchievement0parameters(1, 2024));
        requirements.Add(new CAchievement0parameters(1, 2045));
        // Key 107 has eight values from 2010 to 2098. Being in 2000–2999, the list gives a last
        // argument of 3.
        builder[107] = new CAchievement(107, "Jaws", 1, 1, requirements, 0, 8, 7, 0, false, 3);

        requirements = new List<CAchievement0parameters>();
        requirements.Add(new CAchievement0parameters(1, 2090));
        requirements.Add(new CAchievement0parameters(1, 2100));
        requirements.Add(new CAchievement0parameters(1, 2054));
        requirements.Add(new CAchievement0parameters(1, 2034));
        requirements.Add(new CAchievement0parameters(1, 2091));
        requirements.Add(new CAchievement0parameters(1, 2004));
        requirements.Add(new CAchievement0parameters(1, 2083));
        requirements.Add(new CAchievement0parameters(1, 2060));
        // Key 108 has eight values from 2004 to 2100. The value 2100 is still inside 2000–2999, so
        // the last argument is 3, with the same tail as entry 107.
        builder[108] = new CAchievement(108, "Crimson Tide", 1, 1, requirements, 0, 8, 7, 0, false, 3);

        requirements = new List<CAchievement0parameters>();
        requirements.Add(new CAchievement0parameters(1, 2020));
        requirements.Add(new CAchievement0parameters(1, 2071));
        requirements.Add(new CAchievement0parameters(1, 2061));
        requirements.Add(new CAchievement0parameters(1, 2019));
        requirements.Add(new CAchievement0parameters(1, 2032));
        requirements.Add(new CAchievement0parameters(1, 2092));
        // Key 109 has six values from 2019 to 2092, overlapping the range of entries 107 and 108.
        // It uses the 8, 10 pair followed by 0, false, 3.
        builder[109] = new CAchievement(109, "Zig-Zag", 1, 1, requirements, 0, 8, 10, 0, false, 3);

        requirements = new List<CAchievement0parameters>();
        requirements.Add(new CAchievement0parameters(1, 2902));
        requirements.Add(new CAchievement0parameters(1, 2983));
        requirements.Add(new CAchievement0parameters(1, 2925));
        requirements.Add(new CAchievement0parameters(1, 2963));
        requirements.Add(new CAchievement0parameters(1, 2920));
        requirements.Add(new CAchievement0parameters(1, 2933));
        requirements.Add(new CAchievement0parameters(1, 2952));
        requirements.Add(new CAchievement0parameters(1, 2904));
        // Key 110 has eight values from 2902 to 2983, and the last argument is 3.
        builder[110] = new CAchievement(110, "Snowflakes", 1, 1, requirements, 0, 8, 7, 0, false, 3);

        requirements = new List<CAchievement0parameters>();
        requirements.Add(new CAchievement0parameters(1, 2972));
        requirements.Add(new CAchievement0parameters(1, 2978));
        requirements.Add(new CAchievement0parameters(1, 2949));
        requirements.Add(new CAchievement0parameters(1, 2926));
        requirements.Add(new CAchievement0parameters(1, 2987));
        requirements.Add(new CAchievement0parameters(1, 2964));
        // Key 111 has six values from 2926 to 2987, in the same twenty-nine-hundreds as entry 110,
        // with 8, 10 after the list's 0.
        builder[111] = new CAchievement(111, "Sasquatch", 1, 1, requirements, 0, 8, 10, 0, false, 3);

        requirements = new List<CAchievement0parameters>();
        requirements.Add(new CAchievement0parameters(1, 2906));
        requirements.Add(new CAchievement0parameters(1, 2970));
        requirements.Add(new CAchievement0parameters(1, 2999));
        requirements.Add(new CAchievement0parameters(1, 2901));
        requirements.Add(new CAchievement0parameters(1, 2934));
        requirements.Add(new CAchievement0parameters(1, 2929));
        requirements.Add(new CAchievement0parameters(1, 2944));
        requirements.Add(new CAchievement0parameters(1, 2980));
        // Key 112 has eight values from 2901 to 2999. Because 2999 is the top of the 2000–2999
        // band, the last argument is still 3.
        builder[112] = new CAchievement(112, "Frozen North", 1, 1, requirements, 0, 8, 7, 0, false, 3);

        requirements = new List<CAchievement0parameters>();
        requirements.Add(new CAchievement0parameters(1, 2102));
        requirements.Add(new CAchievement0parameters(1, 2143));
        requirements.Add(new CAchievement0parameters(1, 2170));
        requirements.Add(new CAchievement0parameters(1, 2177));
        requirements.Add(new CAchievement0parameters(1, 2124));
        requirements.Add(new CAchievement0parameters(1, 2118));
        requirements.Add(new CAchievement0parameters(1, 2152));
        requirements.Add(new CAchievement0parameters(1, 2137));
        // Key 113 has eight values from 2102 to 2177. The tail is 0, 8, 7, 0, false, 3.
        builder[113] = new CAchievement(113, "The Royal Game", 1, 1, requirements, 0, 8, 7, 0, false, 3);

        requirements = new List<CAchievement0parameters>();
        requirements.Add(new CAchievement0parameters(1, 2128));
        requirements.Add(new CAchievement0parameters(1, 2197));
        requirements.Add(new CAchievement0parameters(1, 2104));
        requirements.Add(new CAchievement0parameters(1, 2140));
        requirements.Add(new CAchievement0parameters(1, 2169));
        requirements.Add(new CAchievement0parameters(1, 2160));
        // Key 114 has six values from 2104 to 2197, in the same twenty-one-hundreds as entry 113,
        // followed by 0, 8, 10, 0, false, 3.
        builder[114] = new CAchievement(114, "Checkmate", 1, 1, requirements, 0, 8, 10, 0, false, 3);

        requirements = new List<CAchievement0parameters>();
        requirements.Add(new CAchievement0parameters(1, 2125));
        requirements.Add(new CAchievement0parameters(1, 2142));
        requirements.Add(new CAchievement0parameters(1, 2119));
        requirements.Add(new CAchievement0parameters(1, 2131));
        requirements.Add(new CAchievement0parameters(1, 2178));
        requirements.Add(new CAchievement0parameters(1, 2186));
        requirements.Add(new CAchievement0parameters(1, 2164));
        requirements.Add(new CAchievement0parameters(1, 2158));
        // Key 115 has eight values from 2119 to 2186, also in the twenty-one-hundreds. The tail is
        // the same as entry 113.
        builder[115] = new CAchievement(115, "Kings and Queens", 1, 1, requirements, 0, 8, 7, 0, false, 3);

        requirements = new List<CAchievement0parameters>();
        requirements.Add(new CAchievement0parameters(1, 2664));
        requirements.Add(new CAchievement0parameters(1, 2673));
        requirements.Add(new CAchievement0parameters(1, 2635));
        requirements.Add(new CAchievement0parameters(1, 2607));
        requirements.Add(new CAchievement0parameters(1, 2654));
        requirements.Add(new CAchievement0parameters(1, 2630));
        requirements.Add(new CAchievement0parameters(1, 2691));
        requirements.Add(new CAchievement0parameters(1, 2618));
        // Key 116 has eight values from 2607 to 2691. The last argument is 3.
        builder[116] = new CAchievement(116, "Rock Stars", 1, 1, requirements, 0, 8, 7, 0, false, 3);

        requirements = new List<CAchievement0parameters>();
        requirements.Add(new CAchievement0parameters(1, 2638));
        requirements.Add(new CAchievement0parameters(1, 2629));
        requirements.Add(new CAchievement0parameters(1, 2641));
        requirements.Add(new CAchievement0parameters(1, 2620));
        requirements.Add(new CAchievement0parameters(1, 2653));
        requirements.Add(new CAchievement0parameters(1, 2672));
        requirements.Add(new CAchievement0parameters(1, 2699));
        requirements.Add(new CAchievement0parameters(1, 2670));
        // Key 117 has eight values from 2620 to 2699, in the same range as entry 116, with an
        // identical tail.
        builder[117] = new CAchievement(117, "Night Sky", 1, 1, requirements, 0, 8, 7, 0, false, 3);

        requirements = new List<CAchievement0parameters>();
        requirements.Add(new CAchievement0parameters(1, 2612));
        requirements.Add(new CAchievement0parameters(1, 2610));
        requirements.Add(new CAchievement0parameters(1, 2692));
        requirements.Add(new CAchievement0parameters(1, 2649));
        requirements.Add(new CAchievement0parameters(1, 2631));
        requirements.Add(new CAchievement0parameters(1, 2680));
        // Key 118 has six values from 2610 to 2692. It carries the 8, 10 pair and a last argument
        // of 3.
        builder[118] = new CAchievement(118, "Superstars", 1, 1, requirements, 0, 8, 10, 0, false, 3);

        requirements = new List<CAchievement0parameters>();
        requirements.Add(new CAchievement0parameters(1, 2291));
        requirements.Add(new CAchievement0parameters(1, 2222));
        requirements.Add(new CAchievement0parameters(1, 2240));
        requirements.Add(new CAchievement0parameters(1, 2265));
        requirements.Add(new CAchievement0parameters(1, 2216));
        requirements.Add(new CAchievement0parameters(1, 2244));
        requirements.Add(new CAchievement0parameters(1, 2279));
        requirements.Add(new CAchievement0parameters(1, 2283));
        // Key 119 has eight values from 2216 to 2291. The tail is 0, 8, 7, 0, false, 3.
        builder[119] = new CAchievement(119, "Eclipse", 1, 1, requirements, 0, 8, 7, 0, false, 3);

        requirements = new List<CAchievement0parameters>();
        requirements.Add(new CAchievement0parameters(1, 2277));
        requirements.Add(new CAchievement0parameters(1, 2259));
        requirements.Add(new CAchievement0parameters(1, 2237));
        requirements.Add(new CAchievement0parameters(1, 2202));
        requirements.Add(new CAchievement0parameters(1, 2230));
        requirements.Add(new CAchievement0parameters(1, 2287));
        requirements.Add(new CAchievement0parameters(1, 2264));
        requirements.Add(new CAchievement0parameters(1, 2219));
        // Key 120 has eight values from 2202 to 2287, overlapping entry 119's range, and is built
        // with the same tail.
        builder[120] = new CAchievement(120, "Rise and Shine", 1, 1, requirements, 0, 8, 7, 0, false, 3);

        requirements = new List<CAchievement0parameters>();
        requirements.Add(new CAchievement0parameters(1, 2289));
        requirements.Add(new CAchievement0parameters(1, 2284));
        requirements.Add(new CAchievement0parameters(1, 2288));
        requirements.Add(new CAchievement0parameters(1, 2299));
        requirements.Add(new CAchievement0parameters(1, 2300));
        requirements.Add(new CAchievement0parameters(1, 2292));
        // Key 121 has six values from 2284 to 2300. The value 2300 still lies in 2000–2999, so the
        // last argument is 3, and 8, 10 follows the list's 0.
        builder[121] = new CAchievement(121, "Red Dwarves", 1, 1, requirements, 0, 8, 10, 0, false, 3);

        requirements = new List<CAchievement0parameters>();
        requirements.Add(new CAchievement0parameters(1, 2723));
        requirements.Add(new CAchievement0parameters(1, 2711));
        requirements.Add(new CAchievement0parameters(1, 2703));
        requirements.Add(new CAchievement0parameters(1, 2746));
        requirements.Add(new CAchievement0parameters(1, 2732));
        requirements.Add(new CAchievement0parameters(1, 2752));
        requirements.Add(new CAchievement0parameters(1, 2794));
        requirements.Add(new CAchievement0parameters(1, 2790));
        // Key 122 has eight values from 2703 to 2794. It passes 8, 10 after the list's 0, and the
        // last argument is 3.
        builder[122] = new CAchievement(122, "Bifrost", 1, 1, requirements, 0, 8, 10, 0, false, 3);

        requirements = new List<CAchievement0parameters>();
        requirements.Add(new CAchievement0parameters(1, 2715));
        requirements.Add(new CAchievement0parameters(1, 2713));
        requirements.Add(new CAchievement0parameters(1, 2726));
        requirements.Add(new CAchievement0parameters(1, 2721));
        requirements.Add(new CAchievement0parameters(1, 2708));
        requirements.Add(new CAchievement0parameters(1, 2704));
        // Key 123 has six values from 2704 to 2726, in the same twenty-seven-hundreds as entry
        // 122. It passes 8, 7, and the last argument is 3.
        builder[123] = new CAchievement(123, "Wildlife", 1, 1, requirements, 0, 8, 7, 0, false, 3);

        requirements = new List<CAchievement0parameters>();
        requirements.Add(new CAchievement0parameters(1, 2771));
        requirements.Add(new CAchievement0parameters(1, 2743));
        requirements.Add(new CAchievement0parameters(1, 2722));
        requirements.Add(new CAchievement0parameters(1, 2770));
        requirements.Add(new CAchievement0parameters(1, 2798));
        requirements.Add(new CAchievement0parameters(1, 2734));
        requirements.Add(new CAchievement0parameters(1, 2706));
        requirements.Add(new CAchievement0parameters(1, 2755));
        // Key 124 has eight values from 2706 to 2798, again in the twenty-seven-hundreds. The tail
        // is 0, 8, 7, 0, false, 3.
        builder[124] = new CAchievement(124, "Wind of Destiny", 1, 1, requirements, 0, 8, 7, 0, false, 3);

        requirements = new List<CAchievement0parameters>();
        requirements.Add(new CAchievement0parameters(1, 2544));
        requirements.Add(new CAchievement0parameters(1, 2579));
        requirements.Add(new CAchievement0parameters(1, 2533));
        requirements.Add(new CAchievement0parameters(1, 2530));
        requirements.Add(new CAchievement0parameters(1, 2597));
        requirements.Add(new CAchievement0parameters(1, 2568));
        // Key 125 has six values from 2530 to 2597. It is built with 0, 8, 10, 0, false, 3.
        builder[125] = new CAchievement(125, "Twilight", 1, 1, requirements, 0, 8, 10, 0, false, 3);

        requirements = new List<CAchievement0parameters>();
        requirements.Add(new CAchievement0parameters(1, 2525));
        requirements.Add(new CAchievement0parameters(1, 2562));
        requirements.Add(new CAchievement0parameters(1, 2576));
        requirements.Add(new CAchievement0parameters(1, 2599));
        requirements.Add(new CAchievement0parameters(1, 2509));
        requirements.Add(new CAchievement0parameters(1, 2540));
        requirements.Add(new CAchievement0parameters(1, 2518));
        requirements.Add(new CAchievement0parameters(1, 2553));
        // Key 126 has eight values from 2509 to 2599, overlapping entry 125, with the 8, 7 pair
        // and a last argument of 3.
        builder[126] = new CAchievement(126, "New Moon", 1, 1, requirements, 0, 8, 7, 0, false, 3);

        requirements = new List<CAchievement0parameters>();
        requirements.Add(new CAchievement0parameters(1, 2517));
        requirements.Add(new CAchievement0parameters(1, 2541));
        requirements.Add(new CAchievement0parameters(1, 2529));
        requirements.Add(new CAchievement0parameters(1, 2563));
        requirements.Add(new CAchievement0parameters(1, 2506));
        requirements.Add(new CAchievement0parameters(1, 2531));
        requirements.Add(new CAchievement0parameters(1, 2552));
        requirements.Add(new CAchievement0parameters(1, 2585));
        // Key 127 has eight values from 2506 to 2585, in the same twenty-five-hundreds range. Its
        // tail is identical to entry 126.
        builder[127] = new CAchievement(127, "Apollo 11", 1, 1, requirements, 0, 8, 7, 0, false, 3);

        requirements = new List<CAchievement0parameters>();
        requirements.Add(new CAchievement0parameters(1, 2816));
        requirements.Add(new CAchievement0parameters(1, 2818));
        requirements.Add(new CAchievement0parameters(1, 2810));
        requirements.Add(new CAchievement0parameters(1, 2809));
        requirements.Add(new CAchievement0parameters(1, 2824));
        requirements.Add(new CAchievement0parameters(1, 2823));
        // Key 128 has six values in the narrow range 2809 to 2824. It passes 8, 10, and the last
        // argument is 3.
        builder[128] = new CAchievement(128, "Trices are Blue", 1, 1, requirements, 0, 8, 10, 0, false, 3);

        requirements = new List<CAchievement0parameters>();
        requirements.Add(new CAchievement0parameters(1, 2893));
        requirements.Add(new CAchievement0parameters(1, 2873));
        requirements.Add(new CAchievement0parameters(1, 2833));
        requirements.Add(new CAchievement0parameters(1, 2853));
        requirements.Add(new CAchievement0parameters(1, 2863));
        requirements.Add(new CAchievement0parameters(1, 2883));
        requirements.Add(new CAchievement0parameters(1, 2843));
        requirements.Add(new CAchievement0parameters(1, 2803));
        // Key 129 has eight values from 2803 to 2893, and every one ends in 3. The tail is 0, 8,
        // 7, 0, false, 3.
        builder[129] = new CAchievement(129, "Tesla", 1, 1, requirements, 0, 8, 7, 0, false, 3);

        requirements = new List<CAchievement0parameters>();
        requirements.Add(new CAchievement0parameters(1, 2860));
        requirements.Add(new CAchievement0parameters(1, 2882));
        requirements.Add(new CAchievement0parameters(1, 2807));
        requirements.Add(new CAchievement0parameters(1, 2831));
        requirements.Add(new CAchievement0parameters(1, 2814));
        requirements.Add(new CAchievement0parameters(1, 2842));
        requirements.Add(new CAchievement0parameters(1, 2868));
        requirements.Add(new CAchievement0parameters(1, 2826));
        // Key 130 has eight values from 2807 to 2882, in the same twenty-eight-hundreds as entries
        // 128 and 129. It is built like entry 129.
        builder[130] = new CAchievement(130, "Budding Trices", 1, 1, requirements, 0, 8, 7, 0, false, 3);

        requirements = new List<CAchievement0parameters>();
        requirements.Add(new CAchievement0parameters(1, 2429));
        requirements.Add(new CAchievement0parameters(1, 2449));
        requirements.Add(new CAchievement0parameters(1, 2459));
        requirements.Add(new CAchievement0parameters(1, 2469));
        requirements.Add(new CAchievement0parameters(1, 2439));
        requirements.Add(new CAchievement0parameters(1, 2409));
        // Key 131 has six values from 2409 to 2469, and every one ends in 9. It uses 8, 10 and a
        // last argument of 3.
        builder[131] = new CAchievement(131, "Spring", 1, 1, requirements, 0, 8, 10, 0, false, 3);

        requirements = new List<CAchievement0parameters>();
        requirements.Add(new CAchievement0parameters(1, 2444));
        requirements.Add(new CAchievement0parameters(1, 2402));
        requirements.Add(new CAchievement0parameters(1, 2457));
        requirements.Add(new CAchievement0parameters(1, 2468));
        requirements.Add(new CAchievement0parameters(1, 2411));
        requirements.Add(new CAchievement0parameters(1, 2486));
        requirements.Add(new CAchievement0parameters(1, 2480));
        requirements.Add(new CAchievement0parameters(1, 2425));
        // Key 132 has eight values from 2402 to 2486. The tail is 0, 8, 7, 0, false, 3.
        builder[132] = new CAchievement(132, "Maple Syrup", 1, 1, requirements, 0, 8, 7, 0, false, 3);

        requirements = new List<CAchievement0parameters>();
        requirements.Add(new CAchievement0parameters(1, 2493));
        requirements.Add(new CAchievement0parameters(1, 2499));
        requirements.Add(new CAchievement0parameters(1, 2500));
        requirements.Add(new CAchievement0parameters(1, 2495));
        requirements.Add(new CAchievement0parameters(1, 2494));
        requirements.Add(new CAchievement0parameters(1, 2492));
        requirements.Add(new CAchievement0parameters(1, 2498));
        requirements.Add(new CAchievement0parameters(1, 2491));
        // Key 133 has eight values from 2491 to 2500, where 2500 is still inside 2000–2999, so the
        // last argument is 3. This is the final store, after which keys 75 through 133 are all
        // filled.
        builder[133] = new CAchievement(133, "Amaranthe", 1, 1, requirements, 0, 8, 7, 0, false, 3);
    }
}
