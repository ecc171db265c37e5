/*
 * Fills the partial Quests class's quest table for ids 32445 through 49740, and builds two lazily
 * created lookup tables, one for quest images and one for quest chains. Each lookup table is kept
 * twice: as a dictionary keyed by integer id and as a List copy of that dictionary's values. A
 * private init method builds both forms on the first getter call, and later calls return the same
 * instances. Entries are written through the indexer, so a repeated key replaces the earlier entry
 * instead of throwing as Add would.
 */
using System.Collections.Generic;

public partial class Quests
{						 
    /// <summary>
    /// Writes 19 quest entries into the dictionary the caller passes in. Each key equals the first
    /// constructor argument. The method only assigns entries, so keys already present are
    /// overwritten and other keys are left as they are.
    /// </summary>
    private static void AddQuests32445To49740( Dictionary<int, CQuest> builder )
    {	 		builder[32445] = new CQuest( (int)32445, (int)10, (int)5, (int)6, (int)12, (int)1, "Expanding the Collection", "Everyone's crazy about the cool new dinos that have never been seen before!", "Add dinos to your Collection", (int)5, (int)14, (int)0, (int)19, (int)0, (int)0, (int)11, "", (int)0, (int)0, (int)0, (int)0, (int)0, (int)0, (int)0, "Hatch and tame dinos that aren't in your Collection yet.", "", "", "", "Fabulous job! The dino exhibit is ready in time, and only thanks to you!", (int)32444, (int)6, (int)0, (int)0, (bool)false, (bool)false, (int)122 );
		// Starts the 32460 to 32465 run. The int after the completion message is 0 here. Each of
		// the next five entries puts the key of the entry before it in that slot: 32461 carries
		// 32460, and so on up to 32465, which carries 32464. All six end with 123.
		builder[32460] = new CQuest( (int)32460, (int)10, (int)5, (int)6, (int)17, (int)1, "Hungry Dino Predicament", "After years of preparations, Dinoland - a dino themed amusement park - is almost ready to open! Just a few finishing touches are needed...", "Collect %s on friends' dino parks", (int)12, (int)9, (int)0, (int)5, (int)82, (int)0, (int)14, "Collect %s on friends' dino parks", (int)12, (int)9, (int)0, (int)5, (int)87, (int)0, (int)14, "Visit friends and click on items to collect them.", "Visit friends and click on items to collect them.", "Visit friends and tap on items to collect them.", "Visit friends and tap on items to collect them.", "Well done, we received the items just in time!", (int)0, (int)6, (int)0, (int)0, (bool)false, (bool)false, (int)123 );
		// Two-objective layout. Both objective blocks are filled, and the four hint strings run in
		// this order: first-objective click, second-objective click, first-objective tap,
		// second-objective tap. The objective texts carry printf-style placeholders, %d here and
		// %s in entries such as 32460.
		builder[32461] = new CQuest( (int)32461, (int)10, (int)5, (int)6, (int)15, (int)1, "Boot Camp", "We don't have enough money to hire security guards, but you might just help us with this problem...", "Breed %d dinos", (int)12, (int)9, (int)0, (int)1, (int)0, (int)0, (int)15, "Train %d dinos", (int)12, (int)9, (int)0, (int)3, (int)0, (int)0, (int)9, "Click on a dino you want to breed, click on the heart icon, and then select which dino you want them to breed with.", "Click on a dino you want to train, then select the \"Train\" icon and choose one of the games.", "Tap on a dino you want to breed, tap on the heart icon, and then select which dino you want them to breed with.", "Tap on a dino you want to train, then select the \"Train\" icon and choose one of the games.", "Great job! Now we have one less thing to worry about.", (int)32460, (int)6, (int)0, (int)0, (bool)false, (bool)false, (int)123 );
		builder[32462] = new CQuest( (int)32462, (int)10, (int)5, (int)6, (int)24, (int)1, "Lost Baby Dinos", "Oh no! A bunch of your neighbor's baby dinos got lost and are heading your way. Will you help them return home?", "Collect a baby dino that will arrive in: %s", (int)8, (int)9, (int)0, (int)22, (int)0, (int)300, (int)24, "", (int)0, (int)0, (int)0, (int)0, (int)0, (int)0, (int)0, "Wait for the dino to arrive somewhere in your dino park and then collect them.", "", "", "", "Great job! You got them all!", (int)32461, (int)6, (int)0, (int)0, (bool)false, (bool)false, (int)123 );
		builder[32463] = new CQuest( (int)32463, (int)10, (int)5, (int)6, (int)12, (int)1, "Repopulation", "One of our clients needs to repopulate one of her islands with dinos. Train and release some dinos to help her out!", "Train %d dinos", (int)12, (int)9, (int)0, (int)3, (int)0, (int)0, (int)9, "Release %d dinos", (int)12, (int)9, (int)0, (int)18, (int)0, (int)0, (int)12, "Click on a dino you want to train, then select the \"Train\" icon and choose one of the games.", "Click on a dino you want to release, then select the \"Release\" icon.", "Tap on a dino you want to train, then select the \"Train\" icon and choose one of the games.", "Tap on a dino you want to release, then select the \"Release\" icon.", "Well done! Here's something to help you out.", (int)32462, (int)6, (int)0, (int)0, (bool)false, (bool)false, (int)123 );
		builder[32464] = new CQuest( (int)32464, (int)10, (int)5, (int)6, (int)17, (int)1, "Making Money", "We really need to raise some money, and the safest bet is to go treasure hunting!", "Collect Treasures at friends' dino parks", (int)20, (int)9, (int)0, (int)6, (int)0, (int)0, (int)17, "", (int)0, (int)0, (int)0, (int)0, (int)0, (int)0, (int)0, "Visit friends and open treasure chests there.", "", "", "", "Excellent!", (int)32463, (int)6, (int)0, (int)0, (bool)false, (bool)false, (int)123 );
		builder[32465] = new CQuest( (int)32465, (int)10, (int)5, (int)6, (int)19, (int)1, "Funky Mushrooms", "It appears that for some reason feeding your dinos Funky Big Mushrooms makes them do the weirdest things! We should investigate this strange phenomenon!", "Collect %s on friends' dino parks", (int)25, (int)9, (int)0, (int)5, (int)94, (int)0, (int)14, "Feed your dinos", (int)1, (int)1, (int)0, (int)14, (int)0, (int)0, (int)3, "Visit friends and click on items to collect them.", "Click on the Market icon in the bottom right, buy \"Dino Food\" and place it near the dinos.", "Visit friends and tap on items to collect them.", "Tap on the Market icon in the bottom right, buy \"Dino Food\" and place it near the dinos.", "Well done, we're ready for tomorrow's opening! Here's a little something for you.", (int)32464, (int)6, (int)0, (int)0, (bool)false, (bool)false, (int)123 );
		// First of 12 entries with keys 49520 to 49740, spaced 20 apart. They share the objective
		// text with two %s placeholders, a sixth argument of 0 instead of 1, a 0 after the
		// completion message, and a 5 instead of 6 after that. Their final ints rise by one, from
		// 976 here to 987 for 49740. The fifth argument is 24 where the description names a Bronto
		// and 23 otherwise, the same ids the image table gives to T-Rex and Bronto.
		builder[49520] = new CQuest( (int)49520, (int)10, (int)5, (int)6, (int)23, (int)0, "Unicorn Uno", "August belongs to the gallant T-Rex \"Unicorn Uno\"! Will you be able to meet him?", "Collect a %s \"%s\"", (int)1, (int)0, (int)0, (int)99, (int)0, (int)943, (int)11, "", (int)0, (int)0, (int)0, (int)0, (int)0, (int)0, (int)0, "Hatch and tame the dino, or unlock them from the Dino Center.", "", "", "", "A most fabulous job!", (int)0, (int)5, (int)0, (int)0, (bool)false, (bool)false, (int)976 );
		builder[49540] = new CQuest( (int)49540, (int)10, (int)5, (int)6, (int)23, (int)0, "Independent Isaac", "July is all about the stalwart T-Rex \"Independent Isaac\"! Will you help him gain independence?", "Collect a %s \"%s\"", (int)1, (int)0, (int)0, (int)99, (int)0, (int)645, (int)11, "", (int)0, (int)0, (int)0, (int)0, (int)0, (int)0, (int)0, "Hatch and tame the dino, or unlock them from the Dino Center.", "", "", "", "Huzzah!", (int)0, (int)5, (int)0, (int)0, (bool)false, (bool)false, (int)977 );
		builder[49560] = new CQuest( (int)49560, (int)10, (int)5, (int)6, (int)24, (int)0, "Diabolic Damien", "Angelic Alice's long lost Bronto \"Diabolic Damien\" has been found! Will you help the star-crossed lovers reunite?", "Collect a %s \"%s\"", (int)1, (int)0, (int)0, (int)99, (int)0, (int)3935, (int)11, "", (int)0, (int)0, (int)0, (int)0, (int)0, (int)0, (int)0, "Hatch and tame the dino, or unlock them from the Dino Center.", "", "", "", "Most hearty congratulations!", (int)0, (int)5, (int)0, (int)0, (bool)false, (bool)false, (int)978 );
		builder[49580] = new CQuest( (int)49580, (int)10, (int)5, (int)6, (int)23, (int)0, "Chef Christopher", "Chef Christopher is ready to prepare the most awesome dishes for your dinos! Will you persuade him to stay?", "Collect a %s \"%s\"", (int)1, (int)0, (int)0, (int)99, (int)0, (int)4035, (int)11, "", (int)0, (int)0, (int)0, (int)0, (int)0, (int)0, (int)0, "Hatch and tame the dino, or unlock them from the Dino Center.", "", "", "", "A most fabulous job!", (int)0, (int)5, (int)0, (int)0, (bool)false, (bool)false, (int)979 );
		builder[49600] = new CQuest( (int)49600, (int)10, (int)5, (int)6, (int)24, (int)0, "Angelic Alice", "April is in the sign of the celestial Bronto \"Angelic Alice\"! Will you reach her heavenly beauty?", "Collect a %s \"%s\"", (int)1, (int)0, (int)0, (int)99, (int)0, (int)3393, (int)11, "", (int)0, (int)0, (int)0, (int)0, (int)0, (int)0, (int)0, "Hatch and tame the dino, or unlock them from the Dino Center.", "", "", "", "Huzzah!", (int)0, (int)5, (int)0, (int)0, (bool)false, (bool)false, (int)980 );
		builder[49620] = new CQuest( (int)49620, (int)10, (int)5, (int)6, (int)23, (int)0, "Proud Patrick", "From the heart of Ireland arrives Proud Patrick! Will you make him feel at home?", "Collect a %s \"%s\"", (int)1, (int)0, (int)0, (int)99, (int)0, (int)3975, (int)11, "", (int)0, (int)0, (int)0, (int)0, (int)0, (int)0, (int)0, "Hatch and tame the dino, or unlock them from the Dino Center.", "", "", "", "Most hearty congratulations!", (int)0, (int)5, (int)0, (int)0, (bool)false, (bool)false, (int)981 );
		builder[49640] = new CQuest( (int)49640, (int)10, (int)5, (int)6, (int)23, (int)0, "Magical Max", "All hail Magical Max, the mightiest of wizards! Will you be able to meet him?", "Collect a %s \"%s\"", (int)1, (int)0, (int)0, (int)99, (int)0, (int)3979, (int)11, "", (int)0, (int)0, (int)0, (int)0, (int)0, (int)0, (int)0, "Hatch and tame the dino, or unlock them from the Dino Center.", "", "", "", "A most fabulous job!", (int)0, (int)5, (int)0, (int)0, (bool)false, (bool)false, (int)982 );
		builder[49660] = new CQuest( (int)49660, (int)10, (int)5, (int)6, (int)23, (int)0, "Stunning Santa", "Holidays would not be complete without \"Stunning Santa\"! Will you get him in time?", "Collect a %s \"%s\"", (int)1, (int)0, (int)0, (int)99, (int)0, (int)3790, (int)11, "", (int)0, (int)0, (int)0, (int)0, (int)0, (int)0, (int)0, "Hatch and tame the dino, or unlock them from the Dino Center.", "", "", "", "Huzzah!", (int)0, (int)5, (int)0, (int)0, (bool)false, (bool)false, (int)983 );
		builder[49680] = new CQuest( (int)49680, (int)10, (int)5, (int)6, (int)23, (int)0, "Pilgrim Pete", "Celebrate Thanksgiving with a dashing T-Rex \"Pilgrim Pete\"! Will you be able to meet him?", "Collect a %s \"%s\"", (int)1, (int)0, (int)0, (int)99, (int)0, (int)3778, (int)11, "", (int)0, (int)0, (int)0, (int)0, (int)0, (int)0, (int)0, "Hatch and tame the dino, or unlock them from the Dino Center.", "", "", "", "Most hearty congratulations!", (int)0, (int)5, (int)0, (int)0, (bool)false, (bool)false, (int)984 );
		builder[49700] = new CQuest( (int)49700, (int)10, (int)5, (int)6, (int)23, (int)0, "Pumpkin Percy", "Do you know what happens when you let your dinos loose in a pumpkin patch? \"Pumpkin Percy\"! Go get 'em now!", "Collect a %s \"%s\"", (int)1, (int)0, (int)0, (int)99, (int)0, (int)3731, (int)11, "", (int)0, (int)0, (int)0, (int)0, (int)0, (int)0, (int)0, "Hatch and tame the dino, or unlock them from the Dino Center.", "", "", "", "A most fabulous job!", (int)0, (int)5, (int)0, (int)0, (bool)false, (bool)false, (int)985 );
		builder[49720] = new CQuest( (int)49720, (int)10, (int)5, (int)6, (int)24, (int)0, "Zombie Zoe", "Your dinos can't wait to meet a scary new Bronto friend - \"Zombie Zoe\"! Will you get her in time?", "Collect a %s \"%s\"", (int)1, (int)0, (int)0, (int)99, (int)0, (int)3372, (int)11, "", (int)0, (int)0, (int)0, (int)0, (int)0, (int)0, (int)0, "Hatch and tame the dino, or unlock them from the Dino Center.", "", "", "", "Huzzah!", (int)0, (int)5, (int)0, (int)0, (bool)false, (bool)false, (int)986 );
		builder[49740] = new CQuest( (int)49740, (int)10, (int)5, (int)6, (int)23, (int)0, "Cowboy Colin", "September belongs to the intrepid young T-Rex \"Cowboy Colin\"! Will you be able to meet him?", "Collect a %s \"%s\"", (int)1, (int)0, (int)0, (int)99, (int)0, (int)885, (int)11, "", (int)0, (int)0, (int)0, (int)0, (int)0, (int)0, (int)0, "Hatch and tame the dino, or unlock them from the Dino Center.", "", "", "", "Yeehaw! Always drink upstream from the herd!", (int)0, (int)5, (int)0, (int)0, (bool)false, (bool)false, (int)987 );
	} 
		
