/*
 * Fills a caller-supplied Dictionary<int, CDino> with 210 fixed CDino records under keys 3467
 * through 3676. The work is split evenly between two private static methods of the partial Dinos
 * class, each writing 105 consecutive keys. Neither method reads the dictionary or returns a
 * value, so the dictionary passed in is the only state they share. Every row stores its record
 * under a key equal to the record's first constructor argument, and the keys follow a grid over
 * the fourth, fifth and sixth arguments. Writes go through the indexer, so the two disjoint ranges
 * can be written in either order and a repeated call replaces entries instead of throwing.
 */
using System.Collections.Generic;

public partial class Dinos
{
    /// <summary>
    /// Writes keys 3467 to 3571 in ascending order: the last 34 rows of the block whose fourth
    /// argument is 35, then the first 71 rows of the block whose fourth argument is 36. A null
    /// builder makes the very first indexer write throw NullReferenceException, so nothing is
    /// added. If any CDino constructor throws, the method stops there and the rows already written
    /// stay in the dictionary, since nothing is rolled back. Writing keys in ascending order does
    /// not make a Dictionary enumerate them in that order.
    /// </summary>
    private static void AddDinos3467To3571Section12(Dictionary<int, CDino> builder)
    {
        // Each key equals 100 times the fourth argument, plus 10 times the fifth, plus the sixth,
        // minus 330. For this row that is 3500 + 270 + 27 − 330 = 3467. The fifth and sixth
        // arguments each run from 21 to 30, with the sixth advancing fastest, so each value of the
        // fourth argument owns 100 consecutive keys. This row sits at (27, 27) in the block for
        // 35. The key also repeats the first constructor argument, so editing one without the
        // other breaks the match every row keeps.
        builder[3467] = new CDino(3467, 349, 3, 35, 27, 27, 1, 30480, 7, false, 0, 0, string.Empty);
        // In all 210 rows the third argument is 3 and the last four are false, 0, 0 and
        // string.Empty. Only the first, second and fourth through ninth arguments vary from row to
        // row.
        builder[3468] = new CDino(3468, 341, 3, 35, 27, 28, 1, 29760, 7, false, 0, 0, string.Empty);
        builder[3469] = new CDino(3469, 371, 3, 35, 27, 29, 1, 32400, 7, false, 0, 0, string.Empty);
        builder[3470] = new CDino(3470, 357, 3, 35, 27, 30, 1, 31200, 7, false, 0, 0, string.Empty);
        // Here the fifth argument steps from 27 to 28 and the sixth wraps back to 21. This keeps
        // the key rising by exactly one: 3500 + 280 + 21 − 330 = 3471.
        builder[3471] = new CDino(3471, 327, 3, 35, 28, 21, 1, 28500, 7, false, 0, 0, string.Empty);
        // This is the first row whose seventh argument is not 1. Across every row in both methods,
        // the seventh and ninth arguments pair the same way: 1 with 7, 2 with 9, 3 with 11, 4 with
        // 18 and 5 with 21. Here 2 goes with 9, and a changed row should keep that pairing.
        builder[3472] = new CDino(3472, 473, 3, 35, 28, 22, 2, 38040, 9, false, 0, 0, string.Empty);
        builder[3473] = new CDino(3473, 737, 3, 35, 28, 23, 3, 33420, 11, false, 0, 0, string.Empty);
        builder[3474] = new CDino(3474, 335, 3, 35, 28, 24, 1, 29220, 7, false, 0, 0, string.Empty);
        builder[3475] = new CDino(3475, 396, 3, 35, 28, 25, 2, 31920, 9, false, 0, 0, string.Empty);
        builder[3476] = new CDino(3476, 287, 3, 35, 28, 26, 1, 25020, 7, false, 0, 0, string.Empty);
        // Rows whose seventh argument is 4 or 5 carry the largest second and eighth values of
        // their block in this file. Here those are 1586 and 47040, against 287 and 25020 in the
        // row above.
        builder[3477] = new CDino(3477, 1586, 3, 35, 28, 27, 4, 47040, 18, false, 0, 0, string.Empty);
        builder[3478] = new CDino(3478, 313, 3, 35, 28, 28, 1, 27300, 7, false, 0, 0, string.Empty);
        builder[3479] = new CDino(3479, 282, 3, 35, 28, 29, 1, 24660, 7, false, 0, 0, string.Empty);
        builder[3480] = new CDino(3480, 309, 3, 35, 28, 30, 1, 27000, 7, false, 0, 0, string.Empty);
        builder[3481] = new CDino(3481, 339, 3, 35, 29, 21, 1, 29640, 7, false, 0, 0, string.Empty);
        builder[3482] = new CDino(3482, 290, 3, 35, 29, 22, 1, 25320, 7, false, 0, 0, string.Empty);
        builder[3483] = new CDino(3483, 359, 3, 35, 29, 23, 1, 31320, 7, false, 0, 0, string.Empty);
        builder[3484] = new CDino(3484, 331, 3, 35, 29, 24, 1, 28920, 7, false, 0, 0, string.Empty);
        builder[3485] = new CDino(3485, 904, 3, 35, 29, 25, 3, 41040, 11, false, 0, 0, string.Empty);
        builder[3486] = new CDino(3486, 477, 3, 35, 29, 26, 2, 38400, 9, false, 0, 0, string.Empty);
        builder[3487] = new CDino(3487, 337, 3, 35, 29, 27, 1, 29400, 7, false, 0, 0, string.Empty);
        builder[3488] = new CDino(3488, 354, 3, 35, 29, 28, 1, 30900, 7, false, 0, 0, string.Empty);
        builder[3489] = new CDino(3489, 285, 3, 35, 29, 29, 1, 24900, 7, false, 0, 0, string.Empty);
        builder[3490] = new CDino(3490, 345, 3, 35, 29, 30, 1, 30060, 7, false, 0, 0, string.Empty);
        builder[3491] = new CDino(3491, 314, 3, 35, 30, 21, 1, 27420, 7, false, 0, 0, string.Empty);
        // These are the largest second and eighth values in the whole file, 1880 and 55800, again
        // with the 4 and 18 pairing.
        builder[3492] = new CDino(3492, 1880, 3, 35, 30, 22, 4, 55800, 18, false, 0, 0, string.Empty);
        builder[3493] = new CDino(3493, 400, 3, 35, 30, 23, 2, 32160, 9, false, 0, 0, string.Empty);
        builder[3494] = new CDino(3494, 322, 3, 35, 30, 24, 1, 28140, 7, false, 0, 0, string.Empty);
        builder[3495] = new CDino(3495, 380, 3, 35, 30, 25, 2, 30600, 9, false, 0, 0, string.Empty);
        builder[3496] = new CDino(3496, 299, 3, 35, 30, 26, 1, 26100, 7, false, 0, 0, string.Empty);
        builder[3497] = new CDino(3497, 824, 3, 35, 30, 27, 3, 37380, 11, false, 0, 0, string.Empty);
        builder[3498] = new CDino(3498, 300, 3, 35, 30, 28, 1, 26160, 7, false, 0, 0, string.Empty);
        builder[3499] = new CDino(3499, 291, 3, 35, 30, 29, 1, 25440, 7, false, 0, 0, string.Empty);
        // Corner (30, 30) of the block for 35: 3500 + 300 + 30 − 330 = 3500. The next key
        // therefore begins a new value of the fourth argument.
        builder[3500] = new CDino(3500, 322, 3, 35, 30, 30, 1, 28080, 7, false, 0, 0, string.Empty);
        // The block for 36 starts at its corner (21, 21): 3600 + 210 + 21 − 330 = 3501. Its second
        // and eighth values are far smaller than those of the block for 35, for example 28 and
        // 3360 here against 322 and 28080 one row earlier.
        builder[3501] = new CDino(3501, 28, 3, 36, 21, 21, 1, 3360, 7, false, 0, 0, string.Empty);
        builder[3502] = new CDino(3502, 86, 3, 36, 21, 22, 3, 5340, 11, false, 0, 0, string.Empty);
        builder[3503] = new CDino(3503, 29, 3, 36, 21, 23, 1, 3420, 7, false, 0, 0, string.Empty);
        builder[3504] = new CDino(3504, 31, 3, 36, 21, 24, 1, 3780, 7, false, 0, 0, string.Empty);
        builder[3505] = new CDino(3505, 34, 3, 36, 21, 25, 2, 3720, 9, false, 0, 0, string.Empty);
        builder[3506] = new CDino(3506, 32, 3, 36, 21, 26, 1, 3840, 7, false, 0, 0, string.Empty);
        builder[3507] = new CDino(3507, 31, 3, 36, 21, 27, 1, 3660, 7, false, 0, 0, string.Empty);
        builder[3508] = new CDino(3508, 33, 3, 36, 21, 28, 1, 4020, 7, false, 0, 0, string.Empty);
        builder[3509] = new CDino(3509, 43, 3, 36, 21, 29, 2, 4740, 9, false, 0, 0, string.Empty);
        builder[3510] = new CDino(3510, 30, 3, 36, 21, 30, 1, 3600, 7, false, 0, 0, string.Empty);
        builder[3511] = new CDino(3511, 33, 3, 36, 22, 21, 1, 3900, 7, false, 0, 0, string.Empty);
        builder[3512] = new CDino(3512, 34, 3, 36, 22, 22, 2, 3780, 9, false, 0, 0, string.Empty);
        builder[3513] = new CDino(3513, 31, 3, 36, 22, 23, 1, 3720, 7, false, 0, 0, string.Empty);
        builder[3514] = new CDino(3514, 70, 3, 36, 22, 24, 3, 4380, 11, false, 0, 0, string.Empty);
        builder[3515] = new CDino(3515, 33, 3, 36, 22, 25, 2, 3660, 9, false, 0, 0, string.Empty);
        builder[3516] = new CDino(3516, 28, 3, 36, 22, 26, 1, 3420, 7, false, 0, 0, string.Empty);
        builder[3517] = new CDino(3517, 29, 3, 36, 22, 27, 1, 3480, 7, false, 0, 0, string.Empty);
        builder[3518] = new CDino(3518, 26, 3, 36, 22, 28, 1, 3120, 7, false, 0, 0, string.Empty);
        builder[3519] = new CDino(3519, 28, 3, 36, 22, 29, 1, 3300, 7, false, 0, 0, string.Empty);
        builder[3520] = new CDino(3520, 30, 3, 36, 22, 30, 1, 3660, 7, false, 0, 0, string.Empty);
        builder[3521] = new CDino(3521, 27, 3, 36, 23, 21, 1, 3240, 7, false, 0, 0, string.Empty);
        builder[3522] = new CDino(3522, 33, 3, 36, 23, 22, 1, 3960, 7, false, 0, 0, string.Empty);
        builder[3523] = new CDino(3523, 30, 3, 36, 23, 23, 1, 3540, 7, false, 0, 0, string.Empty);
        builder[3524] = new CDino(3524, 42, 3, 36, 23, 24, 2, 4680, 9, false, 0, 0, string.Empty);
        builder[3525] = new CDino(3525, 44, 3, 36, 23, 25, 2, 4860, 9, false, 0, 0, string.Empty);
        builder[3526] = new CDino(3526, 31, 3, 36, 23, 26, 1, 3720, 7, false, 0, 0, string.Empty);
        builder[3527] = new CDino(3527, 32, 3, 36, 23, 27, 1, 3780, 7, false, 0, 0, string.Empty);
        builder[3528] = new CDino(3528, 45, 3, 36, 23, 28, 2, 4980, 9, false, 0, 0, string.Empty);
        builder[3529] = new CDino(3529, 32, 3, 36, 23, 29, 1, 3840, 7, false, 0, 0, string.Empty);
        builder[3530] = new CDino(3530, 29, 3, 36, 23, 30, 1, 3480, 7, false, 0, 0, string.Empty);
        // The fifth argument reaches 24 here: 3600 + 240 + 21 − 330 = 3531. This row uses the 4
        // and 18 pairing, and its second and eighth values, 169 and 6900, are the largest of the
        // block for 36 after the row at key 3557.
        builder[3531] = new CDino(3531, 169, 3, 36, 24, 21, 4, 6900, 18, false, 0, 0, string.Empty);
        builder[3532] = new CDino(3532, 27, 3, 36, 24, 22, 1, 3300, 7, false, 0, 0, string.Empty);
        builder[3533] = new CDino(3533, 39, 3, 36, 24, 23, 2, 4260, 9, false, 0, 0, string.Empty);
        builder[3534] = new CDino(3534, 27, 3, 36, 24, 24, 1, 3240, 7, false, 0, 0, string.Empty);
        builder[3535] = new CDino(3535, 67, 3, 36, 24, 25, 3, 4200, 11, false, 0, 0, string.Empty);
        builder[3536] = new CDino(3536, 30, 3, 36, 24, 26, 1, 3660, 7, false, 0, 0, string.Empty);
        builder[3537] = new CDino(3537, 28, 3, 36, 24, 27, 1, 3300, 7, false, 0, 0, string.Empty);
        builder[3538] = new CDino(3538, 26, 3, 36, 24, 28, 1, 3120, 7, false, 0, 0, string.Empty);
        builder[3539] = new CDino(3539, 29, 3, 36, 24, 29, 1, 3480, 7, false, 0, 0, string.Empty);
        builder[3540] = new CDino(3540, 28, 3, 36, 24, 30, 1, 3420, 7, false, 0, 0, string.Empty);
        builder[3541] = new CDino(3541, 26, 3, 36, 25, 21, 1, 3060, 7, false, 0, 0, string.Empty);
        builder[3542] = new CDino(3542, 28, 3, 36, 25, 22, 1, 3360, 7, false, 0, 0, string.Empty);
        builder[3543] = new CDino(3543, 77, 3, 36, 25, 23, 3, 4800, 11, false, 0, 0, string.Empty);
        builder[3544] = new CDino(3544, 34, 3, 36, 25, 24, 2, 3780, 9, false, 0, 0, string.Empty);
        builder[3545] = new CDino(3545, 42, 3, 36, 25, 25, 2, 4680, 9, false, 0, 0, string.Empty);
        builder[3546] = new CDino(3546, 30, 3, 36, 25, 26, 1, 3600, 7, false, 0, 0, string.Empty);
        builder[3547] = new CDino(3547, 33, 3, 36, 25, 27, 1, 3960, 7, false, 0, 0, string.Empty);
        builder[3548] = new CDino(3548, 33, 3, 36, 25, 28, 1, 4020, 7, false, 0, 0, string.Empty);
        builder[3549] = new CDino(3549, 31, 3, 36, 25, 29, 1, 3660, 7, false, 0, 0, string.Empty);
        builder[3550] = new CDino(3550, 32, 3, 36, 25, 30, 1, 3840, 7, false, 0, 0, string.Empty);
        builder[3551] = new CDino(3551, 26, 3, 36, 26, 21, 1, 3120, 7, false, 0, 0, string.Empty);
        builder[3552] = new CDino(3552, 41, 3, 36, 26, 22, 2, 4500, 9, false, 0, 0, string.Empty);
        builder[3553] = new CDino(3553, 29, 3, 36, 26, 23, 1, 3420, 7, false, 0, 0, string.Empty);
        builder[3554] = new CDino(3554, 34, 3, 36, 26, 24, 1, 4080, 7, false, 0, 0, string.Empty);
        builder[3555] = new CDino(3555, 36, 3, 36, 26, 25, 2, 4020, 9, false, 0, 0, string.Empty);
        builder[3556] = new CDino(3556, 29, 3, 36, 26, 26, 1, 3540, 7, false, 0, 0, string.Empty);
        // This is the only row in either method whose seventh argument is 5, paired with a ninth
        // of 21.
        builder[3557] = new CDino(3557, 266, 3, 36, 26, 27, 5, 6060, 21, false, 0, 0, string.Empty);
        builder[3558] = new CDino(3558, 27, 3, 36, 26, 28, 1, 3240, 7, false, 0, 0, string.Empty);
        builder[3559] = new CDino(3559, 30, 3, 36, 26, 29, 1, 3600, 7, false, 0, 0, string.Empty);
        builder[3560] = new CDino(3560, 27, 3, 36, 26, 30, 1, 3300, 7, false, 0, 0, string.Empty);
        builder[3561] = new CDino(3561, 44, 3, 36, 27, 21, 2, 4860, 9, false, 0, 0, string.Empty);
        builder[3562] = new CDino(3562, 29, 3, 36, 27, 22, 1, 3480, 7, false, 0, 0, string.Empty);
        builder[3563] = new CDino(3563, 32, 3, 36, 27, 23, 1, 3840, 7, false, 0, 0, string.Empty);
        builder[3564] = new CDino(3564, 34, 3, 36, 27, 24, 1, 4140, 7, false, 0, 0, string.Empty);
        builder[3565] = new CDino(3565, 41, 3, 36, 27, 25, 2, 4560, 9, false, 0, 0, string.Empty);
        builder[3566] = new CDino(3566, 31, 3, 36, 27, 26, 1, 3720, 7, false, 0, 0, string.Empty);
        builder[3567] = new CDino(3567, 34, 3, 36, 27, 27, 1, 4080, 7, false, 0, 0, string.Empty);
        builder[3568] = new CDino(3568, 32, 3, 36, 27, 28, 1, 3900, 7, false, 0, 0, string.Empty);
        builder[3569] = new CDino(3569, 30, 3, 36, 27, 29, 1, 3540, 7, false, 0, 0, string.Empty);
        builder[3570] = new CDino(3570, 83, 3, 36, 27, 30, 3, 5160, 11, false, 0, 0, string.Empty);
        // The block for 36 continues into the next method without a gap. This row is (28, 21), and
        // the next method starts at (28, 22).
        builder[3571] = new CDino(3571, 33, 3, 36, 28, 21, 1, 3960, 7, false, 0, 0, string.Empty);
    }

