/*
 * Fills a dictionary supplied by the caller with CDinoLookup entries. Each key is three numbers
 * joined by 'x', and each entry is built from that same key plus an integer between 3721 and 4324.
 * The one static method in this partial class writes straight into the dictionary it is given and
 * returns nothing, so the caller owns the dictionary and sees every entry after the call. The
 * entries come in runs whose integers mostly rise by one. The sequence has gaps, so an integer
 * cannot be worked out from where its line sits.
 */
using System.Collections.Generic;

public partial class Dinos {

  /// <summary>
  /// Every entry is written through the indexer setter, not Add. A key that is already present is
  /// overwritten with the new CDinoLookup instead of raising an exception, so calling the method
  /// twice leaves the same set of keys. The builder must not be null, because the first assignment
  /// would then throw a NullReferenceException. Nothing is read back from the dictionary, so the
  /// order of the writes matters only when two of them share a key, and then the later one wins.
  /// Lookups afterwards use whatever key comparer the caller created the dictionary with.
  /// </summary>
  private static void AddDinoLookups3721To4324Section13(System.Collections.Generic.Dictionary<string, CDinoLookup> builder) {
    // Every line passes its key again as the first constructor argument, so an entry's own text
    // matches the key it is stored under; keep the two strings identical when editing a line. In
    // this first run the first number is 3, the middle is 31 and the last counts 1 to 10. That
    // gives integers 3721 to 3730, which is 3720 plus the last number.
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
    // Each new first number starts the next ten integers. The run for 4 begins at 3731, ten above
    // the run for 3, so '4x31x7' gets 3731 + 6 = 3737.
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
    // The same stride of ten holds here: first number 7 starts at 3721 + 10 × (7 − 3) = 3761, and
    // '7x31x9' maps to 3761 + 8 = 3769.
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
    // First number 10 takes 3791 to 3800. The next runs use first numbers 31 and 32 rather than
    // 11, while the integers carry on without a break, so the first number alone does not give the
    // integer by formula.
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
    // '31x31x1' follows '10x31x10' at 3801, and '31x31x5' maps to 3801 + 4 = 3805; the key has the
    // same three-part shape as the runs above.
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
    // First number 32 covers 3811 to 3820 and closes the group whose middle number is 31.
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
    // A second group starts here with middle number 32 and last numbers 11 to 20 instead of 1 to
    // 10. Within each run the integer is the run start plus the last number minus 11, so
    // '11x32x11' is 3821 and '11x32x20' is 3830.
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
    // Runs keep a stride of ten: first number 12 begins at 3831 and 13 at 3841. For example,
    // '15x32x14' gives 3861 + (14 − 11) = 3864.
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
    // First number 16 starts at 3821 + 10 × (16 − 11) = 3871, which matches '16x32x11'.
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
    // First number 20 ends this stretch at 3920. The next run jumps to first number 33 while the
    // integers carry on at 3921.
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
    // First numbers 33 and 34 fill 3921 to 3940. After them, no key in this section has middle
    // number 32 until the runs led by 38.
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
    // The third group puts 31 last and lets the middle number run from 1 to 10 and then 31, so
    // each first number owns eleven consecutive integers instead of ten. For first number 1 that
    // is 3941 for '1x1x31' up to 3950 for '1x10x31', then 3951 for '1x31x31'.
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
    builder["1x31x31"] = new CDinoLookup("1x31x31", 3951);
    // With a stride of eleven, first number 2 begins at 3941 + 11 = 3952. In general, first number
    // n from 1 to 10 begins at 3941 + 11 × (n − 1); for n = 6 that is 3996, matching '6x1x31'.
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
    // Inside each run the eleventh slot always belongs to middle number 31. Here '4x10x31' is 3983
    // and '4x31x31' is 3984, one past it.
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
    // The integers pass from 3999 to 4000 inside this run, and the key pattern does not change.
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
    // First number 8 begins at 3941 + 11 × 7 = 4018, so '8x5x31' maps to 4018 + 4 = 4022.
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
    // First number 10 takes 4040 to 4050, the last run the formula above covers with n = 10.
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
    // First number 31 follows 10 directly at 4051, as if n were 11. So '31x31x31', the key whose
    // three numbers are all 31, maps to 4061, the eleventh slot of this run.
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
    builder["31x31x31"] = new CDinoLookup("31x31x31", 4061);
    // First number 32 fills 4062 to 4072, which is also where the unbroken stretch of integers in
    // this section ends.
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
    builder["32x31x31"] = new CDinoLookup("32x31x31", 4072);
    // The integers jump from 4072 to 4205 here, so no entry in this section has a value between
    // them. From this point every key starts with 38; the middle number picks the run and the last
    // number goes from 11 to 20, with the integer at run start plus last number minus 11.
    builder["38x11x11"] = new CDinoLookup("38x11x11", 4205);
    builder["38x11x12"] = new CDinoLookup("38x11x12", 4206);
    builder["38x11x13"] = new CDinoLookup("38x11x13", 4207);
    builder["38x11x14"] = new CDinoLookup("38x11x14", 4208);
    builder["38x11x15"] = new CDinoLookup("38x11x15", 4209);
    builder["38x11x16"] = new CDinoLookup("38x11x16", 4210);
    builder["38x11x17"] = new CDinoLookup("38x11x17", 4211);
    builder["38x11x18"] = new CDinoLookup("38x11x18", 4212);
    builder["38x11x19"] = new CDinoLookup("38x11x19", 4213);
    builder["38x11x20"] = new CDinoLookup("38x11x20", 4214);
    // Runs led by 38 start eleven apart but hold only ten entries, so one integer between
    // neighbouring runs is not assigned here. '38x11x20' ends at 4214 and '38x12x11' starts at
    // 4216, leaving out 4215. The run for middle number m from 11 to 20 starts at 4205 + 11 × (m −
    // 11).
    builder["38x12x11"] = new CDinoLookup("38x12x11", 4216);
    builder["38x12x12"] = new CDinoLookup("38x12x12", 4217);
    builder["38x12x13"] = new CDinoLookup("38x12x13", 4218);
    builder["38x12x14"] = new CDinoLookup("38x12x14", 4219);
    builder["38x12x15"] = new CDinoLookup("38x12x15", 4220);
    builder["38x12x16"] = new CDinoLookup("38x12x16", 4221);
    builder["38x12x17"] = new CDinoLookup("38x12x17", 4222);
    builder["38x12x18"] = new CDinoLookup("38x12x18", 4223);
    builder["38x12x19"] = new CDinoLookup("38x12x19", 4224);
    builder["38x12x20"] = new CDinoLookup("38x12x20", 4225);
    // By that rule, middle number 13 starts at 4205 + 22 = 4227, and '38x13x15' is 4227 + 4 =
    // 4231.
    builder["38x13x11"] = new CDinoLookup("38x13x11", 4227);
    builder["38x13x12"] = new CDinoLookup("38x13x12", 4228);
    builder["38x13x13"] = new CDinoLookup("38x13x13", 4229);
    builder["38x13x14"] = new CDinoLookup("38x13x14", 4230);
    builder["38x13x15"] = new CDinoLookup("38x13x15", 4231);
    builder["38x13x16"] = new CDinoLookup("38x13x16", 4232);
    builder["38x13x17"] = new CDinoLookup("38x13x17", 4233);
    builder["38x13x18"] = new CDinoLookup("38x13x18", 4234);
    builder["38x13x19"] = new CDinoLookup("38x13x19", 4235);
    builder["38x13x20"] = new CDinoLookup("38x13x20", 4236);
    builder["38x14x11"] = new CDinoLookup("38x14x11", 4238);
    builder["38x14x12"] = new CDinoLookup("38x14x12", 4239);
    builder["38x14x13"] = new CDinoLookup("38x14x13", 4240);
    builder["38x14x14"] = new CDinoLookup("38x14x14", 4241);
    builder["38x14x15"] = new CDinoLookup("38x14x15", 4242);
    builder["38x14x16"] = new CDinoLookup("38x14x16", 4243);
    builder["38x14x17"] = new CDinoLookup("38x14x17", 4244);
    builder["38x14x18"] = new CDinoLookup("38x14x18", 4245);
    builder["38x14x19"] = new CDinoLookup("38x14x19", 4246);
    builder["38x14x20"] = new CDinoLookup("38x14x20", 4247);
    builder["38x15x11"] = new CDinoLookup("38x15x11", 4249);
    builder["38x15x12"] = new CDinoLookup("38x15x12", 4250);
    builder["38x15x13"] = new CDinoLookup("38x15x13", 4251);
    builder["38x15x14"] = new CDinoLookup("38x15x14", 4252);
    builder["38x15x15"] = new CDinoLookup("38x15x15", 4253);
    builder["38x15x16"] = new CDinoLookup("38x15x16", 4254);
    builder["38x15x17"] = new CDinoLookup("38x15x17", 4255);
    builder["38x15x18"] = new CDinoLookup("38x15x18", 4256);
    builder["38x15x19"] = new CDinoLookup("38x15x19", 4257);
    builder["38x15x20"] = new CDinoLookup("38x15x20", 4258);
    // 4259 lies between '38x15x20' at 4258 and this run's start at 4260 = 4205 + 55, and no key
    // here maps to it.
    builder["38x16x11"] = new CDinoLookup("38x16x11", 4260);
    builder["38x16x12"] = new CDinoLookup("38x16x12", 4261);
    builder["38x16x13"] = new CDinoLookup("38x16x13", 4262);
    builder["38x16x14"] = new CDinoLookup("38x16x14", 4263);
    builder["38x16x15"] = new CDinoLookup("38x16x15", 4264);
    builder["38x16x16"] = new CDinoLookup("38x16x16", 4265);
    builder["38x16x17"] = new CDinoLookup("38x16x17", 4266);
    builder["38x16x18"] = new CDinoLookup("38x16x18", 4267);
    builder["38x16x19"] = new CDinoLookup("38x16x19", 4268);
    builder["38x16x20"] = new CDinoLookup("38x16x20", 4269);
    // Middle number 17 starts at 4205 + 66 = 4271, so '38x17x17' maps to 4271 + 6 = 4277.
    builder["38x17x11"] = new CDinoLookup("38x17x11", 4271);
    builder["38x17x12"] = new CDinoLookup("38x17x12", 4272);
    builder["38x17x13"] = new CDinoLookup("38x17x13", 4273);
    builder["38x17x14"] = new CDinoLookup("38x17x14", 4274);
    builder["38x17x15"] = new CDinoLookup("38x17x15", 4275);
    builder["38x17x16"] = new CDinoLookup("38x17x16", 4276);
    builder["38x17x17"] = new CDinoLookup("38x17x17", 4277);
    builder["38x17x18"] = new CDinoLookup("38x17x18", 4278);
    builder["38x17x19"] = new CDinoLookup("38x17x19", 4279);
    builder["38x17x20"] = new CDinoLookup("38x17x20", 4280);
    builder["38x18x11"] = new CDinoLookup("38x18x11", 4282);
    builder["38x18x12"] = new CDinoLookup("38x18x12", 4283);
    builder["38x18x13"] = new CDinoLookup("38x18x13", 4284);
    builder["38x18x14"] = new CDinoLookup("38x18x14", 4285);
    builder["38x18x15"] = new CDinoLookup("38x18x15", 4286);
    builder["38x18x16"] = new CDinoLookup("38x18x16", 4287);
    builder["38x18x17"] = new CDinoLookup("38x18x17", 4288);
    builder["38x18x18"] = new CDinoLookup("38x18x18", 4289);
    builder["38x18x19"] = new CDinoLookup("38x18x19", 4290);
    builder["38x18x20"] = new CDinoLookup("38x18x20", 4291);
    // Middle number 19 starts at 4205 + 88 = 4293 and ends at 4302.
    builder["38x19x11"] = new CDinoLookup("38x19x11", 4293);
    builder["38x19x12"] = new CDinoLookup("38x19x12", 4294);
    builder["38x19x13"] = new CDinoLookup("38x19x13", 4295);
    builder["38x19x14"] = new CDinoLookup("38x19x14", 4296);
    builder["38x19x15"] = new CDinoLookup("38x19x15", 4297);
    builder["38x19x16"] = new CDinoLookup("38x19x16", 4298);
    builder["38x19x17"] = new CDinoLookup("38x19x17", 4299);
    builder["38x19x18"] = new CDinoLookup("38x19x18", 4300);
    builder["38x19x19"] = new CDinoLookup("38x19x19", 4301);
    builder["38x19x20"] = new CDinoLookup("38x19x20", 4302);
    // Middle number 20 starts at 4205 + 99 = 4304 and ends at 4313, so 4303 falls in the
    // unassigned slot before it.
    builder["38x20x11"] = new CDinoLookup("38x20x11", 4304);
    builder["38x20x12"] = new CDinoLookup("38x20x12", 4305);
    builder["38x20x13"] = new CDinoLookup("38x20x13", 4306);
    builder["38x20x14"] = new CDinoLookup("38x20x14", 4307);
    builder["38x20x15"] = new CDinoLookup("38x20x15", 4308);
    builder["38x20x16"] = new CDinoLookup("38x20x16", 4309);
    builder["38x20x17"] = new CDinoLookup("38x20x17", 4310);
    builder["38x20x18"] = new CDinoLookup("38x20x18", 4311);
    builder["38x20x19"] = new CDinoLookup("38x20x19", 4312);
    builder["38x20x20"] = new CDinoLookup("38x20x20", 4313);
    // The last run uses middle number 32 instead of 21 but keeps the stride of eleven. It starts
    // at 4313 + 2 = 4315, leaving out 4314, and ends at 4324, the upper bound the method name
    // carries.
    builder["38x32x11"] = new CDinoLookup("38x32x11", 4315);
    builder["38x32x12"] = new CDinoLookup("38x32x12", 4316);
    builder["38x32x13"] = new CDinoLookup("38x32x13", 4317);
    builder["38x32x14"] = new CDinoLookup("38x32x14", 4318);
    builder["38x32x15"] = new CDinoLookup("38x32x15", 4319);
    builder["38x32x16"] = new CDinoLookup("38x32x16", 4320);
    builder["38x32x17"] = new CDinoLookup("38x32x17", 4321);
    builder["38x32x18"] = new CDinoLookup("38x32x18", 4322);
    builder["38x32x19"] = new CDinoLookup("38x32x19", 4323);
    // After this write the method returns. The dictionary keeps every entry made here, and entries
    // the caller added earlier under other keys are left untouched.
    builder["38x32x20"] = new CDinoLookup("38x32x20", 4324);
  }
}