	/// <summary>
	/// Builds QUEST_IMAGES and QUEST_IMAGESList together the first time either image getter runs.
	/// When QUEST_IMAGES is already set, it does nothing.
	/// </summary>
	private static void initQUEST_IMAGES()
	{
		// The null dictionary field is the only signal that building is needed. Setting
		// QUEST_IMAGES to null elsewhere would cause both the dictionary and the list to be
		// rebuilt on the next getter call.
		if( QUEST_IMAGES == null ) {			Dictionary<int, CQuestImage> builder = new Dictionary<int, CQuestImage>();
						
			// The field is assigned only after AddQuestImages0To25 returns. If that call throws,
			// the field stays null and the next getter call starts again with a fresh dictionary.
			AddQuestImages0To25( builder );						QUEST_IMAGES = builder;
			// The List constructor copies the values as they stand now. Entries added to or
			// removed from the dictionary later will not show up in the list. The list order is
			// the dictionary's enumeration order.
			QUEST_IMAGESList = new List<CQuestImage>( builder.Values );			
		}
	} 
	
    /// <summary>
    /// Returns the shared dictionary itself, not a copy. A caller that changes it changes it for
    /// every later caller, while QUEST_IMAGESList keeps its original contents.
    /// </summary>
    public static Dictionary<int, CQuestImage> getQUEST_IMAGES()
    {
		initQUEST_IMAGES();
		
        return QUEST_IMAGES;
    } 
    
