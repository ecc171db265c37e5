/*
 * Builds four static lookup tables on first use: markings, marking colors, skin colors and
 * creatures. Each table has a private init method that fills a local Dictionary keyed by id and
 * then stores it, plus a List of its values, in static fields. The two public getters for each
 * table call that init method first and then return the field, so callers should use the getters;
 * the fields stay null until the first build finishes. The creature table adds rows 1 to 108
 * directly, then passes the same builder through a chain of filler methods before anything is
 * published. Nothing is built until a getter is first called, and each later call returns the same
 * instances.
 */
using System.Collections.Generic;

public partial class Dinos
{
    /// <summary>
    /// Runs its body only while MARKINGS12 is null, so a finished build happens once. All 37 rows
    /// go into a local dictionary first. If any Add throws, for example on a repeated key, neither
    /// field is assigned, and the next getter call starts over from an empty dictionary.
    /// </summary>
    private static void initMARKINGS12()
    {
        // Only the dictionary field is tested. The list field is assigned in the same block right
        // after it, so on a normal run both become non-null together.
        if (MARKINGS12 == null)
        {
            // In every row the key equals the constructor's first argument. The second argument is
            // 1 for ids 1 to 10, 2 for ids 11 to 20 and 3 for ids 21 to 30, and names repeat
            // across groups; Dotted, for example, appears as ids 1 and 11.
            Dictionary<int, CMarking> builder = new Dictionary<int, CMarking>();
            builder.Add(1, new CMarking(1, 1, "Dotted", 1, 0));
            builder.Add(2, new CMarking(2, 1, "Cordis", 52, 0));
            builder.Add(3, new CMarking(3, 1, "Savanna", 77, 0));
            builder.Add(4, new CMarking(4, 1, "Zebra", 9, 0));
            builder.Add(5, new CMarking(5, 1, "Stellar", 34, 0));
            builder.Add(6, new CMarking(6, 1, "Apis", 68, 0));
            builder.Add(7, new CMarking(7, 1, "Signi", 86, 0));
            builder.Add(8, new CMarking(8, 1, "Striped", 22, 0));
            builder.Add(9, new CMarking(9, 1, "Lucky", 16, 0));
            builder.Add(10, new CMarking(10, 1, "Circi", 28, 0));
            builder.Add(11, new CMarking(11, 2, "Dotted", 98, 0));
            builder.Add(12, new CMarking(12, 2, "Savanna", 101, 0));
            builder.Add(13, new CMarking(13, 2, "Zebra", 58, 0));
            builder.Add(14, new CMarking(14, 2, "Apis", 92, 0));
            builder.Add(15, new CMarking(15, 2, "Snowy", 83, 0));
            builder.Add(16, new CMarking(16, 2, "Floral", 46, 0));
            builder.Add(17, new CMarking(17, 2, "Circi", 40, 0));
            builder.Add(18, new CMarking(18, 2, "Cordis", 74, 0));
            builder.Add(19, new CMarking(19, 2, "Stellar", 64, 0));
            builder.Add(20, new CMarking(20, 2, "Striped", 71, 0));
            builder.Add(21, new CMarking(21, 3, "Shark", 89, 0));
            builder.Add(22, new CMarking(22, 3, "Checky", 96, 0));
            builder.Add(23, new CMarking(23, 3, "Solar", 103, 0));
            builder.Add(24, new CMarking(24, 3, "Quadric", 80, 0));
            builder.Add(25, new CMarking(25, 3, "Maple", 111, 0));
            builder.Add(26, new CMarking(26, 3, "Lunar", 107, 0));
            builder.Add(27, new CMarking(27, 3, "Stellar", 99, 0));
            builder.Add(28, new CMarking(28, 3, "Zebra", 105, 0));
            builder.Add(29, new CMarking(29, 3, "Floral", 109, 0));
            builder.Add(30, new CMarking(30, 3, "Nivis", 95, 0));
            // Rows 31 to 37 go back to mixing 1, 2 and 3 in the second argument. They are the only
            // rows with a nonzero last argument: 31 passes 12, 32 passes 2, 34 passes 4.
            builder.Add(31, new CMarking(31, 1, "Cloudy", 113, 12));
            builder.Add(32, new CMarking(32, 1, "Igni", 6, 2));
            builder.Add(33, new CMarking(33, 2, "Igni", 5, 2));
            builder.Add(34, new CMarking(34, 2, "Lunar", 14, 4));
            builder.Add(35, new CMarking(35, 3, "Igni", 115, 12));
            builder.Add(36, new CMarking(36, 3, "Cordis", 12, 3));
            builder.Add(37, new CMarking(37, 3, "Lucky", 18, 6));
            // Published only after the last Add, so a getter never returns a partly filled
            // dictionary.
            MARKINGS12 = builder;
            // Built from the finished dictionary's Values, so it has the same 37 entries in the
            // dictionary's enumeration order. It is a separate collection afterwards: adding to or
            // removing from one does not change the other.
            MARKINGS12List = new List<CMarking>(builder.Values);
        }
    }
    /// <summary>
    /// The first call triggers the build. Every later call skips it and returns the same dictionary
    /// instance, so a change made through one caller's reference is seen by all other callers.
    /// </summary>
    public static Dictionary<int, CMarking> getMARKINGS12()
    {
        initMARKINGS12();
        return MARKINGS12;
    }
    /// <summary>
    /// Calls the same init as the dictionary getter, so it works even when it is the first call
    /// made. It returns the list that was created with the dictionary.
    /// </summary>
    public static List<CMarking> getMARKINGS12List()
    {
        initMARKINGS12();
        return MARKINGS12List;
    }

