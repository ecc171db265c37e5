/*
 * Fills one block of the string-keyed dino lookup table and builds the section 12 kind table for
 * the partial Dinos class. The add method writes a fixed run of entries into a dictionary it is
 * handed. Each key is three numbers joined by x, and each value is a CDinoLookup carrying that
 * same string and an integer id. The kind table KINDS12 and its list KINDS12List are shared static
 * state. Either getter creates both on first use through initKINDS12, and afterward the same
 * instances are returned.
 */
using System.Collections.Generic;
using UnityEngine;

public partial class Dinos {
    /// <summary>
    /// Writes through the indexer, so a key already in dict is replaced rather than raising an
    /// exception. The caller owns the dictionary and decides the order in which sections run. Each
    /// value repeats its key string, so key and stored name stay equal only while both literals are
    /// edited together.
    /// </summary>
    private static void AddDinoLookups3930To4072Section11(Dictionary<string, CDinoLookup> dict) {
        // The first eleven entries continue a run whose second number is 32: 33x32x20 takes 3930,
        // then 34x32x11 through 34x32x20 take 3931 to 3940.
        dict["33x32x20"] = new CDinoLookup("33x32x20", 3930);
        dict["34x32x11"] = new CDinoLookup("34x32x11", 3931);
        dict["34x32x12"] = new CDinoLookup("34x32x12", 3932);
        dict["34x32x13"] = new CDinoLookup("34x32x13", 3933);
        dict["34x32x14"] = new CDinoLookup("34x32x14", 3934);
        dict["34x32x15"] = new CDinoLookup("34x32x15", 3935);
        dict["34x32x16"] = new CDinoLookup("34x32x16", 3936);
        dict["34x32x17"] = new CDinoLookup("34x32x17", 3937);
        dict["34x32x18"] = new CDinoLookup("34x32x18", 3938);
        dict["34x32x19"] = new CDinoLookup("34x32x19", 3939);
        dict["34x32x20"] = new CDinoLookup("34x32x20", 3940);
        // From here entries come in groups of eleven for each first number: second numbers 1 to
        // 10, then 31, with the third number fixed at 31. The id is 3941 + (first − 1) × 11 +
        // position in the group, so 5x3x31 gives 3941 + 44 + 2 = 3987, which matches its line.
        dict["1x1x31"] = new CDinoLookup("1x1x31", 3941);
        dict["1x2x31"] = new CDinoLookup("1x2x31", 3942);
        dict["1x3x31"] = new CDinoLookup("1x3x31", 3943);
        dict["1x4x31"] = new CDinoLookup("1x4x31", 3944);
        dict["1x5x31"] = new CDinoLookup("1x5x31", 3945);
        dict["1x6x31"] = new CDinoLookup("1x6x31", 3946);
        dict["1x7x31"] = new CDinoLookup("1x7x31", 3947);
        dict["1x8x31"] = new CDinoLookup("1x8x31", 3948);
        dict["1x9x31"] = new CDinoLookup("1x9x31", 3949);
        dict["1x10x31"] = new CDinoLookup("1x10x31", 3950);
        dict["1x31x31"] = new CDinoLookup("1x31x31", 3951);
        dict["2x1x31"] = new CDinoLookup("2x1x31", 3952);
        dict["2x2x31"] = new CDinoLookup("2x2x31", 3953);
        dict["2x3x31"] = new CDinoLookup("2x3x31", 3954);
        dict["2x4x31"] = new CDinoLookup("2x4x31", 3955);
        dict["2x5x31"] = new CDinoLookup("2x5x31", 3956);
        dict["2x6x31"] = new CDinoLookup("2x6x31", 3957);
        dict["2x7x31"] = new CDinoLookup("2x7x31", 3958);
        dict["2x8x31"] = new CDinoLookup("2x8x31", 3959);
        dict["2x9x31"] = new CDinoLookup("2x9x31", 3960);
        dict["2x10x31"] = new CDinoLookup("2x10x31", 3961);
        dict["2x31x31"] = new CDinoLookup("2x31x31", 3962);
        dict["3x1x31"] = new CDinoLookup("3x1x31", 3963);
        dict["3x2x31"] = new CDinoLookup("3x2x31", 3964);
        dict["3x3x31"] = new CDinoLookup("3x3x31", 3965);
        dict["3x4x31"] = new CDinoLookup("3x4x31", 3966);
        dict["3x5x31"] = new CDinoLookup("3x5x31", 3967);
        dict["3x6x31"] = new CDinoLookup("3x6x31", 3968);
        dict["3x7x31"] = new CDinoLookup("3x7x31", 3969);
        dict["3x8x31"] = new CDinoLookup("3x8x31", 3970);
        dict["3x9x31"] = new CDinoLookup("3x9x31", 3971);
        dict["3x10x31"] = new CDinoLookup("3x10x31", 3972);
        dict["3x31x31"] = new CDinoLookup("3x31x31", 3973);
        dict["4x1x31"] = new CDinoLookup("4x1x31", 3974);
        dict["4x2x31"] = new CDinoLookup("4x2x31", 3975);
        dict["4x3x31"] = new CDinoLookup("4x3x31", 3976);
        dict["4x4x31"] = new CDinoLookup("4x4x31", 3977);
        dict["4x5x31"] = new CDinoLookup("4x5x31", 3978);
        dict["4x6x31"] = new CDinoLookup("4x6x31", 3979);
        dict["4x7x31"] = new CDinoLookup("4x7x31", 3980);
        dict["4x8x31"] = new CDinoLookup("4x8x31", 3981);
        dict["4x9x31"] = new CDinoLookup("4x9x31", 3982);
        dict["4x10x31"] = new CDinoLookup("4x10x31", 3983);
        dict["4x31x31"] = new CDinoLookup("4x31x31", 3984);
        dict["5x1x31"] = new CDinoLookup("5x1x31", 3985);
        dict["5x2x31"] = new CDinoLookup("5x2x31", 3986);
        dict["5x3x31"] = new CDinoLookup("5x3x31", 3987);
        dict["5x4x31"] = new CDinoLookup("5x4x31", 3988);
        dict["5x5x31"] = new CDinoLookup("5x5x31", 3989);
        dict["5x6x31"] = new CDinoLookup("5x6x31", 3990);
        dict["5x7x31"] = new CDinoLookup("5x7x31", 3991);
        dict["5x8x31"] = new CDinoLookup("5x8x31", 3992);
        dict["5x9x31"] = new CDinoLookup("5x9x31", 3993);
        dict["5x10x31"] = new CDinoLookup("5x10x31", 3994);
        dict["5x31x31"] = new CDinoLookup("5x31x31", 3995);
        dict["6x1x31"] = new CDinoLookup("6x1x31", 3996);
        dict["6x2x31"] = new CDinoLookup("6x2x31", 3997);
        dict["6x3x31"] = new CDinoLookup("6x3x31", 3998);
        dict["6x4x31"] = new CDinoLookup("6x4x31", 3999);
        dict["6x5x31"] = new CDinoLookup("6x5x31", 4000);
        dict["6x6x31"] = new CDinoLookup("6x6x31", 4001);
        dict["6x7x31"] = new CDinoLookup("6x7x31", 4002);
        dict["6x8x31"] = new CDinoLookup("6x8x31", 4003);
        dict["6x9x31"] = new CDinoLookup("6x9x31", 4004);
        dict["6x10x31"] = new CDinoLookup("6x10x31", 4005);
        dict["6x31x31"] = new CDinoLookup("6x31x31", 4006);
        dict["7x1x31"] = new CDinoLookup("7x1x31", 4007);
        dict["7x2x31"] = new CDinoLookup("7x2x31", 4008);
        dict["7x3x31"] = new CDinoLookup("7x3x31", 4009);
        dict["7x4x31"] = new CDinoLookup("7x4x31", 4010);
        dict["7x5x31"] = new CDinoLookup("7x5x31", 4011);
        dict["7x6x31"] = new CDinoLookup("7x6x31", 4012);
        dict["7x7x31"] = new CDinoLookup("7x7x31", 4013);
        dict["7x8x31"] = new CDinoLookup("7x8x31", 4014);
        dict["7x9x31"] = new CDinoLookup("7x9x31", 4015);
        dict["7x10x31"] = new CDinoLookup("7x10x31", 4016);
        dict["7x31x31"] = new CDinoLookup("7x31x31", 4017);
        dict["8x1x31"] = new CDinoLookup("8x1x31", 4018);
        dict["8x2x31"] = new CDinoLookup("8x2x31", 4019);
        dict["8x3x31"] = new CDinoLookup("8x3x31", 4020);
        dict["8x4x31"] = new CDinoLookup("8x4x31", 4021);
        dict["8x5x31"] = new CDinoLookup("8x5x31", 4022);
        dict["8x6x31"] = new CDinoLookup("8x6x31", 4023);
        dict["8x7x31"] = new CDinoLookup("8x7x31", 4024);
        dict["8x8x31"] = new CDinoLookup("8x8x31", 4025);
        dict["8x9x31"] = new CDinoLookup("8x9x31", 4026);
        dict["8x10x31"] = new CDinoLookup("8x10x31", 4027);
        dict["8x31x31"] = new CDinoLookup("8x31x31", 4028);
        dict["9x1x31"] = new CDinoLookup("9x1x31", 4029);
        dict["9x2x31"] = new CDinoLookup("9x2x31", 4030);
        dict["9x3x31"] = new CDinoLookup("9x3x31", 4031);
        dict["9x4x31"] = new CDinoLookup("9x4x31", 4032);
        dict["9x5x31"] = new CDinoLookup("9x5x31", 4033);
        dict["9x6x31"] = new CDinoLookup("9x6x31", 4034);
        dict["9x7x31"] = new CDinoLookup("9x7x31", 4035);
        dict["9x8x31"] = new CDinoLookup("9x8x31", 4036);
        dict["9x9x31"] = new CDinoLookup("9x9x31", 4037);
        dict["9x10x31"] = new CDinoLookup("9x10x31", 4038);
        dict["9x31x31"] = new CDinoLookup("9x31x31", 4039);
        dict["10x1x31"] = new CDinoLookup("10x1x31", 4040);
        dict["10x2x31"] = new CDinoLookup("10x2x31", 4041);
        dict["10x3x31"] = new CDinoLookup("10x3x31", 4042);
        dict["10x4x31"] = new CDinoLookup("10x4x31", 4043);
        dict["10x5x31"] = new CDinoLookup("10x5x31", 4044);
        dict["10x6x31"] = new CDinoLookup("10x6x31", 4045);
        dict["10x7x31"] = new CDinoLookup("10x7x31", 4046);
        dict["10x8x31"] = new CDinoLookup("10x8x31", 4047);
        dict["10x9x31"] = new CDinoLookup("10x9x31", 4048);
        dict["10x10x31"] = new CDinoLookup("10x10x31", 4049);
        dict["10x31x31"] = new CDinoLookup("10x31x31", 4050);
        // Ids jump here from 4050 to 4062, and the first number jumps from 10 to 32. An id
        // therefore can't be derived from an entry's position in this method, and the group
        // formula above gives 4282 for first number 32 instead of 4062. This last group runs from
        // 32x1x31 at 4062 to 32x31x31 at 4072.
        dict["32x1x31"] = new CDinoLookup("32x1x31", 4062);
        dict["32x2x31"] = new CDinoLookup("32x2x31", 4063);
        dict["32x3x31"] = new CDinoLookup("32x3x31", 4064);
        dict["32x4x31"] = new CDinoLookup("32x4x31", 4065);
        dict["32x5x31"] = new CDinoLookup("32x5x31", 4066);
        dict["32x6x31"] = new CDinoLookup("32x6x31", 4067);
        dict["32x7x31"] = new CDinoLookup("32x7x31", 4068);
        dict["32x8x31"] = new CDinoLookup("32x8x31", 4069);
        dict["32x9x31"] = new CDinoLookup("32x9x31", 4070);
        dict["32x10x31"] = new CDinoLookup("32x10x31", 4071);
        dict["32x31x31"] = new CDinoLookup("32x31x31", 4072);
    }