    /// <summary>
    /// Runs the same init as the dictionary getter, so whichever getter is called first builds both
    /// forms.
    /// </summary>
    public static List<CQuestImage> getQUEST_IMAGESList()
    {
		initQUEST_IMAGES();
        return QUEST_IMAGESList;
    }
    
	
	/// <summary>
	/// Writes 26 image entries with ids 0 through 25, each keyed by its first argument.
	/// </summary>
	private static void AddQuestImages0To25( Dictionary<int, CQuestImage> builder ) {

		// The third string is not unique: "xp" appears here and at id 7, and "dino" appears at ids
		// 13 and 23. Only the id tells these entries apart.
		builder[0] = new CQuestImage((int)0, "Generic", "xp");
		builder[1] = new CQuestImage((int)1, "Gift", "gift");
		builder[2] = new CQuestImage((int)2, "Message", "message");
		builder[3] = new CQuestImage((int)3, "Food", "food");
		builder[4] = new CQuestImage((int)4, "Mission", "mission");
		builder[5] = new CQuestImage((int)5, "Unlock", "unlock");
		builder[6] = new CQuestImage((int)6, "Achievement", "achievement");
		builder[7] = new CQuestImage((int)7, "XP", "xp");
		builder[8] = new CQuestImage((int)8, "Happiness", "happiness");
		builder[9] = new CQuestImage((int)9, "Train", "train");
		builder[10] = new CQuestImage((int)10, "Play", "play");
		builder[11] = new CQuestImage((int)11, "Collection", "collection");
		builder[12] = new CQuestImage((int)12, "Release", "release");
		builder[13] = new CQuestImage((int)13, "Dino", "dino");
		builder[14] = new CQuestImage((int)14, "Nature & Decor", "naturedecor");
		builder[15] = new CQuestImage((int)15, "Breed", "breed");
		builder[16] = new CQuestImage((int)16, "Storage", "storage");
		builder[17] = new CQuestImage((int)17, "Friends", "friends");
		builder[18] = new CQuestImage((int)18, "Decor", "decor");
		builder[19] = new CQuestImage((int)19, "Nature", "nature");
		builder[20] = new CQuestImage((int)20, "Wheel", "wheel");
		builder[21] = new CQuestImage((int)21, "Nest", "nest");
		builder[22] = new CQuestImage((int)22, "Move", "move");
		builder[23] = new CQuestImage((int)23, "T-Rex", "dino");
		builder[24] = new CQuestImage((int)24, "Bronto", "bronto");
		builder[25] = new CQuestImage((int)25, "Trice", "trice");

	}

