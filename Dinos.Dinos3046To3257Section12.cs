/*
 * Fills a caller-supplied dictionary with fixed CDino records keyed by integer id, for ids 3046
 * through 3257, using two private static methods of the partial Dinos class. Each statement builds
 * one record from literal arguments and stores it through the indexer. The methods read nothing,
 * compute nothing and return nothing, so their only effect is on the dictionary they are handed.
 * The first method writes ids 3046 to 3151 and the second writes 3152 to 3257. Because the indexer
 * replaces an existing entry, whatever was stored under one of these ids before they run is
 * overwritten.
 */
using System.Collections.Generic;

public partial class Dinos {
    /// <summary>
    /// Writes 106 records, ids 3046 to 3151. A null builder makes the first assignment throw
    /// NullReferenceException before anything is stored. An id already present is overwritten
    /// without error, since the Dictionary indexer adds or replaces and does not throw the way Add
    /// does. In every row of both methods the last four arguments are the same literals, false, 0,
    /// 0 and an empty string, so rows differ only in their first nine arguments.
    /// </summary>
    private static void AddDinos3046To3151Section12(Dictionary<int, CDino> builder) {
        // In every row the key equals the first constructor argument, which keeps the dictionary
        // key and the record's own first value in step. When adding or moving a row, change both
        // together, or a lookup by key returns a record carrying a different number. Group 31 rows
        // here start at (5, 6), and for them id = 2990 + 10 × fifth + sixth, e.g. 2990 + 50 + 6 =
        // 3046.
        builder[3046] = new CDino(3046, 840, 1, 31, 5, 6, 3, 39300, 11, false, 0, 0, "");
        builder[3047] = new CDino(3047, 307, 1, 31, 5, 7, 1, 27600, 7, false, 0, 0, "");
        builder[3048] = new CDino(3048, 363, 1, 31, 5, 8, 1, 32640, 7, false, 0, 0, "");
        builder[3049] = new CDino(3049, 296, 1, 31, 5, 9, 1, 26640, 7, false, 0, 0, "");
        builder[3050] = new CDino(3050, 314, 1, 31, 5, 10, 1, 28320, 7, false, 0, 0, "");
        // The sixth argument runs 1 to 10 and wraps back to 1 as the fifth goes up by one. So 3050
        // at (5, 10) is followed by 3051 at (6, 1), and the formula still holds: 2990 + 60 + 1 =
        // 3051.
        builder[3051] = new CDino(3051, 713, 1, 31, 6, 1, 3, 33360, 11, false, 0, 0, "");
        builder[3052] = new CDino(3052, 288, 1, 31, 6, 2, 1, 25980, 7, false, 0, 0, "");
        builder[3053] = new CDino(3053, 318, 1, 31, 6, 3, 1, 28620, 7, false, 0, 0, "");
        builder[3054] = new CDino(3054, 293, 1, 31, 6, 4, 1, 26340, 7, false, 0, 0, "");
        builder[3055] = new CDino(3055, 359, 1, 31, 6, 5, 1, 32340, 7, false, 0, 0, "");
        builder[3056] = new CDino(3056, 403, 1, 31, 6, 6, 2, 33480, 9, false, 0, 0, "");
        builder[3057] = new CDino(3057, 441, 1, 31, 6, 7, 2, 36660, 9, false, 0, 0, "");
        builder[3058] = new CDino(3058, 367, 1, 31, 6, 8, 1, 33060, 7, false, 0, 0, "");
        // Only group-31 row whose seventh argument is 4. Across group 31 the ninth argument pairs
        // with the seventh as 1→7, 2→9, 3→11, 4→18. The second argument grows with it as well:
        // 279–367 for 1, 403–447 for 2, 690–840 for 3, and 1689 here. Each is a literal that
        // nothing derives from the others, so editing one leaves the rest as written.
        builder[3059] = new CDino(3059, 1689, 1, 31, 6, 9, 4, 51660, 18, false, 0, 0, "");
        builder[3060] = new CDino(3060, 332, 1, 31, 6, 10, 1, 29880, 7, false, 0, 0, "");
        builder[3061] = new CDino(3061, 361, 1, 31, 7, 1, 1, 32520, 7, false, 0, 0, "");
        builder[3062] = new CDino(3062, 346, 1, 31, 7, 2, 1, 31080, 7, false, 0, 0, "");
        builder[3063] = new CDino(3063, 411, 1, 31, 7, 3, 2, 34140, 9, false, 0, 0, "");
        builder[3064] = new CDino(3064, 353, 1, 31, 7, 4, 1, 31800, 7, false, 0, 0, "");
        builder[3065] = new CDino(3065, 287, 1, 31, 7, 5, 1, 25800, 7, false, 0, 0, "");
        builder[3066] = new CDino(3066, 810, 1, 31, 7, 6, 3, 37920, 11, false, 0, 0, "");
        builder[3067] = new CDino(3067, 346, 1, 31, 7, 7, 1, 31080, 7, false, 0, 0, "");
        builder[3068] = new CDino(3068, 279, 1, 31, 7, 8, 1, 25080, 7, false, 0, 0, "");
        builder[3069] = new CDino(3069, 332, 1, 31, 7, 9, 1, 29820, 7, false, 0, 0, "");
        builder[3070] = new CDino(3070, 302, 1, 31, 7, 10, 1, 27180, 7, false, 0, 0, "");
        builder[3071] = new CDino(3071, 367, 1, 31, 8, 1, 1, 33060, 7, false, 0, 0, "");
        builder[3072] = new CDino(3072, 301, 1, 31, 8, 2, 1, 27060, 7, false, 0, 0, "");
        builder[3073] = new CDino(3073, 310, 1, 31, 8, 3, 1, 27900, 7, false, 0, 0, "");
        builder[3074] = new CDino(3074, 281, 1, 31, 8, 4, 1, 25260, 7, false, 0, 0, "");
        builder[3075] = new CDino(3075, 732, 1, 31, 8, 5, 3, 34260, 11, false, 0, 0, "");
        builder[3076] = new CDino(3076, 419, 1, 31, 8, 6, 2, 34800, 9, false, 0, 0, "");
        builder[3077] = new CDino(3077, 288, 1, 31, 8, 7, 1, 25980, 7, false, 0, 0, "");
        builder[3078] = new CDino(3078, 355, 1, 31, 8, 8, 1, 31920, 7, false, 0, 0, "");
        builder[3079] = new CDino(3079, 314, 1, 31, 8, 9, 1, 28320, 7, false, 0, 0, "");
        builder[3080] = new CDino(3080, 447, 1, 31, 8, 10, 2, 37140, 9, false, 0, 0, "");
        // Rows with a larger seventh argument are scattered through the block rather than grouped,
        // so position says nothing about that value. Here (9, 3) carries 2 while its neighbours
        // (9, 2) and (9, 4) carry 1.
        builder[3081] = new CDino(3081, 363, 1, 31, 9, 1, 1, 32640, 7, false, 0, 0, "");
        builder[3082] = new CDino(3082, 333, 1, 31, 9, 2, 1, 30000, 7, false, 0, 0, "");
        builder[3083] = new CDino(3083, 437, 1, 31, 9, 3, 2, 36300, 9, false, 0, 0, "");
        builder[3084] = new CDino(3084, 365, 1, 31, 9, 4, 1, 32880, 7, false, 0, 0, "");
        builder[3085] = new CDino(3085, 341, 1, 31, 9, 5, 1, 30720, 7, false, 0, 0, "");
        builder[3086] = new CDino(3086, 405, 1, 31, 9, 6, 2, 33660, 9, false, 0, 0, "");
        builder[3087] = new CDino(3087, 358, 1, 31, 9, 7, 1, 32220, 7, false, 0, 0, "");
        builder[3088] = new CDino(3088, 291, 1, 31, 9, 8, 1, 26220, 7, false, 0, 0, "");
        builder[3089] = new CDino(3089, 319, 1, 31, 9, 9, 1, 28740, 7, false, 0, 0, "");
        builder[3090] = new CDino(3090, 725, 1, 31, 9, 10, 3, 33960, 11, false, 0, 0, "");
        builder[3091] = new CDino(3091, 283, 1, 31, 10, 1, 1, 25500, 7, false, 0, 0, "");
        builder[3092] = new CDino(3092, 407, 1, 31, 10, 2, 2, 33780, 9, false, 0, 0, "");
        builder[3093] = new CDino(3093, 298, 1, 31, 10, 3, 1, 26820, 7, false, 0, 0, "");
        builder[3094] = new CDino(3094, 364, 1, 31, 10, 4, 1, 32820, 7, false, 0, 0, "");
        builder[3095] = new CDino(3095, 305, 1, 31, 10, 5, 1, 27480, 7, false, 0, 0, "");
        builder[3096] = new CDino(3096, 435, 1, 31, 10, 6, 2, 36120, 9, false, 0, 0, "");
        builder[3097] = new CDino(3097, 690, 1, 31, 10, 7, 3, 32340, 11, false, 0, 0, "");
        builder[3098] = new CDino(3098, 343, 1, 31, 10, 8, 1, 30840, 7, false, 0, 0, "");
        builder[3099] = new CDino(3099, 327, 1, 31, 10, 9, 1, 29400, 7, false, 0, 0, "");
        // Last group-31 row, at (10, 10): 2990 + 100 + 10 = 3100. In this method, group 31 covers
        // 55 rows, ids 3046 to 3100.
        builder[3100] = new CDino(3100, 356, 1, 31, 10, 10, 1, 32040, 7, false, 0, 0, "");

        // Group 32 starts here. The fifth and sixth arguments reset to (1, 1) and fill a full 10 ×
        // 10 block, so id = 3100 + 10 × (fifth − 1) + sixth; 3101 is (1, 1) and 3200 is (10, 10).
        // The second and eighth arguments sit on a much smaller scale than in group 31, e.g. 22
        // and 1980 here against 307 and 27600 for 3047.
        builder[3101] = new CDino(3101, 22, 1, 32, 1, 1, 1, 1980, 3, false, 0, 0, "");
        builder[3102] = new CDino(3102, 50, 1, 32, 1, 2, 3, 2340, 5, false, 0, 0, "");
        builder[3103] = new CDino(3103, 22, 1, 32, 1, 3, 1, 1980, 3, false, 0, 0, "");
        builder[3104] = new CDino(3104, 22, 1, 32, 1, 4, 1, 2040, 3, false, 0, 0, "");
        builder[3105] = new CDino(3105, 21, 1, 32, 1, 5, 1, 1860, 3, false, 0, 0, "");
        builder[3106] = new CDino(3106, 28, 1, 32, 1, 6, 2, 2280, 4, false, 0, 0, "");
        builder[3107] = new CDino(3107, 17, 1, 32, 1, 7, 1, 1560, 3, false, 0, 0, "");
        builder[3108] = new CDino(3108, 21, 1, 32, 1, 8, 1, 1920, 3, false, 0, 0, "");
        builder[3109] = new CDino(3109, 19, 1, 32, 1, 9, 1, 1740, 3, false, 0, 0, "");
        builder[3110] = new CDino(3110, 29, 1, 32, 1, 10, 2, 2460, 4, false, 0, 0, "");
        builder[3111] = new CDino(3111, 18, 1, 32, 2, 1, 1, 1680, 3, false, 0, 0, "");
        builder[3112] = new CDino(3112, 20, 1, 32, 2, 2, 1, 1800, 3, false, 0, 0, "");
        builder[3113] = new CDino(3113, 18, 1, 32, 2, 3, 1, 1620, 3, false, 0, 0, "");
        builder[3114] = new CDino(3114, 18, 1, 32, 2, 4, 1, 1620, 3, false, 0, 0, "");
        builder[3115] = new CDino(3115, 20, 1, 32, 2, 5, 1, 1800, 3, false, 0, 0, "");
        builder[3116] = new CDino(3116, 24, 1, 32, 2, 6, 2, 1980, 4, false, 0, 0, "");
        builder[3117] = new CDino(3117, 29, 1, 32, 2, 7, 2, 2400, 4, false, 0, 0, "");
        builder[3118] = new CDino(3118, 48, 1, 32, 2, 8, 3, 2280, 5, false, 0, 0, "");
        builder[3119] = new CDino(3119, 21, 1, 32, 2, 9, 1, 1920, 3, false, 0, 0, "");
        builder[3120] = new CDino(3120, 23, 1, 32, 2, 10, 1, 2040, 3, false, 0, 0, "");
        builder[3121] = new CDino(3121, 21, 1, 32, 3, 1, 1, 1920, 3, false, 0, 0, "");
        builder[3122] = new CDino(3122, 21, 1, 32, 3, 2, 1, 1860, 3, false, 0, 0, "");
        builder[3123] = new CDino(3123, 23, 1, 32, 3, 3, 1, 2040, 3, false, 0, 0, "");
        builder[3124] = new CDino(3124, 22, 1, 32, 3, 4, 1, 1920, 3, false, 0, 0, "");
        // First group-32 row with seventh argument 4. In this group the ninth argument pairs with
        // the seventh as 1→3, 2→4, 3→5, 4→8, 5→9. That differs from group 31's 1→7, 2→9, 3→11, so
        // a row copied from one group would not match the other group's pattern.
        builder[3125] = new CDino(3125, 99, 1, 32, 3, 5, 4, 3000, 8, false, 0, 0, "");
        builder[3126] = new CDino(3126, 55, 1, 32, 3, 6, 3, 2580, 5, false, 0, 0, "");
        builder[3127] = new CDino(3127, 23, 1, 32, 3, 7, 2, 1920, 4, false, 0, 0, "");
        builder[3128] = new CDino(3128, 20, 1, 32, 3, 8, 1, 1800, 3, false, 0, 0, "");
        builder[3129] = new CDino(3129, 18, 1, 32, 3, 9, 1, 1680, 3, false, 0, 0, "");
        builder[3130] = new CDino(3130, 17, 1, 32, 3, 10, 1, 1560, 3, false, 0, 0, "");
        builder[3131] = new CDino(3131, 19, 1, 32, 4, 1, 1, 1740, 3, false, 0, 0, "");
        builder[3132] = new CDino(3132, 19, 1, 32, 4, 2, 1, 1680, 3, false, 0, 0, "");
        builder[3133] = new CDino(3133, 17, 1, 32, 4, 3, 1, 1560, 3, false, 0, 0, "");
        builder[3134] = new CDino(3134, 19, 1, 32, 4, 4, 1, 1680, 3, false, 0, 0, "");
        builder[3135] = new CDino(3135, 21, 1, 32, 4, 5, 1, 1860, 3, false, 0, 0, "");
        builder[3136] = new CDino(3136, 23, 1, 32, 4, 6, 2, 1920, 4, false, 0, 0, "");
        builder[3137] = new CDino(3137, 22, 1, 32, 4, 7, 1, 1980, 3, false, 0, 0, "");
        builder[3138] = new CDino(3138, 26, 1, 32, 4, 8, 2, 2160, 4, false, 0, 0, "");
        builder[3139] = new CDino(3139, 18, 1, 32, 4, 9, 1, 1620, 3, false, 0, 0, "");
        builder[3140] = new CDino(3140, 22, 1, 32, 4, 10, 1, 1980, 3, false, 0, 0, "");
        builder[3141] = new CDino(3141, 20, 1, 32, 5, 1, 1, 1740, 3, false, 0, 0, "");
        builder[3142] = new CDino(3142, 28, 1, 32, 5, 2, 2, 2340, 4, false, 0, 0, "");
        builder[3143] = new CDino(3143, 57, 1, 32, 5, 3, 3, 2640, 5, false, 0, 0, "");
        builder[3144] = new CDino(3144, 21, 1, 32, 5, 4, 1, 1860, 3, false, 0, 0, "");
        builder[3145] = new CDino(3145, 21, 1, 32, 5, 5, 1, 1860, 3, false, 0, 0, "");
        builder[3146] = new CDino(3146, 30, 1, 32, 5, 6, 2, 2460, 4, false, 0, 0, "");
        builder[3147] = new CDino(3147, 21, 1, 32, 5, 7, 1, 1920, 3, false, 0, 0, "");
        builder[3148] = new CDino(3148, 20, 1, 32, 5, 8, 1, 1740, 3, false, 0, 0, "");
        builder[3149] = new CDino(3149, 22, 1, 32, 5, 9, 1, 1980, 3, false, 0, 0, "");
        // Closes row 5 of group 32 at (5, 10); 3100 + 40 + 10 = 3150 fits the group-32 formula.
        builder[3150] = new CDino(3150, 18, 1, 32, 5, 10, 1, 1620, 3, false, 0, 0, "");
        // The grid position 6, 1 ends this method, and 6, 2 continues at the top of AddDinos3152To3257Section12.
        // Ids run on without a gap across the split, so both methods must run for group 32 to be
        // complete.
        builder[3151] = new CDino(3151, 20, 1, 32, 6, 1, 1, 1800, 3, false, 0, 0, "");
    }
    /// <summary>
    /// This method continues the id sequence from AddDinos3046To3151Section12 at 3152. It writes into the same
    /// dictionary, so if the two methods ever overlap, the one that runs later decides the stored
    /// record.
    /// </summary>
    private static void AddDinos3152To3257Section12(Dictionary<int, CDino> builder) {
        // Resumes group 32 at (6, 2), directly after 3151 at (6, 1). The formula 3100 + 50 + 2 =
        // 3152 holds across the method boundary.
        builder[3152] = new CDino(3152, 18, 1, 32, 6, 2, 1, 1620, 3, false, 0, 0, "");
        builder[3153] = new CDino(3153, 18, 1, 32, 6, 3, 1, 1620, 3, false, 0, 0, "");
        builder[3154] = new CDino(3154, 20, 1, 32, 6, 4, 1, 1740, 3, false, 0, 0, "");
        builder[3155] = new CDino(3155, 19, 1, 32, 6, 5, 1, 1680, 3, false, 0, 0, "");
        builder[3156] = new CDino(3156, 30, 1, 32, 6, 6, 2, 2460, 4, false, 0, 0, "");
        // The one row with seventh argument 5, with ninth argument 9 and second argument 190. That
        // second value is the largest in group 32; the next largest, 99 and 110, belong to the two
        // rows with seventh argument 4.
        builder[3157] = new CDino(3157, 190, 1, 32, 6, 7, 5, 3240, 9, false, 0, 0, "");
        builder[3158] = new CDino(3158, 27, 1, 32, 6, 8, 2, 2280, 4, false, 0, 0, "");
        builder[3159] = new CDino(3159, 17, 1, 32, 6, 9, 1, 1560, 3, false, 0, 0, "");
        builder[3160] = new CDino(3160, 21, 1, 32, 6, 10, 1, 1920, 3, false, 0, 0, "");
        builder[3161] = new CDino(3161, 20, 1, 32, 7, 1, 1, 1860, 3, false, 0, 0, "");
        builder[3162] = new CDino(3162, 56, 1, 32, 7, 2, 3, 2580, 5, false, 0, 0, "");
        builder[3163] = new CDino(3163, 110, 1, 32, 7, 3, 4, 3360, 8, false, 0, 0, "");
        builder[3164] = new CDino(3164, 26, 1, 32, 7, 4, 2, 2160, 4, false, 0, 0, "");
        builder[3165] = new CDino(3165, 22, 1, 32, 7, 5, 1, 1980, 3, false, 0, 0, "");
        builder[3166] = new CDino(3166, 23, 1, 32, 7, 6, 2, 1920, 4, false, 0, 0, "");
        builder[3167] = new CDino(3167, 21, 1, 32, 7, 7, 1, 1860, 3, false, 0, 0, "");
        builder[3168] = new CDino(3168, 24, 1, 32, 7, 8, 2, 2040, 4, false, 0, 0, "");
        builder[3169] = new CDino(3169, 17, 1, 32, 7, 9, 1, 1560, 3, false, 0, 0, "");
        builder[3170] = new CDino(3170, 19, 1, 32, 7, 10, 1, 1680, 3, false, 0, 0, "");
        builder[3171] = new CDino(3171, 19, 1, 32, 8, 1, 1, 1740, 3, false, 0, 0, "");
        builder[3172] = new CDino(3172, 17, 1, 32, 8, 2, 1, 1560, 3, false, 0, 0, "");
        builder[3173] = new CDino(3173, 18, 1, 32, 8, 3, 1, 1680, 3, false, 0, 0, "");
        builder[3174] = new CDino(3174, 26, 1, 32, 8, 4, 2, 2160, 4, false, 0, 0, "");
        builder[3175] = new CDino(3175, 18, 1, 32, 8, 5, 1, 1620, 3, false, 0, 0, "");
        builder[3176] = new CDino(3176, 23, 1, 32, 8, 6, 2, 1920, 4, false, 0, 0, "");
        builder[3177] = new CDino(3177, 20, 1, 32, 8, 7, 1, 1800, 3, false, 0, 0, "");
        builder[3178] = new CDino(3178, 18, 1, 32, 8, 8, 1, 1680, 3, false, 0, 0, "");
        builder[3179] = new CDino(3179, 23, 1, 32, 8, 9, 1, 2040, 3, false, 0, 0, "");
        builder[3180] = new CDino(3180, 48, 1, 32, 8, 10, 3, 2280, 5, false, 0, 0, "");
        builder[3181] = new CDino(3181, 21, 1, 32, 9, 1, 1, 1920, 3, false, 0, 0, "");
        // Seventh argument 3 with ninth 5 at (9, 2), between two rows at seventh 1. Each row's
        // values are set on their own rather than by neighbours or by position.
        builder[3182] = new CDino(3182, 43, 1, 32, 9, 2, 3, 1980, 5, false, 0, 0, "");
        builder[3183] = new CDino(3183, 21, 1, 32, 9, 3, 1, 1920, 3, false, 0, 0, "");
        builder[3184] = new CDino(3184, 21, 1, 32, 9, 4, 1, 1860, 3, false, 0, 0, "");
        builder[3185] = new CDino(3185, 22, 1, 32, 9, 5, 1, 2040, 3, false, 0, 0, "");
        builder[3186] = new CDino(3186, 28, 1, 32, 9, 6, 2, 2340, 4, false, 0, 0, "");
        builder[3187] = new CDino(3187, 20, 1, 32, 9, 7, 1, 1800, 3, false, 0, 0, "");
        builder[3188] = new CDino(3188, 22, 1, 32, 9, 8, 1, 1980, 3, false, 0, 0, "");
        builder[3189] = new CDino(3189, 18, 1, 32, 9, 9, 1, 1620, 3, false, 0, 0, "");
        builder[3190] = new CDino(3190, 26, 1, 32, 9, 10, 2, 2220, 4, false, 0, 0, "");
        builder[3191] = new CDino(3191, 18, 1, 32, 10, 1, 1, 1680, 3, false, 0, 0, "");
        builder[3192] = new CDino(3192, 23, 1, 32, 10, 2, 2, 1860, 4, false, 0, 0, "");
        builder[3193] = new CDino(3193, 19, 1, 32, 10, 3, 1, 1740, 3, false, 0, 0, "");
        builder[3194] = new CDino(3194, 19, 1, 32, 10, 4, 1, 1680, 3, false, 0, 0, "");
        builder[3195] = new CDino(3195, 17, 1, 32, 10, 5, 1, 1560, 3, false, 0, 0, "");
        builder[3196] = new CDino(3196, 47, 1, 32, 10, 6, 3, 2160, 5, false, 0, 0, "");
        builder[3197] = new CDino(3197, 27, 1, 32, 10, 7, 2, 2220, 4, false, 0, 0, "");
        builder[3198] = new CDino(3198, 18, 1, 32, 10, 8, 1, 1560, 3, false, 0, 0, "");
        builder[3199] = new CDino(3199, 22, 1, 32, 10, 9, 1, 1980, 3, false, 0, 0, "");
        // Ends group 32 at (10, 10), giving the group 100 rows: 51 from the first method
        // (3101–3151) and 49 from this one (3152–3200).
        builder[3200] = new CDino(3200, 20, 1, 32, 10, 10, 1, 1800, 3, false, 0, 0, "");
        // Group 33 switches the third argument from 1 to 2 and moves the fifth and sixth arguments
        // into 11–16 and 11–20. Here id = 3200 + 10 × (fifth − 11) + (sixth − 10), so 3201 is (11,
        // 11). The eighth argument is about half what group 32 pairs with a similar second value:
        // 22 goes with 960 here but with 1980 at 3101.
        builder[3201] = new CDino(3201, 22, 2, 33, 11, 11, 1, 960, 3, false, 0, 0, "");
        builder[3202] = new CDino(3202, 22, 2, 33, 11, 12, 1, 1020, 3, false, 0, 0, "");
        builder[3203] = new CDino(3203, 20, 2, 33, 11, 13, 1, 900, 3, false, 0, 0, "");
        builder[3204] = new CDino(3204, 21, 2, 33, 11, 14, 1, 960, 3, false, 0, 0, "");
        builder[3205] = new CDino(3205, 17, 2, 33, 11, 15, 1, 780, 3, false, 0, 0, "");
        builder[3206] = new CDino(3206, 21, 2, 33, 11, 16, 1, 960, 3, false, 0, 0, "");
        builder[3207] = new CDino(3207, 25, 2, 33, 11, 17, 2, 1020, 4, false, 0, 0, "");
        builder[3208] = new CDino(3208, 23, 2, 33, 11, 18, 1, 1020, 3, false, 0, 0, "");
        builder[3209] = new CDino(3209, 19, 2, 33, 11, 19, 1, 840, 3, false, 0, 0, "");
        builder[3210] = new CDino(3210, 25, 2, 33, 11, 20, 2, 1080, 4, false, 0, 0, "");
        builder[3211] = new CDino(3211, 22, 2, 33, 12, 11, 1, 1020, 3, false, 0, 0, "");
        builder[3212] = new CDino(3212, 18, 2, 33, 12, 12, 1, 840, 3, false, 0, 0, "");
        // Seventh argument 3 with ninth 5, the same 1→3, 2→4, 3→5 pairing as group 32. Within
        // group 33 the seventh argument never goes above 3.
        builder[3213] = new CDino(3213, 50, 2, 33, 12, 13, 3, 1200, 5, false, 0, 0, "");
        builder[3214] = new CDino(3214, 18, 2, 33, 12, 14, 1, 840, 3, false, 0, 0, "");
        builder[3215] = new CDino(3215, 18, 2, 33, 12, 15, 1, 780, 3, false, 0, 0, "");
        builder[3216] = new CDino(3216, 19, 2, 33, 12, 16, 1, 900, 3, false, 0, 0, "");
        builder[3217] = new CDino(3217, 24, 2, 33, 12, 17, 2, 1020, 4, false, 0, 0, "");
        builder[3218] = new CDino(3218, 23, 2, 33, 12, 18, 1, 1020, 3, false, 0, 0, "");
        builder[3219] = new CDino(3219, 25, 2, 33, 12, 19, 2, 1020, 4, false, 0, 0, "");
        builder[3220] = new CDino(3220, 27, 2, 33, 12, 20, 2, 1140, 4, false, 0, 0, "");
        builder[3221] = new CDino(3221, 17, 2, 33, 13, 11, 1, 780, 3, false, 0, 0, "");
        builder[3222] = new CDino(3222, 28, 2, 33, 13, 12, 2, 1140, 4, false, 0, 0, "");
        builder[3223] = new CDino(3223, 20, 2, 33, 13, 13, 1, 900, 3, false, 0, 0, "");
        builder[3224] = new CDino(3224, 22, 2, 33, 13, 14, 1, 1020, 3, false, 0, 0, "");
        builder[3225] = new CDino(3225, 22, 2, 33, 13, 15, 1, 960, 3, false, 0, 0, "");
        builder[3226] = new CDino(3226, 20, 2, 33, 13, 16, 1, 900, 3, false, 0, 0, "");
        builder[3227] = new CDino(3227, 28, 2, 33, 13, 17, 2, 1200, 4, false, 0, 0, "");
        builder[3228] = new CDino(3228, 18, 2, 33, 13, 18, 1, 780, 3, false, 0, 0, "");
        builder[3229] = new CDino(3229, 21, 2, 33, 13, 19, 1, 900, 3, false, 0, 0, "");
        builder[3230] = new CDino(3230, 19, 2, 33, 13, 20, 1, 840, 3, false, 0, 0, "");
        builder[3231] = new CDino(3231, 17, 2, 33, 14, 11, 1, 780, 3, false, 0, 0, "");
        builder[3232] = new CDino(3232, 25, 2, 33, 14, 12, 2, 1020, 4, false, 0, 0, "");
        builder[3233] = new CDino(3233, 19, 2, 33, 14, 13, 1, 840, 3, false, 0, 0, "");
        builder[3234] = new CDino(3234, 17, 2, 33, 14, 14, 1, 780, 3, false, 0, 0, "");
        builder[3235] = new CDino(3235, 18, 2, 33, 14, 15, 1, 840, 3, false, 0, 0, "");
        builder[3236] = new CDino(3236, 20, 2, 33, 14, 16, 1, 900, 3, false, 0, 0, "");
        builder[3237] = new CDino(3237, 23, 2, 33, 14, 17, 2, 960, 4, false, 0, 0, "");
        builder[3238] = new CDino(3238, 55, 2, 33, 14, 18, 3, 1320, 5, false, 0, 0, "");
        builder[3239] = new CDino(3239, 20, 2, 33, 14, 19, 1, 900, 3, false, 0, 0, "");
        builder[3240] = new CDino(3240, 22, 2, 33, 14, 20, 1, 960, 3, false, 0, 0, "");
        // Row 15 of group 33 starts again at sixth argument 11, the wrap from 20 back to 11 used
        // throughout this group. Check: 3200 + 40 + 1 = 3241.
        builder[3241] = new CDino(3241, 23, 2, 33, 15, 11, 1, 1020, 3, false, 0, 0, "");
        builder[3242] = new CDino(3242, 21, 2, 33, 15, 12, 1, 960, 3, false, 0, 0, "");
        builder[3243] = new CDino(3243, 21, 2, 33, 15, 13, 1, 960, 3, false, 0, 0, "");
        builder[3244] = new CDino(3244, 23, 2, 33, 15, 14, 1, 1020, 3, false, 0, 0, "");
        builder[3245] = new CDino(3245, 21, 2, 33, 15, 15, 1, 960, 3, false, 0, 0, "");
        builder[3246] = new CDino(3246, 27, 2, 33, 15, 16, 2, 1140, 4, false, 0, 0, "");
        builder[3247] = new CDino(3247, 29, 2, 33, 15, 17, 2, 1200, 4, false, 0, 0, "");
        builder[3248] = new CDino(3248, 54, 2, 33, 15, 18, 3, 1260, 5, false, 0, 0, "");
        builder[3249] = new CDino(3249, 20, 2, 33, 15, 19, 1, 900, 3, false, 0, 0, "");
        builder[3250] = new CDino(3250, 22, 2, 33, 15, 20, 1, 960, 3, false, 0, 0, "");
        builder[3251] = new CDino(3251, 18, 2, 33, 16, 11, 1, 780, 3, false, 0, 0, "");
        builder[3252] = new CDino(3252, 20, 2, 33, 16, 12, 1, 900, 3, false, 0, 0, "");
        builder[3253] = new CDino(3253, 19, 2, 33, 16, 13, 1, 840, 3, false, 0, 0, "");
        builder[3254] = new CDino(3254, 17, 2, 33, 16, 14, 1, 780, 3, false, 0, 0, "");
        builder[3255] = new CDino(3255, 19, 2, 33, 16, 15, 1, 840, 3, false, 0, 0, "");
        builder[3256] = new CDino(3256, 19, 2, 33, 16, 16, 1, 840, 3, false, 0, 0, "");
        // Last record, at (16, 17): 3200 + 50 + 7 = 3257. Group 33 stops partway through a row, so
        // neither method writes anything for positions (16, 18) to (16, 20). A lookup of ids 3258
        // to 3260 therefore finds nothing that these methods put there.
        builder[3257] = new CDino(3257, 43, 2, 33, 16, 17, 3, 1020, 5, false, 0, 0, "");
    }
}
