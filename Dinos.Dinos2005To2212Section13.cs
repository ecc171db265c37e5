/*
 * Fills a caller-supplied dictionary with a fixed table of CDino records keyed by id, for ids 2005
 * through 2212. Two static methods split the range, one ending at 2108 and the other starting at
 * 2109. Neither method reads the dictionary or any other state: each makes one indexer assignment
 * per id, so all the two share is the dictionary passed in and the need for their id ranges not to
 * collide. In every record the first constructor argument repeats its key, and the fourth, fifth
 * and sixth arguments follow directly from the id's position in the table. The table holds only
 * literals, so changing a record means editing its line in place.
 */
using System.Collections.Generic;
using UnityEngine;

public partial class Dinos
{
    /// <summary>
    /// Writes 104 entries, ids 2005 to 2108 inclusive, in ascending order. Assigning through the
    /// indexer replaces any record already stored under the same id instead of throwing. So if this
    /// runs twice, or after another writer has used one of these ids, the last record written is
    /// the one that stays. A null dictionary makes the first assignment throw before anything is
    /// stored.
    /// </summary>
    private static void AddDinos2005To2108Section13(Dictionary<int, CDino> builder)
    {
        // The first argument equals the key in every entry, so a lookup by id returns a record
        // carrying that same id; keep the two equal when editing. In this file each entry has 3 as
        // the third argument, false as the tenth, 0 as the eleventh and twelfth, and string.Empty
        // as the last. That leaves only the second and the seventh to ninth arguments varying
        // apart from the id.
        builder[2005] = new CDino(2005, 254, 3, 21, 21, 25, 2, 33720, 9, false, 0, 0, string.Empty);
        // The fourth to sixth arguments count like digits running from 21 to 30. With offset = id
        // − 2001, the fourth is 21 + offset / 100, the fifth is 21 + (offset / 10) % 10 and the
        // sixth is 21 + offset % 10. For 2006 the offset is 5, which gives 21, 21, 26 as written.
        builder[2006] = new CDino(2006, 214, 3, 21, 21, 26, 1, 30780, 7, false, 0, 0, string.Empty);
        builder[2007] = new CDino(2007, 228, 3, 21, 21, 27, 1, 32820, 7, false, 0, 0, string.Empty);
        builder[2008] = new CDino(2008, 210, 3, 21, 21, 28, 1, 30180, 7, false, 0, 0, string.Empty);
        builder[2009] = new CDino(2009, 271, 3, 21, 21, 29, 2, 36060, 9, false, 0, 0, string.Empty);
        builder[2010] = new CDino(2010, 227, 3, 21, 21, 30, 1, 32700, 7, false, 0, 0, string.Empty);
        // The sixth argument reaches 30 at each id ending in 0, and the next id restarts it at 21
        // while the fifth steps up by one: 2010 has 21, 21, 30 and 2011 has 21, 22, 21.
        builder[2011] = new CDino(2011, 214, 3, 21, 22, 21, 1, 30900, 7, false, 0, 0, string.Empty);
        builder[2012] = new CDino(2012, 196, 3, 21, 22, 22, 1, 28200, 7, false, 0, 0, string.Empty);
        builder[2013] = new CDino(2013, 222, 3, 21, 22, 23, 1, 32040, 7, false, 0, 0, string.Empty);
        // In every entry here the ninth argument tracks the seventh: 1 pairs with 7, 2 with 9, 3
        // with 11, 4 with 18 and 5 with 21. Entry 2018 has a seventh of 3 and so a ninth of 11;
        // changing one without the other breaks that pairing.
        builder[2014] = new CDino(2014, 235, 3, 21, 22, 24, 2, 31200, 9, false, 0, 0, string.Empty);
        builder[2015] = new CDino(2015, 261, 3, 21, 22, 25, 2, 34740, 9, false, 0, 0, string.Empty);
        builder[2016] = new CDino(2016, 183, 3, 21, 22, 26, 1, 26280, 7, false, 0, 0, string.Empty);
        builder[2017] = new CDino(2017, 229, 3, 21, 22, 27, 2, 30360, 9, false, 0, 0, string.Empty);
        builder[2018] = new CDino(2018, 486, 3, 21, 22, 28, 3, 36360, 11, false, 0, 0, string.Empty);
        builder[2019] = new CDino(2019, 187, 3, 21, 22, 29, 1, 27000, 7, false, 0, 0, string.Empty);
        // In this method, entries with a seventh argument of 4 carry the largest second values,
        // 855 here and 968 at 2097. Entries with 3 carry 451 to 566.
        builder[2020] = new CDino(2020, 855, 3, 21, 22, 30, 4, 41880, 18, false, 0, 0, string.Empty);
        builder[2021] = new CDino(2021, 189, 3, 21, 23, 21, 1, 27300, 7, false, 0, 0, string.Empty);
        builder[2022] = new CDino(2022, 481, 3, 21, 23, 22, 3, 36000, 11, false, 0, 0, string.Empty);
        builder[2023] = new CDino(2023, 174, 3, 21, 23, 23, 1, 25020, 7, false, 0, 0, string.Empty);
        builder[2024] = new CDino(2024, 185, 3, 21, 23, 24, 1, 26580, 7, false, 0, 0, string.Empty);
        builder[2025] = new CDino(2025, 264, 3, 21, 23, 25, 2, 35040, 9, false, 0, 0, string.Empty);
        builder[2026] = new CDino(2026, 179, 3, 21, 23, 26, 1, 25740, 7, false, 0, 0, string.Empty);
        builder[2027] = new CDino(2027, 220, 3, 21, 23, 27, 1, 31740, 7, false, 0, 0, string.Empty);
        builder[2028] = new CDino(2028, 198, 3, 21, 23, 28, 1, 28500, 7, false, 0, 0, string.Empty);
        builder[2029] = new CDino(2029, 281, 3, 21, 23, 29, 2, 37380, 9, false, 0, 0, string.Empty);
        builder[2030] = new CDino(2030, 225, 3, 21, 23, 30, 1, 32400, 7, false, 0, 0, string.Empty);
        builder[2031] = new CDino(2031, 207, 3, 21, 24, 21, 1, 29760, 7, false, 0, 0, string.Empty);
        builder[2032] = new CDino(2032, 212, 3, 21, 24, 22, 1, 30480, 7, false, 0, 0, string.Empty);
        builder[2033] = new CDino(2033, 299, 3, 21, 24, 23, 2, 39720, 9, false, 0, 0, string.Empty);
        builder[2034] = new CDino(2034, 212, 3, 21, 24, 24, 1, 30480, 7, false, 0, 0, string.Empty);
        builder[2035] = new CDino(2035, 483, 3, 21, 24, 25, 3, 36180, 11, false, 0, 0, string.Empty);
        builder[2036] = new CDino(2036, 225, 3, 21, 24, 26, 1, 32400, 7, false, 0, 0, string.Empty);
        builder[2037] = new CDino(2037, 239, 3, 21, 24, 27, 2, 31680, 9, false, 0, 0, string.Empty);
        builder[2038] = new CDino(2038, 198, 3, 21, 24, 28, 1, 28560, 7, false, 0, 0, string.Empty);
        builder[2039] = new CDino(2039, 180, 3, 21, 24, 29, 1, 25860, 7, false, 0, 0, string.Empty);
        builder[2040] = new CDino(2040, 179, 3, 21, 24, 30, 1, 25740, 7, false, 0, 0, string.Empty);
        builder[2041] = new CDino(2041, 197, 3, 21, 25, 21, 1, 28380, 7, false, 0, 0, string.Empty);
        builder[2042] = new CDino(2042, 185, 3, 21, 25, 22, 1, 26580, 7, false, 0, 0, string.Empty);
        // 2043, with a seventh of 3, has a higher eighth value (42360) than 2020 with a seventh of
        // 4 (41880), so the eighth value does not rise strictly with the seventh.
        builder[2043] = new CDino(2043, 566, 3, 21, 25, 23, 3, 42360, 11, false, 0, 0, string.Empty);
        builder[2044] = new CDino(2044, 250, 3, 21, 25, 24, 2, 33180, 9, false, 0, 0, string.Empty);
        builder[2045] = new CDino(2045, 274, 3, 21, 25, 25, 2, 36360, 9, false, 0, 0, string.Empty);
        builder[2046] = new CDino(2046, 171, 3, 21, 25, 26, 1, 24660, 7, false, 0, 0, string.Empty);
        builder[2047] = new CDino(2047, 213, 3, 21, 25, 27, 1, 30600, 7, false, 0, 0, string.Empty);
        builder[2048] = new CDino(2048, 206, 3, 21, 25, 28, 1, 29640, 7, false, 0, 0, string.Empty);
        builder[2049] = new CDino(2049, 224, 3, 21, 25, 29, 1, 32280, 7, false, 0, 0, string.Empty);
        builder[2050] = new CDino(2050, 218, 3, 21, 25, 30, 1, 31320, 7, false, 0, 0, string.Empty);
        builder[2051] = new CDino(2051, 199, 3, 21, 26, 21, 1, 28680, 7, false, 0, 0, string.Empty);
        builder[2052] = new CDino(2052, 219, 3, 21, 26, 22, 1, 31560, 7, false, 0, 0, string.Empty);
        builder[2053] = new CDino(2053, 178, 3, 21, 26, 23, 1, 25560, 7, false, 0, 0, string.Empty);
        builder[2054] = new CDino(2054, 204, 3, 21, 26, 24, 1, 29400, 7, false, 0, 0, string.Empty);
        builder[2055] = new CDino(2055, 241, 3, 21, 26, 25, 2, 32100, 9, false, 0, 0, string.Empty);
        builder[2056] = new CDino(2056, 173, 3, 21, 26, 26, 1, 24900, 7, false, 0, 0, string.Empty);
        builder[2057] = new CDino(2057, 209, 3, 21, 26, 27, 1, 30060, 7, false, 0, 0, string.Empty);
        builder[2058] = new CDino(2058, 191, 3, 21, 26, 28, 1, 27420, 7, false, 0, 0, string.Empty);
        builder[2059] = new CDino(2059, 228, 3, 21, 26, 29, 1, 32820, 7, false, 0, 0, string.Empty);
        builder[2060] = new CDino(2060, 242, 3, 21, 26, 30, 2, 32160, 9, false, 0, 0, string.Empty);
        builder[2061] = new CDino(2061, 195, 3, 21, 27, 21, 1, 28140, 7, false, 0, 0, string.Empty);
        builder[2062] = new CDino(2062, 177, 3, 21, 27, 22, 1, 25500, 7, false, 0, 0, string.Empty);
        builder[2063] = new CDino(2063, 181, 3, 21, 27, 23, 1, 26100, 7, false, 0, 0, string.Empty);
        builder[2064] = new CDino(2064, 260, 3, 21, 27, 24, 2, 34500, 9, false, 0, 0, string.Empty);
        builder[2065] = new CDino(2065, 455, 3, 21, 27, 25, 3, 34020, 11, false, 0, 0, string.Empty);
        builder[2066] = new CDino(2066, 223, 3, 21, 27, 26, 1, 32160, 7, false, 0, 0, string.Empty);
        builder[2067] = new CDino(2067, 195, 3, 21, 27, 27, 1, 28080, 7, false, 0, 0, string.Empty);
        builder[2068] = new CDino(2068, 213, 3, 21, 27, 28, 1, 30720, 7, false, 0, 0, string.Empty);
        builder[2069] = new CDino(2069, 228, 3, 21, 27, 29, 1, 32880, 7, false, 0, 0, string.Empty);
        builder[2070] = new CDino(2070, 210, 3, 21, 27, 30, 1, 30240, 7, false, 0, 0, string.Empty);
        builder[2071] = new CDino(2071, 208, 3, 21, 28, 21, 1, 30000, 7, false, 0, 0, string.Empty);
        builder[2072] = new CDino(2072, 227, 3, 21, 28, 22, 1, 32640, 7, false, 0, 0, string.Empty);
        builder[2073] = new CDino(2073, 279, 3, 21, 28, 23, 2, 37140, 9, false, 0, 0, string.Empty);
        builder[2074] = new CDino(2074, 196, 3, 21, 28, 24, 1, 28260, 7, false, 0, 0, string.Empty);
        builder[2075] = new CDino(2075, 289, 3, 21, 28, 25, 2, 38340, 9, false, 0, 0, string.Empty);
        // 2076 has a seventh of 3 but an eighth of 33780, below the 36060 of 2009, whose seventh
        // is only 2. This is another case where the eighth value overlaps across seventh-value
        // groups.
        builder[2076] = new CDino(2076, 451, 3, 21, 28, 26, 3, 33780, 11, false, 0, 0, string.Empty);
        builder[2077] = new CDino(2077, 201, 3, 21, 28, 27, 1, 28980, 7, false, 0, 0, string.Empty);
        builder[2078] = new CDino(2078, 183, 3, 21, 28, 28, 1, 26340, 7, false, 0, 0, string.Empty);
        builder[2079] = new CDino(2079, 175, 3, 21, 28, 29, 1, 25260, 7, false, 0, 0, string.Empty);
        builder[2080] = new CDino(2080, 194, 3, 21, 28, 30, 1, 27900, 7, false, 0, 0, string.Empty);
        builder[2081] = new CDino(2081, 188, 3, 21, 29, 21, 1, 27060, 7, false, 0, 0, string.Empty);
        builder[2082] = new CDino(2082, 229, 3, 21, 29, 22, 1, 33000, 7, false, 0, 0, string.Empty);
        builder[2083] = new CDino(2083, 189, 3, 21, 29, 23, 1, 27240, 7, false, 0, 0, string.Empty);
        builder[2084] = new CDino(2084, 207, 3, 21, 29, 24, 1, 29880, 7, false, 0, 0, string.Empty);
        builder[2085] = new CDino(2085, 226, 3, 21, 29, 25, 2, 30120, 9, false, 0, 0, string.Empty);
        builder[2086] = new CDino(2086, 216, 3, 21, 29, 26, 1, 31080, 7, false, 0, 0, string.Empty);
        builder[2087] = new CDino(2087, 263, 3, 21, 29, 27, 2, 34980, 9, false, 0, 0, string.Empty);
        builder[2088] = new CDino(2088, 221, 3, 21, 29, 28, 1, 31800, 7, false, 0, 0, string.Empty);
        // 2088 and 2089 share every varying value (221, 1, 31800, 7) and differ only in id and
        // derived sixth argument. Nothing here requires distinct records per id, only distinct
        // keys.
        builder[2089] = new CDino(2089, 221, 3, 21, 29, 29, 1, 31800, 7, false, 0, 0, string.Empty);
        builder[2090] = new CDino(2090, 506, 3, 21, 29, 30, 3, 37860, 11, false, 0, 0, string.Empty);
        builder[2091] = new CDino(2091, 216, 3, 21, 30, 21, 1, 31140, 7, false, 0, 0, string.Empty);
        builder[2092] = new CDino(2092, 226, 3, 21, 30, 22, 1, 32460, 7, false, 0, 0, string.Empty);
        builder[2093] = new CDino(2093, 207, 3, 21, 30, 23, 1, 29820, 7, false, 0, 0, string.Empty);
        builder[2094] = new CDino(2094, 211, 3, 21, 30, 24, 1, 30420, 7, false, 0, 0, string.Empty);
        builder[2095] = new CDino(2095, 298, 3, 21, 30, 25, 2, 39660, 9, false, 0, 0, string.Empty);
        builder[2096] = new CDino(2096, 212, 3, 21, 30, 26, 1, 30540, 7, false, 0, 0, string.Empty);
        // One of two entries in this method with a seventh of 4, paired with a ninth of 18. It has
        // the method's largest second value (968) and largest eighth value (47400).
        builder[2097] = new CDino(2097, 968, 3, 21, 30, 27, 4, 47400, 18, false, 0, 0, string.Empty);
        builder[2098] = new CDino(2098, 225, 3, 21, 30, 28, 1, 32340, 7, false, 0, 0, string.Empty);
        builder[2099] = new CDino(2099, 238, 3, 21, 30, 29, 2, 31620, 9, false, 0, 0, string.Empty);
        // 2100 is the last id whose fourth argument is 21: its offset from 2001 is 99, which gives
        // 21, 30, 30.
        builder[2100] = new CDino(2100, 199, 3, 21, 30, 30, 1, 28560, 7, false, 0, 0, string.Empty);
        // Here the offset reaches 100, so the fourth argument rolls over to 22 and the fifth and
        // sixth restart at 21. This is the same carry seen at each ten-id step, one level up.
        builder[2101] = new CDino(2101, 269, 3, 22, 21, 21, 2, 31140, 9, false, 0, 0, string.Empty);
        builder[2102] = new CDino(2102, 512, 3, 22, 21, 22, 3, 33360, 11, false, 0, 0, string.Empty);
        builder[2103] = new CDino(2103, 226, 3, 22, 21, 23, 1, 28320, 7, false, 0, 0, string.Empty);
        builder[2104] = new CDino(2104, 213, 3, 22, 21, 24, 1, 26640, 7, false, 0, 0, string.Empty);
        builder[2105] = new CDino(2105, 339, 3, 22, 21, 25, 2, 39180, 9, false, 0, 0, string.Empty);
        builder[2106] = new CDino(2106, 287, 3, 22, 21, 26, 2, 33120, 9, false, 0, 0, string.Empty);
        builder[2107] = new CDino(2107, 242, 3, 22, 21, 27, 1, 30240, 7, false, 0, 0, string.Empty);
        // The first method stops at 2108, whose derived values are 22, 21, 28, partway through a
        // run of ten ids. The split therefore follows no boundary in the derived values, and the
        // run finishes in the next method.
        builder[2108] = new CDino(2108, 197, 3, 22, 21, 28, 1, 24720, 7, false, 0, 0, string.Empty);
    }