	/// <summary>
	/// Same lazy pattern as initQUEST_IMAGES, but the dictionary is filled from two groups before
	/// it is stored.
	/// </summary>
	private static void initQUEST_CHAINS()
	{

		// The whole build is skipped once QUEST_CHAINS is set, so the two group methods run at
		// most once per successful build.
		if ( QUEST_CHAINS == null ) {
			Dictionary<int, CQuestChain> builder = new Dictionary<int, CQuestChain>();
						
			// Both groups write into one dictionary in this order, so if the two groups share a
			// chain id, the entry from AddQuestChains978To987 replaces the one from AddQuestChains58To977.
			AddQuestChains58To977(builder);
			AddQuestChains978To987(builder);
			// Stored only after both groups have written their entries. An exception in either
			// group leaves QUEST_CHAINS null and discards the partly filled dictionary.
			QUEST_CHAINS = builder;
			// A snapshot of every chain value after both groups have run. Like the image list, it
			// does not follow later changes to the dictionary.
			QUEST_CHAINSList = new List<CQuestChain>(builder.Values);
		}
	} 
	
    /// <summary>
    /// Returns the shared chain dictionary. Changes made through it are seen by all later callers,
    /// but not by QUEST_CHAINSList.
    /// </summary>
    public static Dictionary<int, CQuestChain> getQUEST_CHAINS()
    {
		initQUEST_CHAINS();
		
        return QUEST_CHAINS;
    } 
    
    /// <summary>
    /// Calls initQUEST_CHAINS first, so the list is never returned before the dictionary has been
    /// built, unless a caller has set one of the fields directly.
    /// </summary>
    public static List<CQuestChain> getQUEST_CHAINSList()
    {
		initQUEST_CHAINS();
        return QUEST_CHAINSList;
    }
}
