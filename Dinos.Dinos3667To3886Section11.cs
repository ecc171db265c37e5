/*
 * Fills a caller-supplied Dictionary<int, CDino> with fixed CDino records, storing each one under
 * a key equal to its constructor's first argument. The two static methods share no state except
 * the dictionary passed in, and neither returns anything, so the caller sees the result only
 * through that dictionary. Each row is a plain indexer assignment, so a key already present is
 * replaced rather than causing an exception. The rows mostly come in runs of ten that share their
 * third, fourth and fifth arguments while the sixth counts upward. The eleventh and twelfth
 * arguments and the thirteenth string are non-default only where the tenth argument is true.
 */
using System.Collections.Generic;

public partial class Dinos
{
	/// <summary>
	/// Writes ids 3667 to 3771 into builder. builder must be non-null: the first indexer assignment
	/// on a null reference throws NullReferenceException before anything is stored.
	/// </summary>
	private static void AddDinos3667To3771Section11(Dictionary<int, CDino> builder)
	{
		// In every row of this file the first argument repeats the key. If an edit changes one
		// without the other, the row is silently stored under an id that differs from its own.
		// Rows 3667 to 3670 close a run whose fifth argument is 27 and whose sixth is 27 to 30.
		// The runs that follow, with fifth 28, 29 and 30, each take sixth values 21 to 30.
		builder[3667] = new CDino(3667, 41, 3, 37, 27, 27, 1, 7380, 7, false, 0, 0, string.Empty);
		builder[3668] = new CDino(3668, 45, 3, 37, 27, 28, 1, 8040, 7, false, 0, 0, string.Empty);
		builder[3669] = new CDino(3669, 44, 3, 37, 27, 29, 1, 7860, 7, false, 0, 0, string.Empty);
		// Across most runs here the seventh and ninth arguments move together: 1 pairs with 7, 2
		// with 9, 3 with 11 and 5 with 21. This row is the file's only seventh value of 4, and it
		// pairs with 18.
		builder[3670] = new CDino(3670, 200, 3, 37, 27, 30, 4, 12240, 18, false, 0, 0, string.Empty);
		builder[3671] = new CDino(3671, 44, 3, 37, 28, 21, 1, 7860, 7, false, 0, 0, string.Empty);
		builder[3672] = new CDino(3672, 46, 3, 37, 28, 22, 2, 7620, 9, false, 0, 0, string.Empty);
		builder[3673] = new CDino(3673, 41, 3, 37, 28, 23, 1, 7380, 7, false, 0, 0, string.Empty);
		builder[3674] = new CDino(3674, 37, 3, 37, 28, 24, 1, 6720, 7, false, 0, 0, string.Empty);
		builder[3675] = new CDino(3675, 45, 3, 37, 28, 25, 2, 7440, 9, false, 0, 0, string.Empty);
		builder[3676] = new CDino(3676, 38, 3, 37, 28, 26, 1, 6840, 7, false, 0, 0, string.Empty);
		builder[3677] = new CDino(3677, 38, 3, 37, 28, 27, 1, 6900, 7, false, 0, 0, string.Empty);
		builder[3678] = new CDino(3678, 35, 3, 37, 28, 28, 1, 6240, 7, false, 0, 0, string.Empty);
		builder[3679] = new CDino(3679, 48, 3, 37, 28, 29, 2, 7980, 9, false, 0, 0, string.Empty);
		builder[3680] = new CDino(3680, 39, 3, 37, 28, 30, 1, 7080, 7, false, 0, 0, string.Empty);
		builder[3681] = new CDino(3681, 36, 3, 37, 29, 21, 1, 6420, 7, false, 0, 0, string.Empty);
		builder[3682] = new CDino(3682, 47, 3, 37, 29, 22, 2, 7800, 9, false, 0, 0, string.Empty);
		builder[3683] = new CDino(3683, 40, 3, 37, 29, 23, 1, 7140, 7, false, 0, 0, string.Empty);
		builder[3684] = new CDino(3684, 37, 3, 37, 29, 24, 1, 6600, 7, false, 0, 0, string.Empty);
		builder[3685] = new CDino(3685, 58, 3, 37, 29, 25, 2, 9720, 9, false, 0, 0, string.Empty);
		builder[3686] = new CDino(3686, 39, 3, 37, 29, 26, 1, 6960, 7, false, 0, 0, string.Empty);
		builder[3687] = new CDino(3687, 42, 3, 37, 29, 27, 1, 7620, 7, false, 0, 0, string.Empty);
		// 3688 and, further down, 3695 are the rows in this block with seventh argument 3, and
		// both carry ninth 11. Their second values are 115 and 90, well above their neighbours in
		// the 35 to 58 range.
		builder[3688] = new CDino(3688, 115, 3, 37, 29, 28, 3, 10740, 11, false, 0, 0, string.Empty);
		builder[3689] = new CDino(3689, 42, 3, 37, 29, 29, 1, 7620, 7, false, 0, 0, string.Empty);
		builder[3690] = new CDino(3690, 41, 3, 37, 29, 30, 1, 7440, 7, false, 0, 0, string.Empty);
		builder[3691] = new CDino(3691, 45, 3, 37, 30, 21, 1, 8100, 7, false, 0, 0, string.Empty);
		builder[3692] = new CDino(3692, 43, 3, 37, 30, 22, 1, 7800, 7, false, 0, 0, string.Empty);
		builder[3693] = new CDino(3693, 51, 3, 37, 30, 23, 2, 8520, 9, false, 0, 0, string.Empty);
		builder[3694] = new CDino(3694, 44, 3, 37, 30, 24, 1, 7980, 7, false, 0, 0, string.Empty);
		builder[3695] = new CDino(3695, 90, 3, 37, 30, 25, 3, 8400, 11, false, 0, 0, string.Empty);
		builder[3696] = new CDino(3696, 40, 3, 37, 30, 26, 1, 7260, 7, false, 0, 0, string.Empty);
		builder[3697] = new CDino(3697, 37, 3, 37, 30, 27, 1, 6600, 7, false, 0, 0, string.Empty);
		builder[3698] = new CDino(3698, 35, 3, 37, 30, 28, 1, 6300, 7, false, 0, 0, string.Empty);
		builder[3699] = new CDino(3699, 39, 3, 37, 30, 29, 1, 6960, 7, false, 0, 0, string.Empty);
		builder[3700] = new CDino(3700, 38, 3, 37, 30, 30, 1, 6780, 7, false, 0, 0, string.Empty);
		// From here the third argument changes from 3 to 1 and the fifth becomes 31. Runs of ten
		// follow, with the fourth argument counting 1 through 10 and the sixth restarting at 1 in
		// each run. This first run, and the later run whose fourth argument is 32, use smaller
		// ninth values: 3 where seventh is 1 and 4 where seventh is 2, instead of 7 and 9.
		builder[3701] = new CDino(3701, 17, 1, 1, 31, 1, 1, 780, 3, false, 0, 0, string.Empty);
		builder[3702] = new CDino(3702, 19, 1, 1, 31, 2, 1, 840, 3, false, 0, 0, string.Empty);
		builder[3703] = new CDino(3703, 27, 1, 1, 31, 3, 2, 1140, 4, false, 0, 0, string.Empty);
		builder[3704] = new CDino(3704, 18, 1, 1, 31, 4, 1, 780, 3, false, 0, 0, string.Empty);
		builder[3705] = new CDino(3705, 22, 1, 1, 31, 5, 1, 960, 3, false, 0, 0, string.Empty);
		builder[3706] = new CDino(3706, 26, 1, 1, 31, 6, 2, 1080, 4, false, 0, 0, string.Empty);
		builder[3707] = new CDino(3707, 22, 1, 1, 31, 7, 1, 960, 3, false, 0, 0, string.Empty);
		builder[3708] = new CDino(3708, 22, 1, 1, 31, 8, 1, 1020, 3, false, 0, 0, string.Empty);
		builder[3709] = new CDino(3709, 20, 1, 1, 31, 9, 1, 900, 3, false, 0, 0, string.Empty);
		builder[3710] = new CDino(3710, 21, 1, 1, 31, 10, 1, 960, 3, false, 0, 0, string.Empty);
		// The eighth value is a literal, not a fixed multiple of the second. For example, 3711
		// gives 24960 / 87 ≈ 286.9 and 3712 gives 30000 / 104 ≈ 288.5. Changing one of them
		// therefore never updates the other.
		builder[3711] = new CDino(3711, 87, 1, 2, 31, 1, 1, 24960, 7, false, 0, 0, string.Empty);
		builder[3712] = new CDino(3712, 104, 1, 2, 31, 2, 1, 30000, 7, false, 0, 0, string.Empty);
		builder[3713] = new CDino(3713, 95, 1, 2, 31, 3, 1, 27360, 7, false, 0, 0, string.Empty);
		builder[3714] = new CDino(3714, 114, 1, 2, 31, 4, 1, 32880, 7, false, 0, 0, string.Empty);
		builder[3715] = new CDino(3715, 107, 1, 2, 31, 5, 1, 30720, 7, false, 0, 0, string.Empty);
		builder[3716] = new CDino(3716, 127, 1, 2, 31, 6, 2, 33660, 9, false, 0, 0, string.Empty);
		builder[3717] = new CDino(3717, 112, 1, 2, 31, 7, 1, 32220, 7, false, 0, 0, string.Empty);
		builder[3718] = new CDino(3718, 91, 1, 2, 31, 8, 1, 26220, 7, false, 0, 0, string.Empty);
		builder[3719] = new CDino(3719, 100, 1, 2, 31, 9, 1, 28740, 7, false, 0, 0, string.Empty);
		builder[3720] = new CDino(3720, 118, 1, 2, 31, 10, 2, 31320, 9, false, 0, 0, string.Empty);
		// Second values in this run climb past 200, to 217 at 3726 and 223 at 3728, and both of
		// those rows take seventh 2 with ninth 9. 3724, however, reaches 182 with seventh 1, so a
		// high second value alone does not go with a higher seventh.
		builder[3721] = new CDino(3721, 142, 1, 3, 31, 1, 1, 25500, 7, false, 0, 0, string.Empty);
		builder[3722] = new CDino(3722, 156, 1, 3, 31, 2, 1, 28140, 7, false, 0, 0, string.Empty);
		builder[3723] = new CDino(3723, 149, 1, 3, 31, 3, 1, 26820, 7, false, 0, 0, string.Empty);
		builder[3724] = new CDino(3724, 182, 1, 3, 31, 4, 1, 32760, 7, false, 0, 0, string.Empty);
		builder[3725] = new CDino(3725, 153, 1, 3, 31, 5, 1, 27480, 7, false, 0, 0, string.Empty);
		builder[3726] = new CDino(3726, 217, 1, 3, 31, 6, 2, 36120, 9, false, 0, 0, string.Empty);
		builder[3727] = new CDino(3727, 138, 1, 3, 31, 7, 1, 24840, 7, false, 0, 0, string.Empty);
		builder[3728] = new CDino(3728, 223, 1, 3, 31, 8, 2, 37020, 9, false, 0, 0, string.Empty);
		builder[3729] = new CDino(3729, 163, 1, 3, 31, 9, 1, 29400, 7, false, 0, 0, string.Empty);
		builder[3730] = new CDino(3730, 178, 1, 3, 31, 10, 1, 32040, 7, false, 0, 0, string.Empty);
		// 3731 is one of three rows in this file whose tenth argument is true; the others are 3778
		// and 3790. Each of them has seventh 5, ninth 21, nonzero eleventh and twelfth values, and
		// a non-empty thirteenth string. Every false row has 0, 0 and string.Empty in those
		// places.
		builder[3731] = new CDino(3731, 329, 1, 4, 31, 1, 5, 7500, 21, true, 1413417600, 1414799999, "Pumpkin Percy");
		builder[3732] = new CDino(3732, 30, 1, 4, 31, 2, 1, 3600, 7, false, 0, 0, string.Empty);
		builder[3733] = new CDino(3733, 42, 1, 4, 31, 3, 2, 4680, 9, false, 0, 0, string.Empty);
		builder[3734] = new CDino(3734, 26, 1, 4, 31, 4, 1, 3180, 7, false, 0, 0, string.Empty);
		builder[3735] = new CDino(3735, 31, 1, 4, 31, 5, 1, 3720, 7, false, 0, 0, string.Empty);
		builder[3736] = new CDino(3736, 36, 1, 4, 31, 6, 2, 4020, 9, false, 0, 0, string.Empty);
		builder[3737] = new CDino(3737, 26, 1, 4, 31, 7, 1, 3060, 7, false, 0, 0, string.Empty);
		builder[3738] = new CDino(3738, 28, 1, 4, 31, 8, 1, 3420, 7, false, 0, 0, string.Empty);
		builder[3739] = new CDino(3739, 29, 1, 4, 31, 9, 1, 3480, 7, false, 0, 0, string.Empty);
		builder[3740] = new CDino(3740, 26, 1, 4, 31, 10, 1, 3120, 7, false, 0, 0, string.Empty);
		// In this run the rows with seventh 2 sit at sixth 3 and 6 (3743 and 3746), and both take
		// ninth 9. This matches the 2-to-9 pairing used outside the two small-ninth runs.
		builder[3741] = new CDino(3741, 65, 1, 5, 31, 1, 1, 16620, 7, false, 0, 0, string.Empty);
		builder[3742] = new CDino(3742, 71, 1, 5, 31, 2, 1, 18300, 7, false, 0, 0, string.Empty);
		builder[3743] = new CDino(3743, 81, 1, 5, 31, 3, 2, 19260, 9, false, 0, 0, string.Empty);
		builder[3744] = new CDino(3744, 77, 1, 5, 31, 4, 1, 19800, 7, false, 0, 0, string.Empty);
		builder[3745] = new CDino(3745, 69, 1, 5, 31, 5, 1, 17820, 7, false, 0, 0, string.Empty);
		builder[3746] = new CDino(3746, 99, 1, 5, 31, 6, 2, 23400, 9, false, 0, 0, string.Empty);
		builder[3747] = new CDino(3747, 79, 1, 5, 31, 7, 1, 20220, 7, false, 0, 0, string.Empty);
		builder[3748] = new CDino(3748, 72, 1, 5, 31, 8, 1, 18600, 7, false, 0, 0, string.Empty);
		builder[3749] = new CDino(3749, 74, 1, 5, 31, 9, 1, 19080, 7, false, 0, 0, string.Empty);
		builder[3750] = new CDino(3750, 60, 1, 5, 31, 10, 1, 15300, 7, false, 0, 0, string.Empty);
		// Dictionary<int, CDino> does not guarantee enumeration in key order. The ascending order
		// of these assignments therefore gives callers no order they can rely on, and code that
		// needs rows in id order has to sort them.
		builder[3751] = new CDino(3751, 137, 1, 6, 31, 1, 1, 30420, 7, false, 0, 0, string.Empty);
		builder[3752] = new CDino(3752, 135, 1, 6, 31, 2, 1, 29820, 7, false, 0, 0, string.Empty);
		builder[3753] = new CDino(3753, 146, 1, 6, 31, 3, 1, 32460, 7, false, 0, 0, string.Empty);
		builder[3754] = new CDino(3754, 141, 1, 6, 31, 4, 1, 31140, 7, false, 0, 0, string.Empty);
		builder[3755] = new CDino(3755, 129, 1, 6, 31, 5, 1, 28500, 7, false, 0, 0, string.Empty);
		builder[3756] = new CDino(3756, 186, 1, 6, 31, 6, 2, 38100, 9, false, 0, 0, string.Empty);
		builder[3757] = new CDino(3757, 116, 1, 6, 31, 7, 1, 25740, 7, false, 0, 0, string.Empty);
		builder[3758] = new CDino(3758, 171, 1, 6, 31, 8, 2, 35040, 9, false, 0, 0, string.Empty);
		builder[3759] = new CDino(3759, 120, 1, 6, 31, 9, 1, 26520, 7, false, 0, 0, string.Empty);
		builder[3760] = new CDino(3760, 113, 1, 6, 31, 10, 1, 25080, 7, false, 0, 0, string.Empty);
		// Second values in this run range from 162 to 274. Only 3766 and 3770 take seventh 2, each
		// paired with ninth 9; the rest stay at seventh 1 with ninth 7.
		builder[3761] = new CDino(3761, 183, 1, 7, 31, 1, 1, 27720, 7, false, 0, 0, string.Empty);
		builder[3762] = new CDino(3762, 180, 1, 7, 31, 2, 1, 27240, 7, false, 0, 0, string.Empty);
		builder[3763] = new CDino(3763, 162, 1, 7, 31, 3, 1, 24600, 7, false, 0, 0, string.Empty);
		builder[3764] = new CDino(3764, 178, 1, 7, 31, 4, 1, 27000, 7, false, 0, 0, string.Empty);
		builder[3765] = new CDino(3765, 196, 1, 7, 31, 5, 1, 29640, 7, false, 0, 0, string.Empty);
		builder[3766] = new CDino(3766, 217, 1, 7, 31, 6, 2, 30360, 9, false, 0, 0, string.Empty);
		builder[3767] = new CDino(3767, 206, 1, 7, 31, 7, 1, 31320, 7, false, 0, 0, string.Empty);
		builder[3768] = new CDino(3768, 191, 1, 7, 31, 8, 1, 28980, 7, false, 0, 0, string.Empty);
		builder[3769] = new CDino(3769, 208, 1, 7, 31, 9, 1, 31620, 7, false, 0, 0, string.Empty);
		builder[3770] = new CDino(3770, 274, 1, 7, 31, 10, 2, 38400, 9, false, 0, 0, string.Empty);
		// Group 8 starts here but continues in AddDinos3772To3886Section11. The split only limits method size, and
		// the order of the two methods does not matter because no key repeats across them.
		builder[3771] = new CDino(3771, 51, 1, 8, 31, 1, 1, 10980, 7, false, 0, 0, string.Empty);
	}

