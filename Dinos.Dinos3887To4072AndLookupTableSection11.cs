/*
 * Builds two static tables for section 11. The first maps integer ids to CDino records and is
 * filled by two methods. The second maps strings to CDinoLookup records and is built lazily on
 * first access. Each CDino entry is keyed by its own first constructor argument, so the key and
 * that argument must be changed together. The lookup side fills one local dictionary through six
 * adder calls in a fixed order, publishes it to DINO_LOOKUP11, and then copies its values into
 * DINO_LOOKUP11List. The two getters both trigger that build before returning the cached objects.
 */
using System.Collections.Generic;

public partial class Dinos
{
    /// <summary>
    /// Writes the ids 3887 through 3991 into the caller's dictionary through the indexer. A key
    /// that is already present is replaced rather than rejected, so running this twice leaves the
    /// same contents. A null builder throws NullReferenceException on the first assignment, before
    /// any entry is written.
    /// </summary>
    private static void AddDinos3887To3991Section11(Dictionary<int, CDino> builder)
    {
        // Rows 3887 to 3890 have third argument 2 and fourth argument 17, with the sixth argument
        // counting 17 to 20. From 3891 the rows come in runs of ten that share a fourth argument
        // (18, 19, 20, 33, 34) and count the sixth argument from 11 to 20. The fifth argument is
        // 32 on every row with third argument 2.
        builder[3887] = new CDino(3887, 69, 2, 17, 0x20, 0x11, 1, 18540, 7, false, 0, 0, string.Empty);
        // Hex and decimal literals are mixed but are only integers. In this row 0x55 is 85, 0x11
        // is 17, 0x12 is 18, 0x20 is 32 and 0x5a00 is 23040. In row 3900, 0xab is 171 and 0x7ff8
        // is 32760.
        builder[3888] = new CDino(3888, 0x55, 2, 0x11, 0x20, 0x12, 1, 0x5a00, 7, false, 0, 0, string.Empty);
        builder[3889] = new CDino(3889, 0x52, 2, 0x11, 0x20, 0x13, 1, 22140, 7, false, 0, 0, string.Empty);
        builder[3890] = new CDino(3890, 0x59, 2, 0x11, 0x20, 20, 1, 24120, 7, false, 0, 0, string.Empty);
        // The run with fourth argument 18 covers 3891 through 3900, and its last row is written in
        // hex. The second argument varies within a run (129 to 171 here) while the third, fourth
        // and fifth arguments stay fixed.
        builder[3891] = new CDino(3891, 164, 2, 18, 32, 11, 1, 31380, 7, false, 0, 0, string.Empty);
        builder[3892] = new CDino(3892, 150, 2, 18, 32, 12, 1, 28740, 7, false, 0, 0, string.Empty);
        builder[3893] = new CDino(3893, 164, 2, 18, 32, 13, 1, 31500, 7, false, 0, 0, string.Empty);
        builder[3894] = new CDino(3894, 133, 2, 18, 32, 14, 1, 25500, 7, false, 0, 0, string.Empty);
        builder[3895] = new CDino(3895, 153, 2, 18, 32, 15, 1, 29460, 7, false, 0, 0, string.Empty);
        builder[3896] = new CDino(3896, 160, 2, 18, 32, 16, 1, 30780, 7, false, 0, 0, string.Empty);
        builder[3897] = new CDino(3897, 129, 2, 18, 32, 17, 1, 24780, 7, false, 0, 0, string.Empty);
        builder[3898] = new CDino(3898, 157, 2, 18, 32, 18, 1, 30180, 7, false, 0, 0, string.Empty);
        builder[3899] = new CDino(3899, 143, 2, 18, 32, 19, 1, 27480, 7, false, 0, 0, string.Empty);
        builder[3900] = new CDino(3900, 0xab, 2, 0x12, 0x20, 20, 1, 0x7ff8, 7, false, 0, 0, string.Empty);
        builder[3901] = new CDino(3901, 111, 2, 19, 32, 11, 1, 26760, 7, false, 0, 0, string.Empty);
        builder[3902] = new CDino(3902, 118, 2, 19, 32, 12, 1, 28200, 7, false, 0, 0, string.Empty);
        builder[3903] = new CDino(3903, 106, 2, 19, 32, 13, 1, 25560, 7, false, 0, 0, string.Empty);
        builder[3904] = new CDino(3904, 109, 2, 19, 32, 14, 1, 26040, 7, false, 0, 0, string.Empty);
        builder[3905] = new CDino(3905, 120, 2, 19, 32, 15, 1, 28680, 7, false, 0, 0, string.Empty);
        builder[3906] = new CDino(3906, 109, 2, 19, 32, 16, 1, 26280, 7, false, 0, 0, string.Empty);
        builder[3907] = new CDino(3907, 134, 2, 19, 32, 17, 1, 32280, 7, false, 0, 0, string.Empty);
        builder[3908] = new CDino(3908, 117, 2, 19, 32, 18, 1, 28020, 7, false, 0, 0, string.Empty);
        builder[3909] = new CDino(3909, 128, 2, 19, 32, 19, 1, 30660, 7, false, 0, 0, string.Empty);
        builder[3910] = new CDino(3910, 137, 2, 19, 32, 20, 1, 32940, 7, false, 0, 0, string.Empty);
        builder[3911] = new CDino(3911, 147, 2, 20, 32, 11, 1, 30300, 7, false, 0, 0, string.Empty);
        builder[3912] = new CDino(3912, 146, 2, 20, 32, 12, 1, 29940, 7, false, 0, 0, string.Empty);
        builder[3913] = new CDino(3913, 158, 2, 20, 32, 13, 1, 32580, 7, false, 0, 0, string.Empty);
        builder[3914] = new CDino(3914, 151, 2, 20, 32, 14, 1, 31020, 7, false, 0, 0, string.Empty);
        builder[3915] = new CDino(3915, 138, 2, 20, 32, 15, 1, 28380, 7, false, 0, 0, string.Empty);
        builder[3916] = new CDino(3916, 155, 2, 20, 32, 16, 1, 31920, 7, false, 0, 0, string.Empty);
        builder[3917] = new CDino(3917, 126, 2, 20, 32, 17, 1, 25920, 7, false, 0, 0, string.Empty);
        builder[3918] = new CDino(3918, 141, 2, 20, 32, 18, 1, 29040, 7, false, 0, 0, string.Empty);
        builder[3919] = new CDino(3919, 128, 2, 20, 32, 19, 1, 26400, 7, false, 0, 0, string.Empty);
        builder[3920] = new CDino(3920, 122, 2, 20, 32, 20, 1, 25200, 7, false, 0, 0, string.Empty);
        // The run with fourth argument 33 (3921 to 3930) uses 3 instead of 7 for the ninth
        // argument. Its eighth values stay between 780 and 1020, and row 3930's 0x3fc equals 1020.
        builder[3921] = new CDino(3921, 19, 2, 33, 32, 11, 1, 900, 3, false, 0, 0, string.Empty);
        builder[3922] = new CDino(3922, 19, 2, 33, 32, 12, 1, 840, 3, false, 0, 0, string.Empty);
        builder[3923] = new CDino(3923, 23, 2, 33, 32, 13, 1, 1020, 3, false, 0, 0, string.Empty);
        builder[3924] = new CDino(3924, 19, 2, 33, 32, 14, 1, 840, 3, false, 0, 0, string.Empty);
        builder[3925] = new CDino(3925, 21, 2, 33, 32, 15, 1, 960, 3, false, 0, 0, string.Empty);
        builder[3926] = new CDino(3926, 17, 2, 33, 32, 16, 1, 780, 3, false, 0, 0, string.Empty);
        builder[3927] = new CDino(3927, 22, 2, 33, 32, 17, 1, 960, 3, false, 0, 0, string.Empty);
        builder[3928] = new CDino(3928, 20, 2, 33, 32, 18, 1, 900, 3, false, 0, 0, string.Empty);
        builder[3929] = new CDino(3929, 22, 2, 33, 32, 19, 1, 1020, 3, false, 0, 0, string.Empty);
        builder[3930] = new CDino(3930, 0x16, 2, 0x21, 0x20, 20, 1, 0x3fc, 3, false, 0, 0, string.Empty);
        builder[3931] = new CDino(3931, 30, 2, 34, 32, 11, 1, 7080, 7, false, 0, 0, string.Empty);
        builder[3932] = new CDino(3932, 32, 2, 34, 32, 12, 1, 7740, 7, false, 0, 0, string.Empty);
        builder[3933] = new CDino(3933, 34, 2, 34, 32, 13, 1, 8160, 7, false, 0, 0, string.Empty);
        builder[3934] = new CDino(3934, 31, 2, 34, 32, 14, 1, 7500, 7, false, 0, 0, string.Empty);
        // This row has a different shape from the rows around it: seventh argument 5, ninth 21,
        // tenth true, two nonzero long values with the first smaller than the second, and a
        // non-empty string. Each row in both methods either has this shape or has 1, 3 or 7,
        // false, 0, 0 and string.Empty.
        builder[3935] = new CDino(3935, 316, 2, 34, 32, 15, 5, 14400, 21, true, 1433116800L, 1435708799L, "Diabolic Damien");
        builder[3936] = new CDino(3936, 34, 2, 34, 32, 16, 1, 8220, 7, false, 0, 0, string.Empty);
        builder[3937] = new CDino(3937, 32, 2, 34, 32, 17, 1, 7680, 7, false, 0, 0, string.Empty);
        builder[3938] = new CDino(3938, 29, 2, 34, 32, 18, 1, 6960, 7, false, 0, 0, string.Empty);
        builder[3939] = new CDino(3939, 34, 2, 34, 32, 19, 1, 8100, 7, false, 0, 0, string.Empty);
        builder[3940] = new CDino(3940, 0x1b, 2, 0x22, 0x20, 20, 1, 0x19c8, 7, false, 0, 0, string.Empty);
        // The layout switches here and holds to the end of the table. The third argument becomes 1
        // and the fourth stays fixed across a run of eleven ids. The fifth counts 1 to 10 and then
        // jumps to 31, and the sixth is 31. For example, 3941 to 3950 carry fifth arguments 1 to
        // 10 and 3951 carries 31.
        builder[3941] = new CDino(3941, 20, 1, 1, 1, 31, 1, 900, 3, false, 0, 0, string.Empty);
        builder[3942] = new CDino(3942, 18, 1, 1, 2, 31, 1, 840, 3, false, 0, 0, string.Empty);
        builder[3943] = new CDino(3943, 18, 1, 1, 3, 31, 1, 780, 3, false, 0, 0, string.Empty);
        builder[3944] = new CDino(3944, 20, 1, 1, 4, 31, 1, 900, 3, false, 0, 0, string.Empty);
        builder[3945] = new CDino(3945, 19, 1, 1, 5, 31, 1, 840, 3, false, 0, 0, string.Empty);
        builder[3946] = new CDino(3946, 23, 1, 1, 6, 31, 1, 1020, 3, false, 0, 0, string.Empty);
        builder[3947] = new CDino(3947, 19, 1, 1, 7, 31, 1, 840, 3, false, 0, 0, string.Empty);
        builder[3948] = new CDino(3948, 21, 1, 1, 8, 31, 1, 960, 3, false, 0, 0, string.Empty);
        builder[3949] = new CDino(3949, 17, 1, 1, 9, 31, 1, 780, 3, false, 0, 0, string.Empty);
        builder[3950] = new CDino(3950, 21, 1, 1, 10, 31, 1, 960, 3, false, 0, 0, string.Empty);
        builder[3951] = new CDino(3951, 20, 1, 1, 31, 31, 1, 900, 3, false, 0, 0, string.Empty);
        // From 3952 the ninth argument returns to 7, and the eighth argument is far larger than in
        // the run with fourth argument 1, for example 32160 against 900.
        builder[3952] = new CDino(3952, 112, 1, 2, 1, 31, 1, 32160, 7, false, 0, 0, string.Empty);
        builder[3953] = new CDino(3953, 109, 1, 2, 2, 31, 1, 31440, 7, false, 0, 0, string.Empty);
        builder[3954] = new CDino(3954, 100, 1, 2, 3, 31, 1, 28800, 7, false, 0, 0, string.Empty);
        builder[3955] = new CDino(3955, 109, 1, 2, 4, 31, 1, 31440, 7, false, 0, 0, string.Empty);
        builder[3956] = new CDino(3956, 88, 1, 2, 5, 31, 1, 25440, 7, false, 0, 0, string.Empty);
        builder[3957] = new CDino(3957, 102, 1, 2, 6, 31, 1, 29520, 7, false, 0, 0, string.Empty);
        builder[3958] = new CDino(3958, 93, 1, 2, 7, 31, 1, 26880, 7, false, 0, 0, string.Empty);
        builder[3959] = new CDino(3959, 86, 1, 2, 8, 31, 1, 24720, 7, false, 0, 0, string.Empty);
        builder[3960] = new CDino(3960, 95, 1, 2, 9, 31, 1, 27420, 7, false, 0, 0, string.Empty);
        builder[3961] = new CDino(3961, 96, 1, 2, 10, 31, 1, 27540, 7, false, 0, 0, string.Empty);
        builder[3962] = new CDino(3962, 87, 1, 2, 31, 31, 1, 24900, 7, false, 0, 0, string.Empty);
        builder[3963] = new CDino(3963, 148, 1, 3, 1, 31, 1, 26700, 7, false, 0, 0, string.Empty);
        builder[3964] = new CDino(3964, 163, 1, 3, 2, 31, 1, 29340, 7, false, 0, 0, string.Empty);
        builder[3965] = new CDino(3965, 142, 1, 3, 3, 31, 1, 25620, 7, false, 0, 0, string.Empty);
        builder[3966] = new CDino(3966, 176, 1, 3, 4, 31, 1, 31620, 7, false, 0, 0, string.Empty);
        builder[3967] = new CDino(3967, 159, 1, 3, 5, 31, 1, 28620, 7, false, 0, 0, string.Empty);
        builder[3968] = new CDino(3968, 146, 1, 3, 6, 31, 1, 26340, 7, false, 0, 0, string.Empty);
        builder[3969] = new CDino(3969, 179, 1, 3, 7, 31, 1, 32280, 7, false, 0, 0, string.Empty);
        builder[3970] = new CDino(3970, 155, 1, 3, 8, 31, 1, 27960, 7, false, 0, 0, string.Empty);
        builder[3971] = new CDino(3971, 170, 1, 3, 9, 31, 1, 30600, 7, false, 0, 0, string.Empty);
        builder[3972] = new CDino(3972, 183, 1, 3, 10, 31, 1, 33000, 7, false, 0, 0, string.Empty);
        builder[3973] = new CDino(3973, 169, 1, 3, 31, 31, 1, 30360, 7, false, 0, 0, string.Empty);
        builder[3974] = new CDino(3974, 31, 1, 4, 1, 31, 1, 3720, 7, false, 0, 0, string.Empty);
        // Rows 3975 and 3979 are the only special rows in the run with fourth argument 4. Their
        // second arguments (339 and 269) and eighth arguments (7740 and 6120) are well above those
        // of their neighbours, which range from 26 to 33 and from 3120 to 3960.
        builder[3975] = new CDino(3975, 339, 1, 4, 2, 31, 5, 7740, 21, true, 1423958400L, 1427846399L, "Proud Patrick");
        builder[3976] = new CDino(3976, 32, 1, 4, 3, 31, 1, 3900, 7, false, 0, 0, string.Empty);
        builder[3977] = new CDino(3977, 30, 1, 4, 4, 31, 1, 3540, 7, false, 0, 0, string.Empty);
        builder[3978] = new CDino(3978, 33, 1, 4, 5, 31, 1, 3960, 7, false, 0, 0, string.Empty);
        builder[3979] = new CDino(3979, 269, 1, 4, 6, 31, 5, 6120, 21, true, 1420070400L, 1423958399L, "Magical Max");
        builder[3980] = new CDino(3980, 30, 1, 4, 7, 31, 1, 3660, 7, false, 0, 0, string.Empty);
        builder[3981] = new CDino(3981, 28, 1, 4, 8, 31, 1, 3300, 7, false, 0, 0, string.Empty);
        builder[3982] = new CDino(3982, 26, 1, 4, 9, 31, 1, 3120, 7, false, 0, 0, string.Empty);
        builder[3983] = new CDino(3983, 29, 1, 4, 10, 31, 1, 3480, 7, false, 0, 0, string.Empty);
        builder[3984] = new CDino(3984, 28, 1, 4, 31, 31, 1, 3420, 7, false, 0, 0, string.Empty);
        // The run with fourth argument 5 starts here, and only its first seven rows (fifth
        // argument 1 to 7) are written by this method. Both methods must run before the run is
        // complete.
        builder[3985] = new CDino(3985, 60, 1, 5, 1, 31, 1, 15300, 7, false, 0, 0, string.Empty);
        builder[3986] = new CDino(3986, 66, 1, 5, 2, 31, 1, 16920, 7, false, 0, 0, string.Empty);
        builder[3987] = new CDino(3987, 72, 1, 5, 3, 31, 1, 18600, 7, false, 0, 0, string.Empty);
        builder[3988] = new CDino(3988, 61, 1, 5, 4, 31, 1, 15780, 7, false, 0, 0, string.Empty);
        builder[3989] = new CDino(3989, 76, 1, 5, 5, 31, 1, 19500, 7, false, 0, 0, string.Empty);
        builder[3990] = new CDino(3990, 71, 1, 5, 6, 31, 1, 18120, 7, false, 0, 0, string.Empty);
        // This method ends at fifth argument 7, and the next method resumes at fifth argument 8
        // with id 3992.
        builder[3991] = new CDino(3991, 77, 1, 5, 7, 31, 1, 19800, 7, false, 0, 0, string.Empty);
    }

