/*
 * Fills the dictionary passed in by the caller with 64 achievement definitions under keys 134 to
 * 197. Each key matches the first constructor argument of the CAchievement stored under it.
 * Entries come in two shapes. Those whose second argument is 1 carry a list of five, six or eight
 * CAchievement0parameters, each pairing 1 with a numeric code. Those whose second argument is 9
 * carry a single (1, 0) parameter and are told apart by their fifth argument instead. The method
 * only writes into the given dictionary and returns nothing; it reads nothing back and checks no
 * values.
 */
using System.Collections.Generic;

public partial class Achievements
{

    /// <summary>
    /// Each entry is written through the indexer rather than Add, so a key already present in
    /// builder is replaced without an exception. When several fillers share one dictionary, the
    /// last write for a key wins. A null builder throws NullReferenceException at the first
    /// assignment, before anything is stored. Every key from 134 to 197 is assigned exactly once
    /// here, so an empty dictionary ends up with 64 entries. Each entry gets a newly allocated
    /// List, so no two achievements share a parameter list instance.
    /// </summary>
    private static void AddAchievements134To197(System.Collections.Generic.Dictionary<int, CAchievement> builder)
    {
        // Throughout the method every entry passes 1 as its third argument and false as its tenth.
        // Entries 134 to 139 all use the list shape with 0 as the fifth argument, 8 as the sixth
        // and 0 as the eighth. Only the seventh argument and the last argument vary among them;
        // here they are 10 and 2.
        builder[134] = new CAchievement( 134, "Brontos are Red", 1, 1, new List<CAchievement0parameters> { new CAchievement0parameters(1, 1524),
            new CAchievement0parameters(1, 1521),
            new CAchievement0parameters(1, 1529),
            new CAchievement0parameters(1, 1526),
            new CAchievement0parameters(1, 1525),
            new CAchievement0parameters(1, 1530)}, 0, 8, 10, 0, false, 2);
        // This entry has eight codes where the previous one has six, and its seventh argument is 7
        // instead of 10.
        builder[135] = new CAchievement( 135, "Monochrome", 1, 1, new List<CAchievement0parameters> { new CAchievement0parameters(1, 2361),
            new CAchievement0parameters(1, 2961),
            new CAchievement0parameters(1, 2661),
            new CAchievement0parameters(1, 2261),
            new CAchievement0parameters(1, 2461),
            new CAchievement0parameters(1, 2561),
            new CAchievement0parameters(1, 2761),
            new CAchievement0parameters(1, 2861)}, 0, 8, 7, 0, false, 3);
        // Among entries 134 to 139, list length and the seventh argument do not follow one fixed
        // pairing. This entry has eight codes with 10, while 137 has six codes with 7, so neither
        // value can be inferred from the other in this block.
        builder[136] = new CAchievement( 136, "Fade to Black", 1, 1, new List<CAchievement0parameters> { new CAchievement0parameters(1, 2778),
            new CAchievement0parameters(1, 2174),
            new CAchievement0parameters(1, 2272),
            new CAchievement0parameters(1, 2676),
            new CAchievement0parameters(1, 2473),
            new CAchievement0parameters(1, 2571),
            new CAchievement0parameters(1, 2077),
            new CAchievement0parameters(1, 2380)}, 0, 8, 10, 0, false, 3);
        builder[137] = new CAchievement( 137, "RGB", 1, 1, new List<CAchievement0parameters> { new CAchievement0parameters(1, 2386),
            new CAchievement0parameters(1, 2095),
            new CAchievement0parameters(1, 2644),
            new CAchievement0parameters(1, 2249),
            new CAchievement0parameters(1, 2806),
            new CAchievement0parameters(1, 2817)}, 0, 8, 7, 0, false, 3);
        builder[138] = new CAchievement( 138, "Dino Pride", 1, 1, new List<CAchievement0parameters> { new CAchievement0parameters(1, 534),
            new CAchievement0parameters(1, 948),
            new CAchievement0parameters(1, 794),
            new CAchievement0parameters(1, 737),
            new CAchievement0parameters(1, 691),
            new CAchievement0parameters(1, 994)}, 0, 8, 10, 0, false, 1);
        // This is the only five-code list in the method and the only entry whose seventh argument
        // is 20.
        builder[139] = new CAchievement( 139, "Legendary Trices", 1, 1, new List<CAchievement0parameters> { new CAchievement0parameters(1, 2002),
            new CAchievement0parameters(1, 2161),
            new CAchievement0parameters(1, 2527),
            new CAchievement0parameters(1, 2679),
            new CAchievement0parameters(1, 2796)}, 0, 8, 20, 0, false, 3);
        // In the collector shape, the parameter list is always the single (1, 0) and the fifth
        // argument carries the distinguishing value, 1 here. The sixth and seventh arguments are 4
        // and 4 for every entry of this shape. Across all 37 such entries in the method, the fifth
        // argument takes each value from 1 to 37 exactly once.
        builder[140] = new CAchievement( 140, "Dotted T-Rex Collector", 9, 1, new List<CAchievement0parameters> { new CAchievement0parameters(1, 0) }, 1, 4, 4, 0, false, 1);
        builder[141] = new CAchievement( 141, "Zebra T-Rex Collector", 9, 1, new List<CAchievement0parameters> { new CAchievement0parameters(1, 0) }, 4, 4, 4, 0, false, 1);
        builder[142] = new CAchievement( 142, "Lucky T-Rex Collector", 9, 1, new List<CAchievement0parameters> { new CAchievement0parameters(1, 0) }, 9, 4, 4, 0, false, 1);
        builder[143] = new CAchievement( 143, "Striped T-Rex Collector", 9, 1, new List<CAchievement0parameters> { new CAchievement0parameters(1, 0) }, 8, 4, 4, 0, false, 1);
        // Entries 140 to 149 all end with 1 except this one, which ends with 2.
        builder[144] = new CAchievement( 144, "Circi T-Rex Collector", 9, 1, new List<CAchievement0parameters> { new CAchievement0parameters(1, 0) }, 10, 4, 4, 0, false, 2);
        builder[145] = new CAchievement( 145, "Stellar T-Rex Collector", 9, 1, new List<CAchievement0parameters> { new CAchievement0parameters(1, 0) }, 5, 4, 4, 0, false, 1);
        builder[146] = new CAchievement( 146, "Cordis T-Rex Collector", 9, 1, new List<CAchievement0parameters> { new CAchievement0parameters(1, 0) }, 2, 4, 4, 0, false, 1);
        builder[147] = new CAchievement( 147, "Apis T-Rex Collector", 9, 1, new List<CAchievement0parameters> { new CAchievement0parameters(1, 0) }, 6, 4, 4, 0, false, 1);
        builder[148] = new CAchievement( 148, "Savanna T-Rex Collector", 9, 1, new List<CAchievement0parameters> { new CAchievement0parameters(1, 0) }, 3, 4, 4, 0, false, 1);
        // Entries 140 to 149 use fifth values 1 to 10 in shuffled order: 142 has 9 and this entry
        // has 7. The fifth value therefore cannot be computed from the key by subtraction.
        builder[149] = new CAchievement( 149, "Signi T-Rex Collector", 9, 1, new List<CAchievement0parameters> { new CAchievement0parameters(1, 0) }, 7, 4, 4, 0, false, 1);
        // The block 150 to 159 continues with fifth values 11 to 20, again unordered. This entry
        // has 17 and 158 has 11. Every entry in this block ends with 2 except 154.
        builder[150] = new CAchievement( 150, "Circi Bronto Collector", 9, 1, new List<CAchievement0parameters> { new CAchievement0parameters(1, 0) }, 17, 4, 4, 0, false, 2);
        builder[151] = new CAchievement( 151, "Floral Bronto Collector", 9, 1, new List<CAchievement0parameters> { new CAchievement0parameters(1, 0) }, 16, 4, 4, 0, false, 2);
        builder[152] = new CAchievement( 152, "Zebra Bronto Collector", 9, 1, new List<CAchievement0parameters> { new CAchievement0parameters(1, 0) }, 13, 4, 4, 0, false, 2);
        builder[153] = new CAchievement( 153, "Stellar Bronto Collector", 9, 1, new List<CAchievement0parameters> { new CAchievement0parameters(1, 0) }, 19, 4, 4, 0, false, 2);
        // This entry ends with 3, the single exception in the 150 to 159 block.
        builder[154] = new CAchievement( 154, "Striped Bronto Collector", 9, 1, new List<CAchievement0parameters> { new CAchievement0parameters(1, 0) }, 20, 4, 4, 0, false, 3);
        builder[155] = new CAchievement( 155, "Cordis Bronto Collector", 9, 1, new List<CAchievement0parameters> { new CAchievement0parameters(1, 0) }, 18, 4, 4, 0, false, 2);
        builder[156] = new CAchievement( 156, "Snowy Bronto Collector", 9, 1, new List<CAchievement0parameters> { new CAchievement0parameters(1, 0) }, 15, 4, 4, 0, false, 2);
        builder[157] = new CAchievement( 157, "Apis Bronto Collector", 9, 1, new List<CAchievement0parameters> { new CAchievement0parameters(1, 0) }, 14, 4, 4, 0, false, 2);
        builder[158] = new CAchievement( 158, "Dotted Bronto Collector", 9, 1, new List<CAchievement0parameters> { new CAchievement0parameters(1, 0) }, 11, 4, 4, 0, false, 2);
        builder[159] = new CAchievement( 159, "Savanna Bronto Collector", 9, 1, new List<CAchievement0parameters> { new CAchievement0parameters(1, 0) }, 12, 4, 4, 0, false, 2);
        // The block 160 to 169 covers fifth values 21 to 30. Every entry in it ends with 3 except
        // 162, which ends with 1.
        builder[160] = new CAchievement( 160, "Quadric Trice Collector", 9, 1, new List<CAchievement0parameters> { new CAchievement0parameters(1, 0) }, 24, 4, 4, 0, false, 3);
        builder[161] = new CAchievement( 161, "Shark Trice Collector", 9, 1, new List<CAchievement0parameters> { new CAchievement0parameters(1, 0) }, 21, 4, 4, 0, false, 3);
        builder[162] = new CAchievement( 162, "Nivis Trice Collector", 9, 1, new List<CAchievement0parameters> { new CAchievement0parameters(1, 0) }, 30, 4, 4, 0, false, 1);
        builder[163] = new CAchievement( 163, "Checky Trice Collector", 9, 1, new List<CAchievement0parameters> { new CAchievement0parameters(1, 0) }, 22, 4, 4, 0, false, 3);
        builder[164] = new CAchievement( 164, "Stellar Trice Collector", 9, 1, new List<CAchievement0parameters> { new CAchievement0parameters(1, 0) }, 27, 4, 4, 0, false, 3);
        builder[165] = new CAchievement( 165, "Solar Trice Collector", 9, 1, new List<CAchievement0parameters> { new CAchievement0parameters(1, 0) }, 23, 4, 4, 0, false, 3);
        builder[166] = new CAchievement( 166, "Zebra Trice Collector", 9, 1, new List<CAchievement0parameters> { new CAchievement0parameters(1, 0) }, 28, 4, 4, 0, false, 3);
        builder[167] = new CAchievement( 167, "Lunar Trice Collector", 9, 1, new List<CAchievement0parameters> { new CAchievement0parameters(1, 0) }, 26, 4, 4, 0, false, 3);
        builder[168] = new CAchievement( 168, "Floral Trice Collector", 9, 1, new List<CAchievement0parameters> { new CAchievement0parameters(1, 0) }, 29, 4, 4, 0, false, 3);
        builder[169] = new CAchievement( 169, "Maple Trice Collector", 9, 1, new List<CAchievement0parameters> { new CAchievement0parameters(1, 0) }, 25, 4, 4, 0, false, 3);
        // From here on the eighth argument is no longer 0. Keys are grouped in fours that share
        // one eighth value, and 170 to 173 all use 12. From this entry onward, each six-code list
        // comes with 10 as the seventh argument and each eight-code list with 7.
        builder[170] = new CAchievement( 170, "Cloud Connected", 1, 1, new List<CAchievement0parameters> { new CAchievement0parameters(1, 3045),
            new CAchievement0parameters(1, 3085),
            new CAchievement0parameters(1, 3022),
            new CAchievement0parameters(1, 3018),
            new CAchievement0parameters(1, 3060),
            new CAchievement0parameters(1, 3064)}, 0, 8, 10, 12, false, 1);
        // Within a group of four, all list codes fall in one hundred-wide band. For 170, 171 and
        // 173 every code lies between 3001 and 3100 inclusive.
        builder[171] = new CAchievement( 171, "Tempest", 1, 1, new List<CAchievement0parameters> { new CAchievement0parameters(1, 3090),
            new CAchievement0parameters(1, 3003),
            new CAchievement0parameters(1, 3100),
            new CAchievement0parameters(1, 3011),
            new CAchievement0parameters(1, 3054),
            new CAchievement0parameters(1, 3027),
            new CAchievement0parameters(1, 3042),
            new CAchievement0parameters(1, 3076)}, 0, 8, 7, 12, false, 1);
        // In the first group the collector sits third, at 172. From 174 onward each group opens
        // with its collector and follows it with three list entries. This collector has fifth
        // value 31 and ends with 1, like the lists around it.
        builder[172] = new CAchievement( 172, "Cloudy T-Rex Collector", 9, 1, new List<CAchievement0parameters> { new CAchievement0parameters(1, 0) }, 31, 4, 4, 12, false, 1);
        // This is the third list entry of the 12 group; it repeats the eight-codes-with-7 pairing
        // of 171.
        builder[173] = new CAchievement( 173, "Skyforger", 1, 1, new List<CAchievement0parameters> { new CAchievement0parameters(1, 3048),
            new CAchievement0parameters(1, 3063),
            new CAchievement0parameters(1, 3001),
            new CAchievement0parameters(1, 3057),
            new CAchievement0parameters(1, 3089),
            new CAchievement0parameters(1, 3072),
            new CAchievement0parameters(1, 3094),
            new CAchievement0parameters(1, 3025)}, 0, 8, 7, 12, false, 1);
        // The group 174 to 177 shares eighth value 2. Its collector takes fifth value 32 and ends
        // with 2, while its three list entries end with 1.
        builder[174] = new CAchievement( 174, "Igni T-Rex Collector", 9, 1, new List<CAchievement0parameters> { new CAchievement0parameters(1, 0) }, 32, 4, 4, 2, false, 2);
        // The codes of 175 to 177 all lie between 3101 and 3200.
        builder[175] = new CAchievement( 175, "Vulcan", 1, 1, new List<CAchievement0parameters> { new CAchievement0parameters(1, 3125),
            new CAchievement0parameters(1, 3119),
            new CAchievement0parameters(1, 3177),
            new CAchievement0parameters(1, 3184),
            new CAchievement0parameters(1, 3151),
            new CAchievement0parameters(1, 3193)}, 0, 8, 10, 2, false, 1);
        builder[176] = new CAchievement( 176, "Firestorm", 1, 1, new List<CAchievement0parameters> { new CAchievement0parameters(1, 3102),
            new CAchievement0parameters(1, 3127),
            new CAchievement0parameters(1, 3113),
            new CAchievement0parameters(1, 3132),
            new CAchievement0parameters(1, 3144),
            new CAchievement0parameters(1, 3185),
            new CAchievement0parameters(1, 3161),
            new CAchievement0parameters(1, 3198)}, 0, 8, 7, 2, false, 1);
        // This is the last entry of the first 2 group; the eighth value 2 appears again at 182, so
        // one eighth value can cover more than one group.
        builder[177] = new CAchievement( 177, "Fahrenheit", 1, 1, new List<CAchievement0parameters> { new CAchievement0parameters(1, 3197),
            new CAchievement0parameters(1, 3116),
            new CAchievement0parameters(1, 3165),
            new CAchievement0parameters(1, 3189),
            new CAchievement0parameters(1, 3172),
            new CAchievement0parameters(1, 3154),
            new CAchievement0parameters(1, 3101),
            new CAchievement0parameters(1, 3148)}, 0, 8, 7, 2, false, 1);
        // The group 178 to 181 shares eighth value 4. Its collector has fifth value 34 and ends
        // with 3, while its list entries end with 2.
        builder[178] = new CAchievement( 178, "Lunar Bronto Collector", 9, 1, new List<CAchievement0parameters> { new CAchievement0parameters(1, 0) }, 34, 4, 4, 4, false, 3);
        // The codes of 179 to 181 lie between 3301 and 3400, even though the next group, 183 to
        // 185, uses the lower band 3201 to 3300. Bands are not ascending with the key.
        builder[179] = new CAchievement( 179, "Full Moon", 1, 1, new List<CAchievement0parameters> { new CAchievement0parameters(1, 3301),
            new CAchievement0parameters(1, 3354),
            new CAchievement0parameters(1, 3391),
            new CAchievement0parameters(1, 3324),
            new CAchievement0parameters(1, 3349),
            new CAchievement0parameters(1, 3363)}, 0, 8, 10, 4, false, 2);
        builder[180] = new CAchievement( 180, "Wolfpack", 1, 1, new List<CAchievement0parameters> { new CAchievement0parameters(1, 3378),
            new CAchievement0parameters(1, 3362),
            new CAchievement0parameters(1, 3330),
            new CAchievement0parameters(1, 3344),
            new CAchievement0parameters(1, 3400),
            new CAchievement0parameters(1, 3332),
            new CAchievement0parameters(1, 3356),
            new CAchievement0parameters(1, 3315)}, 0, 8, 7, 4, false, 2);
        builder[181] = new CAchievement( 181, "Celestials", 1, 1, new List<CAchievement0parameters> { new CAchievement0parameters(1, 3307),
            new CAchievement0parameters(1, 3329),
            new CAchievement0parameters(1, 3366),
            new CAchievement0parameters(1, 3351),
            new CAchievement0parameters(1, 3314),
            new CAchievement0parameters(1, 3348),
            new CAchievement0parameters(1, 3382),
            new CAchievement0parameters(1, 3399)}, 0, 8, 7, 4, false, 2);
        // This collector's fifth value, 33, is lower than the 34 used at 178. Collector fifth
        // values from 172 onward are therefore not ascending with the key either. Its eighth value
        // is 2, shared with the 174 group.
        builder[182] = new CAchievement( 182, "Igni Bronto Collector", 9, 1, new List<CAchievement0parameters> { new CAchievement0parameters(1, 0) }, 33, 4, 4, 2, false, 2);
        // All codes of 183 to 185 lie between 3201 and 3300, and all three entries end with 2, the
        // same as their collector.
        builder[183] = new CAchievement( 183, "Fireflies", 1, 1, new List<CAchievement0parameters> { new CAchievement0parameters(1, 3292),
            new CAchievement0parameters(1, 3263),
            new CAchievement0parameters(1, 3206),
            new CAchievement0parameters(1, 3285),
            new CAchievement0parameters(1, 3260),
            new CAchievement0parameters(1, 3221)}, 0, 8, 10, 2, false, 2);
        builder[184] = new CAchievement( 184, "Conflagration", 1, 1, new List<CAchievement0parameters> { new CAchievement0parameters(1, 3248),
            new CAchievement0parameters(1, 3222),
            new CAchievement0parameters(1, 3280),
            new CAchievement0parameters(1, 3255),
            new CAchievement0parameters(1, 3201),
            new CAchievement0parameters(1, 3269),
            new CAchievement0parameters(1, 3283),
            new CAchievement0parameters(1, 3294)}, 0, 8, 7, 2, false, 2);
        builder[185] = new CAchievement( 185, "Fire and Flames", 1, 1, new List<CAchievement0parameters> { new CAchievement0parameters(1, 3227),
            new CAchievement0parameters(1, 3265),
            new CAchievement0parameters(1, 3290),
            new CAchievement0parameters(1, 3204),
            new CAchievement0parameters(1, 3242),
            new CAchievement0parameters(1, 3256),
            new CAchievement0parameters(1, 3211),
            new CAchievement0parameters(1, 3240)}, 0, 8, 7, 2, false, 2);
        // The group 186 to 189 reuses eighth value 12 from 170 to 173. Its collector has fifth
        // value 35, and all four entries end with 3.
        builder[186] = new CAchievement( 186, "Igni Trice Collector", 9, 1, new List<CAchievement0parameters> { new CAchievement0parameters(1, 0) }, 35, 4, 4, 12, false, 3);
        // The codes of 187 to 189 lie between 3401 and 3500.
        builder[187] = new CAchievement( 187, "Serenity", 1, 1, new List<CAchievement0parameters> { new CAchievement0parameters(1, 3492),
            new CAchievement0parameters(1, 3426),
            new CAchievement0parameters(1, 3463),
            new CAchievement0parameters(1, 3482),
            new CAchievement0parameters(1, 3404),
            new CAchievement0parameters(1, 3440)}, 0, 8, 10, 12, false, 3);
        builder[188] = new CAchievement( 188, "Firefighters", 1, 1, new List<CAchievement0parameters> { new CAchievement0parameters(1, 3405),
            new CAchievement0parameters(1, 3473),
            new CAchievement0parameters(1, 3460),
            new CAchievement0parameters(1, 3412),
            new CAchievement0parameters(1, 3499),
            new CAchievement0parameters(1, 3468),
            new CAchievement0parameters(1, 3481),
            new CAchievement0parameters(1, 3436)}, 0, 8, 7, 12, false, 3);
        builder[189] = new CAchievement( 189, "Flamenco", 1, 1, new List<CAchievement0parameters> { new CAchievement0parameters(1, 3415),
            new CAchievement0parameters(1, 3442),
            new CAchievement0parameters(1, 3474),
            new CAchievement0parameters(1, 3453),
            new CAchievement0parameters(1, 3496),
            new CAchievement0parameters(1, 3431),
            new CAchievement0parameters(1, 3430),
            new CAchievement0parameters(1, 3469)}, 0, 8, 7, 12, false, 3);
        // The group 190 to 193 uses eighth value 3, and its collector has fifth value 36. Its list
        // codes lie between 3501 and 3600, and all four entries end with 3.
        builder[190] = new CAchievement( 190, "Cordis Trice Collector", 9, 1, new List<CAchievement0parameters> { new CAchievement0parameters(1, 0) }, 36, 4, 4, 3, false, 3);
        builder[191] = new CAchievement( 191, "Lionheart", 1, 1, new List<CAchievement0parameters> { new CAchievement0parameters(1, 3586),
            new CAchievement0parameters(1, 3501),
            new CAchievement0parameters(1, 3534),
            new CAchievement0parameters(1, 3553),
            new CAchievement0parameters(1, 3530),
            new CAchievement0parameters(1, 3546)}, 0, 8, 10, 3, false, 3);
        builder[192] = new CAchievement( 192, "Valentines", 1, 1, new List<CAchievement0parameters> { new CAchievement0parameters(1, 3592),
            new CAchievement0parameters(1, 3561),
            new CAchievement0parameters(1, 3589),
            new CAchievement0parameters(1, 3577),
            new CAchievement0parameters(1, 3540),
            new CAchievement0parameters(1, 3516),
            new CAchievement0parameters(1, 3508),
            new CAchievement0parameters(1, 3551)}, 0, 8, 7, 3, false, 3);
        builder[193] = new CAchievement( 193, "Foxy", 1, 1, new List<CAchievement0parameters> { new CAchievement0parameters(1, 3573),
            new CAchievement0parameters(1, 3515),
            new CAchievement0parameters(1, 3568),
            new CAchievement0parameters(1, 3547),
            new CAchievement0parameters(1, 3510),
            new CAchievement0parameters(1, 3519),
            new CAchievement0parameters(1, 3582),
            new CAchievement0parameters(1, 3526)}, 0, 8, 7, 3, false, 3);
        // The group 194 to 197 uses eighth value 6. Its collector carries 37, the highest fifth
        // value in the method, and ends with 2, while its three list entries end with 3.
        builder[194] = new CAchievement( 194, "Lucky Trice Collector", 9, 1, new List<CAchievement0parameters> { new CAchievement0parameters(1, 0) }, 37, 4, 4, 6, false, 2);
        // The codes of 195 to 197 lie between 3601 and 3700 and follow the same pattern of six
        // codes with 10 and eight codes with 7.
        builder[195] = new CAchievement( 195, "Tuatha Dé Danann", 1, 1, new List<CAchievement0parameters> { new CAchievement0parameters(1, 3647),
            new CAchievement0parameters(1, 3678),
            new CAchievement0parameters(1, 3633),
            new CAchievement0parameters(1, 3669),
            new CAchievement0parameters(1, 3627),
            new CAchievement0parameters(1, 3620)}, 0, 8, 10, 6, false, 3);
        builder[196] = new CAchievement( 196, "End of the Rainbow", 1, 1, new List<CAchievement0parameters> { new CAchievement0parameters(1, 3615),
            new CAchievement0parameters(1, 3645),
            new CAchievement0parameters(1, 3676),
            new CAchievement0parameters(1, 3609),
            new CAchievement0parameters(1, 3661),
            new CAchievement0parameters(1, 3699),
            new CAchievement0parameters(1, 3622),
            new CAchievement0parameters(1, 3654)}, 0, 8, 7, 6, false, 3);
        // This is the final assignment; no key above 197 is written by this method.
        builder[197] = new CAchievement( 197, "Trifolium", 1, 1, new List<CAchievement0parameters> { new CAchievement0parameters(1, 3634),
            new CAchievement0parameters(1, 3629),
            new CAchievement0parameters(1, 3687),
            new CAchievement0parameters(1, 3673),
            new CAchievement0parameters(1, 3652),
            new CAchievement0parameters(1, 3648),
            new CAchievement0parameters(1, 3668),
            new CAchievement0parameters(1, 3696)}, 0, 8, 7, 6, false, 3);
    }
}
