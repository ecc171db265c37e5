using UnityEngine;
using System.Collections.Generic;

public partial class Dinos 
{

    /// <summary>
    /// Fills the caller's table with the enemies of chapter 38, keyed by ID. Indexer assignment is
    /// used, so an ID already present is overwritten instead of throwing, and the key written
    /// always equals the ID passed as the first constructor argument. Gaps in the IDs, such as
    /// 4237, 4248 and 4259, fall between episodes and belong to no entry here.
    /// </summary>
    private static void AddDinos4231To4324Section13(Dictionary < int, CDino > builder){
        // Every entry in this table uses position 2, is not elite, has no parent or elite link
        // (both 0) and an empty keyword; the stats that vary are level, stage, group, experience
        // and health.
        builder[4231] = new CDino (
                4231, // ID
                326, // Level
                2, // Position
                38, // Chapter
                13, // Episode
                15, // Stage
                1, // StageGroup
                27600, // Experience
            7, // Health
            false, // IsElite
            0, // ParentDinoID
            0, // EliteDinoID
            string.Empty // Keyword
        );
        builder[4232] = new CDino (
                4232, // ID
                357, // Level
                2, // Position
                38, // Chapter
                13, // Episode
                16, // Stage
                1, // StageGroup
                30240, // Experience
            7, // Health
            false, // IsElite
            0, // ParentDinoID
            0, // EliteDinoID
            string.Empty // Keyword
        );
        // Stage group 2 entries carry health 9, between the 7 of group 1 and the 11 of group 3.
        builder[4233] = new CDino (
                4233, // ID
                380, // Level
                2, // Position
                38, // Chapter
                13, // Episode
                17, // Stage
                2, // StageGroup
                29700, // Experience
            9, // Health
            false, // IsElite
            0, // ParentDinoID
            0, // EliteDinoID
            string.Empty // Keyword
        );
        builder[4234] = new CDino (
                4234, // ID
                363, // Level
                2, // Position
                38, // Chapter
                13, // Episode
                18, // Stage
                1, // StageGroup
                30720, // Experience
            7, // Health
            false, // IsElite
            0, // ParentDinoID
            0, // EliteDinoID
            string.Empty // Keyword
        );
        // Stage group 3 pairs with health 11 and a level far above the group 1 entries around it,
        // while its experience stays close to theirs: 38400 here against 32160 for the next group
        // 1 stage.
        builder[4235] = new CDino (
                4235, // ID
                871, // Level
                2, // Position
                38, // Chapter
                13, // Episode
                19, // Stage
                3, // StageGroup
                38400, // Experience
            11, // Health
            false, // IsElite
            0, // ParentDinoID
            0, // EliteDinoID
            string.Empty // Keyword
        );
        builder[4236] = new CDino (
                4236, // ID
                380, // Level
                2, // Position
                38, // Chapter
                13, // Episode
                20, // Stage
                1, // StageGroup
                32160, // Experience
            7, // Health
            false, // IsElite
            0, // ParentDinoID
            0, // EliteDinoID
            string.Empty // Keyword
        );
        builder[4238] = new CDino (
                4238, // ID
                442, // Level
                2, // Position
                38, // Chapter
                14, // Episode
                11, // Stage
                2, // StageGroup
                34560, // Experience
            9, // Health
            false, // IsElite
            0, // ParentDinoID
            0, // EliteDinoID
            string.Empty // Keyword
        );
        builder[4239] = new CDino (
                4239, // ID
                929, // Level
                2, // Position
                38, // Chapter
                14, // Episode
                12, // Stage
                3, // StageGroup
                40920, // Experience
            11, // Health
            false, // IsElite
            0, // ParentDinoID
            0, // EliteDinoID
            string.Empty // Keyword
        );
        builder[4240] = new CDino (
                4240, // ID
                301, // Level
                2, // Position
                38, // Chapter
                14, // Episode
                13, // Stage
                1, // StageGroup
                25500, // Experience
            7, // Health
            false, // IsElite
            0, // ParentDinoID
            0, // EliteDinoID
            string.Empty // Keyword
        );
        builder[4241] = new CDino (
                4241, // ID
                348, // Level
                2, // Position
                38, // Chapter
                14, // Episode
                14, // Stage
                1, // StageGroup
                29460, // Experience
            7, // Health
            false, // IsElite
            0, // ParentDinoID
            0, // EliteDinoID
            string.Empty // Keyword
        );
        builder[4242] = new CDino (
                4242, // ID
                317, // Level
                2, // Position
                38, // Chapter
                14, // Episode
                15, // Stage
                1, // StageGroup
                26820, // Experience
            7, // Health
            false, // IsElite
            0, // ParentDinoID
            0, // EliteDinoID
            string.Empty // Keyword
        );
        builder[4243] = new CDino (
                4243, // ID
                293, // Level
                2, // Position
                38, // Chapter
                14, // Episode
                16, // Stage
                1, // StageGroup
                24780, // Experience
            7, // Health
            false, // IsElite
            0, // ParentDinoID
            0, // EliteDinoID
            string.Empty // Keyword
        );
        builder[4244] = new CDino (
                4244, // ID
                421, // Level
                2, // Position
                38, // Chapter
                14, // Episode
                17, // Stage
                2, // StageGroup
                32880, // Experience
            9, // Health
            false, // IsElite
            0, // ParentDinoID
            0, // EliteDinoID
            string.Empty // Keyword
        );
        builder[4245] = new CDino (
                4245, // ID
                325, // Level
                2, // Position
                38, // Chapter
                14, // Episode
                18, // Stage
                1, // StageGroup
                27540, // Experience
            7, // Health
            false, // IsElite
            0, // ParentDinoID
            0, // EliteDinoID
            string.Empty // Keyword
        );
        builder[4246] = new CDino (
                4246, // ID
                294, // Level
                2, // Position
                38, // Chapter
                14, // Episode
                19, // Stage
                1, // StageGroup
                24900, // Experience
            7, // Health
            false, // IsElite
            0, // ParentDinoID
            0, // EliteDinoID
            string.Empty // Keyword
        );
        builder[4247] = new CDino (
                4247, // ID
                316, // Level
                2, // Position
                38, // Chapter
                14, // Episode
                20, // Stage
                1, // StageGroup
                26700, // Experience
            7, // Health
            false, // IsElite
            0, // ParentDinoID
            0, // EliteDinoID
            string.Empty // Keyword
        );
        builder[4249] = new CDino (
                4249, // ID
                393, // Level
                2, // Position
                38, // Chapter
                15, // Episode
                11, // Stage
                2, // StageGroup
                30720, // Experience
            9, // Health
            false, // IsElite
            0, // ParentDinoID
            0, // EliteDinoID
            string.Empty // Keyword
        );
        builder[4250] = new CDino (
                4250, // ID
                373, // Level
                2, // Position
                38, // Chapter
                15, // Episode
                12, // Stage
                1, // StageGroup
                31560, // Experience
            7, // Health
            false, // IsElite
            0, // ParentDinoID
            0, // EliteDinoID
            string.Empty // Keyword
        );
        builder[4251] = new CDino (
                4251, // ID
                338, // Level
                2, // Position
                38, // Chapter
                15, // Episode
                13, // Stage
                1, // StageGroup
                28680, // Experience
            7, // Health
            false, // IsElite
            0, // ParentDinoID
            0, // EliteDinoID
            string.Empty // Keyword
        );
        builder[4252] = new CDino (
                4252, // ID
                370, // Level
                2, // Position
                38, // Chapter
                15, // Episode
                14, // Stage
                1, // StageGroup
                31320, // Experience
            7, // Health
            false, // IsElite
            0, // ParentDinoID
            0, // EliteDinoID
            string.Empty // Keyword
        );
        builder[4253] = new CDino (
                4253, // ID
                381, // Level
                2, // Position
                38, // Chapter
                15, // Episode
                15, // Stage
                1, // StageGroup
                32280, // Experience
            7, // Health
            false, // IsElite
            0, // ParentDinoID
            0, // EliteDinoID
            string.Empty // Keyword
        );
        builder[4254] = new CDino (
                4254, // ID
                350, // Level
                2, // Position
                38, // Chapter
                15, // Episode
                16, // Stage
                1, // StageGroup
                29640, // Experience
            7, // Health
            false, // IsElite
            0, // ParentDinoID
            0, // EliteDinoID
            string.Empty // Keyword
        );
        builder[4255] = new CDino (
                4255, // ID
                470, // Level
                2, // Position
                38, // Chapter
                15, // Episode
                17, // Stage
                2, // StageGroup
                36720, // Experience
            9, // Health
            false, // IsElite
            0, // ParentDinoID
            0, // EliteDinoID
            string.Empty // Keyword
        );
        builder[4256] = new CDino (
                4256, // ID
                506, // Level
                2, // Position
                38, // Chapter
                15, // Episode
                18, // Stage
                2, // StageGroup
                39540, // Experience
            9, // Health
            false, // IsElite
            0, // ParentDinoID
            0, // EliteDinoID
            string.Empty // Keyword
        );
        builder[4257] = new CDino (
                4257, // ID
                358, // Level
                2, // Position
                38, // Chapter
                15, // Episode
                19, // Stage
                1, // StageGroup
                30300, // Experience
            7, // Health
            false, // IsElite
            0, // ParentDinoID
            0, // EliteDinoID
            string.Empty // Keyword
        );
        builder[4258] = new CDino (
                4258, // ID
                353, // Level
                2, // Position
                38, // Chapter
                15, // Episode
                20, // Stage
                1, // StageGroup
                29940, // Experience
            7, // Health
            false, // IsElite
            0, // ParentDinoID
            0, // EliteDinoID
            string.Empty // Keyword
        );
        builder[4260] = new CDino (
                4260, // ID
                366, // Level
                2, // Position
                38, // Chapter
                16, // Episode
                11, // Stage
                1, // StageGroup
                31020, // Experience
            7, // Health
            false, // IsElite
            0, // ParentDinoID
            0, // EliteDinoID
            string.Empty // Keyword
        );
        builder[4261] = new CDino (
                4261, // ID
                335, // Level
                2, // Position
                38, // Chapter
                16, // Episode
                12, // Stage
                1, // StageGroup
                28380, // Experience
            7, // Health
            false, // IsElite
            0, // ParentDinoID
            0, // EliteDinoID
            string.Empty // Keyword
        );
        builder[4262] = new CDino (
                4262, // ID
                376, // Level
                2, // Position
                38, // Chapter
                16, // Episode
                13, // Stage
                1, // StageGroup
                31860, // Experience
            7, // Health
            false, // IsElite
            0, // ParentDinoID
            0, // EliteDinoID
            string.Empty // Keyword
        );
        builder[4263] = new CDino (
                4263, // ID
                397, // Level
                2, // Position
                38, // Chapter
                16, // Episode
                14, // Stage
                2, // StageGroup
                31020, // Experience
            9, // Health
            false, // IsElite
            0, // ParentDinoID
            0, // EliteDinoID
            string.Empty // Keyword
        );
        builder[4264] = new CDino (
                4264, // ID
                343, // Level
                2, // Position
                38, // Chapter
                16, // Episode
                15, // Stage
                1, // StageGroup
                29100, // Experience
            7, // Health
            false, // IsElite
            0, // ParentDinoID
            0, // EliteDinoID
            string.Empty // Keyword
        );
        builder[4265] = new CDino (
                4265, // ID
                312, // Level
                2, // Position
                38, // Chapter
                16, // Episode
                16, // Stage
                1, // StageGroup
                26460, // Experience
            7, // Health
            false, // IsElite
            0, // ParentDinoID
            0, // EliteDinoID
            string.Empty // Keyword
        );
        builder[4266] = new CDino (
                4266, // ID
                386, // Level
                2, // Position
                38, // Chapter
                16, // Episode
                17, // Stage
                2, // StageGroup
                30240, // Experience
            9, // Health
            false, // IsElite
            0, // ParentDinoID
            0, // EliteDinoID
            string.Empty // Keyword
        );
        builder[4267] = new CDino (
                4267, // ID
                328, // Level
                2, // Position
                38, // Chapter
                16, // Episode
                18, // Stage
                1, // StageGroup
                27840, // Experience
            7, // Health
            false, // IsElite
            0, // ParentDinoID
            0, // EliteDinoID
            string.Empty // Keyword
        );
        builder[4268] = new CDino (
                4268, // ID
                320, // Level
                2, // Position
                38, // Chapter
                16, // Episode
                19, // Stage
                1, // StageGroup
                27120, // Experience
            7, // Health
            false, // IsElite
            0, // ParentDinoID
            0, // EliteDinoID
            string.Empty // Keyword
        );
        builder[4269] = new CDino (
                4269, // ID
                289, // Level
                2, // Position
                38, // Chapter
                16, // Episode
                20, // Stage
                1, // StageGroup
                24480, // Experience
            7, // Health
            false, // IsElite
            0, // ParentDinoID
            0, // EliteDinoID
            string.Empty // Keyword
        );
        builder[4271] = new CDino (
                4271, // ID
                351, // Level
                2, // Position
                38, // Chapter
                17, // Episode
                11, // Stage
                1, // StageGroup
                29760, // Experience
            7, // Health
            false, // IsElite
            0, // ParentDinoID
            0, // EliteDinoID
            string.Empty // Keyword
        );
        builder[4272] = new CDino (
                4272, // ID
                386, // Level
                2, // Position
                38, // Chapter
                17, // Episode
                12, // Stage
                2, // StageGroup
                30240, // Experience
            9, // Health
            false, // IsElite
            0, // ParentDinoID
            0, // EliteDinoID
            string.Empty // Keyword
        );
        builder[4273] = new CDino (
                4273, // ID
                368, // Level
                2, // Position
                38, // Chapter
                17, // Episode
                13, // Stage
                1, // StageGroup
                31200, // Experience
            7, // Health
            false, // IsElite
            0, // ParentDinoID
            0, // EliteDinoID
            string.Empty // Keyword
        );
        builder[4274] = new CDino (
                4274, // ID
                343, // Level
                2, // Position
                38, // Chapter
                17, // Episode
                14, // Stage
                1, // StageGroup
                29100, // Experience
            7, // Health
            false, // IsElite
            0, // ParentDinoID
            0, // EliteDinoID
            string.Empty // Keyword
        );
        builder[4275] = new CDino (
                4275, // ID
                374, // Level
                2, // Position
                38, // Chapter
                17, // Episode
                15, // Stage
                1, // StageGroup
                31740, // Experience
            7, // Health
            false, // IsElite
            0, // ParentDinoID
            0, // EliteDinoID
            string.Empty // Keyword
        );
        builder[4276] = new CDino (
                4276, // ID
                376, // Level
                2, // Position
                38, // Chapter
                17, // Episode
                16, // Stage
                1, // StageGroup
                31860, // Experience
            7, // Health
            false, // IsElite
            0, // ParentDinoID
            0, // EliteDinoID
            string.Empty // Keyword
        );
        builder[4277] = new CDino (
                4277, // ID
                449, // Level
                2, // Position
                38, // Chapter
                17, // Episode
                17, // Stage
                2, // StageGroup
                35100, // Experience
            9, // Health
            false, // IsElite
            0, // ParentDinoID
            0, // EliteDinoID
            string.Empty // Keyword
        );
        builder[4278] = new CDino (
                4278, // ID
                366, // Level
                2, // Position
                38, // Chapter
                17, // Episode
                18, // Stage
                1, // StageGroup
                31020, // Experience
            7, // Health
            false, // IsElite
            0, // ParentDinoID
            0, // EliteDinoID
            string.Empty // Keyword
        );
        builder[4279] = new CDino (
                4279, // ID
                295, // Level
                2, // Position
                38, // Chapter
                17, // Episode
                19, // Stage
                1, // StageGroup
                25020, // Experience
            7, // Health
            false, // IsElite
            0, // ParentDinoID
            0, // EliteDinoID
            string.Empty // Keyword
        );
        builder[4280] = new CDino (
                4280, // ID
                353, // Level
                2, // Position
                38, // Chapter
                17, // Episode
                20, // Stage
                1, // StageGroup
                29940, // Experience
            7, // Health
            false, // IsElite
            0, // ParentDinoID
            0, // EliteDinoID
            string.Empty // Keyword
        );
        builder[4282] = new CDino (
                4282, // ID
                389, // Level
                2, // Position
                38, // Chapter
                18, // Episode
                11, // Stage
                1, // StageGroup
                32940, // Experience
            7, // Health
            false, // IsElite
            0, // ParentDinoID
            0, // EliteDinoID
            string.Empty // Keyword
        );
        builder[4283] = new CDino (
                4283, // ID
                318, // Level
                2, // Position
                38, // Chapter
                18, // Episode
                12, // Stage
                1, // StageGroup
                27000, // Experience
            7, // Health
            false, // IsElite
            0, // ParentDinoID
            0, // EliteDinoID
            string.Empty // Keyword
        );
        builder[4284] = new CDino (
                4284, // ID
                330, // Level
                2, // Position
                38, // Chapter
                18, // Episode
                13, // Stage
                1, // StageGroup
                27960, // Experience
            7, // Health
            false, // IsElite
            0, // ParentDinoID
            0, // EliteDinoID
            string.Empty // Keyword
        );
        builder[4285] = new CDino (
                4285, // ID
                299, // Level
                2, // Position
                38, // Chapter
                18, // Episode
                14, // Stage
                1, // StageGroup
                25320, // Experience
            7, // Health
            false, // IsElite
            0, // ParentDinoID
            0, // EliteDinoID
            string.Empty // Keyword
        );
        builder[4286] = new CDino (
                4286, // ID
                403, // Level
                2, // Position
                38, // Chapter
                18, // Episode
                15, // Stage
                2, // StageGroup
                31500, // Experience
            9, // Health
            false, // IsElite
            0, // ParentDinoID
            0, // EliteDinoID
            string.Empty // Keyword
        );
        builder[4287] = new CDino (
                4287, // ID
                341, // Level
                2, // Position
                38, // Chapter
                18, // Episode
                16, // Stage
                1, // StageGroup
                28920, // Experience
            7, // Health
            false, // IsElite
            0, // ParentDinoID
            0, // EliteDinoID
            string.Empty // Keyword
        );
        builder[4288] = new CDino (
                4288, // ID
                400, // Level
                2, // Position
                38, // Chapter
                18, // Episode
                17, // Stage
                2, // StageGroup
                31260, // Experience
            9, // Health
            false, // IsElite
            0, // ParentDinoID
            0, // EliteDinoID
            string.Empty // Keyword
        );
        builder[4289] = new CDino (
                4289, // ID
                378, // Level
                2, // Position
                38, // Chapter
                18, // Episode
                18, // Stage
                1, // StageGroup
                32040, // Experience
            7, // Health
            false, // IsElite
            0, // ParentDinoID
            0, // EliteDinoID
            string.Empty // Keyword
        );
        builder[4290] = new CDino (
                4290, // ID
                833, // Level
                2, // Position
                38, // Chapter
                18, // Episode
                19, // Stage
                3, // StageGroup
                36660, // Experience
            11, // Health
            false, // IsElite
            0, // ParentDinoID
            0, // EliteDinoID
            string.Empty // Keyword
        );
        builder[4291] = new CDino (
                4291, // ID
                364, // Level
                2, // Position
                38, // Chapter
                18, // Episode
                20, // Stage
                1, // StageGroup
                30840, // Experience
            7, // Health
            false, // IsElite
            0, // ParentDinoID
            0, // EliteDinoID
            string.Empty // Keyword
        );
        builder[4293] = new CDino (
                4293, // ID
                325, // Level
                2, // Position
                38, // Chapter
                19, // Episode
                11, // Stage
                1, // StageGroup
                27540, // Experience
            7, // Health
            false, // IsElite
            0, // ParentDinoID
            0, // EliteDinoID
            string.Empty // Keyword
        );
        builder[4294] = new CDino (
                4294, // ID
                356, // Level
                2, // Position
                38, // Chapter
                19, // Episode
                12, // Stage
                1, // StageGroup
                30180, // Experience
            7, // Health
            false, // IsElite
            0, // ParentDinoID
            0, // EliteDinoID
            string.Empty // Keyword
        );
        builder[4295] = new CDino (
                4295, // ID
                293, // Level
                2, // Position
                38, // Chapter
                19, // Episode
                13, // Stage
                1, // StageGroup
                24780, // Experience
            7, // Health
            false, // IsElite
            0, // ParentDinoID
            0, // EliteDinoID
            string.Empty // Keyword
        );
        builder[4296] = new CDino (
                4296, // ID
                363, // Level
                2, // Position
                38, // Chapter
                19, // Episode
                14, // Stage
                1, // StageGroup
                30780, // Experience
            7, // Health
            false, // IsElite
            0, // ParentDinoID
            0, // EliteDinoID
            string.Empty // Keyword
        );
        builder[4297] = new CDino (
                4297, // ID
                348, // Level
                2, // Position
                38, // Chapter
                19, // Episode
                15, // Stage
                1, // StageGroup
                29460, // Experience
            7, // Health
            false, // IsElite
            0, // ParentDinoID
            0, // EliteDinoID
            string.Empty // Keyword
        );
        builder[4298] = new CDino (
                4298, // ID
                379, // Level
                2, // Position
                38, // Chapter
                19, // Episode
                16, // Stage
                1, // StageGroup
                32100, // Experience
            7, // Health
            false, // IsElite
            0, // ParentDinoID
            0, // EliteDinoID
            string.Empty // Keyword
        );
        builder[4299] = new CDino (
                4299, // ID
                929, // Level
                2, // Position
                38, // Chapter
                19, // Episode
                17, // Stage
                3, // StageGroup
                40920, // Experience
            11, // Health
            false, // IsElite
            0, // ParentDinoID
            0, // EliteDinoID
            string.Empty // Keyword
        );
        builder[4300] = new CDino (
                4300, // ID
                340, // Level
                2, // Position
                38, // Chapter
                19, // Episode
                18, // Stage
                1, // StageGroup
                28860, // Experience
            7, // Health
            false, // IsElite
            0, // ParentDinoID
            0, // EliteDinoID
            string.Empty // Keyword
        );
        builder[4301] = new CDino (
                4301, // ID
                371, // Level
                2, // Position
                38, // Chapter
                19, // Episode
                19, // Stage
                1, // StageGroup
                31440, // Experience
            7, // Health
            false, // IsElite
            0, // ParentDinoID
            0, // EliteDinoID
            string.Empty // Keyword
        );
        builder[4302] = new CDino (
                4302, // ID
                390, // Level
                2, // Position
                38, // Chapter
                19, // Episode
                20, // Stage
                2, // StageGroup
                30480, // Experience
            9, // Health
            false, // IsElite
            0, // ParentDinoID
            0, // EliteDinoID
            string.Empty // Keyword
        );
        builder[4304] = new CDino (
                4304, // ID
                317, // Level
                2, // Position
                38, // Chapter
                20, // Episode
                11, // Stage
                1, // StageGroup
                26880, // Experience
            7, // Health
            false, // IsElite
            0, // ParentDinoID
            0, // EliteDinoID
            string.Empty // Keyword
        );
        builder[4305] = new CDino (
                4305, // ID
                379, // Level
                2, // Position
                38, // Chapter
                20, // Episode
                12, // Stage
                2, // StageGroup
                29640, // Experience
            9, // Health
            false, // IsElite
            0, // ParentDinoID
            0, // EliteDinoID
            string.Empty // Keyword
        );
        builder[4306] = new CDino (
                4306, // ID
                323, // Level
                2, // Position
                38, // Chapter
                20, // Episode
                13, // Stage
                1, // StageGroup
                27360, // Experience
            7, // Health
            false, // IsElite
            0, // ParentDinoID
            0, // EliteDinoID
            string.Empty // Keyword
        );
        builder[4307] = new CDino (
                4307, // ID
                326, // Level
                2, // Position
                38, // Chapter
                20, // Episode
                14, // Stage
                1, // StageGroup
                27600, // Experience
            7, // Health
            false, // IsElite
            0, // ParentDinoID
            0, // EliteDinoID
            string.Empty // Keyword
        );
        builder[4308] = new CDino (
                4308, // ID
                294, // Level
                2, // Position
                38, // Chapter
                20, // Episode
                15, // Stage
                1, // StageGroup
                24960, // Experience
            7, // Health
            false, // IsElite
            0, // ParentDinoID
            0, // EliteDinoID
            string.Empty // Keyword
        );
        builder[4309] = new CDino (
                4309, // ID
                787, // Level
                2, // Position
                38, // Chapter
                20, // Episode
                16, // Stage
                3, // StageGroup
                34680, // Experience
            11, // Health
            false, // IsElite
            0, // ParentDinoID
            0, // EliteDinoID
            string.Empty // Keyword
        );
        builder[4310] = new CDino (
                4310, // ID
                450, // Level
                2, // Position
                38, // Chapter
                20, // Episode
                17, // Stage
                2, // StageGroup
                35160, // Experience
            9, // Health
            false, // IsElite
            0, // ParentDinoID
            0, // EliteDinoID
            string.Empty // Keyword
        );
        // The only group 4 entry in this table, with health 18 and level 1513, the highest of any
        // entry here.
        builder[4311] = new CDino (
                4311, // ID
                1513, // Level
                2, // Position
                38, // Chapter
                20, // Episode
                18, // Stage
                4, // StageGroup
                43560, // Experience
            18, // Health
            false, // IsElite
            0, // ParentDinoID
            0, // EliteDinoID
            string.Empty // Keyword
        );
        builder[4312] = new CDino (
                4312, // ID
                373, // Level
                2, // Position
                38, // Chapter
                20, // Episode
                19, // Stage
                1, // StageGroup
                31620, // Experience
            7, // Health
            false, // IsElite
            0, // ParentDinoID
            0, // EliteDinoID
            string.Empty // Keyword
        );
        builder[4313] = new CDino (
                4313, // ID
                338, // Level
                2, // Position
                38, // Chapter
                20, // Episode
                20, // Stage
                1, // StageGroup
                28620, // Experience
            7, // Health
            false, // IsElite
            0, // ParentDinoID
            0, // EliteDinoID
            string.Empty // Keyword
        );
        // Episode numbering jumps from 20 to 32 here while the chapter stays 38; stages again
        // start at 11.
        builder[4315] = new CDino (
                4315, // ID
                382, // Level
                2, // Position
                38, // Chapter
                32, // Episode
                11, // Stage
                1, // StageGroup
                32340, // Experience
            7, // Health
            false, // IsElite
            0, // ParentDinoID
            0, // EliteDinoID
            string.Empty // Keyword
        );
        builder[4316] = new CDino (
                4316, // ID
                350, // Level
                2, // Position
                38, // Chapter
                32, // Episode
                12, // Stage
                1, // StageGroup
                29700, // Experience
            7, // Health
            false, // IsElite
            0, // ParentDinoID
            0, // EliteDinoID
            string.Empty // Keyword
        );
        builder[4317] = new CDino (
                4317, // ID
                361, // Level
                2, // Position
                38, // Chapter
                32, // Episode
                13, // Stage
                1, // StageGroup
                30540, // Experience
            7, // Health
            false, // IsElite
            0, // ParentDinoID
            0, // EliteDinoID
            string.Empty // Keyword
        );
        builder[4318] = new CDino (
                4318, // ID
                290, // Level
                2, // Position
                38, // Chapter
                32, // Episode
                14, // Stage
                1, // StageGroup
                24600, // Experience
            7, // Health
            false, // IsElite
            0, // ParentDinoID
            0, // EliteDinoID
            string.Empty // Keyword
        );
        builder[4319] = new CDino (
                4319, // ID
                359, // Level
                2, // Position
                38, // Chapter
                32, // Episode
                15, // Stage
                1, // StageGroup
                30360, // Experience
            7, // Health
            false, // IsElite
            0, // ParentDinoID
            0, // EliteDinoID
            string.Empty // Keyword
        );
        builder[4320] = new CDino (
                4320, // ID
                327, // Level
                2, // Position
                38, // Chapter
                32, // Episode
                16, // Stage
                1, // StageGroup
                27720, // Experience
            7, // Health
            false, // IsElite
            0, // ParentDinoID
            0, // EliteDinoID
            string.Empty // Keyword
        );
        builder[4321] = new CDino (
                4321, // ID
                499, // Level
                2, // Position
                38, // Chapter
                32, // Episode
                17, // Stage
                2, // StageGroup
                39000, // Experience
            9, // Health
            false, // IsElite
            0, // ParentDinoID
            0, // EliteDinoID
            string.Empty // Keyword
        );
        builder[4322] = new CDino (
                4322, // ID
                783, // Level
                2, // Position
                38, // Chapter
                32, // Episode
                18, // Stage
                3, // StageGroup
                34500, // Experience
            11, // Health
            false, // IsElite
            0, // ParentDinoID
            0, // EliteDinoID
            string.Empty // Keyword
        );
        builder[4323] = new CDino (
                4323, // ID
                336, // Level
                2, // Position
                38, // Chapter
                32, // Episode
                19, // Stage
                1, // StageGroup
                28440, // Experience
            7, // Health
            false, // IsElite
            0, // ParentDinoID
            0, // EliteDinoID
            string.Empty // Keyword
        );
        // Last stage of episode 32 is a group 2 entry, as with stage 20 of episode 19.
        builder[4324] = new CDino (
                4324, // ID
                396, // Level
                2, // Position
                38, // Chapter
                32, // Episode
                20, // Stage
                2, // StageGroup
                30960, // Experience
            9, // Health
            false, // IsElite
            0, // ParentDinoID
            0, // EliteDinoID
            string.Empty // Keyword
        );
    }

