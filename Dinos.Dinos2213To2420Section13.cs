/*
 * Fills a caller-supplied Dictionary<int, CDino> with 208 fixed CDino records, keys 2213 to 2420
 * with no gaps, split across two private static methods of 104 entries each. Each statement builds
 * one CDino from literal arguments and stores it under a key equal to its first constructor
 * argument, so a lookup by key returns the record carrying that same number. The two methods write
 * disjoint key ranges and share no state beyond the dictionary passed in, so the result is the
 * same whichever runs first. Entries are written through the indexer, so a key already present is
 * replaced rather than rejected.
 */
using System.Collections.Generic;

public partial class Dinos
{
    /// <summary>
    /// Writes keys 2213 through 2316 in ascending order, one assignment per key. It reads no
    /// existing entries and returns nothing, so calling it again leaves the dictionary unchanged. A
    /// null builder throws NullReferenceException on the first assignment, before anything is
    /// stored. A builder that already holds some of these keys has them replaced by the records
    /// below.
    /// </summary>
    private static void AddDinos2213To2316Section13(Dictionary<int, CDino> builder) {
		// Keep the dictionary key and the first constructor argument equal in every row. Otherwise
		// a lookup by key returns a record carrying a different number, and the indexer would
		// quietly replace whatever other row used that key.
		builder[2213] = new CDino(2213, 299, 3, 23, 22, 23, 1, 31860, 7, false, 0, 0, string.Empty);
		// Arguments four to six follow the key like digits: key = 2301 + 100*(a4 - 24) + 10*(a5 -
		// 21) + (a6 - 21). For this row, a4=23, a5=22, a6=24 gives 2301 - 100 + 10 + 3 = 2214. The
		// sixth argument cycles 21 to 30, and the fifth steps up once every ten rows.
		builder[2214] = new CDino(2214, 274, 3, 23, 22, 24, 1, 29220, 7, false, 0, 0, string.Empty);
		// The seventh and ninth arguments pair the same way in every row of both methods: 1 with
		// 7, 2 with 9, 3 with 11 and 4 with 18. This row shows 3 with 11. A row edited in one of
		// the two without the other leaves that pairing.
		builder[2215] = new CDino(2215, 727, 3, 23, 22, 25, 3, 40320, 11, false, 0, 0, string.Empty);
		// Example of the 2-with-9 pairing. Rows with a seventh argument of 2 or 3 sit among the
		// 1-with-7 rows with no fixed spacing, so their positions have to be read row by row.
		builder[2216] = new CDino(2216, 305, 3, 23, 22, 26, 2, 30000, 9, false, 0, 0, string.Empty);
		builder[2217] = new CDino(2217, 281, 3, 23, 22, 27, 1, 29940, 7, false, 0, 0, string.Empty);
		builder[2218] = new CDino(2218, 256, 3, 23, 22, 28, 1, 27300, 7, false, 0, 0, string.Empty);
		builder[2219] = new CDino(2219, 309, 3, 23, 22, 29, 1, 32940, 7, false, 0, 0, string.Empty);
		builder[2220] = new CDino(2220, 253, 3, 23, 22, 30, 1, 26940, 7, false, 0, 0, string.Empty);
		builder[2221] = new CDino(2221, 262, 3, 23, 23, 21, 1, 28020, 7, false, 0, 0, string.Empty);
		builder[2222] = new CDino(2222, 238, 3, 23, 23, 22, 1, 25320, 7, false, 0, 0, string.Empty);
		builder[2223] = new CDino(2223, 246, 3, 23, 23, 23, 1, 26280, 7, false, 0, 0, string.Empty);
		builder[2224] = new CDino(2224, 271, 3, 23, 23, 24, 1, 28920, 7, false, 0, 0, string.Empty);
		builder[2225] = new CDino(2225, 317, 3, 23, 23, 25, 2, 31260, 9, false, 0, 0, string.Empty);
		builder[2226] = new CDino(2226, 300, 3, 23, 23, 26, 1, 32040, 7, false, 0, 0, string.Empty);
		builder[2227] = new CDino(2227, 264, 3, 23, 23, 27, 1, 28200, 7, false, 0, 0, string.Empty);
		builder[2228] = new CDino(2228, 376, 3, 23, 23, 28, 2, 37020, 9, false, 0, 0, string.Empty);
		builder[2229] = new CDino(2229, 767, 3, 23, 23, 29, 3, 42540, 11, false, 0, 0, string.Empty);
		builder[2230] = new CDino(2230, 282, 3, 23, 23, 30, 1, 30120, 7, false, 0, 0, string.Empty);
		builder[2231] = new CDino(2231, 283, 3, 23, 24, 21, 1, 30180, 7, false, 0, 0, string.Empty);
		builder[2232] = new CDino(2232, 308, 3, 23, 24, 22, 1, 32820, 7, false, 0, 0, string.Empty);
		// One of the two rows with seventh argument 4 among the rows whose fourth argument is 23.
		// The other is 2289. They carry the largest second arguments of that group, 1443 and 1320,
		// against at most 767 elsewhere. They also carry the largest eighth arguments, 52320 and
		// 47880, against at most 42540.
		builder[2233] = new CDino(2233, 1443, 3, 23, 24, 23, 4, 52320, 18, false, 0, 0, string.Empty);
		builder[2234] = new CDino(2234, 264, 3, 23, 24, 24, 1, 28140, 7, false, 0, 0, string.Empty);
		builder[2235] = new CDino(2235, 752, 3, 23, 24, 25, 3, 41760, 11, false, 0, 0, string.Empty);
		builder[2236] = new CDino(2236, 295, 3, 23, 24, 26, 1, 31500, 7, false, 0, 0, string.Empty);
		builder[2237] = new CDino(2237, 270, 3, 23, 24, 27, 1, 28860, 7, false, 0, 0, string.Empty);
		builder[2238] = new CDino(2238, 383, 3, 23, 24, 28, 2, 37680, 9, false, 0, 0, string.Empty);
		builder[2239] = new CDino(2239, 238, 3, 23, 24, 29, 1, 25380, 7, false, 0, 0, string.Empty);
		builder[2240] = new CDino(2240, 277, 3, 23, 24, 30, 1, 29520, 7, false, 0, 0, string.Empty);
		builder[2241] = new CDino(2241, 252, 3, 23, 25, 21, 1, 26880, 7, false, 0, 0, string.Empty);
		builder[2242] = new CDino(2242, 232, 3, 23, 25, 22, 1, 24720, 7, false, 0, 0, string.Empty);
		builder[2243] = new CDino(2243, 641, 3, 23, 25, 23, 3, 35580, 11, false, 0, 0, string.Empty);
		builder[2244] = new CDino(2244, 259, 3, 23, 25, 24, 1, 27600, 7, false, 0, 0, string.Empty);
		builder[2245] = new CDino(2245, 304, 3, 23, 25, 25, 2, 29940, 9, false, 0, 0, string.Empty);
		builder[2246] = new CDino(2246, 250, 3, 23, 25, 26, 1, 26640, 7, false, 0, 0, string.Empty);
		builder[2247] = new CDino(2247, 357, 3, 23, 25, 27, 2, 35160, 9, false, 0, 0, string.Empty);
		builder[2248] = new CDino(2248, 240, 3, 23, 25, 28, 1, 25620, 7, false, 0, 0, string.Empty);
		builder[2249] = new CDino(2249, 297, 3, 23, 25, 29, 1, 31620, 7, false, 0, 0, string.Empty);
		builder[2250] = new CDino(2250, 268, 3, 23, 25, 30, 1, 28620, 7, false, 0, 0, string.Empty);
		builder[2251] = new CDino(2251, 293, 3, 23, 26, 21, 1, 31260, 7, false, 0, 0, string.Empty);
		builder[2252] = new CDino(2252, 394, 3, 23, 26, 22, 2, 38820, 9, false, 0, 0, string.Empty);
		builder[2253] = new CDino(2253, 278, 3, 23, 26, 23, 1, 29700, 7, false, 0, 0, string.Empty);
		builder[2254] = new CDino(2254, 286, 3, 23, 26, 24, 1, 30540, 7, false, 0, 0, string.Empty);
		builder[2255] = new CDino(2255, 299, 3, 23, 26, 25, 2, 29460, 9, false, 0, 0, string.Empty);
		builder[2256] = new CDino(2256, 285, 3, 23, 26, 26, 1, 30420, 7, false, 0, 0, string.Empty);
		builder[2257] = new CDino(2257, 338, 3, 23, 26, 27, 2, 33300, 9, false, 0, 0, string.Empty);
		builder[2258] = new CDino(2258, 305, 3, 23, 26, 28, 1, 32520, 7, false, 0, 0, string.Empty);
		builder[2259] = new CDino(2259, 249, 3, 23, 26, 29, 1, 26520, 7, false, 0, 0, string.Empty);
		builder[2260] = new CDino(2260, 267, 3, 23, 26, 30, 1, 28440, 7, false, 0, 0, string.Empty);
		builder[2261] = new CDino(2261, 242, 3, 23, 27, 21, 1, 25800, 7, false, 0, 0, string.Empty);
		builder[2262] = new CDino(2262, 315, 3, 23, 27, 22, 2, 30960, 9, false, 0, 0, string.Empty);
		builder[2263] = new CDino(2263, 267, 3, 23, 27, 23, 1, 28440, 7, false, 0, 0, string.Empty);
		builder[2264] = new CDino(2264, 248, 3, 23, 27, 24, 1, 26520, 7, false, 0, 0, string.Empty);
		builder[2265] = new CDino(2265, 396, 3, 23, 27, 25, 2, 39000, 9, false, 0, 0, string.Empty);
		builder[2266] = new CDino(2266, 260, 3, 23, 27, 26, 1, 27780, 7, false, 0, 0, string.Empty);
		builder[2267] = new CDino(2267, 285, 3, 23, 27, 27, 1, 30420, 7, false, 0, 0, string.Empty);
		builder[2268] = new CDino(2268, 230, 3, 23, 27, 28, 1, 24540, 7, false, 0, 0, string.Empty);
		builder[2269] = new CDino(2269, 286, 3, 23, 27, 29, 1, 30540, 7, false, 0, 0, string.Empty);
		// Tracing the key formula: a4=23, a5=27, a6=30 gives 2301 - 100 + 60 + 9 = 2270. The 3 and
		// 11 in the seventh and ninth positions follow the pairing noted above.
		builder[2270] = new CDino(2270, 696, 3, 23, 27, 30, 3, 38640, 11, false, 0, 0, string.Empty);
		builder[2271] = new CDino(2271, 303, 3, 23, 28, 21, 1, 32340, 7, false, 0, 0, string.Empty);
		builder[2272] = new CDino(2272, 293, 3, 23, 28, 22, 1, 31260, 7, false, 0, 0, string.Empty);
		builder[2273] = new CDino(2273, 272, 3, 23, 28, 23, 1, 28980, 7, false, 0, 0, string.Empty);
		builder[2274] = new CDino(2274, 297, 3, 23, 28, 24, 1, 31680, 7, false, 0, 0, string.Empty);
		builder[2275] = new CDino(2275, 389, 3, 23, 28, 25, 2, 38340, 9, false, 0, 0, string.Empty);
		builder[2276] = new CDino(2276, 275, 3, 23, 28, 26, 1, 29280, 7, false, 0, 0, string.Empty);
		builder[2277] = new CDino(2277, 725, 3, 23, 28, 27, 3, 40260, 11, false, 0, 0, string.Empty);
		builder[2278] = new CDino(2278, 234, 3, 23, 28, 28, 1, 24960, 7, false, 0, 0, string.Empty);
		builder[2279] = new CDino(2279, 281, 3, 23, 28, 29, 1, 30000, 7, false, 0, 0, string.Empty);
		builder[2280] = new CDino(2280, 333, 3, 23, 28, 30, 2, 32820, 9, false, 0, 0, string.Empty);
		builder[2281] = new CDino(2281, 308, 3, 23, 29, 21, 1, 32880, 7, false, 0, 0, string.Empty);
		builder[2282] = new CDino(2282, 252, 3, 23, 29, 22, 1, 26880, 7, false, 0, 0, string.Empty);
		builder[2283] = new CDino(2283, 263, 3, 23, 29, 23, 1, 28020, 7, false, 0, 0, string.Empty);
		builder[2284] = new CDino(2284, 238, 3, 23, 29, 24, 1, 25380, 7, false, 0, 0, string.Empty);
		builder[2285] = new CDino(2285, 319, 3, 23, 29, 25, 2, 31440, 9, false, 0, 0, string.Empty);
		builder[2286] = new CDino(2286, 270, 3, 23, 29, 26, 1, 28860, 7, false, 0, 0, string.Empty);
		builder[2287] = new CDino(2287, 318, 3, 23, 29, 27, 2, 31320, 9, false, 0, 0, string.Empty);
		builder[2288] = new CDino(2288, 301, 3, 23, 29, 28, 1, 32100, 7, false, 0, 0, string.Empty);
		builder[2289] = new CDino(2289, 1320, 3, 23, 29, 29, 4, 47880, 18, false, 0, 0, string.Empty);
		builder[2290] = new CDino(2290, 722, 3, 23, 29, 30, 3, 40020, 11, false, 0, 0, string.Empty);
		builder[2291] = new CDino(2291, 307, 3, 23, 30, 21, 1, 32820, 7, false, 0, 0, string.Empty);
		builder[2292] = new CDino(2292, 283, 3, 23, 30, 22, 1, 30120, 7, false, 0, 0, string.Empty);
		builder[2293] = new CDino(2293, 282, 3, 23, 30, 23, 1, 30120, 7, false, 0, 0, string.Empty);
		builder[2294] = new CDino(2294, 307, 3, 23, 30, 24, 1, 32760, 7, false, 0, 0, string.Empty);
		builder[2295] = new CDino(2295, 376, 3, 23, 30, 25, 2, 37020, 9, false, 0, 0, string.Empty);
		builder[2296] = new CDino(2296, 264, 3, 23, 30, 26, 1, 28200, 7, false, 0, 0, string.Empty);
		builder[2297] = new CDino(2297, 391, 3, 23, 30, 27, 2, 38460, 9, false, 0, 0, string.Empty);
		builder[2298] = new CDino(2298, 244, 3, 23, 30, 28, 1, 26040, 7, false, 0, 0, string.Empty);
		builder[2299] = new CDino(2299, 271, 3, 23, 30, 29, 1, 28920, 7, false, 0, 0, string.Empty);
		// Last row with fourth argument 23. Both the fifth and sixth arguments have reached 30, so
		// the formula gives 2301 - 100 + 90 + 9 = 2300. The next row starts the next value of the
		// fourth argument.
		builder[2300] = new CDino(2300, 246, 3, 23, 30, 30, 1, 26280, 7, false, 0, 0, string.Empty);
		// The fourth argument moves from 23 to 24 here, and fifth and sixth restart at 21, giving
		// 2301 + 0 + 0 + 0 = 2301. Second arguments in the 24 rows run lower, 145 to 953, than in
		// the 23 rows, 230 to 1443. Eighth arguments stay in a similar band: 24480 to 54900 versus
		// 24540 to 52320.
		builder[2301] = new CDino(2301, 150, 3, 24, 21, 21, 1, 25380, 7, false, 0, 0, string.Empty);
		builder[2302] = new CDino(2302, 165, 3, 24, 21, 22, 1, 28020, 7, false, 0, 0, string.Empty);
		builder[2303] = new CDino(2303, 159, 3, 24, 21, 23, 1, 26940, 7, false, 0, 0, string.Empty);
		builder[2304] = new CDino(2304, 486, 3, 24, 21, 24, 3, 42840, 11, false, 0, 0, string.Empty);
		builder[2305] = new CDino(2305, 210, 3, 24, 21, 25, 2, 32760, 9, false, 0, 0, string.Empty);
		builder[2306] = new CDino(2306, 177, 3, 24, 21, 26, 1, 29940, 7, false, 0, 0, string.Empty);
		builder[2307] = new CDino(2307, 148, 3, 24, 21, 27, 1, 25020, 7, false, 0, 0, string.Empty);
		builder[2308] = new CDino(2308, 183, 3, 24, 21, 28, 1, 31020, 7, false, 0, 0, string.Empty);
		builder[2309] = new CDino(2309, 224, 3, 24, 21, 29, 2, 35100, 9, false, 0, 0, string.Empty);
		builder[2310] = new CDino(2310, 152, 3, 24, 21, 30, 1, 25680, 7, false, 0, 0, string.Empty);
		builder[2311] = new CDino(2311, 187, 3, 24, 22, 21, 1, 31680, 7, false, 0, 0, string.Empty);
		builder[2312] = new CDino(2312, 169, 3, 24, 22, 22, 1, 28560, 7, false, 0, 0, string.Empty);
		builder[2313] = new CDino(2313, 184, 3, 24, 22, 23, 1, 31200, 7, false, 0, 0, string.Empty);
		builder[2314] = new CDino(2314, 191, 3, 24, 22, 24, 1, 32400, 7, false, 0, 0, string.Empty);
		builder[2315] = new CDino(2315, 439, 3, 24, 22, 25, 3, 38700, 11, false, 0, 0, string.Empty);
		// Last key of the first method: a4=24, a5=22, a6=26 gives 2301 + 0 + 10 + 5 = 2316. The
		// second method resumes at 2317 with a6=27, so the split between the methods falls in the
		// middle of a run of ten.
		builder[2316] = new CDino(2316, 234, 3, 24, 22, 26, 2, 36600, 9, false, 0, 0, string.Empty);
    }
    /// <summary>
    /// Writes keys 2317 through 2420, 104 entries that overlap none of the first method's keys.
    /// Calling both methods therefore yields 208 distinct entries. Calling only one leaves the
    /// other range absent, so TryGetValue on such a key returns false and the indexer getter throws
    /// KeyNotFoundException.
    /// </summary>
    private static void AddDinos2317To2420Section13(Dictionary<int, CDino> builder) {
		// In every row of both methods, the third argument is 3 and the last four are false, 0, 0
		// and string.Empty. Only the key and arguments two and four to nine vary from row to row.
		builder[2317] = new CDino(2317, 145, 3, 24, 22, 27, 1, 24480, 7, false, 0, 0, string.Empty);
		builder[2318] = new CDino(2318, 180, 3, 24, 22, 28, 1, 30420, 7, false, 0, 0, string.Empty);
		builder[2319] = new CDino(2319, 164, 3, 24, 22, 29, 1, 27780, 7, false, 0, 0, string.Empty);
		builder[2320] = new CDino(2320, 192, 3, 24, 22, 30, 1, 32460, 7, false, 0, 0, string.Empty);
		builder[2321] = new CDino(2321, 156, 3, 24, 23, 21, 1, 26460, 7, false, 0, 0, string.Empty);
		builder[2322] = new CDino(2322, 168, 3, 24, 23, 22, 1, 28500, 7, false, 0, 0, string.Empty);
		builder[2323] = new CDino(2323, 153, 3, 24, 23, 23, 1, 25860, 7, false, 0, 0, string.Empty);
		builder[2324] = new CDino(2324, 152, 3, 24, 23, 24, 1, 25740, 7, false, 0, 0, string.Empty);
		builder[2325] = new CDino(2325, 218, 3, 24, 23, 25, 2, 34080, 9, false, 0, 0, string.Empty);
		builder[2326] = new CDino(2326, 157, 3, 24, 23, 26, 1, 26580, 7, false, 0, 0, string.Empty);
		builder[2327] = new CDino(2327, 192, 3, 24, 23, 27, 1, 32520, 7, false, 0, 0, string.Empty);
		// 2328 and 2333 are the two rows with seventh argument 4 among the rows whose fourth
		// argument is 24. Their second arguments, 818 and 953, and eighth arguments, 47100 and
		// 54900, exceed every other row of that group, whose highest are 486 and 42840.
		builder[2328] = new CDino(2328, 818, 3, 24, 23, 28, 4, 47100, 18, false, 0, 0, string.Empty);
		builder[2329] = new CDino(2329, 448, 3, 24, 23, 29, 3, 39480, 11, false, 0, 0, string.Empty);
		builder[2330] = new CDino(2330, 189, 3, 24, 23, 30, 2, 29520, 9, false, 0, 0, string.Empty);
		builder[2331] = new CDino(2331, 181, 3, 24, 24, 21, 1, 30600, 7, false, 0, 0, string.Empty);
		builder[2332] = new CDino(2332, 175, 3, 24, 24, 22, 1, 29640, 7, false, 0, 0, string.Empty);
		builder[2333] = new CDino(2333, 953, 3, 24, 24, 23, 4, 54900, 18, false, 0, 0, string.Empty);
		builder[2334] = new CDino(2334, 462, 3, 24, 24, 24, 3, 40680, 11, false, 0, 0, string.Empty);
		builder[2335] = new CDino(2335, 220, 3, 24, 24, 25, 2, 34380, 9, false, 0, 0, string.Empty);
		builder[2336] = new CDino(2336, 187, 3, 24, 24, 26, 1, 31620, 7, false, 0, 0, string.Empty);
		builder[2337] = new CDino(2337, 196, 3, 24, 24, 27, 2, 30720, 9, false, 0, 0, string.Empty);
		builder[2338] = new CDino(2338, 173, 3, 24, 24, 28, 1, 29340, 7, false, 0, 0, string.Empty);
		builder[2339] = new CDino(2339, 158, 3, 24, 24, 29, 1, 26700, 7, false, 0, 0, string.Empty);
		builder[2340] = new CDino(2340, 147, 3, 24, 24, 30, 1, 24900, 7, false, 0, 0, string.Empty);
		builder[2341] = new CDino(2341, 163, 3, 24, 25, 21, 1, 27540, 7, false, 0, 0, string.Empty);
		builder[2342] = new CDino(2342, 210, 3, 24, 25, 22, 2, 32880, 9, false, 0, 0, string.Empty);
		builder[2343] = new CDino(2343, 146, 3, 24, 25, 23, 1, 24780, 7, false, 0, 0, string.Empty);
		builder[2344] = new CDino(2344, 158, 3, 24, 25, 24, 1, 26880, 7, false, 0, 0, string.Empty);
		builder[2345] = new CDino(2345, 415, 3, 24, 25, 25, 3, 36540, 11, false, 0, 0, string.Empty);
		builder[2346] = new CDino(2346, 150, 3, 24, 25, 26, 1, 25440, 7, false, 0, 0, string.Empty);
		builder[2347] = new CDino(2347, 154, 3, 24, 25, 27, 1, 26160, 7, false, 0, 0, string.Empty);
		builder[2348] = new CDino(2348, 170, 3, 24, 25, 28, 1, 28800, 7, false, 0, 0, string.Empty);
		builder[2349] = new CDino(2349, 154, 3, 24, 25, 29, 1, 26160, 7, false, 0, 0, string.Empty);
		builder[2350] = new CDino(2350, 190, 3, 24, 25, 30, 1, 32160, 7, false, 0, 0, string.Empty);
		builder[2351] = new CDino(2351, 166, 3, 24, 26, 21, 1, 28080, 7, false, 0, 0, string.Empty);
		builder[2352] = new CDino(2352, 181, 3, 24, 26, 22, 1, 30720, 7, false, 0, 0, string.Empty);
		builder[2353] = new CDino(2353, 194, 3, 24, 26, 23, 1, 32820, 7, false, 0, 0, string.Empty);
		builder[2354] = new CDino(2354, 178, 3, 24, 26, 24, 1, 30180, 7, false, 0, 0, string.Empty);
		builder[2355] = new CDino(2355, 231, 3, 24, 26, 25, 2, 36060, 9, false, 0, 0, string.Empty);
		builder[2356] = new CDino(2356, 193, 3, 24, 26, 26, 1, 32700, 7, false, 0, 0, string.Empty);
		builder[2357] = new CDino(2357, 456, 3, 24, 26, 27, 3, 40140, 11, false, 0, 0, string.Empty);
		builder[2358] = new CDino(2358, 167, 3, 24, 26, 28, 1, 28260, 7, false, 0, 0, string.Empty);
		builder[2359] = new CDino(2359, 246, 3, 24, 26, 29, 2, 38400, 9, false, 0, 0, string.Empty);
		builder[2360] = new CDino(2360, 153, 3, 24, 26, 30, 1, 25980, 7, false, 0, 0, string.Empty);
		builder[2361] = new CDino(2361, 171, 3, 24, 27, 21, 1, 28980, 7, false, 0, 0, string.Empty);
		builder[2362] = new CDino(2362, 202, 3, 24, 27, 22, 2, 31560, 9, false, 0, 0, string.Empty);
		// Key trace: a4=24, a5=27, a6=23 gives 2301 + 0 + 60 + 2 = 2363. A seventh argument of 3
		// pairs with 11 here, as in the rows above.
		builder[2363] = new CDino(2363, 373, 3, 24, 27, 23, 3, 32880, 11, false, 0, 0, string.Empty);
		builder[2364] = new CDino(2364, 165, 3, 24, 27, 24, 1, 27960, 7, false, 0, 0, string.Empty);
		builder[2365] = new CDino(2365, 207, 3, 24, 27, 25, 2, 32400, 9, false, 0, 0, string.Empty);
		builder[2366] = new CDino(2366, 195, 3, 24, 27, 26, 1, 33000, 7, false, 0, 0, string.Empty);
		builder[2367] = new CDino(2367, 161, 3, 24, 27, 27, 1, 27240, 7, false, 0, 0, string.Empty);
		builder[2368] = new CDino(2368, 176, 3, 24, 27, 28, 1, 29880, 7, false, 0, 0, string.Empty);
		builder[2369] = new CDino(2369, 148, 3, 24, 27, 29, 1, 25080, 7, false, 0, 0, string.Empty);
		builder[2370] = new CDino(2370, 183, 3, 24, 27, 30, 1, 31080, 7, false, 0, 0, string.Empty);
		builder[2371] = new CDino(2371, 172, 3, 24, 28, 21, 1, 29220, 7, false, 0, 0, string.Empty);
		builder[2372] = new CDino(2372, 188, 3, 24, 28, 22, 1, 31860, 7, false, 0, 0, string.Empty);
		builder[2373] = new CDino(2373, 244, 3, 24, 28, 23, 2, 38100, 9, false, 0, 0, string.Empty);
		builder[2374] = new CDino(2374, 172, 3, 24, 28, 24, 1, 29100, 7, false, 0, 0, string.Empty);
		builder[2375] = new CDino(2375, 239, 3, 24, 28, 25, 2, 37380, 9, false, 0, 0, string.Empty);
		builder[2376] = new CDino(2376, 148, 3, 24, 28, 26, 1, 25140, 7, false, 0, 0, string.Empty);
		builder[2377] = new CDino(2377, 176, 3, 24, 28, 27, 1, 29820, 7, false, 0, 0, string.Empty);
		builder[2378] = new CDino(2378, 160, 3, 24, 28, 28, 1, 27180, 7, false, 0, 0, string.Empty);
		builder[2379] = new CDino(2379, 254, 3, 24, 28, 29, 2, 39720, 9, false, 0, 0, string.Empty);
		builder[2380] = new CDino(2380, 160, 3, 24, 28, 30, 1, 27120, 7, false, 0, 0, string.Empty);
		builder[2381] = new CDino(2381, 164, 3, 24, 29, 21, 1, 27840, 7, false, 0, 0, string.Empty);
		builder[2382] = new CDino(2382, 249, 3, 24, 29, 22, 2, 38880, 9, false, 0, 0, string.Empty);
		builder[2383] = new CDino(2383, 156, 3, 24, 29, 23, 1, 26400, 7, false, 0, 0, string.Empty);
		builder[2384] = new CDino(2384, 169, 3, 24, 29, 24, 1, 28560, 7, false, 0, 0, string.Empty);
		builder[2385] = new CDino(2385, 199, 3, 24, 29, 25, 2, 31080, 9, false, 0, 0, string.Empty);
		// Key trace: a4=24, a5=29, a6=26 gives 2301 + 0 + 80 + 5 = 2386. Like the other rows with
		// seventh argument 3 in the 24 group, its second argument, 379, is roughly double that of
		// the neighbouring 1-with-7 rows.
		builder[2386] = new CDino(2386, 379, 3, 24, 29, 26, 3, 33420, 11, false, 0, 0, string.Empty);
		builder[2387] = new CDino(2387, 218, 3, 24, 29, 27, 2, 34020, 9, false, 0, 0, string.Empty);
		builder[2388] = new CDino(2388, 157, 3, 24, 29, 28, 1, 26580, 7, false, 0, 0, string.Empty);
		builder[2389] = new CDino(2389, 192, 3, 24, 29, 29, 1, 32580, 7, false, 0, 0, string.Empty);
		builder[2390] = new CDino(2390, 163, 3, 24, 29, 30, 1, 27660, 7, false, 0, 0, string.Empty);
		builder[2391] = new CDino(2391, 179, 3, 24, 30, 21, 1, 30300, 7, false, 0, 0, string.Empty);
		builder[2392] = new CDino(2392, 146, 3, 24, 30, 22, 1, 24660, 7, false, 0, 0, string.Empty);
		builder[2393] = new CDino(2393, 181, 3, 24, 30, 23, 1, 30660, 7, false, 0, 0, string.Empty);
		builder[2394] = new CDino(2394, 175, 3, 24, 30, 24, 1, 29580, 7, false, 0, 0, string.Empty);
		builder[2395] = new CDino(2395, 247, 3, 24, 30, 25, 2, 38700, 9, false, 0, 0, string.Empty);
		builder[2396] = new CDino(2396, 185, 3, 24, 30, 26, 1, 31380, 7, false, 0, 0, string.Empty);
		builder[2397] = new CDino(2397, 169, 3, 24, 30, 27, 1, 28680, 7, false, 0, 0, string.Empty);
		builder[2398] = new CDino(2398, 186, 3, 24, 30, 28, 1, 31560, 7, false, 0, 0, string.Empty);
		builder[2399] = new CDino(2399, 196, 3, 24, 30, 29, 2, 30660, 9, false, 0, 0, string.Empty);
		// Last row with fourth argument 24: a5=30 and a6=30 give 2301 + 0 + 90 + 9 = 2400.
		builder[2400] = new CDino(2400, 174, 3, 24, 30, 30, 1, 29400, 7, false, 0, 0, string.Empty);
		// The fourth argument becomes 25 here, giving 2301 + 100 + 0 + 0 = 2401. The rows with
		// fourth argument 25 in this method cover fifth arguments 21 and 22 only, twenty rows in
		// all. Their second arguments run from 267 to 720 and their eighth from 24840 to 37140,
		// and none has seventh argument 4.
		builder[2401] = new CDino(2401, 720, 3, 25, 21, 21, 3, 34800, 11, false, 0, 0, string.Empty);
		builder[2402] = new CDino(2402, 267, 3, 25, 21, 22, 1, 24840, 7, false, 0, 0, string.Empty);
		builder[2403] = new CDino(2403, 296, 3, 25, 21, 23, 1, 27480, 7, false, 0, 0, string.Empty);
		builder[2404] = new CDino(2404, 384, 3, 25, 21, 24, 2, 32940, 9, false, 0, 0, string.Empty);
		// Key trace: a4=25, a5=21, a6=25 gives 2301 + 100 + 0 + 4 = 2405. The 2-with-9 pairing
		// holds here too.
		builder[2405] = new CDino(2405, 347, 3, 25, 21, 25, 2, 29760, 9, false, 0, 0, string.Empty);
		builder[2406] = new CDino(2406, 288, 3, 25, 21, 26, 1, 26820, 7, false, 0, 0, string.Empty);
		builder[2407] = new CDino(2407, 317, 3, 25, 21, 27, 1, 29460, 7, false, 0, 0, string.Empty);
		builder[2408] = new CDino(2408, 275, 3, 25, 21, 28, 1, 25500, 7, false, 0, 0, string.Empty);
		builder[2409] = new CDino(2409, 339, 3, 25, 21, 29, 1, 31500, 7, false, 0, 0, string.Empty);
		builder[2410] = new CDino(2410, 309, 3, 25, 21, 30, 1, 28740, 7, false, 0, 0, string.Empty);
		builder[2411] = new CDino(2411, 338, 3, 25, 22, 21, 1, 31380, 7, false, 0, 0, string.Empty);
		builder[2412] = new CDino(2412, 347, 3, 25, 22, 22, 1, 32220, 7, false, 0, 0, string.Empty);
		builder[2413] = new CDino(2413, 318, 3, 25, 22, 23, 1, 29580, 7, false, 0, 0, string.Empty);
		builder[2414] = new CDino(2414, 330, 3, 25, 22, 24, 1, 30720, 7, false, 0, 0, string.Empty);
		// Key trace: a4=25, a5=22, a6=25 gives 2301 + 100 + 10 + 4 = 2415. This row follows the
		// same 2-with-9 pairing as 2405 ten rows earlier.
		builder[2415] = new CDino(2415, 346, 3, 25, 22, 25, 2, 29640, 9, false, 0, 0, string.Empty);
		builder[2416] = new CDino(2416, 326, 3, 25, 22, 26, 1, 30240, 7, false, 0, 0, string.Empty);
		builder[2417] = new CDino(2417, 323, 3, 25, 22, 27, 1, 30000, 7, false, 0, 0, string.Empty);
		builder[2418] = new CDino(2418, 351, 3, 25, 22, 28, 1, 32640, 7, false, 0, 0, string.Empty);
		builder[2419] = new CDino(2419, 433, 3, 25, 22, 29, 2, 37140, 9, false, 0, 0, string.Empty);
		// Final key: a4=25, a5=22, a6=30 gives 2301 + 100 + 10 + 9 = 2420. After this assignment
		// the method has written every key from 2317 through 2420 into the builder.
		builder[2420] = new CDino(2420, 305, 3, 25, 22, 30, 1, 28320, 7, false, 0, 0, string.Empty);
    }
}
