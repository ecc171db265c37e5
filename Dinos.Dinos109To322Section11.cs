/*
 * Fills a caller-supplied dictionary with fixed CDino records for keys 109 through 322, one
 * literal constructor call per key. The work is split across two static methods of the partial
 * Dinos class: the first writes keys 109 to 215 and the second writes keys 216 to 322. The key
 * ranges do not overlap, so the two methods can run in either order without affecting each other's
 * entries. Both write through the indexer, so a key already in the dictionary is replaced rather
 * than rejected. Nothing is read back or returned; the filled dictionary is the only result.
 */
using System.Collections.Generic;
using UnityEngine;

public partial class Dinos
{
    /// <summary>
    /// Writes 107 entries, keys 109 to 215 inclusive, into builder and adds no other keys. The
    /// indexer assignment inserts a missing key and silently replaces an existing one, whereas
    /// Dictionary.Add would throw. Whichever call writes a key last decides its value. The
    /// dictionary is never created or cleared here, so it must already exist; a null builder throws
    /// NullReferenceException on the first assignment. Every row repeats its dictionary key as the
    /// first constructor argument.
    /// </summary>
    static void AddDinos109To215Section11(Dictionary<int, CDino> builder) {
        // Every row in this file passes 1 as the third argument, false as the tenth, zeros as the
        // eleventh and twelfth, and string.Empty as the last. Only the remaining arguments vary.
        // For every row in this file, the seventh argument decides the ninth: 1 goes with 7, 2
        // with 9, 3 with 11, 4 with 18 and 5 with 21. Row 109 pairs 1 with 7.
        builder[109] = new CDino(109, 164, 1, 3, 2, 4, 1, 29520, 7, false, 0, 0, string.Empty);
        builder[110] = new CDino(110, 179, 1, 3, 2, 5, 1, 32160, 7, false, 0, 0, string.Empty);
        // Row 111 shows the 3-to-11 pairing from the seventh and ninth arguments. Its second
        // argument, 437, is much larger than the surrounding rows that carry 1 and 7.
        builder[111] = new CDino(111, 437, 1, 3, 2, 6, 3, 40860, 11, false, 0, 0, string.Empty);
        builder[112] = new CDino(112, 400, 1, 3, 2, 7, 3, 37440, 11, false, 0, 0, string.Empty);
        builder[113] = new CDino(113, 175, 1, 3, 3, 1, 1, 31440, 7, false, 0, 0, string.Empty);
        builder[114] = new CDino(114, 141, 1, 3, 3, 2, 1, 25440, 7, false, 0, 0, string.Empty);
        builder[115] = new CDino(115, 164, 1, 3, 3, 3, 1, 29520, 7, false, 0, 0, string.Empty);
        builder[116] = new CDino(116, 373, 1, 3, 3, 4, 3, 34920, 11, false, 0, 0, string.Empty);
        builder[117] = new CDino(117, 138, 1, 3, 3, 5, 1, 24780, 7, false, 0, 0, string.Empty);
        builder[118] = new CDino(118, 198, 1, 3, 3, 6, 2, 32880, 9, false, 0, 0, string.Empty);
        builder[119] = new CDino(119, 153, 1, 3, 3, 7, 1, 27540, 7, false, 0, 0, string.Empty);
        // The fourth, fifth and sixth arguments work like a counter. The sixth runs from 1 to 7,
        // and when it wraps the fifth goes up by one, as it does here from (3,3,7) at key 119 to
        // (3,4,1) at key 120. Keys rise by one at each step, so key order and counter order always
        // match in this file.
        builder[120] = new CDino(120, 346, 1, 3, 4, 1, 3, 32400, 11, false, 0, 0, string.Empty);
        builder[121] = new CDino(121, 148, 1, 3, 4, 2, 1, 26700, 7, false, 0, 0, string.Empty);
        builder[122] = new CDino(122, 163, 1, 3, 4, 3, 1, 29340, 7, false, 0, 0, string.Empty);
        builder[123] = new CDino(123, 142, 1, 3, 4, 4, 1, 25620, 7, false, 0, 0, string.Empty);
        builder[124] = new CDino(124, 176, 1, 3, 4, 5, 1, 31620, 7, false, 0, 0, string.Empty);
        builder[125] = new CDino(125, 207, 1, 3, 4, 6, 2, 34380, 9, false, 0, 0, string.Empty);
        builder[126] = new CDino(126, 174, 1, 3, 4, 7, 1, 31320, 7, false, 0, 0, string.Empty);
        builder[127] = new CDino(127, 179, 1, 3, 5, 1, 1, 32280, 7, false, 0, 0, string.Empty);
        builder[128] = new CDino(128, 165, 1, 3, 5, 2, 1, 29640, 7, false, 0, 0, string.Empty);
        builder[129] = new CDino(129, 170, 1, 3, 5, 3, 1, 30600, 7, false, 0, 0, string.Empty);
        builder[130] = new CDino(130, 137, 1, 3, 5, 4, 1, 24600, 7, false, 0, 0, string.Empty);
        builder[131] = new CDino(131, 219, 1, 3, 5, 5, 2, 36420, 9, false, 0, 0, string.Empty);
        builder[132] = new CDino(132, 200, 1, 3, 5, 6, 2, 33240, 9, false, 0, 0, string.Empty);
        builder[133] = new CDino(133, 181, 1, 3, 5, 7, 1, 32520, 7, false, 0, 0, string.Empty);
        // Key 134 is the only row in this method whose seventh argument is 5, and its ninth
        // argument is 21. Its second argument, 1475, is the largest in the file.
        builder[134] = new CDino(134, 1475, 1, 3, 6, 1, 5, 50460, 21, false, 0, 0, string.Empty);
        builder[135] = new CDino(135, 158, 1, 3, 6, 2, 1, 28380, 7, false, 0, 0, string.Empty);
        builder[136] = new CDino(136, 143, 1, 3, 6, 3, 1, 25740, 7, false, 0, 0, string.Empty);
        builder[137] = new CDino(137, 144, 1, 3, 6, 4, 1, 25860, 7, false, 0, 0, string.Empty);
        builder[138] = new CDino(138, 206, 1, 3, 6, 5, 2, 34200, 9, false, 0, 0, string.Empty);
        builder[139] = new CDino(139, 191, 1, 3, 6, 6, 2, 31740, 9, false, 0, 0, string.Empty);
        builder[140] = new CDino(140, 180, 1, 3, 6, 7, 1, 32460, 7, false, 0, 0, string.Empty);
        builder[141] = new CDino(141, 154, 1, 3, 7, 1, 1, 27780, 7, false, 0, 0, string.Empty);
        // Key 142 pairs a seventh argument of 4 with a ninth argument of 18, the same pairing used
        // at keys 149, 164, 233 and 267.
        builder[142] = new CDino(142, 846, 1, 3, 7, 2, 4, 51780, 18, false, 0, 0, string.Empty);
        builder[143] = new CDino(143, 136, 1, 3, 7, 3, 1, 24540, 7, false, 0, 0, string.Empty);
        builder[144] = new CDino(144, 169, 1, 3, 7, 4, 1, 30480, 7, false, 0, 0, string.Empty);
        builder[145] = new CDino(145, 165, 1, 3, 7, 5, 1, 29760, 7, false, 0, 0, string.Empty);
        builder[146] = new CDino(146, 182, 1, 3, 7, 6, 2, 30240, 9, false, 0, 0, string.Empty);
        builder[147] = new CDino(147, 173, 1, 3, 7, 7, 1, 31200, 7, false, 0, 0, string.Empty);
        // The fourth argument steps from 3 to 4 here, and the fifth and sixth both restart at 1.
        // Each value of the fourth argument covers 7 times 7, or 49, consecutive keys, so key =
        // 148 + 49*(fourth - 4) + 7*(fifth - 1) + (sixth - 1). For key 148 with (4,1,1), that
        // gives 148 + 0 + 0 + 0 = 148. For the starting row, key 109 with (3,2,4), it gives 148 -
        // 49 + 7 + 3 = 109.
        builder[148] = new CDino(148, 30, 1, 4, 1, 1, 1, 3660, 7, false, 0, 0, string.Empty);
        // Within the fourth-argument-4 block, the second and eighth arguments are an order of
        // magnitude smaller than in the blocks on either side. Key 148 has 30 and 3660, while key
        // 147 has 173 and 31200. The rule that pairs the seventh and ninth arguments still holds
        // here: 4 goes with 18 at key 149.
        builder[149] = new CDino(149, 165, 1, 4, 1, 2, 4, 6720, 18, false, 0, 0, string.Empty);
        builder[150] = new CDino(150, 83, 1, 4, 1, 3, 3, 5160, 11, false, 0, 0, string.Empty);
        builder[151] = new CDino(151, 40, 1, 4, 1, 4, 2, 4380, 9, false, 0, 0, string.Empty);
        builder[152] = new CDino(152, 32, 1, 4, 1, 5, 1, 3900, 7, false, 0, 0, string.Empty);
        builder[153] = new CDino(153, 34, 1, 4, 1, 6, 2, 3720, 9, false, 0, 0, string.Empty);
        builder[154] = new CDino(154, 31, 1, 4, 1, 7, 1, 3720, 7, false, 0, 0, string.Empty);
        builder[155] = new CDino(155, 28, 1, 4, 2, 1, 1, 3420, 7, false, 0, 0, string.Empty);
        builder[156] = new CDino(156, 34, 1, 4, 2, 2, 1, 4140, 7, false, 0, 0, string.Empty);
        builder[157] = new CDino(157, 28, 1, 4, 2, 3, 1, 3360, 7, false, 0, 0, string.Empty);
        builder[158] = new CDino(158, 29, 1, 4, 2, 4, 1, 3480, 7, false, 0, 0, string.Empty);
        builder[159] = new CDino(159, 34, 1, 4, 2, 5, 2, 3780, 9, false, 0, 0, string.Empty);
        builder[160] = new CDino(160, 36, 1, 4, 2, 6, 2, 3960, 9, false, 0, 0, string.Empty);
        builder[161] = new CDino(161, 30, 1, 4, 2, 7, 1, 3600, 7, false, 0, 0, string.Empty);
        builder[162] = new CDino(162, 35, 1, 4, 3, 1, 2, 3900, 9, false, 0, 0, string.Empty);
        builder[163] = new CDino(163, 33, 1, 4, 3, 2, 1, 4020, 7, false, 0, 0, string.Empty);
        builder[164] = new CDino(164, 147, 1, 4, 3, 3, 4, 6000, 18, false, 0, 0, string.Empty);
        builder[165] = new CDino(165, 32, 1, 4, 3, 4, 1, 3840, 7, false, 0, 0, string.Empty);
        builder[166] = new CDino(166, 34, 1, 4, 3, 5, 1, 4080, 7, false, 0, 0, string.Empty);
        builder[167] = new CDino(167, 41, 1, 4, 3, 6, 2, 4500, 9, false, 0, 0, string.Empty);
        builder[168] = new CDino(168, 31, 1, 4, 3, 7, 1, 3780, 7, false, 0, 0, string.Empty);
        builder[169] = new CDino(169, 34, 1, 4, 4, 1, 1, 4080, 7, false, 0, 0, string.Empty);
        builder[170] = new CDino(170, 32, 1, 4, 4, 2, 1, 3840, 7, false, 0, 0, string.Empty);
        builder[171] = new CDino(171, 38, 1, 4, 4, 3, 2, 4200, 9, false, 0, 0, string.Empty);
        builder[172] = new CDino(172, 33, 1, 4, 4, 4, 1, 4020, 7, false, 0, 0, string.Empty);
        builder[173] = new CDino(173, 27, 1, 4, 4, 5, 1, 3240, 7, false, 0, 0, string.Empty);
        builder[174] = new CDino(174, 39, 1, 4, 4, 6, 2, 4320, 9, false, 0, 0, string.Empty);
        builder[175] = new CDino(175, 27, 1, 4, 4, 7, 1, 3300, 7, false, 0, 0, string.Empty);
        builder[176] = new CDino(176, 26, 1, 4, 5, 1, 1, 3180, 7, false, 0, 0, string.Empty);
        builder[177] = new CDino(177, 73, 1, 4, 5, 2, 3, 4560, 11, false, 0, 0, string.Empty);
        builder[178] = new CDino(178, 28, 1, 4, 5, 3, 1, 3360, 7, false, 0, 0, string.Empty);
        builder[179] = new CDino(179, 34, 1, 4, 5, 4, 1, 4140, 7, false, 0, 0, string.Empty);
        builder[180] = new CDino(180, 28, 1, 4, 5, 5, 1, 3420, 7, false, 0, 0, string.Empty);
        builder[181] = new CDino(181, 37, 1, 4, 5, 6, 2, 4140, 9, false, 0, 0, string.Empty);
        builder[182] = new CDino(182, 26, 1, 4, 5, 7, 1, 3120, 7, false, 0, 0, string.Empty);
        builder[183] = new CDino(183, 28, 1, 4, 6, 1, 1, 3360, 7, false, 0, 0, string.Empty);
        builder[184] = new CDino(184, 40, 1, 4, 6, 2, 2, 4380, 9, false, 0, 0, string.Empty);
        builder[185] = new CDino(185, 35, 1, 4, 6, 3, 2, 3840, 9, false, 0, 0, string.Empty);
        builder[186] = new CDino(186, 33, 1, 4, 6, 4, 1, 3960, 7, false, 0, 0, string.Empty);
        builder[187] = new CDino(187, 30, 1, 4, 6, 5, 1, 3600, 7, false, 0, 0, string.Empty);
        builder[188] = new CDino(188, 42, 1, 4, 6, 6, 2, 4680, 9, false, 0, 0, string.Empty);
        builder[189] = new CDino(189, 34, 1, 4, 6, 7, 1, 4020, 7, false, 0, 0, string.Empty);
        builder[190] = new CDino(190, 31, 1, 4, 7, 1, 1, 3720, 7, false, 0, 0, string.Empty);
        builder[191] = new CDino(191, 32, 1, 4, 7, 2, 1, 3840, 7, false, 0, 0, string.Empty);
        builder[192] = new CDino(192, 33, 1, 4, 7, 3, 2, 3660, 9, false, 0, 0, string.Empty);
        builder[193] = new CDino(193, 32, 1, 4, 7, 4, 1, 3780, 7, false, 0, 0, string.Empty);
        builder[194] = new CDino(194, 29, 1, 4, 7, 5, 1, 3480, 7, false, 0, 0, string.Empty);
        builder[195] = new CDino(195, 44, 1, 4, 7, 6, 2, 4860, 9, false, 0, 0, string.Empty);
        builder[196] = new CDino(196, 28, 1, 4, 7, 7, 1, 3300, 7, false, 0, 0, string.Empty);
        // The fourth argument becomes 5 at key 197, which matches 148 + 49 = 197 from the key
        // formula. The second and eighth arguments rise again into the tens and tens of thousands.
        builder[197] = new CDino(197, 69, 1, 5, 1, 1, 1, 17760, 7, false, 0, 0, string.Empty);
        builder[198] = new CDino(198, 157, 1, 5, 1, 2, 3, 21000, 11, false, 0, 0, string.Empty);
        builder[199] = new CDino(199, 63, 1, 5, 1, 3, 1, 16140, 7, false, 0, 0, string.Empty);
        builder[200] = new CDino(200, 69, 1, 5, 1, 4, 1, 17760, 7, false, 0, 0, string.Empty);
        builder[201] = new CDino(201, 64, 1, 5, 1, 5, 1, 16560, 7, false, 0, 0, string.Empty);
        builder[202] = new CDino(202, 103, 1, 5, 1, 6, 2, 24360, 9, false, 0, 0, string.Empty);
        builder[203] = new CDino(203, 67, 1, 5, 1, 7, 1, 17340, 7, false, 0, 0, string.Empty);
        builder[204] = new CDino(204, 185, 1, 5, 2, 1, 3, 24720, 11, false, 0, 0, string.Empty);
        builder[205] = new CDino(205, 60, 1, 5, 2, 2, 1, 15360, 7, false, 0, 0, string.Empty);
        builder[206] = new CDino(206, 74, 1, 5, 2, 3, 1, 19080, 7, false, 0, 0, string.Empty);
        builder[207] = new CDino(207, 72, 1, 5, 2, 4, 1, 18540, 7, false, 0, 0, string.Empty);
        builder[208] = new CDino(208, 79, 1, 5, 2, 5, 1, 20220, 7, false, 0, 0, string.Empty);
        builder[209] = new CDino(209, 99, 1, 5, 2, 6, 2, 23460, 9, false, 0, 0, string.Empty);
        builder[210] = new CDino(210, 70, 1, 5, 2, 7, 1, 17880, 7, false, 0, 0, string.Empty);
        builder[211] = new CDino(211, 77, 1, 5, 3, 1, 1, 19800, 7, false, 0, 0, string.Empty);
        builder[212] = new CDino(212, 62, 1, 5, 3, 2, 1, 16020, 7, false, 0, 0, string.Empty);
        builder[213] = new CDino(213, 178, 1, 5, 3, 3, 3, 23820, 11, false, 0, 0, string.Empty);
        builder[214] = new CDino(214, 84, 1, 5, 3, 4, 2, 19980, 9, false, 0, 0, string.Empty);
        // Key 215 ends this method partway through the block where the fourth argument is 5 and
        // the fifth is 3. The sixth argument here is 5, and the same block continues at key 216 in
        // the next method.
        builder[215] = new CDino(215, 79, 1, 5, 3, 5, 2, 18720, 9, false, 0, 0, string.Empty);
    }
    /// <summary>
    /// Writes keys 216 to 322 inclusive, 107 entries in all, with the same indexer overwrite
    /// behavior and the same non-null requirement on builder as the first method. Its first row
    /// picks up the counter exactly where key 215 stopped: sixth argument 6 at key 216, then 7 at
    /// key 217. Together, the two methods cover 109 to 322 with no gaps and no shared keys.
    /// </summary>
    static void AddDinos216To322Section11(Dictionary<int, CDino> builder) {
        builder[216] = new CDino(216, 87, 1, 5, 3, 6, 2, 20700, 9, false, 0, 0, string.Empty);
        builder[217] = new CDino(217, 67, 1, 5, 3, 7, 1, 17100, 7, false, 0, 0, string.Empty);
        builder[218] = new CDino(218, 80, 1, 5, 4, 1, 1, 20580, 7, false, 0, 0, string.Empty);
        builder[219] = new CDino(219, 65, 1, 5, 4, 2, 1, 16800, 7, false, 0, 0, string.Empty);
        builder[220] = new CDino(220, 68, 1, 5, 4, 3, 1, 17520, 7, false, 0, 0, string.Empty);
        builder[221] = new CDino(221, 80, 1, 5, 4, 4, 2, 19080, 9, false, 0, 0, string.Empty);
        builder[222] = new CDino(222, 64, 1, 5, 4, 5, 1, 16380, 7, false, 0, 0, string.Empty);
        builder[223] = new CDino(223, 175, 1, 5, 4, 6, 3, 23460, 11, false, 0, 0, string.Empty);
        builder[224] = new CDino(224, 63, 1, 5, 4, 7, 1, 16320, 7, false, 0, 0, string.Empty);
        builder[225] = new CDino(225, 78, 1, 5, 5, 1, 1, 20040, 7, false, 0, 0, string.Empty);
        builder[226] = new CDino(226, 89, 1, 5, 5, 2, 2, 21120, 9, false, 0, 0, string.Empty);
        builder[227] = new CDino(227, 75, 1, 5, 5, 3, 1, 19260, 7, false, 0, 0, string.Empty);
        builder[228] = new CDino(228, 80, 1, 5, 5, 4, 1, 20520, 7, false, 0, 0, string.Empty);
        // Key 229 is the only row in this method whose seventh argument is 5, and its ninth
        // argument is 21, matching key 134. Using the formula, (5,5,5) gives 148 + 49 + 28 + 4 =
        // 229.
        builder[229] = new CDino(229, 733, 1, 5, 5, 5, 5, 35820, 21, false, 0, 0, string.Empty);
        builder[230] = new CDino(230, 95, 1, 5, 5, 6, 2, 22560, 9, false, 0, 0, string.Empty);
        builder[231] = new CDino(231, 80, 1, 5, 5, 7, 1, 20460, 7, false, 0, 0, string.Empty);
        builder[232] = new CDino(232, 75, 1, 5, 6, 1, 1, 19260, 7, false, 0, 0, string.Empty);
        // Key 233 pairs 4 with 18 from the seventh and ninth arguments. Its eighth argument,
        // 30000, is higher than that of any other row in the fourth-argument-5 block.
        builder[233] = new CDino(233, 343, 1, 5, 6, 2, 4, 30000, 18, false, 0, 0, string.Empty);
        builder[234] = new CDino(234, 78, 1, 5, 6, 3, 1, 20040, 7, false, 0, 0, string.Empty);
        builder[235] = new CDino(235, 63, 1, 5, 6, 4, 1, 16260, 7, false, 0, 0, string.Empty);
        builder[236] = new CDino(236, 70, 1, 5, 6, 5, 1, 18060, 7, false, 0, 0, string.Empty);
        builder[237] = new CDino(237, 83, 1, 5, 6, 6, 2, 19680, 9, false, 0, 0, string.Empty);
        builder[238] = new CDino(238, 80, 1, 5, 6, 7, 2, 19020, 9, false, 0, 0, string.Empty);
        builder[239] = new CDino(239, 68, 1, 5, 7, 1, 1, 17520, 7, false, 0, 0, string.Empty);
        builder[240] = new CDino(240, 164, 1, 5, 7, 2, 3, 21900, 11, false, 0, 0, string.Empty);
        builder[241] = new CDino(241, 80, 1, 5, 7, 3, 1, 20580, 7, false, 0, 0, string.Empty);
        builder[242] = new CDino(242, 66, 1, 5, 7, 4, 1, 17040, 7, false, 0, 0, string.Empty);
        builder[243] = new CDino(243, 73, 1, 5, 7, 5, 1, 18720, 7, false, 0, 0, string.Empty);
        builder[244] = new CDino(244, 152, 1, 5, 7, 6, 3, 20340, 11, false, 0, 0, string.Empty);
        builder[245] = new CDino(245, 75, 1, 5, 7, 7, 1, 19380, 7, false, 0, 0, string.Empty);
        // The fourth argument becomes 6 at key 246, which is 148 + 2*49, and both lower counters
        // reset to 1.
        builder[246] = new CDino(246, 172, 1, 6, 1, 1, 2, 35100, 9, false, 0, 0, string.Empty);
        builder[247] = new CDino(247, 187, 1, 6, 1, 2, 2, 38280, 9, false, 0, 0, string.Empty);
        builder[248] = new CDino(248, 143, 1, 6, 1, 3, 1, 31680, 7, false, 0, 0, string.Empty);
        builder[249] = new CDino(249, 131, 1, 6, 1, 4, 1, 29040, 7, false, 0, 0, string.Empty);
        builder[250] = new CDino(250, 183, 1, 6, 1, 5, 2, 37440, 9, false, 0, 0, string.Empty);
        builder[251] = new CDino(251, 148, 1, 6, 1, 6, 2, 30240, 9, false, 0, 0, string.Empty);
        builder[252] = new CDino(252, 134, 1, 6, 1, 7, 1, 29760, 7, false, 0, 0, string.Empty);
        builder[253] = new CDino(253, 138, 1, 6, 2, 1, 1, 30480, 7, false, 0, 0, string.Empty);
        builder[254] = new CDino(254, 111, 1, 6, 2, 2, 1, 24480, 7, false, 0, 0, string.Empty);
        builder[255] = new CDino(255, 137, 1, 6, 2, 3, 1, 30480, 7, false, 0, 0, string.Empty);
        builder[256] = new CDino(256, 126, 1, 6, 2, 4, 1, 27840, 7, false, 0, 0, string.Empty);
        builder[257] = new CDino(257, 146, 1, 6, 2, 5, 1, 32460, 7, false, 0, 0, string.Empty);
        builder[258] = new CDino(258, 155, 1, 6, 2, 6, 2, 31740, 9, false, 0, 0, string.Empty);
        builder[259] = new CDino(259, 129, 1, 6, 2, 7, 1, 28500, 7, false, 0, 0, string.Empty);
        builder[260] = new CDino(260, 117, 1, 6, 3, 1, 1, 25860, 7, false, 0, 0, string.Empty);
        builder[261] = new CDino(261, 290, 1, 6, 3, 2, 3, 33480, 11, false, 0, 0, string.Empty);
        builder[262] = new CDino(262, 128, 1, 6, 3, 3, 1, 28380, 7, false, 0, 0, string.Empty);
        builder[263] = new CDino(263, 120, 1, 6, 3, 4, 1, 26580, 7, false, 0, 0, string.Empty);
        builder[264] = new CDino(264, 147, 1, 6, 3, 5, 1, 32580, 7, false, 0, 0, string.Empty);
        builder[265] = new CDino(265, 162, 1, 6, 3, 6, 2, 33240, 9, false, 0, 0, string.Empty);
        builder[266] = new CDino(266, 137, 1, 6, 3, 7, 1, 30360, 7, false, 0, 0, string.Empty);
        // Key 267 is (6,4,1) and uses the 4-and-18 pairing. Its second argument, 556, is well
        // above the other rows in this block.
        builder[267] = new CDino(267, 556, 1, 6, 4, 1, 4, 41880, 18, false, 0, 0, string.Empty);
        builder[268] = new CDino(268, 138, 1, 6, 4, 2, 1, 30600, 7, false, 0, 0, string.Empty);
        builder[269] = new CDino(269, 134, 1, 6, 4, 3, 1, 29640, 7, false, 0, 0, string.Empty);
        builder[270] = new CDino(270, 146, 1, 6, 4, 4, 1, 32280, 7, false, 0, 0, string.Empty);
        builder[271] = new CDino(271, 141, 1, 6, 4, 5, 1, 31320, 7, false, 0, 0, string.Empty);
        builder[272] = new CDino(272, 168, 1, 6, 4, 6, 2, 34380, 9, false, 0, 0, string.Empty);
        builder[273] = new CDino(273, 143, 1, 6, 4, 7, 1, 31560, 7, false, 0, 0, string.Empty);
        builder[274] = new CDino(274, 150, 1, 6, 5, 1, 2, 30720, 9, false, 0, 0, string.Empty);
        builder[275] = new CDino(275, 133, 1, 6, 5, 2, 1, 29340, 7, false, 0, 0, string.Empty);
        builder[276] = new CDino(276, 301, 1, 6, 5, 3, 3, 34740, 11, false, 0, 0, string.Empty);
        builder[277] = new CDino(277, 146, 1, 6, 5, 4, 2, 29880, 9, false, 0, 0, string.Empty);
        builder[278] = new CDino(278, 124, 1, 6, 5, 5, 1, 27540, 7, false, 0, 0, string.Empty);
        builder[279] = new CDino(279, 161, 1, 6, 5, 6, 2, 32880, 9, false, 0, 0, string.Empty);
        builder[280] = new CDino(280, 112, 1, 6, 5, 7, 1, 24780, 7, false, 0, 0, string.Empty);
        builder[281] = new CDino(281, 121, 1, 6, 6, 1, 1, 26820, 7, false, 0, 0, string.Empty);
        builder[282] = new CDino(282, 133, 1, 6, 6, 2, 1, 29460, 7, false, 0, 0, string.Empty);
        builder[283] = new CDino(283, 149, 1, 6, 6, 3, 2, 30540, 9, false, 0, 0, string.Empty);
        builder[284] = new CDino(284, 142, 1, 6, 6, 4, 1, 31440, 7, false, 0, 0, string.Empty);
        builder[285] = new CDino(285, 130, 1, 6, 6, 5, 1, 28800, 7, false, 0, 0, string.Empty);
        // Keys 286 and 287 are adjacent rows that both use the 3-and-11 pairing. The rest of the
        // (6,6) row mostly carries 1 and 7.
        builder[286] = new CDino(286, 355, 1, 6, 6, 6, 3, 40860, 11, false, 0, 0, string.Empty);
        builder[287] = new CDino(287, 363, 1, 6, 6, 7, 3, 41820, 11, false, 0, 0, string.Empty);
        builder[288] = new CDino(288, 133, 1, 6, 7, 1, 1, 29520, 7, false, 0, 0, string.Empty);
        builder[289] = new CDino(289, 139, 1, 6, 7, 2, 1, 30720, 7, false, 0, 0, string.Empty);
        builder[290] = new CDino(290, 148, 1, 6, 7, 3, 1, 32880, 7, false, 0, 0, string.Empty);
        builder[291] = new CDino(291, 341, 1, 6, 7, 4, 3, 39300, 11, false, 0, 0, string.Empty);
        builder[292] = new CDino(292, 136, 1, 6, 7, 5, 1, 30060, 7, false, 0, 0, string.Empty);
        builder[293] = new CDino(293, 192, 1, 6, 7, 6, 2, 39240, 9, false, 0, 0, string.Empty);
        builder[294] = new CDino(294, 140, 1, 6, 7, 7, 1, 30900, 7, false, 0, 0, string.Empty);
        // The fourth argument reaches 7 at key 295 (148 + 3*49). From here to the end, the fifth
        // argument runs only from 1 to 4, so the block stops after 28 of its 49 possible keys.
        builder[295] = new CDino(295, 186, 1, 7, 1, 1, 1, 28260, 7, false, 0, 0, string.Empty);
        builder[296] = new CDino(296, 211, 1, 7, 1, 2, 1, 31980, 7, false, 0, 0, string.Empty);
        builder[297] = new CDino(297, 171, 1, 7, 1, 3, 1, 25980, 7, false, 0, 0, string.Empty);
        builder[298] = new CDino(298, 248, 1, 7, 1, 4, 2, 34740, 9, false, 0, 0, string.Empty);
        builder[299] = new CDino(299, 174, 1, 7, 1, 5, 1, 26340, 7, false, 0, 0, string.Empty);
        builder[300] = new CDino(300, 417, 1, 7, 1, 6, 3, 32880, 11, false, 0, 0, string.Empty);
        // Key 302 is (7,2,1) and uses the 3-and-11 pairing: 148 + 147 + 7 + 0 = 302.
        builder[301] = new CDino(301, 184, 1, 7, 1, 7, 1, 27960, 7, false, 0, 0, string.Empty);
        builder[302] = new CDino(302, 446, 1, 7, 2, 1, 3, 35100, 11, false, 0, 0, string.Empty);
        builder[303] = new CDino(303, 218, 1, 7, 2, 2, 1, 33000, 7, false, 0, 0, string.Empty);
        builder[304] = new CDino(304, 180, 1, 7, 2, 3, 1, 27240, 7, false, 0, 0, string.Empty);
        builder[305] = new CDino(305, 197, 1, 7, 2, 4, 1, 29880, 7, false, 0, 0, string.Empty);
        builder[306] = new CDino(306, 165, 1, 7, 2, 5, 1, 25080, 7, false, 0, 0, string.Empty);
        builder[307] = new CDino(307, 266, 1, 7, 2, 6, 2, 37260, 9, false, 0, 0, string.Empty);
        builder[308] = new CDino(308, 193, 1, 7, 2, 7, 1, 29160, 7, false, 0, 0, string.Empty);
        builder[309] = new CDino(309, 273, 1, 7, 3, 1, 2, 38220, 9, false, 0, 0, string.Empty);
        builder[310] = new CDino(310, 210, 1, 7, 3, 2, 1, 31740, 7, false, 0, 0, string.Empty);
        builder[311] = new CDino(311, 480, 1, 7, 3, 3, 3, 37860, 11, false, 0, 0, string.Empty);
        builder[312] = new CDino(312, 205, 1, 7, 3, 4, 1, 31140, 7, false, 0, 0, string.Empty);
        builder[313] = new CDino(313, 166, 1, 7, 3, 5, 1, 25140, 7, false, 0, 0, string.Empty);
        builder[314] = new CDino(314, 256, 1, 7, 3, 6, 2, 35760, 9, false, 0, 0, string.Empty);
        builder[315] = new CDino(315, 179, 1, 7, 3, 7, 1, 27180, 7, false, 0, 0, string.Empty);
        builder[316] = new CDino(316, 218, 1, 7, 4, 1, 1, 33060, 7, false, 0, 0, string.Empty);
        builder[317] = new CDino(317, 179, 1, 7, 4, 2, 1, 27060, 7, false, 0, 0, string.Empty);
        builder[318] = new CDino(318, 239, 1, 7, 4, 3, 2, 33420, 9, false, 0, 0, string.Empty);
        builder[319] = new CDino(319, 166, 1, 7, 4, 4, 1, 25200, 7, false, 0, 0, string.Empty);
        builder[320] = new CDino(320, 174, 1, 7, 4, 5, 1, 26400, 7, false, 0, 0, string.Empty);
        // Keys 321 and 322 both use the 3-and-11 pairing and close out the sequence at (7,4,6) and
        // (7,4,7).
        builder[321] = new CDino(321, 479, 1, 7, 4, 6, 3, 37740, 11, false, 0, 0, string.Empty);
        // Key 322 is the last entry written. It is (7,4,7): 148 + 147 + 21 + 6 = 322, the upper
        // bound in the method name.
        builder[322] = new CDino(322, 428, 1, 7, 4, 7, 3, 33720, 11, false, 0, 0, string.Empty);
    }
}
