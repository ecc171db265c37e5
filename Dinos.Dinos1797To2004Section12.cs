/*
 * Fills a Dictionary<int, CDino> passed in by the caller with fixed CDino records for the integer
 * keys 1797 through 2004. The work is split across two static helpers, and each one writes one
 * block of consecutive keys. Neither helper reads the dictionary or returns a value: each only
 * stores newly constructed CDino objects through the indexer. After both run, the range 1797–2004
 * holds exactly 208 entries, 104 from each helper. The helpers share nothing but the dictionary
 * passed in, and their key blocks do not overlap, so calling them in either order gives the same
 * contents.
 */
using System.Collections.Generic;

public partial class Dinos
{

	/**
	 * populates a range of entries into the specified map/dictionary
	 */
	private static void AddDinos1797To1900Section12(Dictionary<int, CDino> builder)
	{
		// Each line assigns through the indexer rather than calling Add. A key that is already
		// present is overwritten instead of raising ArgumentException. A null builder throws
		// NullReferenceException on this first write, before anything is stored. In every entry of
		// this file the first constructor argument repeats the dictionary key, so the key and the
		// record's first value agree. Any edited or added line needs to keep the two the same. The
		// first four keys finish a run whose fourth argument is 18 and fifth is 20, with the sixth
		// going 17, 18, 19, 20.
		builder[1797] = new CDino(1797, 183, 2, 18, 20, 17, 2, 32460, 9, false, 0, 0, string.Empty);
		// Every entry in both helpers passes false, 0, 0 and string.Empty as its last four
		// arguments. Only the first nine arguments differ from one entry to the next.
		builder[1798] = new CDino(1798, 224, 2, 18, 20, 18, 2, 39660, 9, false, 0, 0, string.Empty);
		builder[1799] = new CDino(1799, 142, 2, 18, 20, 19, 1, 27180, 7, false, 0, 0, string.Empty);
		builder[1800] = new CDino(1800, 155, 2, 18, 20, 20, 1, 29820, 7, false, 0, 0, string.Empty);
		// From this key to the end of the method, the fourth argument is 19 and the fifth and
		// sixth step through a ten-by-ten grid of values 11 to 20. For key k, with integer
		// division, fifth = 11 + (k - 1801) / 10 and sixth = 11 + (k - 1801) % 10. For example, k
		// = 1857 gives 56, so the fifth is 11 + 5 = 16 and the sixth is 11 + 6 = 17. That matches
		// the (19, 16, 17) written for 1857 below.
		builder[1801] = new CDino(1801, 105, 2, 19, 11, 11, 1, 25140, 7, false, 0, 0, string.Empty);
		builder[1802] = new CDino(1802, 130, 2, 19, 11, 12, 1, 31140, 7, false, 0, 0, string.Empty);
		builder[1803] = new CDino(1803, 121, 2, 19, 11, 13, 1, 29160, 7, false, 0, 0, string.Empty);
		// In every entry of the file, the seventh and ninth arguments move together: 1 pairs with
		// 7, 2 with 9, 3 with 11, 4 with 18 and 5 with 21. This entry shows the 4 and 18 pair. An
		// entry that changes one of these two values breaks the pairing unless the other changes
		// with it.
		builder[1804] = new CDino(1804, 538, 2, 19, 11, 14, 4, 43920, 18, false, 0, 0, string.Empty);
		builder[1805] = new CDino(1805, 133, 2, 19, 11, 15, 1, 31800, 7, false, 0, 0, string.Empty);
		builder[1806] = new CDino(1806, 118, 2, 19, 11, 16, 1, 28440, 7, false, 0, 0, string.Empty);
		builder[1807] = new CDino(1807, 168, 2, 19, 11, 17, 2, 37320, 9, false, 0, 0, string.Empty);
		builder[1808] = new CDino(1808, 135, 2, 19, 11, 18, 1, 32520, 7, false, 0, 0, string.Empty);
		builder[1809] = new CDino(1809, 124, 2, 19, 11, 19, 1, 29880, 7, false, 0, 0, string.Empty);
		builder[1810] = new CDino(1810, 316, 2, 19, 11, 20, 3, 39480, 11, false, 0, 0, string.Empty);
		builder[1811] = new CDino(1811, 179, 2, 19, 12, 11, 2, 39660, 9, false, 0, 0, string.Empty);
		builder[1812] = new CDino(1812, 127, 2, 19, 12, 12, 1, 30540, 7, false, 0, 0, string.Empty);
		builder[1813] = new CDino(1813, 116, 2, 19, 12, 13, 1, 27900, 7, false, 0, 0, string.Empty);
		builder[1814] = new CDino(1814, 135, 2, 19, 12, 14, 1, 32340, 7, false, 0, 0, string.Empty);
		builder[1815] = new CDino(1815, 143, 2, 19, 12, 15, 2, 31620, 9, false, 0, 0, string.Empty);
		builder[1816] = new CDino(1816, 119, 2, 19, 12, 16, 1, 28620, 7, false, 0, 0, string.Empty);
		builder[1817] = new CDino(1817, 141, 2, 19, 12, 17, 2, 31140, 9, false, 0, 0, string.Empty);
		builder[1818] = new CDino(1818, 107, 2, 19, 12, 18, 1, 25620, 7, false, 0, 0, string.Empty);
		builder[1819] = new CDino(1819, 153, 2, 19, 12, 19, 2, 33960, 9, false, 0, 0, string.Empty);
		builder[1820] = new CDino(1820, 111, 2, 19, 12, 20, 1, 26640, 7, false, 0, 0, string.Empty);
		builder[1821] = new CDino(1821, 136, 2, 19, 13, 11, 1, 32640, 7, false, 0, 0, string.Empty);
		builder[1822] = new CDino(1822, 115, 2, 19, 13, 12, 1, 27600, 7, false, 0, 0, string.Empty);
		builder[1823] = new CDino(1823, 126, 2, 19, 13, 13, 1, 30240, 7, false, 0, 0, string.Empty);
		builder[1824] = new CDino(1824, 103, 2, 19, 13, 14, 1, 24720, 7, false, 0, 0, string.Empty);
		builder[1825] = new CDino(1825, 128, 2, 19, 13, 15, 1, 30720, 7, false, 0, 0, string.Empty);
		builder[1826] = new CDino(1826, 123, 2, 19, 13, 16, 1, 29520, 7, false, 0, 0, string.Empty);
		builder[1827] = new CDino(1827, 174, 2, 19, 13, 17, 2, 38640, 9, false, 0, 0, string.Empty);
		builder[1828] = new CDino(1828, 131, 2, 19, 13, 18, 1, 31440, 7, false, 0, 0, string.Empty);
		builder[1829] = new CDino(1829, 300, 2, 19, 13, 19, 3, 37380, 11, false, 0, 0, string.Empty);
		builder[1830] = new CDino(1830, 171, 2, 19, 13, 20, 2, 37800, 9, false, 0, 0, string.Empty);
		builder[1831] = new CDino(1831, 106, 2, 19, 14, 11, 1, 25500, 7, false, 0, 0, string.Empty);
		builder[1832] = new CDino(1832, 123, 2, 19, 14, 12, 1, 29460, 7, false, 0, 0, string.Empty);
		builder[1833] = new CDino(1833, 112, 2, 19, 14, 13, 1, 26820, 7, false, 0, 0, string.Empty);
		builder[1834] = new CDino(1834, 103, 2, 19, 14, 14, 1, 24780, 7, false, 0, 0, string.Empty);
		builder[1835] = new CDino(1835, 114, 2, 19, 14, 15, 1, 27420, 7, false, 0, 0, string.Empty);
		builder[1836] = new CDino(1836, 115, 2, 19, 14, 16, 1, 27540, 7, false, 0, 0, string.Empty);
		builder[1837] = new CDino(1837, 259, 2, 19, 14, 17, 3, 32340, 11, false, 0, 0, string.Empty);
		builder[1838] = new CDino(1838, 111, 2, 19, 14, 18, 1, 26760, 7, false, 0, 0, string.Empty);
		builder[1839] = new CDino(1839, 122, 2, 19, 14, 19, 1, 29400, 7, false, 0, 0, string.Empty);
		builder[1840] = new CDino(1840, 107, 2, 19, 14, 20, 1, 25560, 7, false, 0, 0, string.Empty);
		builder[1841] = new CDino(1841, 108, 2, 19, 15, 11, 1, 26040, 7, false, 0, 0, string.Empty);
		builder[1842] = new CDino(1842, 155, 2, 19, 15, 12, 2, 34440, 9, false, 0, 0, string.Empty);
		builder[1843] = new CDino(1843, 109, 2, 19, 15, 13, 1, 26280, 7, false, 0, 0, string.Empty);
		builder[1844] = new CDino(1844, 134, 2, 19, 15, 14, 1, 32280, 7, false, 0, 0, string.Empty);
		builder[1845] = new CDino(1845, 117, 2, 19, 15, 15, 1, 27960, 7, false, 0, 0, string.Empty);
		builder[1846] = new CDino(1846, 166, 2, 19, 15, 16, 2, 36780, 9, false, 0, 0, string.Empty);
		builder[1847] = new CDino(1847, 179, 2, 19, 15, 17, 2, 39540, 9, false, 0, 0, string.Empty);
		builder[1848] = new CDino(1848, 316, 2, 19, 15, 18, 3, 39420, 11, false, 0, 0, string.Empty);
		builder[1849] = new CDino(1849, 125, 2, 19, 15, 19, 1, 29940, 7, false, 0, 0, string.Empty);
		builder[1850] = new CDino(1850, 136, 2, 19, 15, 20, 1, 32580, 7, false, 0, 0, string.Empty);
		builder[1851] = new CDino(1851, 168, 2, 19, 16, 11, 2, 37200, 9, false, 0, 0, string.Empty);
		builder[1852] = new CDino(1852, 118, 2, 19, 16, 12, 1, 28380, 7, false, 0, 0, string.Empty);
		builder[1853] = new CDino(1853, 133, 2, 19, 16, 13, 1, 31860, 7, false, 0, 0, string.Empty);
		builder[1854] = new CDino(1854, 140, 2, 19, 16, 14, 2, 31080, 9, false, 0, 0, string.Empty);
		builder[1855] = new CDino(1855, 121, 2, 19, 16, 15, 1, 29040, 7, false, 0, 0, string.Empty);
		builder[1856] = new CDino(1856, 110, 2, 19, 16, 16, 1, 26400, 7, false, 0, 0, string.Empty);
		builder[1857] = new CDino(1857, 136, 2, 19, 16, 17, 2, 30240, 9, false, 0, 0, string.Empty);
		builder[1858] = new CDino(1858, 116, 2, 19, 16, 18, 1, 27840, 7, false, 0, 0, string.Empty);
		builder[1859] = new CDino(1859, 113, 2, 19, 16, 19, 1, 27120, 7, false, 0, 0, string.Empty);
		builder[1860] = new CDino(1860, 345, 2, 19, 16, 20, 3, 43020, 11, false, 0, 0, string.Empty);
		builder[1861] = new CDino(1861, 113, 2, 19, 17, 11, 1, 27120, 7, false, 0, 0, string.Empty);
		builder[1862] = new CDino(1862, 124, 2, 19, 17, 12, 1, 29760, 7, false, 0, 0, string.Empty);
		builder[1863] = new CDino(1863, 105, 2, 19, 17, 13, 1, 25200, 7, false, 0, 0, string.Empty);
		builder[1864] = new CDino(1864, 130, 2, 19, 17, 14, 1, 31140, 7, false, 0, 0, string.Empty);
		builder[1865] = new CDino(1865, 121, 2, 19, 17, 15, 1, 29100, 7, false, 0, 0, string.Empty);
		builder[1866] = new CDino(1866, 132, 2, 19, 17, 16, 1, 31740, 7, false, 0, 0, string.Empty);
		builder[1867] = new CDino(1867, 173, 2, 19, 17, 17, 2, 38220, 9, false, 0, 0, string.Empty);
		builder[1868] = new CDino(1868, 122, 2, 19, 17, 18, 1, 29220, 7, false, 0, 0, string.Empty);
		builder[1869] = new CDino(1869, 168, 2, 19, 17, 19, 2, 37260, 9, false, 0, 0, string.Empty);
		builder[1870] = new CDino(1870, 104, 2, 19, 17, 20, 1, 25020, 7, false, 0, 0, string.Empty);
		builder[1871] = new CDino(1871, 125, 2, 19, 18, 11, 1, 29940, 7, false, 0, 0, string.Empty);
		builder[1872] = new CDino(1872, 114, 2, 19, 18, 12, 1, 27300, 7, false, 0, 0, string.Empty);
		builder[1873] = new CDino(1873, 137, 2, 19, 18, 13, 1, 33000, 7, false, 0, 0, string.Empty);
		builder[1874] = new CDino(1874, 112, 2, 19, 18, 14, 1, 27000, 7, false, 0, 0, string.Empty);
		builder[1875] = new CDino(1875, 117, 2, 19, 18, 15, 1, 27960, 7, false, 0, 0, string.Empty);
		builder[1876] = new CDino(1876, 134, 2, 19, 18, 16, 1, 32280, 7, false, 0, 0, string.Empty);
		builder[1877] = new CDino(1877, 274, 2, 19, 18, 17, 3, 34140, 11, false, 0, 0, string.Empty);
		builder[1878] = new CDino(1878, 155, 2, 19, 18, 18, 2, 34380, 9, false, 0, 0, string.Empty);
		// This is one of only two entries in the file whose seventh argument is 5; the other is
		// key 2002. Both pair the 5 with 21 in the ninth position. They also carry the two largest
		// second arguments in the file: 1084 here and 2001 at key 2002.
		builder[1879] = new CDino(1879, 1084, 2, 19, 18, 19, 5, 49440, 21, false, 0, 0, string.Empty);
		builder[1880] = new CDino(1880, 139, 2, 19, 18, 20, 2, 30720, 9, false, 0, 0, string.Empty);
		builder[1881] = new CDino(1881, 118, 2, 19, 19, 11, 1, 28260, 7, false, 0, 0, string.Empty);
		builder[1882] = new CDino(1882, 111, 2, 19, 19, 12, 1, 26700, 7, false, 0, 0, string.Empty);
		builder[1883] = new CDino(1883, 136, 2, 19, 19, 13, 1, 32700, 7, false, 0, 0, string.Empty);
		builder[1884] = new CDino(1884, 287, 2, 19, 19, 14, 3, 35820, 11, false, 0, 0, string.Empty);
		builder[1885] = new CDino(1885, 126, 2, 19, 19, 15, 1, 30180, 7, false, 0, 0, string.Empty);
		builder[1886] = new CDino(1886, 103, 2, 19, 19, 16, 1, 24780, 7, false, 0, 0, string.Empty);
		builder[1887] = new CDino(1887, 167, 2, 19, 19, 17, 2, 36900, 9, false, 0, 0, string.Empty);
		builder[1888] = new CDino(1888, 123, 2, 19, 19, 18, 1, 29460, 7, false, 0, 0, string.Empty);
		builder[1889] = new CDino(1889, 134, 2, 19, 19, 19, 1, 32100, 7, false, 0, 0, string.Empty);
		// Key 1890 is one of four entries with a seventh argument of 4; the others are 1804, 1964
		// and 1990. Each of the four has 18 as its ninth argument.
		builder[1890] = new CDino(1890, 656, 2, 19, 19, 20, 4, 53520, 18, false, 0, 0, string.Empty);
		builder[1891] = new CDino(1891, 156, 2, 19, 20, 11, 2, 34560, 9, false, 0, 0, string.Empty);
		builder[1892] = new CDino(1892, 131, 2, 19, 20, 12, 1, 31440, 7, false, 0, 0, string.Empty);
		builder[1893] = new CDino(1893, 106, 2, 19, 20, 13, 1, 25440, 7, false, 0, 0, string.Empty);
		builder[1894] = new CDino(1894, 123, 2, 19, 20, 14, 1, 29520, 7, false, 0, 0, string.Empty);
		builder[1895] = new CDino(1895, 112, 2, 19, 20, 15, 1, 26880, 7, false, 0, 0, string.Empty);
		builder[1896] = new CDino(1896, 103, 2, 19, 20, 16, 1, 24720, 7, false, 0, 0, string.Empty);
		builder[1897] = new CDino(1897, 148, 2, 19, 20, 17, 2, 32880, 9, false, 0, 0, string.Empty);
		// Keys 1884 and 1898 carry the same second, seventh, eighth and ninth values (287, 3,
		// 35820, 11). They differ in key and grid position. The dictionary is keyed only by the
		// integer, so repeated values across entries never collide.
		builder[1898] = new CDino(1898, 287, 2, 19, 20, 18, 3, 35820, 11, false, 0, 0, string.Empty);
		builder[1899] = new CDino(1899, 104, 2, 19, 20, 19, 1, 24900, 7, false, 0, 0, string.Empty);
		// Key 1900 closes the grid at fifth 20 and sixth 20. The next key, 1901, is written by the
		// second helper, so the two helpers' blocks leave no gap and no overlap between 1797 and
		// 2004.
		builder[1900] = new CDino(1900, 111, 2, 19, 20, 20, 1, 26700, 7, false, 0, 0, string.Empty);
	}

