/*
 * Fills a caller-supplied dictionary with 74 fixed CAchievement definitions, keyed 1 through 74 in
 * ascending order, with each key equal to the first constructor argument. For every entry the
 * method builds a new list of CAchievement0parameters pairs and passes it to the CAchievement
 * constructor, along with the key, a name and eight other literal arguments. Two shapes recur.
 * Entries whose list is just the pair (1, 0) carry a positive number right after the list. Entries
 * whose list holds other pairs carry 0 there. The method reads no other state and changes nothing
 * but the dictionary it is given.
 */
using System.Collections.Generic;

public partial class Achievements
{
	/// <summary>
	/// Every write uses the indexer rather than Add, so a key already present in builder is
	/// replaced instead of raising an exception. Calling this twice on one dictionary therefore
	/// still leaves keys 1 to 74 once each, holding the newer objects. The dictionary is never
	/// cleared, so keys outside 1 to 74 that the caller put there survive untouched. builder must
	/// not be null: the first indexer assignment would throw before any entry is stored.
	/// </summary>
	private static void AddAchievementDefinitions (Dictionary<int, CAchievement> builder)
    {
        // The same local is pointed at a brand-new list before every entry, so no two CAchievement
        // objects are handed the same list instance. Reusing one list with Clear would give every
        // entry the one object whose final contents belong to key 74.
        List<CAchievement0parameters> parameters = new List<CAchievement0parameters>();
        // Pairs are added in the order written and nothing here sorts them. Each list reaches the
        // constructor in exactly this order, for example 15, 508, 22, 49 for key 1.
        parameters.Add(new CAchievement0parameters(1, 15));
        parameters.Add(new CAchievement0parameters(1, 508));
        parameters.Add(new CAchievement0parameters(1, 22));
        parameters.Add(new CAchievement0parameters(1, 49));
        // Key 1 is the only entry with 2 and 13 in the seventh and eighth positions. Every other
        // entry built from a list of specific pairs uses 8 with 7, 10 or 20, or 4 with 2, there.
        // Like all list-based entries it passes 0 right after the list.
        builder[1] = new CAchievement(1, "Connecting the Dots", 1, 1, parameters, 0, 2, 13, 0, false, 1);

        parameters = new List<CAchievement0parameters>();
        // The single pair (1, 0) is identical in every entry that uses it. For those entries, what
        // differs is the third argument, the value after the list and the last argument.
        parameters.Add(new CAchievement0parameters(1, 0));
        // Entries sharing a third argument form a chain whose value after the list rises with the
        // key. For third argument 3 the chain runs 1500 (key 2), 10000 (key 7), 100000 (key 8),
        // 1000000 (key 9), which is the largest number in the file. Across the whole file,
        // whenever the third argument is above 1, the last argument is two more than it: 3 goes
        // with 5 here.
        builder[2] = new CAchievement(2, "It Is Payday", 3, 1, parameters, 1500, 8, 6, 0, false, 5);

        parameters = new List<CAchievement0parameters>();
        parameters.Add(new CAchievement0parameters(1, 0));
        // Keys 3, 4, 5, 6, 41 and 50 open their chains with 3 in the seventh position, paired with
        // 50 or 100. Later members of those chains use 8 with 6 instead. Key 2 opens its chain
        // with 8 and 6, so the first link of a chain does not always take the 3 form. This entry
        // pairs third argument 2 with last argument 4.
        builder[3] = new CAchievement(3, "First-Time Parent", 2, 1, parameters, 10, 3, 50, 0, false, 4);

        parameters = new List<CAchievement0parameters>();
        parameters.Add(new CAchievement0parameters(1, 0));
        // Third argument 4 goes with last argument 6 and begins at 10. The chain continues at keys
        // 19 to 22, so its members are not stored under adjacent keys.
        builder[4] = new CAchievement(4, "Attaboy!", 4, 1, parameters, 10, 3, 50, 0, false, 6);

        parameters = new List<CAchievement0parameters>();
        parameters.Add(new CAchievement0parameters(1, 0));
        // Third argument 5 starts a six-member chain, the longest in the file: 10 (key 5), 25
        // (10), 100 (11), 200 (12), 300 (13), 500 (14). This entry uses 3 and 100 where keys 3 and
        // 4 use 3 and 50.
        builder[5] = new CAchievement(5, "Baby Steps", 5, 1, parameters, 10, 3, 100, 0, false, 7);

        parameters = new List<CAchievement0parameters>();
        parameters.Add(new CAchievement0parameters(1, 0));
        // Third argument 6 goes with last argument 8. Its chain starts at 20, the only opening
        // value other than 10 among chains that later reach 5000, and it resumes at key 23.
        builder[6] = new CAchievement(6, "Beginner Collector", 6, 1, parameters, 20, 3, 100, 0, false, 8);

        parameters = new List<CAchievement0parameters>();
        parameters.Add(new CAchievement0parameters(1, 0));
        // Second link of the third-argument-3 chain: 1500 at key 2 rises tenfold-plus to 10000
        // here, then grows tenfold at each of keys 8 and 9.
        builder[7] = new CAchievement(7, "Apprentice Banker", 3, 1, parameters, 10000, 8, 6, 0, false, 5);

        parameters = new List<CAchievement0parameters>();
        parameters.Add(new CAchievement0parameters(1, 0));
        builder[8] = new CAchievement(8, "Money, Money, Money!", 3, 1, parameters, 100000, 8, 6, 0, false, 5);

        parameters = new List<CAchievement0parameters>();
        parameters.Add(new CAchievement0parameters(1, 0));
        builder[9] = new CAchievement(9, "I Want to Be a Millionaire!", 3, 1, parameters, 1000000, 8, 6, 0, false, 5);

        parameters = new List<CAchievement0parameters>();
        parameters.Add(new CAchievement0parameters(1, 0));
        // Keys 10 to 14 continue the third-argument-5 chain begun at key 5. Each of them takes 8
        // and 6 in the seventh and eighth positions and 7 as the last argument.
        builder[10] = new CAchievement(10, "Building Paradise", 5, 1, parameters, 25, 8, 6, 0, false, 7);

        parameters = new List<CAchievement0parameters>();
        parameters.Add(new CAchievement0parameters(1, 0));
        // Step sizes in this chain are uneven: 25 to 100 to 200 to 300 to 500, so the value after
        // the list is not derived from the key by any fixed rule.
        builder[11] = new CAchievement(11, "Growing Paradise", 5, 1, parameters, 100, 8, 6, 0, false, 7);

        parameters = new List<CAchievement0parameters>();
        parameters.Add(new CAchievement0parameters(1, 0));
        builder[12] = new CAchievement(12, "Stairway to Paradise", 5, 1, parameters, 200, 8, 6, 0, false, 7);

        parameters = new List<CAchievement0parameters>();
        parameters.Add(new CAchievement0parameters(1, 0));
        builder[13] = new CAchievement(13, "Famous Paradise", 5, 1, parameters, 300, 8, 6, 0, false, 7);

        parameters = new List<CAchievement0parameters>();
        parameters.Add(new CAchievement0parameters(1, 0));
        builder[14] = new CAchievement(14, "Legendary Paradise", 5, 1, parameters, 500, 8, 6, 0, false, 7);

        parameters = new List<CAchievement0parameters>();
        parameters.Add(new CAchievement0parameters(1, 0));
        // Keys 15 to 18 extend the third-argument-2 chain from key 3, giving 10, 100, 1000, 3000,
        // 5000. The third-argument-4 and third-argument-6 chains reach the same last three steps.
        builder[15] = new CAchievement(15, "A Big Family", 2, 1, parameters, 100, 8, 6, 0, false, 4);

        parameters = new List<CAchievement0parameters>();
        parameters.Add(new CAchievement0parameters(1, 0));
        builder[16] = new CAchievement(16, "The Power of Love", 2, 1, parameters, 1000, 8, 6, 0, false, 4);

        parameters = new List<CAchievement0parameters>();
        parameters.Add(new CAchievement0parameters(1, 0));
        builder[17] = new CAchievement(17, "Master Breeder", 2, 1, parameters, 3000, 8, 6, 0, false, 4);

        parameters = new List<CAchievement0parameters>();
        parameters.Add(new CAchievement0parameters(1, 0));
        builder[18] = new CAchievement(18, "Gotta Get Them All", 2, 1, parameters, 5000, 8, 6, 0, false, 4);

        parameters = new List<CAchievement0parameters>();
        parameters.Add(new CAchievement0parameters(1, 0));
        // Keys 19 to 22 extend the third-argument-4 chain from key 4 with exactly the sequence of
        // the third-argument-2 chain: 10, 100, 1000, 3000, 5000. Only the third and last arguments
        // (4 and 6 here, 2 and 4 there) tell the two chains apart.
        builder[19] = new CAchievement(19, "Sit! Down! Stay!", 4, 1, parameters, 100, 8, 6, 0, false, 6);

        parameters = new List<CAchievement0parameters>();
        parameters.Add(new CAchievement0parameters(1, 0));
        builder[20] = new CAchievement(20, "Expert Trainer", 4, 1, parameters, 1000, 8, 6, 0, false, 6);

        parameters = new List<CAchievement0parameters>();
        parameters.Add(new CAchievement0parameters(1, 0));
        builder[21] = new CAchievement(21, "Master Trainer", 4, 1, parameters, 3000, 8, 6, 0, false, 6);

        parameters = new List<CAchievement0parameters>();
        parameters.Add(new CAchievement0parameters(1, 0));
        builder[22] = new CAchievement(22, "Trainer Legend", 4, 1, parameters, 5000, 8, 6, 0, false, 6);

        parameters = new List<CAchievement0parameters>();
        parameters.Add(new CAchievement0parameters(1, 0));
        // Keys 23 to 26 extend the third-argument-6 chain from key 6: 20, 100, 1000, 3000, 5000.
        // They differ from the chains at keys 15 to 22 only in that opening 20.
        builder[23] = new CAchievement(23, "Apprentice Collector", 6, 1, parameters, 100, 8, 6, 0, false, 8);

        parameters = new List<CAchievement0parameters>();
        parameters.Add(new CAchievement0parameters(1, 0));
        builder[24] = new CAchievement(24, "Expert Collector", 6, 1, parameters, 1000, 8, 6, 0, false, 8);

        parameters = new List<CAchievement0parameters>();
        parameters.Add(new CAchievement0parameters(1, 0));
        builder[25] = new CAchievement(25, "Master Collector", 6, 1, parameters, 3000, 8, 6, 0, false, 8);

        parameters = new List<CAchievement0parameters>();
        parameters.Add(new CAchievement0parameters(1, 0));
        builder[26] = new CAchievement(26, "Legendary Collector", 6, 1, parameters, 5000, 8, 6, 0, false, 8);

        parameters = new List<CAchievement0parameters>();
        // Keys 27 to 40 all pass third argument 1, 0 after the list and last argument 1, with
        // lists of specific pairs. The list length varies by entry: six pairs here, five at key
        // 28, two at key 29.
        parameters.Add(new CAchievement0parameters(1, 6));
        parameters.Add(new CAchievement0parameters(1, 342));
        parameters.Add(new CAchievement0parameters(1, 174));
        parameters.Add(new CAchievement0parameters(1, 935));
        parameters.Add(new CAchievement0parameters(1, 356));
        parameters.Add(new CAchievement0parameters(1, 237));
        // The seventh and eighth arguments 8 and 7 are the most common combination among
        // list-based entries. Keys 28, 30, 39, 40 and 73 depart from it.
        builder[27] = new CAchievement(27, "T-Rex Rainbow", 1, 1, parameters, 0, 8, 7, 0, false, 1);

        parameters = new List<CAchievement0parameters>();
        parameters.Add(new CAchievement0parameters(1, 144));
        parameters.Add(new CAchievement0parameters(1, 110));
        parameters.Add(new CAchievement0parameters(1, 193));
        parameters.Add(new CAchievement0parameters(1, 159));
        parameters.Add(new CAchievement0parameters(1, 887));
        // 8 with 10 occurs only here and at key 73.
        builder[28] = new CAchievement(28, "Marine Corps", 1, 1, parameters, 0, 8, 10, 0, false, 1);

        parameters = new List<CAchievement0parameters>();
        // Every pair in the file starts with 1 except those of keys 29 and 34. This list starts
        // both of its pairs with 4.
        parameters.Add(new CAchievement0parameters(4, 730));
        parameters.Add(new CAchievement0parameters(4, 852));
        // Keys 29 and 34 are the only entries passing true in the tenth position. They are also
        // the only ones whose pairs start with something other than 1. Nothing in this method ties
        // the two facts together, so keeping them matched rests on the literals alone.
        builder[29] = new CAchievement(29, "Stars and Stripes", 1, 1, parameters, 0, 8, 7, 0, true, 1);

        parameters = new List<CAchievement0parameters>();
        parameters.Add(new CAchievement0parameters(1, 491));
        parameters.Add(new CAchievement0parameters(1, 498));
        parameters.Add(new CAchievement0parameters(1, 11));
        parameters.Add(new CAchievement0parameters(1, 42));
        parameters.Add(new CAchievement0parameters(1, 28));
        parameters.Add(new CAchievement0parameters(1, 34));
        // 4 with 2 in the seventh and eighth positions occurs only here and at key 40. This entry
        // has six pairs.
        builder[30] = new CAchievement(30, "T-Rex Polka", 1, 1, parameters, 0, 4, 2, 0, false, 1);

        parameters = new List<CAchievement0parameters>();
        parameters.Add(new CAchievement0parameters(1, 240));
        parameters.Add(new CAchievement0parameters(1, 727));
        parameters.Add(new CAchievement0parameters(1, 212));
        parameters.Add(new CAchievement0parameters(1, 226));
        parameters.Add(new CAchievement0parameters(1, 243));
        parameters.Add(new CAchievement0parameters(1, 735));
        parameters.Add(new CAchievement0parameters(1, 703));
        parameters.Add(new CAchievement0parameters(1, 709));
        // Eight pairs per list becomes the usual length from here on. Keys 34, 39, 40 and 59 are
        // the later exceptions, with three, five, one and two pairs.
        builder[31] = new CAchievement(31, "Starry Night", 1, 1, parameters, 0, 8, 7, 0, false, 1);

        parameters = new List<CAchievement0parameters>();
        parameters.Add(new CAchievement0parameters(1, 77));
        parameters.Add(new CAchievement0parameters(1, 561));
        parameters.Add(new CAchievement0parameters(1, 588));
        parameters.Add(new CAchievement0parameters(1, 544));
        parameters.Add(new CAchievement0parameters(1, 553));
        parameters.Add(new CAchievement0parameters(1, 98));
        parameters.Add(new CAchievement0parameters(1, 589));
        parameters.Add(new CAchievement0parameters(1, 54));
        builder[32] = new CAchievement(32, "Love is in the Air", 1, 1, parameters, 0, 8, 7, 0, false, 1);

        parameters = new List<CAchievement0parameters>();
        parameters.Add(new CAchievement0parameters(1, 952));
        parameters.Add(new CAchievement0parameters(1, 469));
        parameters.Add(new CAchievement0parameters(1, 967));
        parameters.Add(new CAchievement0parameters(1, 974));
        parameters.Add(new CAchievement0parameters(1, 993));
        parameters.Add(new CAchievement0parameters(1, 955));
        parameters.Add(new CAchievement0parameters(1, 968));
        parameters.Add(new CAchievement0parameters(1, 458));
        builder[33] = new CAchievement(33, "Signals from Outer Space", 1, 1, parameters, 0, 8, 7, 0, false, 1);

        parameters = new List<CAchievement0parameters>();
        // The one list that mixes first values: two pairs start with 2 and one with 4, giving
        // three pairs in total.
        parameters.Add(new CAchievement0parameters(2, 883));
        parameters.Add(new CAchievement0parameters(2, 376));
        parameters.Add(new CAchievement0parameters(4, 357));
        builder[34] = new CAchievement(34, "Union T-Rexes", 1, 1, parameters, 0, 8, 7, 0, true, 1);

        parameters = new List<CAchievement0parameters>();
        parameters.Add(new CAchievement0parameters(1, 436));
        parameters.Add(new CAchievement0parameters(1, 410));
        parameters.Add(new CAchievement0parameters(1, 922));
        parameters.Add(new CAchievement0parameters(1, 429));
        parameters.Add(new CAchievement0parameters(1, 942));
        parameters.Add(new CAchievement0parameters(1, 396));
        parameters.Add(new CAchievement0parameters(1, 416));
        parameters.Add(new CAchievement0parameters(1, 912));
        builder[35] = new CAchievement(35, "The Leprechauns", 1, 1, parameters, 0, 8, 7, 0, false, 1);

        parameters = new List<CAchievement0parameters>();
        parameters.Add(new CAchievement0parameters(1, 120));
        parameters.Add(new CAchievement0parameters(1, 114));
        parameters.Add(new CAchievement0parameters(1, 608));
        parameters.Add(new CAchievement0parameters(1, 108));
        parameters.Add(new CAchievement0parameters(1, 196));
        parameters.Add(new CAchievement0parameters(1, 646));
        parameters.Add(new CAchievement0parameters(1, 647));
        parameters.Add(new CAchievement0parameters(1, 189));
        builder[36] = new CAchievement(36, "T-Rex Safari", 1, 1, parameters, 0, 8, 7, 0, false, 1);

        parameters = new List<CAchievement0parameters>();
        parameters.Add(new CAchievement0parameters(1, 278));
        parameters.Add(new CAchievement0parameters(1, 763));
        parameters.Add(new CAchievement0parameters(1, 289));
        parameters.Add(new CAchievement0parameters(1, 785));
        parameters.Add(new CAchievement0parameters(1, 750));
        parameters.Add(new CAchievement0parameters(1, 792));
        parameters.Add(new CAchievement0parameters(1, 248));
        parameters.Add(new CAchievement0parameters(1, 266));
        builder[37] = new CAchievement(37, "Beehive", 1, 1, parameters, 0, 8, 7, 0, false, 1);

        parameters = new List<CAchievement0parameters>();
        parameters.Add(new CAchievement0parameters(1, 826));
        parameters.Add(new CAchievement0parameters(1, 812));
        parameters.Add(new CAchievement0parameters(1, 296));
        parameters.Add(new CAchievement0parameters(1, 310));
        parameters.Add(new CAchievement0parameters(1, 302));
        parameters.Add(new CAchievement0parameters(1, 843));
        parameters.Add(new CAchievement0parameters(1, 325));
        parameters.Add(new CAchievement0parameters(1, 808));
        builder[38] = new CAchievement(38, "T-Deck", 1, 1, parameters, 0, 8, 7, 0, false, 1);

        parameters = new List<CAchievement0parameters>();
        parameters.Add(new CAchievement0parameters(1, 134));
        parameters.Add(new CAchievement0parameters(1, 229));
        parameters.Add(new CAchievement0parameters(1, 439));
        parameters.Add(new CAchievement0parameters(1, 668));
        parameters.Add(new CAchievement0parameters(1, 953));
        // 8 with 20 occurs only in this entry, whose list has five pairs.
        builder[39] = new CAchievement(39, "Legendary T-Rexes", 1, 1, parameters, 0, 8, 20, 0, false, 1);

        parameters = new List<CAchievement0parameters>();
        parameters.Add(new CAchievement0parameters(1, 532));
        // This list has a single pair, like the chain entries. Its second value is 532 rather than
        // 0, and the value after the list is 0. So a one-pair list alone does not produce the
        // chain shape; only the pair (1, 0) together with a positive value does.
        builder[40] = new CAchievement(40, "Pinkerton", 1, 1, parameters, 0, 4, 2, 0, false, 1);

        parameters = new List<CAchievement0parameters>();
        parameters.Add(new CAchievement0parameters(1, 0));
        // Third argument 7 with last argument 9 opens a chain at keys 41 to 45: 10, 100, 1000,
        // 2500, 5000. It opens with 3 and 50, as keys 3 and 4 do.
        builder[41] = new CAchievement(41, "Give Me Freedom", 7, 1, parameters, 10, 3, 50, 0, false, 9);

        parameters = new List<CAchievement0parameters>();
        parameters.Add(new CAchievement0parameters(1, 0));
        builder[42] = new CAchievement(42, "Into the Wild", 7, 1, parameters, 100, 8, 6, 0, false, 9);

        parameters = new List<CAchievement0parameters>();
        parameters.Add(new CAchievement0parameters(1, 0));
        builder[43] = new CAchievement(43, "Heart of Gold", 7, 1, parameters, 1000, 8, 6, 0, false, 9);

        parameters = new List<CAchievement0parameters>();
        parameters.Add(new CAchievement0parameters(1, 0));
        // 2500 at this step is where this chain departs from the third-argument-2 and -4 chains,
        // which have 3000 in the same place. Both reach 5000 at the end.
        builder[44] = new CAchievement(44, "Finding a New Home", 7, 1, parameters, 2500, 8, 6, 0, false, 9);

        parameters = new List<CAchievement0parameters>();
        parameters.Add(new CAchievement0parameters(1, 0));
        builder[45] = new CAchievement(45, "Call of the Wild", 7, 1, parameters, 5000, 8, 6, 0, false, 9);

        parameters = new List<CAchievement0parameters>();
        parameters.Add(new CAchievement0parameters(1, 844));
        parameters.Add(new CAchievement0parameters(1, 317));
        parameters.Add(new CAchievement0parameters(1, 329));
        parameters.Add(new CAchievement0parameters(1, 330));
        parameters.Add(new CAchievement0parameters(1, 825));
        parameters.Add(new CAchievement0parameters(1, 802));
        parameters.Add(new CAchievement0parameters(1, 341));
        parameters.Add(new CAchievement0parameters(1, 833));
        // Keys 46 to 49 return to the list shape, each with eight pairs, third argument 1 and last
        // argument 1.
        builder[46] = new CAchievement(46, "T-Rex Hold 'em", 1, 1, parameters, 0, 8, 7, 0, false, 1);

        parameters = new List<CAchievement0parameters>();
        parameters.Add(new CAchievement0parameters(1, 152));
        parameters.Add(new CAchievement0parameters(1, 178));
        parameters.Add(new CAchievement0parameters(1, 166));
        parameters.Add(new CAchievement0parameters(1, 685));
        parameters.Add(new CAchievement0parameters(1, 660));
        parameters.Add(new CAchievement0parameters(1, 679));
        parameters.Add(new CAchievement0parameters(1, 170));
        parameters.Add(new CAchievement0parameters(1, 158));
        builder[47] = new CAchievement(47, "Zebra Crossing", 1, 1, parameters, 0, 8, 7, 0, false, 1);

        parameters = new List<CAchievement0parameters>();
        parameters.Add(new CAchievement0parameters(1, 388));
        parameters.Add(new CAchievement0parameters(1, 851));
        parameters.Add(new CAchievement0parameters(1, 890));
        parameters.Add(new CAchievement0parameters(1, 864));
        parameters.Add(new CAchievement0parameters(1, 348));
        parameters.Add(new CAchievement0parameters(1, 881));
        parameters.Add(new CAchievement0parameters(1, 378));
        parameters.Add(new CAchievement0parameters(1, 874));
        builder[48] = new CAchievement(48, "Stripastic", 1, 1, parameters, 0, 8, 7, 0, false, 1);

        parameters = new List<CAchievement0parameters>();
        parameters.Add(new CAchievement0parameters(1, 140));
        parameters.Add(new CAchievement0parameters(1, 145));
        parameters.Add(new CAchievement0parameters(1, 107));
        parameters.Add(new CAchievement0parameters(1, 627));
        parameters.Add(new CAchievement0parameters(1, 125));
        parameters.Add(new CAchievement0parameters(1, 129));
        parameters.Add(new CAchievement0parameters(1, 115));
        parameters.Add(new CAchievement0parameters(1, 639));
        builder[49] = new CAchievement(49, "Savanissimo", 1, 1, parameters, 0, 8, 7, 0, false, 1);

        parameters = new List<CAchievement0parameters>();
        parameters.Add(new CAchievement0parameters(1, 0));
        // Third argument 8 with last argument 10 opens the final chain at keys 50 to 54: 50, 200,
        // 1000, 10000, 50000. This entry uses 3 and 100, as key 5 does.
        builder[50] = new CAchievement(50, "Fun All Around", 8, 1, parameters, 50, 3, 100, 0, false, 10);

        parameters = new List<CAchievement0parameters>();
        parameters.Add(new CAchievement0parameters(1, 0));
        builder[51] = new CAchievement(51, "Happy Dinos", 8, 1, parameters, 200, 8, 6, 0, false, 10);

        parameters = new List<CAchievement0parameters>();
        parameters.Add(new CAchievement0parameters(1, 0));
        builder[52] = new CAchievement(52, "Merry Dinos", 8, 1, parameters, 1000, 8, 6, 0, false, 10);

        parameters = new List<CAchievement0parameters>();
        parameters.Add(new CAchievement0parameters(1, 0));
        builder[53] = new CAchievement(53, "Bringing the Fun In", 8, 1, parameters, 10000, 8, 6, 0, false, 10);

        parameters = new List<CAchievement0parameters>();
        parameters.Add(new CAchievement0parameters(1, 0));
        // 50000 is the largest value after the list outside the third-argument-3 chain. Only keys
        // 8 and 9 exceed it.
        builder[54] = new CAchievement(54, "Dinos Rejoice", 8, 1, parameters, 50000, 8, 6, 0, false, 10);

        parameters = new List<CAchievement0parameters>();
        parameters.Add(new CAchievement0parameters(1, 182));
        parameters.Add(new CAchievement0parameters(1, 658));
        parameters.Add(new CAchievement0parameters(1, 644));
        parameters.Add(new CAchievement0parameters(1, 154));
        parameters.Add(new CAchievement0parameters(1, 157));
        parameters.Add(new CAchievement0parameters(1, 160));
        parameters.Add(new CAchievement0parameters(1, 195));
        parameters.Add(new CAchievement0parameters(1, 663));
        // Keys 55 to 74, the rest of the method, are all list-based entries with 0 after the list
        // and third argument 1.
        builder[55] = new CAchievement(55, "8 Elements", 1, 1, parameters, 0, 8, 7, 0, false, 1);

        parameters = new List<CAchievement0parameters>();
        parameters.Add(new CAchievement0parameters(1, 419));
        parameters.Add(new CAchievement0parameters(1, 920));
        parameters.Add(new CAchievement0parameters(1, 434));
        parameters.Add(new CAchievement0parameters(1, 919));
        parameters.Add(new CAchievement0parameters(1, 417));
        parameters.Add(new CAchievement0parameters(1, 924));
        parameters.Add(new CAchievement0parameters(1, 914));
        parameters.Add(new CAchievement0parameters(1, 435));
        builder[56] = new CAchievement(56, "Cloverfield", 1, 1, parameters, 0, 8, 7, 0, false, 1);

        parameters = new List<CAchievement0parameters>();
        parameters.Add(new CAchievement0parameters(1, 958));
        parameters.Add(new CAchievement0parameters(1, 486));
        parameters.Add(new CAchievement0parameters(1, 950));
        parameters.Add(new CAchievement0parameters(1, 477));
        parameters.Add(new CAchievement0parameters(1, 989));
        parameters.Add(new CAchievement0parameters(1, 463));
        parameters.Add(new CAchievement0parameters(1, 455));
        parameters.Add(new CAchievement0parameters(1, 997));
        builder[57] = new CAchievement(57, "Ouroboros", 1, 1, parameters, 0, 8, 7, 0, false, 1);

        parameters = new List<CAchievement0parameters>();
        parameters.Add(new CAchievement0parameters(1, 702));
        parameters.Add(new CAchievement0parameters(1, 697));
        parameters.Add(new CAchievement0parameters(1, 238));
        parameters.Add(new CAchievement0parameters(1, 710));
        parameters.Add(new CAchievement0parameters(1, 241));
        parameters.Add(new CAchievement0parameters(1, 718));
        parameters.Add(new CAchievement0parameters(1, 209));
        parameters.Add(new CAchievement0parameters(1, 205));
        builder[58] = new CAchievement(58, "Galileo", 1, 1, parameters, 0, 8, 7, 0, false, 1);

        parameters = new List<CAchievement0parameters>();
        // Two pairs, the only list after key 40 with fewer than eight; all other list-based
        // entries from 46 to 74 hold eight.
        parameters.Add(new CAchievement0parameters(1, 63));
        parameters.Add(new CAchievement0parameters(1, 51));
        builder[59] = new CAchievement(59, "Romeo and Juliet", 1, 1, parameters, 0, 8, 7, 0, false, 1);

        parameters = new List<CAchievement0parameters>();
        parameters.Add(new CAchievement0parameters(1, 746));
        parameters.Add(new CAchievement0parameters(1, 259));
        parameters.Add(new CAchievement0parameters(1, 788));
        parameters.Add(new CAchievement0parameters(1, 291));
        parameters.Add(new CAchievement0parameters(1, 761));
        parameters.Add(new CAchievement0parameters(1, 265));
        parameters.Add(new CAchievement0parameters(1, 781));
        parameters.Add(new CAchievement0parameters(1, 273));
        builder[60] = new CAchievement(60, "The Queen's Court", 1, 1, parameters, 0, 8, 7, 0, false, 1);

        parameters = new List<CAchievement0parameters>();
        parameters.Add(new CAchievement0parameters(1, 605));
        parameters.Add(new CAchievement0parameters(1, 113));
        parameters.Add(new CAchievement0parameters(1, 633));
        parameters.Add(new CAchievement0parameters(1, 631));
        parameters.Add(new CAchievement0parameters(1, 607));
        parameters.Add(new CAchievement0parameters(1, 117));
        parameters.Add(new CAchievement0parameters(1, 628));
        parameters.Add(new CAchievement0parameters(1, 599));
        // Last entry with last argument 1. Among list-based entries, every second value up to this
        // key is below 1000.
        builder[61] = new CAchievement(61, "Blueberries", 1, 1, parameters, 0, 8, 7, 0, false, 1);

        parameters = new List<CAchievement0parameters>();
        // From key 62 to key 74 the last argument is 2 and every second value lies between 1004
        // and 2000. Each of these lists holds eight pairs, and all start with 1.
        parameters.Add(new CAchievement0parameters(1, 1004));
        parameters.Add(new CAchievement0parameters(1, 1099));
        parameters.Add(new CAchievement0parameters(1, 1062));
        parameters.Add(new CAchievement0parameters(1, 1054));
        parameters.Add(new CAchievement0parameters(1, 1076));
        parameters.Add(new CAchievement0parameters(1, 1045));
        parameters.Add(new CAchievement0parameters(1, 1024));
        parameters.Add(new CAchievement0parameters(1, 1086));
        builder[62] = new CAchievement(62, "Dotting Parent", 1, 1, parameters, 0, 8, 7, 0, false, 2);

        parameters = new List<CAchievement0parameters>();
        parameters.Add(new CAchievement0parameters(1, 1070));
        parameters.Add(new CAchievement0parameters(1, 1090));
        parameters.Add(new CAchievement0parameters(1, 1010));
        parameters.Add(new CAchievement0parameters(1, 1100));
        parameters.Add(new CAchievement0parameters(1, 1030));
        parameters.Add(new CAchievement0parameters(1, 1020));
        parameters.Add(new CAchievement0parameters(1, 1060));
        parameters.Add(new CAchievement0parameters(1, 1050));
        // The second values here are eight of the ten multiples of 10 from 1010 to 1100, with 1040
        // and 1080 left out. They are written out of numeric order, and the list keeps that order.
        builder[63] = new CAchievement(63, "Sunspots", 1, 1, parameters, 0, 8, 7, 0, false, 2);

        parameters = new List<CAchievement0parameters>();
        parameters.Add(new CAchievement0parameters(1, 1559));
        parameters.Add(new CAchievement0parameters(1, 1558));
        parameters.Add(new CAchievement0parameters(1, 1560));
        parameters.Add(new CAchievement0parameters(1, 1557));
        parameters.Add(new CAchievement0parameters(1, 1506));
        parameters.Add(new CAchievement0parameters(1, 1509));
        parameters.Add(new CAchievement0parameters(1, 1510));
        parameters.Add(new CAchievement0parameters(1, 1503));
        // Keys 64 and 65 draw their second values from one narrow span: 1503 to 1560 here, and
        // 1519 to 1592 at key 65. Adjacent pairs of keys from 62 onward similarly share a span of
        // about a hundred.
        builder[64] = new CAchievement(64, "Bronto Blossom", 1, 1, parameters, 0, 8, 7, 0, false, 2);

        parameters = new List<CAchievement0parameters>();
        parameters.Add(new CAchievement0parameters(1, 1547));
        parameters.Add(new CAchievement0parameters(1, 1574));
        parameters.Add(new CAchievement0parameters(1, 1522));
        parameters.Add(new CAchievement0parameters(1, 1592));
        parameters.Add(new CAchievement0parameters(1, 1568));
        parameters.Add(new CAchievement0parameters(1, 1590));
        parameters.Add(new CAchievement0parameters(1, 1519));
        parameters.Add(new CAchievement0parameters(1, 1531));
        builder[65] = new CAchievement(65, "Blooming Brontos", 1, 1, parameters, 0, 8, 7, 0, false, 2);

        parameters = new List<CAchievement0parameters>();
        parameters.Add(new CAchievement0parameters(1, 1223));
        parameters.Add(new CAchievement0parameters(1, 1225));
        parameters.Add(new CAchievement0parameters(1, 1230));
        parameters.Add(new CAchievement0parameters(1, 1268));
        parameters.Add(new CAchievement0parameters(1, 1263));
        parameters.Add(new CAchievement0parameters(1, 1266));
        parameters.Add(new CAchievement0parameters(1, 1276));
        parameters.Add(new CAchievement0parameters(1, 1271));
        // Keys 66 and 67 use the span 1208 to 1294, below the span of keys 64 and 65. The spans do
        // not rise with the key.
        builder[66] = new CAchievement(66, "Mystery of the Abbey", 1, 1, parameters, 0, 8, 7, 0, false, 2);

        parameters = new List<CAchievement0parameters>();
        parameters.Add(new CAchievement0parameters(1, 1211));
        parameters.Add(new CAchievement0parameters(1, 1208));
        parameters.Add(new CAchievement0parameters(1, 1260));
        parameters.Add(new CAchievement0parameters(1, 1278));
        parameters.Add(new CAchievement0parameters(1, 1294));
        parameters.Add(new CAchievement0parameters(1, 1247));
        parameters.Add(new CAchievement0parameters(1, 1224));
        parameters.Add(new CAchievement0parameters(1, 1235));
        builder[67] = new CAchievement(67, "Bronto Africanus", 1, 1, parameters, 0, 8, 7, 0, false, 2);

        parameters = new List<CAchievement0parameters>();
        parameters.Add(new CAchievement0parameters(1, 1874));
        parameters.Add(new CAchievement0parameters(1, 1880));
        parameters.Add(new CAchievement0parameters(1, 1809));
        parameters.Add(new CAchievement0parameters(1, 1803));
        parameters.Add(new CAchievement0parameters(1, 1886));
        parameters.Add(new CAchievement0parameters(1, 1888));
        parameters.Add(new CAchievement0parameters(1, 1848));
        parameters.Add(new CAchievement0parameters(1, 1843));
        // Keys 68 and 69 share the span 1803 to 1894.
        builder[68] = new CAchievement(68, "Stargazers", 1, 1, parameters, 0, 8, 7, 0, false, 2);

        parameters = new List<CAchievement0parameters>();
        parameters.Add(new CAchievement0parameters(1, 1864));
        parameters.Add(new CAchievement0parameters(1, 1852));
        parameters.Add(new CAchievement0parameters(1, 1817));
        parameters.Add(new CAchievement0parameters(1, 1825));
        parameters.Add(new CAchievement0parameters(1, 1842));
        parameters.Add(new CAchievement0parameters(1, 1840));
        parameters.Add(new CAchievement0parameters(1, 1808));
        parameters.Add(new CAchievement0parameters(1, 1894));
        builder[69] = new CAchievement(69, "Planetarium", 1, 1, parameters, 0, 8, 7, 0, false, 2);

        parameters = new List<CAchievement0parameters>();
        parameters.Add(new CAchievement0parameters(1, 1966));
        parameters.Add(new CAchievement0parameters(1, 1940));
        parameters.Add(new CAchievement0parameters(1, 1913));
        parameters.Add(new CAchievement0parameters(1, 1924));
        parameters.Add(new CAchievement0parameters(1, 1917));
        parameters.Add(new CAchievement0parameters(1, 1946));
        parameters.Add(new CAchievement0parameters(1, 2000));
        parameters.Add(new CAchievement0parameters(1, 1933));
        // Values 1902 to 2000 are shared by keys 70 and 71, with 2000 at this key as the largest
        // second value in the file.
        builder[70] = new CAchievement(70, "Gardener", 1, 1, parameters, 0, 8, 7, 0, false, 2);

        parameters = new List<CAchievement0parameters>();
        parameters.Add(new CAchievement0parameters(1, 1902));
        parameters.Add(new CAchievement0parameters(1, 1982));
        parameters.Add(new CAchievement0parameters(1, 1973));
        parameters.Add(new CAchievement0parameters(1, 1910));
        parameters.Add(new CAchievement0parameters(1, 1989));
        parameters.Add(new CAchievement0parameters(1, 1972));
        parameters.Add(new CAchievement0parameters(1, 1903));
        parameters.Add(new CAchievement0parameters(1, 1974));
        builder[71] = new CAchievement(71, "Ocean View", 1, 1, parameters, 0, 8, 7, 0, false, 2);

        parameters = new List<CAchievement0parameters>();
        parameters.Add(new CAchievement0parameters(1, 1786));
        parameters.Add(new CAchievement0parameters(1, 1725));
        parameters.Add(new CAchievement0parameters(1, 1746));
        parameters.Add(new CAchievement0parameters(1, 1760));
        parameters.Add(new CAchievement0parameters(1, 1705));
        parameters.Add(new CAchievement0parameters(1, 1794));
        parameters.Add(new CAchievement0parameters(1, 1778));
        parameters.Add(new CAchievement0parameters(1, 1712));
        // Keys 72 and 73 share the span 1705 to 1799.
        builder[72] = new CAchievement(72, "Le Jour d'Amour", 1, 1, parameters, 0, 8, 7, 0, false, 2);

        parameters = new List<CAchievement0parameters>();
        parameters.Add(new CAchievement0parameters(1, 1706));
        parameters.Add(new CAchievement0parameters(1, 1708));
        parameters.Add(new CAchievement0parameters(1, 1756));
        parameters.Add(new CAchievement0parameters(1, 1755));
        parameters.Add(new CAchievement0parameters(1, 1729));
        parameters.Add(new CAchievement0parameters(1, 1728));
        parameters.Add(new CAchievement0parameters(1, 1798));
        parameters.Add(new CAchievement0parameters(1, 1799));
        // Besides key 28, this is the only entry with 8 and 10 in the seventh and eighth
        // positions. It is otherwise shaped like its neighbours, with eight pairs and last
        // argument 2.
        builder[73] = new CAchievement(73, "Sweethearts", 1, 1, parameters, 0, 8, 10, 0, false, 2);

        parameters = new List<CAchievement0parameters>();
        parameters.Add(new CAchievement0parameters(1, 1310));
        parameters.Add(new CAchievement0parameters(1, 1400));
        parameters.Add(new CAchievement0parameters(1, 1370));
        parameters.Add(new CAchievement0parameters(1, 1360));
        parameters.Add(new CAchievement0parameters(1, 1347));
        parameters.Add(new CAchievement0parameters(1, 1349));
        parameters.Add(new CAchievement0parameters(1, 1342));
        parameters.Add(new CAchievement0parameters(1, 1346));
        // Key 74 is the final and highest key. Its values run from 1310 to 1400, a span used by no
        // other entry. After this assignment the method returns with nothing else written.
        builder[74] = new CAchievement(74, "Honeymoon", 1, 1, parameters, 0, 8, 7, 0, false, 2);
    }
}
