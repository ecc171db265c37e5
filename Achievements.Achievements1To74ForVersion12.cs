/*
 * Fills a dictionary it is given with the fixed definitions numbered 1 to 74, one new CAchievement
 * per key, by assigning each one through the dictionary indexer. Every entry is keyed by the same
 * integer it passes as the first constructor argument, so looking up key n returns the definition
 * built with id n. Two shapes recur. Threshold entries carry a single CAchievement0parameters(1,
 * 0) and a nonzero fifth argument. Set entries list one or more CAchievement0parameters with
 * nonzero second values and pass 0 as the fifth argument. The method keeps no state of its own.
 */
using System.Collections.Generic;

public partial class Achievements
{
	/// <summary>
	/// Takes the dictionary to fill instead of returning one, so the caller owns it and can add
	/// other entries before or after. Indexer assignment replaces any value already stored under
	/// keys 1 to 74; Add would throw on such a duplicate key. Calling this twice therefore still
	/// leaves one definition per key, the newer objects, and keys outside 1 to 74 are left
	/// untouched. A null builder fails with a NullReferenceException on the first assignment,
	/// before any entry is stored.
	/// </summary>
	private static void RegisterCoreAchievements( Dictionary<int, CAchievement> builder )
	{
		// This entry has the set shape: four items whose first value is 1, a fifth argument of 0
		// and a last argument of 1. Its sixth and seventh arguments, 2 and 13, appear in no other
		// entry here. Most set entries use 8 and 7 instead.
		builder[1] = new CAchievement ( 1, "Connecting the Dots", 1, 1, new List<CAchievement0parameters> {
			new CAchievement0parameters( 1, 15 ), new CAchievement0parameters( 1, 508 ), new CAchievement0parameters( 1, 22 ), new CAchievement0parameters( 1, 49 )
		}, 0, 2, 13, 0, false, 1 );
		// Threshold shape: a lone CAchievement0parameters(1, 0), with the varying number in the
		// fifth argument, here 1500. The fourth argument is 1 and the ninth is 0 in every entry of
		// this table. Ids 2, 7, 8 and 9 share a third argument of 3 and a last argument of 5, and
		// their fifth arguments rise 1500, 10000, 100000, 1000000. This is the only threshold
		// group with four members.
		builder[2] = new CAchievement ( 2, "It Is Payday", 3, 1, new List<CAchievement0parameters> { new CAchievement0parameters( 1, 0 ) }, 1500, 8, 6, 0, false, 5 );
		// Ids 3, 4, 5, 6, 41 and 50 are the lowest steps of their threshold groups. They are the
		// only entries with sixth argument 3, paired with a seventh of 50 or 100. Higher steps in
		// the same groups use 8 and 6.
		builder[3] = new CAchievement ( 3, "First-Time Parent", 2, 1, new List<CAchievement0parameters> { new CAchievement0parameters( 1, 0 ) }, 10, 3, 50, 0, false, 4 );
		// In every threshold entry the last argument equals the third plus 2. Third 2 gives 4, 3
		// gives 5, 4 gives 6, 5 gives 7, 6 gives 8, 7 gives 9, and 8 gives 10. A new threshold
		// entry that keeps this pairing matches all existing ones.
		builder[4] = new CAchievement ( 4, "Attaboy!", 4, 1, new List<CAchievement0parameters> { new CAchievement0parameters( 1, 0 ) }, 10, 3, 50, 0, false, 6 );
		builder[5] = new CAchievement ( 5, "Baby Steps", 5, 1, new List<CAchievement0parameters> { new CAchievement0parameters( 1, 0 ) }, 10, 3, 100, 0, false, 7 );
		builder[6] = new CAchievement ( 6, "Beginner Collector", 6, 1, new List<CAchievement0parameters> { new CAchievement0parameters( 1, 0 ) }, 20, 3, 100, 0, false, 8 );
		// Ids 7 to 9 continue the group started at id 2, so one group's members need not have
		// adjacent ids. To collect a group, match on the third argument rather than on an id
		// range.
		builder[7] = new CAchievement ( 7, "Apprentice Banker", 3, 1, new List<CAchievement0parameters> { new CAchievement0parameters( 1, 0 ) }, 10000, 8, 6, 0, false, 5 );
		builder[8] = new CAchievement ( 8, "Money, Money, Money!", 3, 1, new List<CAchievement0parameters> { new CAchievement0parameters( 1, 0 ) }, 100000, 8, 6, 0, false, 5 );
		builder[9] = new CAchievement ( 9, "I Want to Be a Millionaire!", 3, 1, new List<CAchievement0parameters> { new CAchievement0parameters( 1, 0 ) }, 1000000, 8, 6, 0, false, 5 );
		// Ids 5 and 10 to 14 form the third-argument-5 group. Its fifth arguments step 10, 25,
		// 100, 200, 300, 500, making it the only threshold group with six members.
		builder[10] = new CAchievement ( 10, "Building Paradise", 5, 1, new List<CAchievement0parameters> { new CAchievement0parameters( 1, 0 ) }, 25, 8, 6, 0, false, 7 );
		builder[11] = new CAchievement ( 11, "Growing Paradise", 5, 1, new List<CAchievement0parameters> { new CAchievement0parameters( 1, 0 ) }, 100, 8, 6, 0, false, 7 );
		builder[12] = new CAchievement ( 12, "Stairway to Paradise", 5, 1, new List<CAchievement0parameters> { new CAchievement0parameters( 1, 0 ) }, 200, 8, 6, 0, false, 7 );
		builder[13] = new CAchievement ( 13, "Famous Paradise", 5, 1, new List<CAchievement0parameters> { new CAchievement0parameters( 1, 0 ) }, 300, 8, 6, 0, false, 7 );
		builder[14] = new CAchievement ( 14, "Legendary Paradise", 5, 1, new List<CAchievement0parameters> { new CAchievement0parameters( 1, 0 ) }, 500, 8, 6, 0, false, 7 );
		// Ids 3 and 15 to 18 (third argument 2) step 10, 100, 1000, 3000, 5000, with last argument
		// 4.
		builder[15] = new CAchievement ( 15, "A Big Family", 2, 1, new List<CAchievement0parameters> { new CAchievement0parameters( 1, 0 ) }, 100, 8, 6, 0, false, 4 );
		builder[16] = new CAchievement ( 16, "The Power of Love", 2, 1, new List<CAchievement0parameters> { new CAchievement0parameters( 1, 0 ) }, 1000, 8, 6, 0, false, 4 );
		builder[17] = new CAchievement ( 17, "Master Breeder", 2, 1, new List<CAchievement0parameters> { new CAchievement0parameters( 1, 0 ) }, 3000, 8, 6, 0, false, 4 );
		builder[18] = new CAchievement ( 18, "Gotta Get Them All", 2, 1, new List<CAchievement0parameters> { new CAchievement0parameters( 1, 0 ) }, 5000, 8, 6, 0, false, 4 );
		// Ids 4 and 19 to 22 (third argument 4) use the same steps as the third-argument-2 group,
		// 10, 100, 1000, 3000, 5000, but end with 6.
		builder[19] = new CAchievement ( 19, "Sit! Down! Stay!", 4, 1, new List<CAchievement0parameters> { new CAchievement0parameters( 1, 0 ) }, 100, 8, 6, 0, false, 6 );
		builder[20] = new CAchievement ( 20, "Expert Trainer", 4, 1, new List<CAchievement0parameters> { new CAchievement0parameters( 1, 0 ) }, 1000, 8, 6, 0, false, 6 );
		builder[21] = new CAchievement ( 21, "Master Trainer", 4, 1, new List<CAchievement0parameters> { new CAchievement0parameters( 1, 0 ) }, 3000, 8, 6, 0, false, 6 );
		builder[22] = new CAchievement ( 22, "Trainer Legend", 4, 1, new List<CAchievement0parameters> { new CAchievement0parameters( 1, 0 ) }, 5000, 8, 6, 0, false, 6 );
		// Ids 6 and 23 to 26 (third argument 6) start at 20 rather than 10, then step 100, 1000,
		// 3000, 5000.
		builder[23] = new CAchievement ( 23, "Apprentice Collector", 6, 1, new List<CAchievement0parameters> { new CAchievement0parameters( 1, 0 ) }, 100, 8, 6, 0, false, 8 );
		builder[24] = new CAchievement ( 24, "Expert Collector", 6, 1, new List<CAchievement0parameters> { new CAchievement0parameters( 1, 0 ) }, 1000, 8, 6, 0, false, 8 );
		builder[25] = new CAchievement ( 25, "Master Collector", 6, 1, new List<CAchievement0parameters> { new CAchievement0parameters( 1, 0 ) }, 3000, 8, 6, 0, false, 8 );
		builder[26] = new CAchievement ( 26, "Legendary Collector", 6, 1, new List<CAchievement0parameters> { new CAchievement0parameters( 1, 0 ) }, 5000, 8, 6, 0, false, 8 );
		// Each item here pairs first value 1 with a different second value. Every definition gets
		// its own freshly built list, so no two entries share a list instance, and a change to one
		// list does not reach another.
		builder[27] = new CAchievement ( 27, "T-Rex Rainbow", 1, 1, new List<CAchievement0parameters> {
			new CAchievement0parameters( 1, 6 ), new CAchievement0parameters( 1, 342 ), new CAchievement0parameters( 1, 174 ),
			new CAchievement0parameters( 1, 935 ), new CAchievement0parameters( 1, 356 ), new CAchievement0parameters( 1, 237 )
		}, 0, 8, 7, 0, false, 1 );
		// A five-item list paired with seventh argument 10. Set lists here range from one item (id
		// 40) to eight, and nothing in this method requires a fixed length.
		builder[28] = new CAchievement ( 28, "Marine Corps", 1, 1, new List<CAchievement0parameters> {
			new CAchievement0parameters( 1, 144 ), new CAchievement0parameters( 1, 110 ), new CAchievement0parameters( 1, 193 ),
			new CAchievement0parameters( 1, 159 ), new CAchievement0parameters( 1, 887 )
		}, 0, 8, 10, 0, false, 1 );
		// One of only two entries whose tenth argument is true, the other being id 34. These two
		// are also the only entries with an item whose first value is not 1; here both items use
		// 4.
		builder[29] = new CAchievement ( 29, "Stars and Stripes", 1, 1, new List<CAchievement0parameters> {
			new CAchievement0parameters( 4, 730 ), new CAchievement0parameters( 4, 852 )
		}, 0, 8, 7, 0, true, 1 );
		// The sixth and seventh arguments 4 and 2 appear only here and at id 40. Set entries
		// otherwise pass 8 with 7, 10 or 20, apart from id 1.
		builder[30] = new CAchievement ( 30, "T-Rex Polka", 1, 1, new List<CAchievement0parameters> {
			new CAchievement0parameters( 1, 491 ), new CAchievement0parameters( 1, 498 ), new CAchievement0parameters( 1, 11 ),
			new CAchievement0parameters( 1, 42 ), new CAchievement0parameters( 1, 28 ), new CAchievement0parameters( 1, 34 )
		}, 0, 4, 2, 0, false, 1 );
		builder[31] = new CAchievement ( 31, "Starry Night", 1, 1, new List<CAchievement0parameters> {
			new CAchievement0parameters( 1, 240 ), new CAchievement0parameters( 1, 727 ), new CAchievement0parameters( 1, 212 ), new CAchievement0parameters( 1, 226 ),
			new CAchievement0parameters( 1, 243 ), new CAchievement0parameters( 1, 735 ), new CAchievement0parameters( 1, 703 ), new CAchievement0parameters( 1, 709 )
		}, 0, 8, 7, 0, false, 1 );
		builder[32] = new CAchievement ( 32, "Love is in the Air", 1, 1, new List<CAchievement0parameters> {
			new CAchievement0parameters( 1, 77 ), new CAchievement0parameters( 1, 561 ), new CAchievement0parameters( 1, 588 ), new CAchievement0parameters( 1, 544 ),
			new CAchievement0parameters( 1, 553 ), new CAchievement0parameters( 1, 98 ), new CAchievement0parameters( 1, 589 ), new CAchievement0parameters( 1, 54 )
		}, 0, 8, 7, 0, false, 1 );
		builder[33] = new CAchievement ( 33, "Signals from Outer Space", 1, 1, new List<CAchievement0parameters> {
			new CAchievement0parameters( 1, 952 ), new CAchievement0parameters( 1, 469 ), new CAchievement0parameters( 1, 967 ), new CAchievement0parameters( 1, 974 ),
			new CAchievement0parameters( 1, 993 ), new CAchievement0parameters( 1, 955 ), new CAchievement0parameters( 1, 968 ), new CAchievement0parameters( 1, 458 )
		}, 0, 8, 7, 0, false, 1 );
		// Mixes first values 2 and 4 in one list and, like id 29, passes true as the tenth
		// argument. List keeps items in the order written, and nothing here sorts them.
		builder[34] = new CAchievement ( 34, "Union T-Rexes", 1, 1, new List<CAchievement0parameters> {
			new CAchievement0parameters( 2, 883 ), new CAchievement0parameters( 2, 376 ), new CAchievement0parameters( 4, 357 )
		}, 0, 8, 7, 0, true, 1 );
		builder[35] = new CAchievement ( 35, "The Leprechauns", 1, 1, new List<CAchievement0parameters> {
			new CAchievement0parameters( 1, 436 ), new CAchievement0parameters( 1, 410 ), new CAchievement0parameters( 1, 922 ), new CAchievement0parameters( 1, 429 ),
			new CAchievement0parameters( 1, 942 ), new CAchievement0parameters( 1, 396 ), new CAchievement0parameters( 1, 416 ), new CAchievement0parameters( 1, 912 )
		}, 0, 8, 7, 0, false, 1 );
		builder[36] = new CAchievement ( 36, "T-Rex Safari", 1, 1, new List<CAchievement0parameters> {
			new CAchievement0parameters( 1, 120 ), new CAchievement0parameters( 1, 114 ), new CAchievement0parameters( 1, 608 ), new CAchievement0parameters( 1, 108 ),
			new CAchievement0parameters( 1, 196 ), new CAchievement0parameters( 1, 646 ), new CAchievement0parameters( 1, 647 ), new CAchievement0parameters( 1, 189 )
		}, 0, 8, 7, 0, false, 1 );
		builder[37] = new CAchievement ( 37, "Beehive", 1, 1, new List<CAchievement0parameters> {
			new CAchievement0parameters( 1, 278 ), new CAchievement0parameters( 1, 763 ), new CAchievement0parameters( 1, 289 ), new CAchievement0parameters( 1, 785 ),
			new CAchievement0parameters( 1, 750 ), new CAchievement0parameters( 1, 792 ), new CAchievement0parameters( 1, 248 ), new CAchievement0parameters( 1, 266 )
		}, 0, 8, 7, 0, false, 1 );
		builder[38] = new CAchievement ( 38, "T-Deck", 1, 1, new List<CAchievement0parameters> {
			new CAchievement0parameters( 1, 826 ), new CAchievement0parameters( 1, 812 ), new CAchievement0parameters( 1, 296 ), new CAchievement0parameters( 1, 310 ),
			new CAchievement0parameters( 1, 302 ), new CAchievement0parameters( 1, 843 ), new CAchievement0parameters( 1, 325 ), new CAchievement0parameters( 1, 808 )
		}, 0, 8, 7, 0, false, 1 );
		// A seventh argument of 20, the highest in the table, appears only here.
		builder[39] = new CAchievement ( 39, "Legendary T-Rexes", 1, 1, new List<CAchievement0parameters> {
			new CAchievement0parameters( 1, 134 ), new CAchievement0parameters( 1, 229 ), new CAchievement0parameters( 1, 439 ),
			new CAchievement0parameters( 1, 668 ), new CAchievement0parameters( 1, 953 )
		}, 0, 8, 20, 0, false, 1 );
		// A set-shaped entry with a single item. Its fifth argument stays 0, and its lone item has
		// second value 532, unlike threshold entries whose lone item is (1, 0). So a list count of
		// one does not by itself mark a threshold entry.
		builder[40] = new CAchievement ( 40, "Pinkerton", 1, 1, new List<CAchievement0parameters> { new CAchievement0parameters( 1, 532 ) }, 0, 4, 2, 0, false, 1 );
		// Ids 41 to 45 form the third-argument-7 group, stepping 10, 100, 1000, 2500, 5000 with
		// last argument 9. The fourth step, 2500, differs from the 3000 at the same position in
		// the groups with third argument 2, 4 and 6.
		builder[41] = new CAchievement ( 41, "Give Me Freedom", 7, 1, new List<CAchievement0parameters> { new CAchievement0parameters( 1, 0 ) }, 10, 3, 50, 0, false, 9 );
		builder[42] = new CAchievement ( 42, "Into the Wild", 7, 1, new List<CAchievement0parameters> { new CAchievement0parameters( 1, 0 ) }, 100, 8, 6, 0, false, 9 );
		builder[43] = new CAchievement ( 43, "Heart of Gold", 7, 1, new List<CAchievement0parameters> { new CAchievement0parameters( 1, 0 ) }, 1000, 8, 6, 0, false, 9 );
		builder[44] = new CAchievement ( 44, "Finding a New Home", 7, 1, new List<CAchievement0parameters> { new CAchievement0parameters( 1, 0 ) }, 2500, 8, 6, 0, false, 9 );
		builder[45] = new CAchievement ( 45, "Call of the Wild", 7, 1, new List<CAchievement0parameters> { new CAchievement0parameters( 1, 0 ) }, 5000, 8, 6, 0, false, 9 );
		// Set entries resume after the threshold run. Ids rise in order, but the two shapes are
		// interleaved along them, so the key, not position, is the way to reach a given
		// definition.
		builder[46] = new CAchievement ( 46, "T-Rex Hold 'em", 1, 1, new List<CAchievement0parameters> {
			new CAchievement0parameters( 1, 844 ), new CAchievement0parameters( 1, 317 ), new CAchievement0parameters( 1, 329 ), new CAchievement0parameters( 1, 330 ),
			new CAchievement0parameters( 1, 825 ), new CAchievement0parameters( 1, 802 ), new CAchievement0parameters( 1, 341 ), new CAchievement0parameters( 1, 833 )
		}, 0, 8, 7, 0, false, 1 );
		builder[47] = new CAchievement ( 47, "Zebra Crossing", 1, 1, new List<CAchievement0parameters> {
			new CAchievement0parameters( 1, 152 ), new CAchievement0parameters( 1, 178 ), new CAchievement0parameters( 1, 166 ), new CAchievement0parameters( 1, 685 ),
			new CAchievement0parameters( 1, 660 ), new CAchievement0parameters( 1, 679 ), new CAchievement0parameters( 1, 170 ), new CAchievement0parameters( 1, 158 )
		}, 0, 8, 7, 0, false, 1 );
		builder[48] = new CAchievement ( 48, "Stripastic", 1, 1, new List<CAchievement0parameters> {
			new CAchievement0parameters( 1, 388 ), new CAchievement0parameters( 1, 851 ), new CAchievement0parameters( 1, 890 ), new CAchievement0parameters( 1, 864 ),
			new CAchievement0parameters( 1, 348 ), new CAchievement0parameters( 1, 881 ), new CAchievement0parameters( 1, 378 ), new CAchievement0parameters( 1, 874 )
		}, 0, 8, 7, 0, false, 1 );
		builder[49] = new CAchievement ( 49, "Savanissimo", 1, 1, new List<CAchievement0parameters> {
			new CAchievement0parameters( 1, 140 ), new CAchievement0parameters( 1, 145 ), new CAchievement0parameters( 1, 107 ), new CAchievement0parameters( 1, 627 ),
			new CAchievement0parameters( 1, 125 ), new CAchievement0parameters( 1, 129 ), new CAchievement0parameters( 1, 115 ), new CAchievement0parameters( 1, 639 )
		}, 0, 8, 7, 0, false, 1 );
		// Ids 50 to 54 form the third-argument-8 group, stepping 50, 200, 1000, 10000, 50000 with
		// last argument 10. Its first step pairs sixth argument 3 with seventh 100.
		builder[50] = new CAchievement ( 50, "Fun All Around", 8, 1, new List<CAchievement0parameters> { new CAchievement0parameters( 1, 0 ) }, 50, 3, 100, 0, false, 10 );
		builder[51] = new CAchievement ( 51, "Happy Dinos", 8, 1, new List<CAchievement0parameters> { new CAchievement0parameters( 1, 0 ) }, 200, 8, 6, 0, false, 10 );
		builder[52] = new CAchievement ( 52, "Merry Dinos", 8, 1, new List<CAchievement0parameters> { new CAchievement0parameters( 1, 0 ) }, 1000, 8, 6, 0, false, 10 );
		builder[53] = new CAchievement ( 53, "Bringing the Fun In", 8, 1, new List<CAchievement0parameters> { new CAchievement0parameters( 1, 0 ) }, 10000, 8, 6, 0, false, 10 );
		builder[54] = new CAchievement ( 54, "Dinos Rejoice", 8, 1, new List<CAchievement0parameters> { new CAchievement0parameters( 1, 0 ) }, 50000, 8, 6, 0, false, 10 );
		// Ids 55 to 61 all pass 8 and 7 with last argument 1; id 59 has two items and the rest
		// have eight.
		builder[55] = new CAchievement ( 55, "8 Elements", 1, 1, new List<CAchievement0parameters> {
			new CAchievement0parameters( 1, 182 ), new CAchievement0parameters( 1, 658 ), new CAchievement0parameters( 1, 644 ), new CAchievement0parameters( 1, 154 ),
			new CAchievement0parameters( 1, 157 ), new CAchievement0parameters( 1, 160 ), new CAchievement0parameters( 1, 195 ), new CAchievement0parameters( 1, 663 )
		}, 0, 8, 7, 0, false, 1 );
		builder[56] = new CAchievement ( 56, "Cloverfield", 1, 1, new List<CAchievement0parameters> {
			new CAchievement0parameters( 1, 419 ), new CAchievement0parameters( 1, 920 ), new CAchievement0parameters( 1, 434 ), new CAchievement0parameters( 1, 919 ),
			new CAchievement0parameters( 1, 417 ), new CAchievement0parameters( 1, 924 ), new CAchievement0parameters( 1, 914 ), new CAchievement0parameters( 1, 435 )
		}, 0, 8, 7, 0, false, 1 );
		builder[57] = new CAchievement ( 57, "Ouroboros", 1, 1, new List<CAchievement0parameters> {
			new CAchievement0parameters( 1, 958 ), new CAchievement0parameters( 1, 486 ), new CAchievement0parameters( 1, 950 ), new CAchievement0parameters( 1, 477 ),
			new CAchievement0parameters( 1, 989 ), new CAchievement0parameters( 1, 463 ), new CAchievement0parameters( 1, 455 ), new CAchievement0parameters( 1, 997 )
		}, 0, 8, 7, 0, false, 1 );
		builder[58] = new CAchievement ( 58, "Galileo", 1, 1, new List<CAchievement0parameters> {
			new CAchievement0parameters( 1, 702 ), new CAchievement0parameters( 1, 697 ), new CAchievement0parameters( 1, 238 ), new CAchievement0parameters( 1, 710 ),
			new CAchievement0parameters( 1, 241 ), new CAchievement0parameters( 1, 718 ), new CAchievement0parameters( 1, 209 ), new CAchievement0parameters( 1, 205 )
		}, 0, 8, 7, 0, false, 1 );
		// Only two items, yet the entry still passes 8 and 7 like the eight-item set entries. List
		// length and these two arguments are not tied together in this table.
		builder[59] = new CAchievement ( 59, "Romeo and Juliet", 1, 1, new List<CAchievement0parameters> {
			new CAchievement0parameters( 1, 63 ), new CAchievement0parameters( 1, 51 )
		}, 0, 8, 7, 0, false, 1 );
		builder[60] = new CAchievement ( 60, "The Queen's Court", 1, 1, new List<CAchievement0parameters> {
			new CAchievement0parameters( 1, 746 ), new CAchievement0parameters( 1, 259 ), new CAchievement0parameters( 1, 788 ), new CAchievement0parameters( 1, 291 ),
			new CAchievement0parameters( 1, 761 ), new CAchievement0parameters( 1, 265 ), new CAchievement0parameters( 1, 781 ), new CAchievement0parameters( 1, 273 )
		}, 0, 8, 7, 0, false, 1 );
		builder[61] = new CAchievement ( 61, "Blueberries", 1, 1, new List<CAchievement0parameters> {
			new CAchievement0parameters( 1, 605 ), new CAchievement0parameters( 1, 113 ), new CAchievement0parameters( 1, 633 ), new CAchievement0parameters( 1, 631 ),
			new CAchievement0parameters( 1, 607 ), new CAchievement0parameters( 1, 117 ), new CAchievement0parameters( 1, 628 ), new CAchievement0parameters( 1, 599 )
		}, 0, 8, 7, 0, false, 1 );
		// From here to id 74, every set entry passes 2 as its last argument, where earlier set
		// entries pass 1. Every second value from here on is 1000 or more, while all earlier
		// second values stay below 1000 (the highest is 997 at id 57).
		builder[62] = new CAchievement ( 62, "Dotting Parent", 1, 1, new List<CAchievement0parameters> {
			new CAchievement0parameters( 1, 1004 ), new CAchievement0parameters( 1, 1099 ), new CAchievement0parameters( 1, 1062 ), new CAchievement0parameters( 1, 1054 ),
			new CAchievement0parameters( 1, 1076 ), new CAchievement0parameters( 1, 1045 ), new CAchievement0parameters( 1, 1024 ), new CAchievement0parameters( 1, 1086 )
		}, 0, 8, 7, 0, false, 2 );
		// The second values here are the round tens from 1010 to 1100, written out of order. Item
		// order is preserved as given.
		builder[63] = new CAchievement ( 63, "Sunspots", 1, 1, new List<CAchievement0parameters> {
			new CAchievement0parameters( 1, 1070 ), new CAchievement0parameters( 1, 1090 ), new CAchievement0parameters( 1, 1010 ), new CAchievement0parameters( 1, 1100 ),
			new CAchievement0parameters( 1, 1030 ), new CAchievement0parameters( 1, 1020 ), new CAchievement0parameters( 1, 1060 ), new CAchievement0parameters( 1, 1050 )
		}, 0, 8, 7, 0, false, 2 );
		// The second values fall into two runs, 1557 to 1560 and 1503 to 1510. Both runs sit
		// inside one list and are kept in the written order.
		builder[64] = new CAchievement ( 64, "Bronto Blossom", 1, 1, new List<CAchievement0parameters> {
			new CAchievement0parameters( 1, 1559 ), new CAchievement0parameters( 1, 1558 ), new CAchievement0parameters( 1, 1560 ), new CAchievement0parameters( 1, 1557 ),
			new CAchievement0parameters( 1, 1506 ), new CAchievement0parameters( 1, 1509 ), new CAchievement0parameters( 1, 1510 ), new CAchievement0parameters( 1, 1503 )
		}, 0, 8, 7, 0, false, 2 );
		builder[65] = new CAchievement ( 65, "Blooming Brontos", 1, 1, new List<CAchievement0parameters> {
			new CAchievement0parameters( 1, 1547 ), new CAchievement0parameters( 1, 1574 ), new CAchievement0parameters( 1, 1522 ), new CAchievement0parameters( 1, 1592 ),
			new CAchievement0parameters( 1, 1568 ), new CAchievement0parameters( 1, 1590 ), new CAchievement0parameters( 1, 1519 ), new CAchievement0parameters( 1, 1531 )
		}, 0, 8, 7, 0, false, 2 );
		builder[66] = new CAchievement ( 66, "Mystery of the Abbey", 1, 1, new List<CAchievement0parameters> {
			new CAchievement0parameters( 1, 1223 ), new CAchievement0parameters( 1, 1225 ), new CAchievement0parameters( 1, 1230 ), new CAchievement0parameters( 1, 1268 ),
			new CAchievement0parameters( 1, 1263 ), new CAchievement0parameters( 1, 1266 ), new CAchievement0parameters( 1, 1276 ), new CAchievement0parameters( 1, 1271 )
		}, 0, 8, 7, 0, false, 2 );
		builder[67] = new CAchievement ( 67, "Bronto Africanus", 1, 1, new List<CAchievement0parameters> {
			new CAchievement0parameters( 1, 1211 ), new CAchievement0parameters( 1, 1208 ), new CAchievement0parameters( 1, 1260 ), new CAchievement0parameters( 1, 1278 ),
			new CAchievement0parameters( 1, 1294 ), new CAchievement0parameters( 1, 1247 ), new CAchievement0parameters( 1, 1224 ), new CAchievement0parameters( 1, 1235 )
		}, 0, 8, 7, 0, false, 2 );
		builder[68] = new CAchievement ( 68, "Stargazers", 1, 1, new List<CAchievement0parameters> {
			new CAchievement0parameters( 1, 1874 ), new CAchievement0parameters( 1, 1880 ), new CAchievement0parameters( 1, 1809 ), new CAchievement0parameters( 1, 1803 ),
			new CAchievement0parameters( 1, 1886 ), new CAchievement0parameters( 1, 1888 ), new CAchievement0parameters( 1, 1848 ), new CAchievement0parameters( 1, 1843 )
		}, 0, 8, 7, 0, false, 2 );
		builder[69] = new CAchievement ( 69, "Planetarium", 1, 1, new List<CAchievement0parameters> {
			new CAchievement0parameters( 1, 1864 ), new CAchievement0parameters( 1, 1852 ), new CAchievement0parameters( 1, 1817 ), new CAchievement0parameters( 1, 1825 ),
			new CAchievement0parameters( 1, 1842 ), new CAchievement0parameters( 1, 1840 ), new CAchievement0parameters( 1, 1808 ), new CAchievement0parameters( 1, 1894 )
		}, 0, 8, 7, 0, false, 2 );
		// Eight items with second values between 1913 and 2000, the upper end of the range used in
		// this table.
		builder[70] = new CAchievement ( 70, "Gardener", 1, 1, new List<CAchievement0parameters> {
			new CAchievement0parameters( 1, 1966 ), new CAchievement0parameters( 1, 1940 ), new CAchievement0parameters( 1, 1913 ), new CAchievement0parameters( 1, 1924 ),
			new CAchievement0parameters( 1, 1917 ), new CAchievement0parameters( 1, 1946 ), new CAchievement0parameters( 1, 2000 ), new CAchievement0parameters( 1, 1933 )
		}, 0, 8, 7, 0, false, 2 );
		builder[71] = new CAchievement ( 71, "Ocean View", 1, 1, new List<CAchievement0parameters> {
			new CAchievement0parameters( 1, 1902 ), new CAchievement0parameters( 1, 1982 ), new CAchievement0parameters( 1, 1973 ), new CAchievement0parameters( 1, 1910 ),
			new CAchievement0parameters( 1, 1989 ), new CAchievement0parameters( 1, 1972 ), new CAchievement0parameters( 1, 1903 ), new CAchievement0parameters( 1, 1974 )
		}, 0, 8, 7, 0, false, 2 );
		builder[72] = new CAchievement ( 72, "Le Jour d'Amour", 1, 1, new List<CAchievement0parameters> {
			new CAchievement0parameters( 1, 1786 ), new CAchievement0parameters( 1, 1725 ), new CAchievement0parameters( 1, 1746 ), new CAchievement0parameters( 1, 1760 ),
			new CAchievement0parameters( 1, 1705 ), new CAchievement0parameters( 1, 1794 ), new CAchievement0parameters( 1, 1778 ), new CAchievement0parameters( 1, 1712 )
		}, 0, 8, 7, 0, false, 2 );
		// Seventh argument 10 here breaks the 8 and 7 pattern of the neighbouring entries, as it
		// also does at id 28.
		builder[73] = new CAchievement ( 73, "Sweethearts", 1, 1, new List<CAchievement0parameters> {
			new CAchievement0parameters( 1, 1706 ), new CAchievement0parameters( 1, 1708 ), new CAchievement0parameters( 1, 1756 ), new CAchievement0parameters( 1, 1755 ),
			new CAchievement0parameters( 1, 1729 ), new CAchievement0parameters( 1, 1728 ), new CAchievement0parameters( 1, 1798 ), new CAchievement0parameters( 1, 1799 )
		}, 0, 8, 10, 0, false, 2 );
		// Last assignment. Afterwards the dictionary holds one definition for each key from 1 to
		// 74, each written once by this call, plus whatever the caller had stored under other
		// keys.
		builder[74] = new CAchievement ( 74, "Honeymoon", 1, 1, new List<CAchievement0parameters> {
			new CAchievement0parameters( 1, 1310 ), new CAchievement0parameters( 1, 1400 ), new CAchievement0parameters( 1, 1370 ), new CAchievement0parameters( 1, 1360 ),
			new CAchievement0parameters( 1, 1347 ), new CAchievement0parameters( 1, 1349 ), new CAchievement0parameters( 1, 1342 ), new CAchievement0parameters( 1, 1346 )
		}, 0, 8, 7, 0, false, 2 );
	}
}
