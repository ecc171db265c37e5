/*
 * Fills a caller-supplied Dictionary<int, CDino> with fixed CDino records, storing each one under
 * the same integer it passes as the constructor's first argument. Two private static methods do
 * the work, and the only state they share is the dictionary handed to them. The first writes keys
 * 3357–3400 and then 3501–3561, and the second writes 3562–3666, so nothing in 3401–3500 is
 * written here. Each entry goes through the indexer, which replaces an existing entry under that
 * key instead of throwing, so when other writers touch the same key, whichever runs last decides
 * the stored record. These two methods share no key, so the order in which they are called doesn't
 * change the result.
 */
using System;
using System.Collections.Generic;

public partial class Dinos
{
	/// <summary>
	/// Writes 105 records: 44 under 3357–3400, then 61 under 3501–3561, each key one above the
	/// previous. It never reads, clears or checks the dictionary first. A null builder makes the
	/// first assignment throw NullReferenceException before anything is stored. If a CDino
	/// constructor throws partway through, the entries already assigned stay in the dictionary
	/// because nothing here catches or rolls back. Being private, it can only be called from code
	/// inside Dinos.
	/// </summary>
	private static void AddDinos3357To3561Section11(System.Collections.Generic.Dictionary<int, CDino> builder)
	{
		// Through 3400 the third and fourth arguments stay at 2 and 34. The fifth and sixth
		// arguments follow the key as a grid, using integer division: fifth = 11 + (key − 3301) /
		// 10 and sixth = 11 + (key − 3301) % 10. For 3357 that gives 11 + 5 = 16 and 11 + 6 = 17,
		// and for 3400 it gives 20 and 20. As a result, no two keys in this run share a (fifth,
		// sixth) pair.
		builder[3357] = new CDino(3357, 38, 2, 34, 16, 17, 2, 8340, 9, false, 0, 0, String.Empty);
		builder[3358] = new CDino(3358, 34, 2, 34, 16, 18, 2, 7560, 9, false, 0, 0, String.Empty);
		// Across the whole file the ninth argument goes with the seventh the same way in every
		// entry: 1 goes with 7, 2 with 9, 3 with 11, 4 with 18 and 5 with 21. Here 3359 pairs 1
		// with 7, while 3357 and 3358 above pair 2 with 9. Editing one of the two without the
		// other would break a pairing that every other entry keeps.
		builder[3359] = new CDino(3359, 27, 2, 34, 16, 19, 1, 6600, 7, false, 0, 0, String.Empty);
		builder[3360] = new CDino(3360, 39, 2, 34, 16, 20, 2, 8700, 9, false, 0, 0, String.Empty);
		builder[3361] = new CDino(3361, 27, 2, 34, 17, 11, 1, 6480, 7, false, 0, 0, String.Empty);
		builder[3362] = new CDino(3362, 43, 2, 34, 17, 12, 2, 9600, 9, false, 0, 0, String.Empty);
		builder[3363] = new CDino(3363, 30, 2, 34, 17, 13, 1, 7080, 7, false, 0, 0, String.Empty);
		// In every entry of the file, a seventh argument of 3, 4 or 5 comes with a second argument
		// in 67–105, 162–197 or 266–288 respectively. All of these lie above every second argument
		// paired with 1 or 2, which span 26–60. Here 3364 has 81 with 3.
		builder[3364] = new CDino(3364, 81, 2, 34, 17, 14, 3, 10080, 11, false, 0, 0, String.Empty);
		builder[3365] = new CDino(3365, 34, 2, 34, 17, 15, 1, 8160, 7, false, 0, 0, String.Empty);
		builder[3366] = new CDino(3366, 31, 2, 34, 17, 16, 1, 7500, 7, false, 0, 0, String.Empty);
		// Every eighth argument in the file is a whole multiple of 60; for example 9060 = 151 × 60
		// here, and 3360 = 56 × 60 at key 3501.
		builder[3367] = new CDino(3367, 41, 2, 34, 17, 17, 2, 9060, 9, false, 0, 0, String.Empty);
		builder[3368] = new CDino(3368, 34, 2, 34, 17, 18, 1, 8220, 7, false, 0, 0, String.Empty);
		builder[3369] = new CDino(3369, 32, 2, 34, 17, 19, 1, 7680, 7, false, 0, 0, String.Empty);
		builder[3370] = new CDino(3370, 29, 2, 34, 17, 20, 1, 7020, 7, false, 0, 0, String.Empty);
		builder[3371] = new CDino(3371, 34, 2, 34, 18, 11, 1, 8040, 7, false, 0, 0, String.Empty);
		// 3372 is one of only two entries in the file that pass true as the tenth argument; the
		// other is 3393. Both also carry nonzero eleventh and twelfth values, with the eleventh
		// smaller than the twelfth, and a non-empty final string. Every other entry pairs false
		// with 0, 0 and String.Empty.
		builder[3372] = new CDino(3372, 273, 2, 34, 18, 12, 5, 12480, 21, true, 1412121600, 1413417599, "Zombie Zoe");
		builder[3373] = new CDino(3373, 30, 2, 34, 18, 13, 1, 7200, 7, false, 0, 0, String.Empty);
		builder[3374] = new CDino(3374, 27, 2, 34, 18, 14, 1, 6540, 7, false, 0, 0, String.Empty);
		builder[3375] = new CDino(3375, 35, 2, 34, 18, 15, 2, 7680, 9, false, 0, 0, String.Empty);
		builder[3376] = new CDino(3376, 29, 2, 34, 18, 16, 1, 7020, 7, false, 0, 0, String.Empty);
		builder[3377] = new CDino(3377, 36, 2, 34, 18, 17, 2, 8040, 9, false, 0, 0, String.Empty);
		builder[3378] = new CDino(3378, 85, 2, 34, 18, 18, 3, 10620, 11, false, 0, 0, String.Empty);
		builder[3379] = new CDino(3379, 29, 2, 34, 18, 19, 1, 6900, 7, false, 0, 0, String.Empty);
		builder[3380] = new CDino(3380, 31, 2, 34, 18, 20, 1, 7560, 7, false, 0, 0, String.Empty);
		builder[3381] = new CDino(3381, 26, 2, 34, 19, 11, 1, 6180, 7, false, 0, 0, String.Empty);
		builder[3382] = new CDino(3382, 32, 2, 34, 19, 12, 1, 7680, 7, false, 0, 0, String.Empty);
		builder[3383] = new CDino(3383, 31, 2, 34, 19, 13, 1, 7380, 7, false, 0, 0, String.Empty);
		builder[3384] = new CDino(3384, 33, 2, 34, 19, 14, 1, 8040, 7, false, 0, 0, String.Empty);
		builder[3385] = new CDino(3385, 43, 2, 34, 19, 15, 2, 9480, 9, false, 0, 0, String.Empty);
		builder[3386] = new CDino(3386, 30, 2, 34, 19, 16, 1, 7200, 7, false, 0, 0, String.Empty);
		builder[3387] = new CDino(3387, 82, 2, 34, 19, 17, 3, 10200, 11, false, 0, 0, String.Empty);
		builder[3388] = new CDino(3388, 26, 2, 34, 19, 18, 1, 6360, 7, false, 0, 0, String.Empty);
		builder[3389] = new CDino(3389, 31, 2, 34, 19, 19, 1, 7380, 7, false, 0, 0, String.Empty);
		builder[3390] = new CDino(3390, 32, 2, 34, 19, 20, 1, 7680, 7, false, 0, 0, String.Empty);
		builder[3391] = new CDino(3391, 26, 2, 34, 20, 11, 1, 6180, 7, false, 0, 0, String.Empty);
		builder[3392] = new CDino(3392, 79, 2, 34, 20, 12, 3, 9840, 11, false, 0, 0, String.Empty);
		// 3393 is the second of the two true-flagged entries. Like 3372 it has seventh 5 and ninth
		// 21, nonzero eleventh and twelfth values in ascending order, and a non-empty final
		// string. Its eighth value, 13140, is the largest in the file.
		builder[3393] = new CDino(3393, 288, 2, 34, 20, 13, 5, 13140, 21, true, 1427846400, 1430438399, "Angelic Alice");
		builder[3394] = new CDino(3394, 34, 2, 34, 20, 14, 1, 8160, 7, false, 0, 0, String.Empty);
		builder[3395] = new CDino(3395, 28, 2, 34, 20, 15, 1, 6660, 7, false, 0, 0, String.Empty);
		builder[3396] = new CDino(3396, 30, 2, 34, 20, 16, 1, 7080, 7, false, 0, 0, String.Empty);
		builder[3397] = new CDino(3397, 35, 2, 34, 20, 17, 2, 7680, 9, false, 0, 0, String.Empty);
		builder[3398] = new CDino(3398, 35, 2, 34, 20, 18, 2, 7800, 9, false, 0, 0, String.Empty);
		builder[3399] = new CDino(3399, 30, 2, 34, 20, 19, 1, 7140, 7, false, 0, 0, String.Empty);
		// 3400 closes the 34 run at grid cell (20, 20), per the formula above: 11 + 99 / 10 = 20
		// and 11 + 99 % 10 = 20.
		builder[3400] = new CDino(3400, 27, 2, 34, 20, 20, 1, 6600, 7, false, 0, 0, String.Empty);
		// Keys jump from 3400 to 3501 here. From this point the third argument is 3, and the
		// fourth is 36 through 3600. The grid restarts at 21: fifth = 21 + (key − 3501) / 10 and
		// sixth = 21 + (key − 3501) % 10, so 3501 gets 21 and 21, and 3561 gets 27 and 21.
		builder[3501] = new CDino(3501, 28, 3, 36, 21, 21, 1, 3360, 7, false, 0, 0, String.Empty);
		builder[3502] = new CDino(3502, 86, 3, 36, 21, 22, 3, 5340, 11, false, 0, 0, String.Empty);
		builder[3503] = new CDino(3503, 29, 3, 36, 21, 23, 1, 3420, 7, false, 0, 0, String.Empty);
		builder[3504] = new CDino(3504, 31, 3, 36, 21, 24, 1, 3780, 7, false, 0, 0, String.Empty);
		builder[3505] = new CDino(3505, 34, 3, 36, 21, 25, 2, 3720, 9, false, 0, 0, String.Empty);
		builder[3506] = new CDino(3506, 32, 3, 36, 21, 26, 1, 3840, 7, false, 0, 0, String.Empty);
		builder[3507] = new CDino(3507, 31, 3, 36, 21, 27, 1, 3660, 7, false, 0, 0, String.Empty);
		builder[3508] = new CDino(3508, 33, 3, 36, 21, 28, 1, 4020, 7, false, 0, 0, String.Empty);
		builder[3509] = new CDino(3509, 43, 3, 36, 21, 29, 2, 4740, 9, false, 0, 0, String.Empty);
		builder[3510] = new CDino(3510, 30, 3, 36, 21, 30, 1, 3600, 7, false, 0, 0, String.Empty);
		builder[3511] = new CDino(3511, 33, 3, 36, 22, 21, 1, 3900, 7, false, 0, 0, String.Empty);
		builder[3512] = new CDino(3512, 34, 3, 36, 22, 22, 2, 3780, 9, false, 0, 0, String.Empty);
		builder[3513] = new CDino(3513, 31, 3, 36, 22, 23, 1, 3720, 7, false, 0, 0, String.Empty);
		builder[3514] = new CDino(3514, 70, 3, 36, 22, 24, 3, 4380, 11, false, 0, 0, String.Empty);
		builder[3515] = new CDino(3515, 33, 3, 36, 22, 25, 2, 3660, 9, false, 0, 0, String.Empty);
		builder[3516] = new CDino(3516, 28, 3, 36, 22, 26, 1, 3420, 7, false, 0, 0, String.Empty);
		builder[3517] = new CDino(3517, 29, 3, 36, 22, 27, 1, 3480, 7, false, 0, 0, String.Empty);
		builder[3518] = new CDino(3518, 26, 3, 36, 22, 28, 1, 3120, 7, false, 0, 0, String.Empty);
		builder[3519] = new CDino(3519, 28, 3, 36, 22, 29, 1, 3300, 7, false, 0, 0, String.Empty);
		builder[3520] = new CDino(3520, 30, 3, 36, 22, 30, 1, 3660, 7, false, 0, 0, String.Empty);
		builder[3521] = new CDino(3521, 27, 3, 36, 23, 21, 1, 3240, 7, false, 0, 0, String.Empty);
		builder[3522] = new CDino(3522, 33, 3, 36, 23, 22, 1, 3960, 7, false, 0, 0, String.Empty);
		builder[3523] = new CDino(3523, 30, 3, 36, 23, 23, 1, 3540, 7, false, 0, 0, String.Empty);
		builder[3524] = new CDino(3524, 42, 3, 36, 23, 24, 2, 4680, 9, false, 0, 0, String.Empty);
		builder[3525] = new CDino(3525, 44, 3, 36, 23, 25, 2, 4860, 9, false, 0, 0, String.Empty);
		builder[3526] = new CDino(3526, 31, 3, 36, 23, 26, 1, 3720, 7, false, 0, 0, String.Empty);
		builder[3527] = new CDino(3527, 32, 3, 36, 23, 27, 1, 3780, 7, false, 0, 0, String.Empty);
		builder[3528] = new CDino(3528, 45, 3, 36, 23, 28, 2, 4980, 9, false, 0, 0, String.Empty);
		builder[3529] = new CDino(3529, 32, 3, 36, 23, 29, 1, 3840, 7, false, 0, 0, String.Empty);
		builder[3530] = new CDino(3530, 29, 3, 36, 23, 30, 1, 3480, 7, false, 0, 0, String.Empty);
		// 3531 is the first seventh-4 entry in the 36 run. It pairs that value with ninth 18, and
		// its eighth value, 6900, is the largest in 3501–3600.
		builder[3531] = new CDino(3531, 169, 3, 36, 24, 21, 4, 6900, 18, false, 0, 0, String.Empty);
		builder[3532] = new CDino(3532, 27, 3, 36, 24, 22, 1, 3300, 7, false, 0, 0, String.Empty);
		builder[3533] = new CDino(3533, 39, 3, 36, 24, 23, 2, 4260, 9, false, 0, 0, String.Empty);
		builder[3534] = new CDino(3534, 27, 3, 36, 24, 24, 1, 3240, 7, false, 0, 0, String.Empty);
		builder[3535] = new CDino(3535, 67, 3, 36, 24, 25, 3, 4200, 11, false, 0, 0, String.Empty);
		builder[3536] = new CDino(3536, 30, 3, 36, 24, 26, 1, 3660, 7, false, 0, 0, String.Empty);
		builder[3537] = new CDino(3537, 28, 3, 36, 24, 27, 1, 3300, 7, false, 0, 0, String.Empty);
		builder[3538] = new CDino(3538, 26, 3, 36, 24, 28, 1, 3120, 7, false, 0, 0, String.Empty);
		builder[3539] = new CDino(3539, 29, 3, 36, 24, 29, 1, 3480, 7, false, 0, 0, String.Empty);
		builder[3540] = new CDino(3540, 28, 3, 36, 24, 30, 1, 3420, 7, false, 0, 0, String.Empty);
		builder[3541] = new CDino(3541, 26, 3, 36, 25, 21, 1, 3060, 7, false, 0, 0, String.Empty);
		builder[3542] = new CDino(3542, 28, 3, 36, 25, 22, 1, 3360, 7, false, 0, 0, String.Empty);
		builder[3543] = new CDino(3543, 77, 3, 36, 25, 23, 3, 4800, 11, false, 0, 0, String.Empty);
		builder[3544] = new CDino(3544, 34, 3, 36, 25, 24, 2, 3780, 9, false, 0, 0, String.Empty);
		builder[3545] = new CDino(3545, 42, 3, 36, 25, 25, 2, 4680, 9, false, 0, 0, String.Empty);
		builder[3546] = new CDino(3546, 30, 3, 36, 25, 26, 1, 3600, 7, false, 0, 0, String.Empty);
		builder[3547] = new CDino(3547, 33, 3, 36, 25, 27, 1, 3960, 7, false, 0, 0, String.Empty);
		builder[3548] = new CDino(3548, 33, 3, 36, 25, 28, 1, 4020, 7, false, 0, 0, String.Empty);
		builder[3549] = new CDino(3549, 31, 3, 36, 25, 29, 1, 3660, 7, false, 0, 0, String.Empty);
		builder[3550] = new CDino(3550, 32, 3, 36, 25, 30, 1, 3840, 7, false, 0, 0, String.Empty);
		builder[3551] = new CDino(3551, 26, 3, 36, 26, 21, 1, 3120, 7, false, 0, 0, String.Empty);
		builder[3552] = new CDino(3552, 41, 3, 36, 26, 22, 2, 4500, 9, false, 0, 0, String.Empty);
		builder[3553] = new CDino(3553, 29, 3, 36, 26, 23, 1, 3420, 7, false, 0, 0, String.Empty);
		builder[3554] = new CDino(3554, 34, 3, 36, 26, 24, 1, 4080, 7, false, 0, 0, String.Empty);
		builder[3555] = new CDino(3555, 36, 3, 36, 26, 25, 2, 4020, 9, false, 0, 0, String.Empty);
		builder[3556] = new CDino(3556, 29, 3, 36, 26, 26, 1, 3540, 7, false, 0, 0, String.Empty);
		// 3557 has seventh 5 and ninth 21 like 3372 and 3393, yet passes false, 0, 0 and
		// String.Empty. The tenth flag therefore isn't implied by the seventh value. Its eighth
		// value, 6060, is below that of the seventh-4 entry 3531.
		builder[3557] = new CDino(3557, 266, 3, 36, 26, 27, 5, 6060, 21, false, 0, 0, String.Empty);
		builder[3558] = new CDino(3558, 27, 3, 36, 26, 28, 1, 3240, 7, false, 0, 0, String.Empty);
		builder[3559] = new CDino(3559, 30, 3, 36, 26, 29, 1, 3600, 7, false, 0, 0, String.Empty);
		builder[3560] = new CDino(3560, 27, 3, 36, 26, 30, 1, 3300, 7, false, 0, 0, String.Empty);
		// 3561 is the last key this method writes, and the 36 run continues at 3562 in the next
		// method. Grid row 27 is therefore split: sixth 21 sits here and sixth 22–30 sits there.
		builder[3561] = new CDino(3561, 44, 3, 36, 27, 21, 2, 4860, 9, false, 0, 0, String.Empty);
	}