    /// <summary>
    /// Follows the same one-time build pattern as the markings table: 31 rows go into a local
    /// dictionary, which is published only if every Add succeeds.
    /// </summary>
    private static void initMARKING_COLORS12()
    {
        if (MARKING_COLORS12 == null)
        {
            Dictionary<int, CMarkingColor> builder = new Dictionary<int, CMarkingColor>();
            // Three groups of ten, marked by a second argument of 1, 2 and 3. Each group lists the
            // same ten names in a different order, and a name always carries the same hex string
            // here; Black uses "14151b" in rows 1, 11 and 21.
            builder.Add(1, new CMarkingColor(1, 1, "Black", "14151b", 0));
            builder.Add(2, new CMarkingColor(2, 1, "Yellow", "ffff27", 0));
            builder.Add(3, new CMarkingColor(3, 1, "Lime", "62ee25", 0));
            builder.Add(4, new CMarkingColor(4, 1, "Malachite", "11d158", 0));
            builder.Add(5, new CMarkingColor(5, 1, "Gray", "c6ced1", 0));
            builder.Add(6, new CMarkingColor(6, 1, "Rainbow", "ffff00", 0));
            builder.Add(7, new CMarkingColor(7, 1, "Scarlet", "FF2400", 0));
            builder.Add(8, new CMarkingColor(8, 1, "Cerulean", "2664ff", 0));
            builder.Add(9, new CMarkingColor(9, 1, "Ochre", "db6618", 0));
            builder.Add(10, new CMarkingColor(10, 1, "Turquoise", "58e1e3", 0));
            builder.Add(11, new CMarkingColor(11, 2, "Black", "14151b", 0));
            builder.Add(12, new CMarkingColor(12, 2, "Cerulean", "2664ff", 0));
            builder.Add(13, new CMarkingColor(13, 2, "Gray", "c6ced1", 0));
            builder.Add(14, new CMarkingColor(14, 2, "Lime", "62ee25", 0));
            builder.Add(15, new CMarkingColor(15, 2, "Malachite", "11d158", 0));
            builder.Add(16, new CMarkingColor(16, 2, "Ochre", "db6618", 0));
            builder.Add(17, new CMarkingColor(17, 2, "Rainbow", "ffff00", 0));
            builder.Add(18, new CMarkingColor(18, 2, "Scarlet", "FF2400", 0));
            builder.Add(19, new CMarkingColor(19, 2, "Turquoise", "58e1e3", 0));
            builder.Add(20, new CMarkingColor(20, 2, "Yellow", "ffff27", 0));
            builder.Add(21, new CMarkingColor(21, 3, "Black", "14151b", 0));
            builder.Add(22, new CMarkingColor(22, 3, "Yellow", "ffff27", 0));
            builder.Add(23, new CMarkingColor(23, 3, "Cerulean", "2664ff", 0));
            builder.Add(24, new CMarkingColor(24, 3, "Scarlet", "FF2400", 0));
            builder.Add(25, new CMarkingColor(25, 3, "Rainbow", "ffff00", 0));
            builder.Add(26, new CMarkingColor(26, 3, "Gray", "c6ced1", 0));
            builder.Add(27, new CMarkingColor(27, 3, "Turquoise", "58e1e3", 0));
            builder.Add(28, new CMarkingColor(28, 3, "Malachite", "11d158", 0));
            builder.Add(29, new CMarkingColor(29, 3, "Lime", "62ee25", 0));
            builder.Add(30, new CMarkingColor(30, 3, "Ochre", "db6618", 0));
            // The only row whose name is outside the repeated ten and whose last argument is
            // nonzero (11).
            builder.Add(31, new CMarkingColor(31, 1, "Amethyst", "9966CC", 11));
            MARKING_COLORS12 = builder;
            // A separate list holding the finished dictionary's 31 values, made once along with
            // it.
            MARKING_COLORS12List = new List<CMarkingColor>(builder.Values);
        }
    }
    /// <summary>
    /// Builds on the first call, then returns the same dictionary instance on every call.
    /// </summary>
    public static Dictionary<int, CMarkingColor> getMARKING_COLORS12()
    {
        initMARKING_COLORS12();
        return MARKING_COLORS12;
    }
    /// <summary>
    /// Shares the init with the dictionary getter, so the list and dictionary always come from the
    /// same build.
    /// </summary>
    public static List<CMarkingColor> getMARKING_COLORS12List()
    {
        initMARKING_COLORS12();
        return MARKING_COLORS12List;
    }