	/**
	 * populates a range of entries into the specified map/dictionary
	 */
	private static void AddDinos1901To2004Section12(Dictionary<int, CDino> builder)
	{
		// The same grid layout repeats here with the fourth argument at 20. For k from 1901 to
		// 2000, fifth = 11 + (k - 1901) / 10 and sixth = 11 + (k - 1901) % 10. For example, k =
		// 1942 gives 41, so the fifth is 15 and the sixth is 12. That matches the (20, 15, 12)
		// entry for 1942.
		builder[1901] = new CDino(1901, 143, 2, 20, 11, 11, 1, 29340, 7, false, 0, 0, string.Empty);
		builder[1902] = new CDino(1902, 125, 2, 20, 11, 12, 1, 25620, 7, false, 0, 0, string.Empty);
		builder[1903] = new CDino(1903, 154, 2, 20, 11, 13, 1, 31620, 7, false, 0, 0, string.Empty);
		builder[1904] = new CDino(1904, 348, 2, 20, 11, 14, 3, 37200, 11, false, 0, 0, string.Empty);
		builder[1905] = new CDino(1905, 152, 2, 20, 11, 15, 1, 31260, 7, false, 0, 0, string.Empty);
		builder[1906] = new CDino(1906, 157, 2, 20, 11, 16, 1, 32340, 7, false, 0, 0, string.Empty);
		builder[1907] = new CDino(1907, 188, 2, 20, 11, 17, 2, 35580, 9, false, 0, 0, string.Empty);
		builder[1908] = new CDino(1908, 149, 2, 20, 11, 18, 1, 30600, 7, false, 0, 0, string.Empty);
		builder[1909] = new CDino(1909, 119, 2, 20, 11, 19, 1, 24600, 7, false, 0, 0, string.Empty);
		builder[1910] = new CDino(1910, 192, 2, 20, 11, 20, 2, 36420, 9, false, 0, 0, string.Empty);
		builder[1911] = new CDino(1911, 175, 2, 20, 12, 11, 2, 33240, 9, false, 0, 0, string.Empty);
		builder[1912] = new CDino(1912, 158, 2, 20, 12, 12, 1, 32520, 7, false, 0, 0, string.Empty);
		builder[1913] = new CDino(1913, 151, 2, 20, 12, 13, 1, 31080, 7, false, 0, 0, string.Empty);
		builder[1914] = new CDino(1914, 138, 2, 20, 12, 14, 1, 28440, 7, false, 0, 0, string.Empty);
		builder[1915] = new CDino(1915, 155, 2, 20, 12, 15, 1, 31800, 7, false, 0, 0, string.Empty);
		builder[1916] = new CDino(1916, 126, 2, 20, 12, 16, 1, 25860, 7, false, 0, 0, string.Empty);
		builder[1917] = new CDino(1917, 354, 2, 20, 12, 17, 3, 37860, 11, false, 0, 0, string.Empty);
		builder[1918] = new CDino(1918, 129, 2, 20, 12, 18, 1, 26460, 7, false, 0, 0, string.Empty);
		builder[1919] = new CDino(1919, 159, 2, 20, 12, 19, 2, 30180, 9, false, 0, 0, string.Empty);
		builder[1920] = new CDino(1920, 135, 2, 20, 12, 20, 1, 27780, 7, false, 0, 0, string.Empty);
		builder[1921] = new CDino(1921, 132, 2, 20, 13, 11, 1, 27180, 7, false, 0, 0, string.Empty);
		builder[1922] = new CDino(1922, 119, 2, 20, 13, 12, 1, 24540, 7, false, 0, 0, string.Empty);
		builder[1923] = new CDino(1923, 132, 2, 20, 13, 13, 1, 27060, 7, false, 0, 0, string.Empty);
		builder[1924] = new CDino(1924, 144, 2, 20, 13, 14, 1, 29700, 7, false, 0, 0, string.Empty);
		builder[1925] = new CDino(1925, 123, 2, 20, 13, 15, 1, 25200, 7, false, 0, 0, string.Empty);
		builder[1926] = new CDino(1926, 152, 2, 20, 13, 16, 1, 31200, 7, false, 0, 0, string.Empty);
		builder[1927] = new CDino(1927, 353, 2, 20, 13, 17, 3, 37740, 11, false, 0, 0, string.Empty);
		builder[1928] = new CDino(1928, 154, 2, 20, 13, 18, 1, 31680, 7, false, 0, 0, string.Empty);
		builder[1929] = new CDino(1929, 202, 2, 20, 13, 19, 2, 38280, 9, false, 0, 0, string.Empty);
		builder[1930] = new CDino(1930, 185, 2, 20, 13, 20, 2, 35100, 9, false, 0, 0, string.Empty);
		builder[1931] = new CDino(1931, 151, 2, 20, 14, 11, 1, 30960, 7, false, 0, 0, string.Empty);
		builder[1932] = new CDino(1932, 121, 2, 20, 14, 12, 1, 24960, 7, false, 0, 0, string.Empty);
		builder[1933] = new CDino(1933, 146, 2, 20, 14, 13, 1, 30000, 7, false, 0, 0, string.Empty);
		builder[1934] = new CDino(1934, 133, 2, 20, 14, 14, 1, 27300, 7, false, 0, 0, string.Empty);
		builder[1935] = new CDino(1935, 160, 2, 20, 14, 15, 1, 32940, 7, false, 0, 0, string.Empty);
		builder[1936] = new CDino(1936, 131, 2, 20, 14, 16, 1, 26940, 7, false, 0, 0, string.Empty);
		builder[1937] = new CDino(1937, 177, 2, 20, 14, 17, 2, 33660, 9, false, 0, 0, string.Empty);
		builder[1938] = new CDino(1938, 123, 2, 20, 14, 18, 1, 25380, 7, false, 0, 0, string.Empty);
		builder[1939] = new CDino(1939, 166, 2, 20, 14, 19, 2, 31500, 9, false, 0, 0, string.Empty);
		builder[1940] = new CDino(1940, 140, 2, 20, 14, 20, 1, 28860, 7, false, 0, 0, string.Empty);
		builder[1941] = new CDino(1941, 127, 2, 20, 15, 11, 1, 26100, 7, false, 0, 0, string.Empty);
		builder[1942] = new CDino(1942, 390, 2, 20, 15, 12, 3, 41700, 11, false, 0, 0, string.Empty);
		builder[1943] = new CDino(1943, 137, 2, 20, 15, 13, 1, 28200, 7, false, 0, 0, string.Empty);
		builder[1944] = new CDino(1944, 150, 2, 20, 15, 14, 1, 30840, 7, false, 0, 0, string.Empty);
		builder[1945] = new CDino(1945, 159, 2, 20, 15, 15, 1, 32760, 7, false, 0, 0, string.Empty);
		builder[1946] = new CDino(1946, 190, 2, 20, 15, 16, 2, 36120, 9, false, 0, 0, string.Empty);
		// Keys 1946 and 1947 share their second, seventh, eighth and ninth values (190, 2, 36120,
		// 9). They differ only in the key and the sixth argument (16 and 17), so they remain two
		// separate dictionary entries.
		builder[1947] = new CDino(1947, 190, 2, 20, 15, 17, 2, 36120, 9, false, 0, 0, string.Empty);
		builder[1948] = new CDino(1948, 121, 2, 20, 15, 18, 1, 24840, 7, false, 0, 0, string.Empty);
		builder[1949] = new CDino(1949, 150, 2, 20, 15, 19, 1, 30840, 7, false, 0, 0, string.Empty);
		builder[1950] = new CDino(1950, 143, 2, 20, 15, 20, 1, 29400, 7, false, 0, 0, string.Empty);
		builder[1951] = new CDino(1951, 156, 2, 20, 16, 11, 1, 32100, 7, false, 0, 0, string.Empty);
		builder[1952] = new CDino(1952, 199, 2, 20, 16, 12, 2, 37800, 9, false, 0, 0, string.Empty);
		builder[1953] = new CDino(1953, 140, 2, 20, 16, 13, 1, 28860, 7, false, 0, 0, string.Empty);
		builder[1954] = new CDino(1954, 153, 2, 20, 16, 14, 1, 31380, 7, false, 0, 0, string.Empty);
		builder[1955] = new CDino(1955, 123, 2, 20, 16, 15, 1, 25380, 7, false, 0, 0, string.Empty);
		builder[1956] = new CDino(1956, 144, 2, 20, 16, 16, 1, 29580, 7, false, 0, 0, string.Empty);
		builder[1957] = new CDino(1957, 170, 2, 20, 16, 17, 2, 32340, 9, false, 0, 0, string.Empty);
		builder[1958] = new CDino(1958, 156, 2, 20, 16, 18, 2, 29640, 9, false, 0, 0, string.Empty);
		builder[1959] = new CDino(1959, 133, 2, 20, 16, 19, 1, 27300, 7, false, 0, 0, string.Empty);
		builder[1960] = new CDino(1960, 336, 2, 20, 16, 20, 3, 35940, 11, false, 0, 0, string.Empty);
		builder[1961] = new CDino(1961, 121, 2, 20, 17, 11, 1, 24960, 7, false, 0, 0, string.Empty);
		builder[1962] = new CDino(1962, 129, 2, 20, 17, 12, 1, 26640, 7, false, 0, 0, string.Empty);
		builder[1963] = new CDino(1963, 142, 2, 20, 17, 13, 1, 29280, 7, false, 0, 0, string.Empty);
		// Keys 1964 and 1965 sit next to each other, with seventh arguments 4 and 3 and ninth
		// arguments 18 and 11. They follow the same pairing as every other entry in the file.
		builder[1964] = new CDino(1964, 624, 2, 20, 17, 14, 4, 43680, 18, false, 0, 0, string.Empty);
		builder[1965] = new CDino(1965, 385, 2, 20, 17, 15, 3, 41160, 11, false, 0, 0, string.Empty);
		builder[1966] = new CDino(1966, 139, 2, 20, 17, 16, 1, 28560, 7, false, 0, 0, string.Empty);
		builder[1967] = new CDino(1967, 197, 2, 20, 17, 17, 2, 37440, 9, false, 0, 0, string.Empty);
		builder[1968] = new CDino(1968, 157, 2, 20, 17, 18, 1, 32400, 7, false, 0, 0, string.Empty);
		builder[1969] = new CDino(1969, 144, 2, 20, 17, 19, 1, 29700, 7, false, 0, 0, string.Empty);
		builder[1970] = new CDino(1970, 148, 2, 20, 17, 20, 1, 30540, 7, false, 0, 0, string.Empty);
		builder[1971] = new CDino(1971, 119, 2, 20, 18, 11, 1, 24540, 7, false, 0, 0, string.Empty);
		builder[1972] = new CDino(1972, 148, 2, 20, 18, 12, 1, 30420, 7, false, 0, 0, string.Empty);
		builder[1973] = new CDino(1973, 135, 2, 20, 18, 13, 1, 27780, 7, false, 0, 0, string.Empty);
		builder[1974] = new CDino(1974, 205, 2, 20, 18, 14, 2, 38940, 9, false, 0, 0, string.Empty);
		builder[1975] = new CDino(1975, 129, 2, 20, 18, 15, 1, 26460, 7, false, 0, 0, string.Empty);
		builder[1976] = new CDino(1976, 138, 2, 20, 18, 16, 1, 28500, 7, false, 0, 0, string.Empty);
		builder[1977] = new CDino(1977, 163, 2, 20, 18, 17, 2, 31020, 9, false, 0, 0, string.Empty);
		builder[1978] = new CDino(1978, 125, 2, 20, 18, 18, 1, 25800, 7, false, 0, 0, string.Empty);
		builder[1979] = new CDino(1979, 180, 2, 20, 18, 19, 2, 34080, 9, false, 0, 0, string.Empty);
		builder[1980] = new CDino(1980, 129, 2, 20, 18, 20, 1, 26520, 7, false, 0, 0, string.Empty);
		builder[1981] = new CDino(1981, 158, 2, 20, 19, 11, 1, 32520, 7, false, 0, 0, string.Empty);
		builder[1982] = new CDino(1982, 135, 2, 20, 19, 12, 1, 27720, 7, false, 0, 0, string.Empty);
		builder[1983] = new CDino(1983, 369, 2, 20, 19, 13, 3, 39480, 11, false, 0, 0, string.Empty);
		builder[1984] = new CDino(1984, 119, 2, 20, 19, 14, 1, 24600, 7, false, 0, 0, string.Empty);
		builder[1985] = new CDino(1985, 131, 2, 20, 19, 15, 1, 27000, 7, false, 0, 0, string.Empty);
		builder[1986] = new CDino(1986, 144, 2, 20, 19, 16, 1, 29700, 7, false, 0, 0, string.Empty);
		builder[1987] = new CDino(1987, 160, 2, 20, 19, 17, 2, 30360, 9, false, 0, 0, string.Empty);
		builder[1988] = new CDino(1988, 152, 2, 20, 19, 18, 1, 31260, 7, false, 0, 0, string.Empty);
		builder[1989] = new CDino(1989, 141, 2, 20, 19, 19, 1, 28980, 7, false, 0, 0, string.Empty);
		// Key 1990 is the last of the four entries whose seventh argument is 4. Its eighth
		// argument of 53760 is the second largest in the file, after 54780 at key 2002.
		builder[1990] = new CDino(1990, 769, 2, 20, 19, 20, 4, 53760, 18, false, 0, 0, string.Empty);
		builder[1991] = new CDino(1991, 155, 2, 20, 20, 11, 1, 31980, 7, false, 0, 0, string.Empty);
		builder[1992] = new CDino(1992, 143, 2, 20, 20, 12, 1, 29340, 7, false, 0, 0, string.Empty);
		builder[1993] = new CDino(1993, 150, 2, 20, 20, 13, 1, 30900, 7, false, 0, 0, string.Empty);
		builder[1994] = new CDino(1994, 121, 2, 20, 20, 14, 1, 24900, 7, false, 0, 0, string.Empty);
		builder[1995] = new CDino(1995, 146, 2, 20, 20, 15, 1, 30000, 7, false, 0, 0, string.Empty);
		builder[1996] = new CDino(1996, 333, 2, 20, 20, 16, 3, 35580, 11, false, 0, 0, string.Empty);
		builder[1997] = new CDino(1997, 208, 2, 20, 20, 17, 2, 39420, 9, false, 0, 0, string.Empty);
		builder[1998] = new CDino(1998, 170, 2, 20, 20, 18, 2, 32220, 9, false, 0, 0, string.Empty);
		builder[1999] = new CDino(1999, 136, 2, 20, 20, 19, 1, 28080, 7, false, 0, 0, string.Empty);
		// Key 2000 closes the second grid at fifth 20 and sixth 20. It is also the last entry
		// whose third argument is 2; every key from 1797 up to here passes 2.
		builder[2000] = new CDino(2000, 124, 2, 20, 20, 20, 1, 25440, 7, false, 0, 0, string.Empty);
		// From this key on, the third argument becomes 3 and the grid layout stops. The fourth and
		// fifth arguments both stay at 21, while the sixth counts 21, 22, 23 and 24 for keys 2001
		// to 2004. This helper therefore writes 104 keys in two layouts: 100 in the grid and 4 in
		// this short tail.
		builder[2001] = new CDino(2001, 454, 3, 21, 21, 21, 3, 34020, 11, false, 0, 0, string.Empty);
		// Key 2002 carries the largest second argument in the file (2001) and the largest eighth
		// argument (54780). The second argument is numerically equal to the key of the entry
		// above, but the key written here is still 2002, and it matches the first argument.
		builder[2002] = new CDino(2002, 2001, 3, 21, 21, 22, 5, 54780, 21, false, 0, 0, string.Empty);
		builder[2003] = new CDino(2003, 181, 3, 21, 21, 23, 1, 26160, 7, false, 0, 0, string.Empty);
		// This is the last key written in the file. When this helper returns, the builder holds
		// keys 1901 through 2004 from it, plus whatever it held before. Any earlier values stored
		// at those keys have been replaced.
		builder[2004] = new CDino(2004, 223, 3, 21, 21, 24, 1, 32100, 7, false, 0, 0, string.Empty);
	}

}
