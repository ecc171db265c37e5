/*
 * Registers a fixed table of CDino records for ids 963 to 1171 into a Dictionary<int, CDino> that
 * the caller passes in, as one slice of the partial Dinos class. The work is split into two static
 * methods, and each writes one contiguous id range through the indexer. Neither method reads or
 * touches any other state, so the dictionary is the only thing they share. Every value is a
 * literal and nothing is computed at run time. Every entry passes _SporeReward as false, followed
 * by two zeros and string.Empty. The dictionary must be non-null, or the first indexer write
 * throws a NullReferenceException.
 */
using System.Collections.Generic;

public partial class Dinos
{
	/// <summary>
	/// Fills ids 963 to 1067. Assignment through the indexer replaces an existing entry instead of
	/// throwing, so a repeated id silently keeps whichever call runs last. Ids here never overlap
	/// AddDinos1068To1171Section13, so the order of the two calls does not matter.
	/// </summary>
	private static void AddDinos963To1067Section13(Dictionary<int, CDino> builder)
	{
		// Every argument except _SporeReward is positional, so a new entry must keep this exact
		// order. In every entry of this file, the seventh and ninth arguments come in fixed pairs:
		// 1 goes with 7, 2 with 9, 3 with 11 and 4 with 18. An edit that changes only one of the
		// two leaves that entry outside the pairing that all the others keep. This entry uses the
		// 1-and-7 pair.
		builder[963] = new CDino(963, 55, 1, 10, 5, 9, 1, 13140, 7, _SporeReward: false, 0, 0, string.Empty);
		// Ids 963 to 970 do not fill a regular block. The fifth argument runs through 5, 6 and 7.
		// The sixth takes only 9 and 10 when the fifth is 5, and 8 to 10 when it is 6 or 7. So the
		// arithmetic that links id to the fifth and sixth arguments from 971 onward does not apply
		// to these eight entries.
		builder[964] = new CDino(964, 60, 1, 10, 5, 10, 1, 14340, 7, _SporeReward: false, 0, 0, string.Empty);
		// This is the first 3-and-11 entry. Its second argument, 136, is far above those of the
		// neighbouring 1-and-7 entries, 60 and 53.
		builder[965] = new CDino(965, 136, 1, 10, 6, 8, 3, 16920, 11, _SporeReward: false, 0, 0, string.Empty);
		builder[966] = new CDino(966, 53, 1, 10, 6, 9, 1, 12780, 7, _SporeReward: false, 0, 0, string.Empty);
		// This is the first 2-and-9 entry. Across ids 963 to 1000 the second argument falls into
		// separate bands by pair: 51 to 69 for 1-and-7, 70 to 85 for 2-and-9, and 136 to 158 for
		// 3-and-11. Its value here, 76, sits in the middle band.
		builder[967] = new CDino(967, 76, 1, 10, 6, 10, 2, 16920, 9, _SporeReward: false, 0, 0, string.Empty);
		builder[968] = new CDino(968, 139, 1, 10, 7, 8, 3, 17400, 11, _SporeReward: false, 0, 0, string.Empty);
		builder[969] = new CDino(969, 68, 1, 10, 7, 9, 1, 16380, 7, _SporeReward: false, 0, 0, string.Empty);
		builder[970] = new CDino(970, 57, 1, 10, 7, 10, 1, 13740, 7, _SporeReward: false, 0, 0, string.Empty);
		// From here through 1000, the id follows from the fifth and sixth arguments as 901 +
		// (fifth - 1) * 10 + (sixth - 1). For this entry that gives 901 + 70 + 0 = 971. Entries
		// that share a fifth argument form a row of ten, with the sixth running from 1 to 10.
		builder[971] = new CDino(971, 63, 1, 10, 8, 1, 1, 15060, 7, _SporeReward: false, 0, 0, string.Empty);
		builder[972] = new CDino(972, 52, 1, 10, 8, 2, 1, 12420, 7, _SporeReward: false, 0, 0, string.Empty);
		builder[973] = new CDino(973, 83, 1, 10, 8, 3, 2, 18480, 9, _SporeReward: false, 0, 0, string.Empty);
		builder[974] = new CDino(974, 61, 1, 10, 8, 4, 1, 14700, 7, _SporeReward: false, 0, 0, string.Empty);
		builder[975] = new CDino(975, 53, 1, 10, 8, 5, 1, 12780, 7, _SporeReward: false, 0, 0, string.Empty);
		builder[976] = new CDino(976, 85, 1, 10, 8, 6, 2, 18900, 9, _SporeReward: false, 0, 0, string.Empty);
		builder[977] = new CDino(977, 60, 1, 10, 8, 7, 1, 14340, 7, _SporeReward: false, 0, 0, string.Empty);
		builder[978] = new CDino(978, 65, 1, 10, 8, 8, 1, 15720, 7, _SporeReward: false, 0, 0, string.Empty);
		builder[979] = new CDino(979, 67, 1, 10, 8, 9, 1, 16080, 7, _SporeReward: false, 0, 0, string.Empty);
		// This entry ends a row: 901 + 70 + 9 = 980. The next entry raises the fifth argument to 9
		// and resets the sixth to 1, giving 901 + 80 + 0 = 981.
		builder[980] = new CDino(980, 62, 1, 10, 8, 10, 1, 14760, 7, _SporeReward: false, 0, 0, string.Empty);
		builder[981] = new CDino(981, 64, 1, 10, 9, 1, 1, 15360, 7, _SporeReward: false, 0, 0, string.Empty);
		builder[982] = new CDino(982, 51, 1, 10, 9, 2, 1, 12360, 7, _SporeReward: false, 0, 0, string.Empty);
		builder[983] = new CDino(983, 63, 1, 10, 9, 3, 1, 15120, 7, _SporeReward: false, 0, 0, string.Empty);
		builder[984] = new CDino(984, 58, 1, 10, 9, 4, 1, 13800, 7, _SporeReward: false, 0, 0, string.Empty);
		builder[985] = new CDino(985, 68, 1, 10, 9, 5, 1, 16320, 7, _SporeReward: false, 0, 0, string.Empty);
		builder[986] = new CDino(986, 72, 1, 10, 9, 6, 2, 15960, 9, _SporeReward: false, 0, 0, string.Empty);
		builder[987] = new CDino(987, 59, 1, 10, 9, 7, 1, 14160, 7, _SporeReward: false, 0, 0, string.Empty);
		builder[988] = new CDino(988, 53, 1, 10, 9, 8, 1, 12840, 7, _SporeReward: false, 0, 0, string.Empty);
		builder[989] = new CDino(989, 70, 1, 10, 9, 9, 2, 15540, 9, _SporeReward: false, 0, 0, string.Empty);
		// A 3-and-11 entry can sit at any position in a row without shifting the ids. This one
		// still fits the grid at 901 + 80 + 9 = 990.
		builder[990] = new CDino(990, 149, 1, 10, 9, 10, 3, 18600, 11, _SporeReward: false, 0, 0, string.Empty);
		builder[991] = new CDino(991, 71, 1, 10, 10, 1, 2, 15840, 9, _SporeReward: false, 0, 0, string.Empty);
		builder[992] = new CDino(992, 67, 1, 10, 10, 2, 1, 16200, 7, _SporeReward: false, 0, 0, string.Empty);
		builder[993] = new CDino(993, 58, 1, 10, 10, 3, 1, 13920, 7, _SporeReward: false, 0, 0, string.Empty);
		builder[994] = new CDino(994, 83, 1, 10, 10, 4, 2, 18300, 9, _SporeReward: false, 0, 0, string.Empty);
		builder[995] = new CDino(995, 69, 1, 10, 10, 5, 1, 16500, 7, _SporeReward: false, 0, 0, string.Empty);
		builder[996] = new CDino(996, 158, 1, 10, 10, 6, 3, 19740, 11, _SporeReward: false, 0, 0, string.Empty);
		builder[997] = new CDino(997, 81, 1, 10, 10, 7, 2, 17880, 9, _SporeReward: false, 0, 0, string.Empty);
		builder[998] = new CDino(998, 68, 1, 10, 10, 8, 1, 16260, 7, _SporeReward: false, 0, 0, string.Empty);
		builder[999] = new CDino(999, 65, 1, 10, 10, 9, 1, 15540, 7, _SporeReward: false, 0, 0, string.Empty);
		// This is the last entry whose third argument is 1 and fourth is 10. The fifth and sixth
		// arguments are both 10, so the grid gives 901 + 90 + 9 = 1000.
		builder[1000] = new CDino(1000, 59, 1, 10, 10, 10, 1, 14220, 7, _SporeReward: false, 0, 0, string.Empty);
		// From here the third argument is 2 and the fourth is 11, and both the fifth and sixth
		// restart at 11 instead of 1. The id now follows 1001 + (fifth - 11) * 10 + (sixth - 11).
		// For 1037, with fifth 14 and sixth 17, that gives 1001 + 30 + 6 = 1037. Second arguments
		// move from tens into the hundreds at this point.
		builder[1001] = new CDino(1001, 265, 2, 11, 11, 11, 1, 31800, 7, _SporeReward: false, 0, 0, string.Empty);
		builder[1002] = new CDino(1002, 215, 2, 11, 11, 12, 1, 25800, 7, _SporeReward: false, 0, 0, string.Empty);
		builder[1003] = new CDino(1003, 243, 2, 11, 11, 13, 1, 29160, 7, _SporeReward: false, 0, 0, string.Empty);
		builder[1004] = new CDino(1004, 221, 2, 11, 11, 14, 1, 26520, 7, _SporeReward: false, 0, 0, string.Empty);
		builder[1005] = new CDino(1005, 209, 2, 11, 11, 15, 1, 25080, 7, _SporeReward: false, 0, 0, string.Empty);
		builder[1006] = new CDino(1006, 231, 2, 11, 11, 16, 1, 27720, 7, _SporeReward: false, 0, 0, string.Empty);
		// In the row whose fifth argument is 11, this 3-and-11 entry has a second argument of 567.
		// The 1-and-7 entries of the same row span only 205 to 265.
		builder[1007] = new CDino(1007, 567, 2, 11, 11, 17, 3, 35400, 11, _SporeReward: false, 0, 0, string.Empty);
		builder[1008] = new CDino(1008, 205, 2, 11, 11, 18, 1, 24540, 7, _SporeReward: false, 0, 0, string.Empty);
		builder[1009] = new CDino(1009, 225, 2, 11, 11, 19, 1, 27060, 7, _SporeReward: false, 0, 0, string.Empty);
		builder[1010] = new CDino(1010, 233, 2, 11, 11, 20, 1, 27900, 7, _SporeReward: false, 0, 0, string.Empty);
		builder[1011] = new CDino(1011, 274, 2, 11, 12, 11, 2, 30300, 9, _SporeReward: false, 0, 0, string.Empty);
		builder[1012] = new CDino(1012, 220, 2, 11, 12, 12, 1, 26340, 7, _SporeReward: false, 0, 0, string.Empty);
		builder[1013] = new CDino(1013, 242, 2, 11, 12, 13, 1, 28980, 7, _SporeReward: false, 0, 0, string.Empty);
		builder[1014] = new CDino(1014, 216, 2, 11, 12, 14, 1, 25980, 7, _SporeReward: false, 0, 0, string.Empty);
		builder[1015] = new CDino(1015, 266, 2, 11, 12, 15, 1, 31980, 7, _SporeReward: false, 0, 0, string.Empty);
		builder[1016] = new CDino(1016, 236, 2, 11, 12, 16, 1, 28260, 7, _SporeReward: false, 0, 0, string.Empty);
		builder[1017] = new CDino(1017, 335, 2, 11, 12, 17, 2, 37140, 9, _SporeReward: false, 0, 0, string.Empty);
		builder[1018] = new CDino(1018, 272, 2, 11, 12, 18, 1, 32640, 7, _SporeReward: false, 0, 0, string.Empty);
		builder[1019] = new CDino(1019, 625, 2, 11, 12, 19, 3, 39000, 11, _SporeReward: false, 0, 0, string.Empty);
		builder[1020] = new CDino(1020, 252, 2, 11, 12, 20, 1, 30240, 7, _SporeReward: false, 0, 0, string.Empty);
		builder[1021] = new CDino(1021, 274, 2, 11, 13, 11, 1, 32880, 7, _SporeReward: false, 0, 0, string.Empty);
		builder[1022] = new CDino(1022, 256, 2, 11, 13, 12, 1, 30720, 7, _SporeReward: false, 0, 0, string.Empty);
		builder[1023] = new CDino(1023, 234, 2, 11, 13, 13, 1, 28080, 7, _SporeReward: false, 0, 0, string.Empty);
		builder[1024] = new CDino(1024, 349, 2, 11, 13, 14, 2, 38640, 9, _SporeReward: false, 0, 0, string.Empty);
		builder[1025] = new CDino(1025, 218, 2, 11, 13, 15, 1, 26160, 7, _SporeReward: false, 0, 0, string.Empty);
		builder[1026] = new CDino(1026, 240, 2, 11, 13, 16, 1, 28740, 7, _SporeReward: false, 0, 0, string.Empty);
		builder[1027] = new CDino(1027, 544, 2, 11, 13, 17, 3, 33960, 11, _SporeReward: false, 0, 0, string.Empty);
		builder[1028] = new CDino(1028, 212, 2, 11, 13, 18, 1, 25500, 7, _SporeReward: false, 0, 0, string.Empty);
		builder[1029] = new CDino(1029, 234, 2, 11, 13, 19, 1, 28140, 7, _SporeReward: false, 0, 0, string.Empty);
		// This entry ends the row whose fifth argument is 13: 1001 + 20 + 9 = 1030. The next entry
		// moves the fifth argument to 14 and resets the sixth to 11.
		builder[1030] = new CDino(1030, 291, 2, 11, 13, 20, 2, 32160, 9, _SporeReward: false, 0, 0, string.Empty);
		builder[1031] = new CDino(1031, 273, 2, 11, 14, 11, 1, 32820, 7, _SporeReward: false, 0, 0, string.Empty);
		builder[1032] = new CDino(1032, 229, 2, 11, 14, 12, 1, 27420, 7, _SporeReward: false, 0, 0, string.Empty);
		builder[1033] = new CDino(1033, 251, 2, 11, 14, 13, 1, 30060, 7, _SporeReward: false, 0, 0, string.Empty);
		builder[1034] = new CDino(1034, 207, 2, 11, 14, 14, 1, 24840, 7, _SporeReward: false, 0, 0, string.Empty);
		builder[1035] = new CDino(1035, 257, 2, 11, 14, 15, 1, 30840, 7, _SporeReward: false, 0, 0, string.Empty);
		builder[1036] = new CDino(1036, 245, 2, 11, 14, 16, 1, 29400, 7, _SporeReward: false, 0, 0, string.Empty);
		builder[1037] = new CDino(1037, 347, 2, 11, 14, 17, 2, 38460, 9, _SporeReward: false, 0, 0, string.Empty);
		builder[1038] = new CDino(1038, 263, 2, 11, 14, 18, 1, 31560, 7, _SporeReward: false, 0, 0, string.Empty);
		builder[1039] = new CDino(1039, 313, 2, 11, 14, 19, 2, 34680, 9, _SporeReward: false, 0, 0, string.Empty);
		builder[1040] = new CDino(1040, 653, 2, 11, 14, 20, 3, 40740, 11, _SporeReward: false, 0, 0, string.Empty);
		builder[1041] = new CDino(1041, 275, 2, 11, 15, 11, 2, 30420, 9, _SporeReward: false, 0, 0, string.Empty);
		builder[1042] = new CDino(1042, 321, 2, 11, 15, 12, 2, 35520, 9, _SporeReward: false, 0, 0, string.Empty);
		builder[1043] = new CDino(1043, 225, 2, 11, 15, 13, 1, 26940, 7, _SporeReward: false, 0, 0, string.Empty);
		builder[1044] = new CDino(1044, 205, 2, 11, 15, 14, 1, 24660, 7, _SporeReward: false, 0, 0, string.Empty);
		builder[1045] = new CDino(1045, 227, 2, 11, 15, 15, 1, 27300, 7, _SporeReward: false, 0, 0, string.Empty);
		builder[1046] = new CDino(1046, 231, 2, 11, 15, 16, 1, 27660, 7, _SporeReward: false, 0, 0, string.Empty);
		builder[1047] = new CDino(1047, 353, 2, 11, 15, 17, 2, 39120, 9, _SporeReward: false, 0, 0, string.Empty);
		// Among ids 1001 to 1067, the eighth arguments of the 3-and-11 entries run from 33960 to
		// 40740. Those ranges overlap the 2-and-9 entries, which run up to 39720. So the eighth
		// argument cannot be inferred from the pair the way the ninth can.
		builder[1048] = new CDino(1048, 554, 2, 11, 15, 18, 3, 34560, 11, _SporeReward: false, 0, 0, string.Empty);
		builder[1049] = new CDino(1049, 236, 2, 11, 15, 19, 1, 28380, 7, _SporeReward: false, 0, 0, string.Empty);
		builder[1050] = new CDino(1050, 214, 2, 11, 15, 20, 1, 25740, 7, _SporeReward: false, 0, 0, string.Empty);
		builder[1051] = new CDino(1051, 216, 2, 11, 16, 11, 1, 25860, 7, _SporeReward: false, 0, 0, string.Empty);
		// This is the first entry in the file with seventh argument 4. Its ninth argument is 18,
		// so the pairing does not keep rising in steps of 2 past 11. Its second argument, 1189,
		// and its eighth, 48480, are the largest in this method.
		builder[1052] = new CDino(1052, 1189, 2, 11, 16, 12, 4, 48480, 18, _SporeReward: false, 0, 0, string.Empty);
		builder[1053] = new CDino(1053, 220, 2, 11, 16, 13, 1, 26400, 7, _SporeReward: false, 0, 0, string.Empty);
		builder[1054] = new CDino(1054, 351, 2, 11, 16, 14, 2, 38880, 9, _SporeReward: false, 0, 0, string.Empty);
		builder[1055] = new CDino(1055, 232, 2, 11, 16, 15, 1, 27840, 7, _SporeReward: false, 0, 0, string.Empty);
		builder[1056] = new CDino(1056, 254, 2, 11, 16, 16, 1, 30480, 7, _SporeReward: false, 0, 0, string.Empty);
		builder[1057] = new CDino(1057, 359, 2, 11, 16, 17, 2, 39720, 9, _SporeReward: false, 0, 0, string.Empty);
		builder[1058] = new CDino(1058, 254, 2, 11, 16, 18, 1, 30480, 7, _SporeReward: false, 0, 0, string.Empty);
		builder[1059] = new CDino(1059, 248, 2, 11, 16, 19, 1, 29760, 7, _SporeReward: false, 0, 0, string.Empty);
		builder[1060] = new CDino(1060, 270, 2, 11, 16, 20, 1, 32400, 7, _SporeReward: false, 0, 0, string.Empty);
		builder[1061] = new CDino(1061, 260, 2, 11, 17, 11, 1, 31140, 7, _SporeReward: false, 0, 0, string.Empty);
		builder[1062] = new CDino(1062, 238, 2, 11, 17, 12, 1, 28500, 7, _SporeReward: false, 0, 0, string.Empty);
		builder[1063] = new CDino(1063, 264, 2, 11, 17, 13, 1, 31740, 7, _SporeReward: false, 0, 0, string.Empty);
		// This is the only other 4-and-18 entry in this method. With fifth argument 17 and sixth
		// 14, the grid gives 1001 + 60 + 3 = 1064.
		builder[1064] = new CDino(1064, 1072, 2, 11, 17, 14, 4, 43740, 18, _SporeReward: false, 0, 0, string.Empty);
		builder[1065] = new CDino(1065, 317, 2, 11, 17, 15, 2, 35040, 9, _SporeReward: false, 0, 0, string.Empty);
		builder[1066] = new CDino(1066, 221, 2, 11, 17, 16, 1, 26580, 7, _SporeReward: false, 0, 0, string.Empty);
		// Last entry of AddDinos963To1067Section13. The next id, 1068, starts AddDinos1068To1171Section13, so an id added between
		// the two must go at the end of this method or the start of the next.
		builder[1067] = new CDino(1067, 271, 2, 11, 17, 17, 2, 30060, 9, _SporeReward: false, 0, 0, string.Empty);
	}

