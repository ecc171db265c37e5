/*
 * Fills a caller-supplied Dictionary<int, CDino> with fixed CDino records for keys 537 through
 * 749, split across two static methods that each write one contiguous key range. Each record comes
 * from a 13-argument CDino constructor whose first argument repeats the dictionary key, and is
 * stored through the indexer, so an existing entry with the same key is replaced without an
 * exception. The methods read no shared state and their key ranges do not overlap, so they can run
 * in either order against one dictionary. The caller owns the dictionary and sees every insert at
 * once. In every row except key 645 the last four arguments are false, 0, 0 and an empty string.
 */
using System.Collections.Generic;
public partial class Dinos {
    /// <summary>
    /// Writes 106 entries, keys 537 to 642, one assignment per key with no gaps. A null builder
    /// throws NullReferenceException at the first assignment, before anything is written. If a
    /// CDino constructor call throws partway through, the entries already assigned stay in the
    /// dictionary, because nothing here rolls them back. Calling the method twice leaves the same
    /// keys with fresh, equal-argument instances, so references taken before the second call no
    /// longer match the stored values.
    /// </summary>
    static void AddDinos537To642Section13(Dictionary<int, CDino> builder) {
        // Keys 537 to 541 are the only rows whose fourth argument is 1; in them the fifth argument
        // stays 10 while the sixth runs 6 to 10. In these five rows the ninth argument is 3 where
        // the seventh is 1, and 4 where the seventh is 2. That differs from the 7 and 9 paired
        // with those seventh values in every later row.
        builder[537] = new CDino(537, 24, 1, 1, 10, 6, 2, 1020, 4, false, 0, 0, string.Empty);
        builder[538] = new CDino(538, 17, 1, 1, 10, 7, 1, 780, 3, false, 0, 0, string.Empty);
        builder[539] = new CDino(539, 19, 1, 1, 10, 8, 1, 840, 3, false, 0, 0, string.Empty);
        builder[540] = new CDino(540, 25, 1, 1, 10, 9, 2, 1020, 4, false, 0, 0, string.Empty);
        builder[541] = new CDino(541, 23, 1, 1, 10, 10, 1, 1020, 3, false, 0, 0, string.Empty);
        // From key 542 the rows form groups of 51, one for each value of the fourth argument, and
        // the key tracks the fifth and sixth arguments. For fifth values 1 to 7 only sixth values
        // 8 to 10 occur, giving 21 positions. For fifth values 8 to 10 every sixth value 1 to 10
        // occurs, giving 30 more. Worked example for key 574: fifth 9, sixth 2 gives position 21 +
        // (9 - 8) * 10 + (2 - 1) = 32, and 542 + 32 = 574.
        builder[542] = new CDino(542, 92, 1, 2, 1, 8, 1, 26460, 7, false, 0, 0, string.Empty);
        builder[543] = new CDino(543, 99, 1, 2, 1, 9, 1, 28500, 7, false, 0, 0, string.Empty);
        builder[544] = new CDino(544, 90, 1, 2, 1, 10, 1, 25860, 7, false, 0, 0, string.Empty);
        builder[545] = new CDino(545, 89, 1, 2, 2, 8, 1, 25800, 7, false, 0, 0, string.Empty);
        builder[546] = new CDino(546, 128, 1, 2, 2, 9, 2, 34080, 9, false, 0, 0, string.Empty);
        builder[547] = new CDino(547, 92, 1, 2, 2, 10, 1, 26520, 7, false, 0, 0, string.Empty);
        builder[548] = new CDino(548, 113, 1, 2, 3, 8, 1, 32520, 7, false, 0, 0, string.Empty);
        builder[549] = new CDino(549, 96, 1, 2, 3, 9, 1, 27720, 7, false, 0, 0, string.Empty);
        builder[550] = new CDino(550, 105, 1, 2, 3, 10, 1, 30360, 7, false, 0, 0, string.Empty);
        builder[551] = new CDino(551, 213, 1, 2, 4, 8, 3, 31980, 11, false, 0, 0, string.Empty);
        builder[552] = new CDino(552, 106, 1, 2, 4, 9, 1, 30600, 7, false, 0, 0, string.Empty);
        builder[553] = new CDino(553, 103, 1, 2, 4, 10, 1, 29640, 7, false, 0, 0, string.Empty);
        builder[554] = new CDino(554, 146, 1, 2, 5, 8, 2, 38760, 9, false, 0, 0, string.Empty);
        builder[555] = new CDino(555, 109, 1, 2, 5, 9, 1, 31260, 7, false, 0, 0, string.Empty);
        builder[556] = new CDino(556, 99, 1, 2, 5, 10, 1, 28620, 7, false, 0, 0, string.Empty);
        builder[557] = new CDino(557, 143, 1, 2, 6, 8, 2, 37920, 9, false, 0, 0, string.Empty);
        builder[558] = new CDino(558, 89, 1, 2, 6, 9, 1, 25620, 7, false, 0, 0, string.Empty);
        builder[559] = new CDino(559, 102, 1, 2, 6, 10, 1, 29340, 7, false, 0, 0, string.Empty);
        builder[560] = new CDino(560, 93, 1, 2, 7, 8, 1, 26700, 7, false, 0, 0, string.Empty);
        builder[561] = new CDino(561, 87, 1, 2, 7, 9, 1, 24900, 7, false, 0, 0, string.Empty);
        builder[562] = new CDino(562, 96, 1, 2, 7, 10, 1, 27540, 7, false, 0, 0, string.Empty);
        // Here the fifth argument reaches 8. From now on the sixth argument steps through all ten
        // values before the fifth moves on, whereas above each fifth value held only sixth values
        // 8, 9 and 10.
        builder[563] = new CDino(563, 95, 1, 2, 8, 1, 1, 27360, 7, false, 0, 0, string.Empty);
        builder[564] = new CDino(564, 86, 1, 2, 8, 2, 1, 24720, 7, false, 0, 0, string.Empty);
        builder[565] = new CDino(565, 121, 1, 2, 8, 3, 2, 32220, 9, false, 0, 0, string.Empty);
        builder[566] = new CDino(566, 102, 1, 2, 8, 4, 1, 29520, 7, false, 0, 0, string.Empty);
        builder[567] = new CDino(567, 88, 1, 2, 8, 5, 1, 25440, 7, false, 0, 0, string.Empty);
        builder[568] = new CDino(568, 142, 1, 2, 8, 6, 2, 37740, 9, false, 0, 0, string.Empty);
        builder[569] = new CDino(569, 100, 1, 2, 8, 7, 1, 28800, 7, false, 0, 0, string.Empty);
        builder[570] = new CDino(570, 109, 1, 2, 8, 8, 1, 31440, 7, false, 0, 0, string.Empty);
        builder[571] = new CDino(571, 112, 1, 2, 8, 9, 1, 32100, 7, false, 0, 0, string.Empty);
        builder[572] = new CDino(572, 102, 1, 2, 8, 10, 1, 29460, 7, false, 0, 0, string.Empty);
        builder[573] = new CDino(573, 107, 1, 2, 9, 1, 1, 30780, 7, false, 0, 0, string.Empty);
        // From key 542 onward the ninth argument pairs with the seventh as 1 to 7, 2 to 9, 3 to
        // 11, 4 to 18 and 5 to 21. Here the seventh is 4 and the ninth is 18. The second argument,
        // 430, is about four times its neighbours, which sit near 100.
        builder[574] = new CDino(574, 430, 1, 2, 9, 2, 4, 42120, 18, false, 0, 0, string.Empty);
        builder[575] = new CDino(575, 105, 1, 2, 9, 3, 1, 30180, 7, false, 0, 0, string.Empty);
        builder[576] = new CDino(576, 96, 1, 2, 9, 4, 1, 27540, 7, false, 0, 0, string.Empty);
        builder[577] = new CDino(577, 114, 1, 2, 9, 5, 1, 32700, 7, false, 0, 0, string.Empty);
        builder[578] = new CDino(578, 139, 1, 2, 9, 6, 2, 37080, 9, false, 0, 0, string.Empty);
        builder[579] = new CDino(579, 98, 1, 2, 9, 7, 1, 28260, 7, false, 0, 0, string.Empty);
        builder[580] = new CDino(580, 111, 1, 2, 9, 8, 1, 32040, 7, false, 0, 0, string.Empty);
        builder[581] = new CDino(581, 90, 1, 2, 9, 9, 1, 26040, 7, false, 0, 0, string.Empty);
        builder[582] = new CDino(582, 131, 1, 2, 9, 10, 2, 34740, 9, false, 0, 0, string.Empty);
        builder[583] = new CDino(583, 119, 1, 2, 10, 1, 2, 31560, 9, false, 0, 0, string.Empty);
        builder[584] = new CDino(584, 114, 1, 2, 10, 2, 2, 30360, 9, false, 0, 0, string.Empty);
        builder[585] = new CDino(585, 97, 1, 2, 10, 3, 1, 27960, 7, false, 0, 0, string.Empty);
        builder[586] = new CDino(586, 94, 1, 2, 10, 4, 1, 27000, 7, false, 0, 0, string.Empty);
        builder[587] = new CDino(587, 149, 1, 2, 10, 5, 2, 39600, 9, false, 0, 0, string.Empty);
        builder[588] = new CDino(588, 123, 1, 2, 10, 6, 2, 32700, 9, false, 0, 0, string.Empty);
        builder[589] = new CDino(589, 104, 1, 2, 10, 7, 1, 29940, 7, false, 0, 0, string.Empty);
        builder[590] = new CDino(590, 217, 1, 2, 10, 8, 3, 32580, 11, false, 0, 0, string.Empty);
        builder[591] = new CDino(591, 108, 1, 2, 10, 9, 1, 31020, 7, false, 0, 0, string.Empty);
        builder[592] = new CDino(592, 101, 1, 2, 10, 10, 1, 29220, 7, false, 0, 0, string.Empty);
        // The group with fourth argument 3 starts at 542 + 51 = 593 and keeps the same fifth/sixth
        // order. Its second arguments run roughly 138 to 866, above those of the previous group.
        builder[593] = new CDino(593, 177, 1, 3, 1, 8, 1, 31860, 7, false, 0, 0, string.Empty);
        builder[594] = new CDino(594, 176, 1, 3, 1, 9, 1, 31740, 7, false, 0, 0, string.Empty);
        builder[595] = new CDino(595, 162, 1, 3, 1, 10, 1, 29100, 7, false, 0, 0, string.Empty);
        // Key 596 holds the largest second argument (866) and the largest eighth argument (52980)
        // among the rows written by both methods; its seventh and ninth arguments are 4 and 18.
        builder[596] = new CDino(596, 866, 1, 3, 2, 8, 4, 52980, 18, false, 0, 0, string.Empty);
        builder[597] = new CDino(597, 182, 1, 3, 2, 9, 2, 30180, 9, false, 0, 0, string.Empty);
        builder[598] = new CDino(598, 165, 1, 3, 2, 10, 1, 29760, 7, false, 0, 0, string.Empty);
        builder[599] = new CDino(599, 151, 1, 3, 3, 8, 1, 27120, 7, false, 0, 0, string.Empty);
        builder[600] = new CDino(600, 184, 1, 3, 3, 9, 1, 33120, 7, false, 0, 0, string.Empty);
        builder[601] = new CDino(601, 196, 1, 3, 3, 10, 2, 32520, 9, false, 0, 0, string.Empty);
        builder[602] = new CDino(602, 201, 1, 3, 4, 8, 2, 33420, 9, false, 0, 0, string.Empty);
        builder[603] = new CDino(603, 140, 1, 3, 4, 9, 1, 25200, 7, false, 0, 0, string.Empty);
        builder[604] = new CDino(604, 147, 1, 3, 4, 10, 1, 26400, 7, false, 0, 0, string.Empty);
        builder[605] = new CDino(605, 161, 1, 3, 5, 8, 1, 29040, 7, false, 0, 0, string.Empty);
        builder[606] = new CDino(606, 187, 1, 3, 5, 9, 2, 31080, 9, false, 0, 0, string.Empty);
        builder[607] = new CDino(607, 443, 1, 3, 5, 10, 3, 41460, 11, false, 0, 0, string.Empty);
        builder[608] = new CDino(608, 158, 1, 3, 6, 8, 1, 28380, 7, false, 0, 0, string.Empty);
        builder[609] = new CDino(609, 172, 1, 3, 6, 9, 1, 31020, 7, false, 0, 0, string.Empty);
        builder[610] = new CDino(610, 181, 1, 3, 6, 10, 1, 32580, 7, false, 0, 0, string.Empty);
        builder[611] = new CDino(611, 166, 1, 3, 7, 8, 1, 29940, 7, false, 0, 0, string.Empty);
        builder[612] = new CDino(612, 421, 1, 3, 7, 9, 3, 39420, 11, false, 0, 0, string.Empty);
        builder[613] = new CDino(613, 183, 1, 3, 7, 10, 1, 32940, 7, false, 0, 0, string.Empty);
        builder[614] = new CDino(614, 170, 1, 3, 8, 1, 1, 30660, 7, false, 0, 0, string.Empty);
        builder[615] = new CDino(615, 165, 1, 3, 8, 2, 1, 29640, 7, false, 0, 0, string.Empty);
        builder[616] = new CDino(616, 179, 1, 3, 8, 3, 1, 32280, 7, false, 0, 0, string.Empty);
        builder[617] = new CDino(617, 174, 1, 3, 8, 4, 1, 31320, 7, false, 0, 0, string.Empty);
        builder[618] = new CDino(618, 159, 1, 3, 8, 5, 1, 28680, 7, false, 0, 0, string.Empty);
        builder[619] = new CDino(619, 228, 1, 3, 8, 6, 2, 37860, 9, false, 0, 0, string.Empty);
        builder[620] = new CDino(620, 142, 1, 3, 8, 7, 1, 25560, 7, false, 0, 0, string.Empty);
        builder[621] = new CDino(621, 163, 1, 3, 8, 8, 1, 29400, 7, false, 0, 0, string.Empty);
        builder[622] = new CDino(622, 149, 1, 3, 8, 9, 1, 26760, 7, false, 0, 0, string.Empty);
        builder[623] = new CDino(623, 138, 1, 3, 8, 10, 1, 24840, 7, false, 0, 0, string.Empty);
        builder[624] = new CDino(624, 153, 1, 3, 9, 1, 1, 27540, 7, false, 0, 0, string.Empty);
        builder[625] = new CDino(625, 198, 1, 3, 9, 2, 2, 32940, 9, false, 0, 0, string.Empty);
        builder[626] = new CDino(626, 344, 1, 3, 9, 3, 3, 32220, 11, false, 0, 0, string.Empty);
        builder[627] = new CDino(627, 149, 1, 3, 9, 4, 1, 26820, 7, false, 0, 0, string.Empty);
        builder[628] = new CDino(628, 164, 1, 3, 9, 5, 1, 29460, 7, false, 0, 0, string.Empty);
        builder[629] = new CDino(629, 354, 1, 3, 9, 6, 3, 33120, 11, false, 0, 0, string.Empty);
        builder[630] = new CDino(630, 175, 1, 3, 9, 7, 1, 31500, 7, false, 0, 0, string.Empty);
        builder[631] = new CDino(631, 208, 1, 3, 9, 8, 2, 34500, 9, false, 0, 0, string.Empty);
        builder[632] = new CDino(632, 174, 1, 3, 9, 9, 1, 31380, 7, false, 0, 0, string.Empty);
        builder[633] = new CDino(633, 179, 1, 3, 9, 10, 1, 32160, 7, false, 0, 0, string.Empty);
        builder[634] = new CDino(634, 164, 1, 3, 10, 1, 1, 29520, 7, false, 0, 0, string.Empty);
        builder[635] = new CDino(635, 171, 1, 3, 10, 2, 1, 30720, 7, false, 0, 0, string.Empty);
        builder[636] = new CDino(636, 179, 1, 3, 10, 3, 2, 29640, 9, false, 0, 0, string.Empty);
        builder[637] = new CDino(637, 168, 1, 3, 10, 4, 1, 30240, 7, false, 0, 0, string.Empty);
        builder[638] = new CDino(638, 153, 1, 3, 10, 5, 1, 27600, 7, false, 0, 0, string.Empty);
        builder[639] = new CDino(639, 236, 1, 3, 10, 6, 2, 39180, 9, false, 0, 0, string.Empty);
        builder[640] = new CDino(640, 148, 1, 3, 10, 7, 1, 26640, 7, false, 0, 0, string.Empty);
        builder[641] = new CDino(641, 157, 1, 3, 10, 8, 1, 28260, 7, false, 0, 0, string.Empty);
        // The method stops at key 642 (fifth 10, sixth 9), one row before its group ends. The
        // closing row, 643 with fifth and sixth 10, is written by AddDinos643To749Section13, so a
        // change to this whole group has to touch both methods.
        builder[642] = new CDino(642, 142, 1, 3, 10, 9, 1, 25620, 7, false, 0, 0, string.Empty);
    }
    /// <summary>
    /// Writes 107 entries, keys 643 to 749, with the same indexer-overwrite and null-builder
    /// behaviour as AddDinos537To642Section13. It does not depend on that method having run first.
    /// </summary>
    static void AddDinos643To749Section13(Dictionary<int, CDino> builder) {
        // Last position of the fourth-argument-3 group: 593 + 21 + (10 - 8) * 10 + (10 - 1) = 643.
        builder[643] = new CDino(643, 188, 1, 3, 10, 10, 2, 31140, 9, false, 0, 0, string.Empty);
        // The group with fourth argument 4 starts at 593 + 51 = 644. Its eighth arguments fall to
        // about 3120 to 6240 and its second arguments to about 26 to 274, a much smaller scale
        // than the groups on either side.
        builder[644] = new CDino(644, 30, 1, 4, 1, 8, 1, 3600, 7, false, 0, 0, string.Empty);
        // Key 645 is the only row, in either method, whose tenth argument is true. It is also the
        // only row with non-zero eleventh and twelfth arguments, the twelfth larger than the
        // eleventh, and a non-empty last string. Code that reads those three fields for any other
        // key gets 0, 0 and an empty string.
        builder[645] = new CDino(645, 274, 1, 4, 1, 9, 5, 6240, 21, true, 1435708800, 1438387199, "Independent Isaac");
        builder[646] = new CDino(646, 34, 1, 4, 1, 10, 1, 4020, 7, false, 0, 0, string.Empty);
        builder[647] = new CDino(647, 73, 1, 4, 2, 8, 3, 4560, 11, false, 0, 0, string.Empty);
        builder[648] = new CDino(648, 32, 1, 4, 2, 9, 1, 3840, 7, false, 0, 0, string.Empty);
        builder[649] = new CDino(649, 34, 1, 4, 2, 10, 1, 4140, 7, false, 0, 0, string.Empty);
        builder[650] = new CDino(650, 28, 1, 4, 3, 8, 1, 3420, 7, false, 0, 0, string.Empty);
        builder[651] = new CDino(651, 31, 1, 4, 3, 9, 1, 3720, 7, false, 0, 0, string.Empty);
        builder[652] = new CDino(652, 34, 1, 4, 3, 10, 2, 3780, 9, false, 0, 0, string.Empty);
        builder[653] = new CDino(653, 32, 1, 4, 4, 8, 1, 3900, 7, false, 0, 0, string.Empty);
        builder[654] = new CDino(654, 30, 1, 4, 4, 9, 1, 3660, 7, false, 0, 0, string.Empty);
        builder[655] = new CDino(655, 33, 1, 4, 4, 10, 1, 3960, 7, false, 0, 0, string.Empty);
        builder[656] = new CDino(656, 33, 1, 4, 5, 8, 1, 3960, 7, false, 0, 0, string.Empty);
        builder[657] = new CDino(657, 39, 1, 4, 5, 9, 2, 4380, 9, false, 0, 0, string.Empty);
        builder[658] = new CDino(658, 32, 1, 4, 5, 10, 1, 3900, 7, false, 0, 0, string.Empty);
        builder[659] = new CDino(659, 26, 1, 4, 6, 8, 1, 3120, 7, false, 0, 0, string.Empty);
        builder[660] = new CDino(660, 78, 1, 4, 6, 9, 3, 4860, 11, false, 0, 0, string.Empty);
        builder[661] = new CDino(661, 28, 1, 4, 6, 10, 1, 3420, 7, false, 0, 0, string.Empty);
        builder[662] = new CDino(662, 34, 1, 4, 7, 8, 1, 4140, 7, false, 0, 0, string.Empty);
        builder[663] = new CDino(663, 28, 1, 4, 7, 9, 1, 3360, 7, false, 0, 0, string.Empty);
        builder[664] = new CDino(664, 29, 1, 4, 7, 10, 1, 3480, 7, false, 0, 0, string.Empty);
        builder[665] = new CDino(665, 26, 1, 4, 8, 1, 1, 3180, 7, false, 0, 0, string.Empty);
        builder[666] = new CDino(666, 27, 1, 4, 8, 2, 1, 3300, 7, false, 0, 0, string.Empty);
        builder[667] = new CDino(667, 30, 1, 4, 8, 3, 1, 3600, 7, false, 0, 0, string.Empty);
        // Key 668 has the same seventh (5) and ninth (21) arguments as key 645 but a false tenth
        // argument with zeros and an empty string. So a seventh value of 5 does not by itself go
        // with the true case.
        builder[668] = new CDino(668, 270, 1, 4, 8, 4, 5, 6180, 21, false, 0, 0, string.Empty);
        builder[669] = new CDino(669, 33, 1, 4, 8, 5, 1, 4020, 7, false, 0, 0, string.Empty);
        builder[670] = new CDino(670, 74, 1, 4, 8, 6, 3, 4620, 11, false, 0, 0, string.Empty);
        builder[671] = new CDino(671, 32, 1, 4, 8, 7, 1, 3840, 7, false, 0, 0, string.Empty);
        builder[672] = new CDino(672, 34, 1, 4, 8, 8, 1, 4080, 7, false, 0, 0, string.Empty);
        builder[673] = new CDino(673, 31, 1, 4, 8, 9, 1, 3720, 7, false, 0, 0, string.Empty);
        builder[674] = new CDino(674, 79, 1, 4, 8, 10, 3, 4920, 11, false, 0, 0, string.Empty);
        builder[675] = new CDino(675, 34, 1, 4, 9, 1, 1, 4140, 7, false, 0, 0, string.Empty);
        builder[676] = new CDino(676, 32, 1, 4, 9, 2, 1, 3840, 7, false, 0, 0, string.Empty);
        builder[677] = new CDino(677, 38, 1, 4, 9, 3, 2, 4200, 9, false, 0, 0, string.Empty);
        builder[678] = new CDino(678, 84, 1, 4, 9, 4, 3, 5220, 11, false, 0, 0, string.Empty);
        builder[679] = new CDino(679, 35, 1, 4, 9, 5, 2, 3960, 9, false, 0, 0, string.Empty);
        builder[680] = new CDino(680, 39, 1, 4, 9, 6, 2, 4320, 9, false, 0, 0, string.Empty);
        builder[681] = new CDino(681, 35, 1, 4, 9, 7, 2, 3900, 9, false, 0, 0, string.Empty);
        builder[682] = new CDino(682, 27, 1, 4, 9, 8, 1, 3180, 7, false, 0, 0, string.Empty);
        builder[683] = new CDino(683, 29, 1, 4, 9, 9, 1, 3540, 7, false, 0, 0, string.Empty);
        builder[684] = new CDino(684, 28, 1, 4, 9, 10, 1, 3360, 7, false, 0, 0, string.Empty);
        builder[685] = new CDino(685, 34, 1, 4, 10, 1, 1, 4080, 7, false, 0, 0, string.Empty);
        builder[686] = new CDino(686, 29, 1, 4, 10, 2, 1, 3420, 7, false, 0, 0, string.Empty);
        builder[687] = new CDino(687, 29, 1, 4, 10, 3, 1, 3420, 7, false, 0, 0, string.Empty);
        builder[688] = new CDino(688, 26, 1, 4, 10, 4, 1, 3120, 7, false, 0, 0, string.Empty);
        builder[689] = new CDino(689, 28, 1, 4, 10, 5, 1, 3360, 7, false, 0, 0, string.Empty);
        builder[690] = new CDino(690, 77, 1, 4, 10, 6, 3, 4800, 11, false, 0, 0, string.Empty);
        builder[691] = new CDino(691, 27, 1, 4, 10, 7, 1, 3180, 7, false, 0, 0, string.Empty);
        builder[692] = new CDino(692, 33, 1, 4, 10, 8, 1, 3960, 7, false, 0, 0, string.Empty);
        builder[693] = new CDino(693, 30, 1, 4, 10, 9, 1, 3600, 7, false, 0, 0, string.Empty);
        builder[694] = new CDino(694, 33, 1, 4, 10, 10, 1, 3900, 7, false, 0, 0, string.Empty);
        // The group with fourth argument 5 starts at 644 + 51 = 695. Its eighth arguments return
        // to about 15420 to 31680.
        builder[695] = new CDino(695, 78, 1, 5, 1, 8, 1, 20160, 7, false, 0, 0, string.Empty);
        builder[696] = new CDino(696, 72, 1, 5, 1, 9, 1, 18480, 7, false, 0, 0, string.Empty);
        builder[697] = new CDino(697, 75, 1, 5, 1, 10, 1, 19140, 7, false, 0, 0, string.Empty);
        builder[698] = new CDino(698, 60, 1, 5, 2, 8, 1, 15420, 7, false, 0, 0, string.Empty);
        builder[699] = new CDino(699, 74, 1, 5, 2, 9, 1, 18960, 7, false, 0, 0, string.Empty);
        builder[700] = new CDino(700, 67, 1, 5, 2, 10, 1, 17280, 7, false, 0, 0, string.Empty);
        builder[701] = new CDino(701, 79, 1, 5, 3, 8, 1, 20400, 7, false, 0, 0, string.Empty);
        builder[702] = new CDino(702, 65, 1, 5, 3, 9, 1, 16620, 7, false, 0, 0, string.Empty);
        builder[703] = new CDino(703, 69, 1, 5, 3, 10, 1, 17700, 7, false, 0, 0, string.Empty);
        builder[704] = new CDino(704, 156, 1, 5, 4, 8, 3, 20880, 11, false, 0, 0, string.Empty);
        builder[705] = new CDino(705, 63, 1, 5, 4, 9, 1, 16200, 7, false, 0, 0, string.Empty);
        builder[706] = new CDino(706, 69, 1, 5, 4, 10, 1, 17820, 7, false, 0, 0, string.Empty);
        builder[707] = new CDino(707, 83, 1, 5, 5, 8, 2, 19800, 9, false, 0, 0, string.Empty);
        builder[708] = new CDino(708, 79, 1, 5, 5, 9, 1, 20220, 7, false, 0, 0, string.Empty);
        builder[709] = new CDino(709, 68, 1, 5, 5, 10, 1, 17400, 7, false, 0, 0, string.Empty);
        builder[710] = new CDino(710, 74, 1, 5, 6, 8, 1, 19080, 7, false, 0, 0, string.Empty);
        builder[711] = new CDino(711, 80, 1, 5, 6, 9, 1, 20700, 7, false, 0, 0, string.Empty);
        builder[712] = new CDino(712, 74, 1, 5, 6, 10, 1, 19020, 7, false, 0, 0, string.Empty);
        // Key 713 is the only seventh-value-4 row in this group, with ninth argument 18 and second
        // argument 362, several times the 60 to 104 range of most of its neighbours.
        builder[713] = new CDino(713, 362, 1, 5, 7, 8, 4, 31680, 18, false, 0, 0, string.Empty);
        builder[714] = new CDino(714, 79, 1, 5, 7, 9, 1, 20280, 7, false, 0, 0, string.Empty);
        builder[715] = new CDino(715, 98, 1, 5, 7, 10, 2, 23340, 9, false, 0, 0, string.Empty);
        builder[716] = new CDino(716, 69, 1, 5, 8, 1, 1, 17820, 7, false, 0, 0, string.Empty);
        builder[717] = new CDino(717, 77, 1, 5, 8, 2, 1, 19860, 7, false, 0, 0, string.Empty);
        builder[718] = new CDino(718, 63, 1, 5, 8, 3, 1, 16080, 7, false, 0, 0, string.Empty);
        builder[719] = new CDino(719, 71, 1, 5, 8, 4, 1, 18240, 7, false, 0, 0, string.Empty);
        builder[720] = new CDino(720, 65, 1, 5, 8, 5, 1, 16620, 7, false, 0, 0, string.Empty);
        builder[721] = new CDino(721, 79, 1, 5, 8, 6, 2, 18780, 9, false, 0, 0, string.Empty);
        builder[722] = new CDino(722, 73, 1, 5, 8, 7, 1, 18660, 7, false, 0, 0, string.Empty);
        builder[723] = new CDino(723, 66, 1, 5, 8, 8, 1, 17040, 7, false, 0, 0, string.Empty);
        builder[724] = new CDino(724, 104, 1, 5, 8, 9, 2, 24780, 9, false, 0, 0, string.Empty);
        builder[725] = new CDino(725, 66, 1, 5, 8, 10, 1, 16860, 7, false, 0, 0, string.Empty);
        builder[726] = new CDino(726, 88, 1, 5, 9, 1, 2, 20940, 9, false, 0, 0, string.Empty);
        builder[727] = new CDino(727, 61, 1, 5, 9, 2, 1, 15840, 7, false, 0, 0, string.Empty);
        builder[728] = new CDino(728, 64, 1, 5, 9, 3, 1, 16440, 7, false, 0, 0, string.Empty);
        builder[729] = new CDino(729, 176, 1, 5, 9, 4, 3, 23520, 11, false, 0, 0, string.Empty);
        builder[730] = new CDino(730, 63, 1, 5, 9, 5, 1, 16260, 7, false, 0, 0, string.Empty);
        builder[731] = new CDino(731, 101, 1, 5, 9, 6, 2, 24000, 9, false, 0, 0, string.Empty);
        builder[732] = new CDino(732, 69, 1, 5, 9, 7, 1, 17640, 7, false, 0, 0, string.Empty);
        builder[733] = new CDino(733, 98, 1, 5, 9, 8, 2, 23160, 9, false, 0, 0, string.Empty);
        builder[734] = new CDino(734, 103, 1, 5, 9, 9, 2, 24540, 9, false, 0, 0, string.Empty);
        builder[735] = new CDino(735, 73, 1, 5, 9, 10, 1, 18780, 7, false, 0, 0, string.Empty);
        builder[736] = new CDino(736, 95, 1, 5, 10, 1, 2, 22680, 9, false, 0, 0, string.Empty);
        builder[737] = new CDino(737, 80, 1, 5, 10, 2, 1, 20520, 7, false, 0, 0, string.Empty);
        builder[738] = new CDino(738, 75, 1, 5, 10, 3, 1, 19200, 7, false, 0, 0, string.Empty);
        builder[739] = new CDino(739, 68, 1, 5, 10, 4, 1, 17580, 7, false, 0, 0, string.Empty);
        builder[740] = new CDino(740, 78, 1, 5, 10, 5, 1, 20100, 7, false, 0, 0, string.Empty);
        builder[741] = new CDino(741, 83, 1, 5, 10, 6, 2, 19620, 9, false, 0, 0, string.Empty);
        builder[742] = new CDino(742, 70, 1, 5, 10, 7, 1, 18000, 7, false, 0, 0, string.Empty);
        builder[743] = new CDino(743, 64, 1, 5, 10, 8, 1, 16320, 7, false, 0, 0, string.Empty);
        builder[744] = new CDino(744, 62, 1, 5, 10, 9, 1, 15900, 7, false, 0, 0, string.Empty);
        builder[745] = new CDino(745, 68, 1, 5, 10, 10, 1, 17580, 7, false, 0, 0, string.Empty);
        // The group with fourth argument 6 starts at 695 + 51 = 746 and covers only its first four
        // positions here, (1, 8), (1, 9), (1, 10) and (2, 8).
        builder[746] = new CDino(746, 121, 1, 6, 1, 8, 1, 26820, 7, false, 0, 0, string.Empty);
        builder[747] = new CDino(747, 148, 1, 6, 1, 9, 1, 32820, 7, false, 0, 0, string.Empty);
        builder[748] = new CDino(748, 124, 1, 6, 1, 10, 1, 27420, 7, false, 0, 0, string.Empty);
        // Key 749 is position 3 of its group (0-based), 746 + 3, and is the highest key either
        // method writes.
        builder[749] = new CDino(749, 339, 1, 6, 2, 8, 3, 39060, 11, false, 0, 0, string.Empty);
    }
}
