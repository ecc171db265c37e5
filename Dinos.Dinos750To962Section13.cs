/*
 * Fills a caller-supplied dictionary with fixed CDino records keyed by integer. Two methods share
 * the work and together cover keys 750 through 962 with no gaps. Every entry is built only from
 * literal arguments, and its key always equals the first constructor argument, so a lookup by key
 * and a lookup by that argument find the same record. Both methods write through the indexer, so
 * they can run in either order, or more than once, and an existing key is replaced rather than
 * raising an error. They share no state beyond the dictionary passed in.
 */
using System.Collections.Generic;

public partial class Dinos {
	/// <summary>
	/// Adds keys 750 to 855 in ascending order, one assignment per key. The order of the lines does
	/// not matter for the result, because each key is written once. A null builder fails with a
	/// NullReferenceException on the first assignment, and no entry is added. If the caller already
	/// stored one of these keys, the indexer replaces it, unlike Dictionary.Add, which would throw
	/// ArgumentException.
	/// </summary>
	private static void AddDinos750To855Section13(Dictionary<int,CDino> builder) {
		// In this method the third argument is 1 and the fourth is 6 until key 796. The fifth and
		// sixth arguments then step through a grid: here the fifth runs 2 to 7 with the sixth
		// cycling 8, 9, 10. Key 750 is (2,8), 751 is (2,9), 752 is (2,10) and 753 restarts at
		// (3,8).
		builder[750] = new CDino(750,112,1,6,2,9,1,24900,7,false,0,0,string.Empty);
		builder[751] = new CDino(751,139,1,6,2,10,1,30900,7,false,0,0,string.Empty);
		builder[752] = new CDino(752,132,1,6,3,8,1,29340,7,false,0,0,string.Empty);
		builder[753] = new CDino(753,144,1,6,3,9,1,31980,7,false,0,0,string.Empty);
		// Where the seventh argument is 2, the ninth is 9, as here at key 754. The file keeps this
		// pairing in every row: 1 goes with 7, 2 with 9, 3 with 11, 4 with 18 and 5 with 21. Check
		// that pairing before changing either value on its own.
		builder[754] = new CDino(754,185,1,6,3,10,2,37920,9,false,0,0,string.Empty);
		builder[755] = new CDino(755,131,1,6,4,8,1,28920,7,false,0,0,string.Empty);
		builder[756] = new CDino(756,141,1,6,4,9,1,31320,7,false,0,0,string.Empty);
		builder[757] = new CDino(757,114,1,6,4,10,1,25320,7,false,0,0,string.Empty);
		builder[758] = new CDino(758,134,1,6,5,8,1,29640,7,false,0,0,string.Empty);
		builder[759] = new CDino(759,138,1,6,5,9,1,30600,7,false,0,0,string.Empty);
		builder[760] = new CDino(760,144,1,6,5,10,2,29520,9,false,0,0,string.Empty);
		builder[761] = new CDino(761,137,1,6,6,8,1,30360,7,false,0,0,string.Empty);
		builder[762] = new CDino(762,163,1,6,6,9,2,33240,9,false,0,0,string.Empty);
		builder[763] = new CDino(763,147,1,6,6,10,1,32520,7,false,0,0,string.Empty);
		builder[764] = new CDino(764,120,1,6,7,8,1,26580,7,false,0,0,string.Empty);
		builder[765] = new CDino(765,128,1,6,7,9,1,28380,7,false,0,0,string.Empty);
		builder[766] = new CDino(766,116,1,6,7,10,1,25740,7,false,0,0,string.Empty);
		// At key 767 the fifth argument reaches 8, and the sixth stops cycling 8 to 10 and runs
		// the full 1 to 10. So 767 is (8,1), 776 is (8,10) and 777 starts (9,1). The pattern
		// changes from three entries per fifth value to ten.
		builder[767] = new CDino(767,117,1,6,8,1,1,25860,7,false,0,0,string.Empty);
		builder[768] = new CDino(768,129,1,6,8,2,1,28500,7,false,0,0,string.Empty);
		builder[769] = new CDino(769,119,1,6,8,3,1,26460,7,false,0,0,string.Empty);
		builder[770] = new CDino(770,146,1,6,8,4,1,32460,7,false,0,0,string.Empty);
		// The seventh argument 4 appears here with ninth 18. The second argument, 628, is several
		// times larger than its neighbours. The eighth argument, 47280, is also higher, but by
		// much less than the second.
		builder[771] = new CDino(771,628,1,6,8,5,4,47280,18,false,0,0,string.Empty);
		builder[772] = new CDino(772,179,1,6,8,6,2,36540,9,false,0,0,string.Empty);
		builder[773] = new CDino(773,111,1,6,8,7,1,24480,7,false,0,0,string.Empty);
		builder[774] = new CDino(774,138,1,6,8,8,1,30480,7,false,0,0,string.Empty);
		builder[775] = new CDino(775,134,1,6,8,9,1,29760,7,false,0,0,string.Empty);
		builder[776] = new CDino(776,146,1,6,8,10,1,32400,7,false,0,0,string.Empty);
		builder[777] = new CDino(777,141,1,6,9,1,1,31200,7,false,0,0,string.Empty);
		builder[778] = new CDino(778,129,1,6,9,2,1,28560,7,false,0,0,string.Empty);
		builder[779] = new CDino(779,143,1,6,9,3,1,31680,7,false,0,0,string.Empty);
		builder[780] = new CDino(780,116,1,6,9,4,1,25680,7,false,0,0,string.Empty);
		builder[781] = new CDino(781,132,1,6,9,5,1,29220,7,false,0,0,string.Empty);
		// The seventh argument is 3 with ninth 11 at key 782. The second argument, 300, stands
		// well above the surrounding values, most of which fall between about 110 and 190.
		builder[782] = new CDino(782,300,1,6,9,6,3,34560,11,false,0,0,string.Empty);
		builder[783] = new CDino(783,113,1,6,9,7,1,25020,7,false,0,0,string.Empty);
		builder[784] = new CDino(784,125,1,6,9,8,1,27660,7,false,0,0,string.Empty);
		builder[785] = new CDino(785,160,1,6,9,9,2,32760,9,false,0,0,string.Empty);
		builder[786] = new CDino(786,111,1,6,9,10,1,24660,7,false,0,0,string.Empty);
		builder[787] = new CDino(787,304,1,6,10,1,3,35040,11,false,0,0,string.Empty);
		builder[788] = new CDino(788,134,1,6,10,2,1,29580,7,false,0,0,string.Empty);
		builder[789] = new CDino(789,149,1,6,10,3,2,30420,9,false,0,0,string.Empty);
		builder[790] = new CDino(790,141,1,6,10,4,1,31320,7,false,0,0,string.Empty);
		builder[791] = new CDino(791,130,1,6,10,5,1,28920,7,false,0,0,string.Empty);
		builder[792] = new CDino(792,185,1,6,10,6,2,37860,9,false,0,0,string.Empty);
		builder[793] = new CDino(793,188,1,6,10,7,2,38460,9,false,0,0,string.Empty);
		builder[794] = new CDino(794,127,1,6,10,8,1,28200,7,false,0,0,string.Empty);
		builder[795] = new CDino(795,139,1,6,10,9,1,30840,7,false,0,0,string.Empty);
		builder[796] = new CDino(796,148,1,6,10,10,1,32760,7,false,0,0,string.Empty);
		// At key 797 the fourth argument moves from 6 to 7 and the fifth resets to 1. The grid
		// repeats: fifth 1 to 7 with the sixth cycling 8 to 10, then fifth 8 to 10 with the sixth
		// 1 to 10. The second argument's typical range also shifts up, to roughly 160 to 280.
		builder[797] = new CDino(797,199,1,7,1,8,1,30120,7,false,0,0,string.Empty);
		builder[798] = new CDino(798,199,1,7,1,9,1,30120,7,false,0,0,string.Empty);
		builder[799] = new CDino(799,216,1,7,1,10,1,32820,7,false,0,0,string.Empty);
		// Key 800 carries the largest second argument in this file, 1016, with seventh 4 and ninth
		// 18. Its eighth argument, 52380, is also the largest here.
		builder[800] = new CDino(800,1016,1,7,2,8,4,52380,18,false,0,0,string.Empty);
		builder[801] = new CDino(801,186,1,7,2,9,1,28140,7,false,0,0,string.Empty);
		builder[802] = new CDino(802,275,1,7,2,10,2,38520,9,false,0,0,string.Empty);
		builder[803] = new CDino(803,172,1,7,3,8,1,26100,7,false,0,0,string.Empty);
		builder[804] = new CDino(804,247,1,7,3,9,2,34620,9,false,0,0,string.Empty);
		builder[805] = new CDino(805,173,1,7,3,10,1,26220,7,false,0,0,string.Empty);
		builder[806] = new CDino(806,168,1,7,4,8,1,25380,7,false,0,0,string.Empty);
		builder[807] = new CDino(807,185,1,7,4,9,1,28080,7,false,0,0,string.Empty);
		builder[808] = new CDino(808,177,1,7,4,10,1,26880,7,false,0,0,string.Empty);
		builder[809] = new CDino(809,282,1,7,5,8,2,39480,9,false,0,0,string.Empty);
		builder[810] = new CDino(810,180,1,7,5,9,1,27360,7,false,0,0,string.Empty);
		builder[811] = new CDino(811,198,1,7,5,10,1,30000,7,false,0,0,string.Empty);
		builder[812] = new CDino(812,165,1,7,6,8,1,24960,7,false,0,0,string.Empty);
		// Keys 813 and 839 both pair a second argument above 500 with seventh 3 and ninth 11. This
		// shows that, in this file, a given seventh value does not fix the size of the second
		// argument.
		builder[813] = new CDino(813,510,1,7,6,9,3,40260,11,false,0,0,string.Empty);
		builder[814] = new CDino(814,193,1,7,6,10,1,29280,7,false,0,0,string.Empty);
		builder[815] = new CDino(815,211,1,7,7,8,1,31920,7,false,0,0,string.Empty);
		builder[816] = new CDino(816,209,1,7,7,9,1,31620,7,false,0,0,string.Empty);
		builder[817] = new CDino(817,249,1,7,7,10,2,34800,9,false,0,0,string.Empty);
		builder[818] = new CDino(818,206,1,7,8,1,1,31260,7,false,0,0,string.Empty);
		builder[819] = new CDino(819,167,1,7,8,2,1,25260,7,false,0,0,string.Empty);
		builder[820] = new CDino(820,196,1,7,8,3,1,29700,7,false,0,0,string.Empty);
		builder[821] = new CDino(821,232,1,7,8,4,2,32460,9,false,0,0,string.Empty);
		builder[822] = new CDino(822,162,1,7,8,5,1,24540,7,false,0,0,string.Empty);
		builder[823] = new CDino(823,233,1,7,8,6,2,32640,9,false,0,0,string.Empty);
		builder[824] = new CDino(824,183,1,7,8,7,1,27780,7,false,0,0,string.Empty);
		builder[825] = new CDino(825,166,1,7,8,8,1,25080,7,false,0,0,string.Empty);
		builder[826] = new CDino(826,175,1,7,8,9,1,26520,7,false,0,0,string.Empty);
		builder[827] = new CDino(827,250,1,7,8,10,2,34980,9,false,0,0,string.Empty);
		builder[828] = new CDino(828,170,1,7,9,1,1,25800,7,false,0,0,string.Empty);
		builder[829] = new CDino(829,210,1,7,9,2,1,31800,7,false,0,0,string.Empty);
		builder[830] = new CDino(830,188,1,7,9,3,1,28440,7,false,0,0,string.Empty);
		builder[831] = new CDino(831,175,1,7,9,4,1,26520,7,false,0,0,string.Empty);
		builder[832] = new CDino(832,214,1,7,9,5,1,32520,7,false,0,0,string.Empty);
		builder[833] = new CDino(833,238,1,7,9,6,2,33300,9,false,0,0,string.Empty);
		builder[834] = new CDino(834,201,1,7,9,7,1,30420,7,false,0,0,string.Empty);
		builder[835] = new CDino(835,162,1,7,9,8,1,24540,7,false,0,0,string.Empty);
		builder[836] = new CDino(836,202,1,7,9,9,1,30540,7,false,0,0,string.Empty);
		builder[837] = new CDino(837,255,1,7,9,10,2,35640,9,false,0,0,string.Empty);
		builder[838] = new CDino(838,213,1,7,10,1,1,32340,7,false,0,0,string.Empty);
		builder[839] = new CDino(839,515,1,7,10,2,3,40620,11,false,0,0,string.Empty);
		builder[840] = new CDino(840,189,1,7,10,3,1,28620,7,false,0,0,string.Empty);
		builder[841] = new CDino(841,209,1,7,10,4,1,31620,7,false,0,0,string.Empty);
		builder[842] = new CDino(842,169,1,7,10,5,1,25680,7,false,0,0,string.Empty);
		builder[843] = new CDino(843,251,1,7,10,6,2,35160,9,false,0,0,string.Empty);
		builder[844] = new CDino(844,176,1,7,10,7,1,26640,7,false,0,0,string.Empty);
		builder[845] = new CDino(845,165,1,7,10,8,1,24960,7,false,0,0,string.Empty);
		builder[846] = new CDino(846,182,1,7,10,9,1,27600,7,false,0,0,string.Empty);
		builder[847] = new CDino(847,180,1,7,10,10,1,27360,7,false,0,0,string.Empty);
		// At key 848 the fourth argument becomes 8 and the grid starts again at fifth 1, sixth 8.
		// The second and eighth arguments drop sharply at the same point: 43 and 9240 here,
		// compared with 180 and 27360 for key 847 just above.
		builder[848] = new CDino(848,43,1,8,1,8,1,9240,7,false,0,0,string.Empty);
		builder[849] = new CDino(849,47,1,8,1,9,1,10080,7,false,0,0,string.Empty);
		builder[850] = new CDino(850,128,1,8,1,10,3,14400,11,false,0,0,string.Empty);
		builder[851] = new CDino(851,110,1,8,2,8,3,12360,11,false,0,0,string.Empty);
		builder[852] = new CDino(852,55,1,8,2,9,1,11760,7,false,0,0,string.Empty);
		builder[853] = new CDino(853,50,1,8,2,10,1,10800,7,false,0,0,string.Empty);
		builder[854] = new CDino(854,55,1,8,3,8,1,11820,7,false,0,0,string.Empty);
		// The last key this method writes is 855, at grid position (3,9). The next method picks up
		// at 856 with (3,10), so the split between the two methods falls in the middle of a grid
		// row.
		builder[855] = new CDino(855,56,1,8,3,9,1,12060,7,false,0,0,string.Empty);
	}