	/// <summary>
	/// Writes 105 records under 3562–3666, one per key with no gaps, using the same indexer
	/// assignment. It therefore also replaces any existing entry under a key instead of throwing.
	/// The null-builder and mid-run exception behavior match the first method.
	/// </summary>
	private static void AddDinos3562To3666Section11(System.Collections.Generic.Dictionary<int, CDino> builder)
	{
		// These entries continue the 36 grid from the first method. 3562 is 61 past 3501, so fifth
		// = 21 + 61 / 10 = 27 and sixth = 21 + 61 % 10 = 22. Eighth values in 3501–3600 fall
		// between 3060 and 6900.
		builder[3562] = new CDino(3562, 29, 3, 36, 27, 22, 1, 3480, 7, false, 0, 0, String.Empty);
		builder[3563] = new CDino(3563, 32, 3, 36, 27, 23, 1, 3840, 7, false, 0, 0, String.Empty);
		builder[3564] = new CDino(3564, 34, 3, 36, 27, 24, 1, 4140, 7, false, 0, 0, String.Empty);
		builder[3565] = new CDino(3565, 41, 3, 36, 27, 25, 2, 4560, 9, false, 0, 0, String.Empty);
		builder[3566] = new CDino(3566, 31, 3, 36, 27, 26, 1, 3720, 7, false, 0, 0, String.Empty);
		builder[3567] = new CDino(3567, 34, 3, 36, 27, 27, 1, 4080, 7, false, 0, 0, String.Empty);
		builder[3568] = new CDino(3568, 32, 3, 36, 27, 28, 1, 3900, 7, false, 0, 0, String.Empty);
		builder[3569] = new CDino(3569, 30, 3, 36, 27, 29, 1, 3540, 7, false, 0, 0, String.Empty);
		builder[3570] = new CDino(3570, 83, 3, 36, 27, 30, 3, 5160, 11, false, 0, 0, String.Empty);
		builder[3571] = new CDino(3571, 33, 3, 36, 28, 21, 1, 3960, 7, false, 0, 0, String.Empty);
		builder[3572] = new CDino(3572, 30, 3, 36, 28, 22, 1, 3600, 7, false, 0, 0, String.Empty);
		builder[3573] = new CDino(3573, 42, 3, 36, 28, 23, 2, 4680, 9, false, 0, 0, String.Empty);
		builder[3574] = new CDino(3574, 26, 3, 36, 28, 24, 1, 3180, 7, false, 0, 0, String.Empty);
		builder[3575] = new CDino(3575, 77, 3, 36, 28, 25, 3, 4860, 11, false, 0, 0, String.Empty);
		builder[3576] = new CDino(3576, 28, 3, 36, 28, 26, 1, 3360, 7, false, 0, 0, String.Empty);
		builder[3577] = new CDino(3577, 26, 3, 36, 28, 27, 1, 3060, 7, false, 0, 0, String.Empty);
		builder[3578] = new CDino(3578, 28, 3, 36, 28, 28, 1, 3420, 7, false, 0, 0, String.Empty);
		builder[3579] = new CDino(3579, 29, 3, 36, 28, 29, 1, 3480, 7, false, 0, 0, String.Empty);
		builder[3580] = new CDino(3580, 26, 3, 36, 28, 30, 1, 3120, 7, false, 0, 0, String.Empty);
		builder[3581] = new CDino(3581, 28, 3, 36, 29, 21, 1, 3300, 7, false, 0, 0, String.Empty);
		builder[3582] = new CDino(3582, 30, 3, 36, 29, 22, 1, 3660, 7, false, 0, 0, String.Empty);
		builder[3583] = new CDino(3583, 27, 3, 36, 29, 23, 1, 3240, 7, false, 0, 0, String.Empty);
		builder[3584] = new CDino(3584, 33, 3, 36, 29, 24, 1, 3960, 7, false, 0, 0, String.Empty);
		builder[3585] = new CDino(3585, 38, 3, 36, 29, 25, 2, 4260, 9, false, 0, 0, String.Empty);
		// 3586 is the second seventh-4 entry in the 36 run, again with ninth 18. Its second
		// argument, 162, is the lowest among seventh-4 entries in the file.
		builder[3586] = new CDino(3586, 162, 3, 36, 29, 26, 4, 6600, 18, false, 0, 0, String.Empty);
		builder[3587] = new CDino(3587, 85, 3, 36, 29, 27, 3, 5280, 11, false, 0, 0, String.Empty);
		builder[3588] = new CDino(3588, 40, 3, 36, 29, 28, 2, 4500, 9, false, 0, 0, String.Empty);
		builder[3589] = new CDino(3589, 32, 3, 36, 29, 29, 1, 3780, 7, false, 0, 0, String.Empty);
		builder[3590] = new CDino(3590, 34, 3, 36, 29, 30, 1, 4140, 7, false, 0, 0, String.Empty);
		builder[3591] = new CDino(3591, 32, 3, 36, 30, 21, 1, 3840, 7, false, 0, 0, String.Empty);
		builder[3592] = new CDino(3592, 73, 3, 36, 30, 22, 3, 4560, 11, false, 0, 0, String.Empty);
		builder[3593] = new CDino(3593, 44, 3, 36, 30, 23, 2, 4860, 9, false, 0, 0, String.Empty);
		builder[3594] = new CDino(3594, 27, 3, 36, 30, 24, 1, 3300, 7, false, 0, 0, String.Empty);
		builder[3595] = new CDino(3595, 39, 3, 36, 30, 25, 2, 4320, 9, false, 0, 0, String.Empty);
		builder[3596] = new CDino(3596, 27, 3, 36, 30, 26, 1, 3240, 7, false, 0, 0, String.Empty);
		builder[3597] = new CDino(3597, 35, 3, 36, 30, 27, 2, 3840, 9, false, 0, 0, String.Empty);
		builder[3598] = new CDino(3598, 29, 3, 36, 30, 28, 1, 3540, 7, false, 0, 0, String.Empty);
		builder[3599] = new CDino(3599, 28, 3, 36, 30, 29, 1, 3360, 7, false, 0, 0, String.Empty);
		// 3600 ends the 36 run at (30, 30): 99 / 10 = 9 and 99 % 10 = 9, each added to 21.
		builder[3600] = new CDino(3600, 34, 3, 36, 30, 30, 1, 4080, 7, false, 0, 0, String.Empty);
		// From 3601 the fourth argument becomes 37 while the third stays 3. The grid restarts at
		// 21: fifth = 21 + (key − 3601) / 10 and sixth = 21 + (key − 3601) % 10. Eighth values in
		// this run fall between 6120 and 12060, above most of the 36 run. For the same (21, 21)
		// cell, 3501 has 3360 and 3601 has 6900.
		builder[3601] = new CDino(3601, 38, 3, 37, 21, 21, 1, 6900, 7, false, 0, 0, String.Empty);
		builder[3602] = new CDino(3602, 55, 3, 37, 21, 22, 2, 9060, 9, false, 0, 0, String.Empty);
		builder[3603] = new CDino(3603, 34, 3, 37, 21, 23, 1, 6180, 7, false, 0, 0, String.Empty);
		builder[3604] = new CDino(3604, 43, 3, 37, 21, 24, 1, 7680, 7, false, 0, 0, String.Empty);
		builder[3605] = new CDino(3605, 53, 3, 37, 21, 25, 2, 8880, 9, false, 0, 0, String.Empty);
		builder[3606] = new CDino(3606, 45, 3, 37, 21, 26, 1, 8040, 7, false, 0, 0, String.Empty);
		builder[3607] = new CDino(3607, 44, 3, 37, 21, 27, 1, 7860, 7, false, 0, 0, String.Empty);
		builder[3608] = new CDino(3608, 40, 3, 37, 21, 28, 1, 7200, 7, false, 0, 0, String.Empty);
		builder[3609] = new CDino(3609, 44, 3, 37, 21, 29, 1, 7860, 7, false, 0, 0, String.Empty);
		builder[3610] = new CDino(3610, 45, 3, 37, 21, 30, 1, 8040, 7, false, 0, 0, String.Empty);
		builder[3611] = new CDino(3611, 41, 3, 37, 22, 21, 1, 7380, 7, false, 0, 0, String.Empty);
		builder[3612] = new CDino(3612, 43, 3, 37, 22, 22, 1, 7680, 7, false, 0, 0, String.Empty);
		builder[3613] = new CDino(3613, 34, 3, 37, 22, 23, 1, 6180, 7, false, 0, 0, String.Empty);
		builder[3614] = new CDino(3614, 54, 3, 37, 22, 24, 2, 9060, 9, false, 0, 0, String.Empty);
		// 3615 pairs seventh 3 with ninth 11, and its second argument, 96, falls inside the 67–105
		// span that every seventh-3 entry in the file keeps.
		builder[3615] = new CDino(3615, 96, 3, 37, 22, 25, 3, 8940, 11, false, 0, 0, String.Empty);
		builder[3616] = new CDino(3616, 45, 3, 37, 22, 26, 1, 8160, 7, false, 0, 0, String.Empty);
		builder[3617] = new CDino(3617, 37, 3, 37, 22, 27, 1, 6660, 7, false, 0, 0, String.Empty);
		builder[3618] = new CDino(3618, 39, 3, 37, 22, 28, 1, 7080, 7, false, 0, 0, String.Empty);
		builder[3619] = new CDino(3619, 36, 3, 37, 22, 29, 1, 6420, 7, false, 0, 0, String.Empty);
		builder[3620] = new CDino(3620, 36, 3, 37, 22, 30, 1, 6480, 7, false, 0, 0, String.Empty);
		builder[3621] = new CDino(3621, 40, 3, 37, 23, 21, 1, 7140, 7, false, 0, 0, String.Empty);
		builder[3622] = new CDino(3622, 37, 3, 37, 23, 22, 1, 6600, 7, false, 0, 0, String.Empty);
		builder[3623] = new CDino(3623, 45, 3, 37, 23, 23, 1, 8100, 7, false, 0, 0, String.Empty);
		builder[3624] = new CDino(3624, 97, 3, 37, 23, 24, 3, 9060, 11, false, 0, 0, String.Empty);
		builder[3625] = new CDino(3625, 55, 3, 37, 23, 25, 2, 9180, 9, false, 0, 0, String.Empty);
		builder[3626] = new CDino(3626, 46, 3, 37, 23, 26, 1, 8220, 7, false, 0, 0, String.Empty);
		builder[3627] = new CDino(3627, 42, 3, 37, 23, 27, 1, 7560, 7, false, 0, 0, String.Empty);
		builder[3628] = new CDino(3628, 54, 3, 37, 23, 28, 2, 9000, 9, false, 0, 0, String.Empty);
		builder[3629] = new CDino(3629, 45, 3, 37, 23, 29, 1, 8160, 7, false, 0, 0, String.Empty);
		builder[3630] = new CDino(3630, 43, 3, 37, 23, 30, 1, 7740, 7, false, 0, 0, String.Empty);
		builder[3631] = new CDino(3631, 39, 3, 37, 24, 21, 1, 7080, 7, false, 0, 0, String.Empty);
		builder[3632] = new CDino(3632, 44, 3, 37, 24, 22, 1, 7980, 7, false, 0, 0, String.Empty);
		builder[3633] = new CDino(3633, 36, 3, 37, 24, 23, 1, 6480, 7, false, 0, 0, String.Empty);
		builder[3634] = new CDino(3634, 53, 3, 37, 24, 24, 2, 8700, 9, false, 0, 0, String.Empty);
		builder[3635] = new CDino(3635, 48, 3, 37, 24, 25, 2, 7920, 9, false, 0, 0, String.Empty);
		builder[3636] = new CDino(3636, 35, 3, 37, 24, 26, 1, 6300, 7, false, 0, 0, String.Empty);
		builder[3637] = new CDino(3637, 39, 3, 37, 24, 27, 1, 6960, 7, false, 0, 0, String.Empty);
		builder[3638] = new CDino(3638, 38, 3, 37, 24, 28, 1, 6780, 7, false, 0, 0, String.Empty);
		builder[3639] = new CDino(3639, 34, 3, 37, 24, 29, 1, 6120, 7, false, 0, 0, String.Empty);
		builder[3640] = new CDino(3640, 94, 3, 37, 24, 30, 3, 8820, 11, false, 0, 0, String.Empty);
		builder[3641] = new CDino(3641, 103, 3, 37, 25, 21, 3, 9660, 11, false, 0, 0, String.Empty);
		builder[3642] = new CDino(3642, 35, 3, 37, 25, 22, 1, 6300, 7, false, 0, 0, String.Empty);
		builder[3643] = new CDino(3643, 37, 3, 37, 25, 23, 1, 6600, 7, false, 0, 0, String.Empty);
		builder[3644] = new CDino(3644, 52, 3, 37, 25, 24, 2, 8700, 9, false, 0, 0, String.Empty);
		builder[3645] = new CDino(3645, 47, 3, 37, 25, 25, 2, 7740, 9, false, 0, 0, String.Empty);
		builder[3646] = new CDino(3646, 44, 3, 37, 25, 26, 1, 7980, 7, false, 0, 0, String.Empty);
		// 3647 is the only seventh-4 entry in the 37 run, with ninth 18. Its second argument, 197,
		// and eighth value, 12060, are the largest in 3601–3666.
		builder[3647] = new CDino(3647, 197, 3, 37, 25, 27, 4, 12060, 18, false, 0, 0, String.Empty);
		builder[3648] = new CDino(3648, 43, 3, 37, 25, 28, 1, 7740, 7, false, 0, 0, String.Empty);
		builder[3649] = new CDino(3649, 45, 3, 37, 25, 29, 1, 8160, 7, false, 0, 0, String.Empty);
		builder[3650] = new CDino(3650, 42, 3, 37, 25, 30, 1, 7500, 7, false, 0, 0, String.Empty);
		builder[3651] = new CDino(3651, 42, 3, 37, 26, 21, 1, 7560, 7, false, 0, 0, String.Empty);
		builder[3652] = new CDino(3652, 60, 3, 37, 26, 22, 2, 9900, 9, false, 0, 0, String.Empty);
		builder[3653] = new CDino(3653, 55, 3, 37, 26, 23, 2, 9180, 9, false, 0, 0, String.Empty);
		builder[3654] = new CDino(3654, 39, 3, 37, 26, 24, 1, 7020, 7, false, 0, 0, String.Empty);
		builder[3655] = new CDino(3655, 58, 3, 37, 26, 25, 2, 9660, 9, false, 0, 0, String.Empty);
		builder[3656] = new CDino(3656, 36, 3, 37, 26, 26, 1, 6540, 7, false, 0, 0, String.Empty);
		builder[3657] = new CDino(3657, 40, 3, 37, 26, 27, 1, 7200, 7, false, 0, 0, String.Empty);
		builder[3658] = new CDino(3658, 36, 3, 37, 26, 28, 1, 6540, 7, false, 0, 0, String.Empty);
		builder[3659] = new CDino(3659, 89, 3, 37, 26, 29, 3, 8280, 11, false, 0, 0, String.Empty);
		builder[3660] = new CDino(3660, 39, 3, 37, 26, 30, 1, 7080, 7, false, 0, 0, String.Empty);
		builder[3661] = new CDino(3661, 37, 3, 37, 27, 21, 1, 6660, 7, false, 0, 0, String.Empty);
		builder[3662] = new CDino(3662, 45, 3, 37, 27, 22, 1, 8160, 7, false, 0, 0, String.Empty);
		builder[3663] = new CDino(3663, 50, 3, 37, 27, 23, 2, 8280, 9, false, 0, 0, String.Empty);
		// 3664 holds the largest seventh-3 second argument in the file, 105, at the top of the
		// 67–105 span.
		builder[3664] = new CDino(3664, 105, 3, 37, 27, 24, 3, 9780, 11, false, 0, 0, String.Empty);
		builder[3665] = new CDino(3665, 45, 3, 37, 27, 25, 2, 7440, 9, false, 0, 0, String.Empty);
		// 3666 is the last key written: 65 past 3601 gives 21 + 6 = 27 and 21 + 5 = 26. Grid row
		// 27 of the 37 run therefore stops at sixth 26, and cells (27, 27) through (27, 30) get no
		// entry here.
		builder[3666] = new CDino(3666, 43, 3, 37, 27, 26, 1, 7680, 7, false, 0, 0, String.Empty);
	}
}