    /// <summary>
    /// Builds both lookup tables on first use and caches them in static fields; later calls return
    /// at once because the dictionary is no longer null. There is no lock, so two threads entering
    /// together could each build a table, and the last assignment wins; on Unity's main thread this
    /// does not arise.
    /// </summary>
    private static void initDINO_LOOKUP13 () {
        if (DINO_LOOKUP13 == null) {
            Dictionary<string, CDinoLookup> builder = new Dictionary<string, CDinoLookup>();
            // Each of these helpers fills the shared builder in turn; because entries are keyed by
            // string, a helper that writes a key an earlier one already wrote replaces that entry
            // rather than failing, so call order decides which value survives.
            AddDinoLookups1To830Section13(builder);
            AddDinoLookups831To1564Section13(builder);
            AddDinoLookups1565To2278Section13(builder);
            AddDinoLookups2279To2992Section13(builder);
            AddDinoLookups2993To3720Section13(builder);
            AddDinoLookups3721To4324Section13(builder);

            // The dictionary is published before the list is built, so another caller that sees a
            // non-null DINO_LOOKUP13 could briefly read a null DINO_LOOKUP13List if calls were
            // ever made from more than one thread.
            DINO_LOOKUP13 = builder;
            // The list is a snapshot of the dictionary values taken once; entries added to the
            // dictionary afterwards through the returned reference will not appear in the list.
            // Its order follows the dictionary's enumeration order, which is not guaranteed to
            // match insertion order.
            DINO_LOOKUP13List = new List<CDinoLookup>(builder.Values);
        }
    }

    /// <summary>
    /// Returns the shared cached dictionary itself, not a copy; any change a caller makes is seen
    /// by every later caller.
    /// </summary>
    public static Dictionary<string, CDinoLookup> getDINO_LOOKUP13(){
        initDINO_LOOKUP13();
        return DINO_LOOKUP13;
    }

    /// <summary>
    /// Returns the shared cached list itself, not a copy; sorting or editing it changes what every
    /// later caller receives.
    /// </summary>
    public static List<CDinoLookup> getDINO_LOOKUP13List(){
        initDINO_LOOKUP13();
        return DINO_LOOKUP13List;
    }

}
