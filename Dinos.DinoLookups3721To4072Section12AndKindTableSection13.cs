/*
 * Builds lookup data for the Dinos class in two independent pieces: one method writes 352
 * string-keyed CDinoLookup entries into a dictionary the caller passes in, and a pair of static
 * fields holds the lazily created KINDS13 kind table. The lookup method numbers its entries
 * consecutively from 3721 to 4072 across three key blocks, so each key in this file maps to
 * exactly one id and there are no gaps. Both KINDS13 getters run initKINDS13 first, so whichever
 * getter is called first creates the dictionary and its list together, and later calls reuse them.
 * None of the KINDS13 members reads the lookup entries, and the lookup method reads or writes no
 * field of Dinos.
 */
using System.Collections.Generic;

public partial class Dinos
{
	#region 1 Definitions

    #region 12 Methods

    #region 122 methods

    #region 1222 KINDS13
    /// <summary>
    /// Writes 352 entries into builder, each keyed by a three-part string and holding a CDinoLookup
    /// built from that same string and an id. It assigns through the indexer, which replaces any
    /// value already stored under a key instead of throwing as Add would. Calling it twice, or
    /// after another filler that used the same key, therefore leaves the later object in place and
    /// the count unchanged. Nothing is read from or removed from builder, and a null builder fails
    /// on the first assignment. Passing the key itself as the string argument keeps each lookup
    /// object consistent with the slot that holds it.
    /// </summary>
    private static void AddDinoLookups3721To4072Section12(Dictionary<string, CDinoLookup> builder)
    {
        // First block, ids 3721 to 3820, has middle part 31 and last part 1 to 10. Its first part
        // runs in order through 3 to 10, then 31 and 32, which is ten values. The id is 3721 + 10
        // × the first part's position + (last − 1); for example, "31x31x5" has first-part position
        // 8, giving 3721 + 80 + 4 = 3805.
        builder["3x31x1"] = new CDinoLookup("3x31x1", 3721);
        builder["3x31x2"] = new CDinoLookup("3x31x2", 3722);
        builder["3x31x3"] = new CDinoLookup("3x31x3", 3723);
        builder["3x31x4"] = new CDinoLookup("3x31x4", 3724);
        builder["3x31x5"] = new CDinoLookup("3x31x5", 3725);
        builder["3x31x6"] = new CDinoLookup("3x31x6", 3726);
        builder["3x31x7"] = new CDinoLookup("3x31x7", 3727);
        builder["3x31x8"] = new CDinoLookup("3x31x8", 3728);
        builder["3x31x9"] = new CDinoLookup("3x31x9", 3729);
        builder["3x31x10"] = new CDinoLookup("3x31x10", 3730);
        // Each new first part starts a new run of ten ids, so "4x31x1" follows "3x31x10" at 3731.
        // Inserting or removing a row anywhere in this method would leave every later id out of
        // step with the pattern unless those numbers are rewritten by hand.
        builder["4x31x1"] = new CDinoLookup("4x31x1", 3731);
        builder["4x31x2"] = new CDinoLookup("4x31x2", 3732);
        builder["4x31x3"] = new CDinoLookup("4x31x3", 3733);
        builder["4x31x4"] = new CDinoLookup("4x31x4", 3734);
        builder["4x31x5"] = new CDinoLookup("4x31x5", 3735);
        builder["4x31x6"] = new CDinoLookup("4x31x6", 3736);
        builder["4x31x7"] = new CDinoLookup("4x31x7", 3737);
        builder["4x31x8"] = new CDinoLookup("4x31x8", 3738);
        builder["4x31x9"] = new CDinoLookup("4x31x9", 3739);
        builder["4x31x10"] = new CDinoLookup("4x31x10", 3740);
        builder["5x31x1"] = new CDinoLookup("5x31x1", 3741);
        builder["5x31x2"] = new CDinoLookup("5x31x2", 3742);
        builder["5x31x3"] = new CDinoLookup("5x31x3", 3743);
        builder["5x31x4"] = new CDinoLookup("5x31x4", 3744);
        builder["5x31x5"] = new CDinoLookup("5x31x5", 3745);
        builder["5x31x6"] = new CDinoLookup("5x31x6", 3746);
        builder["5x31x7"] = new CDinoLookup("5x31x7", 3747);
        builder["5x31x8"] = new CDinoLookup("5x31x8", 3748);
        builder["5x31x9"] = new CDinoLookup("5x31x9", 3749);
        builder["5x31x10"] = new CDinoLookup("5x31x10", 3750);
        // The formula checks here: "6x31x5" is at position 3, so 3721 + 30 + 4 = 3755, which
        // matches the value given a few rows below.
        builder["6x31x1"] = new CDinoLookup("6x31x1", 3751);
        builder["6x31x2"] = new CDinoLookup("6x31x2", 3752);
        builder["6x31x3"] = new CDinoLookup("6x31x3", 3753);
        builder["6x31x4"] = new CDinoLookup("6x31x4", 3754);
        builder["6x31x5"] = new CDinoLookup("6x31x5", 3755);
        builder["6x31x6"] = new CDinoLookup("6x31x6", 3756);
        builder["6x31x7"] = new CDinoLookup("6x31x7", 3757);
        builder["6x31x8"] = new CDinoLookup("6x31x8", 3758);
        builder["6x31x9"] = new CDinoLookup("6x31x9", 3759);
        builder["6x31x10"] = new CDinoLookup("6x31x10", 3760);
        builder["7x31x1"] = new CDinoLookup("7x31x1", 3761);
        builder["7x31x2"] = new CDinoLookup("7x31x2", 3762);
        builder["7x31x3"] = new CDinoLookup("7x31x3", 3763);
        builder["7x31x4"] = new CDinoLookup("7x31x4", 3764);
        builder["7x31x5"] = new CDinoLookup("7x31x5", 3765);
        builder["7x31x6"] = new CDinoLookup("7x31x6", 3766);
        builder["7x31x7"] = new CDinoLookup("7x31x7", 3767);
        builder["7x31x8"] = new CDinoLookup("7x31x8", 3768);
        builder["7x31x9"] = new CDinoLookup("7x31x9", 3769);
        builder["7x31x10"] = new CDinoLookup("7x31x10", 3770);
        builder["8x31x1"] = new CDinoLookup("8x31x1", 3771);
        builder["8x31x2"] = new CDinoLookup("8x31x2", 3772);
        builder["8x31x3"] = new CDinoLookup("8x31x3", 3773);
        builder["8x31x4"] = new CDinoLookup("8x31x4", 3774);
        builder["8x31x5"] = new CDinoLookup("8x31x5", 3775);
        builder["8x31x6"] = new CDinoLookup("8x31x6", 3776);
        builder["8x31x7"] = new CDinoLookup("8x31x7", 3777);
        builder["8x31x8"] = new CDinoLookup("8x31x8", 3778);
        builder["8x31x9"] = new CDinoLookup("8x31x9", 3779);
        builder["8x31x10"] = new CDinoLookup("8x31x10", 3780);
        builder["9x31x1"] = new CDinoLookup("9x31x1", 3781);
        builder["9x31x2"] = new CDinoLookup("9x31x2", 3782);
        builder["9x31x3"] = new CDinoLookup("9x31x3", 3783);
        builder["9x31x4"] = new CDinoLookup("9x31x4", 3784);
        builder["9x31x5"] = new CDinoLookup("9x31x5", 3785);
        builder["9x31x6"] = new CDinoLookup("9x31x6", 3786);
        builder["9x31x7"] = new CDinoLookup("9x31x7", 3787);
        builder["9x31x8"] = new CDinoLookup("9x31x8", 3788);
        builder["9x31x9"] = new CDinoLookup("9x31x9", 3789);
        builder["9x31x10"] = new CDinoLookup("9x31x10", 3790);
        builder["10x31x1"] = new CDinoLookup("10x31x1", 3791);
        builder["10x31x2"] = new CDinoLookup("10x31x2", 3792);
        builder["10x31x3"] = new CDinoLookup("10x31x3", 3793);
        builder["10x31x4"] = new CDinoLookup("10x31x4", 3794);
        builder["10x31x5"] = new CDinoLookup("10x31x5", 3795);
        builder["10x31x6"] = new CDinoLookup("10x31x6", 3796);
        builder["10x31x7"] = new CDinoLookup("10x31x7", 3797);
        builder["10x31x8"] = new CDinoLookup("10x31x8", 3798);
        builder["10x31x9"] = new CDinoLookup("10x31x9", 3799);
        builder["10x31x10"] = new CDinoLookup("10x31x10", 3800);
        // After 10 the first part jumps to 31, but the ids continue without a gap, so "10x31x10"
        // at 3800 is followed by "31x31x1" at 3801.
        builder["31x31x1"] = new CDinoLookup("31x31x1", 3801);
        builder["31x31x2"] = new CDinoLookup("31x31x2", 3802);
        builder["31x31x3"] = new CDinoLookup("31x31x3", 3803);
        builder["31x31x4"] = new CDinoLookup("31x31x4", 3804);
        builder["31x31x5"] = new CDinoLookup("31x31x5", 3805);
        builder["31x31x6"] = new CDinoLookup("31x31x6", 3806);
        builder["31x31x7"] = new CDinoLookup("31x31x7", 3807);
        builder["31x31x8"] = new CDinoLookup("31x31x8", 3808);
        builder["31x31x9"] = new CDinoLookup("31x31x9", 3809);
        builder["31x31x10"] = new CDinoLookup("31x31x10", 3810);
        // The 32 group closes the first block, and "32x31x10" takes 3820, the last id before the
        // middle part changes to 32.
        builder["32x31x1"] = new CDinoLookup("32x31x1", 3811);
        builder["32x31x2"] = new CDinoLookup("32x31x2", 3812);
        builder["32x31x3"] = new CDinoLookup("32x31x3", 3813);
        builder["32x31x4"] = new CDinoLookup("32x31x4", 3814);
        builder["32x31x5"] = new CDinoLookup("32x31x5", 3815);
        builder["32x31x6"] = new CDinoLookup("32x31x6", 3816);
        builder["32x31x7"] = new CDinoLookup("32x31x7", 3817);
        builder["32x31x8"] = new CDinoLookup("32x31x8", 3818);
        builder["32x31x9"] = new CDinoLookup("32x31x9", 3819);
        builder["32x31x10"] = new CDinoLookup("32x31x10", 3820);
        // Second block, ids 3821 to 3940, has middle part 32 and last part 11 to 20. Its first
        // part runs through 11 to 20, then 33 and 34, which is twelve values. The id is 3821 + 10
        // × the first part's position + (last − 11); for example, "14x32x17" has position 3,
        // giving 3821 + 30 + 6 = 3857.
        builder["11x32x11"] = new CDinoLookup("11x32x11", 3821);
        builder["11x32x12"] = new CDinoLookup("11x32x12", 3822);
        builder["11x32x13"] = new CDinoLookup("11x32x13", 3823);
        builder["11x32x14"] = new CDinoLookup("11x32x14", 3824);
        builder["11x32x15"] = new CDinoLookup("11x32x15", 3825);
        builder["11x32x16"] = new CDinoLookup("11x32x16", 3826);
        builder["11x32x17"] = new CDinoLookup("11x32x17", 3827);
        builder["11x32x18"] = new CDinoLookup("11x32x18", 3828);
        builder["11x32x19"] = new CDinoLookup("11x32x19", 3829);
        builder["11x32x20"] = new CDinoLookup("11x32x20", 3830);
        builder["12x32x11"] = new CDinoLookup("12x32x11", 3831);
        builder["12x32x12"] = new CDinoLookup("12x32x12", 3832);
        builder["12x32x13"] = new CDinoLookup("12x32x13", 3833);
        builder["12x32x14"] = new CDinoLookup("12x32x14", 3834);
        builder["12x32x15"] = new CDinoLookup("12x32x15", 3835);
        builder["12x32x16"] = new CDinoLookup("12x32x16", 3836);
        builder["12x32x17"] = new CDinoLookup("12x32x17", 3837);
        builder["12x32x18"] = new CDinoLookup("12x32x18", 3838);
        builder["12x32x19"] = new CDinoLookup("12x32x19", 3839);
        builder["12x32x20"] = new CDinoLookup("12x32x20", 3840);
        builder["13x32x11"] = new CDinoLookup("13x32x11", 3841);
        builder["13x32x12"] = new CDinoLookup("13x32x12", 3842);
        builder["13x32x13"] = new CDinoLookup("13x32x13", 3843);
        builder["13x32x14"] = new CDinoLookup("13x32x14", 3844);
        builder["13x32x15"] = new CDinoLookup("13x32x15", 3845);
        builder["13x32x16"] = new CDinoLookup("13x32x16", 3846);
        builder["13x32x17"] = new CDinoLookup("13x32x17", 3847);
        builder["13x32x18"] = new CDinoLookup("13x32x18", 3848);
        builder["13x32x19"] = new CDinoLookup("13x32x19", 3849);
        builder["13x32x20"] = new CDinoLookup("13x32x20", 3850);
        builder["14x32x11"] = new CDinoLookup("14x32x11", 3851);
        builder["14x32x12"] = new CDinoLookup("14x32x12", 3852);
        builder["14x32x13"] = new CDinoLookup("14x32x13", 3853);
        builder["14x32x14"] = new CDinoLookup("14x32x14", 3854);
        builder["14x32x15"] = new CDinoLookup("14x32x15", 3855);
        builder["14x32x16"] = new CDinoLookup("14x32x16", 3856);
        builder["14x32x17"] = new CDinoLookup("14x32x17", 3857);
        builder["14x32x18"] = new CDinoLookup("14x32x18", 3858);
        builder["14x32x19"] = new CDinoLookup("14x32x19", 3859);
        builder["14x32x20"] = new CDinoLookup("14x32x20", 3860);
        builder["15x32x11"] = new CDinoLookup("15x32x11", 3861);
        builder["15x32x12"] = new CDinoLookup("15x32x12", 3862);
        builder["15x32x13"] = new CDinoLookup("15x32x13", 3863);
        builder["15x32x14"] = new CDinoLookup("15x32x14", 3864);
        builder["15x32x15"] = new CDinoLookup("15x32x15", 3865);
        builder["15x32x16"] = new CDinoLookup("15x32x16", 3866);
        builder["15x32x17"] = new CDinoLookup("15x32x17", 3867);
        builder["15x32x18"] = new CDinoLookup("15x32x18", 3868);
        builder["15x32x19"] = new CDinoLookup("15x32x19", 3869);
        builder["15x32x20"] = new CDinoLookup("15x32x20", 3870);
        builder["16x32x11"] = new CDinoLookup("16x32x11", 3871);
        builder["16x32x12"] = new CDinoLookup("16x32x12", 3872);
        builder["16x32x13"] = new CDinoLookup("16x32x13", 3873);
        builder["16x32x14"] = new CDinoLookup("16x32x14", 3874);
        builder["16x32x15"] = new CDinoLookup("16x32x15", 3875);
        builder["16x32x16"] = new CDinoLookup("16x32x16", 3876);
        builder["16x32x17"] = new CDinoLookup("16x32x17", 3877);
        builder["16x32x18"] = new CDinoLookup("16x32x18", 3878);
        builder["16x32x19"] = new CDinoLookup("16x32x19", 3879);
        builder["16x32x20"] = new CDinoLookup("16x32x20", 3880);
        builder["17x32x11"] = new CDinoLookup("17x32x11", 3881);
        builder["17x32x12"] = new CDinoLookup("17x32x12", 3882);
        builder["17x32x13"] = new CDinoLookup("17x32x13", 3883);
        builder["17x32x14"] = new CDinoLookup("17x32x14", 3884);
        builder["17x32x15"] = new CDinoLookup("17x32x15", 3885);
        builder["17x32x16"] = new CDinoLookup("17x32x16", 3886);
        builder["17x32x17"] = new CDinoLookup("17x32x17", 3887);
        builder["17x32x18"] = new CDinoLookup("17x32x18", 3888);
        builder["17x32x19"] = new CDinoLookup("17x32x19", 3889);
        builder["17x32x20"] = new CDinoLookup("17x32x20", 3890);
        // Halfway through the second block, "18x32x11" is at position 7 with last part 11, giving
        // 3821 + 70 + 0 = 3891.
        builder["18x32x11"] = new CDinoLookup("18x32x11", 3891);
        builder["18x32x12"] = new CDinoLookup("18x32x12", 3892);
        builder["18x32x13"] = new CDinoLookup("18x32x13", 3893);
        builder["18x32x14"] = new CDinoLookup("18x32x14", 3894);
        builder["18x32x15"] = new CDinoLookup("18x32x15", 3895);
        builder["18x32x16"] = new CDinoLookup("18x32x16", 3896);
        builder["18x32x17"] = new CDinoLookup("18x32x17", 3897);
        builder["18x32x18"] = new CDinoLookup("18x32x18", 3898);
        builder["18x32x19"] = new CDinoLookup("18x32x19", 3899);
        builder["18x32x20"] = new CDinoLookup("18x32x20", 3900);
        builder["19x32x11"] = new CDinoLookup("19x32x11", 3901);
        builder["19x32x12"] = new CDinoLookup("19x32x12", 3902);
        builder["19x32x13"] = new CDinoLookup("19x32x13", 3903);
        builder["19x32x14"] = new CDinoLookup("19x32x14", 3904);
        builder["19x32x15"] = new CDinoLookup("19x32x15", 3905);
        builder["19x32x16"] = new CDinoLookup("19x32x16", 3906);
        builder["19x32x17"] = new CDinoLookup("19x32x17", 3907);
        builder["19x32x18"] = new CDinoLookup("19x32x18", 3908);
        builder["19x32x19"] = new CDinoLookup("19x32x19", 3909);
        builder["19x32x20"] = new CDinoLookup("19x32x20", 3910);
        builder["20x32x11"] = new CDinoLookup("20x32x11", 3911);
        builder["20x32x12"] = new CDinoLookup("20x32x12", 3912);
        builder["20x32x13"] = new CDinoLookup("20x32x13", 3913);
        builder["20x32x14"] = new CDinoLookup("20x32x14", 3914);
        builder["20x32x15"] = new CDinoLookup("20x32x15", 3915);
        builder["20x32x16"] = new CDinoLookup("20x32x16", 3916);
        builder["20x32x17"] = new CDinoLookup("20x32x17", 3917);
        builder["20x32x18"] = new CDinoLookup("20x32x18", 3918);
        builder["20x32x19"] = new CDinoLookup("20x32x19", 3919);
        builder["20x32x20"] = new CDinoLookup("20x32x20", 3920);
        // The first part jumps from 20 to 33 here while the ids stay consecutive; "33x32x15" works
        // out as position 10, so 3821 + 100 + 4 = 3925.
        builder["33x32x11"] = new CDinoLookup("33x32x11", 3921);
        builder["33x32x12"] = new CDinoLookup("33x32x12", 3922);
        builder["33x32x13"] = new CDinoLookup("33x32x13", 3923);
        builder["33x32x14"] = new CDinoLookup("33x32x14", 3924);
        builder["33x32x15"] = new CDinoLookup("33x32x15", 3925);
        builder["33x32x16"] = new CDinoLookup("33x32x16", 3926);
        builder["33x32x17"] = new CDinoLookup("33x32x17", 3927);
        builder["33x32x18"] = new CDinoLookup("33x32x18", 3928);
        builder["33x32x19"] = new CDinoLookup("33x32x19", 3929);
        builder["33x32x20"] = new CDinoLookup("33x32x20", 3930);
        // The 34 group ends the second block at 3940, so the third block starts one id later at
        // 3941 with no gap between blocks.
        builder["34x32x11"] = new CDinoLookup("34x32x11", 3931);
        builder["34x32x12"] = new CDinoLookup("34x32x12", 3932);
        builder["34x32x13"] = new CDinoLookup("34x32x13", 3933);
        builder["34x32x14"] = new CDinoLookup("34x32x14", 3934);
        builder["34x32x15"] = new CDinoLookup("34x32x15", 3935);
        builder["34x32x16"] = new CDinoLookup("34x32x16", 3936);
        builder["34x32x17"] = new CDinoLookup("34x32x17", 3937);
        builder["34x32x18"] = new CDinoLookup("34x32x18", 3938);
        builder["34x32x19"] = new CDinoLookup("34x32x19", 3939);
        builder["34x32x20"] = new CDinoLookup("34x32x20", 3940);
        // Third block, ids 3941 to 4072, has last part 31. Its first part runs through 1 to 10,
        // then 31 and 32, which is twelve values, and its middle part runs through 1 to 10, then
        // 31, which is eleven values, giving 12 × 11 = 132 entries. The id is 3941 + 11 × the
        // first part's position + the middle part's position; for example, "6x5x31" gives 3941 +
        // 55 + 4 = 4000.
        builder["1x1x31"] = new CDinoLookup("1x1x31", 3941);
        builder["1x2x31"] = new CDinoLookup("1x2x31", 3942);
        builder["1x3x31"] = new CDinoLookup("1x3x31", 3943);
        builder["1x4x31"] = new CDinoLookup("1x4x31", 3944);
        builder["1x5x31"] = new CDinoLookup("1x5x31", 3945);
        builder["1x6x31"] = new CDinoLookup("1x6x31", 3946);
        builder["1x7x31"] = new CDinoLookup("1x7x31", 3947);
        builder["1x8x31"] = new CDinoLookup("1x8x31", 3948);
        builder["1x9x31"] = new CDinoLookup("1x9x31", 3949);
        builder["1x10x31"] = new CDinoLookup("1x10x31", 3950);
        // A middle part of 31 closes each row of eleven. These keys cannot collide with the first
        // block's keys, whose last part never exceeds 10, and the middle part here never equals
        // the second block's 32.
        builder["1x31x31"] = new CDinoLookup("1x31x31", 3951);
        builder["2x1x31"] = new CDinoLookup("2x1x31", 3952);
        builder["2x2x31"] = new CDinoLookup("2x2x31", 3953);
        builder["2x3x31"] = new CDinoLookup("2x3x31", 3954);
        builder["2x4x31"] = new CDinoLookup("2x4x31", 3955);
        builder["2x5x31"] = new CDinoLookup("2x5x31", 3956);
        builder["2x6x31"] = new CDinoLookup("2x6x31", 3957);
        builder["2x7x31"] = new CDinoLookup("2x7x31", 3958);
        builder["2x8x31"] = new CDinoLookup("2x8x31", 3959);
        builder["2x9x31"] = new CDinoLookup("2x9x31", 3960);
        builder["2x10x31"] = new CDinoLookup("2x10x31", 3961);
        builder["2x31x31"] = new CDinoLookup("2x31x31", 3962);
        // The row for first part 3 starts at 3941 + 11 × 2 = 3963. Rows in this block are eleven
        // ids apart, not ten as in the first two blocks, because the middle part takes eleven
        // values.
        builder["3x1x31"] = new CDinoLookup("3x1x31", 3963);
        builder["3x2x31"] = new CDinoLookup("3x2x31", 3964);
        builder["3x3x31"] = new CDinoLookup("3x3x31", 3965);
        builder["3x4x31"] = new CDinoLookup("3x4x31", 3966);
        builder["3x5x31"] = new CDinoLookup("3x5x31", 3967);
        builder["3x6x31"] = new CDinoLookup("3x6x31", 3968);
        builder["3x7x31"] = new CDinoLookup("3x7x31", 3969);
        builder["3x8x31"] = new CDinoLookup("3x8x31", 3970);
        builder["3x9x31"] = new CDinoLookup("3x9x31", 3971);
        builder["3x10x31"] = new CDinoLookup("3x10x31", 3972);
        builder["3x31x31"] = new CDinoLookup("3x31x31", 3973);
        builder["4x1x31"] = new CDinoLookup("4x1x31", 3974);
        builder["4x2x31"] = new CDinoLookup("4x2x31", 3975);
        builder["4x3x31"] = new CDinoLookup("4x3x31", 3976);
        builder["4x4x31"] = new CDinoLookup("4x4x31", 3977);
        builder["4x5x31"] = new CDinoLookup("4x5x31", 3978);
        builder["4x6x31"] = new CDinoLookup("4x6x31", 3979);
        builder["4x7x31"] = new CDinoLookup("4x7x31", 3980);
        builder["4x8x31"] = new CDinoLookup("4x8x31", 3981);
        builder["4x9x31"] = new CDinoLookup("4x9x31", 3982);
        builder["4x10x31"] = new CDinoLookup("4x10x31", 3983);
        builder["4x31x31"] = new CDinoLookup("4x31x31", 3984);
        builder["5x1x31"] = new CDinoLookup("5x1x31", 3985);
        builder["5x2x31"] = new CDinoLookup("5x2x31", 3986);
        builder["5x3x31"] = new CDinoLookup("5x3x31", 3987);
        builder["5x4x31"] = new CDinoLookup("5x4x31", 3988);
        builder["5x5x31"] = new CDinoLookup("5x5x31", 3989);
        builder["5x6x31"] = new CDinoLookup("5x6x31", 3990);
        builder["5x7x31"] = new CDinoLookup("5x7x31", 3991);
        builder["5x8x31"] = new CDinoLookup("5x8x31", 3992);
        builder["5x9x31"] = new CDinoLookup("5x9x31", 3993);
        builder["5x10x31"] = new CDinoLookup("5x10x31", 3994);
        builder["5x31x31"] = new CDinoLookup("5x31x31", 3995);
        builder["6x1x31"] = new CDinoLookup("6x1x31", 3996);
        builder["6x2x31"] = new CDinoLookup("6x2x31", 3997);
        builder["6x3x31"] = new CDinoLookup("6x3x31", 3998);
        builder["6x4x31"] = new CDinoLookup("6x4x31", 3999);
        builder["6x5x31"] = new CDinoLookup("6x5x31", 4000);
        builder["6x6x31"] = new CDinoLookup("6x6x31", 4001);
        builder["6x7x31"] = new CDinoLookup("6x7x31", 4002);
        builder["6x8x31"] = new CDinoLookup("6x8x31", 4003);
        builder["6x9x31"] = new CDinoLookup("6x9x31", 4004);
        builder["6x10x31"] = new CDinoLookup("6x10x31", 4005);
        builder["6x31x31"] = new CDinoLookup("6x31x31", 4006);
        builder["7x1x31"] = new CDinoLookup("7x1x31", 4007);
        builder["7x2x31"] = new CDinoLookup("7x2x31", 4008);
        builder["7x3x31"] = new CDinoLookup("7x3x31", 4009);
        builder["7x4x31"] = new CDinoLookup("7x4x31", 4010);
        builder["7x5x31"] = new CDinoLookup("7x5x31", 4011);
        builder["7x6x31"] = new CDinoLookup("7x6x31", 4012);
        builder["7x7x31"] = new CDinoLookup("7x7x31", 4013);
        builder["7x8x31"] = new CDinoLookup("7x8x31", 4014);
        builder["7x9x31"] = new CDinoLookup("7x9x31", 4015);
        builder["7x10x31"] = new CDinoLookup("7x10x31", 4016);
        builder["7x31x31"] = new CDinoLookup("7x31x31", 4017);
        builder["8x1x31"] = new CDinoLookup("8x1x31", 4018);
        builder["8x2x31"] = new CDinoLookup("8x2x31", 4019);
        builder["8x3x31"] = new CDinoLookup("8x3x31", 4020);
        builder["8x4x31"] = new CDinoLookup("8x4x31", 4021);
        builder["8x5x31"] = new CDinoLookup("8x5x31", 4022);
        builder["8x6x31"] = new CDinoLookup("8x6x31", 4023);
        builder["8x7x31"] = new CDinoLookup("8x7x31", 4024);
        builder["8x8x31"] = new CDinoLookup("8x8x31", 4025);
        builder["8x9x31"] = new CDinoLookup("8x9x31", 4026);
        builder["8x10x31"] = new CDinoLookup("8x10x31", 4027);
        builder["8x31x31"] = new CDinoLookup("8x31x31", 4028);
        builder["9x1x31"] = new CDinoLookup("9x1x31", 4029);
        builder["9x2x31"] = new CDinoLookup("9x2x31", 4030);
        builder["9x3x31"] = new CDinoLookup("9x3x31", 4031);
        builder["9x4x31"] = new CDinoLookup("9x4x31", 4032);
        builder["9x5x31"] = new CDinoLookup("9x5x31", 4033);
        builder["9x6x31"] = new CDinoLookup("9x6x31", 4034);
        builder["9x7x31"] = new CDinoLookup("9x7x31", 4035);
        builder["9x8x31"] = new CDinoLookup("9x8x31", 4036);
        builder["9x9x31"] = new CDinoLookup("9x9x31", 4037);
        builder["9x10x31"] = new CDinoLookup("9x10x31", 4038);
        builder["9x31x31"] = new CDinoLookup("9x31x31", 4039);
        // The row for first part 10 is at position 9, so "10x10x31" gives 3941 + 99 + 9 = 4049.
        builder["10x1x31"] = new CDinoLookup("10x1x31", 4040);
        builder["10x2x31"] = new CDinoLookup("10x2x31", 4041);
        builder["10x3x31"] = new CDinoLookup("10x3x31", 4042);
        builder["10x4x31"] = new CDinoLookup("10x4x31", 4043);
        builder["10x5x31"] = new CDinoLookup("10x5x31", 4044);
        builder["10x6x31"] = new CDinoLookup("10x6x31", 4045);
        builder["10x7x31"] = new CDinoLookup("10x7x31", 4046);
        builder["10x8x31"] = new CDinoLookup("10x8x31", 4047);
        builder["10x9x31"] = new CDinoLookup("10x9x31", 4048);
        builder["10x10x31"] = new CDinoLookup("10x10x31", 4049);
        builder["10x31x31"] = new CDinoLookup("10x31x31", 4050);
        // After the row for 10 the first part jumps to 31, and the numbering continues at 4051
        // without a gap.
        builder["31x1x31"] = new CDinoLookup("31x1x31", 4051);
        builder["31x2x31"] = new CDinoLookup("31x2x31", 4052);
        builder["31x3x31"] = new CDinoLookup("31x3x31", 4053);
        builder["31x4x31"] = new CDinoLookup("31x4x31", 4054);
        builder["31x5x31"] = new CDinoLookup("31x5x31", 4055);
        builder["31x6x31"] = new CDinoLookup("31x6x31", 4056);
        builder["31x7x31"] = new CDinoLookup("31x7x31", 4057);
        builder["31x8x31"] = new CDinoLookup("31x8x31", 4058);
        builder["31x9x31"] = new CDinoLookup("31x9x31", 4059);
        builder["31x10x31"] = new CDinoLookup("31x10x31", 4060);
        // "31x31x31" sits at first-part position 10 and middle position 10, giving 3941 + 110 + 10
        // = 4061.
        builder["31x31x31"] = new CDinoLookup("31x31x31", 4061);
        builder["32x1x31"] = new CDinoLookup("32x1x31", 4062);
        builder["32x2x31"] = new CDinoLookup("32x2x31", 4063);
        builder["32x3x31"] = new CDinoLookup("32x3x31", 4064);
        builder["32x4x31"] = new CDinoLookup("32x4x31", 4065);
        builder["32x5x31"] = new CDinoLookup("32x5x31", 4066);
        builder["32x6x31"] = new CDinoLookup("32x6x31", 4067);
        builder["32x7x31"] = new CDinoLookup("32x7x31", 4068);
        builder["32x8x31"] = new CDinoLookup("32x8x31", 4069);
        builder["32x9x31"] = new CDinoLookup("32x9x31", 4070);
        builder["32x10x31"] = new CDinoLookup("32x10x31", 4071);
        // The final entry has positions 11 and 10, giving 3941 + 121 + 10 = 4072, the upper end of
        // the range in the method name. The three blocks together hold 100 + 120 + 132 = 352
        // distinct keys.
        builder["32x31x31"] = new CDinoLookup("32x31x31", 4072);
    }