    /// <summary>
    /// Continues directly from id 2109 to 2212 with no gap after AddDinos2005To2108Section13. Both methods write
    /// into the same dictionary, so their id ranges must stay disjoint.
    /// </summary>
    private static void AddDinos2109To2212Section13(Dictionary<int, CDino> builder)
    {
        // With offset 108 the derived values are 22, 21, 29, continuing the count directly from
        // the last entry written by the previous method.
        builder[2109] = new CDino(2109, 245, 3, 22, 21, 29, 1, 30660, 7, false, 0, 0, string.Empty);
        builder[2110] = new CDino(2110, 236, 3, 22, 21, 30, 1, 29580, 7, false, 0, 0, string.Empty);
        builder[2111] = new CDino(2111, 257, 3, 22, 22, 21, 1, 32220, 7, false, 0, 0, string.Empty);
        builder[2112] = new CDino(2112, 251, 3, 22, 22, 22, 1, 31380, 7, false, 0, 0, string.Empty);
        builder[2113] = new CDino(2113, 229, 3, 22, 22, 23, 1, 28740, 7, false, 0, 0, string.Empty);
        // In this method, entries with a seventh of 3 have second values from 514 to 642, somewhat
        // above the 451 to 566 of the first method, while their ninth value stays 11.
        builder[2114] = new CDino(2114, 629, 3, 22, 22, 24, 3, 40980, 11, false, 0, 0, string.Empty);
        builder[2115] = new CDino(2115, 265, 3, 22, 22, 25, 2, 30600, 9, false, 0, 0, string.Empty);
        builder[2116] = new CDino(2116, 235, 3, 22, 22, 26, 1, 29460, 7, false, 0, 0, string.Empty);
        builder[2117] = new CDino(2117, 214, 3, 22, 22, 27, 1, 26760, 7, false, 0, 0, string.Empty);
        builder[2118] = new CDino(2118, 198, 3, 22, 22, 28, 1, 24840, 7, false, 0, 0, string.Empty);
        builder[2119] = new CDino(2119, 219, 3, 22, 22, 29, 1, 27480, 7, false, 0, 0, string.Empty);
        builder[2120] = new CDino(2120, 285, 3, 22, 22, 30, 2, 33000, 9, false, 0, 0, string.Empty);
        // 2121 repeats the second, seventh, eighth and ninth values of 2118 (198, 1, 24840, 7);
        // only the id and the derived arguments differ.
        builder[2121] = new CDino(2121, 198, 3, 22, 23, 21, 1, 24840, 7, false, 0, 0, string.Empty);
        builder[2122] = new CDino(2122, 214, 3, 22, 23, 22, 1, 26760, 7, false, 0, 0, string.Empty);
        builder[2123] = new CDino(2123, 235, 3, 22, 23, 23, 1, 29400, 7, false, 0, 0, string.Empty);
        builder[2124] = new CDino(2124, 204, 3, 22, 23, 24, 1, 25560, 7, false, 0, 0, string.Empty);
        builder[2125] = new CDino(2125, 327, 3, 22, 23, 25, 2, 37860, 9, false, 0, 0, string.Empty);
        builder[2126] = new CDino(2126, 229, 3, 22, 23, 26, 1, 28740, 7, false, 0, 0, string.Empty);
        builder[2127] = new CDino(2127, 250, 3, 22, 23, 27, 1, 31380, 7, false, 0, 0, string.Empty);
        // One of two entries in this method with a seventh of 4, alongside 2144 (1321, 56220).
        // These two are the only entries in the file whose eighth argument exceeds 50000.
        builder[2128] = new CDino(2128, 1287, 3, 22, 23, 28, 4, 54780, 18, false, 0, 0, string.Empty);
        builder[2129] = new CDino(2129, 559, 3, 22, 23, 29, 3, 36420, 11, false, 0, 0, string.Empty);
        builder[2130] = new CDino(2130, 318, 3, 22, 23, 30, 2, 36780, 9, false, 0, 0, string.Empty);
        builder[2131] = new CDino(2131, 263, 3, 22, 24, 21, 1, 32940, 7, false, 0, 0, string.Empty);
        builder[2132] = new CDino(2132, 242, 3, 22, 24, 22, 1, 30300, 7, false, 0, 0, string.Empty);
        builder[2133] = new CDino(2133, 311, 3, 22, 24, 23, 2, 35940, 9, false, 0, 0, string.Empty);
        builder[2134] = new CDino(2134, 260, 3, 22, 24, 24, 1, 32580, 7, false, 0, 0, string.Empty);
        builder[2135] = new CDino(2135, 619, 3, 22, 24, 25, 3, 40260, 11, false, 0, 0, string.Empty);
        builder[2136] = new CDino(2136, 226, 3, 22, 24, 26, 1, 28320, 7, false, 0, 0, string.Empty);
        builder[2137] = new CDino(2137, 255, 3, 22, 24, 27, 1, 31920, 7, false, 0, 0, string.Empty);
        builder[2138] = new CDino(2138, 207, 3, 22, 24, 28, 1, 25920, 7, false, 0, 0, string.Empty);
        builder[2139] = new CDino(2139, 232, 3, 22, 24, 29, 1, 29040, 7, false, 0, 0, string.Empty);
        builder[2140] = new CDino(2140, 211, 3, 22, 24, 30, 1, 26400, 7, false, 0, 0, string.Empty);
        builder[2141] = new CDino(2141, 201, 3, 22, 25, 21, 1, 25200, 7, false, 0, 0, string.Empty);
        builder[2142] = new CDino(2142, 223, 3, 22, 25, 22, 1, 27840, 7, false, 0, 0, string.Empty);
        builder[2143] = new CDino(2143, 281, 3, 22, 25, 23, 2, 32520, 9, false, 0, 0, string.Empty);
        builder[2144] = new CDino(2144, 1321, 3, 22, 25, 24, 4, 56220, 18, false, 0, 0, string.Empty);
        builder[2145] = new CDino(2145, 282, 3, 22, 25, 25, 2, 32580, 9, false, 0, 0, string.Empty);
        builder[2146] = new CDino(2146, 238, 3, 22, 25, 26, 1, 29820, 7, false, 0, 0, string.Empty);
        builder[2147] = new CDino(2147, 261, 3, 22, 25, 27, 2, 30180, 9, false, 0, 0, string.Empty);
        builder[2148] = new CDino(2148, 249, 3, 22, 25, 28, 1, 31140, 7, false, 0, 0, string.Empty);
        builder[2149] = new CDino(2149, 232, 3, 22, 25, 29, 1, 29100, 7, false, 0, 0, string.Empty);
        builder[2150] = new CDino(2150, 254, 3, 22, 25, 30, 1, 31740, 7, false, 0, 0, string.Empty);
        builder[2151] = new CDino(2151, 254, 3, 22, 26, 21, 1, 31860, 7, false, 0, 0, string.Empty);
        builder[2152] = new CDino(2152, 233, 3, 22, 26, 22, 1, 29160, 7, false, 0, 0, string.Empty);
        builder[2153] = new CDino(2153, 248, 3, 22, 26, 23, 1, 31080, 7, false, 0, 0, string.Empty);
        // 2154 has a seventh of 2 with a second value of 260, the same second value as 2134 and
        // 2196, which have a seventh of 1. The seventh argument therefore cannot be inferred from
        // the second.
        builder[2154] = new CDino(2154, 260, 3, 22, 26, 24, 2, 30060, 9, false, 0, 0, string.Empty);
        builder[2155] = new CDino(2155, 597, 3, 22, 26, 25, 3, 38880, 11, false, 0, 0, string.Empty);
        builder[2156] = new CDino(2156, 218, 3, 22, 26, 26, 1, 27240, 7, false, 0, 0, string.Empty);
        builder[2157] = new CDino(2157, 264, 3, 22, 26, 27, 1, 33000, 7, false, 0, 0, string.Empty);
        builder[2158] = new CDino(2158, 216, 3, 22, 26, 28, 1, 27000, 7, false, 0, 0, string.Empty);
        builder[2159] = new CDino(2159, 223, 3, 22, 26, 29, 1, 27960, 7, false, 0, 0, string.Empty);
        builder[2160] = new CDino(2160, 202, 3, 22, 26, 30, 1, 25320, 7, false, 0, 0, string.Empty);
        // The only entry in the file with a seventh argument of 5. It pairs with a ninth of 21 and
        // has the file's largest second value, 2101. Its eighth value, 49980, is still below those
        // of 2128 and 2144, so the eighth does not follow the seventh in order.
        builder[2161] = new CDino(2161, 2101, 3, 22, 27, 21, 5, 49980, 21, false, 0, 0, string.Empty);
        builder[2162] = new CDino(2162, 231, 3, 22, 27, 22, 1, 28980, 7, false, 0, 0, string.Empty);
        builder[2163] = new CDino(2163, 208, 3, 22, 27, 23, 1, 25980, 7, false, 0, 0, string.Empty);
        builder[2164] = new CDino(2164, 266, 3, 22, 27, 24, 2, 30720, 9, false, 0, 0, string.Empty);
        builder[2165] = new CDino(2165, 293, 3, 22, 27, 25, 2, 33900, 9, false, 0, 0, string.Empty);
        builder[2166] = new CDino(2166, 213, 3, 22, 27, 26, 1, 26700, 7, false, 0, 0, string.Empty);
        builder[2167] = new CDino(2167, 261, 3, 22, 27, 27, 1, 32700, 7, false, 0, 0, string.Empty);
        builder[2168] = new CDino(2168, 220, 3, 22, 27, 28, 1, 27540, 7, false, 0, 0, string.Empty);
        builder[2169] = new CDino(2169, 241, 3, 22, 27, 29, 1, 30180, 7, false, 0, 0, string.Empty);
        builder[2170] = new CDino(2170, 198, 3, 22, 27, 30, 1, 24720, 7, false, 0, 0, string.Empty);
        builder[2171] = new CDino(2171, 245, 3, 22, 28, 21, 1, 30720, 7, false, 0, 0, string.Empty);
        builder[2172] = new CDino(2172, 236, 3, 22, 28, 22, 1, 29520, 7, false, 0, 0, string.Empty);
        builder[2173] = new CDino(2173, 642, 3, 22, 28, 23, 3, 41820, 11, false, 0, 0, string.Empty);
        builder[2174] = new CDino(2174, 251, 3, 22, 28, 24, 1, 31440, 7, false, 0, 0, string.Empty);
        builder[2175] = new CDino(2175, 299, 3, 22, 28, 25, 2, 34560, 9, false, 0, 0, string.Empty);
        builder[2176] = new CDino(2176, 251, 3, 22, 28, 26, 1, 31440, 7, false, 0, 0, string.Empty);
        builder[2177] = new CDino(2177, 203, 3, 22, 28, 27, 1, 25440, 7, false, 0, 0, string.Empty);
        builder[2178] = new CDino(2178, 236, 3, 22, 28, 28, 1, 29460, 7, false, 0, 0, string.Empty);
        builder[2179] = new CDino(2179, 214, 3, 22, 28, 29, 1, 26820, 7, false, 0, 0, string.Empty);
        builder[2180] = new CDino(2180, 257, 3, 22, 28, 30, 2, 29700, 9, false, 0, 0, string.Empty);
        builder[2181] = new CDino(2181, 219, 3, 22, 29, 21, 1, 27420, 7, false, 0, 0, string.Empty);
        builder[2182] = new CDino(2182, 550, 3, 22, 29, 22, 3, 35820, 11, false, 0, 0, string.Empty);
        builder[2183] = new CDino(2183, 199, 3, 22, 29, 23, 1, 24900, 7, false, 0, 0, string.Empty);
        builder[2184] = new CDino(2184, 213, 3, 22, 29, 24, 1, 26700, 7, false, 0, 0, string.Empty);
        builder[2185] = new CDino(2185, 305, 3, 22, 29, 25, 2, 35220, 9, false, 0, 0, string.Empty);
        builder[2186] = new CDino(2186, 204, 3, 22, 29, 26, 1, 25620, 7, false, 0, 0, string.Empty);
        builder[2187] = new CDino(2187, 252, 3, 22, 29, 27, 1, 31560, 7, false, 0, 0, string.Empty);
        builder[2188] = new CDino(2188, 229, 3, 22, 29, 28, 1, 28680, 7, false, 0, 0, string.Empty);
        builder[2189] = new CDino(2189, 250, 3, 22, 29, 29, 1, 31320, 7, false, 0, 0, string.Empty);
        builder[2190] = new CDino(2190, 335, 3, 22, 29, 30, 2, 38760, 9, false, 0, 0, string.Empty);
        builder[2191] = new CDino(2191, 237, 3, 22, 30, 21, 1, 29640, 7, false, 0, 0, string.Empty);
        builder[2192] = new CDino(2192, 244, 3, 22, 30, 22, 1, 30600, 7, false, 0, 0, string.Empty);
        builder[2193] = new CDino(2193, 256, 3, 22, 30, 23, 2, 29520, 9, false, 0, 0, string.Empty);
        builder[2194] = new CDino(2194, 242, 3, 22, 30, 24, 1, 30360, 7, false, 0, 0, string.Empty);
        builder[2195] = new CDino(2195, 288, 3, 22, 30, 25, 2, 33240, 9, false, 0, 0, string.Empty);
        builder[2196] = new CDino(2196, 260, 3, 22, 30, 26, 1, 32580, 7, false, 0, 0, string.Empty);
        builder[2197] = new CDino(2197, 212, 3, 22, 30, 27, 1, 26580, 7, false, 0, 0, string.Empty);
        builder[2198] = new CDino(2198, 227, 3, 22, 30, 28, 1, 28380, 7, false, 0, 0, string.Empty);
        builder[2199] = new CDino(2199, 514, 3, 22, 30, 29, 3, 33480, 11, false, 0, 0, string.Empty);
        builder[2200] = new CDino(2200, 207, 3, 22, 30, 30, 1, 25860, 7, false, 0, 0, string.Empty);
        // 2201 has offset 200, so the fourth argument becomes 23 and the fifth and sixth restart
        // at 21. The method ends twelve ids into that block.
        builder[2201] = new CDino(2201, 273, 3, 23, 21, 21, 1, 29100, 7, false, 0, 0, string.Empty);
        builder[2202] = new CDino(2202, 248, 3, 23, 21, 22, 1, 26460, 7, false, 0, 0, string.Empty);
        builder[2203] = new CDino(2203, 236, 3, 23, 21, 23, 1, 25140, 7, false, 0, 0, string.Empty);
        builder[2204] = new CDino(2204, 261, 3, 23, 21, 24, 1, 27780, 7, false, 0, 0, string.Empty);
        builder[2205] = new CDino(2205, 331, 3, 23, 21, 25, 2, 32580, 9, false, 0, 0, string.Empty);
        builder[2206] = new CDino(2206, 299, 3, 23, 21, 26, 2, 29400, 9, false, 0, 0, string.Empty);
        builder[2207] = new CDino(2207, 330, 3, 23, 21, 27, 2, 32520, 9, false, 0, 0, string.Empty);
        builder[2208] = new CDino(2208, 279, 3, 23, 21, 28, 1, 29760, 7, false, 0, 0, string.Empty);
        builder[2209] = new CDino(2209, 591, 3, 23, 21, 29, 3, 32760, 11, false, 0, 0, string.Empty);
        builder[2210] = new CDino(2210, 292, 3, 23, 21, 30, 1, 31200, 7, false, 0, 0, string.Empty);
        builder[2211] = new CDino(2211, 272, 3, 23, 22, 21, 1, 29040, 7, false, 0, 0, string.Empty);
        // The last id written by either method; its offset of 211 gives 23, 22, 22. An entry for
        // 2213 would follow the same rule and take 23, 22, 23.
        builder[2212] = new CDino(2212, 297, 3, 23, 22, 22, 1, 31680, 7, false, 0, 0, string.Empty);
    }
}
