/*
 * Builds and caches four lookup tables for section 13: markings, marking colors, skin colors and
 * dinos. Each table is a dictionary keyed by integer id plus a list holding the same values. A
 * private init method checks the cached field and, if it is still empty, fills a fresh local
 * dictionary through a fill method, stores it, and copies its values into the list. Both public
 * getters for a table call that init first, so whichever getter is used first triggers the build,
 * and every later call returns the same cached objects. The dino table is filled by a chain of
 * range methods; AddDinos1To108Section13 supplies ids 1 to 108.
 */
using P31RestKit;
using System.Runtime.CompilerServices;
using System.Collections.Generic;
using UnityEngine;

public partial class Dinos {
    /// <summary>
    /// Builds the markings table at most once per successful run. The cast to object makes the null
    /// test a plain reference comparison, so it only asks whether the cache has been stored yet.
    /// After the first completed build, each call costs a single null check and returns at once.
    /// </summary>
    private static void initMARKINGS13() {
        if ((object)MARKINGS13 == null) {
            System.Collections.Generic.Dictionary<int, CMarking> builder = new System.Collections.Generic.Dictionary<int, CMarking>();
            {
                // Filling a local dictionary before assigning the field means MARKINGS13 turns
                // non-null only after every entry is in. If fillMarkings13 throws, the field stays
                // null and the next call starts a fresh build.
                fillMarkings13(builder);
            }
            MARKINGS13 = builder;
            // The list is a one-time copy of the dictionary's values, in the dictionary's
            // enumeration order. It holds the same CMarking objects, but entries later added to or
            // removed from the dictionary do not show up in it.
            MARKINGS13List = new System.Collections.Generic.List<CMarking>(builder.Values);
        }
    }
    /// <summary>
    /// Returns the shared cached dictionary, not a copy. Any change a caller makes is seen by every
    /// later caller, and that change is not reflected in MARKINGS13List.
    /// </summary>
    public static System.Collections.Generic.Dictionary<int, CMarking> getMARKINGS13() {
        initMARKINGS13();
        return MARKINGS13;
    }
    /// <summary>
    /// Calling this before getMARKINGS13 also builds the dictionary, because both are produced by
    /// the same init step.
    /// </summary>
    public static System.Collections.Generic.List<CMarking> getMARKINGS13List() {
        initMARKINGS13();
        return MARKINGS13List;
    }
    /// <summary>
    /// In every entry the key equals the first constructor argument, so looking up by key and
    /// reading that argument agree. Assigning through the indexer overwrites an existing key
    /// instead of throwing as Add would, so a repeated id would silently keep only the last entry
    /// written.
    /// </summary>
    private static void fillMarkings13(System.Collections.Generic.Dictionary<int, CMarking> builder) {
        // Ids 1 to 10 pass 1 as second argument, ids 11 to 20 pass 2, and ids 21 to 30 pass 3. All
        // thirty of these entries pass 0 as the last argument.
        builder[1] = new CMarking(1, 1, @"Dotted", 1, 0);
        builder[2] = new CMarking(2, 1, @"Cordis", 52, 0);
        builder[3] = new CMarking(3, 1, @"Savanna", 77, 0);
        builder[4] = new CMarking(4, 1, @"Zebra", 9, 0);
        builder[5] = new CMarking(5, 1, @"Stellar", 34, 0);
        builder[6] = new CMarking(6, 1, @"Apis", 68, 0);
        builder[7] = new CMarking(7, 1, @"Signi", 86, 0);
        builder[8] = new CMarking(8, 1, @"Striped", 22, 0);
        builder[9] = new CMarking(9, 1, @"Lucky", 16, 0);
        builder[10] = new CMarking(10, 1, @"Circi", 28, 0);
        // Names repeat across the second-argument groups; Dotted appears both here and at id 1. A
        // name therefore does not identify a marking, and only the integer key does.
        builder[11] = new CMarking(11, 2, @"Dotted", 98, 0);
        builder[12] = new CMarking(12, 2, @"Savanna", 101, 0);
        builder[13] = new CMarking(13, 2, @"Zebra", 58, 0);
        builder[14] = new CMarking(14, 2, @"Apis", 92, 0);
        builder[15] = new CMarking(15, 2, @"Snowy", 83, 0);
        builder[16] = new CMarking(16, 2, @"Floral", 46, 0);
        builder[17] = new CMarking(17, 2, @"Circi", 40, 0);
        builder[18] = new CMarking(18, 2, @"Cordis", 74, 0);
        builder[19] = new CMarking(19, 2, @"Stellar", 64, 0);
        builder[20] = new CMarking(20, 2, @"Striped", 71, 0);
        builder[21] = new CMarking(21, 3, @"Shark", 89, 0);
        builder[22] = new CMarking(22, 3, @"Checky", 96, 0);
        builder[23] = new CMarking(23, 3, @"Solar", 103, 0);
        builder[24] = new CMarking(24, 3, @"Quadric", 80, 0);
        builder[25] = new CMarking(25, 3, @"Maple", 111, 0);
        builder[26] = new CMarking(26, 3, @"Lunar", 107, 0);
        builder[27] = new CMarking(27, 3, @"Stellar", 99, 0);
        builder[28] = new CMarking(28, 3, @"Zebra", 105, 0);
        builder[29] = new CMarking(29, 3, @"Floral", 109, 0);
        builder[30] = new CMarking(30, 3, @"Nivis", 95, 0);
        // From id 31 on, the entries mix second-argument values 1, 2 and 3 and pass a non-zero
        // last argument. For example, this entry passes 12, and ids 32 and 33 each pass 2.
        builder[31] = new CMarking(31, 1, @"Cloudy", 113, 12);
        builder[32] = new CMarking(32, 1, @"Igni", 6, 2);
        builder[33] = new CMarking(33, 2, @"Igni", 5, 2);
        builder[34] = new CMarking(34, 2, @"Lunar", 14, 4);
        builder[35] = new CMarking(35, 3, @"Igni", 115, 12);
        builder[36] = new CMarking(36, 3, @"Cordis", 12, 3);
        builder[37] = new CMarking(37, 3, @"Lucky", 18, 6);
        builder[38] = new CMarking(38, 2, @"Maple", 117, 13);
    }
    /// <summary>
    /// Uses the same lazy, build-once pattern as initMARKINGS13, applied to CMarkingColor. The
    /// field is assigned only after fillMarkingColors13 returns, and the list is copied from that
    /// finished dictionary.
    /// </summary>
    private static void initMARKING_COLORS13() {
        if ((object)MARKING_COLORS13 == null) {
            System.Collections.Generic.Dictionary<int, CMarkingColor> builder = new System.Collections.Generic.Dictionary<int, CMarkingColor>();
            {
                fillMarkingColors13(builder);
            }
            MARKING_COLORS13 = builder;
            MARKING_COLORS13List = new System.Collections.Generic.List<CMarkingColor>(builder.Values);
        }
    }
    /// <summary>
    /// Returns the shared cached dictionary. Changes made through it reach every caller but not
    /// MARKING_COLORS13List.
    /// </summary>
    public static System.Collections.Generic.Dictionary<int, CMarkingColor> getMARKING_COLORS13() {
        initMARKING_COLORS13();
        return MARKING_COLORS13;
    }
    public static System.Collections.Generic.List<CMarkingColor> getMARKING_COLORS13List() {
        initMARKING_COLORS13();
        return MARKING_COLORS13List;
    }
    private static void fillMarkingColors13(System.Collections.Generic.Dictionary<int, CMarkingColor> builder) {
        // Ids 1 to 10, 11 to 20 and 21 to 30 each list the same ten color names in a different
        // order, passing 1, 2 and 3 as the second argument. Each name keeps the same six-character
        // hex string in every group; for example, Black uses 14151b at ids 1, 11 and 21.
        builder[1] = new CMarkingColor(1, 1, @"Black", @"14151b", 0);
        builder[2] = new CMarkingColor(2, 1, @"Yellow", @"ffff27", 0);
        builder[3] = new CMarkingColor(3, 1, @"Lime", @"62ee25", 0);
        builder[4] = new CMarkingColor(4, 1, @"Malachite", @"11d158", 0);
        builder[5] = new CMarkingColor(5, 1, @"Gray", @"c6ced1", 0);
        builder[6] = new CMarkingColor(6, 1, @"Rainbow", @"ffff00", 0);
        // Letter case in the hex strings is not uniform, as with FF2400 here and 2664ff at id 8.
        // Comparing two of these strings as text to decide whether they match would need to ignore
        // case.
        builder[7] = new CMarkingColor(7, 1, @"Scarlet", @"FF2400", 0);
        builder[8] = new CMarkingColor(8, 1, @"Cerulean", @"2664ff", 0);
        builder[9] = new CMarkingColor(9, 1, @"Ochre", @"db6618", 0);
        builder[10] = new CMarkingColor(10, 1, @"Turquoise", @"58e1e3", 0);
        builder[11] = new CMarkingColor(11, 2, @"Black", @"14151b", 0);
        builder[12] = new CMarkingColor(12, 2, @"Cerulean", @"2664ff", 0);
        builder[13] = new CMarkingColor(13, 2, @"Gray", @"c6ced1", 0);
        builder[14] = new CMarkingColor(14, 2, @"Lime", @"62ee25", 0);
        builder[15] = new CMarkingColor(15, 2, @"Malachite", @"11d158", 0);
        builder[16] = new CMarkingColor(16, 2, @"Ochre", @"db6618", 0);
        builder[17] = new CMarkingColor(17, 2, @"Rainbow", @"ffff00", 0);
        builder[18] = new CMarkingColor(18, 2, @"Scarlet", @"FF2400", 0);
        builder[19] = new CMarkingColor(19, 2, @"Turquoise", @"58e1e3", 0);
        builder[20] = new CMarkingColor(20, 2, @"Yellow", @"ffff27", 0);
        builder[21] = new CMarkingColor(21, 3, @"Black", @"14151b", 0);
        builder[22] = new CMarkingColor(22, 3, @"Yellow", @"ffff27", 0);
        builder[23] = new CMarkingColor(23, 3, @"Cerulean", @"2664ff", 0);
        builder[24] = new CMarkingColor(24, 3, @"Scarlet", @"FF2400", 0);
        builder[25] = new CMarkingColor(25, 3, @"Rainbow", @"ffff00", 0);
        builder[26] = new CMarkingColor(26, 3, @"Gray", @"c6ced1", 0);
        builder[27] = new CMarkingColor(27, 3, @"Turquoise", @"58e1e3", 0);
        builder[28] = new CMarkingColor(28, 3, @"Malachite", @"11d158", 0);
        builder[29] = new CMarkingColor(29, 3, @"Lime", @"62ee25", 0);
        builder[30] = new CMarkingColor(30, 3, @"Ochre", @"db6618", 0);
        // This is the only marking color past id 30 and the only one with a non-zero last
        // argument, 11.
        builder[31] = new CMarkingColor(31, 1, @"Amethyst", @"9966CC", 11);
    }
    /// <summary>
    /// Uses the same build-once pattern for CSkinColor. SKIN_COLORS13 becomes non-null only after
    /// fillSkinColors13 has finished, and SKIN_COLORS13List is copied from it right after.
    /// </summary>
    private static void initSKIN_COLORS13() {
        if ((object)SKIN_COLORS13 == null) {
            System.Collections.Generic.Dictionary<int, CSkinColor> builder = new System.Collections.Generic.Dictionary<int, CSkinColor>();
            {
                fillSkinColors13(builder);
            }
            SKIN_COLORS13 = builder;
            SKIN_COLORS13List = new System.Collections.Generic.List<CSkinColor>(builder.Values);
        }
    }
    /// <summary>
    /// Returns the shared cached dictionary, not a copy. Edits through it affect every caller and
    /// leave SKIN_COLORS13List unchanged.
    /// </summary>
    public static System.Collections.Generic.Dictionary<int, CSkinColor> getSKIN_COLORS13() {
        initSKIN_COLORS13();
        return SKIN_COLORS13;
    }
    public static System.Collections.Generic.List<CSkinColor> getSKIN_COLORS13List() {
        initSKIN_COLORS13();
        return SKIN_COLORS13List;
    }
    private static void fillSkinColors13(System.Collections.Generic.Dictionary<int, CSkinColor> builder) {
        // Each entry gets a name, a second string made by appending Plural to that name, and a hex
        // string. Ids 1 to 30 again form three groups of ten, passing 1, 2 and 3 as the second
        // argument, and each name keeps one hex value in every group.
        builder[1] = new CSkinColor(1, 1, @"Carmine", @"CarminePlural", @"b80f16", 0);
        builder[2] = new CSkinColor(2, 1, @"White", @"WhitePlural", @"e1e1e1", 0);
        builder[3] = new CSkinColor(3, 1, @"Violet", @"VioletPlural", @"652f92", 0);
        builder[4] = new CSkinColor(4, 1, @"Green", @"GreenPlural", @"1ca200", 0);
        builder[5] = new CSkinColor(5, 1, @"Blue", @"BluePlural", @"4169E1", 0);
        builder[6] = new CSkinColor(6, 1, @"Lemon", @"LemonPlural", @"ddca34", 0);
        builder[7] = new CSkinColor(7, 1, @"Brown", @"BrownPlural", @"282222", 0);
        builder[8] = new CSkinColor(8, 1, @"Olive", @"OlivePlural", @"355928", 0);
        builder[9] = new CSkinColor(9, 1, @"Navy", @"NavyPlural", @"000080", 0);
        builder[10] = new CSkinColor(10, 1, @"Pink", @"PinkPlural", @"FF69B4", 0);
        builder[11] = new CSkinColor(11, 2, @"Blue", @"BluePlural", @"4169E1", 0);
        builder[12] = new CSkinColor(12, 2, @"Olive", @"OlivePlural", @"355928", 0);
        builder[13] = new CSkinColor(13, 2, @"Carmine", @"CarminePlural", @"b80f16", 0);
        builder[14] = new CSkinColor(14, 2, @"Green", @"GreenPlural", @"1ca200", 0);
        builder[15] = new CSkinColor(15, 2, @"Lemon", @"LemonPlural", @"ddca34", 0);
        builder[16] = new CSkinColor(16, 2, @"Pink", @"PinkPlural", @"FF69B4", 0);
        builder[17] = new CSkinColor(17, 2, @"Brown", @"BrownPlural", @"282222", 0);
        builder[18] = new CSkinColor(18, 2, @"Navy", @"NavyPlural", @"000080", 0);
        builder[19] = new CSkinColor(19, 2, @"Violet", @"VioletPlural", @"652f92", 0);
        builder[20] = new CSkinColor(20, 2, @"White", @"WhitePlural", @"e1e1e1", 0);
        builder[21] = new CSkinColor(21, 3, @"Blue", @"BluePlural", @"4169E1", 0);
        builder[22] = new CSkinColor(22, 3, @"Navy", @"NavyPlural", @"000080", 0);
        builder[23] = new CSkinColor(23, 3, @"Violet", @"VioletPlural", @"652f92", 0);
        builder[24] = new CSkinColor(24, 3, @"Lemon", @"LemonPlural", @"ddca34", 0);
        builder[25] = new CSkinColor(25, 3, @"Green", @"GreenPlural", @"1ca200", 0);
        builder[26] = new CSkinColor(26, 3, @"Pink", @"PinkPlural", @"FF69B4", 0);
        builder[27] = new CSkinColor(27, 3, @"White", @"WhitePlural", @"e1e1e1", 0);
        builder[28] = new CSkinColor(28, 3, @"Brown", @"BrownPlural", @"282222", 0);
        builder[29] = new CSkinColor(29, 3, @"Olive", @"OlivePlural", @"355928", 0);
        builder[30] = new CSkinColor(30, 3, @"Carmine", @"CarminePlural", @"b80f16", 0);
        // Orange appears only at ids 31 and 32. These entries pass 1 and 2 as the second argument
        // and the non-zero last arguments 6 and 10.
        builder[31] = new CSkinColor(31, 1, @"Orange", @"OrangePlural", @"ee863a", 6);
        builder[32] = new CSkinColor(32, 2, @"Orange", "", @"ee863a", 10);
    }
    /// <summary>
    /// Assembles the dino table by running forty range methods in sequence into one dictionary.
    /// Each method writes through the indexer, so the call order decides which entry survives if
    /// two ranges ever assign the same id.
    /// </summary>
    private static void initDINOS13() {
        if ((object)DINOS13 == null) {
            System.Collections.Generic.Dictionary<int, CDino> builder = new System.Collections.Generic.Dictionary<int, CDino>();
            {
                AddDinos1To108Section13(builder);
                AddDinos109To215Section13(builder);
                AddDinos216To322Section13(builder);
                AddDinos323To429Section13(builder);
                AddDinos430To536Section13(builder);
                AddDinos537To642Section13(builder);
                AddDinos643To749Section13(builder);
                AddDinos750To855Section13(builder);
                AddDinos856To962Section13(builder);
                AddDinos963To1067Section13(builder);
                AddDinos1068To1171Section13(builder);
                AddDinos1172To1275Section13(builder);
                AddDinos1276To1379Section13(builder);
                AddDinos1380To1483Section13(builder);
                AddDinos1484To1587Section13(builder);
                AddDinos1588To1692Section13(builder);
                AddDinos1693To1796Section13(builder);
                AddDinos1797To1900Section13(builder);
                AddDinos1901To2004Section13(builder);
                AddDinos2005To2108Section13(builder);
                AddDinos2109To2212Section13(builder);
                AddDinos2213To2316Section13(builder);
                AddDinos2317To2420Section13(builder);
                AddDinos2421To2524Section13(builder);
                AddDinos2525To2628Section13(builder);
                AddDinos2629To2732Section13(builder);
                AddDinos2733To2836Section13(builder);
                AddDinos2837To2940Section13(builder);
                AddDinos2941To3045Section13(builder);
                AddDinos3046To3151Section13(builder);
                AddDinos3152To3257Section13(builder);
                AddDinos3258To3362Section13(builder);
                AddDinos3363To3466Section13(builder);
                AddDinos3467To3571Section13(builder);
                AddDinos3572To3676Section13(builder);
                AddDinos3677To3781Section13(builder);
                AddDinos3782To3886Section13(builder);
                AddDinos3887To3991Section13(builder);
                AddDinos3992To4230Section13(builder);
                AddDinos4231To4324Section13(builder);
            }
            // The field is assigned only after all forty range methods return. With this many
            // entries, the first call to either dino getter bears the whole build cost, and later
            // calls pay only the null check.
            DINOS13 = builder;
            // The list copies the final dictionary's values once. Entries overwritten during
            // filling appear only in their last form.
            DINOS13List = new System.Collections.Generic.List<CDino>(builder.Values);
        }
    }
    /// <summary>
    /// Returns the shared dino dictionary. Callers that modify it change the cache for everyone,
    /// and DINOS13List keeps its original contents.
    /// </summary>
    public static System.Collections.Generic.Dictionary<int, CDino> getDINOS13() {
        initDINOS13();
        return DINOS13;
    }
    /// <summary>
    /// Calling this first builds both the dino dictionary and the list through initDINOS13.
    /// </summary>
    public static System.Collections.Generic.List<CDino> getDINOS13List() {
        initDINOS13();
        return DINOS13List;
    }
    /// <summary>
    /// In every row here, the first argument equals the key, the third argument is 1, and the tenth
    /// through thirteenth arguments are false, 0, 0 and an empty string. The fourth, fifth and
    /// sixth arguments count through a grid in which the fifth and sixth each run from 1 to 7, so
    /// each value of the fourth spans 49 rows. The id follows 49*(fourth-1) + 7*(fifth-1) + sixth;
    /// for example, id 52 passes 2, 1, 3, which gives 49 + 0 + 3.
    /// </summary>
    private static void AddDinos1To108Section13(System.Collections.Generic.Dictionary<int, CDino> builder) {
        // The seventh argument sets the ninth according to the fourth. With fourth 1, seventh
        // values 1, 2 and 3 go with ninth values 3, 4 and 5. With fourth 2, seventh values 1, 2, 3
        // and 4 go with 7, 9, 11 and 18.
        builder[1] = new CDino(1, 20, 1, 1, 1, 1, 1, 900, 3, false, 0, 0, "");
        builder[2] = new CDino(2, 45, 1, 1, 1, 2, 3, 1080, 5, false, 0, 0, "");
        builder[3] = new CDino(3, 22, 1, 1, 1, 3, 1, 1020, 3, false, 0, 0, "");
        builder[4] = new CDino(4, 19, 1, 1, 1, 4, 1, 900, 3, false, 0, 0, "");
        builder[5] = new CDino(5, 21, 1, 1, 1, 5, 1, 960, 3, false, 0, 0, "");
        builder[6] = new CDino(6, 30, 1, 1, 1, 6, 2, 1260, 4, false, 0, 0, "");
        builder[7] = new CDino(7, 21, 1, 1, 1, 7, 1, 960, 3, false, 0, 0, "");
        builder[8] = new CDino(8, 27, 1, 1, 2, 1, 2, 1140, 4, false, 0, 0, "");
        builder[9] = new CDino(9, 23, 1, 1, 2, 2, 1, 1020, 3, false, 0, 0, "");
        builder[10] = new CDino(10, 28, 1, 1, 2, 3, 2, 1140, 4, false, 0, 0, "");
        builder[11] = new CDino(11, 20, 1, 1, 2, 4, 1, 900, 3, false, 0, 0, "");
        builder[12] = new CDino(12, 22, 1, 1, 2, 5, 1, 1020, 3, false, 0, 0, "");
        builder[13] = new CDino(13, 45, 1, 1, 2, 6, 3, 1080, 5, false, 0, 0, "");
        builder[14] = new CDino(14, 20, 1, 1, 2, 7, 1, 900, 3, false, 0, 0, "");
        builder[15] = new CDino(15, 18, 1, 1, 3, 1, 1, 840, 3, false, 0, 0, "");
        builder[16] = new CDino(16, 18, 1, 1, 3, 2, 1, 780, 3, false, 0, 0, "");
        builder[17] = new CDino(17, 19, 1, 1, 3, 3, 1, 900, 3, false, 0, 0, "");
        builder[18] = new CDino(18, 19, 1, 1, 3, 4, 1, 840, 3, false, 0, 0, "");
        builder[19] = new CDino(19, 30, 1, 1, 3, 5, 2, 1260, 4, false, 0, 0, "");
        builder[20] = new CDino(20, 25, 1, 1, 3, 6, 2, 1020, 4, false, 0, 0, "");
        builder[21] = new CDino(21, 21, 1, 1, 3, 7, 1, 960, 3, false, 0, 0, "");
        builder[22] = new CDino(22, 17, 1, 1, 4, 1, 1, 780, 3, false, 0, 0, "");
        builder[23] = new CDino(23, 22, 1, 1, 4, 2, 1, 960, 3, false, 0, 0, "");
        builder[24] = new CDino(24, 20, 1, 1, 4, 3, 1, 900, 3, false, 0, 0, "");
        builder[25] = new CDino(25, 22, 1, 1, 4, 4, 1, 1020, 3, false, 0, 0, "");
        builder[26] = new CDino(26, 22, 1, 1, 4, 5, 1, 1020, 3, false, 0, 0, "");
        builder[27] = new CDino(27, 26, 1, 1, 4, 6, 2, 1080, 4, false, 0, 0, "");
        builder[28] = new CDino(28, 28, 1, 1, 4, 7, 2, 1140, 4, false, 0, 0, "");
        builder[29] = new CDino(29, 17, 1, 1, 5, 1, 1, 780, 3, false, 0, 0, "");
        builder[30] = new CDino(30, 21, 1, 1, 5, 2, 1, 960, 3, false, 0, 0, "");
        builder[31] = new CDino(31, 47, 1, 1, 5, 3, 3, 1080, 5, false, 0, 0, "");
        builder[32] = new CDino(32, 23, 1, 1, 5, 4, 1, 1020, 3, false, 0, 0, "");
        builder[33] = new CDino(33, 19, 1, 1, 5, 5, 1, 840, 3, false, 0, 0, "");
        builder[34] = new CDino(34, 25, 1, 1, 5, 6, 2, 1020, 4, false, 0, 0, "");
        builder[35] = new CDino(35, 18, 1, 1, 5, 7, 1, 780, 3, false, 0, 0, "");
        // Here the seventh argument is 3 with fourth 1, so the ninth is 5, matching ids 2, 13 and
        // 31.
        builder[36] = new CDino(36, 46, 1, 1, 6, 1, 3, 1080, 5, false, 0, 0, "");
        builder[37] = new CDino(37, 20, 1, 1, 6, 2, 1, 900, 3, false, 0, 0, "");
        builder[38] = new CDino(38, 18, 1, 1, 6, 3, 1, 840, 3, false, 0, 0, "");
        builder[39] = new CDino(39, 18, 1, 1, 6, 4, 1, 780, 3, false, 0, 0, "");
        builder[40] = new CDino(40, 26, 1, 1, 6, 5, 2, 1080, 4, false, 0, 0, "");
        builder[41] = new CDino(41, 24, 1, 1, 6, 6, 2, 1020, 4, false, 0, 0, "");
        builder[42] = new CDino(42, 23, 1, 1, 6, 7, 1, 1020, 3, false, 0, 0, "");
        builder[43] = new CDino(43, 25, 1, 1, 7, 1, 2, 1020, 4, false, 0, 0, "");
        builder[44] = new CDino(44, 27, 1, 1, 7, 2, 2, 1140, 4, false, 0, 0, "");
        builder[45] = new CDino(45, 17, 1, 1, 7, 3, 1, 780, 3, false, 0, 0, "");
        builder[46] = new CDino(46, 21, 1, 1, 7, 4, 1, 960, 3, false, 0, 0, "");
        builder[47] = new CDino(47, 21, 1, 1, 7, 5, 1, 900, 3, false, 0, 0, "");
        builder[48] = new CDino(48, 56, 1, 1, 7, 6, 3, 1320, 5, false, 0, 0, "");
        builder[49] = new CDino(49, 22, 1, 1, 7, 7, 1, 960, 3, false, 0, 0, "");
        // The fourth argument moves to 2 at id 50, which is 49*1 + 1. The second and eighth
        // arguments jump from values such as 20 and 900 at id 1 to 100 and 28740 here.
        builder[50] = new CDino(50, 100, 1, 2, 1, 1, 1, 28740, 7, false, 0, 0, "");
        builder[51] = new CDino(51, 273, 1, 2, 1, 2, 3, 40920, 11, false, 0, 0, "");
        // This is the only row here with 4 as the seventh argument, and it pairs with 18 as the
        // ninth.
        builder[52] = new CDino(52, 443, 1, 2, 1, 3, 4, 43380, 18, false, 0, 0, "");
        builder[53] = new CDino(53, 102, 1, 2, 1, 4, 1, 29460, 7, false, 0, 0, "");
        builder[54] = new CDino(54, 93, 1, 2, 1, 5, 1, 26820, 7, false, 0, 0, "");
        builder[55] = new CDino(55, 215, 1, 2, 1, 6, 3, 32220, 11, false, 0, 0, "");
        builder[56] = new CDino(56, 95, 1, 2, 1, 7, 1, 27480, 7, false, 0, 0, "");
        builder[57] = new CDino(57, 95, 1, 2, 2, 1, 1, 27480, 7, false, 0, 0, "");
        builder[58] = new CDino(58, 86, 1, 2, 2, 2, 1, 24840, 7, false, 0, 0, "");
        builder[59] = new CDino(59, 121, 1, 2, 2, 3, 2, 32100, 9, false, 0, 0, "");
        builder[60] = new CDino(60, 102, 1, 2, 2, 4, 1, 29400, 7, false, 0, 0, "");
        builder[61] = new CDino(61, 89, 1, 2, 2, 5, 1, 25560, 7, false, 0, 0, "");
        builder[62] = new CDino(62, 142, 1, 2, 2, 6, 2, 37860, 9, false, 0, 0, "");
        builder[63] = new CDino(63, 249, 1, 2, 2, 7, 3, 37320, 11, false, 0, 0, "");
        builder[64] = new CDino(64, 109, 1, 2, 3, 1, 1, 31320, 7, false, 0, 0, "");
        builder[65] = new CDino(65, 112, 1, 2, 3, 2, 1, 32220, 7, false, 0, 0, "");
        builder[66] = new CDino(66, 257, 1, 2, 3, 3, 3, 38460, 11, false, 0, 0, "");
        builder[67] = new CDino(67, 106, 1, 2, 3, 4, 1, 30660, 7, false, 0, 0, "");
        builder[68] = new CDino(68, 86, 1, 2, 3, 5, 1, 24660, 7, false, 0, 0, "");
        builder[69] = new CDino(69, 137, 1, 2, 3, 6, 2, 36360, 9, false, 0, 0, "");
        builder[70] = new CDino(70, 96, 1, 2, 3, 7, 1, 27660, 7, false, 0, 0, "");
        builder[71] = new CDino(71, 147, 1, 2, 4, 1, 2, 39120, 9, false, 0, 0, "");
        builder[72] = new CDino(72, 92, 1, 2, 4, 2, 1, 26580, 7, false, 0, 0, "");
        builder[73] = new CDino(73, 98, 1, 2, 4, 3, 1, 28380, 7, false, 0, 0, "");
        builder[74] = new CDino(74, 111, 1, 2, 4, 4, 1, 31920, 7, false, 0, 0, "");
        builder[75] = new CDino(75, 90, 1, 2, 4, 5, 1, 25920, 7, false, 0, 0, "");
        builder[76] = new CDino(76, 131, 1, 2, 4, 6, 2, 34860, 9, false, 0, 0, "");
        builder[77] = new CDino(77, 92, 1, 2, 4, 7, 1, 26400, 7, false, 0, 0, "");
        builder[78] = new CDino(78, 88, 1, 2, 5, 1, 1, 25200, 7, false, 0, 0, "");
        builder[79] = new CDino(79, 97, 1, 2, 5, 2, 1, 27840, 7, false, 0, 0, "");
        builder[80] = new CDino(80, 94, 1, 2, 5, 3, 1, 27120, 7, false, 0, 0, "");
        builder[81] = new CDino(81, 149, 1, 2, 5, 4, 2, 39720, 9, false, 0, 0, "");
        builder[82] = new CDino(82, 94, 1, 2, 5, 5, 1, 27180, 7, false, 0, 0, "");
        builder[83] = new CDino(83, 259, 1, 2, 5, 6, 3, 38760, 11, false, 0, 0, "");
        builder[84] = new CDino(84, 87, 1, 2, 5, 7, 1, 25140, 7, false, 0, 0, "");
        builder[85] = new CDino(85, 108, 1, 2, 6, 1, 1, 31140, 7, false, 0, 0, "");
        builder[86] = new CDino(86, 101, 1, 2, 6, 2, 1, 29100, 7, false, 0, 0, "");
        builder[87] = new CDino(87, 110, 1, 2, 6, 3, 1, 31740, 7, false, 0, 0, "");
        builder[88] = new CDino(88, 111, 1, 2, 6, 4, 1, 31860, 7, false, 0, 0, "");
        builder[89] = new CDino(89, 101, 1, 2, 6, 5, 1, 29220, 7, false, 0, 0, "");
        builder[90] = new CDino(90, 140, 1, 2, 6, 6, 2, 37260, 9, false, 0, 0, "");
        builder[91] = new CDino(91, 87, 1, 2, 6, 7, 1, 25080, 7, false, 0, 0, "");
        builder[92] = new CDino(92, 104, 1, 2, 7, 1, 1, 29880, 7, false, 0, 0, "");
        builder[93] = new CDino(93, 237, 1, 2, 7, 2, 3, 35400, 11, false, 0, 0, "");
        builder[94] = new CDino(94, 115, 1, 2, 7, 3, 1, 33000, 7, false, 0, 0, "");
        builder[95] = new CDino(95, 94, 1, 2, 7, 4, 1, 27000, 7, false, 0, 0, "");
        builder[96] = new CDino(96, 97, 1, 2, 7, 5, 1, 27960, 7, false, 0, 0, "");
        builder[97] = new CDino(97, 114, 1, 2, 7, 6, 2, 30360, 9, false, 0, 0, "");
        builder[98] = new CDino(98, 119, 1, 2, 7, 7, 2, 31560, 9, false, 0, 0, "");
        // The fourth argument 3 starts at id 99, which is 49*2 + 1. Seventh values 1 and 2 again
        // pair with ninth values 7 and 9, as they do under fourth 2.
        builder[99] = new CDino(99, 161, 1, 3, 1, 1, 1, 28920, 7, false, 0, 0, "");
        builder[100] = new CDino(100, 188, 1, 3, 1, 2, 2, 31200, 9, false, 0, 0, "");
        builder[101] = new CDino(101, 231, 1, 3, 1, 3, 2, 38400, 9, false, 0, 0, "");
        builder[102] = new CDino(102, 157, 1, 3, 1, 4, 1, 28260, 7, false, 0, 0, "");
        builder[103] = new CDino(103, 172, 1, 3, 1, 5, 1, 30900, 7, false, 0, 0, "");
        builder[104] = new CDino(104, 236, 1, 3, 1, 6, 2, 39240, 9, false, 0, 0, "");
        builder[105] = new CDino(105, 167, 1, 3, 1, 7, 1, 30060, 7, false, 0, 0, "");
        builder[106] = new CDino(106, 168, 1, 3, 2, 1, 1, 30180, 7, false, 0, 0, "");
        builder[107] = new CDino(107, 182, 1, 3, 2, 2, 1, 32820, 7, false, 0, 0, "");
        // This row ends the rows here partway through the fourth-3 grid, at fifth 2 and sixth 3,
        // which gives 98 + 7 + 3 = 108.
        builder[108] = new CDino(108, 171, 1, 3, 2, 3, 1, 30780, 7, false, 0, 0, "");
    }
}
