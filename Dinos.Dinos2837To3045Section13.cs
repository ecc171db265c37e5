/*
 * Fills a caller-supplied Dictionary<int, CDino> with fixed CDino entries for keys 2837 through
 * 3045, split over two static methods of the partial Dinos class. AddDinos2837To2940Section13
 * writes 104 entries (2837–2940) and AddDinos2941To3045Section13 writes 105 (2941–3045). The key
 * ranges do not overlap, so the two can run in either order without one replacing the other's
 * entries. Both only write into the dictionary they are given and keep no state of their own. Each
 * call builds new CDino objects for every key it covers.
 */
using System.Collections.Generic;

public partial class Dinos {
	/// <summary>
	/// Writes keys 2837 through 2940, one CDino each, with the key repeated as the first
	/// constructor argument. It uses the indexer rather than Add, so a key that is already present
	/// is replaced without an exception, and running the method twice leaves the same 104 keys. A
	/// null builder fails with a NullReferenceException on the first assignment, before any entry
	/// is stored. In every entry of this file the last four arguments are false, 0, 0 and
	/// string.Empty.
	/// </summary>
	private static void AddDinos2837To2940Section13(Dictionary<int, CDino> builder) {
		// In the entries where the fourth argument is 29, the key follows 2800 + (fifth - 21) * 10
		// + (sixth - 20). Here 2800 + (24 - 21) * 10 + (27 - 20) = 2837. The sixth argument runs
		// 21 to 30, and the fifth goes up by one each time the sixth wraps back to 21.
		builder[2837] = new CDino(2837, 318, 3, 29, 24, 27, 1, 30480, 7, false, 0, 0, string.Empty);
		builder[2838] = new CDino(2838, 775, 3, 29, 24, 28, 3, 38700, 11, false, 0, 0, string.Empty);
		builder[2839] = new CDino(2839, 338, 3, 29, 24, 29, 1, 32400, 7, false, 0, 0, string.Empty);
		builder[2840] = new CDino(2840, 325, 3, 29, 24, 30, 1, 31200, 7, false, 0, 0, string.Empty);
		// The sixth argument has just reached 30 at key 2840, so it wraps back to 21 and the fifth
		// goes from 24 to 25. The formula gives 2800 + 4 * 10 + 1 = 2841.
		builder[2841] = new CDino(2841, 297, 3, 29, 25, 21, 1, 28560, 7, false, 0, 0, string.Empty);
		builder[2842] = new CDino(2842, 429, 3, 29, 25, 22, 2, 38040, 9, false, 0, 0, string.Empty);
		builder[2843] = new CDino(2843, 268, 3, 29, 25, 23, 1, 25740, 7, false, 0, 0, string.Empty);
		// Every entry in this file pairs the seventh argument with the ninth in the same way: 1
		// with 7, 2 with 9, 3 with 11 and 4 with 18. This entry has 3 and 11. An edited or added
		// entry that breaks this pairing would be the only one here that does.
		builder[2844] = new CDino(2844, 761, 3, 29, 25, 24, 3, 37980, 11, false, 0, 0, string.Empty);
		builder[2845] = new CDino(2845, 360, 3, 29, 25, 25, 2, 31920, 9, false, 0, 0, string.Empty);
		builder[2846] = new CDino(2846, 261, 3, 29, 25, 26, 1, 25020, 7, false, 0, 0, string.Empty);
		builder[2847] = new CDino(2847, 375, 3, 29, 25, 27, 2, 33180, 9, false, 0, 0, string.Empty);
		builder[2848] = new CDino(2848, 284, 3, 29, 25, 28, 1, 27300, 7, false, 0, 0, string.Empty);
		builder[2849] = new CDino(2849, 257, 3, 29, 25, 29, 1, 24660, 7, false, 0, 0, string.Empty);
		builder[2850] = new CDino(2850, 281, 3, 29, 25, 30, 1, 26940, 7, false, 0, 0, string.Empty);
		builder[2851] = new CDino(2851, 292, 3, 29, 26, 21, 1, 27960, 7, false, 0, 0, string.Empty);
		builder[2852] = new CDino(2852, 660, 3, 29, 26, 22, 3, 32940, 11, false, 0, 0, string.Empty);
		builder[2853] = new CDino(2853, 274, 3, 29, 26, 23, 1, 26280, 7, false, 0, 0, string.Empty);
		builder[2854] = new CDino(2854, 392, 3, 29, 26, 24, 2, 34680, 9, false, 0, 0, string.Empty);
		builder[2855] = new CDino(2855, 353, 3, 29, 26, 25, 2, 31260, 9, false, 0, 0, string.Empty);
		builder[2856] = new CDino(2856, 334, 3, 29, 26, 26, 1, 32040, 7, false, 0, 0, string.Empty);
		builder[2857] = new CDino(2857, 294, 3, 29, 26, 27, 1, 28200, 7, false, 0, 0, string.Empty);
		builder[2858] = new CDino(2858, 321, 3, 29, 26, 28, 1, 30840, 7, false, 0, 0, string.Empty);
		builder[2859] = new CDino(2859, 341, 3, 29, 26, 29, 1, 32760, 7, false, 0, 0, string.Empty);
		builder[2860] = new CDino(2860, 313, 3, 29, 26, 30, 1, 30060, 7, false, 0, 0, string.Empty);
		builder[2861] = new CDino(2861, 408, 3, 29, 27, 21, 2, 36180, 9, false, 0, 0, string.Empty);
		builder[2862] = new CDino(2862, 854, 3, 29, 27, 22, 3, 42660, 11, false, 0, 0, string.Empty);
		builder[2863] = new CDino(2863, 321, 3, 29, 27, 23, 1, 30780, 7, false, 0, 0, string.Empty);
		// One of the four entries in this file whose seventh argument is 4. The others are keys
		// 2959, 2972 and 3045. These four have the largest second arguments in the file (1465,
		// 1159, 1046 and 1373), and they are the only ones at or above 1000. The highest among the
		// other entries is 854, at key 2862.
		builder[2864] = new CDino(2864, 1465, 3, 29, 27, 24, 4, 47820, 18, false, 0, 0, string.Empty);
		builder[2865] = new CDino(2865, 435, 3, 29, 27, 25, 2, 38520, 9, false, 0, 0, string.Empty);
		builder[2866] = new CDino(2866, 272, 3, 29, 27, 26, 1, 26100, 7, false, 0, 0, string.Empty);
		builder[2867] = new CDino(2867, 300, 3, 29, 27, 27, 1, 28860, 7, false, 0, 0, string.Empty);
		builder[2868] = new CDino(2868, 273, 3, 29, 27, 28, 1, 26160, 7, false, 0, 0, string.Empty);
		builder[2869] = new CDino(2869, 265, 3, 29, 27, 29, 1, 25440, 7, false, 0, 0, string.Empty);
		builder[2870] = new CDino(2870, 292, 3, 29, 27, 30, 1, 28080, 7, false, 0, 0, string.Empty);
		builder[2871] = new CDino(2871, 280, 3, 29, 28, 21, 1, 26880, 7, false, 0, 0, string.Empty);
		builder[2872] = new CDino(2872, 343, 3, 29, 28, 22, 1, 32880, 7, false, 0, 0, string.Empty);
		builder[2873] = new CDino(2873, 285, 3, 29, 28, 23, 1, 27360, 7, false, 0, 0, string.Empty);
		builder[2874] = new CDino(2874, 313, 3, 29, 28, 24, 1, 30000, 7, false, 0, 0, string.Empty);
		builder[2875] = new CDino(2875, 338, 3, 29, 28, 25, 2, 29940, 9, false, 0, 0, string.Empty);
		builder[2876] = new CDino(2876, 322, 3, 29, 28, 26, 1, 30960, 7, false, 0, 0, string.Empty);
		builder[2877] = new CDino(2877, 397, 3, 29, 28, 27, 2, 35160, 9, false, 0, 0, string.Empty);
		builder[2878] = new CDino(2878, 333, 3, 29, 28, 28, 1, 31980, 7, false, 0, 0, string.Empty);
		builder[2879] = new CDino(2879, 330, 3, 29, 28, 29, 1, 31620, 7, false, 0, 0, string.Empty);
		builder[2880] = new CDino(2880, 302, 3, 29, 28, 30, 1, 28980, 7, false, 0, 0, string.Empty);
		builder[2881] = new CDino(2881, 326, 3, 29, 29, 21, 1, 31260, 7, false, 0, 0, string.Empty);
		builder[2882] = new CDino(2882, 342, 3, 29, 29, 22, 2, 30300, 9, false, 0, 0, string.Empty);
		builder[2883] = new CDino(2883, 309, 3, 29, 29, 23, 1, 29700, 7, false, 0, 0, string.Empty);
		builder[2884] = new CDino(2884, 282, 3, 29, 29, 24, 1, 27060, 7, false, 0, 0, string.Empty);
		builder[2885] = new CDino(2885, 333, 3, 29, 29, 25, 2, 29460, 9, false, 0, 0, string.Empty);
		builder[2886] = new CDino(2886, 317, 3, 29, 29, 26, 1, 30360, 7, false, 0, 0, string.Empty);
		builder[2887] = new CDino(2887, 289, 3, 29, 29, 27, 1, 27720, 7, false, 0, 0, string.Empty);
		builder[2888] = new CDino(2888, 339, 3, 29, 29, 28, 1, 32520, 7, false, 0, 0, string.Empty);
		builder[2889] = new CDino(2889, 276, 3, 29, 29, 29, 1, 26520, 7, false, 0, 0, string.Empty);
		builder[2890] = new CDino(2890, 296, 3, 29, 29, 30, 1, 28440, 7, false, 0, 0, string.Empty);
		builder[2891] = new CDino(2891, 269, 3, 29, 30, 21, 1, 25800, 7, false, 0, 0, string.Empty);
		builder[2892] = new CDino(2892, 350, 3, 29, 30, 22, 2, 30960, 9, false, 0, 0, string.Empty);
		builder[2893] = new CDino(2893, 741, 3, 29, 30, 23, 3, 37020, 11, false, 0, 0, string.Empty);
		builder[2894] = new CDino(2894, 276, 3, 29, 30, 24, 1, 26520, 7, false, 0, 0, string.Empty);
		builder[2895] = new CDino(2895, 440, 3, 29, 30, 25, 2, 39000, 9, false, 0, 0, string.Empty);
		builder[2896] = new CDino(2896, 289, 3, 29, 30, 26, 1, 27780, 7, false, 0, 0, string.Empty);
		builder[2897] = new CDino(2897, 317, 3, 29, 30, 27, 1, 30420, 7, false, 0, 0, string.Empty);
		builder[2898] = new CDino(2898, 256, 3, 29, 30, 28, 1, 24540, 7, false, 0, 0, string.Empty);
		builder[2899] = new CDino(2899, 318, 3, 29, 30, 29, 1, 30540, 7, false, 0, 0, string.Empty);
		// Last entry with fourth argument 29. The fifth and sixth arguments are both 30 here, the
		// top of their 21–30 ranges, so 2800 + 9 * 10 + 10 = 2900.
		builder[2900] = new CDino(2900, 309, 3, 29, 30, 30, 1, 29700, 7, false, 0, 0, string.Empty);
		// The fourth argument moves from 29 to 30, and the fifth and sixth restart at 21. The key
		// now follows 2900 + (fifth - 21) * 10 + (sixth - 20), which gives 2901 for 21 and 21. The
		// base has gone up by exactly 100, matching the 100 combinations of fifth and sixth values
		// in each block.
		builder[2901] = new CDino(2901, 247, 3, 30, 21, 21, 1, 32340, 7, false, 0, 0, string.Empty);
		builder[2902] = new CDino(2902, 239, 3, 30, 21, 22, 1, 31260, 7, false, 0, 0, string.Empty);
		builder[2903] = new CDino(2903, 218, 3, 30, 21, 23, 1, 28560, 7, false, 0, 0, string.Empty);
		builder[2904] = new CDino(2904, 242, 3, 30, 21, 24, 1, 31680, 7, false, 0, 0, string.Empty);
		builder[2905] = new CDino(2905, 255, 3, 30, 21, 25, 2, 30780, 9, false, 0, 0, string.Empty);
		builder[2906] = new CDino(2906, 224, 3, 30, 21, 26, 1, 29280, 7, false, 0, 0, string.Empty);
		builder[2907] = new CDino(2907, 204, 3, 30, 21, 27, 1, 26640, 7, false, 0, 0, string.Empty);
		builder[2908] = new CDino(2908, 191, 3, 30, 21, 28, 1, 24960, 7, false, 0, 0, string.Empty);
		builder[2909] = new CDino(2909, 274, 3, 30, 21, 29, 2, 33120, 9, false, 0, 0, string.Empty);
		builder[2910] = new CDino(2910, 209, 3, 30, 21, 30, 1, 27360, 7, false, 0, 0, string.Empty);
		builder[2911] = new CDino(2911, 189, 3, 30, 22, 21, 1, 24720, 7, false, 0, 0, string.Empty);
		builder[2912] = new CDino(2912, 206, 3, 30, 22, 22, 1, 26940, 7, false, 0, 0, string.Empty);
		builder[2913] = new CDino(2913, 226, 3, 30, 22, 23, 1, 29580, 7, false, 0, 0, string.Empty);
		builder[2914] = new CDino(2914, 252, 3, 30, 22, 24, 2, 30480, 9, false, 0, 0, string.Empty);
		builder[2915] = new CDino(2915, 312, 3, 30, 22, 25, 2, 37680, 9, false, 0, 0, string.Empty);
		builder[2916] = new CDino(2916, 220, 3, 30, 22, 26, 1, 28860, 7, false, 0, 0, string.Empty);
		builder[2917] = new CDino(2917, 241, 3, 30, 22, 27, 1, 31500, 7, false, 0, 0, string.Empty);
		builder[2918] = new CDino(2918, 245, 3, 30, 22, 28, 1, 32100, 7, false, 0, 0, string.Empty);
		builder[2919] = new CDino(2919, 292, 3, 30, 22, 29, 2, 35340, 9, false, 0, 0, string.Empty);
		builder[2920] = new CDino(2920, 235, 3, 30, 22, 30, 1, 30780, 7, false, 0, 0, string.Empty);
		builder[2921] = new CDino(2921, 190, 3, 30, 23, 21, 1, 24840, 7, false, 0, 0, string.Empty);
		builder[2922] = new CDino(2922, 299, 3, 30, 23, 22, 2, 36180, 9, false, 0, 0, string.Empty);
		builder[2923] = new CDino(2923, 230, 3, 30, 23, 23, 1, 30120, 7, false, 0, 0, string.Empty);
		builder[2924] = new CDino(2924, 250, 3, 30, 23, 24, 1, 32760, 7, false, 0, 0, string.Empty);
		builder[2925] = new CDino(2925, 306, 3, 30, 23, 25, 2, 37020, 9, false, 0, 0, string.Empty);
		builder[2926] = new CDino(2926, 215, 3, 30, 23, 26, 1, 28200, 7, false, 0, 0, string.Empty);
		builder[2927] = new CDino(2927, 245, 3, 30, 23, 27, 1, 32040, 7, false, 0, 0, string.Empty);
		builder[2928] = new CDino(2928, 498, 3, 30, 23, 28, 3, 33900, 11, false, 0, 0, string.Empty);
		builder[2929] = new CDino(2929, 287, 3, 30, 23, 29, 2, 34680, 9, false, 0, 0, string.Empty);
		builder[2930] = new CDino(2930, 200, 3, 30, 23, 30, 1, 26220, 7, false, 0, 0, string.Empty);
		builder[2931] = new CDino(2931, 194, 3, 30, 24, 21, 1, 25380, 7, false, 0, 0, string.Empty);
		builder[2932] = new CDino(2932, 214, 3, 30, 24, 22, 1, 28020, 7, false, 0, 0, string.Empty);
		builder[2933] = new CDino(2933, 515, 3, 30, 24, 23, 3, 35040, 11, false, 0, 0, string.Empty);
		builder[2934] = new CDino(2934, 327, 3, 30, 24, 24, 2, 39540, 9, false, 0, 0, string.Empty);
		builder[2935] = new CDino(2935, 271, 3, 30, 24, 25, 2, 32760, 9, false, 0, 0, string.Empty);
		builder[2936] = new CDino(2936, 229, 3, 30, 24, 26, 1, 29940, 7, false, 0, 0, string.Empty);
		builder[2937] = new CDino(2937, 191, 3, 30, 24, 27, 1, 25020, 7, false, 0, 0, string.Empty);
		builder[2938] = new CDino(2938, 237, 3, 30, 24, 28, 1, 30960, 7, false, 0, 0, string.Empty);
		builder[2939] = new CDino(2939, 224, 3, 30, 24, 29, 1, 29280, 7, false, 0, 0, string.Empty);
		// Last write of the first method. Key 2941, fifth argument 25 and sixth 21, carries on in
		// the second method without a gap.
		builder[2940] = new CDino(2940, 244, 3, 30, 24, 30, 1, 31920, 7, false, 0, 0, string.Empty);
	}
	/// <summary>
	/// Writes keys 2941 through 3045, continuing straight on from the first method's last key,
	/// 2940. It has the same indexer behaviour: existing keys are replaced, nothing is added twice,
	/// and a null builder throws on the first write. The first 60 entries, up to key 3000, still
	/// belong to the block where the fourth argument is 30. The remaining 45 switch to different
	/// values for the third through sixth arguments.
	/// </summary>
	private static void AddDinos2941To3045Section13(Dictionary<int, CDino> builder) {
		// Formula check at the point where the two methods meet: 2900 + (25 - 21) * 10 + (21 - 20)
		// = 2941. This is the entry that follows 2940, the first method's last key.
		builder[2941] = new CDino(2941, 242, 3, 30, 25, 21, 1, 31680, 7, false, 0, 0, string.Empty);
		builder[2942] = new CDino(2942, 222, 3, 30, 25, 22, 1, 29040, 7, false, 0, 0, string.Empty);
		builder[2943] = new CDino(2943, 596, 3, 30, 25, 23, 3, 40560, 11, false, 0, 0, string.Empty);
		builder[2944] = new CDino(2944, 193, 3, 30, 25, 24, 1, 25200, 7, false, 0, 0, string.Empty);
		builder[2945] = new CDino(2945, 295, 3, 30, 25, 25, 2, 35700, 9, false, 0, 0, string.Empty);
		builder[2946] = new CDino(2946, 207, 3, 30, 25, 26, 1, 27120, 7, false, 0, 0, string.Empty);
		builder[2947] = new CDino(2947, 243, 3, 30, 25, 27, 2, 29400, 9, false, 0, 0, string.Empty);
		builder[2948] = new CDino(2948, 207, 3, 30, 25, 28, 1, 27180, 7, false, 0, 0, string.Empty);
		builder[2949] = new CDino(2949, 212, 3, 30, 25, 29, 1, 27780, 7, false, 0, 0, string.Empty);
		builder[2950] = new CDino(2950, 192, 3, 30, 25, 30, 1, 25140, 7, false, 0, 0, string.Empty);
		builder[2951] = new CDino(2951, 202, 3, 30, 26, 21, 1, 26460, 7, false, 0, 0, string.Empty);
		builder[2952] = new CDino(2952, 222, 3, 30, 26, 22, 1, 29100, 7, false, 0, 0, string.Empty);
		builder[2953] = new CDino(2953, 197, 3, 30, 26, 23, 1, 25860, 7, false, 0, 0, string.Empty);
		builder[2954] = new CDino(2954, 243, 3, 30, 26, 24, 1, 31860, 7, false, 0, 0, string.Empty);
		builder[2955] = new CDino(2955, 282, 3, 30, 26, 25, 2, 34080, 9, false, 0, 0, string.Empty);
		builder[2956] = new CDino(2956, 237, 3, 30, 26, 26, 1, 31080, 7, false, 0, 0, string.Empty);
		builder[2957] = new CDino(2957, 323, 3, 30, 26, 27, 2, 39060, 9, false, 0, 0, string.Empty);
		builder[2958] = new CDino(2958, 529, 3, 30, 26, 28, 3, 36000, 11, false, 0, 0, string.Empty);
		// The seventh argument is 4, so the ninth is 18. This entry's eighth argument, 51600, is
		// the largest in the file.
		builder[2959] = new CDino(2959, 1159, 3, 30, 26, 29, 4, 51600, 18, false, 0, 0, string.Empty);
		builder[2960] = new CDino(2960, 188, 3, 30, 26, 30, 1, 24600, 7, false, 0, 0, string.Empty);
		builder[2961] = new CDino(2961, 234, 3, 30, 27, 21, 1, 30600, 7, false, 0, 0, string.Empty);
		builder[2962] = new CDino(2962, 227, 3, 30, 27, 22, 1, 29640, 7, false, 0, 0, string.Empty);
		builder[2963] = new CDino(2963, 247, 3, 30, 27, 23, 1, 32280, 7, false, 0, 0, string.Empty);
		builder[2964] = new CDino(2964, 239, 3, 30, 27, 24, 1, 31260, 7, false, 0, 0, string.Empty);
		builder[2965] = new CDino(2965, 547, 3, 30, 27, 25, 3, 37260, 11, false, 0, 0, string.Empty);
		builder[2966] = new CDino(2966, 241, 3, 30, 27, 26, 1, 31620, 7, false, 0, 0, string.Empty);
		builder[2967] = new CDino(2967, 196, 3, 30, 27, 27, 1, 25620, 7, false, 0, 0, string.Empty);
		builder[2968] = new CDino(2968, 291, 3, 30, 27, 28, 2, 35220, 9, false, 0, 0, string.Empty);
		builder[2969] = new CDino(2969, 204, 3, 30, 27, 29, 1, 26700, 7, false, 0, 0, string.Empty);
		builder[2970] = new CDino(2970, 190, 3, 30, 27, 30, 1, 24900, 7, false, 0, 0, string.Empty);
		builder[2971] = new CDino(2971, 211, 3, 30, 28, 21, 1, 27540, 7, false, 0, 0, string.Empty);
		builder[2972] = new CDino(2972, 1046, 3, 30, 28, 22, 4, 46560, 18, false, 0, 0, string.Empty);
		builder[2973] = new CDino(2973, 246, 3, 30, 28, 23, 2, 29700, 9, false, 0, 0, string.Empty);
		builder[2974] = new CDino(2974, 205, 3, 30, 28, 24, 1, 26880, 7, false, 0, 0, string.Empty);
		builder[2975] = new CDino(2975, 293, 3, 30, 28, 25, 2, 35400, 9, false, 0, 0, string.Empty);
		builder[2976] = new CDino(2976, 194, 3, 30, 28, 26, 1, 25440, 7, false, 0, 0, string.Empty);
		builder[2977] = new CDino(2977, 240, 3, 30, 28, 27, 1, 31440, 7, false, 0, 0, string.Empty);
		builder[2978] = new CDino(2978, 220, 3, 30, 28, 28, 1, 28800, 7, false, 0, 0, string.Empty);
		builder[2979] = new CDino(2979, 601, 3, 30, 28, 29, 3, 40860, 11, false, 0, 0, string.Empty);
		builder[2980] = new CDino(2980, 246, 3, 30, 28, 30, 1, 32160, 7, false, 0, 0, string.Empty);
		builder[2981] = new CDino(2981, 225, 3, 30, 29, 21, 1, 29520, 7, false, 0, 0, string.Empty);
		builder[2982] = new CDino(2982, 235, 3, 30, 29, 22, 1, 30780, 7, false, 0, 0, string.Empty);
		builder[2983] = new CDino(2983, 189, 3, 30, 29, 23, 1, 24780, 7, false, 0, 0, string.Empty);
		builder[2984] = new CDino(2984, 231, 3, 30, 29, 24, 1, 30180, 7, false, 0, 0, string.Empty);
		builder[2985] = new CDino(2985, 526, 3, 30, 29, 25, 3, 35820, 11, false, 0, 0, string.Empty);
		builder[2986] = new CDino(2986, 250, 3, 30, 29, 26, 1, 32700, 7, false, 0, 0, string.Empty);
		builder[2987] = new CDino(2987, 204, 3, 30, 29, 27, 1, 26700, 7, false, 0, 0, string.Empty);
		builder[2988] = new CDino(2988, 216, 3, 30, 29, 28, 1, 28260, 7, false, 0, 0, string.Empty);
		builder[2989] = new CDino(2989, 254, 3, 30, 29, 29, 2, 30720, 9, false, 0, 0, string.Empty);
		builder[2990] = new CDino(2990, 199, 3, 30, 29, 30, 1, 25980, 7, false, 0, 0, string.Empty);
		builder[2991] = new CDino(2991, 219, 3, 30, 30, 21, 1, 28680, 7, false, 0, 0, string.Empty);
		builder[2992] = new CDino(2992, 502, 3, 30, 30, 22, 3, 34200, 11, false, 0, 0, string.Empty);
		builder[2993] = new CDino(2993, 247, 3, 30, 30, 23, 1, 32280, 7, false, 0, 0, string.Empty);
		builder[2994] = new CDino(2994, 214, 3, 30, 30, 24, 1, 27960, 7, false, 0, 0, string.Empty);
		builder[2995] = new CDino(2995, 268, 3, 30, 30, 25, 2, 32400, 9, false, 0, 0, string.Empty);
		builder[2996] = new CDino(2996, 328, 3, 30, 30, 26, 2, 39600, 9, false, 0, 0, string.Empty);
		builder[2997] = new CDino(2997, 208, 3, 30, 30, 27, 1, 27240, 7, false, 0, 0, string.Empty);
		builder[2998] = new CDino(2998, 228, 3, 30, 30, 28, 1, 29880, 7, false, 0, 0, string.Empty);
		builder[2999] = new CDino(2999, 191, 3, 30, 30, 29, 1, 25020, 7, false, 0, 0, string.Empty);
		// Closes the block where the fourth argument is 30. With fifth and sixth both 30, the
		// formula gives 2900 + 90 + 10 = 3000, so that block holds exactly keys 2901–3000.
		builder[3000] = new CDino(3000, 237, 3, 30, 30, 30, 1, 31020, 7, false, 0, 0, string.Empty);
		// From here the third argument changes from 3 to 1 and the fourth from 30 to 31. The fifth
		// and sixth now start at 1 and the sixth runs 1 to 10, so the key follows 3000 + (fifth -
		// 1) * 10 + sixth, which gives 3001 here. The base is again 100 higher than the previous
		// block's.
		builder[3001] = new CDino(3001, 324, 1, 31, 1, 1, 1, 29220, 7, false, 0, 0, string.Empty);
		builder[3002] = new CDino(3002, 460, 1, 31, 1, 2, 2, 38220, 9, false, 0, 0, string.Empty);
		builder[3003] = new CDino(3003, 353, 1, 31, 1, 3, 1, 31740, 7, false, 0, 0, string.Empty);
		builder[3004] = new CDino(3004, 323, 1, 31, 1, 4, 1, 29100, 7, false, 0, 0, string.Empty);
		builder[3005] = new CDino(3005, 346, 1, 31, 1, 5, 1, 31140, 7, false, 0, 0, string.Empty);
		builder[3006] = new CDino(3006, 363, 1, 31, 1, 6, 2, 30180, 9, false, 0, 0, string.Empty);
		builder[3007] = new CDino(3007, 331, 1, 31, 1, 7, 1, 29820, 7, false, 0, 0, string.Empty);
		builder[3008] = new CDino(3008, 302, 1, 31, 1, 8, 1, 27120, 7, false, 0, 0, string.Empty);
		builder[3009] = new CDino(3009, 368, 1, 31, 1, 9, 1, 33120, 7, false, 0, 0, string.Empty);
		// Sixth argument 10 is the top of its new 1–10 range. The next key, 3011, wraps the sixth
		// back to 1 and raises the fifth to 2: 3000 + 1 * 10 + 1 = 3011.
		builder[3010] = new CDino(3010, 392, 1, 31, 1, 10, 2, 32520, 9, false, 0, 0, string.Empty);
		builder[3011] = new CDino(3011, 309, 1, 31, 2, 1, 1, 27840, 7, false, 0, 0, string.Empty);
		builder[3012] = new CDino(3012, 280, 1, 31, 2, 2, 1, 25200, 7, false, 0, 0, string.Empty);
		builder[3013] = new CDino(3013, 293, 1, 31, 2, 3, 1, 26400, 7, false, 0, 0, string.Empty);
		builder[3014] = new CDino(3014, 323, 1, 31, 2, 4, 1, 29040, 7, false, 0, 0, string.Empty);
		builder[3015] = new CDino(3015, 288, 1, 31, 2, 5, 1, 25920, 7, false, 0, 0, string.Empty);
		builder[3016] = new CDino(3016, 461, 1, 31, 2, 6, 2, 38280, 9, false, 0, 0, string.Empty);
		builder[3017] = new CDino(3017, 788, 1, 31, 2, 7, 3, 36840, 11, false, 0, 0, string.Empty);
		builder[3018] = new CDino(3018, 344, 1, 31, 2, 8, 1, 31020, 7, false, 0, 0, string.Empty);
		builder[3019] = new CDino(3019, 471, 1, 31, 2, 9, 2, 39120, 9, false, 0, 0, string.Empty);
		builder[3020] = new CDino(3020, 333, 1, 31, 2, 10, 1, 29940, 7, false, 0, 0, string.Empty);
		builder[3021] = new CDino(3021, 337, 1, 31, 3, 1, 1, 30300, 7, false, 0, 0, string.Empty);
		builder[3022] = new CDino(3022, 366, 1, 31, 3, 2, 1, 32940, 7, false, 0, 0, string.Empty);
		builder[3023] = new CDino(3023, 443, 1, 31, 3, 3, 2, 36780, 9, false, 0, 0, string.Empty);
		builder[3024] = new CDino(3024, 311, 1, 31, 3, 4, 1, 28020, 7, false, 0, 0, string.Empty);
		builder[3025] = new CDino(3025, 358, 1, 31, 3, 5, 1, 32220, 7, false, 0, 0, string.Empty);
		builder[3026] = new CDino(3026, 379, 1, 31, 3, 6, 2, 31500, 9, false, 0, 0, string.Empty);
		builder[3027] = new CDino(3027, 319, 1, 31, 3, 7, 1, 28680, 7, false, 0, 0, string.Empty);
		builder[3028] = new CDino(3028, 289, 1, 31, 3, 8, 1, 26040, 7, false, 0, 0, string.Empty);
		builder[3029] = new CDino(3029, 284, 1, 31, 3, 9, 1, 25560, 7, false, 0, 0, string.Empty);
		builder[3030] = new CDino(3030, 327, 1, 31, 3, 10, 1, 29400, 7, false, 0, 0, string.Empty);
		// Fifth argument 4 and sixth 1 give 3000 + 3 * 10 + 1 = 3031. This entry also has seventh
		// argument 3 with ninth 11, keeping the pairing seen throughout the file.
		builder[3031] = new CDino(3031, 743, 1, 31, 4, 1, 3, 34800, 11, false, 0, 0, string.Empty);
		builder[3032] = new CDino(3032, 276, 1, 31, 4, 2, 1, 24840, 7, false, 0, 0, string.Empty);
		builder[3033] = new CDino(3033, 306, 1, 31, 4, 3, 1, 27480, 7, false, 0, 0, string.Empty);
		builder[3034] = new CDino(3034, 305, 1, 31, 4, 4, 1, 27420, 7, false, 0, 0, string.Empty);
		builder[3035] = new CDino(3035, 276, 1, 31, 4, 5, 1, 24780, 7, false, 0, 0, string.Empty);
		builder[3036] = new CDino(3036, 387, 1, 31, 4, 6, 2, 32160, 9, false, 0, 0, string.Empty);
		builder[3037] = new CDino(3037, 425, 1, 31, 4, 7, 2, 35340, 9, false, 0, 0, string.Empty);
		builder[3038] = new CDino(3038, 368, 1, 31, 4, 8, 2, 30600, 9, false, 0, 0, string.Empty);
		builder[3039] = new CDino(3039, 350, 1, 31, 4, 9, 1, 31500, 7, false, 0, 0, string.Empty);
		builder[3040] = new CDino(3040, 319, 1, 31, 4, 10, 1, 28740, 7, false, 0, 0, string.Empty);
		// The fifth argument reaches 5 for the last group of keys written here, 3041 through 3045.
		// In this file that group only takes the sixth argument from 1 to 5.
		builder[3041] = new CDino(3041, 349, 1, 31, 5, 1, 1, 31380, 7, false, 0, 0, string.Empty);
		builder[3042] = new CDino(3042, 358, 1, 31, 5, 2, 1, 32220, 7, false, 0, 0, string.Empty);
		builder[3043] = new CDino(3043, 427, 1, 31, 5, 3, 2, 35460, 9, false, 0, 0, string.Empty);
		builder[3044] = new CDino(3044, 341, 1, 31, 5, 4, 1, 30720, 7, false, 0, 0, string.Empty);
		// Final write. Fifth and sixth arguments 5 and 5 give 3000 + 4 * 10 + 5 = 3045, the upper
		// end of this method's range. Its seventh argument is 4 and its ninth is 18, like the
		// other three entries with seventh argument 4.
		builder[3045] = new CDino(3045, 1373, 1, 31, 5, 5, 4, 42000, 18, false, 0, 0, string.Empty);
	}
}
