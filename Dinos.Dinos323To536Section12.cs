public partial class Dinos {
    /// <summary>
    /// Fills a caller-supplied dictionary with CDino entries keyed 323 to 536. Each entry is built
    /// only from literal arguments, and its first argument always repeats its key. This method
    /// writes keys 323–429 and the second method writes keys 430–536, so the two never touch the
    /// same key, and calling them in either order gives the same contents. Neither method reads
    /// from the dictionary or returns a value. It is the only state they share. Assigning through
    /// the indexer replaces any entry already stored under a key instead of throwing, so whichever
    /// code writes a key last decides its value.
    /// </summary>
    private static void AddDinos323To429Section12(System.Collections.Generic.Dictionary<int, CDino> builder) {
        // The first argument must match the key, or a lookup by key returns an object whose own
        // first value differs. In both methods the third argument is always 1, the tenth is always
        // false, the eleventh and twelfth are always 0, and the last is always string.Empty. Only
        // the key, the second and fourth to ninth arguments, and the dictionary slot vary. A null
        // builder makes this first assignment throw NullReferenceException before any entry is
        // added.
        builder[323] = new CDino(323, 211, 1, 7, 5, 1, 1, 31920, 7, false, 0, 0, string.Empty);
        builder[324] = new CDino(324, 187, 1, 7, 5, 2, 1, 28320, 7, false, 0, 0, string.Empty);
        builder[325] = new CDino(325, 176, 1, 7, 5, 3, 1, 26640, 7, false, 0, 0, string.Empty);
        builder[326] = new CDino(326, 215, 1, 7, 5, 4, 1, 32640, 7, false, 0, 0, string.Empty);
        builder[327] = new CDino(327, 182, 1, 7, 5, 5, 1, 27660, 7, false, 0, 0, string.Empty);
        // When the fourth argument is 7 to 10, the seventh and ninth arguments pair up the same
        // way in every entry: 1 goes with 7, 2 with 9, 3 with 11, 4 with 18, and 5 with 21. This
        // entry shows the second pair, with seventh 2 and ninth 9, where its neighbours 327 and
        // 329 have 1 and 7.
        builder[328] = new CDino(328, 260, 1, 7, 5, 6, 2, 36360, 9, false, 0, 0, string.Empty);
        builder[329] = new CDino(329, 163, 1, 7, 5, 7, 1, 24660, 7, false, 0, 0, string.Empty);
        builder[330] = new CDino(330, 202, 1, 7, 6, 1, 1, 30660, 7, false, 0, 0, string.Empty);
        builder[331] = new CDino(331, 195, 1, 7, 6, 2, 1, 29580, 7, false, 0, 0, string.Empty);
        builder[332] = new CDino(332, 276, 1, 7, 6, 3, 2, 38700, 9, false, 0, 0, string.Empty);
        builder[333] = new CDino(333, 207, 1, 7, 6, 4, 1, 31380, 7, false, 0, 0, string.Empty);
        builder[334] = new CDino(334, 189, 1, 7, 6, 5, 1, 28740, 7, false, 0, 0, string.Empty);
        builder[335] = new CDino(335, 270, 1, 7, 6, 6, 2, 37860, 9, false, 0, 0, string.Empty);
        builder[336] = new CDino(336, 168, 1, 7, 6, 7, 1, 25560, 7, false, 0, 0, string.Empty);
        builder[337] = new CDino(337, 194, 1, 7, 7, 1, 1, 29400, 7, false, 0, 0, string.Empty);
        builder[338] = new CDino(338, 230, 1, 7, 7, 2, 2, 32100, 9, false, 0, 0, string.Empty);
        // This entry pairs a seventh argument of 3 with a ninth of 11. Its second argument, 410,
        // is about double that of the entries around it, which stay near 160–215. The eighth
        // argument does not follow the same jump: 32280 sits inside the neighbouring range of
        // 24660–38700.
        builder[339] = new CDino(339, 410, 1, 7, 7, 3, 3, 32280, 11, false, 0, 0, string.Empty);
        // This entry holds the largest second argument in the file, 907, and the largest eighth
        // argument, 46740. It pairs a seventh argument of 4 with a ninth of 18. The block with
        // fourth argument 7 starts partway in this method at fifth argument 5. Keys 323–343 are
        // three runs of seven, one for each fifth value 5, 6 and 7.
        builder[340] = new CDino(340, 907, 1, 7, 7, 4, 4, 46740, 18, false, 0, 0, string.Empty);
        builder[341] = new CDino(341, 181, 1, 7, 7, 5, 1, 27480, 7, false, 0, 0, string.Empty);
        builder[342] = new CDino(342, 213, 1, 7, 7, 6, 2, 29760, 9, false, 0, 0, string.Empty);
        builder[343] = new CDino(343, 177, 1, 7, 7, 7, 1, 26760, 7, false, 0, 0, string.Empty);
        // Here the fourth argument moves from 7 to 8 and the fifth restarts at 1. Within each
        // block, the sixth argument counts 1 to 7 before the fifth goes up by one. A full block
        // therefore holds 7 × 7 = 49 entries, here keys 344 to 392. The eighth arguments in this
        // block stay between 9240 and 20400, well below those of the previous block.
        builder[344] = new CDino(344, 51, 1, 8, 1, 1, 1, 11040, 7, false, 0, 0, string.Empty);
        builder[345] = new CDino(345, 44, 1, 8, 1, 2, 1, 9600, 7, false, 0, 0, string.Empty);
        builder[346] = new CDino(346, 55, 1, 8, 1, 3, 1, 11820, 7, false, 0, 0, string.Empty);
        builder[347] = new CDino(347, 50, 1, 8, 1, 4, 1, 10800, 7, false, 0, 0, string.Empty);
        builder[348] = new CDino(348, 54, 1, 8, 1, 5, 1, 11760, 7, false, 0, 0, string.Empty);
        builder[349] = new CDino(349, 73, 1, 8, 1, 6, 2, 14520, 9, false, 0, 0, string.Empty);
        builder[350] = new CDino(350, 51, 1, 8, 1, 7, 1, 11100, 7, false, 0, 0, string.Empty);
        builder[351] = new CDino(351, 53, 1, 8, 2, 1, 1, 11520, 7, false, 0, 0, string.Empty);
        builder[352] = new CDino(352, 43, 1, 8, 2, 2, 1, 9240, 7, false, 0, 0, string.Empty);
        // This entry pairs a seventh argument of 4 with a ninth of 18, and its second argument,
        // 263, is several times the 40–60 around it. The same pairing appears at keys 385, 414,
        // 457 and 485. Each of those also has a second argument far above its neighbours.
        builder[353] = new CDino(353, 263, 1, 8, 2, 3, 4, 19320, 18, false, 0, 0, string.Empty);
        builder[354] = new CDino(354, 48, 1, 8, 2, 4, 1, 10380, 7, false, 0, 0, string.Empty);
        builder[355] = new CDino(355, 57, 1, 8, 2, 5, 1, 12240, 7, false, 0, 0, string.Empty);
        builder[356] = new CDino(356, 116, 1, 8, 2, 6, 3, 12960, 11, false, 0, 0, string.Empty);
        builder[357] = new CDino(357, 49, 1, 8, 2, 7, 1, 10620, 7, false, 0, 0, string.Empty);
        builder[358] = new CDino(358, 58, 1, 8, 3, 1, 2, 11580, 9, false, 0, 0, string.Empty);
        builder[359] = new CDino(359, 45, 1, 8, 3, 2, 1, 9720, 7, false, 0, 0, string.Empty);
        builder[360] = new CDino(360, 50, 1, 8, 3, 3, 1, 10740, 7, false, 0, 0, string.Empty);
        builder[361] = new CDino(361, 46, 1, 8, 3, 4, 1, 9900, 7, false, 0, 0, string.Empty);
        builder[362] = new CDino(362, 44, 1, 8, 3, 5, 1, 9480, 7, false, 0, 0, string.Empty);
        builder[363] = new CDino(363, 121, 1, 8, 3, 6, 3, 13620, 11, false, 0, 0, string.Empty);
        builder[364] = new CDino(364, 47, 1, 8, 3, 7, 1, 10140, 7, false, 0, 0, string.Empty);
        builder[365] = new CDino(365, 75, 1, 8, 4, 1, 2, 14880, 9, false, 0, 0, string.Empty);
        builder[366] = new CDino(366, 47, 1, 8, 4, 2, 1, 10200, 7, false, 0, 0, string.Empty);
        builder[367] = new CDino(367, 67, 1, 8, 4, 3, 2, 13440, 9, false, 0, 0, string.Empty);
        builder[368] = new CDino(368, 44, 1, 8, 4, 4, 1, 9420, 7, false, 0, 0, string.Empty);
        builder[369] = new CDino(369, 54, 1, 8, 4, 5, 1, 11640, 7, false, 0, 0, string.Empty);
        builder[370] = new CDino(370, 66, 1, 8, 4, 6, 2, 13080, 9, false, 0, 0, string.Empty);
        builder[371] = new CDino(371, 55, 1, 8, 4, 7, 1, 11940, 7, false, 0, 0, string.Empty);
        builder[372] = new CDino(372, 55, 1, 8, 5, 1, 1, 11940, 7, false, 0, 0, string.Empty);
        builder[373] = new CDino(373, 51, 1, 8, 5, 2, 1, 10920, 7, false, 0, 0, string.Empty);
        builder[374] = new CDino(374, 135, 1, 8, 5, 3, 3, 15180, 11, false, 0, 0, string.Empty);
        builder[375] = new CDino(375, 44, 1, 8, 5, 4, 1, 9420, 7, false, 0, 0, string.Empty);
        builder[376] = new CDino(376, 52, 1, 8, 5, 5, 1, 11220, 7, false, 0, 0, string.Empty);
        builder[377] = new CDino(377, 61, 1, 8, 5, 6, 2, 12240, 9, false, 0, 0, string.Empty);
        builder[378] = new CDino(378, 57, 1, 8, 5, 7, 1, 12360, 7, false, 0, 0, string.Empty);
        builder[379] = new CDino(379, 117, 1, 8, 6, 1, 3, 13200, 11, false, 0, 0, string.Empty);
        builder[380] = new CDino(380, 63, 1, 8, 6, 2, 2, 12540, 9, false, 0, 0, string.Empty);
        builder[381] = new CDino(381, 57, 1, 8, 6, 3, 2, 11400, 9, false, 0, 0, string.Empty);
        builder[382] = new CDino(382, 59, 1, 8, 6, 4, 2, 11820, 9, false, 0, 0, string.Empty);
        builder[383] = new CDino(383, 50, 1, 8, 6, 5, 1, 10860, 7, false, 0, 0, string.Empty);
        builder[384] = new CDino(384, 59, 1, 8, 6, 6, 2, 11700, 9, false, 0, 0, string.Empty);
        builder[385] = new CDino(385, 277, 1, 8, 6, 7, 4, 20400, 18, false, 0, 0, string.Empty);
        builder[386] = new CDino(386, 64, 1, 8, 7, 1, 2, 12720, 9, false, 0, 0, string.Empty);
        builder[387] = new CDino(387, 54, 1, 8, 7, 2, 1, 11580, 7, false, 0, 0, string.Empty);
        builder[388] = new CDino(388, 57, 1, 8, 7, 3, 1, 12240, 7, false, 0, 0, string.Empty);
        builder[389] = new CDino(389, 52, 1, 8, 7, 4, 1, 11280, 7, false, 0, 0, string.Empty);
        builder[390] = new CDino(390, 52, 1, 8, 7, 5, 1, 11340, 7, false, 0, 0, string.Empty);
        builder[391] = new CDino(391, 74, 1, 8, 7, 6, 2, 14820, 9, false, 0, 0, string.Empty);
        builder[392] = new CDino(392, 53, 1, 8, 7, 7, 1, 11520, 7, false, 0, 0, string.Empty);
        // The fourth argument becomes 9 here, starting another 49-entry block that runs to key
        // 441. That block spans both methods, so its first 37 entries are written here and the
        // other 12 in the second method.
        builder[393] = new CDino(393, 39, 1, 9, 1, 1, 1, 7020, 7, false, 0, 0, string.Empty);
        builder[394] = new CDino(394, 45, 1, 9, 1, 2, 1, 8040, 7, false, 0, 0, string.Empty);
        builder[395] = new CDino(395, 36, 1, 9, 1, 3, 1, 6540, 7, false, 0, 0, string.Empty);
        builder[396] = new CDino(396, 40, 1, 9, 1, 4, 1, 7200, 7, false, 0, 0, string.Empty);
        builder[397] = new CDino(397, 44, 1, 9, 1, 5, 1, 7860, 7, false, 0, 0, string.Empty);
        builder[398] = new CDino(398, 46, 1, 9, 1, 6, 2, 7620, 9, false, 0, 0, string.Empty);
        builder[399] = new CDino(399, 41, 1, 9, 1, 7, 1, 7380, 7, false, 0, 0, string.Empty);
        builder[400] = new CDino(400, 37, 1, 9, 2, 1, 1, 6720, 7, false, 0, 0, string.Empty);
        builder[401] = new CDino(401, 34, 1, 9, 2, 2, 1, 6180, 7, false, 0, 0, string.Empty);
        builder[402] = new CDino(402, 38, 1, 9, 2, 3, 1, 6840, 7, false, 0, 0, string.Empty);
        builder[403] = new CDino(403, 38, 1, 9, 2, 4, 1, 6900, 7, false, 0, 0, string.Empty);
        builder[404] = new CDino(404, 35, 1, 9, 2, 5, 1, 6240, 7, false, 0, 0, string.Empty);
        builder[405] = new CDino(405, 48, 1, 9, 2, 6, 2, 8040, 9, false, 0, 0, string.Empty);
        builder[406] = new CDino(406, 102, 1, 9, 2, 7, 3, 9540, 11, false, 0, 0, string.Empty);
        builder[407] = new CDino(407, 36, 1, 9, 3, 1, 1, 6420, 7, false, 0, 0, string.Empty);
        builder[408] = new CDino(408, 44, 1, 9, 3, 2, 1, 7920, 7, false, 0, 0, string.Empty);
        builder[409] = new CDino(409, 40, 1, 9, 3, 3, 1, 7140, 7, false, 0, 0, string.Empty);
        builder[410] = new CDino(410, 44, 1, 9, 3, 4, 1, 7860, 7, false, 0, 0, string.Empty);
        builder[411] = new CDino(411, 45, 1, 9, 3, 5, 1, 8040, 7, false, 0, 0, string.Empty);
        builder[412] = new CDino(412, 53, 1, 9, 3, 6, 2, 8880, 9, false, 0, 0, string.Empty);
        builder[413] = new CDino(413, 55, 1, 9, 3, 7, 2, 9180, 9, false, 0, 0, string.Empty);
        builder[414] = new CDino(414, 171, 1, 9, 4, 1, 4, 10440, 18, false, 0, 0, string.Empty);
        builder[415] = new CDino(415, 42, 1, 9, 4, 2, 1, 7560, 7, false, 0, 0, string.Empty);
        builder[416] = new CDino(416, 38, 1, 9, 4, 3, 1, 6900, 7, false, 0, 0, string.Empty);
        builder[417] = new CDino(417, 45, 1, 9, 4, 4, 1, 8160, 7, false, 0, 0, string.Empty);
        builder[418] = new CDino(418, 37, 1, 9, 4, 5, 1, 6660, 7, false, 0, 0, string.Empty);
        builder[419] = new CDino(419, 51, 1, 9, 4, 6, 2, 8520, 9, false, 0, 0, string.Empty);
        builder[420] = new CDino(420, 36, 1, 9, 4, 7, 1, 6420, 7, false, 0, 0, string.Empty);
        builder[421] = new CDino(421, 36, 1, 9, 5, 1, 1, 6480, 7, false, 0, 0, string.Empty);
        builder[422] = new CDino(422, 40, 1, 9, 5, 2, 1, 7140, 7, false, 0, 0, string.Empty);
        builder[423] = new CDino(423, 48, 1, 9, 5, 3, 2, 7920, 9, false, 0, 0, string.Empty);
        builder[424] = new CDino(424, 45, 1, 9, 5, 4, 1, 8100, 7, false, 0, 0, string.Empty);
        builder[425] = new CDino(425, 39, 1, 9, 5, 5, 1, 6960, 7, false, 0, 0, string.Empty);
        builder[426] = new CDino(426, 55, 1, 9, 5, 6, 2, 9120, 9, false, 0, 0, string.Empty);
        builder[427] = new CDino(427, 46, 1, 9, 5, 7, 1, 8280, 7, false, 0, 0, string.Empty);
        builder[428] = new CDino(428, 55, 1, 9, 6, 1, 2, 9120, 9, false, 0, 0, string.Empty);
        // This is the last key this method writes. It stops with the fourth, fifth and sixth
        // arguments at 9, 6, 2, and the next method resumes at 9, 6, 3. The boundary between the
        // methods falls inside a block, not on a block edge. Entries could move from one method to
        // the other without changing the result, as long as each key is still written once.
        builder[429] = new CDino(429, 54, 1, 9, 6, 2, 2, 8940, 9, false, 0, 0, string.Empty);
    }
    /// <summary>
    /// Continues from key 430 with the same constructor shape. It finishes the block with fourth
    /// argument 9, writes the whole block with fourth argument 10 (keys 442–490, 49 entries), and
    /// then writes 46 entries whose fourth argument is 1. Those last entries follow a different
    /// grid and a different seventh-to-ninth pairing than the earlier blocks.
    /// </summary>
    private static void AddDinos430To536Section12(System.Collections.Generic.Dictionary<int, CDino> builder) {
        builder[430] = new CDino(430, 45, 1, 9, 6, 3, 1, 8100, 7, false, 0, 0, string.Empty);
        builder[431] = new CDino(431, 43, 1, 9, 6, 4, 1, 7800, 7, false, 0, 0, string.Empty);
        builder[432] = new CDino(432, 52, 1, 9, 6, 5, 2, 8580, 9, false, 0, 0, string.Empty);
        builder[433] = new CDino(433, 110, 1, 9, 6, 6, 3, 10320, 11, false, 0, 0, string.Empty);
        builder[434] = new CDino(434, 44, 1, 9, 6, 7, 1, 7980, 7, false, 0, 0, string.Empty);
        builder[435] = new CDino(435, 53, 1, 9, 7, 1, 2, 8760, 9, false, 0, 0, string.Empty);
        builder[436] = new CDino(436, 108, 1, 9, 7, 2, 3, 10080, 11, false, 0, 0, string.Empty);
        builder[437] = new CDino(437, 35, 1, 9, 7, 3, 1, 6240, 7, false, 0, 0, string.Empty);
        builder[438] = new CDino(438, 42, 1, 9, 7, 4, 1, 7500, 7, false, 0, 0, string.Empty);
        // This is the only entry in the file whose seventh argument is 5, and it is paired with a
        // ninth of 21. Its second argument, 379, stands far above the 35–114 of the entries
        // nearby.
        builder[439] = new CDino(439, 379, 1, 9, 7, 5, 5, 12960, 21, false, 0, 0, string.Empty);
        builder[440] = new CDino(440, 114, 1, 9, 7, 6, 3, 10740, 11, false, 0, 0, string.Empty);
        builder[441] = new CDino(441, 37, 1, 9, 7, 7, 1, 6720, 7, false, 0, 0, string.Empty);
        builder[442] = new CDino(442, 58, 1, 10, 1, 1, 1, 13980, 7, false, 0, 0, string.Empty);
        builder[443] = new CDino(443, 53, 1, 10, 1, 2, 1, 12660, 7, false, 0, 0, string.Empty);
        builder[444] = new CDino(444, 137, 1, 10, 1, 3, 3, 17100, 11, false, 0, 0, string.Empty);
        builder[445] = new CDino(445, 60, 1, 10, 1, 4, 1, 14460, 7, false, 0, 0, string.Empty);
        builder[446] = new CDino(446, 54, 1, 10, 1, 5, 1, 13020, 7, false, 0, 0, string.Empty);
        builder[447] = new CDino(447, 87, 1, 10, 1, 6, 2, 19200, 9, false, 0, 0, string.Empty);
        builder[448] = new CDino(448, 76, 1, 10, 1, 7, 2, 16920, 9, false, 0, 0, string.Empty);
        builder[449] = new CDino(449, 64, 1, 10, 2, 1, 1, 15420, 7, false, 0, 0, string.Empty);
        builder[450] = new CDino(450, 68, 1, 10, 2, 2, 1, 16380, 7, false, 0, 0, string.Empty);
        builder[451] = new CDino(451, 63, 1, 10, 2, 3, 1, 15060, 7, false, 0, 0, string.Empty);
        builder[452] = new CDino(452, 63, 1, 10, 2, 4, 1, 15060, 7, false, 0, 0, string.Empty);
        builder[453] = new CDino(453, 68, 1, 10, 2, 5, 1, 16380, 7, false, 0, 0, string.Empty);
        builder[454] = new CDino(454, 160, 1, 10, 2, 6, 3, 19980, 11, false, 0, 0, string.Empty);
        builder[455] = new CDino(455, 59, 1, 10, 2, 7, 1, 14040, 7, false, 0, 0, string.Empty);
        builder[456] = new CDino(456, 67, 1, 10, 3, 1, 1, 16080, 7, false, 0, 0, string.Empty);
        builder[457] = new CDino(457, 272, 1, 10, 3, 2, 4, 22200, 18, false, 0, 0, string.Empty);
        builder[458] = new CDino(458, 60, 1, 10, 3, 3, 1, 14400, 7, false, 0, 0, string.Empty);
        builder[459] = new CDino(459, 136, 1, 10, 3, 4, 3, 17040, 11, false, 0, 0, string.Empty);
        builder[460] = new CDino(460, 69, 1, 10, 3, 5, 2, 15240, 9, false, 0, 0, string.Empty);
        builder[461] = new CDino(461, 76, 1, 10, 3, 6, 2, 16860, 9, false, 0, 0, string.Empty);
        builder[462] = new CDino(462, 56, 1, 10, 3, 7, 1, 13440, 7, false, 0, 0, string.Empty);
        builder[463] = new CDino(463, 68, 1, 10, 4, 1, 1, 16440, 7, false, 0, 0, string.Empty);
        // This entry and key 463 share the eighth argument 16440 but have different seventh and
        // ninth arguments (2 and 9 here, 1 and 7 there). Keys 451 and 452 show the opposite case:
        // they differ only in key and sixth argument. So equal eighth arguments do not imply equal
        // seventh ones, and identical argument lists other than the position fields can occur.
        builder[464] = new CDino(464, 74, 1, 10, 4, 2, 2, 16440, 9, false, 0, 0, string.Empty);
        builder[465] = new CDino(465, 63, 1, 10, 4, 3, 1, 15000, 7, false, 0, 0, string.Empty);
        builder[466] = new CDino(466, 52, 1, 10, 4, 4, 1, 12480, 7, false, 0, 0, string.Empty);
        builder[467] = new CDino(467, 64, 1, 10, 4, 5, 1, 15480, 7, false, 0, 0, string.Empty);
        builder[468] = new CDino(468, 79, 1, 10, 4, 6, 2, 17580, 9, false, 0, 0, string.Empty);
        builder[469] = new CDino(469, 53, 1, 10, 4, 7, 1, 12840, 7, false, 0, 0, string.Empty);
        builder[470] = new CDino(470, 66, 1, 10, 5, 1, 1, 15840, 7, false, 0, 0, string.Empty);
        builder[471] = new CDino(471, 78, 1, 10, 5, 2, 2, 17160, 9, false, 0, 0, string.Empty);
        builder[472] = new CDino(472, 65, 1, 10, 5, 3, 1, 15660, 7, false, 0, 0, string.Empty);
        builder[473] = new CDino(473, 67, 1, 10, 5, 4, 1, 16140, 7, false, 0, 0, string.Empty);
        builder[474] = new CDino(474, 62, 1, 10, 5, 5, 1, 14820, 7, false, 0, 0, string.Empty);
        builder[475] = new CDino(475, 83, 1, 10, 5, 6, 2, 18360, 9, false, 0, 0, string.Empty);
        builder[476] = new CDino(476, 51, 1, 10, 5, 7, 1, 12300, 7, false, 0, 0, string.Empty);
        builder[477] = new CDino(477, 63, 1, 10, 6, 1, 1, 15180, 7, false, 0, 0, string.Empty);
        builder[478] = new CDino(478, 58, 1, 10, 6, 2, 1, 13860, 7, false, 0, 0, string.Empty);
        builder[479] = new CDino(479, 68, 1, 10, 6, 3, 1, 16260, 7, false, 0, 0, string.Empty);
        builder[480] = new CDino(480, 55, 1, 10, 6, 4, 1, 13260, 7, false, 0, 0, string.Empty);
        builder[481] = new CDino(481, 59, 1, 10, 6, 5, 1, 14220, 7, false, 0, 0, string.Empty);
        builder[482] = new CDino(482, 70, 1, 10, 6, 6, 2, 15480, 9, false, 0, 0, string.Empty);
        builder[483] = new CDino(483, 54, 1, 10, 6, 7, 1, 12900, 7, false, 0, 0, string.Empty);
        builder[484] = new CDino(484, 59, 1, 10, 7, 1, 1, 14220, 7, false, 0, 0, string.Empty);
        builder[485] = new CDino(485, 276, 1, 10, 7, 2, 4, 22500, 18, false, 0, 0, string.Empty);
        builder[486] = new CDino(486, 68, 1, 10, 7, 3, 1, 16260, 7, false, 0, 0, string.Empty);
        builder[487] = new CDino(487, 58, 1, 10, 7, 4, 1, 13860, 7, false, 0, 0, string.Empty);
        builder[488] = new CDino(488, 63, 1, 10, 7, 5, 1, 15240, 7, false, 0, 0, string.Empty);
        builder[489] = new CDino(489, 66, 1, 10, 7, 6, 2, 14700, 9, false, 0, 0, string.Empty);
        builder[490] = new CDino(490, 64, 1, 10, 7, 7, 1, 15240, 7, false, 0, 0, string.Empty);
        // From here the fourth argument is 1 and the sixth argument runs past 7. For fifth values
        // 1 to 7 only sixth values 8, 9 and 10 appear, giving keys 491–511, seven runs of three.
        // The seventh-to-ninth pairing in this part is 1 with 3, 2 with 4, 3 with 5, and 4 with 8,
        // checked across all 46 of these entries.
        builder[491] = new CDino(491, 21, 1, 1, 1, 8, 1, 900, 3, false, 0, 0, string.Empty);
        builder[492] = new CDino(492, 22, 1, 1, 1, 9, 1, 1020, 3, false, 0, 0, string.Empty);
        builder[493] = new CDino(493, 22, 1, 1, 1, 10, 1, 960, 3, false, 0, 0, string.Empty);
        builder[494] = new CDino(494, 50, 1, 1, 2, 8, 3, 1140, 5, false, 0, 0, string.Empty);
        builder[495] = new CDino(495, 22, 1, 1, 2, 9, 1, 960, 3, false, 0, 0, string.Empty);
        builder[496] = new CDino(496, 18, 1, 1, 2, 10, 1, 780, 3, false, 0, 0, string.Empty);
        builder[497] = new CDino(497, 26, 1, 1, 3, 8, 2, 1080, 4, false, 0, 0, string.Empty);
        builder[498] = new CDino(498, 18, 1, 1, 3, 9, 1, 840, 3, false, 0, 0, string.Empty);
        builder[499] = new CDino(499, 17, 1, 1, 3, 10, 1, 780, 3, false, 0, 0, string.Empty);
        builder[500] = new CDino(500, 19, 1, 1, 4, 8, 1, 840, 3, false, 0, 0, string.Empty);
        builder[501] = new CDino(501, 19, 1, 1, 4, 9, 1, 840, 3, false, 0, 0, string.Empty);
        builder[502] = new CDino(502, 17, 1, 1, 4, 10, 1, 780, 3, false, 0, 0, string.Empty);
        builder[503] = new CDino(503, 19, 1, 1, 5, 8, 1, 840, 3, false, 0, 0, string.Empty);
        builder[504] = new CDino(504, 21, 1, 1, 5, 9, 1, 900, 3, false, 0, 0, string.Empty);
        builder[505] = new CDino(505, 18, 1, 1, 5, 10, 1, 780, 3, false, 0, 0, string.Empty);
        // This entry pairs a seventh argument of 4 with a ninth of 8, as key 524 also does. In the
        // earlier blocks a seventh of 4 always came with 18. The ninth argument cannot be worked
        // out from the seventh without also knowing the fourth.
        builder[506] = new CDino(506, 91, 1, 1, 6, 8, 4, 1380, 8, false, 0, 0, string.Empty);
        builder[507] = new CDino(507, 20, 1, 1, 6, 9, 1, 900, 3, false, 0, 0, string.Empty);
        builder[508] = new CDino(508, 18, 1, 1, 6, 10, 1, 840, 3, false, 0, 0, string.Empty);
        builder[509] = new CDino(509, 22, 1, 1, 7, 8, 1, 1020, 3, false, 0, 0, string.Empty);
        builder[510] = new CDino(510, 20, 1, 1, 7, 9, 1, 900, 3, false, 0, 0, string.Empty);
        builder[511] = new CDino(511, 21, 1, 1, 7, 10, 1, 960, 3, false, 0, 0, string.Empty);
        // For fifth argument 8 the sixth counts the full range 1 to 10, giving keys 512–521, and
        // fifth 9 does the same over keys 522–531. This differs from the runs of three just above,
        // where each fifth value covered only sixth values 8 to 10.
        builder[512] = new CDino(512, 23, 1, 1, 8, 1, 1, 1020, 3, false, 0, 0, string.Empty);
        builder[513] = new CDino(513, 27, 1, 1, 8, 2, 2, 1140, 4, false, 0, 0, string.Empty);
        builder[514] = new CDino(514, 21, 1, 1, 8, 3, 1, 960, 3, false, 0, 0, string.Empty);
        builder[515] = new CDino(515, 57, 1, 1, 8, 4, 3, 1320, 5, false, 0, 0, string.Empty);
        builder[516] = new CDino(516, 21, 1, 1, 8, 5, 1, 960, 3, false, 0, 0, string.Empty);
        builder[517] = new CDino(517, 25, 1, 1, 8, 6, 2, 1080, 4, false, 0, 0, string.Empty);
        builder[518] = new CDino(518, 22, 1, 1, 8, 7, 1, 1020, 3, false, 0, 0, string.Empty);
        builder[519] = new CDino(519, 18, 1, 1, 8, 8, 1, 840, 3, false, 0, 0, string.Empty);
        builder[520] = new CDino(520, 26, 1, 1, 8, 9, 2, 1080, 4, false, 0, 0, string.Empty);
        builder[521] = new CDino(521, 18, 1, 1, 8, 10, 1, 840, 3, false, 0, 0, string.Empty);
        builder[522] = new CDino(522, 18, 1, 1, 9, 1, 1, 780, 3, false, 0, 0, string.Empty);
        builder[523] = new CDino(523, 19, 1, 1, 9, 2, 1, 900, 3, false, 0, 0, string.Empty);
        builder[524] = new CDino(524, 94, 1, 1, 9, 3, 4, 1440, 8, false, 0, 0, string.Empty);
        builder[525] = new CDino(525, 23, 1, 1, 9, 4, 1, 1020, 3, false, 0, 0, string.Empty);
        builder[526] = new CDino(526, 47, 1, 1, 9, 5, 3, 1080, 5, false, 0, 0, string.Empty);
        builder[527] = new CDino(527, 27, 1, 1, 9, 6, 2, 1140, 4, false, 0, 0, string.Empty);
        builder[528] = new CDino(528, 17, 1, 1, 9, 7, 1, 780, 3, false, 0, 0, string.Empty);
        builder[529] = new CDino(529, 22, 1, 1, 9, 8, 1, 960, 3, false, 0, 0, string.Empty);
        builder[530] = new CDino(530, 20, 1, 1, 9, 9, 1, 900, 3, false, 0, 0, string.Empty);
        builder[531] = new CDino(531, 22, 1, 1, 9, 10, 1, 1020, 3, false, 0, 0, string.Empty);
        // With fifth argument 10, this method writes only sixth values 1 to 5, ending at key 536.
        // The pairs 10,6 to 10,10 get no entry here.
        builder[532] = new CDino(532, 22, 1, 1, 10, 1, 1, 960, 3, false, 0, 0, string.Empty);
        builder[533] = new CDino(533, 20, 1, 1, 10, 2, 1, 900, 3, false, 0, 0, string.Empty);
        builder[534] = new CDino(534, 22, 1, 1, 10, 3, 1, 960, 3, false, 0, 0, string.Empty);
        builder[535] = new CDino(535, 18, 1, 1, 10, 4, 1, 780, 3, false, 0, 0, string.Empty);
        // This is the last assignment in both methods. Any key above 536 is not written by this
        // code, and a lookup for it depends on whatever else has filled the same dictionary.
        builder[536] = new CDino(536, 27, 1, 1, 10, 5, 2, 1140, 4, false, 0, 0, string.Empty);
    }
}