    /// <summary>
    /// This is the second block of the same id-keyed table. It fills 3992 onward and continues the
    /// runs started in AddDinos3887To3991Section11.
    /// </summary>
    private static void AddDinos3992To4072Section11(Dictionary<int, CDino> builder)
    {
        // Rows 3992 to 3995 finish the run with fourth argument 5. The fifth argument goes 8, 9,
        // 10 and then 31, which matches the closing pattern of every other third-argument-1 run.
        builder[3992] = new CDino(3992, 78, 1, 5, 8, 31, 1, 19920, 7, false, 0, 0, string.Empty);
        builder[3993] = new CDino(3993, 71, 1, 5, 9, 31, 1, 18300, 7, false, 0, 0, string.Empty);
        builder[3994] = new CDino(3994, 75, 1, 5, 10, 31, 1, 19380, 7, false, 0, 0, string.Empty);
        builder[3995] = new CDino(3995, 61, 1, 5, 31, 31, 1, 15600, 7, false, 0, 0, string.Empty);
        builder[3996] = new CDino(3996, 135, 1, 6, 1, 31, 1, 29940, 7, false, 0, 0, string.Empty);
        builder[3997] = new CDino(3997, 123, 1, 6, 2, 31, 1, 27300, 7, false, 0, 0, string.Empty);
        builder[3998] = new CDino(3998, 149, 1, 6, 3, 31, 1, 32940, 7, false, 0, 0, string.Empty);
        builder[3999] = new CDino(3999, 122, 1, 6, 4, 31, 1, 26940, 7, false, 0, 0, string.Empty);
        builder[4000] = new CDino(4000, 126, 1, 6, 5, 31, 1, 28020, 7, false, 0, 0, string.Empty);
        builder[4001] = new CDino(4001, 114, 1, 6, 6, 31, 1, 25380, 7, false, 0, 0, string.Empty);
        builder[4002] = new CDino(4002, 118, 1, 6, 7, 31, 1, 26220, 7, false, 0, 0, string.Empty);
        builder[4003] = new CDino(4003, 130, 1, 6, 8, 31, 1, 28860, 7, false, 0, 0, string.Empty);
        builder[4004] = new CDino(4004, 118, 1, 6, 9, 31, 1, 26040, 7, false, 0, 0, string.Empty);
        builder[4005] = new CDino(4005, 115, 1, 6, 10, 31, 1, 25560, 7, false, 0, 0, string.Empty);
        builder[4006] = new CDino(4006, 127, 1, 6, 31, 31, 1, 28200, 7, false, 0, 0, string.Empty);
        builder[4007] = new CDino(4007, 177, 1, 7, 1, 31, 1, 26760, 7, false, 0, 0, string.Empty);
        builder[4008] = new CDino(4008, 216, 1, 7, 2, 31, 1, 32760, 7, false, 0, 0, string.Empty);
        builder[4009] = new CDino(4009, 181, 1, 7, 3, 31, 1, 27480, 7, false, 0, 0, string.Empty);
        builder[4010] = new CDino(4010, 199, 1, 7, 4, 31, 1, 30120, 7, false, 0, 0, string.Empty);
        builder[4011] = new CDino(4011, 164, 1, 7, 5, 31, 1, 24840, 7, false, 0, 0, string.Empty);
        builder[4012] = new CDino(4012, 203, 1, 7, 6, 31, 1, 30780, 7, false, 0, 0, string.Empty);
        builder[4013] = new CDino(4013, 194, 1, 7, 7, 31, 1, 29460, 7, false, 0, 0, string.Empty);
        builder[4014] = new CDino(4014, 212, 1, 7, 8, 31, 1, 32100, 7, false, 0, 0, string.Empty);
        builder[4015] = new CDino(4015, 208, 1, 7, 9, 31, 1, 31500, 7, false, 0, 0, string.Empty);
        builder[4016] = new CDino(4016, 190, 1, 7, 10, 31, 1, 28860, 7, false, 0, 0, string.Empty);
        builder[4017] = new CDino(4017, 207, 1, 7, 31, 31, 1, 31380, 7, false, 0, 0, string.Empty);
        // Rows 4018, 4025 and 4037 share the same pair of long values and the same short string.
        // Row 4035 has its own pair, so changes to the shared values do not carry over to it.
        builder[4018] = new CDino(4018, 441, 1, 8, 1, 31, 5, 18120, 21, true, 1483228800L, 1483315199L, "???");
        builder[4019] = new CDino(4019, 51, 1, 8, 2, 31, 1, 11100, 7, false, 0, 0, string.Empty);
        builder[4020] = new CDino(4020, 47, 1, 8, 3, 31, 1, 10080, 7, false, 0, 0, string.Empty);
        builder[4021] = new CDino(4021, 43, 1, 8, 4, 31, 1, 9240, 7, false, 0, 0, string.Empty);
        builder[4022] = new CDino(4022, 47, 1, 8, 5, 31, 1, 10260, 7, false, 0, 0, string.Empty);
        builder[4023] = new CDino(4023, 48, 1, 8, 6, 31, 1, 10380, 7, false, 0, 0, string.Empty);
        builder[4024] = new CDino(4024, 43, 1, 8, 7, 31, 1, 9360, 7, false, 0, 0, string.Empty);
        builder[4025] = new CDino(4025, 462, 1, 8, 8, 31, 5, 18960, 21, true, 1483228800L, 1483315199L, "???");
        builder[4026] = new CDino(4026, 51, 1, 8, 9, 31, 1, 10980, 7, false, 0, 0, string.Empty);
        builder[4027] = new CDino(4027, 45, 1, 8, 10, 31, 1, 9600, 7, false, 0, 0, string.Empty);
        builder[4028] = new CDino(4028, 55, 1, 8, 31, 31, 1, 11880, 7, false, 0, 0, string.Empty);
        builder[4029] = new CDino(4029, 40, 1, 9, 1, 31, 1, 7140, 7, false, 0, 0, string.Empty);
        builder[4030] = new CDino(4030, 43, 1, 9, 2, 31, 1, 7800, 7, false, 0, 0, string.Empty);
        builder[4031] = new CDino(4031, 45, 1, 9, 3, 31, 1, 8100, 7, false, 0, 0, string.Empty);
        builder[4032] = new CDino(4032, 41, 1, 9, 4, 31, 1, 7440, 7, false, 0, 0, string.Empty);
        builder[4033] = new CDino(4033, 42, 1, 9, 5, 31, 1, 7620, 7, false, 0, 0, string.Empty);
        builder[4034] = new CDino(4034, 34, 1, 9, 6, 31, 1, 6120, 7, false, 0, 0, string.Empty);
        builder[4035] = new CDino(4035, 422, 1, 9, 7, 31, 5, 14460, 21, true, 1430438400L, 1433116799L, "Chef Christopher");
        builder[4036] = new CDino(4036, 39, 1, 9, 8, 31, 1, 6960, 7, false, 0, 0, string.Empty);
        builder[4037] = new CDino(4037, 451, 1, 9, 9, 31, 5, 15420, 21, true, 1483228800L, 1483315199L, "???");
        builder[4038] = new CDino(4038, 37, 1, 9, 10, 31, 1, 6600, 7, false, 0, 0, string.Empty);
        builder[4039] = new CDino(4039, 40, 1, 9, 31, 31, 1, 7140, 7, false, 0, 0, string.Empty);
        builder[4040] = new CDino(4040, 66, 1, 10, 1, 31, 1, 15900, 7, false, 0, 0, string.Empty);
        builder[4041] = new CDino(4041, 54, 1, 10, 2, 31, 1, 12900, 7, false, 0, 0, string.Empty);
        builder[4042] = new CDino(4042, 61, 1, 10, 3, 31, 1, 14580, 7, false, 0, 0, string.Empty);
        builder[4043] = new CDino(4043, 55, 1, 10, 4, 31, 1, 13260, 7, false, 0, 0, string.Empty);
        builder[4044] = new CDino(4044, 52, 1, 10, 5, 31, 1, 12540, 7, false, 0, 0, string.Empty);
        builder[4045] = new CDino(4045, 58, 1, 10, 6, 31, 1, 13860, 7, false, 0, 0, string.Empty);
        builder[4046] = new CDino(4046, 57, 1, 10, 7, 31, 1, 13620, 7, false, 0, 0, string.Empty);
        builder[4047] = new CDino(4047, 51, 1, 10, 8, 31, 1, 12300, 7, false, 0, 0, string.Empty);
        builder[4048] = new CDino(4048, 56, 1, 10, 9, 31, 1, 13500, 7, false, 0, 0, string.Empty);
        builder[4049] = new CDino(4049, 62, 1, 10, 10, 31, 1, 14820, 7, false, 0, 0, string.Empty);
        builder[4050] = new CDino(4050, 53, 1, 10, 31, 31, 1, 12660, 7, false, 0, 0, string.Empty);
        // The keys jump from 4050 to 4062, and neither method assigns 4051 through 4061. Rows 4062
        // to 4072 use fourth argument 32 and ninth argument 3, which matches the run at 3941 to
        // 3951.
        builder[4062] = new CDino(4062, 19, 1, 32, 1, 31, 1, 1740, 3, false, 0, 0, string.Empty);
        builder[4063] = new CDino(4063, 18, 1, 32, 2, 31, 1, 1560, 3, false, 0, 0, string.Empty);
        builder[4064] = new CDino(4064, 18, 1, 32, 3, 31, 1, 1620, 3, false, 0, 0, string.Empty);
        builder[4065] = new CDino(4065, 20, 1, 32, 4, 31, 1, 1800, 3, false, 0, 0, string.Empty);
        builder[4066] = new CDino(4066, 18, 1, 32, 5, 31, 1, 1620, 3, false, 0, 0, string.Empty);
        builder[4067] = new CDino(4067, 22, 1, 32, 6, 31, 1, 1980, 3, false, 0, 0, string.Empty);
        builder[4068] = new CDino(4068, 20, 1, 32, 7, 31, 1, 1740, 3, false, 0, 0, string.Empty);
        builder[4069] = new CDino(4069, 21, 1, 32, 8, 31, 1, 1920, 3, false, 0, 0, string.Empty);
        builder[4070] = new CDino(4070, 23, 1, 32, 9, 31, 1, 2040, 3, false, 0, 0, string.Empty);
        builder[4071] = new CDino(4071, 21, 1, 32, 10, 31, 1, 1860, 3, false, 0, 0, string.Empty);
        // This is the last row of the table. Its fifth argument of 31 closes the run with fourth
        // argument 32 in the same way as every earlier third-argument-1 run.
        builder[4072] = new CDino(4072, 21, 1, 32, 31, 31, 1, 1860, 3, false, 0, 0, string.Empty);
    }
    /// <summary>
    /// Builds the lookup only while DINO_LOOKUP11 is null. The entries go into a local dictionary,
    /// and the field is assigned only after all six adders return. If an adder throws, the field
    /// stays null and the next call starts again with a fresh dictionary, so a partial table is
    /// never returned.
    /// </summary>
    static void initDINO_LOOKUP11()
    {
        if (DINO_LOOKUP11 == null)
        {
            Dictionary<string, CDinoLookup> lookup = new Dictionary<string, CDinoLookup>();
            // All six adders receive the same dictionary in order, so each call adds to the
            // entries written by the calls before it.
            AddDinoLookups1To830Section11(lookup);
            AddDinoLookups831To1564Section11(lookup);
            AddDinoLookups1565To2278Section11(lookup);
            AddDinoLookups2279To2992Section11(lookup);
            AddDinoLookups2993To3929Section11(lookup);
            AddDinoLookups3930To4072Section11(lookup);
            // Once the field is set, later calls to the getters skip this block and reuse the same
            // instances.
            DINO_LOOKUP11 = lookup;
            // The list is a copy of the value references taken once, at this point, and it holds
            // as many items as the dictionary does at that moment. Its order is whatever Values
            // enumeration yields, which Dictionary does not define. Entries added to or removed
            // from the dictionary afterwards do not appear in the list.
            DINO_LOOKUP11List = new List<CDinoLookup>(lookup.Values);
        }
    }

    /// <summary>
    /// Returns the shared cached dictionary, not a copy. A caller that edits it changes it for
    /// every later caller, and DINO_LOOKUP11List does not follow those edits.
    /// </summary>
    public static Dictionary<string, CDinoLookup> getDINO_LOOKUP11()
    {
        // This call must come before the read because a field that has not yet been built is null.
        initDINO_LOOKUP11();
        return DINO_LOOKUP11;
    }

    /// <summary>
    /// Returns the shared list built alongside the dictionary, after making sure both exist through
    /// the same lazy build as getDINO_LOOKUP11.
    /// </summary>
    public static List<CDinoLookup> getDINO_LOOKUP11List()
    {
        initDINO_LOOKUP11();
        return DINO_LOOKUP11List;
    }
}