    /// <summary>
    /// Same one-time pattern as the other tables, for 32 rows. This constructor takes one more
    /// string than the marking color constructor.
    /// </summary>
    private static void initSKIN_COLORS12()
    {
        if (SKIN_COLORS12 == null)
        {
            Dictionary<int, CSkinColor> builder = new Dictionary<int, CSkinColor>();
            // Ids 1 to 30 form three groups of ten, marked by a second argument of 1, 2 and 3.
            // Each group repeats the same ten names. In rows 1 to 31 the fourth argument is the
            // name with "Plural" appended, such as "Carmine" and "CarminePlural".
            builder.Add(1, new CSkinColor(1, 1, "Carmine", "CarminePlural", "b80f16", 0));
            builder.Add(2, new CSkinColor(2, 1, "White", "WhitePlural", "e1e1e1", 0));
            builder.Add(3, new CSkinColor(3, 1, "Violet", "VioletPlural", "652f92", 0));
            builder.Add(4, new CSkinColor(4, 1, "Green", "GreenPlural", "1ca200", 0));
            builder.Add(5, new CSkinColor(5, 1, "Blue", "BluePlural", "4169E1", 0));
            builder.Add(6, new CSkinColor(6, 1, "Lemon", "LemonPlural", "ddca34", 0));
            builder.Add(7, new CSkinColor(7, 1, "Brown", "BrownPlural", "282222", 0));
            builder.Add(8, new CSkinColor(8, 1, "Olive", "OlivePlural", "355928", 0));
            builder.Add(9, new CSkinColor(9, 1, "Navy", "NavyPlural", "000080", 0));
            builder.Add(10, new CSkinColor(10, 1, "Pink", "PinkPlural", "FF69B4", 0));
            builder.Add(11, new CSkinColor(11, 2, "Blue", "BluePlural", "4169E1", 0));
            builder.Add(12, new CSkinColor(12, 2, "Olive", "OlivePlural", "355928", 0));
            builder.Add(13, new CSkinColor(13, 2, "Carmine", "CarminePlural", "b80f16", 0));
            builder.Add(14, new CSkinColor(14, 2, "Green", "GreenPlural", "1ca200", 0));
            builder.Add(15, new CSkinColor(15, 2, "Lemon", "LemonPlural", "ddca34", 0));
            builder.Add(16, new CSkinColor(16, 2, "Pink", "PinkPlural", "FF69B4", 0));
            builder.Add(17, new CSkinColor(17, 2, "Brown", "BrownPlural", "282222", 0));
            builder.Add(18, new CSkinColor(18, 2, "Navy", "NavyPlural", "000080", 0));
            builder.Add(19, new CSkinColor(19, 2, "Violet", "VioletPlural", "652f92", 0));
            builder.Add(20, new CSkinColor(20, 2, "White", "WhitePlural", "e1e1e1", 0));
            builder.Add(21, new CSkinColor(21, 3, "Blue", "BluePlural", "4169E1", 0));
            builder.Add(22, new CSkinColor(22, 3, "Navy", "NavyPlural", "000080", 0));
            builder.Add(23, new CSkinColor(23, 3, "Violet", "VioletPlural", "652f92", 0));
            builder.Add(24, new CSkinColor(24, 3, "Lemon", "LemonPlural", "ddca34", 0));
            builder.Add(25, new CSkinColor(25, 3, "Green", "GreenPlural", "1ca200", 0));
            builder.Add(26, new CSkinColor(26, 3, "Pink", "PinkPlural", "FF69B4", 0));
            builder.Add(27, new CSkinColor(27, 3, "White", "WhitePlural", "e1e1e1", 0));
            builder.Add(28, new CSkinColor(28, 3, "Brown", "BrownPlural", "282222", 0));
            builder.Add(29, new CSkinColor(29, 3, "Olive", "OlivePlural", "355928", 0));
            builder.Add(30, new CSkinColor(30, 3, "Carmine", "CarminePlural", "b80f16", 0));
            // Rows 31 and 32 add Orange after the grouped rows. They are the only rows with a
            // nonzero last argument, 6 and 10.
            builder.Add(31, new CSkinColor(31, 1, "Orange", "OrangePlural", "ee863a", 6));
            builder.Add(32, new CSkinColor(32, 2, "Orange", "", "ee863a", 10));
            // Assigned only after all 32 rows are in, so a failed Add leaves the field null and
            // allows a rebuild on the next call.
            SKIN_COLORS12 = builder;
            // Copies the finished dictionary's values into the list that the list getter hands
            // out.
            SKIN_COLORS12List = new List<CSkinColor>(builder.Values);
        }
    }
    /// <summary>
    /// The first call builds the table; later calls return the same instance.
    /// </summary>
    public static Dictionary<int, CSkinColor> getSKIN_COLORS12()
    {
        initSKIN_COLORS12();
        return SKIN_COLORS12;
    }
    /// <summary>
    /// Goes through the same init, so calling only this getter still fills both fields.
    /// </summary>
    public static List<CSkinColor> getSKIN_COLORS12List()
    {
        initSKIN_COLORS12();
        return SKIN_COLORS12List;
    }

