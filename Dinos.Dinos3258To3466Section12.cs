/*
 * Fills a caller-supplied Dictionary<int, CDino> with 209 entries for ids 3258 through 3466, split
 * between two static methods of the partial Dinos class. Each row builds a CDino whose first
 * argument repeats its key and stores it through the indexer, so running a method again replaces
 * its keys with fresh objects instead of throwing. By their third and fourth arguments the rows
 * form three blocks: 2 and 33, then 2 and 34, then 3 and 35. Within each block, the fifth and
 * sixth arguments walk a ten-by-ten grid in row-major order. Neither method reads the dictionary,
 * and their key ranges do not overlap, so the two calls give the same contents in either order
 * unless another writer uses these keys.
 */
using UnityEngine;
using System.Collections.Generic;

public partial class Dinos
{
	/// <summary>
	/// Fills part of the lookup table keyed by id; AddDinos3363To3466Section12 continues at the very next id,
	/// 3363, so the two methods must be kept contiguous. Each key must equal the first constructor
	/// argument, or a lookup by key returns an entry carrying a different id. The indexer
	/// assignment overwrites silently, so a repeated key drops the earlier entry without any error.
	/// </summary>
	private static void AddDinos3258To3362Section12(System.Collections.Generic.Dictionary<int, CDino> builder)
	{
		// The block with fourth argument 33 starts partway through its grid. Id 3300 holds the
		// last cell, (20,20), at position 99, and this row is 42 ids earlier, at position 57. That
		// gives a fifth argument of 11 + 57 / 10 = 16 and a sixth of 11 + 57 % 10 = 18.
		builder[3258] = new CDino(3258,24,2,33,16,18,2,1020,4,false,0,0,string.Empty);
		// In the 33 block, the seventh and ninth arguments move together: 1 pairs with 3, 2 with
		// 4, 3 with 5 and 4 with 8. A row that changes one of these without the other breaks that
		// pairing.
		builder[3259] = new CDino(3259,21,2,33,16,19,1,900,3,false,0,0,string.Empty);
		builder[3260] = new CDino(3260,18,2,33,16,20,1,780,3,false,0,0,string.Empty);
		builder[3261] = new CDino(3261,22,2,33,17,11,1,960,3,false,0,0,string.Empty);
		builder[3262] = new CDino(3262,26,2,33,17,12,2,1080,4,false,0,0,string.Empty);
		builder[3263] = new CDino(3263,22,2,33,17,13,1,960,3,false,0,0,string.Empty);
		// The second argument grows with the seventh in the 33 block. Rows with a seventh of 1 use
		// 17 to 23, rows with 3 use 50 to 56, and the two rows with 4 use 94 and 97. Rows with 2
		// run from 22 to 29, so they overlap the range for 1.
		builder[3264] = new CDino(3264,56,2,33,17,14,3,1320,5,false,0,0,string.Empty);
		builder[3265] = new CDino(3265,27,2,33,17,15,2,1080,4,false,0,0,string.Empty);
		builder[3266] = new CDino(3266,21,2,33,17,16,1,960,3,false,0,0,string.Empty);
		builder[3267] = new CDino(3267,22,2,33,17,17,2,900,4,false,0,0,string.Empty);
		builder[3268] = new CDino(3268,21,2,33,17,18,1,960,3,false,0,0,string.Empty);
		builder[3269] = new CDino(3269,19,2,33,17,19,1,840,3,false,0,0,string.Empty);
		builder[3270] = new CDino(3270,23,2,33,17,20,1,1020,3,false,0,0,string.Empty);
		// The grid wraps here. Once the sixth argument reaches 20 at 3270, it returns to 11 and
		// the fifth argument steps from 17 to 18.
		builder[3271] = new CDino(3271,19,2,33,18,11,1,840,3,false,0,0,string.Empty);
		builder[3272] = new CDino(3272,20,2,33,18,12,1,900,3,false,0,0,string.Empty);
		builder[3273] = new CDino(3273,18,2,33,18,13,1,780,3,false,0,0,string.Empty);
		builder[3274] = new CDino(3274,18,2,33,18,14,1,840,3,false,0,0,string.Empty);
		builder[3275] = new CDino(3275,50,2,33,18,15,3,1140,5,false,0,0,string.Empty);
		builder[3276] = new CDino(3276,24,2,33,18,16,2,960,4,false,0,0,string.Empty);
		builder[3277] = new CDino(3277,29,2,33,18,17,2,1200,4,false,0,0,string.Empty);
		// This is one of the two rows in the 33 block whose seventh argument is 4. It also has
		// that block's largest second and eighth arguments, 97 and 1500.
		builder[3278] = new CDino(3278,97,2,33,18,18,4,1500,8,false,0,0,string.Empty);
		builder[3279] = new CDino(3279,21,2,33,18,19,1,960,3,false,0,0,string.Empty);
		builder[3280] = new CDino(3280,23,2,33,18,20,1,1020,3,false,0,0,string.Empty);
		builder[3281] = new CDino(3281,21,2,33,19,11,1,960,3,false,0,0,string.Empty);
		builder[3282] = new CDino(3282,21,2,33,19,12,1,960,3,false,0,0,string.Empty);
		builder[3283] = new CDino(3283,17,2,33,19,13,1,780,3,false,0,0,string.Empty);
		builder[3284] = new CDino(3284,22,2,33,19,14,1,960,3,false,0,0,string.Empty);
		builder[3285] = new CDino(3285,20,2,33,19,15,1,900,3,false,0,0,string.Empty);
		builder[3286] = new CDino(3286,22,2,33,19,16,1,1020,3,false,0,0,string.Empty);
		builder[3287] = new CDino(3287,55,2,33,19,17,3,1260,5,false,0,0,string.Empty);
		builder[3288] = new CDino(3288,26,2,33,19,18,2,1080,4,false,0,0,string.Empty);
		builder[3289] = new CDino(3289,22,2,33,19,19,1,960,3,false,0,0,string.Empty);
		builder[3290] = new CDino(3290,17,2,33,19,20,1,780,3,false,0,0,string.Empty);
		builder[3291] = new CDino(3291,27,2,33,20,11,2,1140,4,false,0,0,string.Empty);
		builder[3292] = new CDino(3292,94,2,33,20,12,4,1440,8,false,0,0,string.Empty);
		builder[3293] = new CDino(3293,17,2,33,20,13,1,780,3,false,0,0,string.Empty);
		builder[3294] = new CDino(3294,19,2,33,20,14,1,840,3,false,0,0,string.Empty);
		builder[3295] = new CDino(3295,19,2,33,20,15,1,840,3,false,0,0,string.Empty);
		builder[3296] = new CDino(3296,17,2,33,20,16,1,780,3,false,0,0,string.Empty);
		builder[3297] = new CDino(3297,24,2,33,20,17,2,1020,4,false,0,0,string.Empty);
		builder[3298] = new CDino(3298,50,2,33,20,18,3,1200,5,false,0,0,string.Empty);
		builder[3299] = new CDino(3299,18,2,33,20,19,1,780,3,false,0,0,string.Empty);
		// This row closes the 33 block at grid cell (20,20). The next id starts a new block and a
		// fresh grid.
		builder[3300] = new CDino(3300,22,2,33,20,20,1,1020,3,false,0,0,string.Empty);
		// The 34 block begins at cell (11,11). Its eighth arguments run from 6180 to 15660,
		// compared with 780 to 1500 in the 33 block. The seventh-to-ninth pairing also changes
		// from here on: 1 pairs with 7, 2 with 9, 3 with 11, 4 with 18 and 5 with 21.
		builder[3301] = new CDino(3301,148,2,34,11,11,4,12060,18,false,0,0,string.Empty);
		builder[3302] = new CDino(3302,32,2,34,11,12,1,7740,7,false,0,0,string.Empty);
		builder[3303] = new CDino(3303,44,2,34,11,13,2,9780,9,false,0,0,string.Empty);
		builder[3304] = new CDino(3304,31,2,34,11,14,1,7500,7,false,0,0,string.Empty);
		builder[3305] = new CDino(3305,32,2,34,11,15,1,7560,7,false,0,0,string.Empty);
		builder[3306] = new CDino(3306,34,2,34,11,16,1,8220,7,false,0,0,string.Empty);
		builder[3307] = new CDino(3307,41,2,34,11,17,2,9180,9,false,0,0,string.Empty);
		builder[3308] = new CDino(3308,29,2,34,11,18,1,7020,7,false,0,0,string.Empty);
		builder[3309] = new CDino(3309,34,2,34,11,19,1,8100,7,false,0,0,string.Empty);
		// A seventh argument of 3 pairs with 11 in this block. Its second argument, 68, lies well
		// above those of the nearby rows with a seventh of 1, which run from 27 to 34.
		builder[3310] = new CDino(3310,68,2,34,11,20,3,8520,11,false,0,0,string.Empty);
		builder[3311] = new CDino(3311,30,2,34,12,11,1,7140,7,false,0,0,string.Empty);
		builder[3312] = new CDino(3312,27,2,34,12,12,1,6480,7,false,0,0,string.Empty);
		builder[3313] = new CDino(3313,27,2,34,12,13,1,6420,7,false,0,0,string.Empty);
		builder[3314] = new CDino(3314,29,2,34,12,14,1,7080,7,false,0,0,string.Empty);
		builder[3315] = new CDino(3315,28,2,34,12,15,1,6660,7,false,0,0,string.Empty);
		builder[3316] = new CDino(3316,34,2,34,12,16,1,8160,7,false,0,0,string.Empty);
		builder[3317] = new CDino(3317,37,2,34,12,17,2,8280,9,false,0,0,string.Empty);
		builder[3318] = new CDino(3318,29,2,34,12,18,1,6840,7,false,0,0,string.Empty);
		builder[3319] = new CDino(3319,34,2,34,12,19,2,7440,9,false,0,0,string.Empty);
		builder[3320] = new CDino(3320,28,2,34,12,20,1,6720,7,false,0,0,string.Empty);
		builder[3321] = new CDino(3321,31,2,34,13,11,1,7380,7,false,0,0,string.Empty);
		builder[3322] = new CDino(3322,66,2,34,13,12,3,8280,11,false,0,0,string.Empty);
		builder[3323] = new CDino(3323,33,2,34,13,13,1,7860,7,false,0,0,string.Empty);
		builder[3324] = new CDino(3324,30,2,34,13,14,1,7200,7,false,0,0,string.Empty);
		builder[3325] = new CDino(3325,33,2,34,13,15,1,7860,7,false,0,0,string.Empty);
		builder[3326] = new CDino(3326,34,2,34,13,16,1,8040,7,false,0,0,string.Empty);
		builder[3327] = new CDino(3327,40,2,34,13,17,2,8880,9,false,0,0,string.Empty);
		builder[3328] = new CDino(3328,32,2,34,13,18,1,7680,7,false,0,0,string.Empty);
		builder[3329] = new CDino(3329,33,2,34,13,19,2,7440,9,false,0,0,string.Empty);
		builder[3330] = new CDino(3330,31,2,34,13,20,1,7560,7,false,0,0,string.Empty);
		builder[3331] = new CDino(3331,37,2,34,14,11,2,8280,9,false,0,0,string.Empty);
		builder[3332] = new CDino(3332,34,2,34,14,12,1,8160,7,false,0,0,string.Empty);
		builder[3333] = new CDino(3333,28,2,34,14,13,1,6660,7,false,0,0,string.Empty);
		builder[3334] = new CDino(3334,29,2,34,14,14,1,7080,7,false,0,0,string.Empty);
		builder[3335] = new CDino(3335,27,2,34,14,15,1,6420,7,false,0,0,string.Empty);
		builder[3336] = new CDino(3336,27,2,34,14,16,1,6480,7,false,0,0,string.Empty);
		builder[3337] = new CDino(3337,75,2,34,14,17,3,9300,11,false,0,0,string.Empty);
		builder[3338] = new CDino(3338,27,2,34,14,18,1,6600,7,false,0,0,string.Empty);
		builder[3339] = new CDino(3339,34,2,34,14,19,1,8100,7,false,0,0,string.Empty);
		builder[3340] = new CDino(3340,29,2,34,14,20,1,6960,7,false,0,0,string.Empty);
		builder[3341] = new CDino(3341,41,2,34,15,11,2,9180,9,false,0,0,string.Empty);
		// This is the first row in the shown data whose seventh argument is 5. It pairs that 5
		// with a ninth of 21 and carries the 34 block's largest second and eighth arguments, 344
		// and 15660.
		builder[3342] = new CDino(3342,344,2,34,15,12,5,15660,21,false,0,0,string.Empty);
		builder[3343] = new CDino(3343,32,2,34,15,13,1,7620,7,false,0,0,string.Empty);
		builder[3344] = new CDino(3344,31,2,34,15,14,1,7500,7,false,0,0,string.Empty);
		builder[3345] = new CDino(3345,34,2,34,15,15,1,8160,7,false,0,0,string.Empty);
		builder[3346] = new CDino(3346,42,2,34,15,16,2,9300,9,false,0,0,string.Empty);
		builder[3347] = new CDino(3347,38,2,34,15,17,2,8520,9,false,0,0,string.Empty);
		builder[3348] = new CDino(3348,33,2,34,15,18,1,7980,7,false,0,0,string.Empty);
		builder[3349] = new CDino(3349,27,2,34,15,19,1,6480,7,false,0,0,string.Empty);
		builder[3350] = new CDino(3350,30,2,34,15,20,1,7260,7,false,0,0,string.Empty);
		builder[3351] = new CDino(3351,28,2,34,16,11,1,6600,7,false,0,0,string.Empty);
		builder[3352] = new CDino(3352,65,2,34,16,12,3,8160,11,false,0,0,string.Empty);
		builder[3353] = new CDino(3353,29,2,34,16,13,1,6960,7,false,0,0,string.Empty);
		builder[3354] = new CDino(3354,28,2,34,16,14,1,6780,7,false,0,0,string.Empty);
		// This is the second row in the 34 block with a seventh argument of 4, after 3301. Both
		// rows pair the 4 with 18.
		builder[3355] = new CDino(3355,172,2,34,16,15,4,14040,18,false,0,0,string.Empty);
		builder[3356] = new CDino(3356,28,2,34,16,16,1,6780,7,false,0,0,string.Empty);
		builder[3357] = new CDino(3357,38,2,34,16,17,2,8340,9,false,0,0,string.Empty);
		builder[3358] = new CDino(3358,34,2,34,16,18,2,7560,9,false,0,0,string.Empty);
		builder[3359] = new CDino(3359,27,2,34,16,19,1,6600,7,false,0,0,string.Empty);
		builder[3360] = new CDino(3360,39,2,34,16,20,2,8700,9,false,0,0,string.Empty);
		builder[3361] = new CDino(3361,27,2,34,17,11,1,6480,7,false,0,0,string.Empty);
		// The last key written by the first method. Its grid cell is (17,12), and the second
		// method picks up at (17,13) under id 3363.
		builder[3362] = new CDino(3362,43,2,34,17,12,2,9600,9,false,0,0,string.Empty);
	}
	/// <summary>
	/// Writes ids 3363 through 3466, which is 104 rows. It finishes the 34 block, then adds the
	/// whole 35 block from 3401 up to cell (27,26). It also holds the only two rows in the document
	/// whose tenth argument is true.
	/// </summary>
	private static void AddDinos3363To3466Section12(System.Collections.Generic.Dictionary<int, CDino> builder)
	{
		// Position in the grid carries across the method boundary. Id 3363 sits at position 62 of
		// the 34 block, which gives 11 + 6 = 17 and 11 + 2 = 13.
		builder[3363] = new CDino(3363,30,2,34,17,13,1,7080,7,false,0,0,string.Empty);
		builder[3364] = new CDino(3364,81,2,34,17,14,3,10080,11,false,0,0,string.Empty);
		builder[3365] = new CDino(3365,34,2,34,17,15,1,8160,7,false,0,0,string.Empty);
		builder[3366] = new CDino(3366,31,2,34,17,16,1,7500,7,false,0,0,string.Empty);
		builder[3367] = new CDino(3367,41,2,34,17,17,2,9060,9,false,0,0,string.Empty);
		builder[3368] = new CDino(3368,34,2,34,17,18,1,8220,7,false,0,0,string.Empty);
		builder[3369] = new CDino(3369,32,2,34,17,19,1,7680,7,false,0,0,string.Empty);
		builder[3370] = new CDino(3370,29,2,34,17,20,1,7020,7,false,0,0,string.Empty);
		builder[3371] = new CDino(3371,34,2,34,18,11,1,8040,7,false,0,0,string.Empty);
		// One of two rows whose tenth argument is true, whose eleventh and twelfth arguments are
		// nonzero with the twelfth the larger, and whose last argument is a non-empty string.
		// Every other row passes false, 0, 0 and string.Empty.
		builder[3372] = new CDino(3372,273,2,34,18,12,5,12480,21,true,1412121600,1413417599,"Zombie Zoe");
		builder[3373] = new CDino(3373,30,2,34,18,13,1,7200,7,false,0,0,string.Empty);
		builder[3374] = new CDino(3374,27,2,34,18,14,1,6540,7,false,0,0,string.Empty);
		builder[3375] = new CDino(3375,35,2,34,18,15,2,7680,9,false,0,0,string.Empty);
		builder[3376] = new CDino(3376,29,2,34,18,16,1,7020,7,false,0,0,string.Empty);
		builder[3377] = new CDino(3377,36,2,34,18,17,2,8040,9,false,0,0,string.Empty);
		// A seventh argument of 3 pairs with a ninth of 11, as it does at 3310 and 3322. The
		// second argument, 85, again sits far above its neighbours that have a seventh of 1.
		builder[3378] = new CDino(3378,85,2,34,18,18,3,10620,11,false,0,0,string.Empty);
		builder[3379] = new CDino(3379,29,2,34,18,19,1,6900,7,false,0,0,string.Empty);
		builder[3380] = new CDino(3380,31,2,34,18,20,1,7560,7,false,0,0,string.Empty);
		builder[3381] = new CDino(3381,26,2,34,19,11,1,6180,7,false,0,0,string.Empty);
		builder[3382] = new CDino(3382,32,2,34,19,12,1,7680,7,false,0,0,string.Empty);
		builder[3383] = new CDino(3383,31,2,34,19,13,1,7380,7,false,0,0,string.Empty);
		builder[3384] = new CDino(3384,33,2,34,19,14,1,8040,7,false,0,0,string.Empty);
		builder[3385] = new CDino(3385,43,2,34,19,15,2,9480,9,false,0,0,string.Empty);
		builder[3386] = new CDino(3386,30,2,34,19,16,1,7200,7,false,0,0,string.Empty);
		builder[3387] = new CDino(3387,82,2,34,19,17,3,10200,11,false,0,0,string.Empty);
		builder[3388] = new CDino(3388,26,2,34,19,18,1,6360,7,false,0,0,string.Empty);
		builder[3389] = new CDino(3389,31,2,34,19,19,1,7380,7,false,0,0,string.Empty);
		builder[3390] = new CDino(3390,32,2,34,19,20,1,7680,7,false,0,0,string.Empty);
		builder[3391] = new CDino(3391,26,2,34,20,11,1,6180,7,false,0,0,string.Empty);
		builder[3392] = new CDino(3392,79,2,34,20,12,3,9840,11,false,0,0,string.Empty);
		// The second flagged row. Like 3372, it pairs a seventh argument of 5 with a ninth of 21.
		// Both of its large numbers exceed both of those at 3372, so the two pairs do not overlap.
		builder[3393] = new CDino(3393,288,2,34,20,13,5,13140,21,true,1427846400,1430438399,"Angelic Alice");
		builder[3394] = new CDino(3394,34,2,34,20,14,1,8160,7,false,0,0,string.Empty);
		builder[3395] = new CDino(3395,28,2,34,20,15,1,6660,7,false,0,0,string.Empty);
		builder[3396] = new CDino(3396,30,2,34,20,16,1,7080,7,false,0,0,string.Empty);
		builder[3397] = new CDino(3397,35,2,34,20,17,2,7680,9,false,0,0,string.Empty);
		builder[3398] = new CDino(3398,35,2,34,20,18,2,7800,9,false,0,0,string.Empty);
		builder[3399] = new CDino(3399,30,2,34,20,19,1,7140,7,false,0,0,string.Empty);
		// The 34 block ends here at cell (20,20). The 33 and 34 blocks both finish on this final
		// grid cell, which keeps each block at a whole number of grid positions.
		builder[3400] = new CDino(3400,27,2,34,20,20,1,6600,7,false,0,0,string.Empty);
		// The 35 block begins. The third argument becomes 3 and the grid indices run from 21 to 30
		// instead of 11 to 20. Second arguments lie between 281 and 873, and eighth arguments
		// between 24480 and 39600. The seventh argument never exceeds 3 in this block, while the
		// 7, 9, 11 pairing with the ninth still holds.
		builder[3401] = new CDino(3401,371,3,35,21,21,1,32340,7,false,0,0,string.Empty);
		builder[3402] = new CDino(3402,319,3,35,21,22,1,27900,7,false,0,0,string.Empty);
		builder[3403] = new CDino(3403,350,3,35,21,23,1,30540,7,false,0,0,string.Empty);
		builder[3404] = new CDino(3404,379,3,35,21,24,1,33060,7,false,0,0,string.Empty);
		builder[3405] = new CDino(3405,453,3,35,21,25,2,36480,9,false,0,0,string.Empty);
		builder[3406] = new CDino(3406,444,3,35,21,26,2,35820,9,false,0,0,string.Empty);
		builder[3407] = new CDino(3407,372,3,35,21,27,1,32460,7,false,0,0,string.Empty);
		builder[3408] = new CDino(3408,357,3,35,21,28,1,31140,7,false,0,0,string.Empty);
		builder[3409] = new CDino(3409,326,3,35,21,29,1,28500,7,false,0,0,string.Empty);
		builder[3410] = new CDino(3410,364,3,35,21,30,1,31800,7,false,0,0,string.Empty);
		builder[3411] = new CDino(3411,295,3,35,22,21,1,25800,7,false,0,0,string.Empty);
		builder[3412] = new CDino(3412,334,3,35,22,22,1,29160,7,false,0,0,string.Empty);
		builder[3413] = new CDino(3413,304,3,35,22,23,1,26520,7,false,0,0,string.Empty);
		builder[3414] = new CDino(3414,287,3,35,22,24,1,25080,7,false,0,0,string.Empty);
		builder[3415] = new CDino(3415,413,3,35,22,25,2,33300,9,false,0,0,string.Empty);
		builder[3416] = new CDino(3416,312,3,35,22,26,1,27240,7,false,0,0,string.Empty);
		builder[3417] = new CDino(3417,282,3,35,22,27,1,24600,7,false,0,0,string.Empty);
		builder[3418] = new CDino(3418,310,3,35,22,28,1,27000,7,false,0,0,string.Empty);
		// In the 35 block, rows with a seventh argument of 3 have second arguments of 750 to 873.
		// Rows with 2 reach at most 479, and rows with 1 at most 379, so the second argument
		// separates these groups cleanly here.
		builder[3419] = new CDino(3419,850,3,35,22,29,3,38580,11,false,0,0,string.Empty);
		builder[3420] = new CDino(3420,377,3,35,22,30,2,30360,9,false,0,0,string.Empty);
		builder[3421] = new CDino(3421,358,3,35,23,21,1,31260,7,false,0,0,string.Empty);
		builder[3422] = new CDino(3422,432,3,35,23,22,2,34800,9,false,0,0,string.Empty);
		builder[3423] = new CDino(3423,362,3,35,23,23,1,31620,7,false,0,0,string.Empty);
		builder[3424] = new CDino(3424,366,3,35,23,24,1,31980,7,false,0,0,string.Empty);
		builder[3425] = new CDino(3425,437,3,35,23,25,2,35160,9,false,0,0,string.Empty);
		builder[3426] = new CDino(3426,354,3,35,23,26,1,30900,7,false,0,0,string.Empty);
		builder[3427] = new CDino(3427,374,3,35,23,27,1,32640,7,false,0,0,string.Empty);
		builder[3428] = new CDino(3428,447,3,35,23,28,2,36000,9,false,0,0,string.Empty);
		builder[3429] = new CDino(3429,866,3,35,23,29,3,39300,11,false,0,0,string.Empty);
		builder[3430] = new CDino(3430,377,3,35,23,30,1,32880,7,false,0,0,string.Empty);
		// The fifth argument advances to 24 after 3430 closed the 23 row at sixth argument 30. The
		// row-major walk matches the earlier blocks, only shifted up by ten.
		builder[3431] = new CDino(3431,458,3,35,24,21,2,36840,9,false,0,0,string.Empty);
		builder[3432] = new CDino(3432,322,3,35,24,22,1,28080,7,false,0,0,string.Empty);
		builder[3433] = new CDino(3433,479,3,35,24,23,2,38580,9,false,0,0,string.Empty);
		builder[3434] = new CDino(3434,750,3,35,24,24,3,34020,11,false,0,0,string.Empty);
		builder[3435] = new CDino(3435,429,3,35,24,25,2,34500,9,false,0,0,string.Empty);
		builder[3436] = new CDino(3436,299,3,35,24,26,1,26100,7,false,0,0,string.Empty);
		builder[3437] = new CDino(3437,292,3,35,24,27,1,25500,7,false,0,0,string.Empty);
		builder[3438] = new CDino(3438,322,3,35,24,28,1,28140,7,false,0,0,string.Empty);
		builder[3439] = new CDino(3439,307,3,35,24,29,1,26820,7,false,0,0,string.Empty);
		builder[3440] = new CDino(3440,376,3,35,24,30,1,32820,7,false,0,0,string.Empty);
		// A seventh argument of 3 pairs with a ninth of 11. Its eighth argument, 35640, lies
		// inside the range that the block's rows with a seventh of 2 also use, so the eighth
		// argument alone does not identify the tier.
		builder[3441] = new CDino(3441,786,3,35,25,21,3,35640,11,false,0,0,string.Empty);
		builder[3442] = new CDino(3442,345,3,35,25,22,1,30060,7,false,0,0,string.Empty);
		builder[3443] = new CDino(3443,285,3,35,25,23,1,24900,7,false,0,0,string.Empty);
		builder[3444] = new CDino(3444,460,3,35,25,24,2,37020,9,false,0,0,string.Empty);
		builder[3445] = new CDino(3445,438,3,35,25,25,2,35280,9,false,0,0,string.Empty);
		builder[3446] = new CDino(3446,367,3,35,25,26,1,32040,7,false,0,0,string.Empty);
		builder[3447] = new CDino(3447,362,3,35,25,27,1,31560,7,false,0,0,string.Empty);
		builder[3448] = new CDino(3448,331,3,35,25,28,1,28920,7,false,0,0,string.Empty);
		builder[3449] = new CDino(3449,359,3,35,25,29,1,31320,7,false,0,0,string.Empty);
		builder[3450] = new CDino(3450,290,3,35,25,30,1,25320,7,false,0,0,string.Empty);
		builder[3451] = new CDino(3451,339,3,35,26,21,1,29640,7,false,0,0,string.Empty);
		builder[3452] = new CDino(3452,402,3,35,26,22,2,32400,9,false,0,0,string.Empty);
		builder[3453] = new CDino(3453,282,3,35,26,23,1,24660,7,false,0,0,string.Empty);
		builder[3454] = new CDino(3454,313,3,35,26,24,1,27300,7,false,0,0,string.Empty);
		builder[3455] = new CDino(3455,412,3,35,26,25,2,33240,9,false,0,0,string.Empty);
		builder[3456] = new CDino(3456,287,3,35,26,26,1,25020,7,false,0,0,string.Empty);
		builder[3457] = new CDino(3457,305,3,35,26,27,1,26580,7,false,0,0,string.Empty);
		builder[3458] = new CDino(3458,335,3,35,26,28,1,29220,7,false,0,0,string.Empty);
		builder[3459] = new CDino(3459,295,3,35,26,29,1,25740,7,false,0,0,string.Empty);
		builder[3460] = new CDino(3460,363,3,35,26,30,1,31740,7,false,0,0,string.Empty);
		builder[3461] = new CDino(3461,327,3,35,27,21,1,28500,7,false,0,0,string.Empty);
		builder[3462] = new CDino(3462,357,3,35,27,22,1,31200,7,false,0,0,string.Empty);
		builder[3463] = new CDino(3463,371,3,35,27,23,1,32400,7,false,0,0,string.Empty);
		builder[3464] = new CDino(3464,414,3,35,27,24,2,33420,9,false,0,0,string.Empty);
		builder[3465] = new CDino(3465,873,3,35,27,25,3,39600,11,false,0,0,string.Empty);
		// The final key in the document. Id 3466 is position 65 of the 35 block, counted from
		// 3401, which gives 21 + 6 = 27 and 21 + 5 = 26. Its eighth argument, 24480, is the
		// smallest in the block.
		builder[3466] = new CDino(3466,281,3,35,27,26,1,24480,7,false,0,0,string.Empty);
	}
}