	/// <summary>
	/// Continues the same grid from 1068 to 1171, which is 104 entries, and writes only to builder.
	/// Partway through, at 1101, the fourth argument changes from 11 to 12. The body ends partway
	/// through a row rather than on a row boundary.
	/// </summary>
	private static void AddDinos1068To1171Section13(Dictionary<int, CDino> builder)
	{
		// Same layout as AddDinos963To1067Section13. The key equals the first argument, and a repeated key
		// overwrites the earlier entry.
		builder[1068] = new CDino(1068, 231, 2, 11, 17, 18, 1, 27660, 7, _SporeReward: false, 0, 0, string.Empty);
		builder[1069] = new CDino(1069, 295, 2, 11, 17, 19, 2, 32700, 9, _SporeReward: false, 0, 0, string.Empty);
		// This entry ends the row whose fifth argument is 17: 1001 + 60 + 9 = 1070. It is also a
		// 3-and-11 entry, with second argument 513.
		builder[1070] = new CDino(1070, 513, 2, 11, 17, 20, 3, 31980, 11, _SporeReward: false, 0, 0, string.Empty);
		builder[1071] = new CDino(1071, 225, 2, 11, 18, 11, 1, 27000, 7, _SporeReward: false, 0, 0, string.Empty);
		builder[1072] = new CDino(1072, 247, 2, 11, 18, 12, 1, 29640, 7, _SporeReward: false, 0, 0, string.Empty);
		builder[1073] = new CDino(1073, 211, 2, 11, 18, 13, 1, 25320, 7, _SporeReward: false, 0, 0, string.Empty);
		builder[1074] = new CDino(1074, 261, 2, 11, 18, 14, 1, 31320, 7, _SporeReward: false, 0, 0, string.Empty);
		builder[1075] = new CDino(1075, 241, 2, 11, 18, 15, 1, 28920, 7, _SporeReward: false, 0, 0, string.Empty);
		builder[1076] = new CDino(1076, 263, 2, 11, 18, 16, 1, 31560, 7, _SporeReward: false, 0, 0, string.Empty);
		builder[1077] = new CDino(1077, 347, 2, 11, 18, 17, 2, 38400, 9, _SporeReward: false, 0, 0, string.Empty);
		builder[1078] = new CDino(1078, 318, 2, 11, 18, 18, 2, 35220, 9, _SporeReward: false, 0, 0, string.Empty);
		builder[1079] = new CDino(1079, 257, 2, 11, 18, 19, 1, 30900, 7, _SporeReward: false, 0, 0, string.Empty);
		builder[1080] = new CDino(1080, 270, 2, 11, 18, 20, 2, 29880, 9, _SporeReward: false, 0, 0, string.Empty);
		builder[1081] = new CDino(1081, 251, 2, 11, 19, 11, 1, 30060, 7, _SporeReward: false, 0, 0, string.Empty);
		builder[1082] = new CDino(1082, 252, 2, 11, 19, 12, 1, 30180, 7, _SporeReward: false, 0, 0, string.Empty);
		builder[1083] = new CDino(1083, 274, 2, 11, 19, 13, 1, 32820, 7, _SporeReward: false, 0, 0, string.Empty);
		builder[1084] = new CDino(1084, 256, 2, 11, 19, 14, 1, 30780, 7, _SporeReward: false, 0, 0, string.Empty);
		builder[1085] = new CDino(1085, 234, 2, 11, 19, 15, 1, 28140, 7, _SporeReward: false, 0, 0, string.Empty);
		builder[1086] = new CDino(1086, 268, 2, 11, 19, 16, 1, 32100, 7, _SporeReward: false, 0, 0, string.Empty);
		builder[1087] = new CDino(1087, 283, 2, 11, 19, 17, 2, 31380, 9, _SporeReward: false, 0, 0, string.Empty);
		builder[1088] = new CDino(1088, 240, 2, 11, 19, 18, 1, 28800, 7, _SporeReward: false, 0, 0, string.Empty);
		// With fifth argument 19 and sixth 19, the grid gives 1001 + 80 + 8 = 1089. This is the
		// only 3-and-11 entry in its row, with second argument 545.
		builder[1089] = new CDino(1089, 545, 2, 11, 19, 19, 3, 34020, 11, _SporeReward: false, 0, 0, string.Empty);
		builder[1090] = new CDino(1090, 212, 2, 11, 19, 20, 1, 25440, 7, _SporeReward: false, 0, 0, string.Empty);
		builder[1091] = new CDino(1091, 234, 2, 11, 20, 11, 1, 28080, 7, _SporeReward: false, 0, 0, string.Empty);
		builder[1092] = new CDino(1092, 560, 2, 11, 20, 12, 3, 34920, 11, _SporeReward: false, 0, 0, string.Empty);
		builder[1093] = new CDino(1093, 274, 2, 11, 20, 13, 1, 32880, 7, _SporeReward: false, 0, 0, string.Empty);
		builder[1094] = new CDino(1094, 228, 2, 11, 20, 14, 1, 27360, 7, _SporeReward: false, 0, 0, string.Empty);
		builder[1095] = new CDino(1095, 325, 2, 11, 20, 15, 2, 36060, 9, _SporeReward: false, 0, 0, string.Empty);
		builder[1096] = new CDino(1096, 208, 2, 11, 20, 16, 1, 24900, 7, _SporeReward: false, 0, 0, string.Empty);
		builder[1097] = new CDino(1097, 335, 2, 11, 20, 17, 2, 37080, 9, _SporeReward: false, 0, 0, string.Empty);
		builder[1098] = new CDino(1098, 244, 2, 11, 20, 18, 1, 29340, 7, _SporeReward: false, 0, 0, string.Empty);
		builder[1099] = new CDino(1099, 266, 2, 11, 20, 19, 1, 31980, 7, _SporeReward: false, 0, 0, string.Empty);
		// This is the last entry whose fourth argument is 11. The fifth and sixth are both 20, so
		// 1001 + 90 + 9 = 1100. That closes a complete block of 100 ids that began at 1001.
		builder[1100] = new CDino(1100, 263, 2, 11, 20, 20, 1, 31620, 7, _SporeReward: false, 0, 0, string.Empty);
		// The fourth argument becomes 12 while the third stays 2, and the fifth and sixth restart
		// at 11. Ids now follow 1101 + (fifth - 11) * 10 + (sixth - 11), so this entry is 1101 + 0
		// + 0 = 1101.
		builder[1101] = new CDino(1101, 340, 2, 12, 11, 11, 2, 34740, 9, _SporeReward: false, 0, 0, string.Empty);
		builder[1102] = new CDino(1102, 282, 2, 12, 11, 12, 1, 31260, 7, _SporeReward: false, 0, 0, string.Empty);
		builder[1103] = new CDino(1103, 228, 2, 12, 11, 13, 1, 25260, 7, _SporeReward: false, 0, 0, string.Empty);
		builder[1104] = new CDino(1104, 670, 2, 12, 11, 14, 3, 38580, 11, _SporeReward: false, 0, 0, string.Empty);
		builder[1105] = new CDino(1105, 244, 2, 12, 11, 15, 1, 27000, 7, _SporeReward: false, 0, 0, string.Empty);
		builder[1106] = new CDino(1106, 222, 2, 12, 11, 16, 1, 24600, 7, _SporeReward: false, 0, 0, string.Empty);
		builder[1107] = new CDino(1107, 320, 2, 12, 11, 17, 2, 32700, 9, _SporeReward: false, 0, 0, string.Empty);
		builder[1108] = new CDino(1108, 250, 2, 12, 11, 18, 1, 27720, 7, _SporeReward: false, 0, 0, string.Empty);
		builder[1109] = new CDino(1109, 226, 2, 12, 11, 19, 1, 25080, 7, _SporeReward: false, 0, 0, string.Empty);
		builder[1110] = new CDino(1110, 240, 2, 12, 11, 20, 1, 26520, 7, _SporeReward: false, 0, 0, string.Empty);
		builder[1111] = new CDino(1111, 263, 2, 12, 12, 11, 1, 29160, 7, _SporeReward: false, 0, 0, string.Empty);
		builder[1112] = new CDino(1112, 233, 2, 12, 12, 12, 1, 25800, 7, _SporeReward: false, 0, 0, string.Empty);
		builder[1113] = new CDino(1113, 287, 2, 12, 12, 13, 1, 31740, 7, _SporeReward: false, 0, 0, string.Empty);
		builder[1114] = new CDino(1114, 257, 2, 12, 12, 14, 1, 28500, 7, _SporeReward: false, 0, 0, string.Empty);
		// This is a 4-and-18 entry with fifth argument 12 and sixth 15: 1101 + 10 + 4 = 1115. Its
		// second argument, 1405, is exceeded in this file only by the entry for 1139.
		builder[1115] = new CDino(1115, 1405, 2, 12, 12, 15, 4, 52920, 18, _SporeReward: false, 0, 0, string.Empty);
		builder[1116] = new CDino(1116, 293, 2, 12, 12, 16, 1, 32460, 7, _SporeReward: false, 0, 0, string.Empty);
		builder[1117] = new CDino(1117, 350, 2, 12, 12, 17, 2, 35760, 9, _SporeReward: false, 0, 0, string.Empty);
		builder[1118] = new CDino(1118, 275, 2, 12, 12, 18, 1, 30420, 7, _SporeReward: false, 0, 0, string.Empty);
		builder[1119] = new CDino(1119, 221, 2, 12, 12, 19, 1, 24540, 7, _SporeReward: false, 0, 0, string.Empty);
		builder[1120] = new CDino(1120, 358, 2, 12, 12, 20, 2, 36600, 9, _SporeReward: false, 0, 0, string.Empty);
		builder[1121] = new CDino(1121, 671, 2, 12, 13, 11, 3, 38640, 11, _SporeReward: false, 0, 0, string.Empty);
		builder[1122] = new CDino(1122, 292, 2, 12, 13, 12, 1, 32400, 7, _SporeReward: false, 0, 0, string.Empty);
		builder[1123] = new CDino(1123, 282, 2, 12, 13, 13, 1, 31200, 7, _SporeReward: false, 0, 0, string.Empty);
		builder[1124] = new CDino(1124, 335, 2, 12, 13, 14, 2, 34260, 9, _SporeReward: false, 0, 0, string.Empty);
		builder[1125] = new CDino(1125, 286, 2, 12, 13, 15, 1, 31680, 7, _SporeReward: false, 0, 0, string.Empty);
		builder[1126] = new CDino(1126, 232, 2, 12, 13, 16, 1, 25680, 7, _SporeReward: false, 0, 0, string.Empty);
		builder[1127] = new CDino(1127, 344, 2, 12, 13, 17, 2, 35100, 9, _SporeReward: false, 0, 0, string.Empty);
		builder[1128] = new CDino(1128, 240, 2, 12, 13, 18, 1, 26640, 7, _SporeReward: false, 0, 0, string.Empty);
		builder[1129] = new CDino(1129, 293, 2, 12, 13, 19, 2, 30000, 9, _SporeReward: false, 0, 0, string.Empty);
		builder[1130] = new CDino(1130, 324, 2, 12, 13, 20, 2, 33180, 9, _SporeReward: false, 0, 0, string.Empty);
		builder[1131] = new CDino(1131, 247, 2, 12, 14, 11, 1, 27300, 7, _SporeReward: false, 0, 0, string.Empty);
		builder[1132] = new CDino(1132, 223, 2, 12, 14, 12, 1, 24660, 7, _SporeReward: false, 0, 0, string.Empty);
		builder[1133] = new CDino(1133, 243, 2, 12, 14, 13, 1, 26940, 7, _SporeReward: false, 0, 0, string.Empty);
		builder[1134] = new CDino(1134, 347, 2, 12, 14, 14, 2, 35520, 9, _SporeReward: false, 0, 0, string.Empty);
		builder[1135] = new CDino(1135, 229, 2, 12, 14, 15, 1, 25380, 7, _SporeReward: false, 0, 0, string.Empty);
		builder[1136] = new CDino(1136, 283, 2, 12, 14, 16, 1, 31380, 7, _SporeReward: false, 0, 0, string.Empty);
		builder[1137] = new CDino(1137, 339, 2, 12, 14, 17, 2, 34680, 9, _SporeReward: false, 0, 0, string.Empty);
		builder[1138] = new CDino(1138, 712, 2, 12, 14, 18, 3, 40980, 11, _SporeReward: false, 0, 0, string.Empty);
		// This entry has the largest second argument (1447) and the largest eighth argument
		// (54540) in the file, again on a 4-and-18 entry. The grid gives 1101 + 30 + 8 = 1139.
		builder[1139] = new CDino(1139, 1447, 2, 12, 14, 19, 4, 54540, 18, _SporeReward: false, 0, 0, string.Empty);
		builder[1140] = new CDino(1140, 266, 2, 12, 14, 20, 1, 29400, 7, _SporeReward: false, 0, 0, string.Empty);
		builder[1141] = new CDino(1141, 278, 2, 12, 15, 11, 1, 30840, 7, _SporeReward: false, 0, 0, string.Empty);
		builder[1142] = new CDino(1142, 224, 2, 12, 15, 12, 1, 24840, 7, _SporeReward: false, 0, 0, string.Empty);
		builder[1143] = new CDino(1143, 272, 2, 12, 15, 13, 1, 30120, 7, _SporeReward: false, 0, 0, string.Empty);
		builder[1144] = new CDino(1144, 248, 2, 12, 15, 14, 1, 27480, 7, _SporeReward: false, 0, 0, string.Empty);
		builder[1145] = new CDino(1145, 385, 2, 12, 15, 15, 2, 39300, 9, _SporeReward: false, 0, 0, string.Empty);
		builder[1146] = new CDino(1146, 314, 2, 12, 15, 16, 2, 32160, 9, _SporeReward: false, 0, 0, string.Empty);
		// This is a 3-and-11 entry with second argument 636, at fifth 15 and sixth 17: 1101 + 40 +
		// 6 = 1147.
		builder[1147] = new CDino(1147, 636, 2, 12, 15, 17, 3, 36600, 11, _SporeReward: false, 0, 0, string.Empty);
		builder[1148] = new CDino(1148, 230, 2, 12, 15, 18, 1, 25500, 7, _SporeReward: false, 0, 0, string.Empty);
		builder[1149] = new CDino(1149, 235, 2, 12, 15, 19, 1, 26100, 7, _SporeReward: false, 0, 0, string.Empty);
		builder[1150] = new CDino(1150, 259, 2, 12, 15, 20, 1, 28740, 7, _SporeReward: false, 0, 0, string.Empty);
		builder[1151] = new CDino(1151, 237, 2, 12, 16, 11, 1, 26220, 7, _SporeReward: false, 0, 0, string.Empty);
		builder[1152] = new CDino(1152, 291, 2, 12, 16, 12, 1, 32220, 7, _SporeReward: false, 0, 0, string.Empty);
		builder[1153] = new CDino(1153, 253, 2, 12, 16, 13, 1, 28020, 7, _SporeReward: false, 0, 0, string.Empty);
		builder[1154] = new CDino(1154, 360, 2, 12, 16, 14, 2, 36840, 9, _SporeReward: false, 0, 0, string.Empty);
		builder[1155] = new CDino(1155, 297, 2, 12, 16, 15, 1, 32940, 7, _SporeReward: false, 0, 0, string.Empty);
		builder[1156] = new CDino(1156, 247, 2, 12, 16, 16, 1, 27300, 7, _SporeReward: false, 0, 0, string.Empty);
		builder[1157] = new CDino(1157, 352, 2, 12, 16, 17, 2, 36000, 9, _SporeReward: false, 0, 0, string.Empty);
		builder[1158] = new CDino(1158, 225, 2, 12, 16, 18, 1, 24960, 7, _SporeReward: false, 0, 0, string.Empty);
		builder[1159] = new CDino(1159, 280, 2, 12, 16, 19, 1, 30960, 7, _SporeReward: false, 0, 0, string.Empty);
		builder[1160] = new CDino(1160, 264, 2, 12, 16, 20, 1, 29280, 7, _SporeReward: false, 0, 0, string.Empty);
		builder[1161] = new CDino(1161, 288, 2, 12, 17, 11, 1, 31920, 7, _SporeReward: false, 0, 0, string.Empty);
		builder[1162] = new CDino(1162, 286, 2, 12, 17, 12, 1, 31680, 7, _SporeReward: false, 0, 0, string.Empty);
		builder[1163] = new CDino(1163, 262, 2, 12, 17, 13, 1, 29040, 7, _SporeReward: false, 0, 0, string.Empty);
		builder[1164] = new CDino(1164, 282, 2, 12, 17, 14, 1, 31200, 7, _SporeReward: false, 0, 0, string.Empty);
		builder[1165] = new CDino(1165, 296, 2, 12, 17, 15, 2, 30300, 9, _SporeReward: false, 0, 0, string.Empty);
		builder[1166] = new CDino(1166, 268, 2, 12, 17, 16, 1, 29700, 7, _SporeReward: false, 0, 0, string.Empty);
		builder[1167] = new CDino(1167, 318, 2, 12, 17, 17, 2, 32520, 9, _SporeReward: false, 0, 0, string.Empty);
		builder[1168] = new CDino(1168, 221, 2, 12, 17, 18, 1, 24540, 7, _SporeReward: false, 0, 0, string.Empty);
		builder[1169] = new CDino(1169, 319, 2, 12, 17, 19, 2, 32640, 9, _SporeReward: false, 0, 0, string.Empty);
		builder[1170] = new CDino(1170, 627, 2, 12, 17, 20, 3, 36120, 11, _SporeReward: false, 0, 0, string.Empty);
		// This is the final entry, with fifth argument 18 and sixth 11, giving 1101 + 70 + 0 =
		// 1171. The method stops after the first position of that row. As a result, the block
		// whose fourth argument is 12 holds 71 ids, 1101 to 1171, rather than a full 100.
		builder[1171] = new CDino(1171, 227, 2, 12, 18, 11, 1, 25140, 7, _SporeReward: false, 0, 0, string.Empty);
	}
}
