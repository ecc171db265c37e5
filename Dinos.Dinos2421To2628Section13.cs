public partial class Dinos
{
	/// <summary>
	/// Fills the caller's dictionary with 104 CDino entries, keys 2421 through 2524, one indexer
	/// assignment each, and returns nothing. An indexer set adds a missing key or replaces the
	/// value under an existing one. So an earlier entry with one of these keys is overwritten
	/// without an error, and a second call leaves the same contents. A null builder makes the first
	/// assignment throw NullReferenceException before anything is stored. The method keeps no state
	/// of its own. Its keys never meet those of AddDinos2525To2628Section13, so calling the two in
	/// either order gives the same dictionary.
	/// </summary>
	private static void AddDinos2421To2524Section13(System.Collections.Generic.Dictionary<int, CDino> builder)
	{
		// Each key equals the first constructor argument, so a lookup by key and the id held in
		// the object agree; changing one without the other splits them. In every entry of both
		// methods the third argument is 3 and the last four are false, 0, 0 and string.Empty. The
		// fourth, fifth and sixth arguments follow the key: key = 100 × (fourth − 1) + 10 × (fifth
		// − 21) + (sixth − 20). Here that is 100 × 24 + 10 × 2 + 1 = 2421.
		builder[2421] = new CDino(2421, 344, 3, 25, 23, 21, 1, 31920, 7, false, 0, 0, string.Empty);
		// The seventh and ninth arguments move together in every entry shown: 1 pairs with 7, 2
		// with 9, 3 with 11, 4 with 18 and 5 with 21. This entry is a 2 with 9, and the one above
		// is a 1 with 7. An edit that breaks the pairing would make that entry the only exception
		// in both methods.
		builder[2422] = new CDino(2422, 363, 3, 25, 23, 22, 2, 31140, 9, false, 0, 0, string.Empty);
		builder[2423] = new CDino(2423, 312, 3, 25, 23, 23, 1, 28980, 7, false, 0, 0, string.Empty);
		builder[2424] = new CDino(2424, 284, 3, 25, 23, 24, 1, 26340, 7, false, 0, 0, string.Empty);
		builder[2425] = new CDino(2425, 353, 3, 25, 23, 25, 2, 30300, 9, false, 0, 0, string.Empty);
		builder[2426] = new CDino(2426, 300, 3, 25, 23, 26, 1, 27900, 7, false, 0, 0, string.Empty);
		builder[2427] = new CDino(2427, 291, 3, 25, 23, 27, 1, 27060, 7, false, 0, 0, string.Empty);
		builder[2428] = new CDino(2428, 356, 3, 25, 23, 28, 1, 33060, 7, false, 0, 0, string.Empty);
		// This is one of five entries in both methods with seventh argument 4 and ninth argument
		// 18; the others are 2497, 2502, 2544 and 2612. Their second arguments run from 1204 to
		// 1715. That is above every entry with a smaller seventh argument, the highest of which is
		// 891 at 2490.
		builder[2429] = new CDino(2429, 1464, 3, 25, 23, 29, 4, 46260, 18, false, 0, 0, string.Empty);
		builder[2430] = new CDino(2430, 418, 3, 25, 23, 30, 2, 35820, 9, false, 0, 0, string.Empty);
		// Here the sixth argument wraps from 30 back to 21 and the fifth rises from 23 to 24, so
		// the key still climbs by one: 2400 + 10 × 3 + 1 = 2431. Within each run of ten keys the
		// fifth argument stays fixed and the sixth counts from 21 to 30.
		builder[2431] = new CDino(2431, 270, 3, 25, 24, 21, 1, 25140, 7, false, 0, 0, string.Empty);
		builder[2432] = new CDino(2432, 335, 3, 25, 24, 22, 1, 31080, 7, false, 0, 0, string.Empty);
		builder[2433] = new CDino(2433, 408, 3, 25, 24, 23, 2, 34980, 9, false, 0, 0, string.Empty);
		// A seventh argument of 3 comes with ninth argument 11, here and in every other such
		// entry. Across both methods these entries have second arguments from 599 to 891, above
		// 445, the highest among entries with 2. For 3 and up, the second argument alone separates
		// the seventh-argument values in this data. Values 1 and 2 overlap, though: 2428 has 356
		// with 1, while 2605 has 299 with 2.
		builder[2434] = new CDino(2434, 855, 3, 25, 24, 24, 3, 41340, 11, false, 0, 0, string.Empty);
		builder[2435] = new CDino(2435, 445, 3, 25, 24, 25, 2, 38160, 9, false, 0, 0, string.Empty);
		builder[2436] = new CDino(2436, 314, 3, 25, 24, 26, 1, 29160, 7, false, 0, 0, string.Empty);
		builder[2437] = new CDino(2437, 335, 3, 25, 24, 27, 1, 31080, 7, false, 0, 0, string.Empty);
		builder[2438] = new CDino(2438, 270, 3, 25, 24, 28, 1, 25080, 7, false, 0, 0, string.Empty);
		builder[2439] = new CDino(2439, 321, 3, 25, 24, 29, 1, 29880, 7, false, 0, 0, string.Empty);
		builder[2440] = new CDino(2440, 293, 3, 25, 24, 30, 1, 27180, 7, false, 0, 0, string.Empty);
		builder[2441] = new CDino(2441, 356, 3, 25, 25, 21, 1, 33060, 7, false, 0, 0, string.Empty);
		builder[2442] = new CDino(2442, 291, 3, 25, 25, 22, 1, 27060, 7, false, 0, 0, string.Empty);
		builder[2443] = new CDino(2443, 300, 3, 25, 25, 23, 1, 27900, 7, false, 0, 0, string.Empty);
		builder[2444] = new CDino(2444, 680, 3, 25, 25, 24, 3, 32820, 11, false, 0, 0, string.Empty);
		builder[2445] = new CDino(2445, 369, 3, 25, 25, 25, 2, 31620, 9, false, 0, 0, string.Empty);
		builder[2446] = new CDino(2446, 312, 3, 25, 25, 26, 1, 28980, 7, false, 0, 0, string.Empty);
		builder[2447] = new CDino(2447, 363, 3, 25, 25, 27, 2, 31140, 9, false, 0, 0, string.Empty);
		builder[2448] = new CDino(2448, 344, 3, 25, 25, 28, 1, 31980, 7, false, 0, 0, string.Empty);
		builder[2449] = new CDino(2449, 305, 3, 25, 25, 29, 1, 28320, 7, false, 0, 0, string.Empty);
		builder[2450] = new CDino(2450, 333, 3, 25, 25, 30, 1, 30960, 7, false, 0, 0, string.Empty);
		builder[2451] = new CDino(2451, 351, 3, 25, 26, 21, 1, 32640, 7, false, 0, 0, string.Empty);
		builder[2452] = new CDino(2452, 323, 3, 25, 26, 22, 1, 30000, 7, false, 0, 0, string.Empty);
		builder[2453] = new CDino(2453, 325, 3, 25, 26, 23, 1, 30240, 7, false, 0, 0, string.Empty);
		builder[2454] = new CDino(2454, 266, 3, 25, 26, 24, 1, 24720, 7, false, 0, 0, string.Empty);
		builder[2455] = new CDino(2455, 826, 3, 25, 26, 25, 3, 39900, 11, false, 0, 0, string.Empty);
		builder[2456] = new CDino(2456, 318, 3, 25, 26, 26, 1, 29520, 7, false, 0, 0, string.Empty);
		builder[2457] = new CDino(2457, 346, 3, 25, 26, 27, 1, 32160, 7, false, 0, 0, string.Empty);
		builder[2458] = new CDino(2458, 338, 3, 25, 26, 28, 1, 31380, 7, false, 0, 0, string.Empty);
		builder[2459] = new CDino(2459, 310, 3, 25, 26, 29, 1, 28740, 7, false, 0, 0, string.Empty);
		builder[2460] = new CDino(2460, 441, 3, 25, 26, 30, 2, 37800, 9, false, 0, 0, string.Empty);
		builder[2461] = new CDino(2461, 274, 3, 25, 27, 21, 1, 25500, 7, false, 0, 0, string.Empty);
		builder[2462] = new CDino(2462, 317, 3, 25, 27, 22, 1, 29460, 7, false, 0, 0, string.Empty);
		builder[2463] = new CDino(2463, 289, 3, 25, 27, 23, 1, 26820, 7, false, 0, 0, string.Empty);
		builder[2464] = new CDino(2464, 267, 3, 25, 27, 24, 1, 24780, 7, false, 0, 0, string.Empty);
		builder[2465] = new CDino(2465, 738, 3, 25, 27, 25, 3, 35700, 11, false, 0, 0, string.Empty);
		builder[2466] = new CDino(2466, 296, 3, 25, 27, 26, 1, 27540, 7, false, 0, 0, string.Empty);
		builder[2467] = new CDino(2467, 268, 3, 25, 27, 27, 1, 24840, 7, false, 0, 0, string.Empty);
		builder[2468] = new CDino(2468, 288, 3, 25, 27, 28, 1, 26760, 7, false, 0, 0, string.Empty);
		builder[2469] = new CDino(2469, 316, 3, 25, 27, 29, 1, 29400, 7, false, 0, 0, string.Empty);
		builder[2470] = new CDino(2470, 358, 3, 25, 27, 30, 2, 30660, 9, false, 0, 0, string.Empty);
		builder[2471] = new CDino(2471, 340, 3, 25, 28, 21, 1, 31560, 7, false, 0, 0, string.Empty);
		builder[2472] = new CDino(2472, 309, 3, 25, 28, 22, 1, 28680, 7, false, 0, 0, string.Empty);
		builder[2473] = new CDino(2473, 337, 3, 25, 28, 23, 1, 31320, 7, false, 0, 0, string.Empty);
		builder[2474] = new CDino(2474, 347, 3, 25, 28, 24, 1, 32280, 7, false, 0, 0, string.Empty);
		builder[2475] = new CDino(2475, 414, 3, 25, 28, 25, 2, 35520, 9, false, 0, 0, string.Empty);
		builder[2476] = new CDino(2476, 429, 3, 25, 28, 26, 2, 36780, 9, false, 0, 0, string.Empty);
		builder[2477] = new CDino(2477, 265, 3, 25, 28, 27, 1, 24660, 7, false, 0, 0, string.Empty);
		builder[2478] = new CDino(2478, 326, 3, 25, 28, 28, 1, 30300, 7, false, 0, 0, string.Empty);
		builder[2479] = new CDino(2479, 744, 3, 25, 28, 29, 3, 35940, 11, false, 0, 0, string.Empty);
		builder[2480] = new CDino(2480, 351, 3, 25, 28, 30, 1, 32580, 7, false, 0, 0, string.Empty);
		builder[2481] = new CDino(2481, 286, 3, 25, 29, 21, 1, 26580, 7, false, 0, 0, string.Empty);
		builder[2482] = new CDino(2482, 305, 3, 25, 29, 22, 1, 28380, 7, false, 0, 0, string.Empty);
		builder[2483] = new CDino(2483, 277, 3, 25, 29, 23, 1, 25740, 7, false, 0, 0, string.Empty);
		builder[2484] = new CDino(2484, 279, 3, 25, 29, 24, 1, 25920, 7, false, 0, 0, string.Empty);
		builder[2485] = new CDino(2485, 399, 3, 25, 29, 25, 2, 34260, 9, false, 0, 0, string.Empty);
		builder[2486] = new CDino(2486, 284, 3, 25, 29, 26, 1, 26400, 7, false, 0, 0, string.Empty);
		builder[2487] = new CDino(2487, 349, 3, 25, 29, 27, 1, 32400, 7, false, 0, 0, string.Empty);
		builder[2488] = new CDino(2488, 300, 3, 25, 29, 28, 1, 27840, 7, false, 0, 0, string.Empty);
		builder[2489] = new CDino(2489, 379, 3, 25, 29, 29, 2, 32520, 9, false, 0, 0, string.Empty);
		builder[2490] = new CDino(2490, 891, 3, 25, 29, 30, 3, 43020, 11, false, 0, 0, string.Empty);
		builder[2491] = new CDino(2491, 292, 3, 25, 30, 21, 1, 27120, 7, false, 0, 0, string.Empty);
		builder[2492] = new CDino(2492, 417, 3, 25, 30, 22, 2, 35760, 9, false, 0, 0, string.Empty);
		builder[2493] = new CDino(2493, 352, 3, 25, 30, 23, 2, 30180, 9, false, 0, 0, string.Empty);
		builder[2494] = new CDino(2494, 335, 3, 25, 30, 24, 1, 31140, 7, false, 0, 0, string.Empty);
		builder[2495] = new CDino(2495, 407, 3, 25, 30, 25, 2, 34920, 9, false, 0, 0, string.Empty);
		builder[2496] = new CDino(2496, 854, 3, 25, 30, 26, 3, 41280, 11, false, 0, 0, string.Empty);
		// This entry has the highest second argument in this method, 1715, with seventh argument
		// 4, and the largest eighth argument in both methods, 54180. A larger seventh argument
		// does not always mean a larger eighth one: 2527, with 5, has 52020.
		builder[2497] = new CDino(2497, 1715, 3, 25, 30, 27, 4, 54180, 18, false, 0, 0, string.Empty);
		builder[2498] = new CDino(2498, 314, 3, 25, 30, 28, 1, 29220, 7, false, 0, 0, string.Empty);
		builder[2499] = new CDino(2499, 334, 3, 25, 30, 29, 1, 31020, 7, false, 0, 0, string.Empty);
		builder[2500] = new CDino(2500, 270, 3, 25, 30, 30, 1, 25020, 7, false, 0, 0, string.Empty);
		// Here the fourth argument steps from 25 to 26 and the fifth drops back to 21. Keys 2421
		// to 2500 start at fifth argument 23, so the fourth-argument 25 block in this method holds
		// 80 entries (fifth 23 to 30, ten each). The 26 block goes on into the next method.
		builder[2501] = new CDino(2501, 753, 3, 26, 21, 21, 3, 38880, 11, false, 0, 0, string.Empty);
		builder[2502] = new CDino(2502, 1373, 3, 26, 21, 22, 4, 46320, 18, false, 0, 0, string.Empty);
		builder[2503] = new CDino(2503, 332, 3, 26, 21, 23, 1, 33000, 7, false, 0, 0, string.Empty);
		builder[2504] = new CDino(2504, 272, 3, 26, 21, 24, 1, 27000, 7, false, 0, 0, string.Empty);
		builder[2505] = new CDino(2505, 366, 3, 26, 21, 25, 2, 33540, 9, false, 0, 0, string.Empty);
		builder[2506] = new CDino(2506, 255, 3, 26, 21, 26, 1, 25320, 7, false, 0, 0, string.Empty);
		builder[2507] = new CDino(2507, 344, 3, 26, 21, 27, 2, 31560, 9, false, 0, 0, string.Empty);
		builder[2508] = new CDino(2508, 291, 3, 26, 21, 28, 1, 28920, 7, false, 0, 0, string.Empty);
		builder[2509] = new CDino(2509, 262, 3, 26, 21, 29, 1, 26040, 7, false, 0, 0, string.Empty);
		builder[2510] = new CDino(2510, 322, 3, 26, 21, 30, 1, 31980, 7, false, 0, 0, string.Empty);
		builder[2511] = new CDino(2511, 284, 3, 26, 22, 21, 1, 28260, 7, false, 0, 0, string.Empty);
		builder[2512] = new CDino(2512, 311, 3, 26, 22, 22, 1, 30900, 7, false, 0, 0, string.Empty);
		builder[2513] = new CDino(2513, 329, 3, 26, 22, 23, 1, 32700, 7, false, 0, 0, string.Empty);
		builder[2514] = new CDino(2514, 303, 3, 26, 22, 24, 1, 30060, 7, false, 0, 0, string.Empty);
		builder[2515] = new CDino(2515, 395, 3, 26, 22, 25, 2, 36240, 9, false, 0, 0, string.Empty);
		builder[2516] = new CDino(2516, 827, 3, 26, 22, 26, 3, 42660, 11, false, 0, 0, string.Empty);
		builder[2517] = new CDino(2517, 403, 3, 26, 22, 27, 2, 36900, 9, false, 0, 0, string.Empty);
		builder[2518] = new CDino(2518, 283, 3, 26, 22, 28, 1, 28140, 7, false, 0, 0, string.Empty);
		builder[2519] = new CDino(2519, 421, 3, 26, 22, 29, 2, 38580, 9, false, 0, 0, string.Empty);
		builder[2520] = new CDino(2520, 263, 3, 26, 22, 30, 1, 26160, 7, false, 0, 0, string.Empty);
		builder[2521] = new CDino(2521, 290, 3, 26, 23, 21, 1, 28800, 7, false, 0, 0, string.Empty);
		builder[2522] = new CDino(2522, 263, 3, 26, 23, 22, 1, 26160, 7, false, 0, 0, string.Empty);
		builder[2523] = new CDino(2523, 256, 3, 26, 23, 23, 1, 25440, 7, false, 0, 0, string.Empty);
		// This is the last key here: 100 × 25 + 10 × 2 + 4 = 2524. The run for fourth 26, fifth 23
		// breaks off after sixth argument 24. Its remaining keys, sixth 25 to 30, are written only
		// by AddDinos2525To2628Section13.
		builder[2524] = new CDino(2524, 283, 3, 26, 23, 24, 1, 28080, 7, false, 0, 0, string.Empty);
	}

	/// <summary>
	/// Fills the caller's dictionary with the next 104 entries, keys 2525 through 2628, by the same
	/// indexer assignments. Existing values under those keys are replaced, and a null builder
	/// throws on the first line. It finishes the fourth-argument 26 block begun by
	/// AddDinos2421To2524Section13 and adds fourth-argument 27 entries for fifth arguments 21 to
	/// 23. Nothing here reads what the other method wrote, so it may run first.
	/// </summary>
	private static void AddDinos2525To2628Section13(System.Collections.Generic.Dictionary<int, CDino> builder)
	{
		builder[2525] = new CDino(2525, 676, 3, 26, 23, 25, 3, 34920, 11, false, 0, 0, string.Empty);
		builder[2526] = new CDino(2526, 249, 3, 26, 23, 26, 1, 24720, 7, false, 0, 0, string.Empty);
		// This is the only entry in both methods with seventh argument 5, paired with ninth
		// argument 21. Its second argument, 2758, is the largest shown. Key check: 100 × 25 + 10 ×
		// 2 + 7 = 2527.
		builder[2527] = new CDino(2527, 2758, 3, 26, 23, 27, 5, 52020, 21, false, 0, 0, string.Empty);
		builder[2528] = new CDino(2528, 361, 3, 26, 23, 28, 2, 33060, 9, false, 0, 0, string.Empty);
		builder[2529] = new CDino(2529, 251, 3, 26, 23, 29, 1, 24900, 7, false, 0, 0, string.Empty);
		builder[2530] = new CDino(2530, 269, 3, 26, 23, 30, 1, 26700, 7, false, 0, 0, string.Empty);
		builder[2531] = new CDino(2531, 295, 3, 26, 24, 21, 1, 29340, 7, false, 0, 0, string.Empty);
		builder[2532] = new CDino(2532, 258, 3, 26, 24, 22, 1, 25620, 7, false, 0, 0, string.Empty);
		builder[2533] = new CDino(2533, 318, 3, 26, 24, 23, 1, 31620, 7, false, 0, 0, string.Empty);
		builder[2534] = new CDino(2534, 375, 3, 26, 24, 24, 2, 34380, 9, false, 0, 0, string.Empty);
		builder[2535] = new CDino(2535, 410, 3, 26, 24, 25, 2, 37560, 9, false, 0, 0, string.Empty);
		builder[2536] = new CDino(2536, 325, 3, 26, 24, 26, 1, 32280, 7, false, 0, 0, string.Empty);
		builder[2537] = new CDino(2537, 747, 3, 26, 24, 27, 3, 38580, 11, false, 0, 0, string.Empty);
		builder[2538] = new CDino(2538, 308, 3, 26, 24, 28, 1, 30600, 7, false, 0, 0, string.Empty);
		builder[2539] = new CDino(2539, 248, 3, 26, 24, 29, 1, 24600, 7, false, 0, 0, string.Empty);
		builder[2540] = new CDino(2540, 306, 3, 26, 24, 30, 1, 30360, 7, false, 0, 0, string.Empty);
		builder[2541] = new CDino(2541, 279, 3, 26, 25, 21, 1, 27720, 7, false, 0, 0, string.Empty);
		builder[2542] = new CDino(2542, 426, 3, 26, 25, 22, 2, 39060, 9, false, 0, 0, string.Empty);
		builder[2543] = new CDino(2543, 267, 3, 26, 25, 23, 1, 26520, 7, false, 0, 0, string.Empty);
		builder[2544] = new CDino(2544, 1431, 3, 26, 25, 24, 4, 48300, 18, false, 0, 0, string.Empty);
		builder[2545] = new CDino(2545, 337, 3, 26, 25, 25, 2, 30900, 9, false, 0, 0, string.Empty);
		builder[2546] = new CDino(2546, 260, 3, 26, 25, 26, 1, 25860, 7, false, 0, 0, string.Empty);
		builder[2547] = new CDino(2547, 717, 3, 26, 25, 27, 3, 37020, 11, false, 0, 0, string.Empty);
		builder[2548] = new CDino(2548, 267, 3, 26, 25, 28, 1, 26460, 7, false, 0, 0, string.Empty);
		builder[2549] = new CDino(2549, 327, 3, 26, 25, 29, 1, 32460, 7, false, 0, 0, string.Empty);
		builder[2550] = new CDino(2550, 280, 3, 26, 25, 30, 1, 27780, 7, false, 0, 0, string.Empty);
		builder[2551] = new CDino(2551, 306, 3, 26, 26, 21, 1, 30420, 7, false, 0, 0, string.Empty);
		builder[2552] = new CDino(2552, 247, 3, 26, 26, 22, 1, 24540, 7, false, 0, 0, string.Empty);
		builder[2553] = new CDino(2553, 307, 3, 26, 26, 23, 1, 30540, 7, false, 0, 0, string.Empty);
		builder[2554] = new CDino(2554, 299, 3, 26, 26, 24, 1, 29760, 7, false, 0, 0, string.Empty);
		builder[2555] = new CDino(2555, 424, 3, 26, 26, 25, 2, 38880, 9, false, 0, 0, string.Empty);
		builder[2556] = new CDino(2556, 314, 3, 26, 26, 26, 1, 31200, 7, false, 0, 0, string.Empty);
		builder[2557] = new CDino(2557, 288, 3, 26, 26, 27, 1, 28560, 7, false, 0, 0, string.Empty);
		builder[2558] = new CDino(2558, 415, 3, 26, 26, 28, 2, 38040, 9, false, 0, 0, string.Empty);
		builder[2559] = new CDino(2559, 647, 3, 26, 26, 29, 3, 33420, 11, false, 0, 0, string.Empty);
		builder[2560] = new CDino(2560, 295, 3, 26, 26, 30, 1, 29280, 7, false, 0, 0, string.Empty);
		builder[2561] = new CDino(2561, 312, 3, 26, 27, 21, 1, 30960, 7, false, 0, 0, string.Empty);
		builder[2562] = new CDino(2562, 252, 3, 26, 27, 22, 1, 24960, 7, false, 0, 0, string.Empty);
		builder[2563] = new CDino(2563, 302, 3, 26, 27, 23, 1, 29940, 7, false, 0, 0, string.Empty);
		builder[2564] = new CDino(2564, 358, 3, 26, 27, 24, 2, 32760, 9, false, 0, 0, string.Empty);
		builder[2565] = new CDino(2565, 431, 3, 26, 27, 25, 2, 39540, 9, false, 0, 0, string.Empty);
		builder[2566] = new CDino(2566, 271, 3, 26, 27, 26, 1, 26940, 7, false, 0, 0, string.Empty);
		builder[2567] = new CDino(2567, 282, 3, 26, 27, 27, 1, 28020, 7, false, 0, 0, string.Empty);
		builder[2568] = new CDino(2568, 255, 3, 26, 27, 28, 1, 25380, 7, false, 0, 0, string.Empty);
		builder[2569] = new CDino(2569, 264, 3, 26, 27, 29, 1, 26220, 7, false, 0, 0, string.Empty);
		builder[2570] = new CDino(2570, 291, 3, 26, 27, 30, 1, 28860, 7, false, 0, 0, string.Empty);
		builder[2571] = new CDino(2571, 263, 3, 26, 28, 21, 1, 26040, 7, false, 0, 0, string.Empty);
		builder[2572] = new CDino(2572, 420, 3, 26, 28, 22, 2, 38460, 9, false, 0, 0, string.Empty);
		builder[2573] = new CDino(2573, 284, 3, 26, 28, 23, 1, 28200, 7, false, 0, 0, string.Empty);
		builder[2574] = new CDino(2574, 310, 3, 26, 28, 24, 1, 30840, 7, false, 0, 0, string.Empty);
		builder[2575] = new CDino(2575, 825, 3, 26, 28, 25, 3, 42600, 11, false, 0, 0, string.Empty);
		builder[2576] = new CDino(2576, 303, 3, 26, 28, 26, 1, 30120, 7, false, 0, 0, string.Empty);
		// Entries 2576 and 2577 share the same second, seventh, eighth and ninth arguments (303,
		// 1, 30120, 7) and differ only in key and sixth argument, as 2607 and 2608 do below. Equal
		// second arguments do not always mean equal eighth ones, though. Keys 2431, 2438 and 2500
		// all have 270 but eighth arguments 25140, 25080 and 25020.
		builder[2577] = new CDino(2577, 303, 3, 26, 28, 27, 1, 30120, 7, false, 0, 0, string.Empty);
		builder[2578] = new CDino(2578, 330, 3, 26, 28, 28, 1, 32760, 7, false, 0, 0, string.Empty);
		builder[2579] = new CDino(2579, 310, 3, 26, 28, 29, 1, 30840, 7, false, 0, 0, string.Empty);
		builder[2580] = new CDino(2580, 284, 3, 26, 28, 30, 1, 28140, 7, false, 0, 0, string.Empty);
		builder[2581] = new CDino(2581, 323, 3, 26, 29, 21, 1, 32100, 7, false, 0, 0, string.Empty);
		builder[2582] = new CDino(2582, 657, 3, 26, 29, 22, 3, 33900, 11, false, 0, 0, string.Empty);
		builder[2583] = new CDino(2583, 291, 3, 26, 29, 23, 1, 28860, 7, false, 0, 0, string.Empty);
		builder[2584] = new CDino(2584, 264, 3, 26, 29, 24, 1, 26220, 7, false, 0, 0, string.Empty);
		builder[2585] = new CDino(2585, 332, 3, 26, 29, 25, 2, 30480, 9, false, 0, 0, string.Empty);
		builder[2586] = new CDino(2586, 282, 3, 26, 29, 26, 1, 28020, 7, false, 0, 0, string.Empty);
		builder[2587] = new CDino(2587, 271, 3, 26, 29, 27, 1, 26940, 7, false, 0, 0, string.Empty);
		builder[2588] = new CDino(2588, 331, 3, 26, 29, 28, 1, 32940, 7, false, 0, 0, string.Empty);
		builder[2589] = new CDino(2589, 358, 3, 26, 29, 29, 2, 32820, 9, false, 0, 0, string.Empty);
		builder[2590] = new CDino(2590, 302, 3, 26, 29, 30, 1, 30000, 7, false, 0, 0, string.Empty);
		builder[2591] = new CDino(2591, 251, 3, 26, 30, 21, 1, 24960, 7, false, 0, 0, string.Empty);
		builder[2592] = new CDino(2592, 405, 3, 26, 30, 22, 2, 37140, 9, false, 0, 0, string.Empty);
		builder[2593] = new CDino(2593, 295, 3, 26, 30, 23, 1, 29280, 7, false, 0, 0, string.Empty);
		builder[2594] = new CDino(2594, 322, 3, 26, 30, 24, 1, 31920, 7, false, 0, 0, string.Empty);
		builder[2595] = new CDino(2595, 414, 3, 26, 30, 25, 2, 37980, 9, false, 0, 0, string.Empty);
		builder[2596] = new CDino(2596, 292, 3, 26, 30, 26, 1, 29040, 7, false, 0, 0, string.Empty);
		builder[2597] = new CDino(2597, 314, 3, 26, 30, 27, 1, 31200, 7, false, 0, 0, string.Empty);
		builder[2598] = new CDino(2598, 326, 3, 26, 30, 28, 1, 32340, 7, false, 0, 0, string.Empty);
		builder[2599] = new CDino(2599, 389, 3, 26, 30, 29, 2, 35640, 9, false, 0, 0, string.Empty);
		builder[2600] = new CDino(2600, 307, 3, 26, 30, 30, 1, 30540, 7, false, 0, 0, string.Empty);
		// Here the fourth argument becomes 27 and the fifth and sixth restart at 21, giving 100 ×
		// 26 + 0 + 1 = 2601. For the same seventh argument, second arguments in this block tend to
		// sit lower than in the 25 and 26 blocks. For example, entries with 3 here have 599 to
		// 705, against 647 to 891 before.
		builder[2601] = new CDino(2601, 213, 3, 27, 21, 21, 1, 24540, 7, false, 0, 0, string.Empty);
		builder[2602] = new CDino(2602, 343, 3, 27, 21, 22, 2, 36480, 9, false, 0, 0, string.Empty);
		builder[2603] = new CDino(2603, 241, 3, 27, 21, 23, 1, 27780, 7, false, 0, 0, string.Empty);
		builder[2604] = new CDino(2604, 705, 3, 27, 21, 24, 3, 42240, 11, false, 0, 0, string.Empty);
		builder[2605] = new CDino(2605, 299, 3, 27, 21, 25, 2, 31800, 9, false, 0, 0, string.Empty);
		builder[2606] = new CDino(2606, 247, 3, 27, 21, 26, 1, 28440, 7, false, 0, 0, string.Empty);
		builder[2607] = new CDino(2607, 224, 3, 27, 21, 27, 1, 25800, 7, false, 0, 0, string.Empty);
		builder[2608] = new CDino(2608, 224, 3, 27, 21, 28, 1, 25800, 7, false, 0, 0, string.Empty);
		builder[2609] = new CDino(2609, 321, 3, 27, 21, 29, 2, 34140, 9, false, 0, 0, string.Empty);
		builder[2610] = new CDino(2610, 230, 3, 27, 21, 30, 1, 26520, 7, false, 0, 0, string.Empty);
		builder[2611] = new CDino(2611, 282, 3, 27, 22, 21, 1, 32520, 7, false, 0, 0, string.Empty);
		builder[2612] = new CDino(2612, 1204, 3, 27, 22, 22, 4, 47160, 18, false, 0, 0, string.Empty);
		builder[2613] = new CDino(2613, 264, 3, 27, 22, 23, 1, 30360, 7, false, 0, 0, string.Empty);
		builder[2614] = new CDino(2614, 213, 3, 27, 22, 24, 1, 24600, 7, false, 0, 0, string.Empty);
		builder[2615] = new CDino(2615, 345, 3, 27, 22, 25, 2, 36660, 9, false, 0, 0, string.Empty);
		builder[2616] = new CDino(2616, 258, 3, 27, 22, 26, 1, 29700, 7, false, 0, 0, string.Empty);
		builder[2617] = new CDino(2617, 281, 3, 27, 22, 27, 1, 32340, 7, false, 0, 0, string.Empty);
		builder[2618] = new CDino(2618, 271, 3, 27, 22, 28, 1, 31260, 7, false, 0, 0, string.Empty);
		builder[2619] = new CDino(2619, 621, 3, 27, 22, 29, 3, 37200, 11, false, 0, 0, string.Empty);
		builder[2620] = new CDino(2620, 357, 3, 27, 22, 30, 2, 37980, 9, false, 0, 0, string.Empty);
		builder[2621] = new CDino(2621, 223, 3, 27, 23, 21, 1, 25620, 7, false, 0, 0, string.Empty);
		builder[2622] = new CDino(2622, 255, 3, 27, 23, 22, 1, 29340, 7, false, 0, 0, string.Empty);
		builder[2623] = new CDino(2623, 232, 3, 27, 23, 23, 1, 26700, 7, false, 0, 0, string.Empty);
		builder[2624] = new CDino(2624, 216, 3, 27, 23, 24, 1, 24960, 7, false, 0, 0, string.Empty);
		builder[2625] = new CDino(2625, 599, 3, 27, 23, 25, 3, 35880, 11, false, 0, 0, string.Empty);
		builder[2626] = new CDino(2626, 238, 3, 27, 23, 26, 1, 27360, 7, false, 0, 0, string.Empty);
		builder[2627] = new CDino(2627, 215, 3, 27, 23, 27, 1, 24720, 7, false, 0, 0, string.Empty);
		// This is the final entry of both methods: 100 × 26 + 10 × 2 + 8 = 2628. The run for
		// fourth 27, fifth 23 stops at sixth argument 28, so neither method writes keys 2629 or
		// 2630. A lookup of those keys finds nothing unless other code adds them.
		builder[2628] = new CDino(2628, 233, 3, 27, 23, 28, 1, 26880, 7, false, 0, 0, string.Empty);
	}
}
