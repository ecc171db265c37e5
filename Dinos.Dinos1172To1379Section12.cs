/*
 * Fills a caller-supplied Dictionary<int, CDino> with 208 fixed CDino entries, keys 1172 to 1379,
 * split over two private static methods of the partial class Dinos. Each method writes a
 * contiguous run of 104 keys through the dictionary indexer, so together they cover the range with
 * no gap or overlap, and either can run first. No state is kept between the calls; the dictionary
 * passed in is the only thing changed. In every row the key equals the first constructor argument.
 * Arguments four to six follow the key: key = 1201 + (fourth − 13) × 100 + (fifth − 11) × 10 +
 * (sixth − 11).
 */
using System.Collections.Generic;

public partial class Dinos
{
	#region x20

	#region row11
	/// <summary>
	/// Writes keys 1172 to 1275, 104 entries, one CDino per key. Every line assigns through the
	/// indexer, so a key already in the builder is overwritten rather than rejected, and the call
	/// never fails because of duplicates. The method neither reads nor clears existing entries and
	/// returns nothing; the caller owns the dictionary and sees the new entries in place. A null
	/// builder throws NullReferenceException at the first assignment, before any entry is written.
	/// In every row the third argument is 2, and the last four are false, 0, 0 and string.Empty.
	/// </summary>
	private static void AddDinos1172To1275Section12 (Dictionary<int, CDino> builder)
	{
		// The range begins partway through the group whose fourth argument is 12, so its fifth and
		// sixth arguments start at 18 and 12. The formula gives 1101 + (18 − 11) × 10 + (12 − 11)
		// = 1172. Keep the key and the first argument equal when editing, because nothing checks
		// that they match.
		builder[1172] = new CDino (1172, 239, 2, 12, 18, 12, 1, 26460, 7, false, 0, 0, string.Empty);
		builder[1173] = new CDino (1173, 263, 2, 12, 18, 13, 1, 29100, 7, false, 0, 0, string.Empty);
		builder[1174] = new CDino (1174, 583, 2, 12, 18, 14, 3, 33600, 11, false, 0, 0, string.Empty);
		builder[1175] = new CDino (1175, 287, 2, 12, 18, 15, 1, 31800, 7, false, 0, 0, string.Empty);
		builder[1176] = new CDino (1176, 257, 2, 12, 18, 16, 1, 28440, 7, false, 0, 0, string.Empty);
		builder[1177] = new CDino (1177, 365, 2, 12, 18, 17, 2, 37260, 9, false, 0, 0, string.Empty);
		builder[1178] = new CDino (1178, 294, 2, 12, 18, 18, 1, 32520, 7, false, 0, 0, string.Empty);
		builder[1179] = new CDino (1179, 351, 2, 12, 18, 19, 2, 35820, 9, false, 0, 0, string.Empty);
		builder[1180] = new CDino (1180, 274, 2, 12, 18, 20, 1, 30360, 7, false, 0, 0, string.Empty);
		// The sixth argument runs from 11 to 20 and then wraps, and the fifth goes up by one. Here
		// 18/20 becomes 19/11 at key 1181, and 1101 + 80 + 0 = 1181.
		builder[1181] = new CDino (1181, 298, 2, 12, 19, 11, 1, 33000, 7, false, 0, 0, string.Empty);
		builder[1182] = new CDino (1182, 276, 2, 12, 19, 12, 1, 30600, 7, false, 0, 0, string.Empty);
		builder[1183] = new CDino (1183, 252, 2, 12, 19, 13, 1, 27900, 7, false, 0, 0, string.Empty);
		builder[1184] = new CDino (1184, 292, 2, 12, 19, 14, 1, 32340, 7, false, 0, 0, string.Empty);
		builder[1185] = new CDino (1185, 238, 2, 12, 19, 15, 1, 26340, 7, false, 0, 0, string.Empty);
		// In every row here the seventh argument fixes the ninth: 1 goes with 7, 2 with 9, 3 with
		// 11, 4 with 18 and 5 with 21. This row shows 3 with 11. Changing one without the other
		// breaks that pairing.
		builder[1186] = new CDino (1186, 646, 2, 12, 19, 16, 3, 37200, 11, false, 0, 0, string.Empty);
		builder[1187] = new CDino (1187, 305, 2, 12, 19, 17, 2, 31200, 9, false, 0, 0, string.Empty);
		builder[1188] = new CDino (1188, 231, 2, 12, 19, 18, 1, 25620, 7, false, 0, 0, string.Empty);
		builder[1189] = new CDino (1189, 255, 2, 12, 19, 19, 1, 28260, 7, false, 0, 0, string.Empty);
		builder[1190] = new CDino (1190, 241, 2, 12, 19, 20, 1, 26700, 7, false, 0, 0, string.Empty);
		builder[1191] = new CDino (1191, 225, 2, 12, 20, 11, 1, 24900, 7, false, 0, 0, string.Empty);
		builder[1192] = new CDino (1192, 249, 2, 12, 20, 12, 1, 27600, 7, false, 0, 0, string.Empty);
		builder[1193] = new CDino (1193, 247, 2, 12, 20, 13, 1, 27360, 7, false, 0, 0, string.Empty);
		builder[1194] = new CDino (1194, 223, 2, 12, 20, 14, 1, 24720, 7, false, 0, 0, string.Empty);
		builder[1195] = new CDino (1195, 243, 2, 12, 20, 15, 1, 26880, 7, false, 0, 0, string.Empty);
		builder[1196] = new CDino (1196, 267, 2, 12, 20, 16, 1, 29520, 7, false, 0, 0, string.Empty);
		builder[1197] = new CDino (1197, 574, 2, 12, 20, 17, 3, 33060, 11, false, 0, 0, string.Empty);
		builder[1198] = new CDino (1198, 284, 2, 12, 20, 18, 1, 31440, 7, false, 0, 0, string.Empty);
		builder[1199] = new CDino (1199, 260, 2, 12, 20, 19, 1, 28800, 7, false, 0, 0, string.Empty);
		// Key 1200 ends the block with fourth argument 12, at fifth 20 and sixth 20: 1101 + 90 + 9
		// = 1200.
		builder[1200] = new CDino (1200, 284, 2, 12, 20, 20, 1, 31500, 7, false, 0, 0, string.Empty);
		// The fourth argument moves to 13 at key 1201, and fifth and sixth reset to 11/11, which
		// is the zero point of the formula. The second arguments in this block, about 94 to 1143,
		// run lower than in the 12 block, about 223 to 646.
		builder[1201] = new CDino (1201, 123, 2, 13, 11, 11, 1, 32100, 7, false, 0, 0, string.Empty);
		builder[1202] = new CDino (1202, 113, 2, 13, 11, 12, 1, 29460, 7, false, 0, 0, string.Empty);
		builder[1203] = new CDino (1203, 118, 2, 13, 11, 13, 1, 30780, 7, false, 0, 0, string.Empty);
		builder[1204] = new CDino (1204, 123, 2, 13, 11, 14, 2, 29760, 9, false, 0, 0, string.Empty);
		builder[1205] = new CDino (1205, 115, 2, 13, 11, 15, 1, 30180, 7, false, 0, 0, string.Empty);
		builder[1206] = new CDino (1206, 105, 2, 13, 11, 16, 1, 27540, 7, false, 0, 0, string.Empty);
		builder[1207] = new CDino (1207, 162, 2, 13, 11, 17, 2, 39240, 9, false, 0, 0, string.Empty);
		builder[1208] = new CDino (1208, 102, 2, 13, 11, 18, 1, 26700, 7, false, 0, 0, string.Empty);
		builder[1209] = new CDino (1209, 108, 2, 13, 11, 19, 1, 28200, 7, false, 0, 0, string.Empty);
		builder[1210] = new CDino (1210, 98, 2, 13, 11, 20, 1, 25560, 7, false, 0, 0, string.Empty);
		builder[1211] = new CDino (1211, 99, 2, 13, 12, 11, 1, 26040, 7, false, 0, 0, string.Empty);
		builder[1212] = new CDino (1212, 110, 2, 13, 12, 12, 1, 28680, 7, false, 0, 0, string.Empty);
		builder[1213] = new CDino (1213, 100, 2, 13, 12, 13, 1, 26280, 7, false, 0, 0, string.Empty);
		builder[1214] = new CDino (1214, 123, 2, 13, 12, 14, 1, 32280, 7, false, 0, 0, string.Empty);
		builder[1215] = new CDino (1215, 107, 2, 13, 12, 15, 1, 27960, 7, false, 0, 0, string.Empty);
		builder[1216] = new CDino (1216, 117, 2, 13, 12, 16, 1, 30600, 7, false, 0, 0, string.Empty);
		builder[1217] = new CDino (1217, 164, 2, 13, 12, 17, 2, 39540, 9, false, 0, 0, string.Empty);
		builder[1218] = new CDino (1218, 116, 2, 13, 12, 18, 1, 30300, 7, false, 0, 0, string.Empty);
		builder[1219] = new CDino (1219, 286, 2, 13, 12, 19, 3, 38880, 11, false, 0, 0, string.Empty);
		builder[1220] = new CDino (1220, 124, 2, 13, 12, 20, 1, 32580, 7, false, 0, 0, string.Empty);
		builder[1221] = new CDino (1221, 118, 2, 13, 13, 11, 1, 31020, 7, false, 0, 0, string.Empty);
		builder[1222] = new CDino (1222, 108, 2, 13, 13, 12, 1, 28380, 7, false, 0, 0, string.Empty);
		builder[1223] = new CDino (1223, 122, 2, 13, 13, 13, 1, 31860, 7, false, 0, 0, string.Empty);
		builder[1224] = new CDino (1224, 99, 2, 13, 13, 14, 1, 25860, 7, false, 0, 0, string.Empty);
		builder[1225] = new CDino (1225, 278, 2, 13, 13, 15, 3, 37800, 11, false, 0, 0, string.Empty);
		builder[1226] = new CDino (1226, 101, 2, 13, 13, 16, 1, 26400, 7, false, 0, 0, string.Empty);
		builder[1227] = new CDino (1227, 125, 2, 13, 13, 17, 2, 30240, 9, false, 0, 0, string.Empty);
		builder[1228] = new CDino (1228, 114, 2, 13, 13, 18, 1, 29760, 7, false, 0, 0, string.Empty);
		// One of four rows in the file whose seventh argument is 4, each paired with ninth
		// argument 18. The key follows from 1201 + (13 − 11) × 10 + (19 − 11) = 1229.
		builder[1229] = new CDino (1229, 518, 2, 13, 13, 19, 4, 46140, 18, false, 0, 0, string.Empty);
		builder[1230] = new CDino (1230, 164, 2, 13, 13, 20, 2, 39720, 9, false, 0, 0, string.Empty);
		builder[1231] = new CDino (1231, 104, 2, 13, 14, 11, 1, 27120, 7, false, 0, 0, string.Empty);
		builder[1232] = new CDino (1232, 106, 2, 13, 14, 12, 1, 27840, 7, false, 0, 0, string.Empty);
		builder[1233] = new CDino (1233, 96, 2, 13, 14, 13, 1, 25200, 7, false, 0, 0, string.Empty);
		builder[1234] = new CDino (1234, 101, 2, 13, 14, 14, 1, 26400, 7, false, 0, 0, string.Empty);
		builder[1235] = new CDino (1235, 111, 2, 13, 14, 15, 1, 29100, 7, false, 0, 0, string.Empty);
		builder[1236] = new CDino (1236, 99, 2, 13, 14, 16, 1, 25860, 7, false, 0, 0, string.Empty);
		builder[1237] = new CDino (1237, 158, 2, 13, 14, 17, 2, 38220, 9, false, 0, 0, string.Empty);
		builder[1238] = new CDino (1238, 108, 2, 13, 14, 18, 1, 28380, 7, false, 0, 0, string.Empty);
		builder[1239] = new CDino (1239, 154, 2, 13, 14, 19, 2, 37200, 9, false, 0, 0, string.Empty);
		builder[1240] = new CDino (1240, 311, 2, 13, 14, 20, 3, 42360, 11, false, 0, 0, string.Empty);
		// The only row in the file with seventh argument 5, paired with ninth argument 21. It also
		// has the largest second argument (1143) and eighth argument (56880). Its key is 1201 + 40
		// + 0.
		builder[1241] = new CDino (1241, 1143, 2, 13, 15, 11, 5, 56880, 21, false, 0, 0, string.Empty);
		builder[1242] = new CDino (1242, 290, 2, 13, 15, 12, 3, 39420, 11, false, 0, 0, string.Empty);
		builder[1243] = new CDino (1243, 126, 2, 13, 15, 13, 1, 32940, 7, false, 0, 0, string.Empty);
		builder[1244] = new CDino (1244, 117, 2, 13, 15, 14, 1, 30600, 7, false, 0, 0, string.Empty);
		builder[1245] = new CDino (1245, 107, 2, 13, 15, 15, 1, 27960, 7, false, 0, 0, string.Empty);
		builder[1246] = new CDino (1246, 123, 2, 13, 15, 16, 1, 32280, 7, false, 0, 0, string.Empty);
		builder[1247] = new CDino (1247, 130, 2, 13, 15, 17, 2, 31500, 9, false, 0, 0, string.Empty);
		builder[1248] = new CDino (1248, 110, 2, 13, 15, 18, 1, 28680, 7, false, 0, 0, string.Empty);
		builder[1249] = new CDino (1249, 99, 2, 13, 15, 19, 1, 26040, 7, false, 0, 0, string.Empty);
		builder[1250] = new CDino (1250, 98, 2, 13, 15, 20, 1, 25560, 7, false, 0, 0, string.Empty);
		builder[1251] = new CDino (1251, 108, 2, 13, 16, 11, 1, 28200, 7, false, 0, 0, string.Empty);
		builder[1252] = new CDino (1252, 255, 2, 13, 16, 12, 3, 34740, 11, false, 0, 0, string.Empty);
		builder[1253] = new CDino (1253, 125, 2, 13, 16, 13, 1, 32700, 7, false, 0, 0, string.Empty);
		builder[1254] = new CDino (1254, 105, 2, 13, 16, 14, 1, 27540, 7, false, 0, 0, string.Empty);
		builder[1255] = new CDino (1255, 115, 2, 13, 16, 15, 1, 30180, 7, false, 0, 0, string.Empty);
		builder[1256] = new CDino (1256, 95, 2, 13, 16, 16, 1, 24780, 7, false, 0, 0, string.Empty);
		builder[1257] = new CDino (1257, 153, 2, 13, 16, 17, 2, 36960, 9, false, 0, 0, string.Empty);
		builder[1258] = new CDino (1258, 146, 2, 13, 16, 18, 2, 35340, 9, false, 0, 0, string.Empty);
		builder[1259] = new CDino (1259, 123, 2, 13, 16, 19, 1, 32100, 7, false, 0, 0, string.Empty);
		builder[1260] = new CDino (1260, 120, 2, 13, 16, 20, 1, 31500, 7, false, 0, 0, string.Empty);
		builder[1261] = new CDino (1261, 110, 2, 13, 17, 11, 1, 28800, 7, false, 0, 0, string.Empty);
		builder[1262] = new CDino (1262, 156, 2, 13, 17, 12, 2, 37680, 9, false, 0, 0, string.Empty);
		builder[1263] = new CDino (1263, 123, 2, 13, 17, 13, 1, 32160, 7, false, 0, 0, string.Empty);
		builder[1264] = new CDino (1264, 113, 2, 13, 17, 14, 1, 29520, 7, false, 0, 0, string.Empty);
		builder[1265] = new CDino (1265, 153, 2, 13, 17, 15, 2, 36840, 9, false, 0, 0, string.Empty);
		builder[1266] = new CDino (1266, 94, 2, 13, 17, 16, 1, 24720, 7, false, 0, 0, string.Empty);
		builder[1267] = new CDino (1267, 289, 2, 13, 17, 17, 3, 39300, 11, false, 0, 0, string.Empty);
		builder[1268] = new CDino (1268, 105, 2, 13, 17, 18, 1, 27600, 7, false, 0, 0, string.Empty);
		builder[1269] = new CDino (1269, 125, 2, 13, 17, 19, 1, 32640, 7, false, 0, 0, string.Empty);
		builder[1270] = new CDino (1270, 102, 2, 13, 17, 20, 1, 26700, 7, false, 0, 0, string.Empty);
		builder[1271] = new CDino (1271, 108, 2, 13, 18, 11, 1, 28260, 7, false, 0, 0, string.Empty);
		builder[1272] = new CDino (1272, 98, 2, 13, 18, 12, 1, 25620, 7, false, 0, 0, string.Empty);
		builder[1273] = new CDino (1273, 129, 2, 13, 18, 13, 2, 31140, 9, false, 0, 0, string.Empty);
		// Rows 1271 to 1275 share fourth 13 and fifth 18. The sixth argument climbs from 11, so
		// 1274 has sixth 14.
		builder[1274] = new CDino (1274, 142, 2, 13, 18, 14, 2, 34320, 9, false, 0, 0, string.Empty);
		// The last row written here. Its group, fourth 13 and fifth 18 (keys 1271 to 1280),
		// continues at the start of AddDinos1276To1379Section12.
		builder[1275] = new CDino (1275, 101, 2, 13, 18, 15, 1, 26340, 7, false, 0, 0, string.Empty);
	}
	#endregion
	#region row12
	/// <summary>
	/// Writes 104 entries, keys 1276 to 1379, with the same indexer behaviour as AddDinos1172To1275Section12. A key
	/// written here replaces one already in the builder instead of throwing. Which method writes a
	/// row does not affect lookup by key, so moving the split point between the two methods changes
	/// no entry.
	/// </summary>
	private static void AddDinos1276To1379Section12 (Dictionary<int, CDino> builder)
	{
		// Resumes the group with fourth 13 and fifth 18 at sixth 16, right after key 1275 from the
		// first method. So the range is continuous across the split: 1201 + 70 + 5 = 1276.
		builder[1276] = new CDino (1276, 123, 2, 13, 18, 16, 1, 32340, 7, false, 0, 0, string.Empty);
		builder[1277] = new CDino (1277, 267, 2, 13, 18, 17, 3, 36300, 11, false, 0, 0, string.Empty);
		builder[1278] = new CDino (1278, 152, 2, 13, 18, 18, 2, 36660, 9, false, 0, 0, string.Empty);
		builder[1279] = new CDino (1279, 164, 2, 13, 18, 19, 2, 39660, 9, false, 0, 0, string.Empty);
		builder[1280] = new CDino (1280, 116, 2, 13, 18, 20, 1, 30360, 7, false, 0, 0, string.Empty);
		builder[1281] = new CDino (1281, 114, 2, 13, 19, 11, 1, 29880, 7, false, 0, 0, string.Empty);
		builder[1282] = new CDino (1282, 124, 2, 13, 19, 12, 1, 32520, 7, false, 0, 0, string.Empty);
		builder[1283] = new CDino (1283, 119, 2, 13, 19, 13, 1, 31080, 7, false, 0, 0, string.Empty);
		builder[1284] = new CDino (1284, 109, 2, 13, 19, 14, 1, 28440, 7, false, 0, 0, string.Empty);
		builder[1285] = new CDino (1285, 122, 2, 13, 19, 15, 1, 31800, 7, false, 0, 0, string.Empty);
		builder[1286] = new CDino (1286, 128, 2, 13, 19, 16, 2, 30960, 9, false, 0, 0, string.Empty);
		builder[1287] = new CDino (1287, 145, 2, 13, 19, 17, 2, 34980, 9, false, 0, 0, string.Empty);
		builder[1288] = new CDino (1288, 101, 2, 13, 19, 18, 1, 26460, 7, false, 0, 0, string.Empty);
		builder[1289] = new CDino (1289, 96, 2, 13, 19, 19, 1, 25140, 7, false, 0, 0, string.Empty);
		builder[1290] = new CDino (1290, 106, 2, 13, 19, 20, 1, 27780, 7, false, 0, 0, string.Empty);
		// The fifth argument reaches 20, the last value of its cycle, for keys 1291 to 1300. This
		// row carries seventh 4 with ninth 18: 1201 + 90 + 0 = 1291.
		builder[1291] = new CDino (1291, 519, 2, 13, 20, 11, 4, 46200, 18, false, 0, 0, string.Empty);
		builder[1292] = new CDino (1292, 94, 2, 13, 20, 12, 1, 24540, 7, false, 0, 0, string.Empty);
		builder[1293] = new CDino (1293, 103, 2, 13, 20, 13, 1, 27060, 7, false, 0, 0, string.Empty);
		builder[1294] = new CDino (1294, 114, 2, 13, 20, 14, 1, 29700, 7, false, 0, 0, string.Empty);
		builder[1295] = new CDino (1295, 125, 2, 13, 20, 15, 2, 30300, 9, false, 0, 0, string.Empty);
		builder[1296] = new CDino (1296, 298, 2, 13, 20, 16, 3, 40620, 11, false, 0, 0, string.Empty);
		builder[1297] = new CDino (1297, 144, 2, 13, 20, 17, 2, 34800, 9, false, 0, 0, string.Empty);
		builder[1298] = new CDino (1298, 121, 2, 13, 20, 18, 1, 31680, 7, false, 0, 0, string.Empty);
		builder[1299] = new CDino (1299, 122, 2, 13, 20, 19, 1, 31920, 7, false, 0, 0, string.Empty);
		// Key 1300 closes the block with fourth argument 13 at 20/20, the highest key that block
		// can reach under the formula.
		builder[1300] = new CDino (1300, 108, 2, 13, 20, 20, 1, 28320, 7, false, 0, 0, string.Empty);
		// The fourth argument becomes 14 at key 1301, and the cycle restarts at 11/11. The second
		// arguments here, about 179 to 979, sit above most of those in the 13 block.
		builder[1301] = new CDino (1301, 226, 2, 14, 11, 11, 1, 30960, 7, false, 0, 0, string.Empty);
		builder[1302] = new CDino (1302, 238, 2, 14, 11, 12, 1, 32640, 7, false, 0, 0, string.Empty);
		builder[1303] = new CDino (1303, 219, 2, 14, 11, 13, 1, 30000, 7, false, 0, 0, string.Empty);
		builder[1304] = new CDino (1304, 552, 2, 14, 11, 14, 3, 39360, 11, false, 0, 0, string.Empty);
		builder[1305] = new CDino (1305, 240, 2, 14, 11, 15, 1, 32940, 7, false, 0, 0, string.Empty);
		builder[1306] = new CDino (1306, 224, 2, 14, 11, 16, 1, 30660, 7, false, 0, 0, string.Empty);
		builder[1307] = new CDino (1307, 266, 2, 14, 11, 17, 2, 33660, 9, false, 0, 0, string.Empty);
		builder[1308] = new CDino (1308, 235, 2, 14, 11, 18, 1, 32220, 7, false, 0, 0, string.Empty);
		builder[1309] = new CDino (1309, 191, 2, 14, 11, 19, 1, 26220, 7, false, 0, 0, string.Empty);
		builder[1310] = new CDino (1310, 272, 2, 14, 11, 20, 2, 34500, 9, false, 0, 0, string.Empty);
		builder[1311] = new CDino (1311, 190, 2, 14, 12, 11, 1, 26100, 7, false, 0, 0, string.Empty);
		builder[1312] = new CDino (1312, 186, 2, 14, 12, 12, 1, 25500, 7, false, 0, 0, string.Empty);
		builder[1313] = new CDino (1313, 513, 2, 14, 12, 13, 3, 36600, 11, false, 0, 0, string.Empty);
		builder[1314] = new CDino (1314, 254, 2, 14, 12, 14, 2, 32160, 9, false, 0, 0, string.Empty);
		builder[1315] = new CDino (1315, 239, 2, 14, 12, 15, 1, 32760, 7, false, 0, 0, string.Empty);
		builder[1316] = new CDino (1316, 200, 2, 14, 12, 16, 1, 27480, 7, false, 0, 0, string.Empty);
		builder[1317] = new CDino (1317, 285, 2, 14, 12, 17, 2, 36120, 9, false, 0, 0, string.Empty);
		builder[1318] = new CDino (1318, 181, 2, 14, 12, 18, 1, 24840, 7, false, 0, 0, string.Empty);
		builder[1319] = new CDino (1319, 292, 2, 14, 12, 19, 2, 37020, 9, false, 0, 0, string.Empty);
		builder[1320] = new CDino (1320, 214, 2, 14, 12, 20, 1, 29400, 7, false, 0, 0, string.Empty);
		builder[1321] = new CDino (1321, 234, 2, 14, 13, 11, 1, 32040, 7, false, 0, 0, string.Empty);
		builder[1322] = new CDino (1322, 230, 2, 14, 13, 12, 1, 31560, 7, false, 0, 0, string.Empty);
		builder[1323] = new CDino (1323, 211, 2, 14, 13, 13, 1, 28860, 7, false, 0, 0, string.Empty);
		builder[1324] = new CDino (1324, 572, 2, 14, 13, 14, 3, 40800, 11, false, 0, 0, string.Empty);
		builder[1325] = new CDino (1325, 185, 2, 14, 13, 15, 1, 25380, 7, false, 0, 0, string.Empty);
		builder[1326] = new CDino (1326, 216, 2, 14, 13, 16, 1, 29580, 7, false, 0, 0, string.Empty);
		builder[1327] = new CDino (1327, 255, 2, 14, 13, 17, 2, 32340, 9, false, 0, 0, string.Empty);
		builder[1328] = new CDino (1328, 180, 2, 14, 13, 18, 1, 24660, 7, false, 0, 0, string.Empty);
		builder[1329] = new CDino (1329, 199, 2, 14, 13, 19, 1, 27300, 7, false, 0, 0, string.Empty);
		builder[1330] = new CDino (1330, 262, 2, 14, 13, 20, 2, 33180, 9, false, 0, 0, string.Empty);
		builder[1331] = new CDino (1331, 182, 2, 14, 14, 11, 1, 24960, 7, false, 0, 0, string.Empty);
		builder[1332] = new CDino (1332, 194, 2, 14, 14, 12, 1, 26640, 7, false, 0, 0, string.Empty);
		builder[1333] = new CDino (1333, 213, 2, 14, 14, 13, 1, 29280, 7, false, 0, 0, string.Empty);
		builder[1334] = new CDino (1334, 243, 2, 14, 14, 14, 2, 30840, 9, false, 0, 0, string.Empty);
		builder[1335] = new CDino (1335, 189, 2, 14, 14, 15, 1, 25920, 7, false, 0, 0, string.Empty);
		builder[1336] = new CDino (1336, 208, 2, 14, 14, 16, 1, 28560, 7, false, 0, 0, string.Empty);
		builder[1337] = new CDino (1337, 250, 2, 14, 14, 17, 2, 31680, 9, false, 0, 0, string.Empty);
		builder[1338] = new CDino (1338, 236, 2, 14, 14, 18, 1, 32400, 7, false, 0, 0, string.Empty);
		builder[1339] = new CDino (1339, 203, 2, 14, 14, 19, 1, 27840, 7, false, 0, 0, string.Empty);
		builder[1340] = new CDino (1340, 222, 2, 14, 14, 20, 1, 30540, 7, false, 0, 0, string.Empty);
		builder[1341] = new CDino (1341, 314, 2, 14, 15, 11, 2, 39720, 9, false, 0, 0, string.Empty);
		builder[1342] = new CDino (1342, 222, 2, 14, 15, 12, 1, 30420, 7, false, 0, 0, string.Empty);
		builder[1343] = new CDino (1343, 217, 2, 14, 15, 13, 1, 29820, 7, false, 0, 0, string.Empty);
		builder[1344] = new CDino (1344, 237, 2, 14, 15, 14, 1, 32460, 7, false, 0, 0, string.Empty);
		builder[1345] = new CDino (1345, 227, 2, 14, 15, 15, 1, 31140, 7, false, 0, 0, string.Empty);
		builder[1346] = new CDino (1346, 208, 2, 14, 15, 16, 1, 28500, 7, false, 0, 0, string.Empty);
		builder[1347] = new CDino (1347, 579, 2, 14, 15, 17, 3, 41280, 11, false, 0, 0, string.Empty);
		// Seventh 4 with ninth 18 again, while its neighbour 1347 shows 3 with 11. Key 1348 is
		// 1301 + (15 − 11) × 10 + (18 − 11).
		builder[1348] = new CDino (1348, 939, 2, 14, 15, 18, 4, 43800, 18, false, 0, 0, string.Empty);
		builder[1349] = new CDino (1349, 213, 2, 14, 15, 19, 1, 29160, 7, false, 0, 0, string.Empty);
		builder[1350] = new CDino (1350, 194, 2, 14, 15, 20, 1, 26520, 7, false, 0, 0, string.Empty);
		builder[1351] = new CDino (1351, 183, 2, 14, 16, 11, 1, 25080, 7, false, 0, 0, string.Empty);
		builder[1352] = new CDino (1352, 202, 2, 14, 16, 12, 1, 27720, 7, false, 0, 0, string.Empty);
		builder[1353] = new CDino (1353, 199, 2, 14, 16, 13, 1, 27240, 7, false, 0, 0, string.Empty);
		builder[1354] = new CDino (1354, 179, 2, 14, 16, 14, 1, 24600, 7, false, 0, 0, string.Empty);
		builder[1355] = new CDino (1355, 197, 2, 14, 16, 15, 1, 27000, 7, false, 0, 0, string.Empty);
		builder[1356] = new CDino (1356, 216, 2, 14, 16, 16, 1, 29640, 7, false, 0, 0, string.Empty);
		builder[1357] = new CDino (1357, 240, 2, 14, 16, 17, 2, 30360, 9, false, 0, 0, string.Empty);
		builder[1358] = new CDino (1358, 228, 2, 14, 16, 18, 1, 31260, 7, false, 0, 0, string.Empty);
		builder[1359] = new CDino (1359, 528, 2, 14, 16, 19, 3, 37680, 11, false, 0, 0, string.Empty);
		builder[1360] = new CDino (1360, 230, 2, 14, 16, 20, 1, 31620, 7, false, 0, 0, string.Empty);
		builder[1361] = new CDino (1361, 233, 2, 14, 17, 11, 1, 31980, 7, false, 0, 0, string.Empty);
		builder[1362] = new CDino (1362, 214, 2, 14, 17, 12, 1, 29340, 7, false, 0, 0, string.Empty);
		builder[1363] = new CDino (1363, 225, 2, 14, 17, 13, 1, 30900, 7, false, 0, 0, string.Empty);
		builder[1364] = new CDino (1364, 182, 2, 14, 17, 14, 1, 24900, 7, false, 0, 0, string.Empty);
		builder[1365] = new CDino (1365, 548, 2, 14, 17, 15, 3, 39060, 11, false, 0, 0, string.Empty);
		builder[1366] = new CDino (1366, 200, 2, 14, 17, 16, 1, 27360, 7, false, 0, 0, string.Empty);
		builder[1367] = new CDino (1367, 311, 2, 14, 17, 17, 2, 39420, 9, false, 0, 0, string.Empty);
		builder[1368] = new CDino (1368, 196, 2, 14, 17, 18, 1, 26880, 7, false, 0, 0, string.Empty);
		builder[1369] = new CDino (1369, 266, 2, 14, 17, 19, 2, 33720, 9, false, 0, 0, string.Empty);
		builder[1370] = new CDino (1370, 186, 2, 14, 17, 20, 1, 25440, 7, false, 0, 0, string.Empty);
		builder[1371] = new CDino (1371, 191, 2, 14, 18, 11, 1, 26160, 7, false, 0, 0, string.Empty);
		builder[1372] = new CDino (1372, 210, 2, 14, 18, 12, 1, 28800, 7, false, 0, 0, string.Empty);
		builder[1373] = new CDino (1373, 248, 2, 14, 18, 13, 2, 31380, 9, false, 0, 0, string.Empty);
		builder[1374] = new CDino (1374, 186, 2, 14, 18, 14, 1, 25440, 7, false, 0, 0, string.Empty);
		builder[1375] = new CDino (1375, 205, 2, 14, 18, 15, 1, 28140, 7, false, 0, 0, string.Empty);
		// The last row in the file with seventh argument 4, paired with 18. Its key is 1301 + 70 +
		// 5 = 1376.
		builder[1376] = new CDino (1376, 979, 2, 14, 18, 16, 4, 45600, 18, false, 0, 0, string.Empty);
		builder[1377] = new CDino (1377, 311, 2, 14, 18, 17, 2, 39420, 9, false, 0, 0, string.Empty);
		builder[1378] = new CDino (1378, 200, 2, 14, 18, 18, 1, 27420, 7, false, 0, 0, string.Empty);
		// The highest key written, at fourth 14, fifth 18 and sixth 19, so the cycle stops one
		// short of sixth 20. Key 1380 is not written by either method, and a lookup for it finds
		// nothing added here.
		builder[1379] = new CDino (1379, 219, 2, 14, 18, 19, 1, 30060, 7, false, 0, 0, string.Empty);
	}
	#endregion
	#endregion
}