    /// <summary>
    /// Builds the creature table on first use. It fills one builder in two steps: rows 1 to 108
    /// here, then the AddDinos109To215Section12 to AddDinos3992To4072Section12 calls. The field is published only after both steps finish.
    /// </summary>
    private static void initDINOS12()
    {
        // The builder stays local until every filler has returned. An exception from any row or
        // filler therefore leaves DINOS12 null, and the next getter call rebuilds from row 1 into
        // a fresh dictionary.
        if (DINOS12 == null)
        {
            // This one instance receives rows 1 to 108 below and is then handed to each filler
            // call in turn.
            Dictionary<int, CDino> builder = new Dictionary<int, CDino>();
            // For ids 1 to 49 the fourth argument is 1, and the fifth and sixth arguments each
            // step through 1 to 7, covering a 7 by 7 grid. For id n the fifth is (n−1)/7+1 and the
            // sixth is (n−1)%7+1: id 23 gives 22/7=3, so the fifth is 4, and 22%7=1, so the sixth
            // is 2, which matches the row. In this block a seventh argument of 1, 2 or 3 pairs
            // with a ninth of 3, 4 or 5. Every row up to 108 ends with the same four trailing
            // values.
            builder.Add(1, new CDino(1, 20, 1, 1, 1, 1, 1, 900, 3, false, 0, 0, ""));
            builder.Add(2, new CDino(2, 45, 1, 1, 1, 2, 3, 1080, 5, false, 0, 0, ""));
            builder.Add(3, new CDino(3, 22, 1, 1, 1, 3, 1, 1020, 3, false, 0, 0, ""));
            builder.Add(4, new CDino(4, 19, 1, 1, 1, 4, 1, 900, 3, false, 0, 0, ""));
            builder.Add(5, new CDino(5, 21, 1, 1, 1, 5, 1, 960, 3, false, 0, 0, ""));
            builder.Add(6, new CDino(6, 30, 1, 1, 1, 6, 2, 1260, 4, false, 0, 0, ""));
            builder.Add(7, new CDino(7, 21, 1, 1, 1, 7, 1, 960, 3, false, 0, 0, ""));
            builder.Add(8, new CDino(8, 27, 1, 1, 2, 1, 2, 1140, 4, false, 0, 0, ""));
            builder.Add(9, new CDino(9, 23, 1, 1, 2, 2, 1, 1020, 3, false, 0, 0, ""));
            builder.Add(10, new CDino(10, 28, 1, 1, 2, 3, 2, 1140, 4, false, 0, 0, ""));
            builder.Add(11, new CDino(11, 20, 1, 1, 2, 4, 1, 900, 3, false, 0, 0, ""));
            builder.Add(12, new CDino(12, 22, 1, 1, 2, 5, 1, 1020, 3, false, 0, 0, ""));
            builder.Add(13, new CDino(13, 45, 1, 1, 2, 6, 3, 1080, 5, false, 0, 0, ""));
            builder.Add(14, new CDino(14, 20, 1, 1, 2, 7, 1, 900, 3, false, 0, 0, ""));
            builder.Add(15, new CDino(15, 18, 1, 1, 3, 1, 1, 840, 3, false, 0, 0, ""));
            builder.Add(16, new CDino(16, 18, 1, 1, 3, 2, 1, 780, 3, false, 0, 0, ""));
            builder.Add(17, new CDino(17, 19, 1, 1, 3, 3, 1, 900, 3, false, 0, 0, ""));
            builder.Add(18, new CDino(18, 19, 1, 1, 3, 4, 1, 840, 3, false, 0, 0, ""));
            builder.Add(19, new CDino(19, 30, 1, 1, 3, 5, 2, 1260, 4, false, 0, 0, ""));
            builder.Add(20, new CDino(20, 25, 1, 1, 3, 6, 2, 1020, 4, false, 0, 0, ""));
            builder.Add(21, new CDino(21, 21, 1, 1, 3, 7, 1, 960, 3, false, 0, 0, ""));
            builder.Add(22, new CDino(22, 17, 1, 1, 4, 1, 1, 780, 3, false, 0, 0, ""));
            builder.Add(23, new CDino(23, 22, 1, 1, 4, 2, 1, 960, 3, false, 0, 0, ""));
            builder.Add(24, new CDino(24, 20, 1, 1, 4, 3, 1, 900, 3, false, 0, 0, ""));
            builder.Add(25, new CDino(25, 22, 1, 1, 4, 4, 1, 1020, 3, false, 0, 0, ""));
            builder.Add(26, new CDino(26, 22, 1, 1, 4, 5, 1, 1020, 3, false, 0, 0, ""));
            builder.Add(27, new CDino(27, 26, 1, 1, 4, 6, 2, 1080, 4, false, 0, 0, ""));
            builder.Add(28, new CDino(28, 28, 1, 1, 4, 7, 2, 1140, 4, false, 0, 0, ""));
            builder.Add(29, new CDino(29, 17, 1, 1, 5, 1, 1, 780, 3, false, 0, 0, ""));
            builder.Add(30, new CDino(30, 21, 1, 1, 5, 2, 1, 960, 3, false, 0, 0, ""));
            builder.Add(31, new CDino(31, 47, 1, 1, 5, 3, 3, 1080, 5, false, 0, 0, ""));
            builder.Add(32, new CDino(32, 23, 1, 1, 5, 4, 1, 1020, 3, false, 0, 0, ""));
            builder.Add(33, new CDino(33, 19, 1, 1, 5, 5, 1, 840, 3, false, 0, 0, ""));
            builder.Add(34, new CDino(34, 25, 1, 1, 5, 6, 2, 1020, 4, false, 0, 0, ""));
            builder.Add(35, new CDino(35, 18, 1, 1, 5, 7, 1, 780, 3, false, 0, 0, ""));
            builder.Add(36, new CDino(36, 46, 1, 1, 6, 1, 3, 1080, 5, false, 0, 0, ""));
            builder.Add(37, new CDino(37, 20, 1, 1, 6, 2, 1, 900, 3, false, 0, 0, ""));
            builder.Add(38, new CDino(38, 18, 1, 1, 6, 3, 1, 840, 3, false, 0, 0, ""));
            builder.Add(39, new CDino(39, 18, 1, 1, 6, 4, 1, 780, 3, false, 0, 0, ""));
            builder.Add(40, new CDino(40, 26, 1, 1, 6, 5, 2, 1080, 4, false, 0, 0, ""));
            builder.Add(41, new CDino(41, 24, 1, 1, 6, 6, 2, 1020, 4, false, 0, 0, ""));
            builder.Add(42, new CDino(42, 23, 1, 1, 6, 7, 1, 1020, 3, false, 0, 0, ""));
            builder.Add(43, new CDino(43, 25, 1, 1, 7, 1, 2, 1020, 4, false, 0, 0, ""));
            builder.Add(44, new CDino(44, 27, 1, 1, 7, 2, 2, 1140, 4, false, 0, 0, ""));
            builder.Add(45, new CDino(45, 17, 1, 1, 7, 3, 1, 780, 3, false, 0, 0, ""));
            builder.Add(46, new CDino(46, 21, 1, 1, 7, 4, 1, 960, 3, false, 0, 0, ""));
            builder.Add(47, new CDino(47, 21, 1, 1, 7, 5, 1, 900, 3, false, 0, 0, ""));
            builder.Add(48, new CDino(48, 56, 1, 1, 7, 6, 3, 1320, 5, false, 0, 0, ""));
            builder.Add(49, new CDino(49, 22, 1, 1, 7, 7, 1, 960, 3, false, 0, 0, ""));
            // From id 50 to 98 the fourth argument is 2, and the grid restarts from id 50. Id 60
            // gives 10/7=1, so the fifth is 2, and 10%7=3, so the sixth is 4, which matches its
            // row. Here a seventh argument of 1, 2, 3 or 4 pairs with a ninth of 7, 9, 11 or 18.
            // The eighth argument is in the tens of thousands, against hundreds to about thirteen
            // hundred in the first block.
            builder.Add(50, new CDino(50, 100, 1, 2, 1, 1, 1, 28740, 7, false, 0, 0, ""));
            builder.Add(51, new CDino(51, 273, 1, 2, 1, 2, 3, 40920, 11, false, 0, 0, ""));
            builder.Add(52, new CDino(52, 443, 1, 2, 1, 3, 4, 43380, 18, false, 0, 0, ""));
            builder.Add(53, new CDino(53, 102, 1, 2, 1, 4, 1, 29460, 7, false, 0, 0, ""));
            builder.Add(54, new CDino(54, 93, 1, 2, 1, 5, 1, 26820, 7, false, 0, 0, ""));
            builder.Add(55, new CDino(55, 215, 1, 2, 1, 6, 3, 32220, 11, false, 0, 0, ""));
            builder.Add(56, new CDino(56, 95, 1, 2, 1, 7, 1, 27480, 7, false, 0, 0, ""));
            builder.Add(57, new CDino(57, 95, 1, 2, 2, 1, 1, 27480, 7, false, 0, 0, ""));
            builder.Add(58, new CDino(58, 86, 1, 2, 2, 2, 1, 24840, 7, false, 0, 0, ""));
            builder.Add(59, new CDino(59, 121, 1, 2, 2, 3, 2, 32100, 9, false, 0, 0, ""));
            builder.Add(60, new CDino(60, 102, 1, 2, 2, 4, 1, 29400, 7, false, 0, 0, ""));
            builder.Add(61, new CDino(61, 89, 1, 2, 2, 5, 1, 25560, 7, false, 0, 0, ""));
            builder.Add(62, new CDino(62, 142, 1, 2, 2, 6, 2, 37860, 9, false, 0, 0, ""));
            builder.Add(63, new CDino(63, 249, 1, 2, 2, 7, 3, 37320, 11, false, 0, 0, ""));
            builder.Add(64, new CDino(64, 109, 1, 2, 3, 1, 1, 31320, 7, false, 0, 0, ""));
            builder.Add(65, new CDino(65, 112, 1, 2, 3, 2, 1, 32220, 7, false, 0, 0, ""));
            builder.Add(66, new CDino(66, 257, 1, 2, 3, 3, 3, 38460, 11, false, 0, 0, ""));
            builder.Add(67, new CDino(67, 106, 1, 2, 3, 4, 1, 30660, 7, false, 0, 0, ""));
            builder.Add(68, new CDino(68, 86, 1, 2, 3, 5, 1, 24660, 7, false, 0, 0, ""));
            builder.Add(69, new CDino(69, 137, 1, 2, 3, 6, 2, 36360, 9, false, 0, 0, ""));
            builder.Add(70, new CDino(70, 96, 1, 2, 3, 7, 1, 27660, 7, false, 0, 0, ""));
            builder.Add(71, new CDino(71, 147, 1, 2, 4, 1, 2, 39120, 9, false, 0, 0, ""));
            builder.Add(72, new CDino(72, 92, 1, 2, 4, 2, 1, 26580, 7, false, 0, 0, ""));
            builder.Add(73, new CDino(73, 98, 1, 2, 4, 3, 1, 28380, 7, false, 0, 0, ""));
            builder.Add(74, new CDino(74, 111, 1, 2, 4, 4, 1, 31920, 7, false, 0, 0, ""));
            builder.Add(75, new CDino(75, 90, 1, 2, 4, 5, 1, 25920, 7, false, 0, 0, ""));
            builder.Add(76, new CDino(76, 131, 1, 2, 4, 6, 2, 34860, 9, false, 0, 0, ""));
            builder.Add(77, new CDino(77, 92, 1, 2, 4, 7, 1, 26400, 7, false, 0, 0, ""));
            builder.Add(78, new CDino(78, 88, 1, 2, 5, 1, 1, 25200, 7, false, 0, 0, ""));
            builder.Add(79, new CDino(79, 97, 1, 2, 5, 2, 1, 27840, 7, false, 0, 0, ""));
            builder.Add(80, new CDino(80, 94, 1, 2, 5, 3, 1, 27120, 7, false, 0, 0, ""));
            builder.Add(81, new CDino(81, 149, 1, 2, 5, 4, 2, 39720, 9, false, 0, 0, ""));
            builder.Add(82, new CDino(82, 94, 1, 2, 5, 5, 1, 27180, 7, false, 0, 0, ""));
            builder.Add(83, new CDino(83, 259, 1, 2, 5, 6, 3, 38760, 11, false, 0, 0, ""));
            builder.Add(84, new CDino(84, 87, 1, 2, 5, 7, 1, 25140, 7, false, 0, 0, ""));
            builder.Add(85, new CDino(85, 108, 1, 2, 6, 1, 1, 31140, 7, false, 0, 0, ""));
            builder.Add(86, new CDino(86, 101, 1, 2, 6, 2, 1, 29100, 7, false, 0, 0, ""));
            builder.Add(87, new CDino(87, 110, 1, 2, 6, 3, 1, 31740, 7, false, 0, 0, ""));
            builder.Add(88, new CDino(88, 111, 1, 2, 6, 4, 1, 31860, 7, false, 0, 0, ""));
            builder.Add(89, new CDino(89, 101, 1, 2, 6, 5, 1, 29220, 7, false, 0, 0, ""));
            builder.Add(90, new CDino(90, 140, 1, 2, 6, 6, 2, 37260, 9, false, 0, 0, ""));
            builder.Add(91, new CDino(91, 87, 1, 2, 6, 7, 1, 25080, 7, false, 0, 0, ""));
            builder.Add(92, new CDino(92, 104, 1, 2, 7, 1, 1, 29880, 7, false, 0, 0, ""));
            builder.Add(93, new CDino(93, 237, 1, 2, 7, 2, 3, 35400, 11, false, 0, 0, ""));
            builder.Add(94, new CDino(94, 115, 1, 2, 7, 3, 1, 33000, 7, false, 0, 0, ""));
            builder.Add(95, new CDino(95, 94, 1, 2, 7, 4, 1, 27000, 7, false, 0, 0, ""));
            builder.Add(96, new CDino(96, 97, 1, 2, 7, 5, 1, 27960, 7, false, 0, 0, ""));
            builder.Add(97, new CDino(97, 114, 1, 2, 7, 6, 2, 30360, 9, false, 0, 0, ""));
            builder.Add(98, new CDino(98, 119, 1, 2, 7, 7, 2, 31560, 9, false, 0, 0, ""));
            // From id 99 the fourth argument is 3, and the grid restarts from id 99. This section
            // stops at id 108, partway through, with a fifth argument of 2 and a sixth of 3. The
            // seventh-to-ninth pairing matches the block above: 1 pairs with 7 and 2 pairs with 9.
            builder.Add(99, new CDino(99, 161, 1, 3, 1, 1, 1, 28920, 7, false, 0, 0, ""));
            builder.Add(100, new CDino(100, 188, 1, 3, 1, 2, 2, 31200, 9, false, 0, 0, ""));
            builder.Add(101, new CDino(101, 231, 1, 3, 1, 3, 2, 38400, 9, false, 0, 0, ""));
            builder.Add(102, new CDino(102, 157, 1, 3, 1, 4, 1, 28260, 7, false, 0, 0, ""));
            builder.Add(103, new CDino(103, 172, 1, 3, 1, 5, 1, 30900, 7, false, 0, 0, ""));
            builder.Add(104, new CDino(104, 236, 1, 3, 1, 6, 2, 39240, 9, false, 0, 0, ""));
            builder.Add(105, new CDino(105, 167, 1, 3, 1, 7, 1, 30060, 7, false, 0, 0, ""));
            builder.Add(106, new CDino(106, 168, 1, 3, 2, 1, 1, 30180, 7, false, 0, 0, ""));
            builder.Add(107, new CDino(107, 182, 1, 3, 2, 2, 1, 32820, 7, false, 0, 0, ""));
            builder.Add(108, new CDino(108, 171, 1, 3, 2, 3, 1, 30780, 7, false, 0, 0, ""));
            // Each filler gets the same builder, so its keys must not clash with rows 1 to 108 or
            // with the other fillers. A repeated key passed to Dictionary.Add throws, which ends
            // the build before anything is published.
            AddDinos109To215Section12(builder);
            AddDinos216To322Section12(builder);
            AddDinos323To429Section12(builder);
            AddDinos430To536Section12(builder);
            AddDinos537To642Section12(builder);
            AddDinos643To749Section12(builder);
            AddDinos750To855Section12(builder);
            AddDinos856To962Section12(builder);
            AddDinos963To1067Section12(builder);
            AddDinos1068To1171Section12(builder);
            AddDinos1172To1275Section12(builder);
            AddDinos1276To1379Section12(builder);
            AddDinos1380To1483Section12(builder);
            AddDinos1484To1587Section12(builder);
            AddDinos1588To1692Section12(builder);
            AddDinos1693To1796Section12(builder);
            AddDinos1797To1900Section12(builder);
            AddDinos1901To2004Section12(builder);
            AddDinos2005To2108Section12(builder);
            AddDinos2109To2212Section12(builder);
            AddDinos2213To2316Section12(builder);
            AddDinos2317To2420Section12(builder);
            AddDinos2421To2524Section12(builder);
            AddDinos2525To2628Section12(builder);
            AddDinos2629To2732Section12(builder);
            AddDinos2733To2836Section12(builder);
            AddDinos2837To2940Section12(builder);
            AddDinos2941To3045Section12(builder);
            AddDinos3046To3151Section12(builder);
            AddDinos3152To3257Section12(builder);
            AddDinos3258To3362Section12(builder);
            AddDinos3363To3466Section12(builder);
            AddDinos3467To3571Section12(builder);
            AddDinos3572To3676Section12(builder);
            AddDinos3677To3781Section12(builder);
            AddDinos3782To3886Section12(builder);
            AddDinos3887To3991Section12(builder);
            // The last of the 38 filler calls. Once it returns, the builder holds every creature
            // row.
            AddDinos3992To4072Section12(builder);
            // Assigned only after every filler call has returned, so callers never see a table that
            // is missing the later rows.
            DINOS12 = builder;
            // The list is filled from the finished dictionary, so it holds the rows added by the
            // filler calls too.
            DINOS12List = new List<CDino>(builder.Values);
        }
    }
    /// <summary>
    /// The first call pays for building all rows, including those added by the fillers. Later calls
    /// return the same dictionary instance.
    /// </summary>
    public static Dictionary<int, CDino> getDINOS12()
    {
        initDINOS12();
        return DINOS12;
    }
    /// <summary>
    /// Calls the same init as the dictionary getter, so the list returned always matches the
    /// dictionary built in that pass.
    /// </summary>
    public static List<CDino> getDINOS12List()
    {
        initDINOS12();
        return DINOS12List;
    }
}
