/*
 * Fills a caller-supplied Dictionary<int, CDino> with fixed CDino records for the integer keys
 * 1797 through 2004, split between two static methods of the partial Dinos class. Each method only
 * writes to the dictionary and never reads it. The two key ranges do not overlap, so the methods
 * can run in either order and give the same contents. Within each method the entries are listed in
 * id order, and the fourth, fifth and sixth constructor arguments step through a regular grid that
 * the ids follow, as the per-block comments trace.
 */
using System.Collections.Generic;

public partial class Dinos
{
	/// <summary>
	/// Writes the 104 records with keys 1797 through 1900 into builder. It needs a non-null
	/// dictionary: with null, the first indexer assignment throws NullReferenceException before
	/// anything is written. Because it uses the indexer setter instead of Add, a key that is
	/// already present is replaced without an ArgumentException. Calling the method twice on the
	/// same dictionary therefore still leaves 104 entries for this range, and the second call's
	/// CDino instances replace the first call's.
	/// </summary>
	static void AddDinos1797To1900Section13(Dictionary<int, CDino> builder)
	{
		// Only these four entries, 1797 to 1800, have 18 as the fourth argument, all with 20 as
		// the fifth. The sixth argument runs 17, 18, 19, 20, one step per id. From 1801 the fourth
		// argument becomes 19 and the fifth and sixth both restart at 11.
		builder[1797] = new CDino(1797, 183, SpeciesType.herbi, 18, 20, 17, 2, 32460, 9, el_predator: false, el_ecotipo: 0, el_tipo: 0, name: string.Empty);
		// The dictionary key and the CDino's first constructor argument are written separately on
		// every line, and nothing here checks that they agree. A line copied to add or move an
		// entry needs both numbers changed together, or the record ends up stored under a key that
		// differs from its own first argument.
		builder[1798] = new CDino(1798, 224, SpeciesType.herbi, 18, 20, 18, 2, 39660, 9, el_predator: false, el_ecotipo: 0, el_tipo: 0, name: string.Empty);
		// Every entry in both methods ends with the same named arguments: el_predator false,
		// el_ecotipo 0, el_tipo 0 and name string.Empty. Because they are passed by name, their
		// order among themselves does not matter. The nine positional values before them must stay
		// in constructor order.
		builder[1799] = new CDino(1799, 142, SpeciesType.herbi, 18, 20, 19, 1, 27180, 7, el_predator: false, el_ecotipo: 0, el_tipo: 0, name: string.Empty);
		builder[1800] = new CDino(1800, 155, SpeciesType.herbi, 18, 20, 20, 1, 29820, 7, el_predator: false, el_ecotipo: 0, el_tipo: 0, name: string.Empty);
		// For the entries whose fourth argument is 19, the id follows id = 1801 + (fifth − 11) ×
		// 10 + (sixth − 11). Each fifth/sixth pair from 11 to 20 appears exactly once, giving 100
		// ids. Worked example: entry 1879 has fifth 18 and sixth 19, so 1801 + 70 + 8 = 1879.
		builder[1801] = new CDino(1801, 105, SpeciesType.herbi, 19, 11, 11, 1, 25140, 7, el_predator: false, el_ecotipo: 0, el_tipo: 0, name: string.Empty);
		builder[1802] = new CDino(1802, 130, SpeciesType.herbi, 19, 11, 12, 1, 31140, 7, el_predator: false, el_ecotipo: 0, el_tipo: 0, name: string.Empty);
		builder[1803] = new CDino(1803, 121, SpeciesType.herbi, 19, 11, 13, 1, 29160, 7, el_predator: false, el_ecotipo: 0, el_tipo: 0, name: string.Empty);
		// In every entry of both methods, the seventh and ninth arguments come in fixed pairs: 1
		// with 7, 2 with 9, 3 with 11, 4 with 18 and 5 with 21. Entry 1804 is the first with the
		// pair 4 and 18. Nothing in this listing derives one value from the other, so a hand edit
		// to either one should be checked against the other.
		builder[1804] = new CDino(1804, 538, SpeciesType.herbi, 19, 11, 14, 4, 43920, 18, el_predator: false, el_ecotipo: 0, el_tipo: 0, name: string.Empty);
		builder[1805] = new CDino(1805, 133, SpeciesType.herbi, 19, 11, 15, 1, 31800, 7, el_predator: false, el_ecotipo: 0, el_tipo: 0, name: string.Empty);
		builder[1806] = new CDino(1806, 118, SpeciesType.herbi, 19, 11, 16, 1, 28440, 7, el_predator: false, el_ecotipo: 0, el_tipo: 0, name: string.Empty);
		builder[1807] = new CDino(1807, 168, SpeciesType.herbi, 19, 11, 17, 2, 37320, 9, el_predator: false, el_ecotipo: 0, el_tipo: 0, name: string.Empty);
		builder[1808] = new CDino(1808, 135, SpeciesType.herbi, 19, 11, 18, 1, 32520, 7, el_predator: false, el_ecotipo: 0, el_tipo: 0, name: string.Empty);
		builder[1809] = new CDino(1809, 124, SpeciesType.herbi, 19, 11, 19, 1, 29880, 7, el_predator: false, el_ecotipo: 0, el_tipo: 0, name: string.Empty);
		// Entry 1810 ends a row of the grid with sixth 20. The next line resets the sixth argument
		// to 11 and raises the fifth from 11 to 12. Every key is distinct, so the order of these
		// lines does not change which records the dictionary holds.
		builder[1810] = new CDino(1810, 316, SpeciesType.herbi, 19, 11, 20, 3, 39480, 11, el_predator: false, el_ecotipo: 0, el_tipo: 0, name: string.Empty);
		builder[1811] = new CDino(1811, 179, SpeciesType.herbi, 19, 12, 11, 2, 39660, 9, el_predator: false, el_ecotipo: 0, el_tipo: 0, name: string.Empty);
		builder[1812] = new CDino(1812, 127, SpeciesType.herbi, 19, 12, 12, 1, 30540, 7, el_predator: false, el_ecotipo: 0, el_tipo: 0, name: string.Empty);
		builder[1813] = new CDino(1813, 116, SpeciesType.herbi, 19, 12, 13, 1, 27900, 7, el_predator: false, el_ecotipo: 0, el_tipo: 0, name: string.Empty);
		builder[1814] = new CDino(1814, 135, SpeciesType.herbi, 19, 12, 14, 1, 32340, 7, el_predator: false, el_ecotipo: 0, el_tipo: 0, name: string.Empty);
		builder[1815] = new CDino(1815, 143, SpeciesType.herbi, 19, 12, 15, 2, 31620, 9, el_predator: false, el_ecotipo: 0, el_tipo: 0, name: string.Empty);
		builder[1816] = new CDino(1816, 119, SpeciesType.herbi, 19, 12, 16, 1, 28620, 7, el_predator: false, el_ecotipo: 0, el_tipo: 0, name: string.Empty);
		builder[1817] = new CDino(1817, 141, SpeciesType.herbi, 19, 12, 17, 2, 31140, 9, el_predator: false, el_ecotipo: 0, el_tipo: 0, name: string.Empty);
		builder[1818] = new CDino(1818, 107, SpeciesType.herbi, 19, 12, 18, 1, 25620, 7, el_predator: false, el_ecotipo: 0, el_tipo: 0, name: string.Empty);
		builder[1819] = new CDino(1819, 153, SpeciesType.herbi, 19, 12, 19, 2, 33960, 9, el_predator: false, el_ecotipo: 0, el_tipo: 0, name: string.Empty);
		builder[1820] = new CDino(1820, 111, SpeciesType.herbi, 19, 12, 20, 1, 26640, 7, el_predator: false, el_ecotipo: 0, el_tipo: 0, name: string.Empty);
		builder[1821] = new CDino(1821, 136, SpeciesType.herbi, 19, 13, 11, 1, 32640, 7, el_predator: false, el_ecotipo: 0, el_tipo: 0, name: string.Empty);
		builder[1822] = new CDino(1822, 115, SpeciesType.herbi, 19, 13, 12, 1, 27600, 7, el_predator: false, el_ecotipo: 0, el_tipo: 0, name: string.Empty);
		builder[1823] = new CDino(1823, 126, SpeciesType.herbi, 19, 13, 13, 1, 30240, 7, el_predator: false, el_ecotipo: 0, el_tipo: 0, name: string.Empty);
		builder[1824] = new CDino(1824, 103, SpeciesType.herbi, 19, 13, 14, 1, 24720, 7, el_predator: false, el_ecotipo: 0, el_tipo: 0, name: string.Empty);
		builder[1825] = new CDino(1825, 128, SpeciesType.herbi, 19, 13, 15, 1, 30720, 7, el_predator: false, el_ecotipo: 0, el_tipo: 0, name: string.Empty);
		builder[1826] = new CDino(1826, 123, SpeciesType.herbi, 19, 13, 16, 1, 29520, 7, el_predator: false, el_ecotipo: 0, el_tipo: 0, name: string.Empty);
		builder[1827] = new CDino(1827, 174, SpeciesType.herbi, 19, 13, 17, 2, 38640, 9, el_predator: false, el_ecotipo: 0, el_tipo: 0, name: string.Empty);
		builder[1828] = new CDino(1828, 131, SpeciesType.herbi, 19, 13, 18, 1, 31440, 7, el_predator: false, el_ecotipo: 0, el_tipo: 0, name: string.Empty);
		builder[1829] = new CDino(1829, 300, SpeciesType.herbi, 19, 13, 19, 3, 37380, 11, el_predator: false, el_ecotipo: 0, el_tipo: 0, name: string.Empty);
		builder[1830] = new CDino(1830, 171, SpeciesType.herbi, 19, 13, 20, 2, 37800, 9, el_predator: false, el_ecotipo: 0, el_tipo: 0, name: string.Empty);
		builder[1831] = new CDino(1831, 106, SpeciesType.herbi, 19, 14, 11, 1, 25500, 7, el_predator: false, el_ecotipo: 0, el_tipo: 0, name: string.Empty);
		builder[1832] = new CDino(1832, 123, SpeciesType.herbi, 19, 14, 12, 1, 29460, 7, el_predator: false, el_ecotipo: 0, el_tipo: 0, name: string.Empty);
		builder[1833] = new CDino(1833, 112, SpeciesType.herbi, 19, 14, 13, 1, 26820, 7, el_predator: false, el_ecotipo: 0, el_tipo: 0, name: string.Empty);
		builder[1834] = new CDino(1834, 103, SpeciesType.herbi, 19, 14, 14, 1, 24780, 7, el_predator: false, el_ecotipo: 0, el_tipo: 0, name: string.Empty);
		builder[1835] = new CDino(1835, 114, SpeciesType.herbi, 19, 14, 15, 1, 27420, 7, el_predator: false, el_ecotipo: 0, el_tipo: 0, name: string.Empty);
		builder[1836] = new CDino(1836, 115, SpeciesType.herbi, 19, 14, 16, 1, 27540, 7, el_predator: false, el_ecotipo: 0, el_tipo: 0, name: string.Empty);
		builder[1837] = new CDino(1837, 259, SpeciesType.herbi, 19, 14, 17, 3, 32340, 11, el_predator: false, el_ecotipo: 0, el_tipo: 0, name: string.Empty);
		builder[1838] = new CDino(1838, 111, SpeciesType.herbi, 19, 14, 18, 1, 26760, 7, el_predator: false, el_ecotipo: 0, el_tipo: 0, name: string.Empty);
		builder[1839] = new CDino(1839, 122, SpeciesType.herbi, 19, 14, 19, 1, 29400, 7, el_predator: false, el_ecotipo: 0, el_tipo: 0, name: string.Empty);
		builder[1840] = new CDino(1840, 107, SpeciesType.herbi, 19, 14, 20, 1, 25560, 7, el_predator: false, el_ecotipo: 0, el_tipo: 0, name: string.Empty);
		builder[1841] = new CDino(1841, 108, SpeciesType.herbi, 19, 15, 11, 1, 26040, 7, el_predator: false, el_ecotipo: 0, el_tipo: 0, name: string.Empty);
		builder[1842] = new CDino(1842, 155, SpeciesType.herbi, 19, 15, 12, 2, 34440, 9, el_predator: false, el_ecotipo: 0, el_tipo: 0, name: string.Empty);
		builder[1843] = new CDino(1843, 109, SpeciesType.herbi, 19, 15, 13, 1, 26280, 7, el_predator: false, el_ecotipo: 0, el_tipo: 0, name: string.Empty);
		builder[1844] = new CDino(1844, 134, SpeciesType.herbi, 19, 15, 14, 1, 32280, 7, el_predator: false, el_ecotipo: 0, el_tipo: 0, name: string.Empty);
		builder[1845] = new CDino(1845, 117, SpeciesType.herbi, 19, 15, 15, 1, 27960, 7, el_predator: false, el_ecotipo: 0, el_tipo: 0, name: string.Empty);
		builder[1846] = new CDino(1846, 166, SpeciesType.herbi, 19, 15, 16, 2, 36780, 9, el_predator: false, el_ecotipo: 0, el_tipo: 0, name: string.Empty);
		builder[1847] = new CDino(1847, 179, SpeciesType.herbi, 19, 15, 17, 2, 39540, 9, el_predator: false, el_ecotipo: 0, el_tipo: 0, name: string.Empty);
		builder[1848] = new CDino(1848, 316, SpeciesType.herbi, 19, 15, 18, 3, 39420, 11, el_predator: false, el_ecotipo: 0, el_tipo: 0, name: string.Empty);
		builder[1849] = new CDino(1849, 125, SpeciesType.herbi, 19, 15, 19, 1, 29940, 7, el_predator: false, el_ecotipo: 0, el_tipo: 0, name: string.Empty);
		builder[1850] = new CDino(1850, 136, SpeciesType.herbi, 19, 15, 20, 1, 32580, 7, el_predator: false, el_ecotipo: 0, el_tipo: 0, name: string.Empty);
		builder[1851] = new CDino(1851, 168, SpeciesType.herbi, 19, 16, 11, 2, 37200, 9, el_predator: false, el_ecotipo: 0, el_tipo: 0, name: string.Empty);
		builder[1852] = new CDino(1852, 118, SpeciesType.herbi, 19, 16, 12, 1, 28380, 7, el_predator: false, el_ecotipo: 0, el_tipo: 0, name: string.Empty);
		builder[1853] = new CDino(1853, 133, SpeciesType.herbi, 19, 16, 13, 1, 31860, 7, el_predator: false, el_ecotipo: 0, el_tipo: 0, name: string.Empty);
		builder[1854] = new CDino(1854, 140, SpeciesType.herbi, 19, 16, 14, 2, 31080, 9, el_predator: false, el_ecotipo: 0, el_tipo: 0, name: string.Empty);
		builder[1855] = new CDino(1855, 121, SpeciesType.herbi, 19, 16, 15, 1, 29040, 7, el_predator: false, el_ecotipo: 0, el_tipo: 0, name: string.Empty);
		builder[1856] = new CDino(1856, 110, SpeciesType.herbi, 19, 16, 16, 1, 26400, 7, el_predator: false, el_ecotipo: 0, el_tipo: 0, name: string.Empty);
		// The second argument tends to grow with the seventh, but the ranges overlap. Here 1857
		// has 136 with a seventh of 2, while entry 1935 in the next method has 160 with a seventh
		// of 1. So neither value can be used to infer the other.
		builder[1857] = new CDino(1857, 136, SpeciesType.herbi, 19, 16, 17, 2, 30240, 9, el_predator: false, el_ecotipo: 0, el_tipo: 0, name: string.Empty);
		builder[1858] = new CDino(1858, 116, SpeciesType.herbi, 19, 16, 18, 1, 27840, 7, el_predator: false, el_ecotipo: 0, el_tipo: 0, name: string.Empty);
		builder[1859] = new CDino(1859, 113, SpeciesType.herbi, 19, 16, 19, 1, 27120, 7, el_predator: false, el_ecotipo: 0, el_tipo: 0, name: string.Empty);
		builder[1860] = new CDino(1860, 345, SpeciesType.herbi, 19, 16, 20, 3, 43020, 11, el_predator: false, el_ecotipo: 0, el_tipo: 0, name: string.Empty);
		builder[1861] = new CDino(1861, 113, SpeciesType.herbi, 19, 17, 11, 1, 27120, 7, el_predator: false, el_ecotipo: 0, el_tipo: 0, name: string.Empty);
		builder[1862] = new CDino(1862, 124, SpeciesType.herbi, 19, 17, 12, 1, 29760, 7, el_predator: false, el_ecotipo: 0, el_tipo: 0, name: string.Empty);
		builder[1863] = new CDino(1863, 105, SpeciesType.herbi, 19, 17, 13, 1, 25200, 7, el_predator: false, el_ecotipo: 0, el_tipo: 0, name: string.Empty);
		builder[1864] = new CDino(1864, 130, SpeciesType.herbi, 19, 17, 14, 1, 31140, 7, el_predator: false, el_ecotipo: 0, el_tipo: 0, name: string.Empty);
		builder[1865] = new CDino(1865, 121, SpeciesType.herbi, 19, 17, 15, 1, 29100, 7, el_predator: false, el_ecotipo: 0, el_tipo: 0, name: string.Empty);
		builder[1866] = new CDino(1866, 132, SpeciesType.herbi, 19, 17, 16, 1, 31740, 7, el_predator: false, el_ecotipo: 0, el_tipo: 0, name: string.Empty);
		builder[1867] = new CDino(1867, 173, SpeciesType.herbi, 19, 17, 17, 2, 38220, 9, el_predator: false, el_ecotipo: 0, el_tipo: 0, name: string.Empty);
		builder[1868] = new CDino(1868, 122, SpeciesType.herbi, 19, 17, 18, 1, 29220, 7, el_predator: false, el_ecotipo: 0, el_tipo: 0, name: string.Empty);
		builder[1869] = new CDino(1869, 168, SpeciesType.herbi, 19, 17, 19, 2, 37260, 9, el_predator: false, el_ecotipo: 0, el_tipo: 0, name: string.Empty);
		builder[1870] = new CDino(1870, 104, SpeciesType.herbi, 19, 17, 20, 1, 25020, 7, el_predator: false, el_ecotipo: 0, el_tipo: 0, name: string.Empty);
		builder[1871] = new CDino(1871, 125, SpeciesType.herbi, 19, 18, 11, 1, 29940, 7, el_predator: false, el_ecotipo: 0, el_tipo: 0, name: string.Empty);
		builder[1872] = new CDino(1872, 114, SpeciesType.herbi, 19, 18, 12, 1, 27300, 7, el_predator: false, el_ecotipo: 0, el_tipo: 0, name: string.Empty);
		builder[1873] = new CDino(1873, 137, SpeciesType.herbi, 19, 18, 13, 1, 33000, 7, el_predator: false, el_ecotipo: 0, el_tipo: 0, name: string.Empty);
		builder[1874] = new CDino(1874, 112, SpeciesType.herbi, 19, 18, 14, 1, 27000, 7, el_predator: false, el_ecotipo: 0, el_tipo: 0, name: string.Empty);
		builder[1875] = new CDino(1875, 117, SpeciesType.herbi, 19, 18, 15, 1, 27960, 7, el_predator: false, el_ecotipo: 0, el_tipo: 0, name: string.Empty);
		builder[1876] = new CDino(1876, 134, SpeciesType.herbi, 19, 18, 16, 1, 32280, 7, el_predator: false, el_ecotipo: 0, el_tipo: 0, name: string.Empty);
		builder[1877] = new CDino(1877, 274, SpeciesType.herbi, 19, 18, 17, 3, 34140, 11, el_predator: false, el_ecotipo: 0, el_tipo: 0, name: string.Empty);
		builder[1878] = new CDino(1878, 155, SpeciesType.herbi, 19, 18, 18, 2, 34380, 9, el_predator: false, el_ecotipo: 0, el_tipo: 0, name: string.Empty);
		// Entry 1879 is the first method's only record with seventh 5 and ninth 21. Its second
		// argument, 1084, is the largest in this method. By the grid formula, fifth 18 and sixth
		// 19 give 1801 + 70 + 8 = 1879.
		builder[1879] = new CDino(1879, 1084, SpeciesType.herbi, 19, 18, 19, 5, 49440, 21, el_predator: false, el_ecotipo: 0, el_tipo: 0, name: string.Empty);
		builder[1880] = new CDino(1880, 139, SpeciesType.herbi, 19, 18, 20, 2, 30720, 9, el_predator: false, el_ecotipo: 0, el_tipo: 0, name: string.Empty);
		builder[1881] = new CDino(1881, 118, SpeciesType.herbi, 19, 19, 11, 1, 28260, 7, el_predator: false, el_ecotipo: 0, el_tipo: 0, name: string.Empty);
		builder[1882] = new CDino(1882, 111, SpeciesType.herbi, 19, 19, 12, 1, 26700, 7, el_predator: false, el_ecotipo: 0, el_tipo: 0, name: string.Empty);
		builder[1883] = new CDino(1883, 136, SpeciesType.herbi, 19, 19, 13, 1, 32700, 7, el_predator: false, el_ecotipo: 0, el_tipo: 0, name: string.Empty);
		builder[1884] = new CDino(1884, 287, SpeciesType.herbi, 19, 19, 14, 3, 35820, 11, el_predator: false, el_ecotipo: 0, el_tipo: 0, name: string.Empty);
		builder[1885] = new CDino(1885, 126, SpeciesType.herbi, 19, 19, 15, 1, 30180, 7, el_predator: false, el_ecotipo: 0, el_tipo: 0, name: string.Empty);
		// Entry 1886 carries the same second, seventh, eighth and ninth values as 1834 (103, 1,
		// 24780, 7). Entry 1896 likewise matches 1824 (103, 1, 24720, 7). These pairs differ only
		// in key, fifth and sixth. Nothing here removes duplicate values, and the distinct keys
		// keep both entries of each pair.
		builder[1886] = new CDino(1886, 103, SpeciesType.herbi, 19, 19, 16, 1, 24780, 7, el_predator: false, el_ecotipo: 0, el_tipo: 0, name: string.Empty);
		builder[1887] = new CDino(1887, 167, SpeciesType.herbi, 19, 19, 17, 2, 36900, 9, el_predator: false, el_ecotipo: 0, el_tipo: 0, name: string.Empty);
		builder[1888] = new CDino(1888, 123, SpeciesType.herbi, 19, 19, 18, 1, 29460, 7, el_predator: false, el_ecotipo: 0, el_tipo: 0, name: string.Empty);
		builder[1889] = new CDino(1889, 134, SpeciesType.herbi, 19, 19, 19, 1, 32100, 7, el_predator: false, el_ecotipo: 0, el_tipo: 0, name: string.Empty);
		// The eighth argument does not rise strictly with the seventh. Entry 1890 has seventh 4
		// and eighth 53520, while 1879 above has seventh 5 but a lower eighth of 49440. Ordering
		// or filtering by one of these values therefore does not order by the other.
		builder[1890] = new CDino(1890, 656, SpeciesType.herbi, 19, 19, 20, 4, 53520, 18, el_predator: false, el_ecotipo: 0, el_tipo: 0, name: string.Empty);
		builder[1891] = new CDino(1891, 156, SpeciesType.herbi, 19, 20, 11, 2, 34560, 9, el_predator: false, el_ecotipo: 0, el_tipo: 0, name: string.Empty);
		builder[1892] = new CDino(1892, 131, SpeciesType.herbi, 19, 20, 12, 1, 31440, 7, el_predator: false, el_ecotipo: 0, el_tipo: 0, name: string.Empty);
		builder[1893] = new CDino(1893, 106, SpeciesType.herbi, 19, 20, 13, 1, 25440, 7, el_predator: false, el_ecotipo: 0, el_tipo: 0, name: string.Empty);
		builder[1894] = new CDino(1894, 123, SpeciesType.herbi, 19, 20, 14, 1, 29520, 7, el_predator: false, el_ecotipo: 0, el_tipo: 0, name: string.Empty);
		builder[1895] = new CDino(1895, 112, SpeciesType.herbi, 19, 20, 15, 1, 26880, 7, el_predator: false, el_ecotipo: 0, el_tipo: 0, name: string.Empty);
		builder[1896] = new CDino(1896, 103, SpeciesType.herbi, 19, 20, 16, 1, 24720, 7, el_predator: false, el_ecotipo: 0, el_tipo: 0, name: string.Empty);
		builder[1897] = new CDino(1897, 148, SpeciesType.herbi, 19, 20, 17, 2, 32880, 9, el_predator: false, el_ecotipo: 0, el_tipo: 0, name: string.Empty);
		// Entry 1898 repeats the second, seventh, eighth and ninth values of 1884 exactly (287, 3,
		// 35820, 11). Only the key and the sixth argument, 18 against 14, tell them apart.
		builder[1898] = new CDino(1898, 287, SpeciesType.herbi, 19, 20, 18, 3, 35820, 11, el_predator: false, el_ecotipo: 0, el_tipo: 0, name: string.Empty);
		builder[1899] = new CDino(1899, 104, SpeciesType.herbi, 19, 20, 19, 1, 24900, 7, el_predator: false, el_ecotipo: 0, el_tipo: 0, name: string.Empty);
		// Entry 1900 is the corner of the grid, with fifth 20 and sixth 20: 1801 + 90 + 9 = 1900.
		// It is the last record this method writes and the last with fourth argument 19.
		builder[1900] = new CDino(1900, 111, SpeciesType.herbi, 19, 20, 20, 1, 26700, 7, el_predator: false, el_ecotipo: 0, el_tipo: 0, name: string.Empty);
	}

