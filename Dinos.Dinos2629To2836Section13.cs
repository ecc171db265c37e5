public partial class Dinos {
    /// <summary>
    /// Fills a caller-supplied dictionary with 208 fixed CDino records under the keys 2629 through
    /// 2836, split across two private static methods that each write 104 consecutive keys. Each
    /// record is stored under the same integer it receives as its first constructor argument, so a
    /// lookup by key returns the record built with that number. Writes go through the dictionary
    /// indexer, so a key already present is replaced instead of raising an error. The two methods
    /// cover separate key ranges and can run in either order. Neither method keeps state of its
    /// own; the passed-in dictionary is the only thing they share.
    /// </summary>
    private static void AddDinos2629To2732Section13(System.Collections.Generic.Dictionary<int, CDino> builder) {
        // The fourth, fifth and sixth arguments step through a grid in step with the key. The
        // sixth runs from 21 to 30 and then wraps back to 21 while the fifth goes up by one. Once
        // the fifth and sixth have both reached 30, the fourth goes up by one. This first entry
        // starts partway into that grid at 27, 23, 29.
        builder[2629] = new CDino(2629, 256, 3, 27, 23, 29, 1, 29520, 7, false, 0, 0, string.Empty);
        // In this file the seventh and ninth arguments always change together: 1 goes with 7, 2
        // with 9, 3 with 11, 4 with 18 and 5 with 21. This entry shows the 2-to-9 pair. An edited
        // entry that broke this pairing would be the only one here to do so.
        builder[2630] = new CDino(2630, 287, 3, 27, 23, 30, 2, 30480, 9, false, 0, 0, string.Empty);
        // Every entry in both methods passes 3 as the third argument and false, 0, 0 and
        // string.Empty as the last four. Those values never tell these records apart. Only the
        // key, the grid position and the second, seventh, eighth and ninth arguments vary.
        builder[2631] = new CDino(2631, 273, 3, 27, 24, 21, 1, 31440, 7, false, 0, 0, string.Empty);
        builder[2632] = new CDino(2632, 250, 3, 27, 24, 22, 1, 28800, 7, false, 0, 0, string.Empty);
        builder[2633] = new CDino(2633, 295, 3, 27, 24, 23, 2, 31320, 9, false, 0, 0, string.Empty);
        // This is the first entry with a seventh argument of 4. Its second argument, 1394, is
        // several times the low hundreds seen on most entries, and its eighth, 54600, is far above
        // the 33780 that is the highest before it.
        builder[2634] = new CDino(2634, 1394, 3, 27, 24, 24, 4, 54600, 18, false, 0, 0, string.Empty);
        builder[2635] = new CDino(2635, 317, 3, 27, 24, 25, 2, 33780, 9, false, 0, 0, string.Empty);
        builder[2636] = new CDino(2636, 267, 3, 27, 24, 26, 1, 30780, 7, false, 0, 0, string.Empty);
        builder[2637] = new CDino(2637, 285, 3, 27, 24, 27, 1, 32820, 7, false, 0, 0, string.Empty);
        builder[2638] = new CDino(2638, 655, 3, 27, 24, 28, 3, 39240, 11, false, 0, 0, string.Empty);
        builder[2639] = new CDino(2639, 261, 3, 27, 24, 29, 1, 30060, 7, false, 0, 0, string.Empty);
        builder[2640] = new CDino(2640, 284, 3, 27, 24, 30, 1, 32700, 7, false, 0, 0, string.Empty);
        // The fifth argument moves from 24 to 25 and the sixth wraps to 21, yet the key follows
        // 2640 with no gap. Within fourth value 27 the key equals 2601 plus ten times (fifth minus
        // 21) plus (sixth minus 21). Here that gives 2601 + 40 + 0 = 2641, and for 2629 it gives
        // 2601 + 20 + 8.
        builder[2641] = new CDino(2641, 268, 3, 27, 25, 21, 1, 30840, 7, false, 0, 0, string.Empty);
        builder[2642] = new CDino(2642, 245, 3, 27, 25, 22, 1, 28200, 7, false, 0, 0, string.Empty);
        builder[2643] = new CDino(2643, 361, 3, 27, 25, 23, 2, 38460, 9, false, 0, 0, string.Empty);
        builder[2644] = new CDino(2644, 226, 3, 27, 25, 24, 1, 26040, 7, false, 0, 0, string.Empty);
        builder[2645] = new CDino(2645, 326, 3, 27, 25, 25, 2, 34680, 9, false, 0, 0, string.Empty);
        builder[2646] = new CDino(2646, 228, 3, 27, 25, 26, 1, 26280, 7, false, 0, 0, string.Empty);
        builder[2647] = new CDino(2647, 286, 3, 27, 25, 27, 2, 30420, 9, false, 0, 0, string.Empty);
        builder[2648] = new CDino(2648, 243, 3, 27, 25, 28, 1, 27960, 7, false, 0, 0, string.Empty);
        builder[2649] = new CDino(2649, 234, 3, 27, 25, 29, 1, 27000, 7, false, 0, 0, string.Empty);
        builder[2650] = new CDino(2650, 286, 3, 27, 25, 30, 1, 32940, 7, false, 0, 0, string.Empty);
        builder[2651] = new CDino(2651, 237, 3, 27, 26, 21, 1, 27300, 7, false, 0, 0, string.Empty);
        builder[2652] = new CDino(2652, 649, 3, 27, 26, 22, 3, 38880, 11, false, 0, 0, string.Empty);
        builder[2653] = new CDino(2653, 217, 3, 27, 26, 23, 1, 25020, 7, false, 0, 0, string.Empty);
        builder[2654] = new CDino(2654, 269, 3, 27, 26, 24, 1, 31020, 7, false, 0, 0, string.Empty);
        builder[2655] = new CDino(2655, 330, 3, 27, 26, 25, 2, 35100, 9, false, 0, 0, string.Empty);
        builder[2656] = new CDino(2656, 360, 3, 27, 26, 26, 2, 38220, 9, false, 0, 0, string.Empty);
        builder[2657] = new CDino(2657, 275, 3, 27, 26, 27, 1, 31740, 7, false, 0, 0, string.Empty);
        builder[2658] = new CDino(2658, 252, 3, 27, 26, 28, 1, 29100, 7, false, 0, 0, string.Empty);
        builder[2659] = new CDino(2659, 271, 3, 27, 26, 29, 1, 31200, 7, false, 0, 0, string.Empty);
        builder[2660] = new CDino(2660, 219, 3, 27, 26, 30, 1, 25200, 7, false, 0, 0, string.Empty);
        builder[2661] = new CDino(2661, 258, 3, 27, 27, 21, 1, 29760, 7, false, 0, 0, string.Empty);
        builder[2662] = new CDino(2662, 235, 3, 27, 27, 22, 1, 27120, 7, false, 0, 0, string.Empty);
        // A second argument of 276 with a seventh of 2 is lower than several entries whose seventh
        // is 1, such as 342 at key 2810. In this data the seventh argument cannot be read off the
        // second by a fixed cutoff.
        builder[2663] = new CDino(2663, 276, 3, 27, 27, 23, 2, 29400, 9, false, 0, 0, string.Empty);
        builder[2664] = new CDino(2664, 235, 3, 27, 27, 24, 1, 27120, 7, false, 0, 0, string.Empty);
        builder[2665] = new CDino(2665, 604, 3, 27, 27, 25, 3, 36180, 11, false, 0, 0, string.Empty);
        builder[2666] = new CDino(2666, 219, 3, 27, 27, 26, 1, 25200, 7, false, 0, 0, string.Empty);
        builder[2667] = new CDino(2667, 229, 3, 27, 27, 27, 1, 26460, 7, false, 0, 0, string.Empty);
        builder[2668] = new CDino(2668, 252, 3, 27, 27, 28, 1, 29100, 7, false, 0, 0, string.Empty);
        builder[2669] = new CDino(2669, 225, 3, 27, 27, 29, 1, 25860, 7, false, 0, 0, string.Empty);
        builder[2670] = new CDino(2670, 223, 3, 27, 27, 30, 1, 25740, 7, false, 0, 0, string.Empty);
        builder[2671] = new CDino(2671, 246, 3, 27, 28, 21, 1, 28380, 7, false, 0, 0, string.Empty);
        builder[2672] = new CDino(2672, 231, 3, 27, 28, 22, 1, 26580, 7, false, 0, 0, string.Empty);
        builder[2673] = new CDino(2673, 283, 3, 27, 28, 23, 1, 32580, 7, false, 0, 0, string.Empty);
        builder[2674] = new CDino(2674, 240, 3, 27, 28, 24, 1, 27660, 7, false, 0, 0, string.Empty);
        builder[2675] = new CDino(2675, 342, 3, 27, 28, 25, 2, 36420, 9, false, 0, 0, string.Empty);
        builder[2676] = new CDino(2676, 534, 3, 27, 28, 26, 3, 32040, 11, false, 0, 0, string.Empty);
        builder[2677] = new CDino(2677, 346, 3, 27, 28, 27, 2, 36720, 9, false, 0, 0, string.Empty);
        builder[2678] = new CDino(2678, 257, 3, 27, 28, 28, 1, 29640, 7, false, 0, 0, string.Empty);
        // This is the first of the two entries with a seventh argument of 5 and a ninth of 21. Its
        // eighth argument, 61320, is the largest in the file.
        builder[2679] = new CDino(2679, 2801, 3, 27, 28, 29, 5, 61320, 21, false, 0, 0, string.Empty);
        builder[2680] = new CDino(2680, 272, 3, 27, 28, 30, 1, 31320, 7, false, 0, 0, string.Empty);
        builder[2681] = new CDino(2681, 249, 3, 27, 29, 21, 1, 28680, 7, false, 0, 0, string.Empty);
        builder[2682] = new CDino(2682, 274, 3, 27, 29, 22, 1, 31560, 7, false, 0, 0, string.Empty);
        builder[2683] = new CDino(2683, 222, 3, 27, 29, 23, 1, 25560, 7, false, 0, 0, string.Empty);
        builder[2684] = new CDino(2684, 255, 3, 27, 29, 24, 1, 29400, 7, false, 0, 0, string.Empty);
        builder[2685] = new CDino(2685, 302, 3, 27, 29, 25, 2, 32100, 9, false, 0, 0, string.Empty);
        builder[2686] = new CDino(2686, 216, 3, 27, 29, 26, 1, 24900, 7, false, 0, 0, string.Empty);
        builder[2687] = new CDino(2687, 311, 3, 27, 29, 27, 2, 33060, 9, false, 0, 0, string.Empty);
        builder[2688] = new CDino(2688, 238, 3, 27, 29, 28, 1, 27420, 7, false, 0, 0, string.Empty);
        builder[2689] = new CDino(2689, 215, 3, 27, 29, 29, 1, 24780, 7, false, 0, 0, string.Empty);
        builder[2690] = new CDino(2690, 582, 3, 27, 29, 30, 3, 34860, 11, false, 0, 0, string.Empty);
        builder[2691] = new CDino(2691, 256, 3, 27, 30, 21, 1, 29460, 7, false, 0, 0, string.Empty);
        builder[2692] = new CDino(2692, 221, 3, 27, 30, 22, 1, 25500, 7, false, 0, 0, string.Empty);
        builder[2693] = new CDino(2693, 273, 3, 27, 30, 23, 1, 31500, 7, false, 0, 0, string.Empty);
        builder[2694] = new CDino(2694, 250, 3, 27, 30, 24, 1, 28800, 7, false, 0, 0, string.Empty);
        builder[2695] = new CDino(2695, 355, 3, 27, 30, 25, 2, 37680, 9, false, 0, 0, string.Empty);
        builder[2696] = new CDino(2696, 363, 3, 27, 30, 26, 2, 38580, 9, false, 0, 0, string.Empty);
        builder[2697] = new CDino(2697, 256, 3, 27, 30, 27, 1, 29520, 7, false, 0, 0, string.Empty);
        builder[2698] = new CDino(2698, 267, 3, 27, 30, 28, 1, 30720, 7, false, 0, 0, string.Empty);
        builder[2699] = new CDino(2699, 215, 3, 27, 30, 29, 1, 24720, 7, false, 0, 0, string.Empty);
        builder[2700] = new CDino(2700, 262, 3, 27, 30, 30, 1, 30240, 7, false, 0, 0, string.Empty);
        // Fourth value 28 begins here with the fifth and sixth reset to 21, and the key formula
        // shifts by 100. Key = 2701 + 10 × (fifth − 21) + (sixth − 21). For example, key 2732 at
        // fifth 24 and sixth 22 gives 2701 + 30 + 1.
        builder[2701] = new CDino(2701, 268, 3, 28, 21, 21, 1, 27600, 7, false, 0, 0, string.Empty);
        // The second, seventh, eighth and ninth arguments here (794, 3, 42480, 11) are repeated
        // exactly by key 2797. The dictionary keeps both because each is stored under its own key.
        builder[2702] = new CDino(2702, 794, 3, 28, 21, 22, 3, 42480, 11, false, 0, 0, string.Empty);
        builder[2703] = new CDino(2703, 259, 3, 28, 21, 23, 1, 26700, 7, false, 0, 0, string.Empty);
        builder[2704] = new CDino(2704, 275, 3, 28, 21, 24, 1, 28260, 7, false, 0, 0, string.Empty);
        builder[2705] = new CDino(2705, 404, 3, 28, 21, 25, 2, 38340, 9, false, 0, 0, string.Empty);
        builder[2706] = new CDino(2706, 253, 3, 28, 21, 26, 1, 25980, 7, false, 0, 0, string.Empty);
        builder[2707] = new CDino(2707, 366, 3, 28, 21, 27, 2, 34800, 9, false, 0, 0, string.Empty);
        builder[2708] = new CDino(2708, 256, 3, 28, 21, 28, 1, 26340, 7, false, 0, 0, string.Empty);
        builder[2709] = new CDino(2709, 319, 3, 28, 21, 29, 2, 30360, 9, false, 0, 0, string.Empty);
        builder[2710] = new CDino(2710, 271, 3, 28, 21, 30, 1, 27900, 7, false, 0, 0, string.Empty);
        builder[2711] = new CDino(2711, 263, 3, 28, 22, 21, 1, 27000, 7, false, 0, 0, string.Empty);
        builder[2712] = new CDino(2712, 321, 3, 28, 22, 22, 1, 33000, 7, false, 0, 0, string.Empty);
        builder[2713] = new CDino(2713, 265, 3, 28, 22, 23, 1, 27240, 7, false, 0, 0, string.Empty);
        builder[2714] = new CDino(2714, 290, 3, 28, 22, 24, 1, 29880, 7, false, 0, 0, string.Empty);
        builder[2715] = new CDino(2715, 610, 3, 28, 22, 25, 3, 32580, 11, false, 0, 0, string.Empty);
        builder[2716] = new CDino(2716, 302, 3, 28, 22, 26, 1, 31080, 7, false, 0, 0, string.Empty);
        builder[2717] = new CDino(2717, 284, 3, 28, 22, 27, 1, 29160, 7, false, 0, 0, string.Empty);
        // Keys 2718 and 2719 carry identical values apart from the key and the sixth argument.
        // Matching contents do not make two records collide; only the key decides which dictionary
        // slot is written.
        builder[2718] = new CDino(2718, 309, 3, 28, 22, 28, 1, 31800, 7, false, 0, 0, string.Empty);
        builder[2719] = new CDino(2719, 309, 3, 28, 22, 29, 1, 31800, 7, false, 0, 0, string.Empty);
        builder[2720] = new CDino(2720, 368, 3, 28, 22, 30, 2, 34980, 9, false, 0, 0, string.Empty);
        builder[2721] = new CDino(2721, 303, 3, 28, 23, 21, 1, 31140, 7, false, 0, 0, string.Empty);
        builder[2722] = new CDino(2722, 244, 3, 28, 23, 22, 1, 25140, 7, false, 0, 0, string.Empty);
        builder[2723] = new CDino(2723, 290, 3, 28, 23, 23, 1, 29820, 7, false, 0, 0, string.Empty);
        builder[2724] = new CDino(2724, 264, 3, 28, 23, 24, 1, 27180, 7, false, 0, 0, string.Empty);
        builder[2725] = new CDino(2725, 418, 3, 28, 23, 25, 2, 39660, 9, false, 0, 0, string.Empty);
        builder[2726] = new CDino(2726, 263, 3, 28, 23, 26, 1, 27060, 7, false, 0, 0, string.Empty);
        builder[2727] = new CDino(2727, 271, 3, 28, 23, 27, 1, 27900, 7, false, 0, 0, string.Empty);
        builder[2728] = new CDino(2728, 245, 3, 28, 23, 28, 1, 25260, 7, false, 0, 0, string.Empty);
        builder[2729] = new CDino(2729, 256, 3, 28, 23, 29, 1, 26400, 7, false, 0, 0, string.Empty);
        builder[2730] = new CDino(2730, 367, 3, 28, 23, 30, 2, 34800, 9, false, 0, 0, string.Empty);
        builder[2731] = new CDino(2731, 252, 3, 28, 24, 21, 1, 25920, 7, false, 0, 0, string.Empty);
        // This is the last write of the first method, at fifth 24 and sixth 22. The second method
        // picks up at key 2733 with 24 and 23, so the split between the methods falls in the
        // middle of a grid row, not at a block boundary.
        builder[2732] = new CDino(2732, 310, 3, 28, 24, 22, 1, 31920, 7, false, 0, 0, string.Empty);
    }
    /// <summary>
    /// Continues the run from key 2733 through 2836, another 104 entries, and crosses from fourth
    /// value 28 into 29 at key 2801. Like the first method, it only writes through the indexer, so
    /// each of its keys ends up the same whether it runs before, after or without the first. A null
    /// dictionary throws a NullReferenceException on the first write, before any entry is stored.
    /// </summary>
    private static void AddDinos2733To2836Section13(System.Collections.Generic.Dictionary<int, CDino> builder) {
        builder[2733] = new CDino(2733, 358, 3, 28, 24, 23, 2, 33960, 9, false, 0, 0, string.Empty);
        builder[2734] = new CDino(2734, 301, 3, 28, 24, 24, 1, 30960, 7, false, 0, 0, string.Empty);
        builder[2735] = new CDino(2735, 412, 3, 28, 24, 25, 2, 39120, 9, false, 0, 0, string.Empty);
        builder[2736] = new CDino(2736, 291, 3, 28, 24, 26, 1, 30000, 7, false, 0, 0, string.Empty);
        builder[2737] = new CDino(2737, 294, 3, 28, 24, 27, 1, 30300, 7, false, 0, 0, string.Empty);
        builder[2738] = new CDino(2738, 800, 3, 28, 24, 28, 3, 42780, 11, false, 0, 0, string.Empty);
        builder[2739] = new CDino(2739, 298, 3, 28, 24, 29, 1, 30660, 7, false, 0, 0, string.Empty);
        builder[2740] = new CDino(2740, 272, 3, 28, 24, 30, 1, 28020, 7, false, 0, 0, string.Empty);
        builder[2741] = new CDino(2741, 313, 3, 28, 25, 21, 1, 32220, 7, false, 0, 0, string.Empty);
        builder[2742] = new CDino(2742, 305, 3, 28, 25, 22, 1, 31380, 7, false, 0, 0, string.Empty);
        builder[2743] = new CDino(2743, 279, 3, 28, 25, 23, 1, 28740, 7, false, 0, 0, string.Empty);
        builder[2744] = new CDino(2744, 398, 3, 28, 25, 24, 2, 37800, 9, false, 0, 0, string.Empty);
        builder[2745] = new CDino(2745, 620, 3, 28, 25, 25, 3, 33180, 11, false, 0, 0, string.Empty);
        builder[2746] = new CDino(2746, 286, 3, 28, 25, 26, 1, 29400, 7, false, 0, 0, string.Empty);
        builder[2747] = new CDino(2747, 260, 3, 28, 25, 27, 1, 26760, 7, false, 0, 0, string.Empty);
        builder[2748] = new CDino(2748, 241, 3, 28, 25, 28, 1, 24840, 7, false, 0, 0, string.Empty);
        builder[2749] = new CDino(2749, 267, 3, 28, 25, 29, 1, 27480, 7, false, 0, 0, string.Empty);
        builder[2750] = new CDino(2750, 267, 3, 28, 25, 30, 1, 27480, 7, false, 0, 0, string.Empty);
        builder[2751] = new CDino(2751, 241, 3, 28, 26, 21, 1, 24840, 7, false, 0, 0, string.Empty);
        // The four entries with a seventh argument of 4 have second arguments from 1302 to 1544
        // and eighth arguments from 43500 to 54600. This one has the lowest second argument among
        // them.
        builder[2752] = new CDino(2752, 1302, 3, 28, 26, 22, 4, 45540, 18, false, 0, 0, string.Empty);
        builder[2753] = new CDino(2753, 286, 3, 28, 26, 23, 1, 29400, 7, false, 0, 0, string.Empty);
        builder[2754] = new CDino(2754, 248, 3, 28, 26, 24, 1, 25560, 7, false, 0, 0, string.Empty);
        builder[2755] = new CDino(2755, 398, 3, 28, 26, 25, 2, 37860, 9, false, 0, 0, string.Empty);
        builder[2756] = new CDino(2756, 698, 3, 28, 26, 26, 3, 37320, 11, false, 0, 0, string.Empty);
        builder[2757] = new CDino(2757, 305, 3, 28, 26, 27, 1, 31380, 7, false, 0, 0, string.Empty);
        builder[2758] = new CDino(2758, 407, 3, 28, 26, 28, 2, 38640, 9, false, 0, 0, string.Empty);
        builder[2759] = new CDino(2759, 288, 3, 28, 26, 29, 1, 29580, 7, false, 0, 0, string.Empty);
        builder[2760] = new CDino(2760, 298, 3, 28, 26, 30, 1, 30660, 7, false, 0, 0, string.Empty);
        builder[2761] = new CDino(2761, 240, 3, 28, 27, 21, 1, 24660, 7, false, 0, 0, string.Empty);
        builder[2762] = new CDino(2762, 294, 3, 28, 27, 22, 1, 30300, 7, false, 0, 0, string.Empty);
        builder[2763] = new CDino(2763, 672, 3, 28, 27, 23, 3, 35940, 11, false, 0, 0, string.Empty);
        builder[2764] = new CDino(2764, 317, 3, 28, 27, 24, 1, 32640, 7, false, 0, 0, string.Empty);
        builder[2765] = new CDino(2765, 336, 3, 28, 27, 25, 2, 31920, 9, false, 0, 0, string.Empty);
        builder[2766] = new CDino(2766, 275, 3, 28, 27, 26, 1, 28320, 7, false, 0, 0, string.Empty);
        builder[2767] = new CDino(2767, 250, 3, 28, 27, 27, 1, 25680, 7, false, 0, 0, string.Empty);
        builder[2768] = new CDino(2768, 252, 3, 28, 27, 28, 1, 25920, 7, false, 0, 0, string.Empty);
        builder[2769] = new CDino(2769, 278, 3, 28, 27, 29, 1, 28560, 7, false, 0, 0, string.Empty);
        builder[2770] = new CDino(2770, 333, 3, 28, 27, 30, 2, 31680, 9, false, 0, 0, string.Empty);
        builder[2771] = new CDino(2771, 315, 3, 28, 28, 21, 1, 32400, 7, false, 0, 0, string.Empty);
        builder[2772] = new CDino(2772, 352, 3, 28, 28, 22, 2, 33420, 9, false, 0, 0, string.Empty);
        builder[2773] = new CDino(2773, 297, 3, 28, 28, 23, 1, 30540, 7, false, 0, 0, string.Empty);
        builder[2774] = new CDino(2774, 322, 3, 28, 28, 24, 1, 33060, 7, false, 0, 0, string.Empty);
        builder[2775] = new CDino(2775, 385, 3, 28, 28, 25, 2, 36540, 9, false, 0, 0, string.Empty);
        builder[2776] = new CDino(2776, 290, 3, 28, 28, 26, 1, 29820, 7, false, 0, 0, string.Empty);
        builder[2777] = new CDino(2777, 244, 3, 28, 28, 27, 1, 25140, 7, false, 0, 0, string.Empty);
        builder[2778] = new CDino(2778, 303, 3, 28, 28, 28, 1, 31140, 7, false, 0, 0, string.Empty);
        builder[2779] = new CDino(2779, 708, 3, 28, 28, 29, 3, 37860, 11, false, 0, 0, string.Empty);
        builder[2780] = new CDino(2780, 1544, 3, 28, 28, 30, 4, 54000, 18, false, 0, 0, string.Empty);
        builder[2781] = new CDino(2781, 309, 3, 28, 29, 21, 1, 31800, 7, false, 0, 0, string.Empty);
        builder[2782] = new CDino(2782, 369, 3, 28, 29, 22, 2, 35040, 9, false, 0, 0, string.Empty);
        builder[2783] = new CDino(2783, 302, 3, 28, 29, 23, 1, 31080, 7, false, 0, 0, string.Empty);
        builder[2784] = new CDino(2784, 244, 3, 28, 29, 24, 1, 25080, 7, false, 0, 0, string.Empty);
        builder[2785] = new CDino(2785, 378, 3, 28, 29, 25, 2, 35880, 9, false, 0, 0, string.Empty);
        builder[2786] = new CDino(2786, 265, 3, 28, 29, 26, 1, 27240, 7, false, 0, 0, string.Empty);
        builder[2787] = new CDino(2787, 321, 3, 28, 29, 27, 1, 33000, 7, false, 0, 0, string.Empty);
        builder[2788] = new CDino(2788, 263, 3, 28, 29, 28, 1, 27000, 7, false, 0, 0, string.Empty);
        builder[2789] = new CDino(2789, 272, 3, 28, 29, 29, 1, 27960, 7, false, 0, 0, string.Empty);
        builder[2790] = new CDino(2790, 246, 3, 28, 29, 30, 1, 25260, 7, false, 0, 0, string.Empty);
        builder[2791] = new CDino(2791, 256, 3, 28, 30, 21, 1, 26340, 7, false, 0, 0, string.Empty);
        builder[2792] = new CDino(2792, 366, 3, 28, 30, 22, 2, 34740, 9, false, 0, 0, string.Empty);
        builder[2793] = new CDino(2793, 253, 3, 28, 30, 23, 1, 25980, 7, false, 0, 0, string.Empty);
        builder[2794] = new CDino(2794, 311, 3, 28, 30, 24, 1, 31980, 7, false, 0, 0, string.Empty);
        builder[2795] = new CDino(2795, 357, 3, 28, 30, 25, 2, 33900, 9, false, 0, 0, string.Empty);
        // This is the second entry with a seventh argument of 5. Its second argument, 3006, is the
        // highest in the file, yet its eighth, 58740, is below the 61320 of key 2679, so the
        // eighth argument does not rise in step with the second.
        builder[2796] = new CDino(2796, 3006, 3, 28, 30, 26, 5, 58740, 21, false, 0, 0, string.Empty);
        builder[2797] = new CDino(2797, 794, 3, 28, 30, 27, 3, 42480, 11, false, 0, 0, string.Empty);
        builder[2798] = new CDino(2798, 292, 3, 28, 30, 28, 1, 30000, 7, false, 0, 0, string.Empty);
        builder[2799] = new CDino(2799, 382, 3, 28, 30, 29, 2, 36240, 9, false, 0, 0, string.Empty);
        builder[2800] = new CDino(2800, 320, 3, 28, 30, 30, 1, 32880, 7, false, 0, 0, string.Empty);
        // Key 2801 opens the block for fourth value 29, so key = 2801 + 10 × (fifth − 21) + (sixth
        // − 21). The method stops at 2836 with fifth 24 and sixth 26, which is 2801 + 30 + 5,
        // leaving that block only partly filled by these methods.
        builder[2801] = new CDino(2801, 800, 3, 29, 21, 21, 3, 39960, 11, false, 0, 0, string.Empty);
        builder[2802] = new CDino(2802, 293, 3, 29, 21, 22, 1, 28080, 7, false, 0, 0, string.Empty);
        builder[2803] = new CDino(2803, 335, 3, 29, 21, 23, 1, 32160, 7, false, 0, 0, string.Empty);
        builder[2804] = new CDino(2804, 354, 3, 29, 21, 24, 2, 31380, 9, false, 0, 0, string.Empty);
        builder[2805] = new CDino(2805, 390, 3, 29, 21, 25, 2, 34560, 9, false, 0, 0, string.Empty);
        builder[2806] = new CDino(2806, 272, 3, 29, 21, 26, 1, 26160, 7, false, 0, 0, string.Empty);
        builder[2807] = new CDino(2807, 265, 3, 29, 21, 27, 1, 25500, 7, false, 0, 0, string.Empty);
        builder[2808] = new CDino(2808, 293, 3, 29, 21, 28, 1, 28140, 7, false, 0, 0, string.Empty);
        builder[2809] = new CDino(2809, 280, 3, 29, 21, 29, 1, 26820, 7, false, 0, 0, string.Empty);
        builder[2810] = new CDino(2810, 342, 3, 29, 21, 30, 1, 32820, 7, false, 0, 0, string.Empty);
        builder[2811] = new CDino(2811, 286, 3, 29, 22, 21, 1, 27420, 7, false, 0, 0, string.Empty);
        builder[2812] = new CDino(2812, 313, 3, 29, 22, 22, 1, 30060, 7, false, 0, 0, string.Empty);
        builder[2813] = new CDino(2813, 259, 3, 29, 22, 23, 1, 24900, 7, false, 0, 0, string.Empty);
        builder[2814] = new CDino(2814, 278, 3, 29, 22, 24, 1, 26700, 7, false, 0, 0, string.Empty);
        builder[2815] = new CDino(2815, 765, 3, 29, 22, 25, 3, 38160, 11, false, 0, 0, string.Empty);
        builder[2816] = new CDino(2816, 1333, 3, 29, 22, 26, 4, 43500, 18, false, 0, 0, string.Empty);
        builder[2817] = new CDino(2817, 428, 3, 29, 22, 27, 2, 37920, 9, false, 0, 0, string.Empty);
        builder[2818] = new CDino(2818, 299, 3, 29, 22, 28, 1, 28680, 7, false, 0, 0, string.Empty);
        builder[2819] = new CDino(2819, 326, 3, 29, 22, 29, 1, 31320, 7, false, 0, 0, string.Empty);
        builder[2820] = new CDino(2820, 437, 3, 29, 22, 30, 2, 38760, 9, false, 0, 0, string.Empty);
        builder[2821] = new CDino(2821, 309, 3, 29, 23, 21, 1, 29640, 7, false, 0, 0, string.Empty);
        builder[2822] = new CDino(2822, 415, 3, 29, 23, 22, 2, 36720, 9, false, 0, 0, string.Empty);
        builder[2823] = new CDino(2823, 256, 3, 29, 23, 23, 1, 24600, 7, false, 0, 0, string.Empty);
        builder[2824] = new CDino(2824, 316, 3, 29, 23, 24, 1, 30360, 7, false, 0, 0, string.Empty);
        builder[2825] = new CDino(2825, 721, 3, 29, 23, 25, 3, 36000, 11, false, 0, 0, string.Empty);
        builder[2826] = new CDino(2826, 339, 3, 29, 23, 26, 1, 32580, 7, false, 0, 0, string.Empty);
        builder[2827] = new CDino(2827, 277, 3, 29, 23, 27, 1, 26580, 7, false, 0, 0, string.Empty);
        builder[2828] = new CDino(2828, 296, 3, 29, 23, 28, 1, 28380, 7, false, 0, 0, string.Empty);
        builder[2829] = new CDino(2829, 268, 3, 29, 23, 29, 1, 25740, 7, false, 0, 0, string.Empty);
        builder[2830] = new CDino(2830, 269, 3, 29, 23, 30, 1, 25860, 7, false, 0, 0, string.Empty);
        builder[2831] = new CDino(2831, 297, 3, 29, 24, 21, 1, 28500, 7, false, 0, 0, string.Empty);
        builder[2832] = new CDino(2832, 275, 3, 29, 24, 22, 1, 26460, 7, false, 0, 0, string.Empty);
        builder[2833] = new CDino(2833, 338, 3, 29, 24, 23, 1, 32400, 7, false, 0, 0, string.Empty);
        builder[2834] = new CDino(2834, 377, 3, 29, 24, 24, 2, 33360, 9, false, 0, 0, string.Empty);
        builder[2835] = new CDino(2835, 413, 3, 29, 24, 25, 2, 36540, 9, false, 0, 0, string.Empty);
        // This is the final write. 2836 is the highest key either method sets, so after both calls
        // the dictionary holds every integer key from 2629 to 2836 inclusive, 208 in all,
        // alongside any entries it already had.
        builder[2836] = new CDino(2836, 255, 3, 29, 24, 26, 1, 24480, 7, false, 0, 0, string.Empty);
    }
}