    /// <summary>
    /// Builds the section 12 kind table once; later calls find KINDS12 non-null and do nothing.
    /// </summary>
    private static void initKINDS12() {
        if ((KINDS12 == null)) {
            // The table is filled in a local first and stored in KINDS12 only after the helper
            // finishes, so the null check stays true until the table is complete.
            Dictionary<int, CKind> dict = new Dictionary<int, CKind>();
            
            // The catalogue holds only the kind 3 filler for this section.
            AddTrice(dict);

            // KINDS12 is assigned before KINDS12List, so for one step the table is marked ready
            // while its list is still unset.
            KINDS12 = dict;
            // The list is a separate copy of the dictionary's values, taken at this point in the
            // dictionary's enumeration order. Entries added to KINDS12 later do not appear in it.
            KINDS12List = new List<CKind>(dict.Values);
        }
    }
    /// <summary>
    /// Returns the shared table itself rather than a copy. A caller that adds or removes entries
    /// changes what every later caller sees, and KINDS12List is not updated to match.
    /// </summary>
    public static Dictionary<int, CKind> getKINDS12() {
        initKINDS12();
        return KINDS12;
    }
    /// <summary>
    /// A list of <code>CKind</code> objects
    /// </summary>
    public static List<CKind> getKINDS12List() {
        // Calls initKINDS12 first so the list exists even if getKINDS12 was never called; each
        // call returns the same list instance, so changes made through it are shared too.
        initKINDS12();
        return KINDS12List;
    }
}