	/// <summary>
	/// Writes the 104 records with keys 1901 through 2004 under the same rules as the method above.
	/// It uses only indexer assignments, never reads builder, needs builder to be non-null, and
	/// replaces any key already present. Its keys do not overlap the other method's, so the two
	/// together produce 208 distinct keys in either call order.
	/// </summary>
	static void AddDinos1901To2004Section13(Dictionary<int, CDino> builder)
	{
		// For the entries whose fourth argument is 20, the id follows id = 1901 + (fifth − 11) ×
		// 10 + (sixth − 11), covering 1901 to 2000 with each fifth/sixth pair once. Worked
		// example: entry 1964 has fifth 17 and sixth 14, so 1901 + 60 + 3 = 1964.
		builder[1901] = new CDino(1901, 143, SpeciesType.herbi, 20, 11, 11, 1, 29340, 7, el_predator: false, el_ecotipo: 0, el_tipo: 0, name: string.Empty);
		builder[1902] = new CDino(1902, 125, SpeciesType.herbi, 20, 11, 12, 1, 25620, 7, el_predator: false, el_ecotipo: 0, el_tipo: 0, name: string.Empty);
		builder[1903] = new CDino(1903, 154, SpeciesType.herbi, 20, 11, 13, 1, 31620, 7, el_predator: false, el_ecotipo: 0, el_tipo: 0, name: string.Empty);
		builder[1904] = new CDino(1904, 348, SpeciesType.herbi, 20, 11, 14, 3, 37200, 11, el_predator: false, el_ecotipo: 0, el_tipo: 0, name: string.Empty);
		builder[1905] = new CDino(1905, 152, SpeciesType.herbi, 20, 11, 15, 1, 31260, 7, el_predator: false, el_ecotipo: 0, el_tipo: 0, name: string.Empty);
		builder[1906] = new CDino(1906, 157, SpeciesType.herbi, 20, 11, 16, 1, 32340, 7, el_predator: false, el_ecotipo: 0, el_tipo: 0, name: string.Empty);
		builder[1907] = new CDino(1907, 188, SpeciesType.herbi, 20, 11, 17, 2, 35580, 9, el_predator: false, el_ecotipo: 0, el_tipo: 0, name: string.Empty);
		builder[1908] = new CDino(1908, 149, SpeciesType.herbi, 20, 11, 18, 1, 30600, 7, el_predator: false, el_ecotipo: 0, el_tipo: 0, name: string.Empty);
		builder[1909] = new CDino(1909, 119, SpeciesType.herbi, 20, 11, 19, 1, 24600, 7, el_predator: false, el_ecotipo: 0, el_tipo: 0, name: string.Empty);
		builder[1910] = new CDino(1910, 192, SpeciesType.herbi, 20, 11, 20, 2, 36420, 9, el_predator: false, el_ecotipo: 0, el_tipo: 0, name: string.Empty);
		builder[1911] = new CDino(1911, 175, SpeciesType.herbi, 20, 12, 11, 2, 33240, 9, el_predator: false, el_ecotipo: 0, el_tipo: 0, name: string.Empty);
		builder[1912] = new CDino(1912, 158, SpeciesType.herbi, 20, 12, 12, 1, 32520, 7, el_predator: false, el_ecotipo: 0, el_tipo: 0, name: string.Empty);
		builder[1913] = new CDino(1913, 151, SpeciesType.herbi, 20, 12, 13, 1, 31080, 7, el_predator: false, el_ecotipo: 0, el_tipo: 0, name: string.Empty);
		builder[1914] = new CDino(1914, 138, SpeciesType.herbi, 20, 12, 14, 1, 28440, 7, el_predator: false, el_ecotipo: 0, el_tipo: 0, name: string.Empty);
		builder[1915] = new CDino(1915, 155, SpeciesType.herbi, 20, 12, 15, 1, 31800, 7, el_predator: false, el_ecotipo: 0, el_tipo: 0, name: string.Empty);
		builder[1916] = new CDino(1916, 126, SpeciesType.herbi, 20, 12, 16, 1, 25860, 7, el_predator: false, el_ecotipo: 0, el_tipo: 0, name: string.Empty);
		builder[1917] = new CDino(1917, 354, SpeciesType.herbi, 20, 12, 17, 3, 37860, 11, el_predator: false, el_ecotipo: 0, el_tipo: 0, name: string.Empty);
		builder[1918] = new CDino(1918, 129, SpeciesType.herbi, 20, 12, 18, 1, 26460, 7, el_predator: false, el_ecotipo: 0, el_tipo: 0, name: string.Empty);
		builder[1919] = new CDino(1919, 159, SpeciesType.herbi, 20, 12, 19, 2, 30180, 9, el_predator: false, el_ecotipo: 0, el_tipo: 0, name: string.Empty);
		builder[1920] = new CDino(1920, 135, SpeciesType.herbi, 20, 12, 20, 1, 27780, 7, el_predator: false, el_ecotipo: 0, el_tipo: 0, name: string.Empty);
		builder[1921] = new CDino(1921, 132, SpeciesType.herbi, 20, 13, 11, 1, 27180, 7, el_predator: false, el_ecotipo: 0, el_tipo: 0, name: string.Empty);
		builder[1922] = new CDino(1922, 119, SpeciesType.herbi, 20, 13, 12, 1, 24540, 7, el_predator: false, el_ecotipo: 0, el_tipo: 0, name: string.Empty);
		builder[1923] = new CDino(1923, 132, SpeciesType.herbi, 20, 13, 13, 1, 27060, 7, el_predator: false, el_ecotipo: 0, el_tipo: 0, name: string.Empty);
		builder[1924] = new CDino(1924, 144, SpeciesType.herbi, 20, 13, 14, 1, 29700, 7, el_predator: false, el_ecotipo: 0, el_tipo: 0, name: string.Empty);
		builder[1925] = new CDino(1925, 123, SpeciesType.herbi, 20, 13, 15, 1, 25200, 7, el_predator: false, el_ecotipo: 0, el_tipo: 0, name: string.Empty);
		builder[1926] = new CDino(1926, 152, SpeciesType.herbi, 20, 13, 16, 1, 31200, 7, el_predator: false, el_ecotipo: 0, el_tipo: 0, name: string.Empty);
		builder[1927] = new CDino(1927, 353, SpeciesType.herbi, 20, 13, 17, 3, 37740, 11, el_predator: false, el_ecotipo: 0, el_tipo: 0, name: string.Empty);
		builder[1928] = new CDino(1928, 154, SpeciesType.herbi, 20, 13, 18, 1, 31680, 7, el_predator: false, el_ecotipo: 0, el_tipo: 0, name: string.Empty);
		builder[1929] = new CDino(1929, 202, SpeciesType.herbi, 20, 13, 19, 2, 38280, 9, el_predator: false, el_ecotipo: 0, el_tipo: 0, name: string.Empty);
		builder[1930] = new CDino(1930, 185, SpeciesType.herbi, 20, 13, 20, 2, 35100, 9, el_predator: false, el_ecotipo: 0, el_tipo: 0, name: string.Empty);
		builder[1931] = new CDino(1931, 151, SpeciesType.herbi, 20, 14, 11, 1, 30960, 7, el_predator: false, el_ecotipo: 0, el_tipo: 0, name: string.Empty);
		builder[1932] = new CDino(1932, 121, SpeciesType.herbi, 20, 14, 12, 1, 24960, 7, el_predator: false, el_ecotipo: 0, el_tipo: 0, name: string.Empty);
		builder[1933] = new CDino(1933, 146, SpeciesType.herbi, 20, 14, 13, 1, 30000, 7, el_predator: false, el_ecotipo: 0, el_tipo: 0, name: string.Empty);
		builder[1934] = new CDino(1934, 133, SpeciesType.herbi, 20, 14, 14, 1, 27300, 7, el_predator: false, el_ecotipo: 0, el_tipo: 0, name: string.Empty);
		builder[1935] = new CDino(1935, 160, SpeciesType.herbi, 20, 14, 15, 1, 32940, 7, el_predator: false, el_ecotipo: 0, el_tipo: 0, name: string.Empty);
		builder[1936] = new CDino(1936, 131, SpeciesType.herbi, 20, 14, 16, 1, 26940, 7, el_predator: false, el_ecotipo: 0, el_tipo: 0, name: string.Empty);
		builder[1937] = new CDino(1937, 177, SpeciesType.herbi, 20, 14, 17, 2, 33660, 9, el_predator: false, el_ecotipo: 0, el_tipo: 0, name: string.Empty);
		builder[1938] = new CDino(1938, 123, SpeciesType.herbi, 20, 14, 18, 1, 25380, 7, el_predator: false, el_ecotipo: 0, el_tipo: 0, name: string.Empty);
		builder[1939] = new CDino(1939, 166, SpeciesType.herbi, 20, 14, 19, 2, 31500, 9, el_predator: false, el_ecotipo: 0, el_tipo: 0, name: string.Empty);
		builder[1940] = new CDino(1940, 140, SpeciesType.herbi, 20, 14, 20, 1, 28860, 7, el_predator: false, el_ecotipo: 0, el_tipo: 0, name: string.Empty);
		builder[1941] = new CDino(1941, 127, SpeciesType.herbi, 20, 15, 11, 1, 26100, 7, el_predator: false, el_ecotipo: 0, el_tipo: 0, name: string.Empty);
		// Among the entries with seventh 3 and ninth 11, the second argument ranges from 259 at
		// 1837 to 454 at 2001. Entry 1942's 390 is the largest of those with fourth argument 20.
		builder[1942] = new CDino(1942, 390, SpeciesType.herbi, 20, 15, 12, 3, 41700, 11, el_predator: false, el_ecotipo: 0, el_tipo: 0, name: string.Empty);
		builder[1943] = new CDino(1943, 137, SpeciesType.herbi, 20, 15, 13, 1, 28200, 7, el_predator: false, el_ecotipo: 0, el_tipo: 0, name: string.Empty);
		builder[1944] = new CDino(1944, 150, SpeciesType.herbi, 20, 15, 14, 1, 30840, 7, el_predator: false, el_ecotipo: 0, el_tipo: 0, name: string.Empty);
		builder[1945] = new CDino(1945, 159, SpeciesType.herbi, 20, 15, 15, 1, 32760, 7, el_predator: false, el_ecotipo: 0, el_tipo: 0, name: string.Empty);
		builder[1946] = new CDino(1946, 190, SpeciesType.herbi, 20, 15, 16, 2, 36120, 9, el_predator: false, el_ecotipo: 0, el_tipo: 0, name: string.Empty);
		// Entry 1947 duplicates 1946's second, seventh, eighth and ninth values (190, 2, 36120,
		// 9). The two differ only in key and in a sixth argument of 17 against 16. Both stay in
		// the dictionary because their keys differ.
		builder[1947] = new CDino(1947, 190, SpeciesType.herbi, 20, 15, 17, 2, 36120, 9, el_predator: false, el_ecotipo: 0, el_tipo: 0, name: string.Empty);
		builder[1948] = new CDino(1948, 121, SpeciesType.herbi, 20, 15, 18, 1, 24840, 7, el_predator: false, el_ecotipo: 0, el_tipo: 0, name: string.Empty);
		builder[1949] = new CDino(1949, 150, SpeciesType.herbi, 20, 15, 19, 1, 30840, 7, el_predator: false, el_ecotipo: 0, el_tipo: 0, name: string.Empty);
		builder[1950] = new CDino(1950, 143, SpeciesType.herbi, 20, 15, 20, 1, 29400, 7, el_predator: false, el_ecotipo: 0, el_tipo: 0, name: string.Empty);
		builder[1951] = new CDino(1951, 156, SpeciesType.herbi, 20, 16, 11, 1, 32100, 7, el_predator: false, el_ecotipo: 0, el_tipo: 0, name: string.Empty);
		builder[1952] = new CDino(1952, 199, SpeciesType.herbi, 20, 16, 12, 2, 37800, 9, el_predator: false, el_ecotipo: 0, el_tipo: 0, name: string.Empty);
		builder[1953] = new CDino(1953, 140, SpeciesType.herbi, 20, 16, 13, 1, 28860, 7, el_predator: false, el_ecotipo: 0, el_tipo: 0, name: string.Empty);
		builder[1954] = new CDino(1954, 153, SpeciesType.herbi, 20, 16, 14, 1, 31380, 7, el_predator: false, el_ecotipo: 0, el_tipo: 0, name: string.Empty);
		builder[1955] = new CDino(1955, 123, SpeciesType.herbi, 20, 16, 15, 1, 25380, 7, el_predator: false, el_ecotipo: 0, el_tipo: 0, name: string.Empty);
		builder[1956] = new CDino(1956, 144, SpeciesType.herbi, 20, 16, 16, 1, 29580, 7, el_predator: false, el_ecotipo: 0, el_tipo: 0, name: string.Empty);
		builder[1957] = new CDino(1957, 170, SpeciesType.herbi, 20, 16, 17, 2, 32340, 9, el_predator: false, el_ecotipo: 0, el_tipo: 0, name: string.Empty);
		builder[1958] = new CDino(1958, 156, SpeciesType.herbi, 20, 16, 18, 2, 29640, 9, el_predator: false, el_ecotipo: 0, el_tipo: 0, name: string.Empty);
		builder[1959] = new CDino(1959, 133, SpeciesType.herbi, 20, 16, 19, 1, 27300, 7, el_predator: false, el_ecotipo: 0, el_tipo: 0, name: string.Empty);
		builder[1960] = new CDino(1960, 336, SpeciesType.herbi, 20, 16, 20, 3, 35940, 11, el_predator: false, el_ecotipo: 0, el_tipo: 0, name: string.Empty);
		builder[1961] = new CDino(1961, 121, SpeciesType.herbi, 20, 17, 11, 1, 24960, 7, el_predator: false, el_ecotipo: 0, el_tipo: 0, name: string.Empty);
		builder[1962] = new CDino(1962, 129, SpeciesType.herbi, 20, 17, 12, 1, 26640, 7, el_predator: false, el_ecotipo: 0, el_tipo: 0, name: string.Empty);
		builder[1963] = new CDino(1963, 142, SpeciesType.herbi, 20, 17, 13, 1, 29280, 7, el_predator: false, el_ecotipo: 0, el_tipo: 0, name: string.Empty);
		// Entry 1964 is one of the records paired with seventh 4 and ninth 18. Across those
		// records the second argument ranges from 538 at 1804 to 769 at 1990.
		builder[1964] = new CDino(1964, 624, SpeciesType.herbi, 20, 17, 14, 4, 43680, 18, el_predator: false, el_ecotipo: 0, el_tipo: 0, name: string.Empty);
		builder[1965] = new CDino(1965, 385, SpeciesType.herbi, 20, 17, 15, 3, 41160, 11, el_predator: false, el_ecotipo: 0, el_tipo: 0, name: string.Empty);
		builder[1966] = new CDino(1966, 139, SpeciesType.herbi, 20, 17, 16, 1, 28560, 7, el_predator: false, el_ecotipo: 0, el_tipo: 0, name: string.Empty);
		builder[1967] = new CDino(1967, 197, SpeciesType.herbi, 20, 17, 17, 2, 37440, 9, el_predator: false, el_ecotipo: 0, el_tipo: 0, name: string.Empty);
		builder[1968] = new CDino(1968, 157, SpeciesType.herbi, 20, 17, 18, 1, 32400, 7, el_predator: false, el_ecotipo: 0, el_tipo: 0, name: string.Empty);
		builder[1969] = new CDino(1969, 144, SpeciesType.herbi, 20, 17, 19, 1, 29700, 7, el_predator: false, el_ecotipo: 0, el_tipo: 0, name: string.Empty);
		builder[1970] = new CDino(1970, 148, SpeciesType.herbi, 20, 17, 20, 1, 30540, 7, el_predator: false, el_ecotipo: 0, el_tipo: 0, name: string.Empty);
		builder[1971] = new CDino(1971, 119, SpeciesType.herbi, 20, 18, 11, 1, 24540, 7, el_predator: false, el_ecotipo: 0, el_tipo: 0, name: string.Empty);
		builder[1972] = new CDino(1972, 148, SpeciesType.herbi, 20, 18, 12, 1, 30420, 7, el_predator: false, el_ecotipo: 0, el_tipo: 0, name: string.Empty);
		builder[1973] = new CDino(1973, 135, SpeciesType.herbi, 20, 18, 13, 1, 27780, 7, el_predator: false, el_ecotipo: 0, el_tipo: 0, name: string.Empty);
		builder[1974] = new CDino(1974, 205, SpeciesType.herbi, 20, 18, 14, 2, 38940, 9, el_predator: false, el_ecotipo: 0, el_tipo: 0, name: string.Empty);
		builder[1975] = new CDino(1975, 129, SpeciesType.herbi, 20, 18, 15, 1, 26460, 7, el_predator: false, el_ecotipo: 0, el_tipo: 0, name: string.Empty);
		builder[1976] = new CDino(1976, 138, SpeciesType.herbi, 20, 18, 16, 1, 28500, 7, el_predator: false, el_ecotipo: 0, el_tipo: 0, name: string.Empty);
		builder[1977] = new CDino(1977, 163, SpeciesType.herbi, 20, 18, 17, 2, 31020, 9, el_predator: false, el_ecotipo: 0, el_tipo: 0, name: string.Empty);
		builder[1978] = new CDino(1978, 125, SpeciesType.herbi, 20, 18, 18, 1, 25800, 7, el_predator: false, el_ecotipo: 0, el_tipo: 0, name: string.Empty);
		builder[1979] = new CDino(1979, 180, SpeciesType.herbi, 20, 18, 19, 2, 34080, 9, el_predator: false, el_ecotipo: 0, el_tipo: 0, name: string.Empty);
		builder[1980] = new CDino(1980, 129, SpeciesType.herbi, 20, 18, 20, 1, 26520, 7, el_predator: false, el_ecotipo: 0, el_tipo: 0, name: string.Empty);
		builder[1981] = new CDino(1981, 158, SpeciesType.herbi, 20, 19, 11, 1, 32520, 7, el_predator: false, el_ecotipo: 0, el_tipo: 0, name: string.Empty);
		builder[1982] = new CDino(1982, 135, SpeciesType.herbi, 20, 19, 12, 1, 27720, 7, el_predator: false, el_ecotipo: 0, el_tipo: 0, name: string.Empty);
		builder[1983] = new CDino(1983, 369, SpeciesType.herbi, 20, 19, 13, 3, 39480, 11, el_predator: false, el_ecotipo: 0, el_tipo: 0, name: string.Empty);
		builder[1984] = new CDino(1984, 119, SpeciesType.herbi, 20, 19, 14, 1, 24600, 7, el_predator: false, el_ecotipo: 0, el_tipo: 0, name: string.Empty);
		builder[1985] = new CDino(1985, 131, SpeciesType.herbi, 20, 19, 15, 1, 27000, 7, el_predator: false, el_ecotipo: 0, el_tipo: 0, name: string.Empty);
		builder[1986] = new CDino(1986, 144, SpeciesType.herbi, 20, 19, 16, 1, 29700, 7, el_predator: false, el_ecotipo: 0, el_tipo: 0, name: string.Empty);
		builder[1987] = new CDino(1987, 160, SpeciesType.herbi, 20, 19, 17, 2, 30360, 9, el_predator: false, el_ecotipo: 0, el_tipo: 0, name: string.Empty);
		builder[1988] = new CDino(1988, 152, SpeciesType.herbi, 20, 19, 18, 1, 31260, 7, el_predator: false, el_ecotipo: 0, el_tipo: 0, name: string.Empty);
		builder[1989] = new CDino(1989, 141, SpeciesType.herbi, 20, 19, 19, 1, 28980, 7, el_predator: false, el_ecotipo: 0, el_tipo: 0, name: string.Empty);
		// Entry 1990 has the largest eighth argument of any entry with SpeciesType.herbi, 53760,
		// just above 1890's 53520. Only 2002 further down has a larger one. By the grid, fifth 19
		// and sixth 20 give 1901 + 80 + 9 = 1990.
		builder[1990] = new CDino(1990, 769, SpeciesType.herbi, 20, 19, 20, 4, 53760, 18, el_predator: false, el_ecotipo: 0, el_tipo: 0, name: string.Empty);
		builder[1991] = new CDino(1991, 155, SpeciesType.herbi, 20, 20, 11, 1, 31980, 7, el_predator: false, el_ecotipo: 0, el_tipo: 0, name: string.Empty);
		builder[1992] = new CDino(1992, 143, SpeciesType.herbi, 20, 20, 12, 1, 29340, 7, el_predator: false, el_ecotipo: 0, el_tipo: 0, name: string.Empty);
		builder[1993] = new CDino(1993, 150, SpeciesType.herbi, 20, 20, 13, 1, 30900, 7, el_predator: false, el_ecotipo: 0, el_tipo: 0, name: string.Empty);
		builder[1994] = new CDino(1994, 121, SpeciesType.herbi, 20, 20, 14, 1, 24900, 7, el_predator: false, el_ecotipo: 0, el_tipo: 0, name: string.Empty);
		builder[1995] = new CDino(1995, 146, SpeciesType.herbi, 20, 20, 15, 1, 30000, 7, el_predator: false, el_ecotipo: 0, el_tipo: 0, name: string.Empty);
		builder[1996] = new CDino(1996, 333, SpeciesType.herbi, 20, 20, 16, 3, 35580, 11, el_predator: false, el_ecotipo: 0, el_tipo: 0, name: string.Empty);
		builder[1997] = new CDino(1997, 208, SpeciesType.herbi, 20, 20, 17, 2, 39420, 9, el_predator: false, el_ecotipo: 0, el_tipo: 0, name: string.Empty);
		builder[1998] = new CDino(1998, 170, SpeciesType.herbi, 20, 20, 18, 2, 32220, 9, el_predator: false, el_ecotipo: 0, el_tipo: 0, name: string.Empty);
		builder[1999] = new CDino(1999, 136, SpeciesType.herbi, 20, 20, 19, 1, 28080, 7, el_predator: false, el_ecotipo: 0, el_tipo: 0, name: string.Empty);
		// Entry 2000 closes the grid for fourth argument 20 at fifth 20 and sixth 20: 1901 + 90 +
		// 9 = 2000. It is also the last of the SpeciesType.herbi records, which span every key
		// from 1797 to 2000.
		builder[2000] = new CDino(2000, 124, SpeciesType.herbi, 20, 20, 20, 1, 25440, 7, el_predator: false, el_ecotipo: 0, el_tipo: 0, name: string.Empty);
		// The last four entries switch to SpeciesType.omni, with 21 as both the fourth and fifth
		// arguments. The sixth argument runs 21 to 24, so the grid formulas above do not apply
		// here. Instead, id = 2001 + (sixth − 21); for example, entry 2004 has sixth 24, giving
		// 2001 + 3.
		builder[2001] = new CDino(2001, 454, SpeciesType.omni, 21, 21, 21, 3, 34020, 11, el_predator: false, el_ecotipo: 0, el_tipo: 0, name: string.Empty);
		// Entry 2002 has the largest second argument (2001) and the largest eighth argument
		// (54780) of every entry in either method. It pairs seventh 5 with ninth 21, like 1879.
		builder[2002] = new CDino(2002, 2001, SpeciesType.omni, 21, 21, 22, 5, 54780, 21, el_predator: false, el_ecotipo: 0, el_tipo: 0, name: string.Empty);
		builder[2003] = new CDino(2003, 181, SpeciesType.omni, 21, 21, 23, 1, 26160, 7, el_predator: false, el_ecotipo: 0, el_tipo: 0, name: string.Empty);
		// Entry 2004 is the last key either method writes. A record added after it needs a new
		// assignment line whose key matches its first constructor argument.
		builder[2004] = new CDino(2004, 223, SpeciesType.omni, 21, 21, 24, 1, 32100, 7, el_predator: false, el_ecotipo: 0, el_tipo: 0, name: string.Empty);
	}
}