	/// <summary>
	/// Continues the catalogue, with ids 3772 to 3886, into the same dictionary used by AddDinos3667To3771Section11.
	/// </summary>
	private static void AddDinos3772To3886Section11(Dictionary<int, CDino> builder)
	{
		// Like the first method, this one needs a non-null builder. Assigning into a dictionary
		// that already holds one of these ids replaces that entry without an error, so the last
		// write of a key wins.
		builder[3772] = new CDino(3772, 54, 1, 8, 31, 2, 1, 11580, 7, false, 0, 0, string.Empty);
		builder[3773] = new CDino(3773, 56, 1, 8, 31, 3, 2, 11220, 9, false, 0, 0, string.Empty);
		builder[3774] = new CDino(3774, 52, 1, 8, 31, 4, 1, 11280, 7, false, 0, 0, string.Empty);
		builder[3775] = new CDino(3775, 48, 1, 8, 31, 5, 1, 10260, 7, false, 0, 0, string.Empty);
		builder[3776] = new CDino(3776, 74, 1, 8, 31, 6, 2, 14760, 9, false, 0, 0, string.Empty);
		builder[3777] = new CDino(3777, 47, 1, 8, 31, 7, 1, 10080, 7, false, 0, 0, string.Empty);
		// 3778 is the second row with a true tenth argument. Its eleventh value, 1414800000, is
		// one more than 3731's twelfth, 1414799999, so the two rows' pairs form adjacent ranges
		// with no overlap. Its second value, 488, is the largest in the file.
		builder[3778] = new CDino(3778, 488, 1, 8, 31, 8, 5, 20040, 21, true, 1414800000, 1417391999, "Pilgrim Pete");
		builder[3779] = new CDino(3779, 44, 1, 8, 31, 9, 1, 9540, 7, false, 0, 0, string.Empty);
		builder[3780] = new CDino(3780, 45, 1, 8, 31, 10, 1, 9780, 7, false, 0, 0, string.Empty);
		builder[3781] = new CDino(3781, 40, 1, 9, 31, 1, 1, 7200, 7, false, 0, 0, string.Empty);
		builder[3782] = new CDino(3782, 36, 1, 9, 31, 2, 1, 6540, 7, false, 0, 0, string.Empty);
		builder[3783] = new CDino(3783, 45, 1, 9, 31, 3, 1, 8040, 7, false, 0, 0, string.Empty);
		builder[3784] = new CDino(3784, 39, 1, 9, 31, 4, 1, 7020, 7, false, 0, 0, string.Empty);
		builder[3785] = new CDino(3785, 43, 1, 9, 31, 5, 1, 7680, 7, false, 0, 0, string.Empty);
		builder[3786] = new CDino(3786, 59, 1, 9, 31, 6, 2, 9840, 9, false, 0, 0, string.Empty);
		builder[3787] = new CDino(3787, 38, 1, 9, 31, 7, 1, 6840, 7, false, 0, 0, string.Empty);
		builder[3788] = new CDino(3788, 54, 1, 9, 31, 8, 2, 9000, 9, false, 0, 0, string.Empty);
		builder[3789] = new CDino(3789, 35, 1, 9, 31, 9, 1, 6240, 7, false, 0, 0, string.Empty);
		// 3790 follows the same pattern: its eleventh value, 1417392000, is one more than 3778's
		// twelfth, 1417391999. It is also the row with sixth 10 that closes the run whose fourth
		// argument is 9.
		builder[3790] = new CDino(3790, 429, 1, 9, 31, 10, 5, 14700, 21, true, 1417392000, 1420070399, "Stunning Santa");
		// The run with fourth argument 10 keeps the usual shape. The rows with seventh 2 sit at
		// sixth 6 and 8 (3796 and 3798) and carry ninth 9.
		builder[3791] = new CDino(3791, 61, 1, 10, 31, 1, 1, 14700, 7, false, 0, 0, string.Empty);
		builder[3792] = new CDino(3792, 67, 1, 10, 31, 2, 1, 16020, 7, false, 0, 0, string.Empty);
		builder[3793] = new CDino(3793, 66, 1, 10, 31, 3, 1, 15780, 7, false, 0, 0, string.Empty);
		builder[3794] = new CDino(3794, 60, 1, 10, 31, 4, 1, 14460, 7, false, 0, 0, string.Empty);
		builder[3795] = new CDino(3795, 65, 1, 10, 31, 5, 1, 15660, 7, false, 0, 0, string.Empty);
		builder[3796] = new CDino(3796, 69, 1, 10, 31, 6, 2, 15180, 9, false, 0, 0, string.Empty);
		builder[3797] = new CDino(3797, 62, 1, 10, 31, 7, 1, 14820, 7, false, 0, 0, string.Empty);
		builder[3798] = new CDino(3798, 73, 1, 10, 31, 8, 2, 16200, 9, false, 0, 0, string.Empty);
		builder[3799] = new CDino(3799, 51, 1, 10, 31, 9, 1, 12300, 7, false, 0, 0, string.Empty);
		builder[3800] = new CDino(3800, 57, 1, 10, 31, 10, 1, 13620, 7, false, 0, 0, string.Empty);
		// The ids jump from 3800 to 3811 here, so these two methods add no entry for 3801 to 3810.
		// This run, with fourth argument 32, uses the small ninth values 3 and 4, like the run
		// starting at 3701, and its eighth values stay under 2300.
		builder[3811] = new CDino(3811, 21, 1, 32, 31, 1, 1, 1920, 3, false, 0, 0, string.Empty);
		builder[3812] = new CDino(3812, 23, 1, 32, 31, 2, 1, 2040, 3, false, 0, 0, string.Empty);
		builder[3813] = new CDino(3813, 28, 1, 32, 31, 3, 2, 2280, 4, false, 0, 0, string.Empty);
		builder[3814] = new CDino(3814, 19, 1, 32, 31, 4, 1, 1740, 3, false, 0, 0, string.Empty);
		builder[3815] = new CDino(3815, 22, 1, 32, 31, 5, 1, 2040, 3, false, 0, 0, string.Empty);
		builder[3816] = new CDino(3816, 24, 1, 32, 31, 6, 2, 1980, 4, false, 0, 0, string.Empty);
		builder[3817] = new CDino(3817, 20, 1, 32, 31, 7, 1, 1800, 3, false, 0, 0, string.Empty);
		builder[3818] = new CDino(3818, 18, 1, 32, 31, 8, 1, 1620, 3, false, 0, 0, string.Empty);
		builder[3819] = new CDino(3819, 18, 1, 32, 31, 9, 1, 1620, 3, false, 0, 0, string.Empty);
		builder[3820] = new CDino(3820, 20, 1, 32, 31, 10, 1, 1800, 3, false, 0, 0, string.Empty);
		// From here the third argument is 2, the fifth is 32, the fourth runs from 11 to 17 and
		// the sixth runs from 11 to 20 instead of 1 to 10. Every row from 3821 to 3886 has seventh
		// 1 and ninth 7.
		builder[3821] = new CDino(3821, 222, 2, 11, 32, 11, 1, 26580, 7, false, 0, 0, string.Empty);
		builder[3822] = new CDino(3822, 272, 2, 11, 32, 12, 1, 32580, 7, false, 0, 0, string.Empty);
		builder[3823] = new CDino(3823, 230, 2, 11, 32, 13, 1, 27660, 7, false, 0, 0, string.Empty);
		builder[3824] = new CDino(3824, 228, 2, 11, 32, 14, 1, 27300, 7, false, 0, 0, string.Empty);
		builder[3825] = new CDino(3825, 205, 2, 11, 32, 15, 1, 24660, 7, false, 0, 0, string.Empty);
		builder[3826] = new CDino(3826, 225, 2, 11, 32, 16, 1, 26940, 7, false, 0, 0, string.Empty);
		builder[3827] = new CDino(3827, 247, 2, 11, 32, 17, 1, 29580, 7, false, 0, 0, string.Empty);
		builder[3828] = new CDino(3828, 211, 2, 11, 32, 18, 1, 25380, 7, false, 0, 0, string.Empty);
		builder[3829] = new CDino(3829, 261, 2, 11, 32, 19, 1, 31320, 7, false, 0, 0, string.Empty);
		builder[3830] = new CDino(3830, 241, 2, 11, 32, 20, 1, 28920, 7, false, 0, 0, string.Empty);
		// The run with fourth argument 12 repeats the sixth values 11 to 20 of the run before. The
		// pair of fourth and sixth arguments, not the sixth alone, tells these rows apart.
		builder[3831] = new CDino(3831, 285, 2, 12, 32, 11, 1, 31560, 7, false, 0, 0, string.Empty);
		builder[3832] = new CDino(3832, 289, 2, 12, 32, 12, 1, 32040, 7, false, 0, 0, string.Empty);
		builder[3833] = new CDino(3833, 265, 2, 12, 32, 13, 1, 29400, 7, false, 0, 0, string.Empty);
		builder[3834] = new CDino(3834, 278, 2, 12, 32, 14, 1, 30840, 7, false, 0, 0, string.Empty);
		builder[3835] = new CDino(3835, 224, 2, 12, 32, 15, 1, 24840, 7, false, 0, 0, string.Empty);
		builder[3836] = new CDino(3836, 272, 2, 12, 32, 16, 1, 30120, 7, false, 0, 0, string.Empty);
		builder[3837] = new CDino(3837, 248, 2, 12, 32, 17, 1, 27480, 7, false, 0, 0, string.Empty);
		builder[3838] = new CDino(3838, 296, 2, 12, 32, 18, 1, 32820, 7, false, 0, 0, string.Empty);
		builder[3839] = new CDino(3839, 242, 2, 12, 32, 19, 1, 26820, 7, false, 0, 0, string.Empty);
		builder[3840] = new CDino(3840, 254, 2, 12, 32, 20, 1, 28140, 7, false, 0, 0, string.Empty);
		// The second values drop to about 100 here, yet the eighth values stay between 25000 and
		// 33000. For example, 3841 has 97 with 25500, while 3821 has 222 with 26580, so the eighth
		// value does not follow the second across runs.
		builder[3841] = new CDino(3841, 97, 2, 13, 32, 11, 1, 25500, 7, false, 0, 0, string.Empty);
		builder[3842] = new CDino(3842, 100, 2, 13, 32, 12, 1, 26100, 7, false, 0, 0, string.Empty);
		builder[3843] = new CDino(3843, 110, 2, 13, 32, 13, 1, 28740, 7, false, 0, 0, string.Empty);
		builder[3844] = new CDino(3844, 100, 2, 13, 32, 14, 1, 26220, 7, false, 0, 0, string.Empty);
		builder[3845] = new CDino(3845, 123, 2, 13, 32, 15, 1, 32220, 7, false, 0, 0, string.Empty);
		builder[3846] = new CDino(3846, 107, 2, 13, 32, 16, 1, 28020, 7, false, 0, 0, string.Empty);
		builder[3847] = new CDino(3847, 117, 2, 13, 32, 17, 1, 30720, 7, false, 0, 0, string.Empty);
		builder[3848] = new CDino(3848, 126, 2, 13, 32, 18, 1, 32880, 7, false, 0, 0, string.Empty);
		builder[3849] = new CDino(3849, 116, 2, 13, 32, 19, 1, 30240, 7, false, 0, 0, string.Empty);
		builder[3850] = new CDino(3850, 115, 2, 13, 32, 20, 1, 30000, 7, false, 0, 0, string.Empty);
		// The run with fourth argument 14 returns to second values near 200, with the same seventh
		// 1 and ninth 7 as the neighbouring runs.
		builder[3851] = new CDino(3851, 238, 2, 14, 32, 11, 1, 32640, 7, false, 0, 0, string.Empty);
		builder[3852] = new CDino(3852, 226, 2, 14, 32, 12, 1, 30960, 7, false, 0, 0, string.Empty);
		builder[3853] = new CDino(3853, 206, 2, 14, 32, 13, 1, 28320, 7, false, 0, 0, string.Empty);
		builder[3854] = new CDino(3854, 233, 2, 14, 32, 14, 1, 31920, 7, false, 0, 0, string.Empty);
		builder[3855] = new CDino(3855, 189, 2, 14, 32, 15, 1, 25980, 7, false, 0, 0, string.Empty);
		builder[3856] = new CDino(3856, 211, 2, 14, 32, 16, 1, 28980, 7, false, 0, 0, string.Empty);
		builder[3857] = new CDino(3857, 192, 2, 14, 32, 17, 1, 26340, 7, false, 0, 0, string.Empty);
		builder[3858] = new CDino(3858, 184, 2, 14, 32, 18, 1, 25260, 7, false, 0, 0, string.Empty);
		builder[3859] = new CDino(3859, 217, 2, 14, 32, 19, 1, 29700, 7, false, 0, 0, string.Empty);
		builder[3860] = new CDino(3860, 197, 2, 14, 32, 20, 1, 27060, 7, false, 0, 0, string.Empty);
		// The run with fourth argument 15 has second values from 153 to 199 and eighth values from
		// 24540 to 31800, inside the range the other runs in this block use.
		builder[3861] = new CDino(3861, 153, 2, 15, 32, 11, 1, 24540, 7, false, 0, 0, string.Empty);
		builder[3862] = new CDino(3862, 170, 2, 15, 32, 12, 1, 27180, 7, false, 0, 0, string.Empty);
		builder[3863] = new CDino(3863, 173, 2, 15, 32, 13, 1, 27780, 7, false, 0, 0, string.Empty);
		builder[3864] = new CDino(3864, 157, 2, 15, 32, 14, 1, 25080, 7, false, 0, 0, string.Empty);
		builder[3865] = new CDino(3865, 166, 2, 15, 32, 15, 1, 26520, 7, false, 0, 0, string.Empty);
		builder[3866] = new CDino(3866, 182, 2, 15, 32, 16, 1, 29160, 7, false, 0, 0, string.Empty);
		builder[3867] = new CDino(3867, 161, 2, 15, 32, 17, 1, 25800, 7, false, 0, 0, string.Empty);
		builder[3868] = new CDino(3868, 199, 2, 15, 32, 18, 1, 31800, 7, false, 0, 0, string.Empty);
		builder[3869] = new CDino(3869, 178, 2, 15, 32, 19, 1, 28440, 7, false, 0, 0, string.Empty);
		builder[3870] = new CDino(3870, 194, 2, 15, 32, 20, 1, 31080, 7, false, 0, 0, string.Empty);
		// In the run with fourth argument 16, 3878 and 3880 have the lowest eighth values among
		// the rows with fourth 11 to 16, at 23040 and 22740.
		builder[3871] = new CDino(3871, 102, 2, 16, 32, 11, 1, 28440, 7, false, 0, 0, string.Empty);
		builder[3872] = new CDino(3872, 93, 2, 16, 32, 12, 1, 26100, 7, false, 0, 0, string.Empty);
		builder[3873] = new CDino(3873, 95, 2, 16, 32, 13, 1, 26580, 7, false, 0, 0, string.Empty);
		builder[3874] = new CDino(3874, 103, 2, 16, 32, 14, 1, 28920, 7, false, 0, 0, string.Empty);
		builder[3875] = new CDino(3875, 95, 2, 16, 32, 15, 1, 26760, 7, false, 0, 0, string.Empty);
		builder[3876] = new CDino(3876, 87, 2, 16, 32, 16, 1, 24420, 7, false, 0, 0, string.Empty);
		builder[3877] = new CDino(3877, 101, 2, 16, 32, 17, 1, 28320, 7, false, 0, 0, string.Empty);
		builder[3878] = new CDino(3878, 82, 2, 16, 32, 18, 1, 23040, 7, false, 0, 0, string.Empty);
		builder[3879] = new CDino(3879, 89, 2, 16, 32, 19, 1, 25020, 7, false, 0, 0, string.Empty);
		builder[3880] = new CDino(3880, 81, 2, 16, 32, 20, 1, 22740, 7, false, 0, 0, string.Empty);
		// The run with fourth argument 17 holds only six rows, 3881 to 3886. Its sixth values stop
		// at 16 rather than 20.
		builder[3881] = new CDino(3881, 71, 2, 17, 32, 11, 1, 19260, 7, false, 0, 0, string.Empty);
		builder[3882] = new CDino(3882, 79, 2, 17, 32, 12, 1, 21240, 7, false, 0, 0, string.Empty);
		builder[3883] = new CDino(3883, 74, 2, 17, 32, 13, 1, 19980, 7, false, 0, 0, string.Empty);
		builder[3884] = new CDino(3884, 91, 2, 17, 32, 14, 1, 24480, 7, false, 0, 0, string.Empty);
		builder[3885] = new CDino(3885, 77, 2, 17, 32, 15, 1, 20700, 7, false, 0, 0, string.Empty);
		// 3886 is the highest key either method writes. A lookup of any larger id finds nothing
		// unless another part of the class adds it.
		builder[3886] = new CDino(3886, 84, 2, 17, 32, 16, 1, 22680, 7, false, 0, 0, string.Empty);
	}
}
