/*
 * Fills a caller-supplied dictionary with fixed quest-chain records, keyed by the same integer
 * that each record receives as its first constructor argument. The single method mutates the
 * dictionary in place and returns nothing, so the caller owns the dictionary and sees the entries
 * once the call finishes. Keys 58 through 123 form one contiguous series of 66 records built to a
 * strict repeating pattern, and keys 976 and 977 follow with a different shape. Because every
 * entry is written through the indexer, running the method twice, or over a dictionary that
 * already holds one of these keys, replaces the old records instead of throwing.
 */
using System.Collections.Generic;
using System.Linq;

/// <summary>
/// Contains details regarding any quest in the database.  
/// </summary>
public partial class Quests
{

    /// <summary>
    /// Writes 68 entries into the dictionary it is given. The dictionary must not be null: the
    /// first indexer assignment would then throw a NullReferenceException, and nothing would be
    /// added. Assignment through the indexer keeps the last value written for a key, so a key
    /// repeated in this body would silently drop the earlier record. When adding a chain, keep its
    /// key equal to its first constructor argument, as every existing line does.
    /// </summary>
    private static void AddQuestChains58To977(System.Collections.Generic.Dictionary<int, CQuestChain> builder ) {
      // Template for the weekly series. The two names are identical strings, and the last list
      // element is repeated as the argument after the list. The two trailing flags are false here
      // and on every line below. The sixth argument minus the fifth is 604799 (1407715199 -
      // 1407110400), and each later entry starts exactly one past the previous end: 1407715199 + 1
      // = 1407715200 for key 59.
      builder[ 58 ] = new CQuestChain(  58 , "Dino Marathon", "Dino Marathon", 1, 1407110400, 1407715199, 0, 0, 100,new List<int>{31160,31161,31162,31163,31164,31165},31165,false,false);
builder[ 59 ] = new CQuestChain(  59 , "Brilliant Brontos", "Brilliant Brontos", 1, 1407715200, 1408319999, 0, 0, 100,new List<int>{31180,31181,31182,31183,31184,31185},31185,false,false);
// The ninth argument follows a 100, 100, 101 cycle: it is 101 when (key - 60) is divisible by 3.
// So keys 60, 63, 66 and so on up to 123 get 101, and every other key in the series gets 100.
builder[ 60 ] = new CQuestChain(  60 , "TBT Radio Opening Ceremony", "TBT Radio Opening Ceremony", 1, 1408320000, 1408924799, 0, 0, 101,new List<int>{31200,31201,31202,31203,31204,31205},31205,false,false);
builder[ 61 ] = new CQuestChain(  61 , "Trice and T-Rex Play", "Trice and T-Rex Play", 1, 1408924800, 1409529599, 0, 0, 100,new List<int>{31220,31221,31222,31223,31224,31225},31225,false,false);
builder[ 62 ] = new CQuestChain(  62 , "History Museum Dino Exhibit", "History Museum Dino Exhibit", 1, 1409529600, 1410134399, 0, 0, 100,new List<int>{31240,31241,31242,31243,31244,31245},31245,false,false);
builder[ 63 ] = new CQuestChain(  63 , "Dinoland", "Dinoland", 1, 1410134400, 1410739199, 0, 0, 101,new List<int>{31260,31261,31262,31263,31264,31265},31265,false,false);
builder[ 64 ] = new CQuestChain(  64 , "Gone with the Dinos Movie", "Gone with the Dinos Movie", 1, 1410739200, 1411343999, 0, 0, 100,new List<int>{31280,31281,31282,31283,31284,31285},31285,false,false);
builder[ 65 ] = new CQuestChain(  65 , "RomanticRexes.com", "RomanticRexes.com", 1, 1411344000, 1411948799, 0, 0, 100,new List<int>{31300,31301,31302,31303,31304,31305},31305,false,false);
// Member ids follow 31160 + 20 * (key - 58), here 31160 + 20 * 8 = 31320. Most chains list six
// consecutive ids from that base. This one and every chain titled like it or like key 71 list only
// four, ending at base + 3 (31323), and the argument after the list follows that shorter end.
builder[ 66 ] = new CQuestChain(  66 , "Brontos from Hell", "Brontos from Hell", 1, 1411948800, 1412553599, 0, 0, 101,new List<int>{31320,31321,31322,31323},31323,false,false);
builder[ 67 ] = new CQuestChain(  67 , "Terrific Trices", "Terrific Trices", 1, 1412553600, 1413158399, 0, 0, 100,new List<int>{31340,31341,31342,31343,31344,31345},31345,false,false);
builder[ 68 ] = new CQuestChain(  68 , "L.A. Zoo Dino Pavilion", "L.A. Zoo Dino Pavilion", 1, 1413158400, 1413763199, 0, 0, 100,new List<int>{31360,31361,31362,31363,31364,31365},31365,false,false);
builder[ 69 ] = new CQuestChain(  69 , "Fashion Show Happy Dino", "Fashion Show Happy Dino", 1, 1413763200, 1414367999, 0, 0, 101,new List<int>{31380,31381,31382,31383,31384,31385},31385,false,false);
builder[ 70 ] = new CQuestChain(  70 , "Dino Festival", "Dino Festival", 1, 1414368000, 1414972799, 0, 0, 100,new List<int>{31400,31401,31402,31403,31404,31405},31405,false,false);
builder[ 71 ] = new CQuestChain(  71 , "Dinolympic Games", "Dinolympic Games", 1, 1414972800, 1415577599, 0, 0, 100,new List<int>{31420,31421,31422,31423},31423,false,false);
builder[ 72 ] = new CQuestChain(  72 , "Dino-themed Fireworks", "Dino-themed Fireworks", 1, 1415577600, 1416182399, 0, 0, 101,new List<int>{31440,31441,31442,31443,31444,31445},31445,false,false);
// The 15 titles repeat with period 15, so key 73 reuses the title of key 58, and key 88 reuses it
// again. The member-id base still advances with the key: 31160 + 20 * 15 = 31460. Titles alone
// therefore do not identify a chain; only the key does.
builder[ 73 ] = new CQuestChain(  73 , "Dino Marathon", "Dino Marathon", 1, 1416182400, 1416787199, 0, 0, 100,new List<int>{31460,31461,31462,31463,31464,31465},31465,false,false);
builder[ 74 ] = new CQuestChain(  74 , "Brilliant Brontos", "Brilliant Brontos", 1, 1416787200, 1417391999, 0, 0, 100,new List<int>{31480,31481,31482,31483,31484,31485},31485,false,false);
builder[ 75 ] = new CQuestChain(  75 , "TBT Radio Opening Ceremony", "TBT Radio Opening Ceremony", 1, 1417392000, 1417996799, 0, 0, 101,new List<int>{31500,31501,31502,31503,31504,31505},31505,false,false);
builder[ 76 ] = new CQuestChain(  76 , "Trice and T-Rex Play", "Trice and T-Rex Play", 1, 1417996800, 1418601599, 0, 0, 100,new List<int>{31520,31521,31522,31523,31524,31525},31525,false,false);
builder[ 77 ] = new CQuestChain(  77 , "History Museum Dino Exhibit", "History Museum Dino Exhibit", 1, 1418601600, 1419206399, 0, 0, 100,new List<int>{31540,31541,31542,31543,31544,31545},31545,false,false);
builder[ 78 ] = new CQuestChain(  78 , "Dinoland", "Dinoland", 1, 1419206400, 1419811199, 0, 0, 101,new List<int>{31560,31561,31562,31563,31564,31565},31565,false,false);
builder[ 79 ] = new CQuestChain(  79 , "Gone with the Dinos Movie", "Gone with the Dinos Movie", 1, 1419811200, 1420415999, 0, 0, 100,new List<int>{31580,31581,31582,31583,31584,31585},31585,false,false);
builder[ 80 ] = new CQuestChain(  80 , "RomanticRexes.com", "RomanticRexes.com", 1, 1420416000, 1421020799, 0, 0, 100,new List<int>{31600,31601,31602,31603,31604,31605},31605,false,false);
builder[ 81 ] = new CQuestChain(  81 , "Brontos from Hell", "Brontos from Hell", 1, 1421020800, 1421625599, 0, 0, 101,new List<int>{31620,31621,31622,31623},31623,false,false);
builder[ 82 ] = new CQuestChain(  82 , "Terrific Trices", "Terrific Trices", 1, 1421625600, 1422230399, 0, 0, 100,new List<int>{31640,31641,31642,31643,31644,31645},31645,false,false);
builder[ 83 ] = new CQuestChain(  83 , "L.A. Zoo Dino Pavilion", "L.A. Zoo Dino Pavilion", 1, 1422230400, 1422835199, 0, 0, 100,new List<int>{31660,31661,31662,31663,31664,31665},31665,false,false);
builder[ 84 ] = new CQuestChain(  84 , "Fashion Show Happy Dino", "Fashion Show Happy Dino", 1, 1422835200, 1423439999, 0, 0, 101,new List<int>{31680,31681,31682,31683,31684,31685},31685,false,false);
builder[ 85 ] = new CQuestChain(  85 , "Dino Festival", "Dino Festival", 1, 1423440000, 1424044799, 0, 0, 100,new List<int>{31700,31701,31702,31703,31704,31705},31705,false,false);
// A four-member chain in the second repeat of the cycle: 86 - 71 = 15. Its list ends at base + 3,
// and the argument after the list, 31723, follows that shorter end.
builder[ 86 ] = new CQuestChain(  86 , "Dinolympic Games", "Dinolympic Games", 1, 1424044800, 1424649599, 0, 0, 100,new List<int>{31720,31721,31722,31723},31723,false,false);
builder[ 87 ] = new CQuestChain(  87 , "Dino-themed Fireworks", "Dino-themed Fireworks", 1, 1424649600, 1425254399, 0, 0, 101,new List<int>{31740,31741,31742,31743,31744,31745},31745,false,false);
builder[ 88 ] = new CQuestChain(  88 , "Dino Marathon", "Dino Marathon", 1, 1425254400, 1425859199, 0, 0, 100,new List<int>{31760,31761,31762,31763,31764,31765},31765,false,false);
builder[ 89 ] = new CQuestChain(  89 , "Brilliant Brontos", "Brilliant Brontos", 1, 1425859200, 1426463999, 0, 0, 100,new List<int>{31780,31781,31782,31783,31784,31785},31785,false,false);
builder[ 90 ] = new CQuestChain(  90 , "TBT Radio Opening Ceremony", "TBT Radio Opening Ceremony", 1, 1426464000, 1427068799, 0, 0, 101,new List<int>{31800,31801,31802,31803,31804,31805},31805,false,false);
builder[ 91 ] = new CQuestChain(  91 , "Trice and T-Rex Play", "Trice and T-Rex Play", 1, 1427068800, 1427673599, 0, 0, 100,new List<int>{31820,31821,31822,31823,31824,31825},31825,false,false);
builder[ 92 ] = new CQuestChain(  92 , "History Museum Dino Exhibit", "History Museum Dino Exhibit", 1, 1427673600, 1428278399, 0, 0, 100,new List<int>{31840,31841,31842,31843,31844,31845},31845,false,false);
builder[ 93 ] = new CQuestChain(  93 , "Dinoland", "Dinoland", 1, 1428278400, 1428883199, 0, 0, 101,new List<int>{31860,31861,31862,31863,31864,31865},31865,false,false);
builder[ 94 ] = new CQuestChain(  94 , "Gone with the Dinos Movie", "Gone with the Dinos Movie", 1, 1428883200, 1429487999, 0, 0, 100,new List<int>{31880,31881,31882,31883,31884,31885},31885,false,false);
builder[ 95 ] = new CQuestChain(  95 , "RomanticRexes.com", "RomanticRexes.com", 1, 1429488000, 1430092799, 0, 0, 100,new List<int>{31900,31901,31902,31903,31904,31905},31905,false,false);
builder[ 96 ] = new CQuestChain(  96 , "Brontos from Hell", "Brontos from Hell", 1, 1430092800, 1430697599, 0, 0, 101,new List<int>{31920,31921,31922,31923},31923,false,false);
builder[ 97 ] = new CQuestChain(  97 , "Terrific Trices", "Terrific Trices", 1, 1430697600, 1431302399, 0, 0, 100,new List<int>{31940,31941,31942,31943,31944,31945},31945,false,false);
builder[ 98 ] = new CQuestChain(  98 , "L.A. Zoo Dino Pavilion", "L.A. Zoo Dino Pavilion", 1, 1431302400, 1431907199, 0, 0, 100,new List<int>{31960,31961,31962,31963,31964,31965},31965,false,false);
builder[ 99 ] = new CQuestChain(  99 , "Fashion Show Happy Dino", "Fashion Show Happy Dino", 1, 1431907200, 1432511999, 0, 0, 101,new List<int>{31980,31981,31982,31983,31984,31985},31985,false,false);
// The id formula keeps holding across the 32000 boundary: 31160 + 20 * (100 - 58) = 31160 + 840 =
// 32000. The time range likewise continues the one-past-the-previous-end chain from key 99
// (1432511999 + 1).
builder[ 100 ] = new CQuestChain(  100 , "Dino Festival", "Dino Festival", 1, 1432512000, 1433116799, 0, 0, 100,new List<int>{32000,32001,32002,32003,32004,32005},32005,false,false);
builder[ 101 ] = new CQuestChain(  101 , "Dinolympic Games", "Dinolympic Games", 1, 1433116800, 1433721599, 0, 0, 100,new List<int>{32020,32021,32022,32023},32023,false,false);
builder[ 102 ] = new CQuestChain(  102 , "Dino-themed Fireworks", "Dino-themed Fireworks", 1, 1433721600, 1434326399, 0, 0, 101,new List<int>{32040,32041,32042,32043,32044,32045},32045,false,false);
builder[ 103 ] = new CQuestChain(  103 , "Dino Marathon", "Dino Marathon", 1, 1434326400, 1434931199, 0, 0, 100,new List<int>{32060,32061,32062,32063,32064,32065},32065,false,false);
builder[ 104 ] = new CQuestChain(  104 , "Brilliant Brontos", "Brilliant Brontos", 1, 1434931200, 1435535999, 0, 0, 100,new List<int>{32080,32081,32082,32083,32084,32085},32085,false,false);
builder[ 105 ] = new CQuestChain(  105 , "TBT Radio Opening Ceremony", "TBT Radio Opening Ceremony", 1, 1435536000, 1436140799, 0, 0, 101,new List<int>{32100,32101,32102,32103,32104,32105},32105,false,false);
builder[ 106 ] = new CQuestChain(  106 , "Trice and T-Rex Play", "Trice and T-Rex Play", 1, 1436140800, 1436745599, 0, 0, 100,new List<int>{32120,32121,32122,32123,32124,32125},32125,false,false);
builder[ 107 ] = new CQuestChain(  107 , "History Museum Dino Exhibit", "History Museum Dino Exhibit", 1, 1436745600, 1437350399, 0, 0, 100,new List<int>{32140,32141,32142,32143,32144,32145},32145,false,false);
builder[ 108 ] = new CQuestChain(  108 , "Dinoland", "Dinoland", 1, 1437350400, 1437955199, 0, 0, 101,new List<int>{32160,32161,32162,32163,32164,32165},32165,false,false);
builder[ 109 ] = new CQuestChain(  109 , "Gone with the Dinos Movie", "Gone with the Dinos Movie", 1, 1437955200, 1438559999, 0, 0, 100,new List<int>{32180,32181,32182,32183,32184,32185},32185,false,false);
builder[ 110 ] = new CQuestChain(  110 , "RomanticRexes.com", "RomanticRexes.com", 1, 1438560000, 1439164799, 0, 0, 100,new List<int>{32200,32201,32202,32203,32204,32205},32205,false,false);
// Four-member chain again, 15 keys after key 96. Its list stops at 32223 rather than 32225, and
// the argument after the list matches that.
builder[ 111 ] = new CQuestChain(  111 , "Brontos from Hell", "Brontos from Hell", 1, 1439164800, 1439769599, 0, 0, 101,new List<int>{32220,32221,32222,32223},32223,false,false);
builder[ 112 ] = new CQuestChain(  112 , "Terrific Trices", "Terrific Trices", 1, 1439769600, 1440374399, 0, 0, 100,new List<int>{32240,32241,32242,32243,32244,32245},32245,false,false);
builder[ 113 ] = new CQuestChain(  113 , "L.A. Zoo Dino Pavilion", "L.A. Zoo Dino Pavilion", 1, 1440374400, 1440979199, 0, 0, 100,new List<int>{32260,32261,32262,32263,32264,32265},32265,false,false);
builder[ 114 ] = new CQuestChain(  114 , "Fashion Show Happy Dino", "Fashion Show Happy Dino", 1, 1440979200, 1441583999, 0, 0, 101,new List<int>{32280,32281,32282,32283,32284,32285},32285,false,false);
builder[ 115 ] = new CQuestChain(  115 , "Dino Festival", "Dino Festival", 1, 1441584000, 1442188799, 0, 0, 100,new List<int>{32300,32301,32302,32303,32304,32305},32305,false,false);
builder[ 116 ] = new CQuestChain(  116 , "Dinolympic Games", "Dinolympic Games", 1, 1442188800, 1442793599, 0, 0, 100,new List<int>{32320,32321,32322,32323},32323,false,false);
builder[ 117 ] = new CQuestChain(  117 , "Dino-themed Fireworks", "Dino-themed Fireworks", 1, 1442793600, 1443398399, 0, 0, 101,new List<int>{32340,32341,32342,32343,32344,32345},32345,false,false);
builder[ 118 ] = new CQuestChain(  118 , "Dino Marathon", "Dino Marathon", 1, 1443398400, 1444003199, 0, 0, 100,new List<int>{32360,32361,32362,32363,32364,32365},32365,false,false);
builder[ 119 ] = new CQuestChain(  119 , "Brilliant Brontos", "Brilliant Brontos", 1, 1444003200, 1444607999, 0, 0, 100,new List<int>{32380,32381,32382,32383,32384,32385},32385,false,false);
builder[ 120 ] = new CQuestChain(  120 , "TBT Radio Opening Ceremony", "TBT Radio Opening Ceremony", 1, 1444608000, 1445212799, 0, 0, 101,new List<int>{32400,32401,32402,32403,32404,32405},32405,false,false);
builder[ 121 ] = new CQuestChain(  121 , "Trice and T-Rex Play", "Trice and T-Rex Play", 1, 1445212800, 1445817599, 0, 0, 100,new List<int>{32420,32421,32422,32423,32424,32425},32425,false,false);
builder[ 122 ] = new CQuestChain(  122 , "History Museum Dino Exhibit", "History Museum Dino Exhibit", 1, 1445817600, 1446422399, 0, 0, 100,new List<int>{32440,32441,32442,32443,32444,32445},32445,false,false);
// Last entry of the contiguous series. Its base is 31160 + 20 * 65 = 32460, its ninth argument is
// 101 because 123 - 60 = 63 is divisible by 3, and its range ends at 1447027199. A chain appended
// to the series would keep the pattern by starting at 1447027200 with base 32480.
builder[ 123 ] = new CQuestChain(  123 , "Dinoland", "Dinoland", 1, 1446422400, 1447027199, 0, 0, 101,new List<int>{32460,32461,32462,32463,32464,32465},32465,false,false);
// Differs from the series in every shared position except the names and trailing flags. The fourth
// argument is 2 instead of 1, the seventh and eighth are 7 and 20 instead of 0, and the ninth is
// 0. The list holds a single id that is also passed as the argument after the list. Its range
// starts at 1438387200, which overlaps the ranges of series entries such as key 109.
builder[ 976 ] = new CQuestChain(  976 , "Unicorn Uno", "Unicorn Uno", 2, 1438387200, 1441065599, 7, 20, 0, new List<int>{49520}, 49520, false, false);
// Shares the shape of key 976, but its range comes first. It spans 1435708800 to 1438387199, and
// key 976 starts one past that end (1438387199 + 1 = 1438387200). Dictionary order in the source
// does not follow range order here, so code that needs the ranges in sequence has to sort them
// itself.
builder[ 977 ] = new CQuestChain(  977 , "Independent Isaac", "Independent Isaac", 2, 1435708800, 1438387199, 7, 20, 0, new List<int>{49540}, 49540, false, false);
    }
}