    /// <summary>
    /// Writes keys 3572 to 3676. These are the last 29 rows of the block for 36 (keys 3572 to 3600)
    /// and the first 76 rows of the block for 37 (keys 3601 to 3676), stopping at (28, 26). Failure
    /// behaviour matches the first method: a null dictionary throws on the first write, and rows
    /// written before a throwing constructor call remain.
    /// </summary>
    private static void AddDinos3572To3676Section12(Dictionary<int, CDino> builder)
    {
        // Resumes exactly where the first method stopped: 3600 + 280 + 22 − 330 = 3572. If only
        // one of the two methods runs, the other's 105 keys are absent. Reading such a key through
        // the indexer then throws KeyNotFoundException, and TryGetValue returns false.
        builder[3572] = new CDino(3572, 30, 3, 36, 28, 22, 1, 3600, 7, false, 0, 0, string.Empty);
        builder[3573] = new CDino(3573, 42, 3, 36, 28, 23, 2, 4680, 9, false, 0, 0, string.Empty);
        builder[3574] = new CDino(3574, 26, 3, 36, 28, 24, 1, 3180, 7, false, 0, 0, string.Empty);
        builder[3575] = new CDino(3575, 77, 3, 36, 28, 25, 3, 4860, 11, false, 0, 0, string.Empty);
        builder[3576] = new CDino(3576, 28, 3, 36, 28, 26, 1, 3360, 7, false, 0, 0, string.Empty);
        builder[3577] = new CDino(3577, 26, 3, 36, 28, 27, 1, 3060, 7, false, 0, 0, string.Empty);
        builder[3578] = new CDino(3578, 28, 3, 36, 28, 28, 1, 3420, 7, false, 0, 0, string.Empty);
        builder[3579] = new CDino(3579, 29, 3, 36, 28, 29, 1, 3480, 7, false, 0, 0, string.Empty);
        builder[3580] = new CDino(3580, 26, 3, 36, 28, 30, 1, 3120, 7, false, 0, 0, string.Empty);
        builder[3581] = new CDino(3581, 28, 3, 36, 29, 21, 1, 3300, 7, false, 0, 0, string.Empty);
        builder[3582] = new CDino(3582, 30, 3, 36, 29, 22, 1, 3660, 7, false, 0, 0, string.Empty);
        builder[3583] = new CDino(3583, 27, 3, 36, 29, 23, 1, 3240, 7, false, 0, 0, string.Empty);
        builder[3584] = new CDino(3584, 33, 3, 36, 29, 24, 1, 3960, 7, false, 0, 0, string.Empty);
        builder[3585] = new CDino(3585, 38, 3, 36, 29, 25, 2, 4260, 9, false, 0, 0, string.Empty);
        // The fifth argument is 29 and the sixth is 26: 3600 + 290 + 26 − 330 = 3586. This is the
        // third and last row of the block for 36 with a seventh argument above 3, again paired 4
        // with 18.
        builder[3586] = new CDino(3586, 162, 3, 36, 29, 26, 4, 6600, 18, false, 0, 0, string.Empty);
        builder[3587] = new CDino(3587, 85, 3, 36, 29, 27, 3, 5280, 11, false, 0, 0, string.Empty);
        builder[3588] = new CDino(3588, 40, 3, 36, 29, 28, 2, 4500, 9, false, 0, 0, string.Empty);
        builder[3589] = new CDino(3589, 32, 3, 36, 29, 29, 1, 3780, 7, false, 0, 0, string.Empty);
        builder[3590] = new CDino(3590, 34, 3, 36, 29, 30, 1, 4140, 7, false, 0, 0, string.Empty);
        builder[3591] = new CDino(3591, 32, 3, 36, 30, 21, 1, 3840, 7, false, 0, 0, string.Empty);
        builder[3592] = new CDino(3592, 73, 3, 36, 30, 22, 3, 4560, 11, false, 0, 0, string.Empty);
        builder[3593] = new CDino(3593, 44, 3, 36, 30, 23, 2, 4860, 9, false, 0, 0, string.Empty);
        builder[3594] = new CDino(3594, 27, 3, 36, 30, 24, 1, 3300, 7, false, 0, 0, string.Empty);
        builder[3595] = new CDino(3595, 39, 3, 36, 30, 25, 2, 4320, 9, false, 0, 0, string.Empty);
        builder[3596] = new CDino(3596, 27, 3, 36, 30, 26, 1, 3240, 7, false, 0, 0, string.Empty);
        builder[3597] = new CDino(3597, 35, 3, 36, 30, 27, 2, 3840, 9, false, 0, 0, string.Empty);
        builder[3598] = new CDino(3598, 29, 3, 36, 30, 28, 1, 3540, 7, false, 0, 0, string.Empty);
        builder[3599] = new CDino(3599, 28, 3, 36, 30, 29, 1, 3360, 7, false, 0, 0, string.Empty);
        // Corner (30, 30) of the block for 36, the last of its 100 keys from 3501 to 3600.
        builder[3600] = new CDino(3600, 34, 3, 36, 30, 30, 1, 4080, 7, false, 0, 0, string.Empty);
        // The block for 37 starts at (21, 21): 3700 + 210 + 21 − 330 = 3601. Its rows follow the
        // same ordering, with the sixth argument cycling 21 to 30 inside each value of the fifth.
        builder[3601] = new CDino(3601, 38, 3, 37, 21, 21, 1, 6900, 7, false, 0, 0, string.Empty);
        builder[3602] = new CDino(3602, 55, 3, 37, 21, 22, 2, 9060, 9, false, 0, 0, string.Empty);
        builder[3603] = new CDino(3603, 34, 3, 37, 21, 23, 1, 6180, 7, false, 0, 0, string.Empty);
        builder[3604] = new CDino(3604, 43, 3, 37, 21, 24, 1, 7680, 7, false, 0, 0, string.Empty);
        builder[3605] = new CDino(3605, 53, 3, 37, 21, 25, 2, 8880, 9, false, 0, 0, string.Empty);
        builder[3606] = new CDino(3606, 45, 3, 37, 21, 26, 1, 8040, 7, false, 0, 0, string.Empty);
        builder[3607] = new CDino(3607, 44, 3, 37, 21, 27, 1, 7860, 7, false, 0, 0, string.Empty);
        builder[3608] = new CDino(3608, 40, 3, 37, 21, 28, 1, 7200, 7, false, 0, 0, string.Empty);
        builder[3609] = new CDino(3609, 44, 3, 37, 21, 29, 1, 7860, 7, false, 0, 0, string.Empty);
        builder[3610] = new CDino(3610, 45, 3, 37, 21, 30, 1, 8040, 7, false, 0, 0, string.Empty);
        builder[3611] = new CDino(3611, 41, 3, 37, 22, 21, 1, 7380, 7, false, 0, 0, string.Empty);
        builder[3612] = new CDino(3612, 43, 3, 37, 22, 22, 1, 7680, 7, false, 0, 0, string.Empty);
        builder[3613] = new CDino(3613, 34, 3, 37, 22, 23, 1, 6180, 7, false, 0, 0, string.Empty);
        builder[3614] = new CDino(3614, 54, 3, 37, 22, 24, 2, 9060, 9, false, 0, 0, string.Empty);
        // Seventh argument 3 with ninth 11 at position (22, 25): 3700 + 220 + 25 − 330 = 3615.
        builder[3615] = new CDino(3615, 96, 3, 37, 22, 25, 3, 8940, 11, false, 0, 0, string.Empty);
        builder[3616] = new CDino(3616, 45, 3, 37, 22, 26, 1, 8160, 7, false, 0, 0, string.Empty);
        builder[3617] = new CDino(3617, 37, 3, 37, 22, 27, 1, 6660, 7, false, 0, 0, string.Empty);
        builder[3618] = new CDino(3618, 39, 3, 37, 22, 28, 1, 7080, 7, false, 0, 0, string.Empty);
        builder[3619] = new CDino(3619, 36, 3, 37, 22, 29, 1, 6420, 7, false, 0, 0, string.Empty);
        builder[3620] = new CDino(3620, 36, 3, 37, 22, 30, 1, 6480, 7, false, 0, 0, string.Empty);
        builder[3621] = new CDino(3621, 40, 3, 37, 23, 21, 1, 7140, 7, false, 0, 0, string.Empty);
        builder[3622] = new CDino(3622, 37, 3, 37, 23, 22, 1, 6600, 7, false, 0, 0, string.Empty);
        builder[3623] = new CDino(3623, 45, 3, 37, 23, 23, 1, 8100, 7, false, 0, 0, string.Empty);
        builder[3624] = new CDino(3624, 97, 3, 37, 23, 24, 3, 9060, 11, false, 0, 0, string.Empty);
        builder[3625] = new CDino(3625, 55, 3, 37, 23, 25, 2, 9180, 9, false, 0, 0, string.Empty);
        builder[3626] = new CDino(3626, 46, 3, 37, 23, 26, 1, 8220, 7, false, 0, 0, string.Empty);
        builder[3627] = new CDino(3627, 42, 3, 37, 23, 27, 1, 7560, 7, false, 0, 0, string.Empty);
        builder[3628] = new CDino(3628, 54, 3, 37, 23, 28, 2, 9000, 9, false, 0, 0, string.Empty);
        builder[3629] = new CDino(3629, 45, 3, 37, 23, 29, 1, 8160, 7, false, 0, 0, string.Empty);
        builder[3630] = new CDino(3630, 43, 3, 37, 23, 30, 1, 7740, 7, false, 0, 0, string.Empty);
        builder[3631] = new CDino(3631, 39, 3, 37, 24, 21, 1, 7080, 7, false, 0, 0, string.Empty);
        builder[3632] = new CDino(3632, 44, 3, 37, 24, 22, 1, 7980, 7, false, 0, 0, string.Empty);
        builder[3633] = new CDino(3633, 36, 3, 37, 24, 23, 1, 6480, 7, false, 0, 0, string.Empty);
        builder[3634] = new CDino(3634, 53, 3, 37, 24, 24, 2, 8700, 9, false, 0, 0, string.Empty);
        builder[3635] = new CDino(3635, 48, 3, 37, 24, 25, 2, 7920, 9, false, 0, 0, string.Empty);
        builder[3636] = new CDino(3636, 35, 3, 37, 24, 26, 1, 6300, 7, false, 0, 0, string.Empty);
        builder[3637] = new CDino(3637, 39, 3, 37, 24, 27, 1, 6960, 7, false, 0, 0, string.Empty);
        builder[3638] = new CDino(3638, 38, 3, 37, 24, 28, 1, 6780, 7, false, 0, 0, string.Empty);
        builder[3639] = new CDino(3639, 34, 3, 37, 24, 29, 1, 6120, 7, false, 0, 0, string.Empty);
        builder[3640] = new CDino(3640, 94, 3, 37, 24, 30, 3, 8820, 11, false, 0, 0, string.Empty);
        builder[3641] = new CDino(3641, 103, 3, 37, 25, 21, 3, 9660, 11, false, 0, 0, string.Empty);
        builder[3642] = new CDino(3642, 35, 3, 37, 25, 22, 1, 6300, 7, false, 0, 0, string.Empty);
        builder[3643] = new CDino(3643, 37, 3, 37, 25, 23, 1, 6600, 7, false, 0, 0, string.Empty);
        builder[3644] = new CDino(3644, 52, 3, 37, 25, 24, 2, 8700, 9, false, 0, 0, string.Empty);
        builder[3645] = new CDino(3645, 47, 3, 37, 25, 25, 2, 7740, 9, false, 0, 0, string.Empty);
        builder[3646] = new CDino(3646, 44, 3, 37, 25, 26, 1, 7980, 7, false, 0, 0, string.Empty);
        // Pairing 4 with 18. Together with key 3670, these are the only rows of the block for 37
        // whose seventh argument is above 3, and they hold its largest second and eighth values.
        builder[3647] = new CDino(3647, 197, 3, 37, 25, 27, 4, 12060, 18, false, 0, 0, string.Empty);
        builder[3648] = new CDino(3648, 43, 3, 37, 25, 28, 1, 7740, 7, false, 0, 0, string.Empty);
        builder[3649] = new CDino(3649, 45, 3, 37, 25, 29, 1, 8160, 7, false, 0, 0, string.Empty);
        builder[3650] = new CDino(3650, 42, 3, 37, 25, 30, 1, 7500, 7, false, 0, 0, string.Empty);
        builder[3651] = new CDino(3651, 42, 3, 37, 26, 21, 1, 7560, 7, false, 0, 0, string.Empty);
        builder[3652] = new CDino(3652, 60, 3, 37, 26, 22, 2, 9900, 9, false, 0, 0, string.Empty);
        builder[3653] = new CDino(3653, 55, 3, 37, 26, 23, 2, 9180, 9, false, 0, 0, string.Empty);
        builder[3654] = new CDino(3654, 39, 3, 37, 26, 24, 1, 7020, 7, false, 0, 0, string.Empty);
        builder[3655] = new CDino(3655, 58, 3, 37, 26, 25, 2, 9660, 9, false, 0, 0, string.Empty);
        builder[3656] = new CDino(3656, 36, 3, 37, 26, 26, 1, 6540, 7, false, 0, 0, string.Empty);
        builder[3657] = new CDino(3657, 40, 3, 37, 26, 27, 1, 7200, 7, false, 0, 0, string.Empty);
        builder[3658] = new CDino(3658, 36, 3, 37, 26, 28, 1, 6540, 7, false, 0, 0, string.Empty);
        builder[3659] = new CDino(3659, 89, 3, 37, 26, 29, 3, 8280, 11, false, 0, 0, string.Empty);
        builder[3660] = new CDino(3660, 39, 3, 37, 26, 30, 1, 7080, 7, false, 0, 0, string.Empty);
        builder[3661] = new CDino(3661, 37, 3, 37, 27, 21, 1, 6660, 7, false, 0, 0, string.Empty);
        builder[3662] = new CDino(3662, 45, 3, 37, 27, 22, 1, 8160, 7, false, 0, 0, string.Empty);
        builder[3663] = new CDino(3663, 50, 3, 37, 27, 23, 2, 8280, 9, false, 0, 0, string.Empty);
        builder[3664] = new CDino(3664, 105, 3, 37, 27, 24, 3, 9780, 11, false, 0, 0, string.Empty);
        builder[3665] = new CDino(3665, 45, 3, 37, 27, 25, 2, 7440, 9, false, 0, 0, string.Empty);
        builder[3666] = new CDino(3666, 43, 3, 37, 27, 26, 1, 7680, 7, false, 0, 0, string.Empty);
        builder[3667] = new CDino(3667, 41, 3, 37, 27, 27, 1, 7380, 7, false, 0, 0, string.Empty);
        builder[3668] = new CDino(3668, 45, 3, 37, 27, 28, 1, 8040, 7, false, 0, 0, string.Empty);
        builder[3669] = new CDino(3669, 44, 3, 37, 27, 29, 1, 7860, 7, false, 0, 0, string.Empty);
        // Position (27, 30): 3700 + 270 + 30 − 330 = 3670. With second value 200 and eighth value
        // 12240, this row holds the largest values of the block for 37 in this file.
        builder[3670] = new CDino(3670, 200, 3, 37, 27, 30, 4, 12240, 18, false, 0, 0, string.Empty);
        builder[3671] = new CDino(3671, 44, 3, 37, 28, 21, 1, 7860, 7, false, 0, 0, string.Empty);
        builder[3672] = new CDino(3672, 46, 3, 37, 28, 22, 2, 7620, 9, false, 0, 0, string.Empty);
        builder[3673] = new CDino(3673, 41, 3, 37, 28, 23, 1, 7380, 7, false, 0, 0, string.Empty);
        builder[3674] = new CDino(3674, 37, 3, 37, 28, 24, 1, 6720, 7, false, 0, 0, string.Empty);
        builder[3675] = new CDino(3675, 45, 3, 37, 28, 25, 2, 7440, 9, false, 0, 0, string.Empty);
        // Last key written, (28, 26) in the block for 37: 3700 + 280 + 26 − 330 = 3676. Neither
        // method writes any key of that block above 3676.
        builder[3676] = new CDino(3676, 38, 3, 37, 28, 26, 1, 6840, 7, false, 0, 0, string.Empty);
    }
}
