/*
 * Fills a caller-supplied Dictionary<int, CDino> with fixed CDino records, one per id from 1588
 * through 1796, split across two private static methods of the partial Dinos class. Each row uses
 * its key again as the constructor's first argument, so the key and that argument agree only while
 * both literals are edited together. Neither method reads the dictionary, allocates it or returns
 * anything: whoever calls them owns the builder. The fourth, fifth and sixth arguments step
 * through a grid in step with the id, and the seventh and ninth arguments move in fixed pairs. Any
 * single edited row can therefore be checked against its neighbours.
 */
using System.Collections.Generic;

public partial class Dinos {
	/// <summary>
	/// Ids here run 1588 to 1692 with no gaps, and AddDinos1693To1796Section13 picks up at 1693, so the two methods
	/// never write the same key and can run in either order. If ranges ever overlap, the indexer
	/// keeps whichever write runs last and raises no error. A null builder throws
	/// NullReferenceException on the first write.
	/// </summary>
	private static void AddDinos1588To1692Section13(Dictionary<int, CDino> builder) {
		// In every row of both methods, id = 1501 + (fourth - 16) * 100 + (fifth - 11) * 10 +
		// (sixth - 11), with fifth and sixth each running 11 to 20. For this row that is 1501 + 0
		// + 80 + 7 = 1588. Changing an id without its grid values, or the reverse, leaves the two
		// out of step with every other row.
		builder[1588] = new CDino(1588, 95, 2, 16, 19, 18, 1, 26520, 7, false, 0, 0, string.Empty);
		// Every row in both methods passes 2 as the third argument and false, 0, 0 and
		// string.Empty as the last four. Only the id and the second and fourth through ninth
		// arguments differ from row to row.
		builder[1589] = new CDino(1589, 103, 2, 16, 19, 19, 1, 28800, 7, false, 0, 0, string.Empty);
		builder[1590] = new CDino(1590, 96, 2, 16, 19, 20, 1, 26820, 7, false, 0, 0, string.Empty);
		// The seventh and ninth arguments pair up the same way in every row of both methods: 1
		// with 7, 2 with 9, 3 with 11, 4 with 18 and 5 with 21. This is the first 3/11 row here,
		// and its second argument, 219, is more than twice that of the rows on either side.
		builder[1591] = new CDino(1591, 219, 2, 16, 20, 11, 3, 31860, 11, false, 0, 0, string.Empty);
		builder[1592] = new CDino(1592, 101, 2, 16, 20, 12, 1, 28200, 7, false, 0, 0, string.Empty);
		builder[1593] = new CDino(1593, 82, 2, 16, 20, 13, 1, 22980, 7, false, 0, 0, string.Empty);
		builder[1594] = new CDino(1594, 90, 2, 16, 20, 14, 1, 25140, 7, false, 0, 0, string.Empty);
		builder[1595] = new CDino(1595, 106, 2, 16, 20, 15, 2, 27360, 9, false, 0, 0, string.Empty);
		builder[1596] = new CDino(1596, 80, 2, 16, 20, 16, 1, 22380, 7, false, 0, 0, string.Empty);
		builder[1597] = new CDino(1597, 115, 2, 16, 20, 17, 2, 29580, 9, false, 0, 0, string.Empty);
		builder[1598] = new CDino(1598, 84, 2, 16, 20, 18, 1, 23400, 7, false, 0, 0, string.Empty);
		builder[1599] = new CDino(1599, 102, 2, 16, 20, 19, 1, 28680, 7, false, 0, 0, string.Empty);
		builder[1600] = new CDino(1600, 86, 2, 16, 20, 20, 1, 24060, 7, false, 0, 0, string.Empty);
		// The fourth argument moves from 16 to 17 here, and the fifth and sixth both restart at
		// 11. The grid gives 1501 + 100 + 0 + 0 = 1601, so ids 1588 to 1600 above are the end of
		// the 16 block.
		builder[1601] = new CDino(1601, 84, 2, 17, 11, 11, 1, 22620, 7, false, 0, 0, string.Empty);
		builder[1602] = new CDino(1602, 69, 2, 17, 11, 12, 1, 18600, 7, false, 0, 0, string.Empty);
		builder[1603] = new CDino(1603, 86, 2, 17, 11, 13, 1, 23100, 7, false, 0, 0, string.Empty);
		builder[1604] = new CDino(1604, 82, 2, 17, 11, 14, 1, 22080, 7, false, 0, 0, string.Empty);
		builder[1605] = new CDino(1605, 223, 2, 17, 11, 15, 3, 31320, 11, false, 0, 0, string.Empty);
		builder[1606] = new CDino(1606, 87, 2, 17, 11, 16, 1, 23640, 7, false, 0, 0, string.Empty);
		builder[1607] = new CDino(1607, 104, 2, 17, 11, 17, 2, 25980, 9, false, 0, 0, string.Empty);
		builder[1608] = new CDino(1608, 87, 2, 17, 11, 18, 1, 23520, 7, false, 0, 0, string.Empty);
		builder[1609] = new CDino(1609, 71, 2, 17, 11, 19, 1, 19080, 7, false, 0, 0, string.Empty);
		builder[1610] = new CDino(1610, 82, 2, 17, 11, 20, 1, 22140, 7, false, 0, 0, string.Empty);
		// Every ten ids the sixth argument wraps from 20 back to 11 and the fifth goes up by one,
		// as it does here after 1610. Inserting or removing a row inside a run of ten would move
		// this wrap away from an id ending in 1.
		builder[1611] = new CDino(1611, 75, 2, 17, 12, 11, 1, 20160, 7, false, 0, 0, string.Empty);
		builder[1612] = new CDino(1612, 69, 2, 17, 12, 12, 1, 18540, 7, false, 0, 0, string.Empty);
		builder[1613] = new CDino(1613, 76, 2, 17, 12, 13, 1, 20520, 7, false, 0, 0, string.Empty);
		builder[1614] = new CDino(1614, 77, 2, 17, 12, 14, 1, 20700, 7, false, 0, 0, string.Empty);
		builder[1615] = new CDino(1615, 90, 2, 17, 12, 15, 2, 22440, 9, false, 0, 0, string.Empty);
		builder[1616] = new CDino(1616, 74, 2, 17, 12, 16, 1, 19980, 7, false, 0, 0, string.Empty);
		builder[1617] = new CDino(1617, 106, 2, 17, 12, 17, 2, 26340, 9, false, 0, 0, string.Empty);
		builder[1618] = new CDino(1618, 71, 2, 17, 12, 18, 1, 19260, 7, false, 0, 0, string.Empty);
		builder[1619] = new CDino(1619, 88, 2, 17, 12, 19, 1, 23760, 7, false, 0, 0, string.Empty);
		builder[1620] = new CDino(1620, 199, 2, 17, 12, 20, 3, 27900, 11, false, 0, 0, string.Empty);
		builder[1621] = new CDino(1621, 87, 2, 17, 13, 11, 1, 23460, 7, false, 0, 0, string.Empty);
		builder[1622] = new CDino(1622, 90, 2, 17, 13, 12, 1, 24240, 7, false, 0, 0, string.Empty);
		builder[1623] = new CDino(1623, 77, 2, 17, 13, 13, 1, 20940, 7, false, 0, 0, string.Empty);
		builder[1624] = new CDino(1624, 85, 2, 17, 13, 14, 1, 22920, 7, false, 0, 0, string.Empty);
		builder[1625] = new CDino(1625, 92, 2, 17, 13, 15, 1, 24780, 7, false, 0, 0, string.Empty);
		builder[1626] = new CDino(1626, 84, 2, 17, 13, 16, 1, 22800, 7, false, 0, 0, string.Empty);
		builder[1627] = new CDino(1627, 108, 2, 17, 13, 17, 2, 26880, 9, false, 0, 0, string.Empty);
		builder[1628] = new CDino(1628, 90, 2, 17, 13, 18, 1, 24360, 7, false, 0, 0, string.Empty);
		builder[1629] = new CDino(1629, 86, 2, 17, 13, 19, 1, 23340, 7, false, 0, 0, string.Empty);
		// This is the first row with 4 in the seventh argument. The ninth jumps to 18 here instead
		// of following the step of 2 from 7 to 9 to 11, so the ninth cannot be computed from the
		// seventh by a fixed step and must be written out per row.
		builder[1630] = new CDino(1630, 395, 2, 17, 13, 20, 4, 36300, 18, false, 0, 0, string.Empty);
		builder[1631] = new CDino(1631, 88, 2, 17, 14, 11, 1, 23820, 7, false, 0, 0, string.Empty);
		builder[1632] = new CDino(1632, 72, 2, 17, 14, 12, 1, 19320, 7, false, 0, 0, string.Empty);
		builder[1633] = new CDino(1633, 81, 2, 17, 14, 13, 1, 21840, 7, false, 0, 0, string.Empty);
		builder[1634] = new CDino(1634, 74, 2, 17, 14, 14, 1, 19860, 7, false, 0, 0, string.Empty);
		builder[1635] = new CDino(1635, 70, 2, 17, 14, 15, 1, 18840, 7, false, 0, 0, string.Empty);
		builder[1636] = new CDino(1636, 77, 2, 17, 14, 16, 1, 20820, 7, false, 0, 0, string.Empty);
		builder[1637] = new CDino(1637, 98, 2, 17, 14, 17, 2, 24480, 9, false, 0, 0, string.Empty);
		builder[1638] = new CDino(1638, 68, 2, 17, 14, 18, 1, 18420, 7, false, 0, 0, string.Empty);
		builder[1639] = new CDino(1639, 75, 2, 17, 14, 19, 1, 20280, 7, false, 0, 0, string.Empty);
		builder[1640] = new CDino(1640, 107, 2, 17, 14, 20, 2, 26700, 9, false, 0, 0, string.Empty);
		// This is the second 4/18 row in this method. Its second argument, 351, and eighth, 32220,
		// are both below those of 1630, 395 and 36300, so rows with the same seventh argument can
		// differ widely in the others.
		builder[1641] = new CDino(1641, 351, 2, 17, 15, 11, 4, 32220, 18, false, 0, 0, string.Empty);
		builder[1642] = new CDino(1642, 87, 2, 17, 15, 12, 1, 23460, 7, false, 0, 0, string.Empty);
		builder[1643] = new CDino(1643, 81, 2, 17, 15, 13, 1, 21720, 7, false, 0, 0, string.Empty);
		builder[1644] = new CDino(1644, 88, 2, 17, 15, 14, 1, 23760, 7, false, 0, 0, string.Empty);
		builder[1645] = new CDino(1645, 89, 2, 17, 15, 15, 1, 23940, 7, false, 0, 0, string.Empty);
		builder[1646] = new CDino(1646, 81, 2, 17, 15, 16, 1, 21960, 7, false, 0, 0, string.Empty);
		builder[1647] = new CDino(1647, 112, 2, 17, 15, 17, 2, 27840, 9, false, 0, 0, string.Empty);
		// This 3/11 row has second argument 173 and eighth 24300, well under the 223 and 31320 of
		// the 3/11 row 1605. The seventh argument alone does not fix either value.
		builder[1648] = new CDino(1648, 173, 2, 17, 15, 18, 3, 24300, 11, false, 0, 0, string.Empty);
		builder[1649] = new CDino(1649, 83, 2, 17, 15, 19, 1, 22500, 7, false, 0, 0, string.Empty);
		builder[1650] = new CDino(1650, 76, 2, 17, 15, 20, 1, 20520, 7, false, 0, 0, string.Empty);
		builder[1651] = new CDino(1651, 91, 2, 17, 16, 11, 1, 24660, 7, false, 0, 0, string.Empty);
		// This is the only row with 5 in the seventh argument, so it is the only one with 21 in
		// the ninth. It also has the largest second argument in AddDinos1588To1692Section13, 747.
		builder[1652] = new CDino(1652, 747, 2, 17, 16, 12, 5, 38340, 21, false, 0, 0, string.Empty);
		builder[1653] = new CDino(1653, 78, 2, 17, 16, 13, 1, 21060, 7, false, 0, 0, string.Empty);
		builder[1654] = new CDino(1654, 176, 2, 17, 16, 14, 3, 24780, 11, false, 0, 0, string.Empty);
		builder[1655] = new CDino(1655, 73, 2, 17, 16, 15, 1, 19620, 7, false, 0, 0, string.Empty);
		builder[1656] = new CDino(1656, 80, 2, 17, 16, 16, 1, 21660, 7, false, 0, 0, string.Empty);
		builder[1657] = new CDino(1657, 94, 2, 17, 16, 17, 2, 23520, 9, false, 0, 0, string.Empty);
		builder[1658] = new CDino(1658, 89, 2, 17, 16, 18, 1, 24060, 7, false, 0, 0, string.Empty);
		builder[1659] = new CDino(1659, 78, 2, 17, 16, 19, 1, 21120, 7, false, 0, 0, string.Empty);
		builder[1660] = new CDino(1660, 97, 2, 17, 16, 20, 2, 24120, 9, false, 0, 0, string.Empty);
		builder[1661] = new CDino(1661, 91, 2, 17, 17, 11, 1, 24600, 7, false, 0, 0, string.Empty);
		builder[1662] = new CDino(1662, 99, 2, 17, 17, 12, 2, 24720, 9, false, 0, 0, string.Empty);
		builder[1663] = new CDino(1663, 109, 2, 17, 17, 13, 2, 27060, 9, false, 0, 0, string.Empty);
		builder[1664] = new CDino(1664, 69, 2, 17, 17, 14, 1, 18660, 7, false, 0, 0, string.Empty);
		builder[1665] = new CDino(1665, 111, 2, 17, 17, 15, 2, 27780, 9, false, 0, 0, string.Empty);
		builder[1666] = new CDino(1666, 82, 2, 17, 17, 16, 1, 22020, 7, false, 0, 0, string.Empty);
		builder[1667] = new CDino(1667, 223, 2, 17, 17, 17, 3, 31260, 11, false, 0, 0, string.Empty);
		builder[1668] = new CDino(1668, 88, 2, 17, 17, 18, 1, 23640, 7, false, 0, 0, string.Empty);
		builder[1669] = new CDino(1669, 104, 2, 17, 17, 19, 2, 26040, 9, false, 0, 0, string.Empty);
		builder[1670] = new CDino(1670, 87, 2, 17, 17, 20, 1, 23520, 7, false, 0, 0, string.Empty);
		builder[1671] = new CDino(1671, 70, 2, 17, 18, 11, 1, 19020, 7, false, 0, 0, string.Empty);
		builder[1672] = new CDino(1672, 82, 2, 17, 18, 12, 1, 22200, 7, false, 0, 0, string.Empty);
		builder[1673] = new CDino(1673, 97, 2, 17, 18, 13, 2, 24240, 9, false, 0, 0, string.Empty);
		// Second argument 89 goes with 2 in the seventh here, while 1625 has 92 with 1. The
		// seventh argument is therefore not a fixed threshold on the second, and each row's values
		// have to be copied as given rather than derived from one another.
		builder[1674] = new CDino(1674, 89, 2, 17, 18, 14, 2, 22200, 9, false, 0, 0, string.Empty);
		builder[1675] = new CDino(1675, 76, 2, 17, 18, 15, 1, 20460, 7, false, 0, 0, string.Empty);
		builder[1676] = new CDino(1676, 77, 2, 17, 18, 16, 1, 20760, 7, false, 0, 0, string.Empty);
		builder[1677] = new CDino(1677, 174, 2, 17, 18, 17, 3, 24360, 11, false, 0, 0, string.Empty);
		builder[1678] = new CDino(1678, 96, 2, 17, 18, 18, 2, 23940, 9, false, 0, 0, string.Empty);
		builder[1679] = new CDino(1679, 81, 2, 17, 18, 19, 1, 21960, 7, false, 0, 0, string.Empty);
		builder[1680] = new CDino(1680, 71, 2, 17, 18, 20, 1, 19260, 7, false, 0, 0, string.Empty);
		builder[1681] = new CDino(1681, 114, 2, 17, 19, 11, 2, 28560, 9, false, 0, 0, string.Empty);
		builder[1682] = new CDino(1682, 79, 2, 17, 19, 12, 1, 21420, 7, false, 0, 0, string.Empty);
		builder[1683] = new CDino(1683, 217, 2, 17, 19, 13, 3, 30420, 11, false, 0, 0, string.Empty);
		builder[1684] = new CDino(1684, 90, 2, 17, 19, 14, 1, 24300, 7, false, 0, 0, string.Empty);
		builder[1685] = new CDino(1685, 83, 2, 17, 19, 15, 1, 22320, 7, false, 0, 0, string.Empty);
		builder[1686] = new CDino(1686, 85, 2, 17, 19, 16, 1, 22860, 7, false, 0, 0, string.Empty);
		// This 2/9 row's eighth argument, 22020, is lower than the 24780 of the 1/7 row 1625.
		// Ordering rows by the seventh argument does not order them by the eighth.
		builder[1687] = new CDino(1687, 88, 2, 17, 19, 17, 2, 22020, 9, false, 0, 0, string.Empty);
		builder[1688] = new CDino(1688, 85, 2, 17, 19, 18, 1, 22860, 7, false, 0, 0, string.Empty);
		builder[1689] = new CDino(1689, 77, 2, 17, 19, 19, 1, 20880, 7, false, 0, 0, string.Empty);
		builder[1690] = new CDino(1690, 90, 2, 17, 19, 20, 1, 24300, 7, false, 0, 0, string.Empty);
		// This block ends at 1700 in AddDinos1693To1796Section13. Moving any row across the method boundary is harmless
		// as long as each id is still written exactly once.
		builder[1691] = new CDino(1691, 73, 2, 17, 20, 11, 1, 19860, 7, false, 0, 0, string.Empty);
		// This is the last write of this method. Grid values 17, 20, 12 give 1501 + 100 + 90 + 1 =
		// 1692, and AddDinos1693To1796Section13 resumes the same run at sixth argument 13.
		builder[1692] = new CDino(1692, 79, 2, 17, 20, 12, 1, 21360, 7, false, 0, 0, string.Empty);
	}

