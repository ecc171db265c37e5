/*
 * Fills a dictionary passed in by the caller with fixed CDino records for keys 1380 through 1587.
 * The work is split across two private static methods of the partial Dinos class, and each one
 * writes 104 consecutive keys. Each entry is built from literal constructor arguments and stored
 * under the same integer that the entry passes as its first argument. The two methods write
 * disjoint key ranges and share no state except the dictionary, so they can run in either order.
 * Nothing is computed at run time.
 */
using System.Collections.Generic;

public partial class Dinos {
    /// <summary>
    /// Writes keys 1380 to 1483 into builder, one statement per key, from top to bottom. If builder
    /// is null, the first assignment throws NullReferenceException before anything is stored. If
    /// the CDino constructor throws partway through, the keys already written stay in the
    /// dictionary and the later ones are never added. Because the method is private, only code
    /// inside Dinos can call it.
    /// </summary>
    private static void AddDinos1380To1483Section13(Dictionary<int, CDino> builder) {
        // Each row stores its record through the indexer under the key in brackets, and that key
        // matches the first constructor argument, so a lookup by key returns the record carrying
        // that number. When editing a row, change both together. Because the indexer setter is
        // used rather than Add, a key already present is silently replaced instead of raising
        // ArgumentException, and the last write to a key wins.
        builder[1380] = new CDino(1380, 454, 2, 14, 18, 20, 3, 32340, 11, false, 0, 0, string.Empty);
        // In every row of both methods, the third argument is 2, the boolean is false, the two
        // integers after it are 0 and the last argument is string.Empty. Only the second and
        // fourth through ninth arguments differ from row to row.
        builder[1381] = new CDino(1381, 293, 2, 14, 19, 11, 2, 37080, 9, false, 0, 0, string.Empty);
        builder[1382] = new CDino(1382, 214, 2, 14, 19, 12, 1, 29340, 7, false, 0, 0, string.Empty);
        builder[1383] = new CDino(1383, 303, 2, 14, 19, 13, 2, 38400, 9, false, 0, 0, string.Empty);
        builder[1384] = new CDino(1384, 230, 2, 14, 19, 14, 1, 31560, 7, false, 0, 0, string.Empty);
        builder[1385] = new CDino(1385, 211, 2, 14, 19, 15, 1, 28920, 7, false, 0, 0, string.Empty);
        builder[1386] = new CDino(1386, 297, 2, 14, 19, 16, 2, 37560, 9, false, 0, 0, string.Empty);
        builder[1387] = new CDino(1387, 461, 2, 14, 19, 17, 3, 32940, 11, false, 0, 0, string.Empty);
        builder[1388] = new CDino(1388, 281, 2, 14, 19, 18, 2, 35580, 9, false, 0, 0, string.Empty);
        builder[1389] = new CDino(1389, 197, 2, 14, 19, 19, 1, 27000, 7, false, 0, 0, string.Empty);
        // In every row, the fourth, fifth and sixth arguments satisfy key = 100 × fourth + 10 ×
        // fifth + sixth − 220. For this row that gives 1400 + 190 + 20 − 220 = 1390. A new or
        // edited row that does not fit the formula breaks the ordering that all the other rows
        // follow.
        builder[1390] = new CDino(1390, 179, 2, 14, 19, 20, 1, 24600, 7, false, 0, 0, string.Empty);
        // Here the sixth argument wraps from 20 back to 11 while the fifth steps from 19 to 20.
        // Through the formula, 1400 + 200 + 11 − 220 = 1391. The sixth argument cycles through 11
        // to 20 within each value of the fifth.
        builder[1391] = new CDino(1391, 199, 2, 14, 20, 11, 1, 27240, 7, false, 0, 0, string.Empty);
        builder[1392] = new CDino(1392, 202, 2, 14, 20, 12, 1, 27660, 7, false, 0, 0, string.Empty);
        builder[1393] = new CDino(1393, 183, 2, 14, 20, 13, 1, 25020, 7, false, 0, 0, string.Empty);
        builder[1394] = new CDino(1394, 194, 2, 14, 20, 14, 1, 26580, 7, false, 0, 0, string.Empty);
        builder[1395] = new CDino(1395, 213, 2, 14, 20, 15, 1, 29220, 7, false, 0, 0, string.Empty);
        builder[1396] = new CDino(1396, 188, 2, 14, 20, 16, 1, 25740, 7, false, 0, 0, string.Empty);
        builder[1397] = new CDino(1397, 301, 2, 14, 20, 17, 2, 38100, 9, false, 0, 0, string.Empty);
        builder[1398] = new CDino(1398, 208, 2, 14, 20, 18, 1, 28500, 7, false, 0, 0, string.Empty);
        builder[1399] = new CDino(1399, 227, 2, 14, 20, 19, 1, 31140, 7, false, 0, 0, string.Empty);
        builder[1400] = new CDino(1400, 237, 2, 14, 20, 20, 1, 32460, 7, false, 0, 0, string.Empty);
        // At 1401 the fourth argument moves from 14 to 15, and the fifth and sixth both restart at
        // 11. The formula gives 1500 + 110 + 11 − 220 = 1401. Each value of the fourth argument
        // spans 100 keys, so 15 covers 1401 to 1500.
        builder[1401] = new CDino(1401, 186, 2, 15, 11, 11, 1, 29760, 7, false, 0, 0, string.Empty);
        builder[1402] = new CDino(1402, 190, 2, 15, 11, 12, 1, 30480, 7, false, 0, 0, string.Empty);
        builder[1403] = new CDino(1403, 207, 2, 15, 11, 13, 1, 33120, 7, false, 0, 0, string.Empty);
        // In every row of both methods, the ninth argument follows from the seventh: 1 pairs with
        // 7, 2 with 9, 3 with 11, 4 with 18 and 5 with 21. This row shows the 3-to-11 pair.
        // Changing only one of the two makes the row differ from all the others.
        builder[1404] = new CDino(1404, 476, 2, 15, 11, 14, 3, 39660, 11, false, 0, 0, string.Empty);
        builder[1405] = new CDino(1405, 174, 2, 15, 11, 15, 1, 27840, 7, false, 0, 0, string.Empty);
        builder[1406] = new CDino(1406, 203, 2, 15, 11, 16, 1, 32400, 7, false, 0, 0, string.Empty);
        builder[1407] = new CDino(1407, 253, 2, 15, 11, 17, 2, 37440, 9, false, 0, 0, string.Empty);
        builder[1408] = new CDino(1408, 178, 2, 15, 11, 18, 1, 28560, 7, false, 0, 0, string.Empty);
        builder[1409] = new CDino(1409, 198, 2, 15, 11, 19, 1, 31680, 7, false, 0, 0, string.Empty);
        builder[1410] = new CDino(1410, 161, 2, 15, 11, 20, 1, 25740, 7, false, 0, 0, string.Empty);
        // The second argument alone does not fix the seventh. This row has 238 with a seventh
        // argument of 2, while key 1400 has 237 with 1 and key 1447 has 236 with 2. So the seventh
        // argument cannot be recovered from the second by a threshold.
        builder[1411] = new CDino(1411, 238, 2, 15, 12, 11, 2, 35100, 9, false, 0, 0, string.Empty);
        builder[1412] = new CDino(1412, 166, 2, 15, 12, 12, 1, 26580, 7, false, 0, 0, string.Empty);
        builder[1413] = new CDino(1413, 203, 2, 15, 12, 13, 2, 30000, 9, false, 0, 0, string.Empty);
        builder[1414] = new CDino(1414, 225, 2, 15, 12, 14, 2, 33180, 9, false, 0, 0, string.Empty);
        builder[1415] = new CDino(1415, 171, 2, 15, 12, 15, 1, 27300, 7, false, 0, 0, string.Empty);
        builder[1416] = new CDino(1416, 154, 2, 15, 12, 16, 1, 24660, 7, false, 0, 0, string.Empty);
        builder[1417] = new CDino(1417, 219, 2, 15, 12, 17, 2, 32340, 9, false, 0, 0, string.Empty);
        builder[1418] = new CDino(1418, 185, 2, 15, 12, 18, 1, 29580, 7, false, 0, 0, string.Empty);
        builder[1419] = new CDino(1419, 158, 2, 15, 12, 19, 1, 25320, 7, false, 0, 0, string.Empty);
        builder[1420] = new CDino(1420, 196, 2, 15, 12, 20, 1, 31320, 7, false, 0, 0, string.Empty);
        builder[1421] = new CDino(1421, 181, 2, 15, 13, 11, 1, 28920, 7, false, 0, 0, string.Empty);
        builder[1422] = new CDino(1422, 197, 2, 15, 13, 12, 1, 31560, 7, false, 0, 0, string.Empty);
        builder[1423] = new CDino(1423, 260, 2, 15, 13, 13, 2, 38460, 9, false, 0, 0, string.Empty);
        builder[1424] = new CDino(1424, 184, 2, 15, 13, 14, 1, 29400, 7, false, 0, 0, string.Empty);
        builder[1425] = new CDino(1425, 251, 2, 15, 13, 15, 2, 37020, 9, false, 0, 0, string.Empty);
        builder[1426] = new CDino(1426, 155, 2, 15, 13, 16, 1, 24840, 7, false, 0, 0, string.Empty);
        // The eighth argument is a multiple of 60 in every row shown. For example, 32340 = 539 ×
        // 60 at key 1380, and 39120 = 652 × 60 here.
        builder[1427] = new CDino(1427, 470, 2, 15, 13, 17, 3, 39120, 11, false, 0, 0, string.Empty);
        builder[1428] = new CDino(1428, 172, 2, 15, 13, 18, 1, 27420, 7, false, 0, 0, string.Empty);
        builder[1429] = new CDino(1429, 267, 2, 15, 13, 19, 2, 39360, 9, false, 0, 0, string.Empty);
        builder[1430] = new CDino(1430, 168, 2, 15, 13, 20, 1, 26820, 7, false, 0, 0, string.Empty);
        builder[1431] = new CDino(1431, 176, 2, 15, 14, 11, 1, 28140, 7, false, 0, 0, string.Empty);
        builder[1432] = new CDino(1432, 159, 2, 15, 14, 12, 1, 25500, 7, false, 0, 0, string.Empty);
        builder[1433] = new CDino(1433, 163, 2, 15, 14, 13, 1, 26100, 7, false, 0, 0, string.Empty);
        builder[1434] = new CDino(1434, 180, 2, 15, 14, 14, 1, 28740, 7, false, 0, 0, string.Empty);
        builder[1435] = new CDino(1435, 164, 2, 15, 14, 15, 1, 26220, 7, false, 0, 0, string.Empty);
        builder[1436] = new CDino(1436, 201, 2, 15, 14, 16, 1, 32160, 7, false, 0, 0, string.Empty);
        builder[1437] = new CDino(1437, 228, 2, 15, 14, 17, 2, 33660, 9, false, 0, 0, string.Empty);
        builder[1438] = new CDino(1438, 192, 2, 15, 14, 18, 1, 30720, 7, false, 0, 0, string.Empty);
        // This row holds the largest second argument in the first method, 514, and it pairs a
        // seventh argument of 3 with a ninth of 11. Its eighth argument, 42780, is 713 × 60.
        builder[1439] = new CDino(1439, 514, 2, 15, 14, 19, 3, 42780, 11, false, 0, 0, string.Empty);
        builder[1440] = new CDino(1440, 189, 2, 15, 14, 20, 1, 30240, 7, false, 0, 0, string.Empty);
        builder[1441] = new CDino(1441, 469, 2, 15, 15, 11, 3, 39000, 11, false, 0, 0, string.Empty);
        builder[1442] = new CDino(1442, 204, 2, 15, 15, 12, 1, 32640, 7, false, 0, 0, string.Empty);
        builder[1443] = new CDino(1443, 193, 2, 15, 15, 13, 1, 30960, 7, false, 0, 0, string.Empty);
        builder[1444] = new CDino(1444, 183, 2, 15, 15, 14, 1, 29280, 7, false, 0, 0, string.Empty);
        builder[1445] = new CDino(1445, 200, 2, 15, 15, 15, 1, 31980, 7, false, 0, 0, string.Empty);
        builder[1446] = new CDino(1446, 257, 2, 15, 15, 16, 2, 37980, 9, false, 0, 0, string.Empty);
        builder[1447] = new CDino(1447, 236, 2, 15, 15, 17, 2, 34800, 9, false, 0, 0, string.Empty);
        builder[1448] = new CDino(1448, 254, 2, 15, 15, 18, 2, 37500, 9, false, 0, 0, string.Empty);
        builder[1449] = new CDino(1449, 158, 2, 15, 15, 19, 1, 25260, 7, false, 0, 0, string.Empty);
        builder[1450] = new CDino(1450, 186, 2, 15, 15, 20, 1, 29700, 7, false, 0, 0, string.Empty);
        builder[1451] = new CDino(1451, 169, 2, 15, 16, 11, 1, 27060, 7, false, 0, 0, string.Empty);
        builder[1452] = new CDino(1452, 154, 2, 15, 16, 12, 1, 24540, 7, false, 0, 0, string.Empty);
        builder[1453] = new CDino(1453, 170, 2, 15, 16, 13, 1, 27180, 7, false, 0, 0, string.Empty);
        builder[1454] = new CDino(1454, 173, 2, 15, 16, 14, 1, 27720, 7, false, 0, 0, string.Empty);
        builder[1455] = new CDino(1455, 157, 2, 15, 16, 15, 1, 25080, 7, false, 0, 0, string.Empty);
        builder[1456] = new CDino(1456, 166, 2, 15, 16, 16, 1, 26520, 7, false, 0, 0, string.Empty);
        builder[1457] = new CDino(1457, 237, 2, 15, 16, 17, 2, 34980, 9, false, 0, 0, string.Empty);
        builder[1458] = new CDino(1458, 161, 2, 15, 16, 18, 1, 25800, 7, false, 0, 0, string.Empty);
        builder[1459] = new CDino(1459, 199, 2, 15, 16, 19, 1, 31800, 7, false, 0, 0, string.Empty);
        builder[1460] = new CDino(1460, 445, 2, 15, 16, 20, 3, 37020, 11, false, 0, 0, string.Empty);
        builder[1461] = new CDino(1461, 194, 2, 15, 17, 11, 1, 31080, 7, false, 0, 0, string.Empty);
        builder[1462] = new CDino(1462, 203, 2, 15, 17, 12, 1, 32460, 7, false, 0, 0, string.Empty);
        builder[1463] = new CDino(1463, 242, 2, 15, 17, 13, 2, 35820, 9, false, 0, 0, string.Empty);
        builder[1464] = new CDino(1464, 190, 2, 15, 17, 14, 1, 30420, 7, false, 0, 0, string.Empty);
        builder[1465] = new CDino(1465, 269, 2, 15, 17, 15, 2, 39660, 9, false, 0, 0, string.Empty);
        builder[1466] = new CDino(1466, 191, 2, 15, 17, 16, 1, 30540, 7, false, 0, 0, string.Empty);
        builder[1467] = new CDino(1467, 227, 2, 15, 17, 17, 2, 33480, 9, false, 0, 0, string.Empty);
        builder[1468] = new CDino(1468, 202, 2, 15, 17, 18, 1, 32340, 7, false, 0, 0, string.Empty);
        builder[1469] = new CDino(1469, 165, 2, 15, 17, 19, 1, 26340, 7, false, 0, 0, string.Empty);
        builder[1470] = new CDino(1470, 179, 2, 15, 17, 20, 1, 28620, 7, false, 0, 0, string.Empty);
        builder[1471] = new CDino(1471, 162, 2, 15, 18, 11, 1, 25920, 7, false, 0, 0, string.Empty);
        builder[1472] = new CDino(1472, 160, 2, 15, 18, 12, 1, 25680, 7, false, 0, 0, string.Empty);
        builder[1473] = new CDino(1473, 177, 2, 15, 18, 13, 1, 28320, 7, false, 0, 0, string.Empty);
        builder[1474] = new CDino(1474, 216, 2, 15, 18, 14, 2, 31980, 9, false, 0, 0, string.Empty);
        builder[1475] = new CDino(1475, 204, 2, 15, 18, 15, 1, 32640, 7, false, 0, 0, string.Empty);
        builder[1476] = new CDino(1476, 173, 2, 15, 18, 16, 1, 27600, 7, false, 0, 0, string.Empty);
        builder[1477] = new CDino(1477, 246, 2, 15, 18, 17, 2, 36300, 9, false, 0, 0, string.Empty);
        builder[1478] = new CDino(1478, 386, 2, 15, 18, 18, 3, 32100, 11, false, 0, 0, string.Empty);
        builder[1479] = new CDino(1479, 168, 2, 15, 18, 19, 1, 26880, 7, false, 0, 0, string.Empty);
        builder[1480] = new CDino(1480, 185, 2, 15, 18, 20, 1, 29580, 7, false, 0, 0, string.Empty);
        builder[1481] = new CDino(1481, 206, 2, 15, 19, 11, 2, 30480, 9, false, 0, 0, string.Empty);
        builder[1482] = new CDino(1482, 196, 2, 15, 19, 12, 1, 31380, 7, false, 0, 0, string.Empty);
        // This is the first row in this file with a seventh argument of 4, and it pairs with a
        // ninth of 18. Its key follows from the formula as 1500 + 190 + 13 − 220 = 1483. This is
        // the last key written by the first method, and the second method starts at the next key.
        builder[1483] = new CDino(1483, 902, 2, 15, 19, 13, 4, 49080, 18, false, 0, 0, string.Empty);
    }
    /// <summary>
    /// Writes keys 1484 to 1587, continuing directly from the first method with no gap and no
    /// overlap. It follows the same rules: a null builder throws on the first assignment, existing
    /// keys are replaced, and the rows run in key order.
    /// </summary>
    private static void AddDinos1484To1587Section13(Dictionary<int, CDino> builder) {
        // The formula carries on from the first method: 1500 + 190 + 14 − 220 = 1484.
        builder[1484] = new CDino(1484, 197, 2, 15, 19, 14, 1, 31500, 7, false, 0, 0, string.Empty);
        builder[1485] = new CDino(1485, 201, 2, 15, 19, 15, 1, 32100, 7, false, 0, 0, string.Empty);
        builder[1486] = new CDino(1486, 460, 2, 15, 19, 16, 3, 38280, 11, false, 0, 0, string.Empty);
        builder[1487] = new CDino(1487, 250, 2, 15, 19, 17, 2, 36960, 9, false, 0, 0, string.Empty);
        builder[1488] = new CDino(1488, 155, 2, 15, 19, 18, 1, 24840, 7, false, 0, 0, string.Empty);
        builder[1489] = new CDino(1489, 188, 2, 15, 19, 19, 1, 30120, 7, false, 0, 0, string.Empty);
        builder[1490] = new CDino(1490, 172, 2, 15, 19, 20, 1, 27480, 7, false, 0, 0, string.Empty);
        builder[1491] = new CDino(1491, 205, 2, 15, 20, 11, 1, 32760, 7, false, 0, 0, string.Empty);
        // This row pairs a seventh argument of 5 with a ninth of 21. Its second argument, 1672, is
        // the largest in either method, and its eighth, 50820, is 847 × 60. The key still fits the
        // formula: 1500 + 200 + 12 − 220 = 1492.
        builder[1492] = new CDino(1492, 1672, 2, 15, 20, 12, 5, 50820, 21, false, 0, 0, string.Empty);
        // This row pairs a seventh argument of 4 with a ninth of 18, like key 1483. The key checks
        // out as 1500 + 200 + 13 − 220 = 1493.
        builder[1493] = new CDino(1493, 881, 2, 15, 20, 13, 4, 47940, 18, false, 0, 0, string.Empty);
        builder[1494] = new CDino(1494, 160, 2, 15, 20, 14, 1, 25560, 7, false, 0, 0, string.Empty);
        builder[1495] = new CDino(1495, 163, 2, 15, 20, 15, 1, 26040, 7, false, 0, 0, string.Empty);
        builder[1496] = new CDino(1496, 179, 2, 15, 20, 16, 1, 28680, 7, false, 0, 0, string.Empty);
        builder[1497] = new CDino(1497, 410, 2, 15, 20, 17, 3, 34140, 11, false, 0, 0, string.Empty);
        builder[1498] = new CDino(1498, 202, 2, 15, 20, 18, 1, 32220, 7, false, 0, 0, string.Empty);
        builder[1499] = new CDino(1499, 175, 2, 15, 20, 19, 1, 28020, 7, false, 0, 0, string.Empty);
        // This is the last row with a fourth argument of 15, giving 1500 + 200 + 20 − 220 = 1500.
        builder[1500] = new CDino(1500, 192, 2, 15, 20, 20, 1, 30660, 7, false, 0, 0, string.Empty);
        // From 1501 onward the fourth argument is 16 and the other two restart at 11, giving 1600
        // + 110 + 11 − 220 = 1501. In these rows the second argument runs from 77 to 970, well
        // below the 154 to 1672 range of the rows whose fourth argument is 15.
        builder[1501] = new CDino(1501, 103, 2, 16, 11, 11, 1, 28800, 7, false, 0, 0, string.Empty);
        builder[1502] = new CDino(1502, 95, 2, 16, 11, 12, 1, 26520, 7, false, 0, 0, string.Empty);
        builder[1503] = new CDino(1503, 94, 2, 16, 11, 13, 1, 26220, 7, false, 0, 0, string.Empty);
        builder[1504] = new CDino(1504, 102, 2, 16, 11, 14, 1, 28500, 7, false, 0, 0, string.Empty);
        builder[1505] = new CDino(1505, 97, 2, 16, 11, 15, 1, 27120, 7, false, 0, 0, string.Empty);
        builder[1506] = new CDino(1506, 89, 2, 16, 11, 16, 1, 24780, 7, false, 0, 0, string.Empty);
        builder[1507] = new CDino(1507, 130, 2, 16, 11, 17, 2, 33480, 9, false, 0, 0, string.Empty);
        // This row pairs a seventh argument of 4 with a ninth of 18 even though its second
        // argument is only 405. Key 1552 likewise pairs 4 with 18 at 430. Among the rows whose
        // fourth argument is 16, the seventh argument takes larger values at smaller second
        // arguments than it does for 15.
        builder[1508] = new CDino(1508, 405, 2, 16, 11, 18, 4, 38520, 18, false, 0, 0, string.Empty);
        builder[1509] = new CDino(1509, 91, 2, 16, 11, 19, 1, 25440, 7, false, 0, 0, string.Empty);
        builder[1510] = new CDino(1510, 107, 2, 16, 11, 20, 2, 27720, 9, false, 0, 0, string.Empty);
        builder[1511] = new CDino(1511, 79, 2, 16, 12, 11, 1, 22080, 7, false, 0, 0, string.Empty);
        builder[1512] = new CDino(1512, 87, 2, 16, 12, 12, 1, 24360, 7, false, 0, 0, string.Empty);
        builder[1513] = new CDino(1513, 110, 2, 16, 12, 13, 2, 28440, 9, false, 0, 0, string.Empty);
        builder[1514] = new CDino(1514, 134, 2, 16, 12, 14, 2, 34740, 9, false, 0, 0, string.Empty);
        builder[1515] = new CDino(1515, 85, 2, 16, 12, 15, 1, 23760, 7, false, 0, 0, string.Empty);
        builder[1516] = new CDino(1516, 87, 2, 16, 12, 16, 1, 24300, 7, false, 0, 0, string.Empty);
        builder[1517] = new CDino(1517, 102, 2, 16, 12, 17, 2, 26400, 9, false, 0, 0, string.Empty);
        builder[1518] = new CDino(1518, 83, 2, 16, 12, 18, 1, 23160, 7, false, 0, 0, string.Empty);
        builder[1519] = new CDino(1519, 118, 2, 16, 12, 19, 2, 30540, 9, false, 0, 0, string.Empty);
        builder[1520] = new CDino(1520, 81, 2, 16, 12, 20, 1, 22620, 7, false, 0, 0, string.Empty);
        builder[1521] = new CDino(1521, 100, 2, 16, 13, 11, 1, 27840, 7, false, 0, 0, string.Empty);
        builder[1522] = new CDino(1522, 89, 2, 16, 13, 12, 1, 24840, 7, false, 0, 0, string.Empty);
        // This row pairs a seventh argument of 5 with a ninth of 21, the second such row in this
        // file after key 1492. It also has the largest second argument among the rows whose fourth
        // argument is 16, 970. Its eighth argument, 51600, is 860 × 60.
        builder[1523] = new CDino(1523, 970, 2, 16, 13, 13, 5, 51600, 21, false, 0, 0, string.Empty);
        builder[1524] = new CDino(1524, 254, 2, 16, 13, 14, 3, 37020, 11, false, 0, 0, string.Empty);
        builder[1525] = new CDino(1525, 93, 2, 16, 13, 15, 1, 26160, 7, false, 0, 0, string.Empty);
        builder[1526] = new CDino(1526, 95, 2, 16, 13, 16, 1, 26580, 7, false, 0, 0, string.Empty);
        builder[1527] = new CDino(1527, 134, 2, 16, 13, 17, 2, 34620, 9, false, 0, 0, string.Empty);
        builder[1528] = new CDino(1528, 96, 2, 16, 13, 18, 1, 26760, 7, false, 0, 0, string.Empty);
        builder[1529] = new CDino(1529, 87, 2, 16, 13, 19, 1, 24480, 7, false, 0, 0, string.Empty);
        builder[1530] = new CDino(1530, 101, 2, 16, 13, 20, 1, 28260, 7, false, 0, 0, string.Empty);
        builder[1531] = new CDino(1531, 82, 2, 16, 14, 11, 1, 23040, 7, false, 0, 0, string.Empty);
        builder[1532] = new CDino(1532, 90, 2, 16, 14, 12, 1, 25080, 7, false, 0, 0, string.Empty);
        builder[1533] = new CDino(1533, 81, 2, 16, 14, 13, 1, 22740, 7, false, 0, 0, string.Empty);
        builder[1534] = new CDino(1534, 80, 2, 16, 14, 14, 1, 22380, 7, false, 0, 0, string.Empty);
        builder[1535] = new CDino(1535, 88, 2, 16, 14, 15, 1, 24720, 7, false, 0, 0, string.Empty);
        builder[1536] = new CDino(1536, 83, 2, 16, 14, 16, 1, 23340, 7, false, 0, 0, string.Empty);
        builder[1537] = new CDino(1537, 133, 2, 16, 14, 17, 2, 34320, 9, false, 0, 0, string.Empty);
        builder[1538] = new CDino(1538, 86, 2, 16, 14, 18, 1, 24120, 7, false, 0, 0, string.Empty);
        builder[1539] = new CDino(1539, 94, 2, 16, 14, 19, 1, 26400, 7, false, 0, 0, string.Empty);
        // This row has a seventh argument of 3 at a second argument of 193, and 3 pairs with a
        // ninth of 11 as in every other row. Compare key 1478, which also has 3 and 11 but with a
        // second argument of 386.
        builder[1540] = new CDino(1540, 193, 2, 16, 14, 20, 3, 28140, 11, false, 0, 0, string.Empty);
        builder[1541] = new CDino(1541, 96, 2, 16, 15, 11, 1, 26880, 7, false, 0, 0, string.Empty);
        builder[1542] = new CDino(1542, 230, 2, 16, 15, 12, 3, 33540, 11, false, 0, 0, string.Empty);
        builder[1543] = new CDino(1543, 100, 2, 16, 15, 13, 1, 28140, 7, false, 0, 0, string.Empty);
        builder[1544] = new CDino(1544, 98, 2, 16, 15, 14, 1, 27540, 7, false, 0, 0, string.Empty);
        builder[1545] = new CDino(1545, 90, 2, 16, 15, 15, 1, 25200, 7, false, 0, 0, string.Empty);
        builder[1546] = new CDino(1546, 98, 2, 16, 15, 16, 1, 27540, 7, false, 0, 0, string.Empty);
        builder[1547] = new CDino(1547, 103, 2, 16, 15, 17, 2, 26700, 9, false, 0, 0, string.Empty);
        builder[1548] = new CDino(1548, 120, 2, 16, 15, 18, 2, 30960, 9, false, 0, 0, string.Empty);
        builder[1549] = new CDino(1549, 84, 2, 16, 15, 19, 1, 23520, 7, false, 0, 0, string.Empty);
        // This row has the smallest second argument in the file, 77, and the smallest eighth
        // argument, 21660 = 361 × 60.
        builder[1550] = new CDino(1550, 77, 2, 16, 15, 20, 1, 21660, 7, false, 0, 0, string.Empty);
        builder[1551] = new CDino(1551, 123, 2, 16, 16, 11, 2, 31680, 9, false, 0, 0, string.Empty);
        builder[1552] = new CDino(1552, 430, 2, 16, 16, 12, 4, 40980, 18, false, 0, 0, string.Empty);
        builder[1553] = new CDino(1553, 102, 2, 16, 16, 13, 1, 28620, 7, false, 0, 0, string.Empty);
        builder[1554] = new CDino(1554, 108, 2, 16, 16, 14, 2, 28020, 9, false, 0, 0, string.Empty);
        builder[1555] = new CDino(1555, 88, 2, 16, 16, 15, 1, 24720, 7, false, 0, 0, string.Empty);
        builder[1556] = new CDino(1556, 80, 2, 16, 16, 16, 1, 22380, 7, false, 0, 0, string.Empty);
        builder[1557] = new CDino(1557, 203, 2, 16, 16, 17, 3, 29580, 11, false, 0, 0, string.Empty);
        builder[1558] = new CDino(1558, 90, 2, 16, 16, 18, 1, 25080, 7, false, 0, 0, string.Empty);
        builder[1559] = new CDino(1559, 82, 2, 16, 16, 19, 1, 23040, 7, false, 0, 0, string.Empty);
        builder[1560] = new CDino(1560, 101, 2, 16, 16, 20, 1, 28260, 7, false, 0, 0, string.Empty);
        builder[1561] = new CDino(1561, 87, 2, 16, 17, 11, 1, 24480, 7, false, 0, 0, string.Empty);
        builder[1562] = new CDino(1562, 124, 2, 16, 17, 12, 2, 32100, 9, false, 0, 0, string.Empty);
        builder[1563] = new CDino(1563, 103, 2, 16, 17, 13, 1, 28860, 7, false, 0, 0, string.Empty);
        builder[1564] = new CDino(1564, 95, 2, 16, 17, 14, 1, 26580, 7, false, 0, 0, string.Empty);
        builder[1565] = new CDino(1565, 121, 2, 16, 17, 15, 2, 31380, 9, false, 0, 0, string.Empty);
        builder[1566] = new CDino(1566, 102, 2, 16, 17, 16, 1, 28500, 7, false, 0, 0, string.Empty);
        builder[1567] = new CDino(1567, 126, 2, 16, 17, 17, 2, 32580, 9, false, 0, 0, string.Empty);
        builder[1568] = new CDino(1568, 89, 2, 16, 17, 18, 1, 24840, 7, false, 0, 0, string.Empty);
        builder[1569] = new CDino(1569, 249, 2, 16, 17, 19, 3, 36240, 11, false, 0, 0, string.Empty);
        builder[1570] = new CDino(1570, 81, 2, 16, 17, 20, 1, 22620, 7, false, 0, 0, string.Empty);
        builder[1571] = new CDino(1571, 91, 2, 16, 18, 11, 1, 25440, 7, false, 0, 0, string.Empty);
        builder[1572] = new CDino(1572, 83, 2, 16, 18, 12, 1, 23160, 7, false, 0, 0, string.Empty);
        builder[1573] = new CDino(1573, 79, 2, 16, 18, 13, 1, 22020, 7, false, 0, 0, string.Empty);
        builder[1574] = new CDino(1574, 87, 2, 16, 18, 14, 1, 24300, 7, false, 0, 0, string.Empty);
        builder[1575] = new CDino(1575, 85, 2, 16, 18, 15, 1, 23760, 7, false, 0, 0, string.Empty);
        builder[1576] = new CDino(1576, 191, 2, 16, 18, 16, 3, 27900, 11, false, 0, 0, string.Empty);
        builder[1577] = new CDino(1577, 110, 2, 16, 18, 17, 2, 28440, 9, false, 0, 0, string.Empty);
        builder[1578] = new CDino(1578, 93, 2, 16, 18, 18, 1, 26040, 7, false, 0, 0, string.Empty);
        builder[1579] = new CDino(1579, 79, 2, 16, 18, 19, 1, 22080, 7, false, 0, 0, string.Empty);
        builder[1580] = new CDino(1580, 97, 2, 16, 18, 20, 1, 27300, 7, false, 0, 0, string.Empty);
        // The sixth argument wraps to 11 again as the fifth steps from 18 to 19, giving 1600 + 190
        // + 11 − 220 = 1581.
        builder[1581] = new CDino(1581, 118, 2, 16, 19, 11, 2, 30480, 9, false, 0, 0, string.Empty);
        builder[1582] = new CDino(1582, 99, 2, 16, 19, 12, 1, 27720, 7, false, 0, 0, string.Empty);
        builder[1583] = new CDino(1583, 130, 2, 16, 19, 13, 2, 33480, 9, false, 0, 0, string.Empty);
        builder[1584] = new CDino(1584, 91, 2, 16, 19, 14, 1, 25620, 7, false, 0, 0, string.Empty);
        builder[1585] = new CDino(1585, 97, 2, 16, 19, 15, 1, 27120, 7, false, 0, 0, string.Empty);
        builder[1586] = new CDino(1586, 78, 2, 16, 19, 16, 1, 21900, 7, false, 0, 0, string.Empty);
        // This is the last key written, 1600 + 190 + 17 − 220 = 1587. It pairs a seventh argument
        // of 3 with a ninth of 11, and its eighth argument, 34080, is 568 × 60.
        builder[1587] = new CDino(1587, 234, 2, 16, 19, 17, 3, 34080, 11, false, 0, 0, string.Empty);
    }
}