    /// <summary>
    /// Creates KINDS13 and KINDS13List on the first call and does nothing on later ones. Only
    /// KINDS13 is tested, and the list is assigned only inside this branch. Once KINDS13 is
    /// non-null, later calls never refresh the list.
    /// </summary>
    private static void initKINDS13()
    {
        // Null is the only "not built yet" marker. An empty dictionary counts as built, so the
        // empty table made below is not recreated on the next call.
        if (KINDS13 == null)
        {
            // The catalogue holds no kind filler for this section, so the set stays empty.
            var builder = new Dictionary<int, CKind>();
            // The field is set first and the list is then built from that field, so the list
            // reflects exactly the dictionary that was stored.
            KINDS13 = builder;
            // The List constructor copies the values present at this moment, so the list is a
            // snapshot. Built from the empty dictionary, it has Count 0, and entries added to
            // KINDS13 later do not appear in it.
            KINDS13List = new List<CKind>(KINDS13.Values);
        }
    }

    /// <summary>
    /// Returns the shared static dictionary itself, not a copy. Every caller sees the same object,
    /// so a change made by one caller is seen by the others but not by KINDS13List.
    /// </summary>
    public static Dictionary<int, CKind> getKINDS13()
    {
        // Ensures KINDS13 has been built, since the field is filled only inside initKINDS13's null
        // check.
        initKINDS13();
        // With the empty builder this is an empty dictionary, so every key lookup misses and
        // enumeration yields nothing.
        return KINDS13;
    }

    /// <summary>
    /// Returns the list built alongside KINDS13, for callers that want the kinds as a list rather
    /// than by key.
    /// </summary>
    public static List<CKind> getKINDS13List()
    {
        // This is the same guard as in getKINDS13, so the list and the dictionary are created
        // together whichever getter runs first.
        initKINDS13();
        // The returned list is the shared instance; adding to it changes what later callers of
        // this getter see, but it does not change KINDS13.
        return KINDS13List;
    }
    #endregion

    #endregion
    #endregion
    #endregion
}
