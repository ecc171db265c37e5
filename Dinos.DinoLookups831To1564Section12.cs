/*
 * Fills the passed dictionary with keys of the form "AxBxC", each mapped to a consecutive index
 * from 831 through 1564. The three loop blocks run in order and share one running counter, so each
 * block's starting index depends on how many keys the blocks before it added.
 */
using System.Collections.Generic;


public partial class Dinos
{
    private static void AddDinoLookups831To1564Section12(Dictionary<string, CDinoLookup> builder)
    {
        int index = 831;

        // index :831;variations:7x9x4 .. 7x9x10, 7x10x1 .. 7x10x10
        for (int second = 9; second <= 10; second++)
        {
            for (int third = second == 9 ? 4 : 1; third <= 10; third++)
            {
                string key = 7 + "x" + second + "x" + third;
                // Indexer assignment overwrites an existing key instead of throwing.
                builder[key] = new CDinoLookup(key, index);
                index++;
            }
        }

        // index :848;variations:8x1x8 .. 10x10x10 (third 8..10 while second <= 7, else 1..10)
        for (int first = 8; first <= 10; first++)
        {
            for (int second = 1; second <= 10; second++)
            {
                // Each first value adds 7×3 + 3×10 = 51 keys, so the three values 8 to 10 carry
                // the index from 848 to 1001.
                for (int third = second <= 7 ? 8 : 1; third <= 10; third++)
                {
                    string key = first + "x" + second + "x" + third;
                    builder[key] = new CDinoLookup(key, index);
                    index++;
                }
            }
        }

        // index :1001;variations:11x11x11 .. 16x17x14
        const int lastIndex = 1564;
        for (int first = 11; first <= 16; first++)
        {
            for (int second = 11; second <= 20; second++)
            {
                for (int third = 11; third <= 20; third++)
                {
                    // The counter stops this block partway. First values 11 to 15 fill indexes
                    // 1001 to 1500, and first value 16 adds 64 more, ending at key 16x17x14 with
                    // index 1564.
                    if (index > lastIndex)
                    {
                        return;
                    }
                    string key = first + "x" + second + "x" + third;
                    builder[key] = new CDinoLookup(key, index);
                    index++;
                }
            }
        }
    }
}