	/// <summary>
	/// This continues directly from AddDinos1588To1692Section13 at 1693 and runs to 1796. It holds the tail of the 17
	/// block and most of the 18 block, which starts at offset base 1701.
	/// </summary>
	private static void AddDinos1693To1796Section13(Dictionary<int, CDino> builder) {
		// The first row here continues the fifth-argument-20 run begun at 1691. The grid gives
		// 1501 + 100 + 90 + 2 = 1693, exactly one past the last id of AddDinos1588To1692Section13.
		builder[1693] = new CDino(1693, 72, 2, 17, 20, 13, 1, 19380, 7, false, 0, 0, string.Empty);
		builder[1694] = new CDino(1694, 72, 2, 17, 20, 14, 1, 19320, 7, false, 0, 0, string.Empty);
		builder[1695] = new CDino(1695, 81, 2, 17, 20, 15, 1, 21900, 7, false, 0, 0, string.Empty);
		builder[1696] = new CDino(1696, 184, 2, 17, 20, 16, 3, 25920, 11, false, 0, 0, string.Empty);
		builder[1697] = new CDino(1697, 90, 2, 17, 20, 17, 2, 22560, 9, false, 0, 0, string.Empty);
		builder[1698] = new CDino(1698, 100, 2, 17, 20, 18, 2, 24900, 9, false, 0, 0, string.Empty);
		builder[1699] = new CDino(1699, 76, 2, 17, 20, 19, 1, 20460, 7, false, 0, 0, string.Empty);
		// This row closes the 17 block with fifth and sixth both at 20: 1501 + 100 + 90 + 9 =
		// 1700, the highest id the grid allows for fourth argument 17.
		builder[1700] = new CDino(1700, 68, 2, 17, 20, 20, 1, 18480, 7, false, 0, 0, string.Empty);
		// This row opens the 18 block. From here on, second arguments run 128 to 722, against 68
		// to 747 in the 17 block. The 1/7 rows here carry eighth arguments from 24600 to 33060.
		builder[1701] = new CDino(1701, 141, 2, 18, 11, 11, 1, 27000, 7, false, 0, 0, string.Empty);
		builder[1702] = new CDino(1702, 154, 2, 18, 11, 12, 1, 29640, 7, false, 0, 0, string.Empty);
		builder[1703] = new CDino(1703, 132, 2, 18, 11, 13, 1, 25320, 7, false, 0, 0, string.Empty);
		builder[1704] = new CDino(1704, 163, 2, 18, 11, 14, 1, 31320, 7, false, 0, 0, string.Empty);
		builder[1705] = new CDino(1705, 151, 2, 18, 11, 15, 1, 28920, 7, false, 0, 0, string.Empty);
		builder[1706] = new CDino(1706, 165, 2, 18, 11, 16, 1, 31560, 7, false, 0, 0, string.Empty);
		// This is the first 3/11 row of the 18 block. Its eighth argument, 41580, is above the
		// 38340 of 1652, the single 5/21 row, so eighth values from different blocks do not line
		// up by the seventh argument.
		builder[1707] = new CDino(1707, 417, 2, 18, 11, 17, 3, 41580, 11, false, 0, 0, string.Empty);
		builder[1708] = new CDino(1708, 153, 2, 18, 11, 18, 1, 29340, 7, false, 0, 0, string.Empty);
		builder[1709] = new CDino(1709, 161, 2, 18, 11, 19, 1, 30900, 7, false, 0, 0, string.Empty);
		builder[1710] = new CDino(1710, 169, 2, 18, 11, 20, 2, 29880, 9, false, 0, 0, string.Empty);
		builder[1711] = new CDino(1711, 204, 2, 18, 12, 11, 2, 36060, 9, false, 0, 0, string.Empty);
		builder[1712] = new CDino(1712, 143, 2, 18, 12, 12, 1, 27420, 7, false, 0, 0, string.Empty);
		builder[1713] = new CDino(1713, 171, 2, 18, 12, 13, 1, 32820, 7, false, 0, 0, string.Empty);
		builder[1714] = new CDino(1714, 140, 2, 18, 12, 14, 1, 26820, 7, false, 0, 0, string.Empty);
		builder[1715] = new CDino(1715, 190, 2, 18, 12, 15, 2, 33720, 9, false, 0, 0, string.Empty);
		builder[1716] = new CDino(1716, 133, 2, 18, 12, 16, 1, 25440, 7, false, 0, 0, string.Empty);
		builder[1717] = new CDino(1717, 177, 2, 18, 12, 17, 2, 31380, 9, false, 0, 0, string.Empty);
		builder[1718] = new CDino(1718, 150, 2, 18, 12, 18, 1, 28800, 7, false, 0, 0, string.Empty);
		builder[1719] = new CDino(1719, 136, 2, 18, 12, 19, 1, 26160, 7, false, 0, 0, string.Empty);
		builder[1720] = new CDino(1720, 167, 2, 18, 12, 20, 1, 32160, 7, false, 0, 0, string.Empty);
		builder[1721] = new CDino(1721, 146, 2, 18, 13, 11, 1, 28080, 7, false, 0, 0, string.Empty);
		builder[1722] = new CDino(1722, 160, 2, 18, 13, 12, 1, 30720, 7, false, 0, 0, string.Empty);
		builder[1723] = new CDino(1723, 171, 2, 18, 13, 13, 1, 32880, 7, false, 0, 0, string.Empty);
		builder[1724] = new CDino(1724, 393, 2, 18, 13, 14, 3, 39300, 11, false, 0, 0, string.Empty);
		builder[1725] = new CDino(1725, 203, 2, 18, 13, 15, 2, 36060, 9, false, 0, 0, string.Empty);
		builder[1726] = new CDino(1726, 170, 2, 18, 13, 16, 1, 32700, 7, false, 0, 0, string.Empty);
		builder[1727] = new CDino(1727, 209, 2, 18, 13, 17, 2, 37080, 9, false, 0, 0, string.Empty);
		builder[1728] = new CDino(1728, 147, 2, 18, 13, 18, 1, 28260, 7, false, 0, 0, string.Empty);
		builder[1729] = new CDino(1729, 217, 2, 18, 13, 19, 2, 38400, 9, false, 0, 0, string.Empty);
		builder[1730] = new CDino(1730, 176, 2, 18, 13, 20, 2, 31200, 9, false, 0, 0, string.Empty);
		builder[1731] = new CDino(1731, 151, 2, 18, 14, 11, 1, 28980, 7, false, 0, 0, string.Empty);
		builder[1732] = new CDino(1732, 163, 2, 18, 14, 12, 1, 31260, 7, false, 0, 0, string.Empty);
		builder[1733] = new CDino(1733, 132, 2, 18, 14, 13, 1, 25320, 7, false, 0, 0, string.Empty);
		builder[1734] = new CDino(1734, 154, 2, 18, 14, 14, 1, 29640, 7, false, 0, 0, string.Empty);
		builder[1735] = new CDino(1735, 141, 2, 18, 14, 15, 1, 27000, 7, false, 0, 0, string.Empty);
		builder[1736] = new CDino(1736, 128, 2, 18, 14, 16, 1, 24600, 7, false, 0, 0, string.Empty);
		builder[1737] = new CDino(1737, 184, 2, 18, 14, 17, 2, 32700, 9, false, 0, 0, string.Empty);
		// This 4/18 row has the largest eighth argument in either method, 47100, and the largest
		// second argument in this method, 722.
		builder[1738] = new CDino(1738, 722, 2, 18, 14, 18, 4, 47100, 18, false, 0, 0, string.Empty);
		builder[1739] = new CDino(1739, 131, 2, 18, 14, 19, 1, 25080, 7, false, 0, 0, string.Empty);
		builder[1740] = new CDino(1740, 138, 2, 18, 14, 20, 1, 26520, 7, false, 0, 0, string.Empty);
		builder[1741] = new CDino(1741, 198, 2, 18, 15, 11, 2, 35040, 9, false, 0, 0, string.Empty);
		builder[1742] = new CDino(1742, 134, 2, 18, 15, 12, 1, 25740, 7, false, 0, 0, string.Empty);
		builder[1743] = new CDino(1743, 165, 2, 18, 15, 13, 1, 31740, 7, false, 0, 0, string.Empty);
		builder[1744] = new CDino(1744, 148, 2, 18, 15, 14, 1, 28500, 7, false, 0, 0, string.Empty);
		builder[1745] = new CDino(1745, 162, 2, 18, 15, 15, 1, 31140, 7, false, 0, 0, string.Empty);
		builder[1746] = new CDino(1746, 423, 2, 18, 15, 16, 3, 42180, 11, false, 0, 0, string.Empty);
		builder[1747] = new CDino(1747, 202, 2, 18, 15, 17, 2, 35760, 9, false, 0, 0, string.Empty);
		builder[1748] = new CDino(1748, 206, 2, 18, 15, 18, 2, 36540, 9, false, 0, 0, string.Empty);
		builder[1749] = new CDino(1749, 172, 2, 18, 15, 19, 1, 33060, 7, false, 0, 0, string.Empty);
		builder[1750] = new CDino(1750, 159, 2, 18, 15, 20, 1, 30480, 7, false, 0, 0, string.Empty);
		builder[1751] = new CDino(1751, 145, 2, 18, 16, 11, 1, 27840, 7, false, 0, 0, string.Empty);
		builder[1752] = new CDino(1752, 219, 2, 18, 16, 12, 2, 38880, 9, false, 0, 0, string.Empty);
		builder[1753] = new CDino(1753, 137, 2, 18, 16, 13, 1, 26400, 7, false, 0, 0, string.Empty);
		builder[1754] = new CDino(1754, 193, 2, 18, 16, 14, 2, 34260, 9, false, 0, 0, string.Empty);
		builder[1755] = new CDino(1755, 135, 2, 18, 16, 15, 1, 25920, 7, false, 0, 0, string.Empty);
		builder[1756] = new CDino(1756, 134, 2, 18, 16, 16, 1, 25680, 7, false, 0, 0, string.Empty);
		builder[1757] = new CDino(1757, 369, 2, 18, 16, 17, 3, 36840, 11, false, 0, 0, string.Empty);
		builder[1758] = new CDino(1758, 139, 2, 18, 16, 18, 1, 26640, 7, false, 0, 0, string.Empty);
		builder[1759] = new CDino(1759, 170, 2, 18, 16, 19, 1, 32580, 7, false, 0, 0, string.Empty);
		builder[1760] = new CDino(1760, 144, 2, 18, 16, 20, 1, 27660, 7, false, 0, 0, string.Empty);
		builder[1761] = new CDino(1761, 158, 2, 18, 17, 11, 1, 30300, 7, false, 0, 0, string.Empty);
		builder[1762] = new CDino(1762, 128, 2, 18, 17, 12, 1, 24660, 7, false, 0, 0, string.Empty);
		builder[1763] = new CDino(1763, 160, 2, 18, 17, 13, 1, 30660, 7, false, 0, 0, string.Empty);
		builder[1764] = new CDino(1764, 154, 2, 18, 17, 14, 1, 29580, 7, false, 0, 0, string.Empty);
		builder[1765] = new CDino(1765, 420, 2, 18, 17, 15, 3, 41880, 11, false, 0, 0, string.Empty);
		builder[1766] = new CDino(1766, 163, 2, 18, 17, 16, 1, 31380, 7, false, 0, 0, string.Empty);
		builder[1767] = new CDino(1767, 194, 2, 18, 17, 17, 2, 34440, 9, false, 0, 0, string.Empty);
		builder[1768] = new CDino(1768, 164, 2, 18, 17, 18, 1, 31560, 7, false, 0, 0, string.Empty);
		builder[1769] = new CDino(1769, 167, 2, 18, 17, 19, 1, 32040, 7, false, 0, 0, string.Empty);
		builder[1770] = new CDino(1770, 153, 2, 18, 17, 20, 1, 29400, 7, false, 0, 0, string.Empty);
		builder[1771] = new CDino(1771, 161, 2, 18, 18, 11, 1, 30840, 7, false, 0, 0, string.Empty);
		builder[1772] = new CDino(1772, 129, 2, 18, 18, 12, 1, 24840, 7, false, 0, 0, string.Empty);
		builder[1773] = new CDino(1773, 204, 2, 18, 18, 13, 2, 36120, 9, false, 0, 0, string.Empty);
		builder[1774] = new CDino(1774, 143, 2, 18, 18, 14, 1, 27480, 7, false, 0, 0, string.Empty);
		builder[1775] = new CDino(1775, 171, 2, 18, 18, 15, 1, 32760, 7, false, 0, 0, string.Empty);
		// This is the other 4/18 row of this method, alongside 1738. No 5/21 row appears here, so
		// 1652 in the first method remains the only one across both.
		builder[1776] = new CDino(1776, 698, 2, 18, 18, 16, 4, 45540, 18, false, 0, 0, string.Empty);
		builder[1777] = new CDino(1777, 191, 2, 18, 18, 17, 2, 33780, 9, false, 0, 0, string.Empty);
		builder[1778] = new CDino(1778, 133, 2, 18, 18, 18, 1, 25500, 7, false, 0, 0, string.Empty);
		// This row has the lowest second argument, 340, of any 3/11 row in the 18 block. Its
		// eighth, 33900, is below several 2/9 rows such as 1752 at 38880.
		builder[1779] = new CDino(1779, 340, 2, 18, 18, 19, 3, 33900, 11, false, 0, 0, string.Empty);
		builder[1780] = new CDino(1780, 150, 2, 18, 18, 20, 1, 28740, 7, false, 0, 0, string.Empty);
		builder[1781] = new CDino(1781, 137, 2, 18, 19, 11, 1, 26220, 7, false, 0, 0, string.Empty);
		builder[1782] = new CDino(1782, 168, 2, 18, 19, 12, 1, 32220, 7, false, 0, 0, string.Empty);
		builder[1783] = new CDino(1783, 146, 2, 18, 19, 13, 1, 28020, 7, false, 0, 0, string.Empty);
		builder[1784] = new CDino(1784, 160, 2, 18, 19, 14, 1, 30660, 7, false, 0, 0, string.Empty);
		builder[1785] = new CDino(1785, 171, 2, 18, 19, 15, 1, 32880, 7, false, 0, 0, string.Empty);
		builder[1786] = new CDino(1786, 158, 2, 18, 19, 16, 1, 30240, 7, false, 0, 0, string.Empty);
		builder[1787] = new CDino(1787, 203, 2, 18, 19, 17, 2, 36000, 9, false, 0, 0, string.Empty);
		builder[1788] = new CDino(1788, 170, 2, 18, 19, 18, 1, 32640, 7, false, 0, 0, string.Empty);
		builder[1789] = new CDino(1789, 161, 2, 18, 19, 19, 1, 30960, 7, false, 0, 0, string.Empty);
		builder[1790] = new CDino(1790, 369, 2, 18, 19, 20, 3, 36780, 11, false, 0, 0, string.Empty);
		// The last run of ten in the 18 block starts here, with the fifth argument at 20 and the
		// sixth back at 11: 1501 + 200 + 90 + 0 = 1791.
		builder[1791] = new CDino(1791, 166, 2, 18, 20, 11, 1, 31920, 7, false, 0, 0, string.Empty);
		builder[1792] = new CDino(1792, 135, 2, 18, 20, 12, 1, 25920, 7, false, 0, 0, string.Empty);
		builder[1793] = new CDino(1793, 151, 2, 18, 20, 13, 1, 29040, 7, false, 0, 0, string.Empty);
		builder[1794] = new CDino(1794, 137, 2, 18, 20, 14, 1, 26340, 7, false, 0, 0, string.Empty);
		builder[1795] = new CDino(1795, 131, 2, 18, 20, 15, 1, 25260, 7, false, 0, 0, string.Empty);
		// This is the final write: 1501 + 200 + 90 + 5 = 1796. Grid positions with sixth argument
		// 17 to 20 under fourth 18 and fifth 20, ids 1797 to 1800, are written by neither method,
		// so the builder keeps whatever it already holds for those keys.
		builder[1796] = new CDino(1796, 363, 2, 18, 20, 16, 3, 36240, 11, false, 0, 0, string.Empty);
	}
}