	/// <summary>
	/// Adds keys 856 to 962 in ascending order through the same indexer, with the same null and
	/// replacement behaviour as the method above. It does not read anything the other method
	/// writes. The shared builder is the only link between them, so the two can run in either
	/// order.
	/// </summary>
	private static void AddDinos856To962Section13(Dictionary<int,CDino> builder) {
		// Key 856 completes the fourth-argument-8 row that began in the previous method: fifth 3,
		// sixth 10. Keys 857 onward continue the grid from fifth 4.
		builder[856] = new CDino(856,51,1,8,3,10,1,11040,7,false,0,0,string.Empty);
		builder[857] = new CDino(857,53,1,8,4,8,1,11520,7,false,0,0,string.Empty);
		builder[858] = new CDino(858,43,1,8,4,9,1,9300,7,false,0,0,string.Empty);
		builder[859] = new CDino(859,52,1,8,4,10,1,11280,7,false,0,0,string.Empty);
		builder[860] = new CDino(860,48,1,8,5,8,1,10320,7,false,0,0,string.Empty);
		builder[861] = new CDino(861,74,1,8,5,9,2,14760,9,false,0,0,string.Empty);
		builder[862] = new CDino(862,46,1,8,5,10,1,10020,7,false,0,0,string.Empty);
		builder[863] = new CDino(863,49,1,8,6,8,1,10560,7,false,0,0,string.Empty);
		builder[864] = new CDino(864,44,1,8,6,9,1,9600,7,false,0,0,string.Empty);
		builder[865] = new CDino(865,45,1,8,6,10,1,9780,7,false,0,0,string.Empty);
		builder[866] = new CDino(866,65,1,8,7,8,2,13020,9,false,0,0,string.Empty);
		builder[867] = new CDino(867,46,1,8,7,9,1,9840,7,false,0,0,string.Empty);
		builder[868] = new CDino(868,44,1,8,7,10,1,9480,7,false,0,0,string.Empty);
		builder[869] = new CDino(869,49,1,8,8,1,1,10500,7,false,0,0,string.Empty);
		builder[870] = new CDino(870,47,1,8,8,2,1,10080,7,false,0,0,string.Empty);
		builder[871] = new CDino(871,57,1,8,8,3,1,12360,7,false,0,0,string.Empty);
		builder[872] = new CDino(872,47,1,8,8,4,1,10260,7,false,0,0,string.Empty);
		builder[873] = new CDino(873,52,1,8,8,5,1,11220,7,false,0,0,string.Empty);
		builder[874] = new CDino(874,56,1,8,8,6,2,11280,9,false,0,0,string.Empty);
		builder[875] = new CDino(875,54,1,8,8,7,1,11640,7,false,0,0,string.Empty);
		builder[876] = new CDino(876,51,1,8,8,8,1,10980,7,false,0,0,string.Empty);
		builder[877] = new CDino(877,55,1,8,8,9,1,11940,7,false,0,0,string.Empty);
		builder[878] = new CDino(878,138,1,8,8,10,3,15480,11,false,0,0,string.Empty);
		builder[879] = new CDino(879,50,1,8,9,1,1,10920,7,false,0,0,string.Empty);
		builder[880] = new CDino(880,54,1,8,9,2,1,11700,7,false,0,0,string.Empty);
		builder[881] = new CDino(881,44,1,8,9,3,1,9480,7,false,0,0,string.Empty);
		builder[882] = new CDino(882,129,1,8,9,4,3,14520,11,false,0,0,string.Empty);
		builder[883] = new CDino(883,47,1,8,9,5,1,10140,7,false,0,0,string.Empty);
		builder[884] = new CDino(884,55,1,8,9,6,2,11040,9,false,0,0,string.Empty);
		// Key 885 is one of only two entries in this file whose boolean argument is true. It is
		// also one of only two with non-zero eleventh and twelfth arguments and a non-empty final
		// string. In both of these entries the twelfth argument is larger than the eleventh. Its
		// seventh is 5 and its ninth is 21.
		builder[885] = new CDino(885,471,1,8,9,7,5,19320,21,true,1409529600,1412121599,"Cowboy Colin");
		builder[886] = new CDino(886,48,1,8,9,8,1,10440,7,false,0,0,string.Empty);
		builder[887] = new CDino(887,57,1,8,9,9,2,11340,9,false,0,0,string.Empty);
		builder[888] = new CDino(888,46,1,8,9,10,1,9900,7,false,0,0,string.Empty);
		builder[889] = new CDino(889,66,1,8,10,1,2,13080,9,false,0,0,string.Empty);
		builder[890] = new CDino(890,45,1,8,10,2,1,9720,7,false,0,0,string.Empty);
		builder[891] = new CDino(891,55,1,8,10,3,1,11940,7,false,0,0,string.Empty);
		builder[892] = new CDino(892,64,1,8,10,4,2,12780,9,false,0,0,string.Empty);
		builder[893] = new CDino(893,54,1,8,10,5,1,11640,7,false,0,0,string.Empty);
		builder[894] = new CDino(894,73,1,8,10,6,2,14640,9,false,0,0,string.Empty);
		builder[895] = new CDino(895,52,1,8,10,7,1,11220,7,false,0,0,string.Empty);
		builder[896] = new CDino(896,53,1,8,10,8,1,11400,7,false,0,0,string.Empty);
		builder[897] = new CDino(897,57,1,8,10,9,1,12360,7,false,0,0,string.Empty);
		builder[898] = new CDino(898,53,1,8,10,10,1,11460,7,false,0,0,string.Empty);
		// At key 899 the fourth argument moves to 9 and the grid restarts at fifth 1, sixth 8. The
		// eighth arguments here fall mostly between about 6200 and 9500, below those for the
		// fourth argument 8.
		builder[899] = new CDino(899,39,1,9,1,8,1,6960,7,false,0,0,string.Empty);
		builder[900] = new CDino(900,45,1,9,1,9,1,8100,7,false,0,0,string.Empty);
		builder[901] = new CDino(901,37,1,9,1,10,1,6600,7,false,0,0,string.Empty);
		builder[902] = new CDino(902,40,1,9,2,8,1,7140,7,false,0,0,string.Empty);
		builder[903] = new CDino(903,57,1,9,2,9,2,9480,9,false,0,0,string.Empty);
		builder[904] = new CDino(904,36,1,9,2,10,1,6420,7,false,0,0,string.Empty);
		builder[905] = new CDino(905,41,1,9,3,8,1,7320,7,false,0,0,string.Empty);
		builder[906] = new CDino(906,37,1,9,3,9,1,6660,7,false,0,0,string.Empty);
		builder[907] = new CDino(907,86,1,9,3,10,3,8100,11,false,0,0,string.Empty);
		builder[908] = new CDino(908,96,1,9,4,8,3,8940,11,false,0,0,string.Empty);
		builder[909] = new CDino(909,38,1,9,4,9,1,6840,7,false,0,0,string.Empty);
		builder[910] = new CDino(910,34,1,9,4,10,1,6180,7,false,0,0,string.Empty);
		builder[911] = new CDino(911,37,1,9,5,8,1,6720,7,false,0,0,string.Empty);
		builder[912] = new CDino(912,41,1,9,5,9,1,7380,7,false,0,0,string.Empty);
		builder[913] = new CDino(913,35,1,9,5,10,1,6360,7,false,0,0,string.Empty);
		builder[914] = new CDino(914,44,1,9,6,8,1,7860,7,false,0,0,string.Empty);
		builder[915] = new CDino(915,100,1,9,6,9,3,9360,11,false,0,0,string.Empty);
		builder[916] = new CDino(916,44,1,9,6,10,1,7860,7,false,0,0,string.Empty);
		builder[917] = new CDino(917,45,1,9,7,8,1,8040,7,false,0,0,string.Empty);
		builder[918] = new CDino(918,41,1,9,7,9,1,7380,7,false,0,0,string.Empty);
		builder[919] = new CDino(919,43,1,9,7,10,1,7680,7,false,0,0,string.Empty);
		builder[920] = new CDino(920,34,1,9,8,1,1,6180,7,false,0,0,string.Empty);
		builder[921] = new CDino(921,42,1,9,8,2,1,7560,7,false,0,0,string.Empty);
		builder[922] = new CDino(922,38,1,9,8,3,1,6900,7,false,0,0,string.Empty);
		builder[923] = new CDino(923,45,1,9,8,4,1,8160,7,false,0,0,string.Empty);
		builder[924] = new CDino(924,37,1,9,8,5,1,6660,7,false,0,0,string.Empty);
		builder[925] = new CDino(925,51,1,9,8,6,2,8460,9,false,0,0,string.Empty);
		builder[926] = new CDino(926,36,1,9,8,7,1,6420,7,false,0,0,string.Empty);
		builder[927] = new CDino(927,47,1,9,8,8,2,7800,9,false,0,0,string.Empty);
		builder[928] = new CDino(928,52,1,9,8,9,2,8580,9,false,0,0,string.Empty);
		// Key 929 pairs seventh 4 with ninth 18, the same as keys 771 and 800. Its second
		// argument, 183, stands well above most of its neighbours, which fall between about 34 and
		// 60.
		builder[929] = new CDino(929,183,1,9,8,10,4,11160,18,false,0,0,string.Empty);
		builder[930] = new CDino(930,45,1,9,9,1,1,8100,7,false,0,0,string.Empty);
		builder[931] = new CDino(931,39,1,9,9,2,1,6960,7,false,0,0,string.Empty);
		builder[932] = new CDino(932,42,1,9,9,3,1,7620,7,false,0,0,string.Empty);
		builder[933] = new CDino(933,46,1,9,9,4,1,8280,7,false,0,0,string.Empty);
		builder[934] = new CDino(934,42,1,9,9,5,1,7560,7,false,0,0,string.Empty);
		builder[935] = new CDino(935,54,1,9,9,6,2,8940,9,false,0,0,string.Empty);
		builder[936] = new CDino(936,45,1,9,9,7,1,8160,7,false,0,0,string.Empty);
		builder[937] = new CDino(937,43,1,9,9,8,1,7740,7,false,0,0,string.Empty);
		builder[938] = new CDino(938,53,1,9,9,9,2,8760,9,false,0,0,string.Empty);
		builder[939] = new CDino(939,44,1,9,9,10,1,7980,7,false,0,0,string.Empty);
		builder[940] = new CDino(940,44,1,9,10,1,1,7920,7,false,0,0,string.Empty);
		builder[941] = new CDino(941,101,1,9,10,2,3,9480,11,false,0,0,string.Empty);
		builder[942] = new CDino(942,43,1,9,10,3,1,7800,7,false,0,0,string.Empty);
		// Key 943 is the second entry with the boolean set to true, non-zero eleventh and twelfth
		// arguments and a name string. Like key 885, its twelfth argument is greater than its
		// eleventh, and its seventh is 5 with ninth 21.
		builder[943] = new CDino(943,349,1,9,10,4,5,11940,21,true,1438387200,1441065599,"Unicorn Uno");
		builder[944] = new CDino(944,54,1,9,10,5,2,8940,9,false,0,0,string.Empty);
		builder[945] = new CDino(945,49,1,9,10,6,2,8160,9,false,0,0,string.Empty);
		builder[946] = new CDino(946,60,1,9,10,7,2,9900,9,false,0,0,string.Empty);
		builder[947] = new CDino(947,38,1,9,10,8,1,6780,7,false,0,0,string.Empty);
		builder[948] = new CDino(948,39,1,9,10,9,1,6960,7,false,0,0,string.Empty);
		builder[949] = new CDino(949,35,1,9,10,10,1,6300,7,false,0,0,string.Empty);
		// At key 950 the fourth argument reaches 10 and the fifth resets to 1, the sixth again
		// cycling 8, 9, 10. The eighth arguments climb back to roughly 13000 to 20000.
		builder[950] = new CDino(950,55,1,10,1,8,1,13200,7,false,0,0,string.Empty);
		builder[951] = new CDino(951,61,1,10,1,9,1,14520,7,false,0,0,string.Empty);
		builder[952] = new CDino(952,54,1,10,1,10,1,12960,7,false,0,0,string.Empty);
		// Key 953 has seventh 5 and ninth 21, like the flagged keys 885 and 943. Yet its boolean
		// is false, its eleventh and twelfth arguments are zero and its string is empty. So in
		// this data seventh value 5 does not by itself imply those fields.
		builder[953] = new CDino(953,665,1,10,2,8,5,30300,21,false,0,0,string.Empty);
		builder[954] = new CDino(954,148,1,10,2,9,3,18420,11,false,0,0,string.Empty);
		builder[955] = new CDino(955,65,1,10,2,10,1,15480,7,false,0,0,string.Empty);
		builder[956] = new CDino(956,88,1,10,3,8,2,19560,9,false,0,0,string.Empty);
		builder[957] = new CDino(957,62,1,10,3,9,1,15000,7,false,0,0,string.Empty);
		builder[958] = new CDino(958,63,1,10,3,10,1,15120,7,false,0,0,string.Empty);
		builder[959] = new CDino(959,89,1,10,4,8,2,19740,9,false,0,0,string.Empty);
		builder[960] = new CDino(960,64,1,10,4,9,1,15300,7,false,0,0,string.Empty);
		builder[961] = new CDino(961,58,1,10,4,10,1,13980,7,false,0,0,string.Empty);
		// Key 962, at grid position (5,8), is the last entry here. The fourth-argument-10 grid
		// stops partway through: fifth 5 has only sixth 8 in this file. No key above 962 is
		// written by either method.
		builder[962] = new CDino(962,67,1,10,5,8,1,16140,7,false,0,0,string.Empty);
	}
}
