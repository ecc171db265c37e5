/*
 * Builds a quest table once, keyed by integer ID, and hands it out in two forms: a dictionary and
 * a flat list. Both public getters call the same initializer first. The initializer fills a fresh
 * local dictionary by running a fixed sequence of helper methods named after key ranges, and only
 * then stores it and a list made from its values. The two helpers defined here write the entries
 * with keys 1 through 31 and 7500 through 8751, each as one CQuest constructor call with literal
 * text and numbers. Once stored, the same dictionary and list objects are returned to every later
 * caller.
 */
using System.Collections.Generic;

public partial class Quests
{
    /// <summary>
    /// The build runs only while QUESTS is null, so later calls find it set and return at once.
    /// QUESTS is assigned only after every helper has finished, so it only ever receives a fully
    /// built dictionary. If any helper throws, QUESTS stays null and the next getter call starts
    /// over with a new, empty builder.
    /// </summary>
    private static void initQUESTS()
    {
        // This null check is the only guard, and nothing here sets QUESTS back to null, so after
        // one successful build the helper sequence below does not run again.
        if (QUESTS == null)
        {
            // Entries go into a local dictionary instead of straight into QUESTS, which keeps the
            // shared field null until the whole table exists.
            var builder = new Dictionary<int, CQuest>();
            // Each helper writes with the indexer rather than Add. If two helpers ever wrote the
            // same key, the later call in this sequence would replace the earlier entry without
            // throwing, so the order of these calls decides which definition wins.
            AddQuests1To23(builder);
            AddQuests24To8751(builder);
            AddQuests8752To31201(builder);
            AddQuests31202To31262(builder);
            AddQuests31263To31323(builder);
            AddQuests31340To31400(builder);
            AddQuests31401To31463(builder);
            AddQuests31464To31524(builder);
            AddQuests31525To31585(builder);
            AddQuests31600To31662(builder);
            AddQuests31663To31723(builder);
            AddQuests31740To31800(builder);
            AddQuests31801To31860(builder);
            AddQuests31861To31921(builder);
            AddQuests31922To31984(builder);
            AddQuests31985To32061(builder);
            AddQuests32062To32122(builder);
            AddQuests32123To32183(builder);
            AddQuests32184To32245(builder);
            AddQuests32260To32320(builder);
            AddQuests32321To32383(builder);
            AddQuests32384To32444(builder);
            // By name, the key ranges climb in call order (for example 24To8751 is followed by
            // 8752To31201), with gaps such as 31324 to 31339 between some names.
            AddQuests32445To49740(builder);

            // Storing the dictionary is what makes the null check above fail on later calls, so it
            // has to come after the last helper.
            QUESTS = builder;
            // The list is filled from builder.Values at this moment, so it has one element per
            // key. It follows the dictionary's enumeration order, which Dictionary does not
            // promise to be numeric key order. It is a separate List object, so adding or removing
            // list elements does not change the dictionary, and the reverse also holds after this
            // line.
            QUESTSList = new List<CQuest>(builder.Values);
        }
    }

    /// <summary>
    /// Returns the cached dictionary itself, not a copy, so a caller that adds, removes or replaces
    /// entries changes the table for every later caller. No entry below uses keys 12, 13, 15, 16 or
    /// 25, so look up IDs with TryGetValue or ContainsKey; the indexer throws KeyNotFoundException
    /// for a missing key.
    /// </summary>
    public static Dictionary<int, CQuest> getQUESTS()
    {
        // Whichever getter is called first pays for building the whole table, and both getters
        // share that single build.
        initQUESTS();
        return QUESTS;
    }

    /// <summary>
    /// Returns the cached list, the same object on every call, holding the dictionary's values.
    /// Because its order comes from dictionary enumeration, a position in this list is not a quest
    /// ID.
    /// </summary>
    public static List<CQuest> getQUESTSList()
    {
        initQUESTS();
        return QUESTSList;
    }

    /// <summary>
    /// Writes keys 1 to 11, 14 and 17 to 23, leaving gaps at 12, 13, 15 and 16. Every entry here
    /// passes its own key again as the first constructor argument, so the two stay equal
    /// throughout.
    /// </summary>
    private static void AddQuests1To23(Dictionary<int, CQuest> builder)
    {
        // Each call mixes numbers with text in this order: a title, an introduction, an objective
        // line and its numbers, a second objective block, click-worded and tap-worded instructions
        // each followed by an empty string, and a closing message. Most entries leave the second
        // objective block empty (string.Empty and seven zeros), and this first entry also leaves
        // both instruction texts empty.
        builder[1] = new CQuest(1, 10, 10, 0, 3, 0, "Feed Dinos", "Welcome to Happy Dinos! My name is Kaylee and I'm here to show you how to take care of your dino park!\n\nRight now we have four hungry dinos on our hands. Let's feed those poor things right away!", "Feed your dinos", 1, 0, 0, 0, 0, 0, 3, string.Empty, 0, 0, 0, 0, 0, 0, 0, string.Empty, string.Empty, string.Empty, string.Empty, "Well done! Your dinos are feeding like there's no tomorrow!", 0, 0, 0, 0, false, false, 0);
        // The first integer after the closing message is 1 here, the key of the entry above. In
        // every entry of this file that slot holds either 0 or a key present in the table (for
        // example 2→1, 4→2, 5→4, 7→5, 9→7, 6→9), so keep those values in step if a key is
        // renumbered.
        builder[2] = new CQuest(2, 10, 10, 0, 15, 0, "Breed Dinos", "Good job feeding the dinos! Now, after they have eaten up, it's time to start breeding them!", "Breed two of your dinos to produce an egg", 1, 0, 0, 0, 0, 0, 15, string.Empty, 0, 0, 0, 0, 0, 0, 0, "Click on a dino you want to breed, click on the heart icon, and then select which dino you want them to breed with.", string.Empty, "Tap on a dino you want to breed, tap on the heart icon, and then select which dino you want them to breed with.", string.Empty, "Great job! The egg has been placed in the Nursery and the baby dino will have a mix of its parents' features.", 1, 0, 0, 0, false, false, 0);
        builder[3] = new CQuest(3, 10, 10, 0, 23, 0, "Beating the Odds", "Have you ever had problems hatching a dino you really need? Don't worry, I'll show you how to beat the odds! ", "Use the \"Choose Offspring\" button when breeding", 1, 0, 0, 0, 0, 0, 23, string.Empty, 0, 0, 0, 0, 0, 0, 0, "When breeding dinos, click on the \"Choose Offspring\" button to select which dino will hatch.", string.Empty, "When breeding dinos, tap on the \"Choose Offspring\" button to select which dino will hatch.", string.Empty, "Great job! When you have problems hatching a dino you really want, don't forget that you can create your own good luck!", 10, 4, 4, 7, false, false, 0);
        builder[4] = new CQuest(4, 10, 10, 0, 13, 0, "Mature Your Dino", "I'm sure you can't wait to see the young dino, but it takes some time till the egg hatches. So let's speed it up using Gems!\nAnd don't worry, you'll get your Gems back :)", "Grow your dino using Gems", 1, 0, 0, 0, 0, 0, 13, string.Empty, 0, 0, 0, 0, 0, 0, 0, "Click on the dino egg and select the \"Use 2 gems to grow dino\" button", string.Empty, "Tap on the dino egg and select the \"Use 2 gems to grow dino\" button", string.Empty, "Well done! Your dino is now mature and ready to be tamed!", 2, 0, 4, 5, false, false, 0);
        builder[5] = new CQuest(5, 10, 10, 0, 9, 0, "Tame the Young Dino", "Now that your young dino has grown up, you can tame them by playing games with them. Once tamed, they are added to your Collection and you can breed them!", "Tame the young dino", 1, 0, 0, 0, 0, 0, 9, string.Empty, 0, 0, 0, 0, 0, 0, 0, "Click on the dino you want to tame, then select the \"Tame\" icon and choose one of the minigames.", string.Empty, "Tap on the dino you want to tame, then select the \"Tame\" icon and choose one of the minigames.", string.Empty, "Good work! Your dino is now tamed and ready to breed.", 4, 0, 0, 0, false, false, 0);
        // Entry 6 fills the second objective block with "Buy a Decoration item" and its own
        // numbers, and its instructions name both item kinds.
        builder[6] = new CQuest(6, 450, 10, 0, 14, 1, "Making Dinos Happy", "Hi there! I'm Ace and I have come to help you with your dino park.\nDid you know that the Happiness Bar at the top shows how happy your dinos are? Happy dinos grow faster, and besides, you wouldn't let your dinos be sad, would you?!", "Buy a Nature item", 1, 0, 0, 0, 0, 0, 19, "Buy a Decoration item", 1, 0, 0, 0, 0, 0, 18, "Click on the \"Market\" icon, then select a \"Nature\" or \"Decoration\" item and place it on the island.", string.Empty, "Tap on the \"Market\" icon, then select a \"Nature\" or \"Decoration\" item and place it on the island.", string.Empty, "Good job! Look at your dinos, running around all excited... Wasn't it worth it?", 9, 0, 4, 2, false, false, 0);
        builder[7] = new CQuest(7, 10, 10, 0, 9, 0, "Train Your Dino", "Your dinos love performing cute tricks, but they have to be trained first.", "Teach a dino 5 tricks", 5, 0, 0, 0, 0, 0, 9, string.Empty, 0, 0, 0, 0, 0, 0, 0, "Click on the dino you want to train, then select the \"Train\" icon and choose one of the games.", string.Empty, "Tap on the dino you want to train, then select the \"Train\" icon and choose one of the games.", string.Empty, "Well done! Taming and training dinos is a fun way to get some coins which you can use to buy decorations and new dino colors and patterns.", 5, 0, 4, 2, false, false, 0);
        // The count after the objective is 16, matching "16 dinos" in the text. In most entries
        // the objective spells out its count instead of using a placeholder (as with 5 tricks, 2
        // tricks and 7 young dinos), so changing a count means editing both the number and the
        // text.
        builder[8] = new CQuest(8, 10, 10, 0, 15, 0, "Filling Up the Islands", "Now that you have a brand new dino to breed, let's fill up your islands with dinos!", "Fill up the islands with 16 dinos", 16, 0, 0, 0, 0, 0, 15, string.Empty, 0, 0, 0, 0, 0, 0, 0, "Click on a dino you want to breed, click on the heart icon, and then select which dino you want them to breed with. ", string.Empty, "Tap on a dino you want to breed, tap on the heart icon, and then select which dino you want them to breed with. ", string.Empty, "Excellent!", 30, 0, 4, 2, false, false, 0);
        builder[9] = new CQuest(9, 10, 10, 0, 10, 0, "Amazing Tricks", "Now that your dino knows their first tricks, they're eager to show them to you!", "Have a look at 2 dino tricks", 2, 0, 0, 0, 0, 0, 10, string.Empty, 0, 0, 0, 0, 0, 0, 0, "To make your dino perform a trick, just select them and click on the \"Tricks\" icon.", string.Empty, "To make your dino perform a trick, just select them and tap on the \"Tricks\" icon.", string.Empty, "Cute as a button, aren't they?", 7, 0, 4, 2, false, false, 0);
        builder[10] = new CQuest(10, 10, 10, 0, 20, 1, "The Lucky Wheel", "Did you know that every day you get a free spin on the Lucky Wheel? Let's give it a try - you can win pretty items, cute dinos and more!", "Spin the Lucky Wheel", 1, 0, 0, 0, 0, 0, 20, string.Empty, 0, 0, 0, 0, 0, 0, 0, "Click on the Lucky Wheel icon on the right and then click on the \"FREE Spin\" button.", string.Empty, "Tap on the Lucky Wheel icon on the right and then tap on the \"FREE Spin\" button.", string.Empty, "Good job! Make sure to spin again tomorrow for more free stuff - or you can spin right now for a couple of gems!", 29, 0, 4, 7, false, false, 0);
        builder[11] = new CQuest(11, 10, 10, 0, 12, 0, "Call of the Wild", "First of your young dinos are mature and yearning for freedom! Let's release the first one into the wild - don't worry though, you can always call them back from the Collection.", "Release a dino into the wild", 1, 0, 0, 0, 0, 0, 12, string.Empty, 0, 0, 0, 0, 0, 0, 0, "Click on a dino, then click on the \"Release\" icon. You can always call them back from the Collection.", string.Empty, "Tap on a dino, then tap the \"Release\" icon. You can always call them back from the Collection.", string.Empty, "Well done! The Dino Conservation Fund has rewarded you for helping save the wild dino population. When out of space, you can always release some dinos into the wild and get some coins for the good work!", 31, 0, 4, 2, false, false, 0);
        // Keys jump from 11 to 14 here and from 14 to 17 on the next line; the dictionary does not
        // need contiguous keys.
        builder[14] = new CQuest(14, 10, 10, 0, 1, 0, "New Home", "Did you know that besides releasing dinos into the wild, you can also gift them to your friends?", "Gift a dino to your friends", 1, 0, 0, 0, 0, 0, 1, string.Empty, 0, 0, 0, 0, 0, 0, 0, "Select a dino, then click on the Gift icon.", string.Empty, "Select a dino, then tap on the Gift icon.", string.Empty, "Great job! Your friend will love the dino!", 22, 0, 0, 0, false, false, 0);
        builder[17] = new CQuest(17, 10, 10, 0, 13, 1, "New Blood", "As baby dinos get their appearance from their parents, you should get your hands on more colors and patterns to build up your breeding stock!", "Get a Pink-Black Dotted T-Rex from the Market", 1, 0, 0, 0, 0, 0, 13, string.Empty, 0, 0, 0, 0, 0, 0, 0, "Click on the \"Market\" icon, then buy a Pink-Black Dotted T-Rex.", string.Empty, "Tap on the \"Market\" icon, then buy a Pink-Black Dotted T-Rex.", string.Empty, "Excellent! Way to go!", 21, 0, 4, 2, false, false, 0);
        // Entry 18 also fills the second objective block. Its count of 1 and the value 11 after it
        // differ from the first objective's 15 and 15.
        builder[18] = new CQuest(18, 10, 10, 0, 11, 0, "Swelling the Ranks", "Congratulations, you're fast becoming a seasoned dino collector! The next step is expanding your collection and acquiring 15 breeds of T-Rex.", "Collect 15 breeds of T-Rex", 15, 0, 0, 0, 0, 0, 15, "Visit the Collection to view all the breeds you've collected", 1, 0, 0, 0, 0, 0, 11, "Click on the Dino Center icon, then enter your Collection to see how many dinos you've already collected!", string.Empty, "Tap on the Dino Center icon, then enter your Collection to see how many dinos you've already collected!", string.Empty, "Well done! You've become quite a dino collector! Don't forget that you can always open up your Collection to check out which dino breeds you've already collected.", 11, 0, 4, 5, false, false, 0);
        // Entry 19's click and tap instructions differ by more than the verb: only the click text
        // mentions filling positions with friends.
        builder[19] = new CQuest(19, 10, 10, 0, 5, 1, "Expanding the Island", "Although releasing dinos helps the wild dino population, I'm sure some additional space will come in handy. Let's expand the West Island and unlock more nests!", "Expand the West Island", 1, 0, 0, 0, 0, 0, 5, string.Empty, 0, 0, 0, 0, 0, 0, 0, "Click on an unexplored part of the West Island, fill the empty positions with your friends, and click on the Expand button.", string.Empty, "Tap on an unexplored part of the West Island and then tap on the Expand button.", string.Empty, "Well done! So much new space...", 11, 1, 4, 2, false, false, 0);
        builder[20] = new CQuest(20, 10, 10, 0, 15, 0, "Filling up the Nursery", "Right now your nursery has 7 nests that can house 7 dinos. Breed more dinos to fill them all up!", "Breed dinos to fill up the nursery with 7 young dinos", 7, 0, 0, 0, 0, 0, 15, string.Empty, 0, 0, 0, 0, 0, 0, 0, "Click on a dino you want to breed, click on the heart icon, and then select which dino you want them to breed with.", string.Empty, "Tap on a dino you want to breed, tap on the heart icon, and then select which dino you want them to breed with.", string.Empty, "Excellent!", 23, 0, 4, 4, false, false, 0);
        builder[21] = new CQuest(21, 220, 10, 0, 22, 0, "Moving the Young Dino", "Now that your Nursery is full, it's time to move some of your dinos to the West Island to make space for more eggs!", "Move a dino to the West Island", 1, 0, 0, 0, 0, 0, 22, string.Empty, 0, 0, 0, 0, 0, 0, 0, "Click on a dino in the Nursery, select the Move icon, and then click on the West Island button.", string.Empty, "Tap on a dino in the Nursery, select the Move icon, and then tap on the West Island button.", string.Empty, "Great job!", 20, 0, 0, 0, false, false, 0);
        builder[22] = new CQuest(22, 10, 10, 0, 6, 1, "Connecting the Dots", "Let's have a look at another Achievement - this time it's going to be a bit more difficult!", "Complete the \"Connecting the Dots\" achievement", 1, 0, 0, 0, 0, 0, 6, string.Empty, 0, 0, 0, 0, 0, 0, 0, "In the achievement window, click on the dinos to show them in your Collection.", string.Empty, "In the achievement window, tap on the dinos to show them in your Collection.", string.Empty, "Well done!", 18, 0, 4, 2, false, false, 0);
        builder[23] = new CQuest(23, 10, 10, 0, 13, 1, "Browsing the Dino Market", "Every day new dinos arrive in the Market. Make sure to check out new colors and patterns to enhance your breeding stock!", "Buy 2 dinos from the Market", 2, 0, 0, 0, 0, 0, 13, string.Empty, 0, 0, 0, 0, 0, 0, 0, "Click on the \"Market\" icon, then buy a dino with an interesting color or pattern.", string.Empty, "Tap on the \"Market\" icon, then buy a dino with an interesting color or pattern.", string.Empty, "Great job! Make sure you check the Dino Market every day!", 6, 0, 4, 2, false, false, 0);
    }

    /// <summary>
    /// Writes keys 24 to 31 (skipping 25) plus two numbered runs, 7500 to 7512 and 8750 to 8751.
    /// Despite the method name, no key from 32 to 7499 is written here.
    /// </summary>
    private static void AddQuests24To8751(Dictionary<int, CQuest> builder)
    {
        // Entry 24's tap-worded instruction adds a step, opening the "Friends" icon before
        // visiting, that the click-worded one does not have.
        builder[24] = new CQuest(24, 10, 10, 0, 17, 0, "Visit a Friend", "Pssst... I've heard that you can find lost treasure chests on your neighbors' dino parks!", "Open 5 Treasure Chests in Kaylee's dino park", 5, 0, 0, 0, 0, 0, 17, string.Empty, 0, 0, 0, 0, 0, 0, 0, "Click on the \"Visit\" button under my portrait, find treasure chests and click on them", string.Empty, "Tap on the \"Friends\" icon, select the \"Visit\" button under my portrait, find treasure chests and click on them", string.Empty, "Excellent! Don't forget to return again tomorrow for more treasures!", 30, 0, 4, 2, false, false, 0);
        // Entries 26 and 29, and the 7500 and 8750 runs, leave the tap-worded instruction empty
        // and give only the click-worded text.
        builder[26] = new CQuest(26, 10, 10, 0, 4, 1, "Arnie's Missions", "Have you met my buddy Arnie? He knows some very interesting people who love to get their hands on quality dinos - for a handsome reward! He can usually be found at the Nursery, but now and then he has some urgent business to take care of.", "Complete Arnie's mission by getting him 6 dinos he wants", 1, 0, 0, 0, 0, 0, 4, string.Empty, 0, 0, 0, 0, 0, 0, 0, "Arnie can usually be found in the Nursery, but now and then he has some urgent business to take care of.", string.Empty, string.Empty, string.Empty, "Good job! Arnie should be back in a day or two with more missions, and I tell you, they pay really well!", 10, 0, 4, 4, false, false, 0);
        builder[27] = new CQuest(27, 10, 10, 0, 1, 0, "Sharing is Caring", "How about we share some free gifts with your friends? They're sure to send some back!", "Send a free gift to 2 friends", 2, 0, 0, 0, 0, 0, 1, string.Empty, 0, 0, 0, 0, 0, 0, 0, "Click on the \"Gifts\" icon, select a gift and send it to your friends!", string.Empty, "Tap on the \"Gifts\" icon, select a gift and send it to your friends!", string.Empty, "Well done! Send more gifts tomorrow, and I'm sure you'll get more back!", 24, 0, 4, 2, false, false, 0);
        // Entries 28 and 1 are the only ones in this file with 0 in the slot after the closing
        // message.
        builder[28] = new CQuest(28, 300, 10, 0, 16, 0, "Saving White Dino", "As a reward for reaching level 4, I've given you a white dino! Retrieve them from your storage, wait for them to grow up, and start breeding them!", "Retrieve the White dino from Storage", 1, 0, 0, 0, 0, 0, 16, string.Empty, 0, 0, 0, 0, 0, 0, 0, "Enter your Storage and click on the \"Accept\" button to place the dino on your island.", string.Empty, "Enter your Storage and tap on the \"Accept\" button to place the dino on your island.", string.Empty, "Great job! Now wait for the baby dino to grow up, tame them and you can start breeding them!", 0, 4, 0, 0, false, false, 0);
        builder[29] = new CQuest(29, 10, 10, 0, 8, 1, "Don't Worry, Be Happy", "Your dinos are growing like weeds, but I'm afraid they're getting a bit unhappy. Place more Nature and Decoration items to cheer them up!", "Make sure your dinos are happy", 100, 0, 0, 0, 0, 0, 8, string.Empty, 0, 0, 0, 0, 0, 0, 0, "Buy Nature and Decoration items to make your dinos happy!", string.Empty, string.Empty, string.Empty, "Well done! Every now and then you should buy some more greenery and decorations to cheer your dinos up.", 28, 0, 4, 2, false, false, 0);
        builder[30] = new CQuest(30, 10, 10, 0, 6, 1, "Achievements", "There are many achievements you can complete, usually by collecting dinos. As a reward you'll get some cool gifts such as rare dinos, coins, experience or gems!", "Complete the \"Pinkerton\" achievement", 1, 0, 0, 0, 0, 0, 6, string.Empty, 0, 0, 0, 0, 0, 0, 0, "Click on the Achievements icon at the bottom to open the Achievements window. Then train a Pink-Black Dotted T-Rex to collect it.", string.Empty, "Tap on the Achievements icon at the bottom to open the Achievements window. Then train a Pink-Black Dotted T-Rex to collect it.", string.Empty, "Great job!", 17, 0, 4, 2, false, false, 0);
        builder[31] = new CQuest(31, 10, 10, 0, 13, 0, "Finding Dino", "Wow, you have quite a lot of dinos! If you want to have a quick look at all of the dinos in your dino park, visit your Dino Center.", "Have a look at all your dinos in the Dino Center", 1, 0, 0, 0, 0, 0, 13, string.Empty, 0, 0, 0, 0, 0, 0, 0, "Click on the \"Dino Center\" icon, then show all your dinos.", string.Empty, "Tap on the \"Dino Center\" icon, then show all your dinos.", string.Empty, "Good job! This way you can easily find any dino in your dino park.", 8, 0, 0, 0, false, false, 0);
        // The 7500 run cycles through three title and text variants and shares the objective
        // "Complete the '%s' achievement"; its %s placeholder is not filled anywhere in this file.
        // Only a few values change between these entries: the key, the fifth number after the
        // objective (30 here, rising to 133 by 7512), and the two numbers after the closing
        // message.
        builder[7500] = new CQuest(7500, 10, 5, 15, 6, 0, "More Achievements", "There are many achievements you can try to complete, but I'm sure you're gonna like this one. Let's take a look!", "Complete the '%s' achievement", 1, 0, 0, 17, 30, 0, 6, string.Empty, 0, 0, 0, 0, 0, 0, 0, "Complete the Achievement.", string.Empty, string.Empty, string.Empty, "Well done! The reward is rightfully yours!", 22, 1, 0, 0, false, false, 0);
        // From 7501 onward, each entry's slot after the closing message holds the previous key,
        // forming the chain 7512→7511→…→7500, and 7500 itself holds 22. Inserting or renumbering
        // one link means updating the entry after it as well.
        builder[7501] = new CQuest(7501, 10, 5, 15, 6, 0, "Collecting them All", "More achievements? You bet! They're fun and the rewards are getting even more awesome!", "Complete the '%s' achievement", 1, 0, 0, 17, 55, 0, 6, string.Empty, 0, 0, 0, 0, 0, 0, 0, "Complete the Achievement.", string.Empty, string.Empty, string.Empty, "Great job! Don't forget to share the happy news with your friends!", 7500, 9, 0, 0, false, false, 0);
        builder[7502] = new CQuest(7502, 10, 5, 15, 6, 0, "Completing an Achievement", "Ready to collect some more dinos?", "Complete the '%s' achievement", 1, 0, 0, 17, 56, 0, 6, string.Empty, 0, 0, 0, 0, 0, 0, 0, "Complete the Achievement.", string.Empty, string.Empty, string.Empty, "Excellent! Enjoy the reward and share the news with your friends!", 7501, 16, 0, 0, false, false, 0);
        builder[7503] = new CQuest(7503, 10, 5, 15, 6, 0, "More Achievements", "There are many achievements you can try to complete, but I'm sure you're gonna like this one. Let's take a look!", "Complete the '%s' achievement", 1, 0, 0, 17, 57, 0, 6, string.Empty, 0, 0, 0, 0, 0, 0, 0, "Complete the Achievement.", string.Empty, string.Empty, string.Empty, "Well done! The reward is rightfully yours!", 7502, 28, 0, 0, false, false, 0);
        builder[7504] = new CQuest(7504, 10, 5, 15, 6, 0, "Collecting them All", "More achievements? You bet! They're fun and the rewards are getting even more awesome!", "Complete the '%s' achievement", 1, 0, 0, 17, 65, 0, 6, string.Empty, 0, 0, 0, 0, 0, 0, 0, "Complete the Achievement.", string.Empty, string.Empty, string.Empty, "Great job! Don't forget to share the happy news with your friends!", 7503, 46, 0, 0, false, false, 0);
        builder[7505] = new CQuest(7505, 10, 5, 15, 6, 0, "Completing an Achievement", "Ready to collect some more dinos?", "Complete the '%s' achievement", 1, 0, 0, 17, 69, 0, 6, string.Empty, 0, 0, 0, 0, 0, 0, 0, "Complete the Achievement.", string.Empty, string.Empty, string.Empty, "Excellent! Enjoy the reward and share the news with your friends!", 7504, 64, 0, 0, false, false, 0);
        builder[7506] = new CQuest(7506, 10, 5, 15, 6, 0, "More Achievements", "There are many achievements you can try to complete, but I'm sure you're gonna like this one. Let's take a look!", "Complete the '%s' achievement", 1, 0, 0, 17, 73, 0, 6, string.Empty, 0, 0, 0, 0, 0, 0, 0, "Complete the Achievement.", string.Empty, string.Empty, string.Empty, "Well done! The reward is rightfully yours!", 7505, 74, 0, 0, false, false, 0);
        builder[7507] = new CQuest(7507, 10, 5, 15, 6, 0, "Collecting them All", "More achievements? You bet! They're fun and the rewards are getting even more awesome!", "Complete the '%s' achievement", 1, 0, 0, 17, 104, 0, 6, string.Empty, 0, 0, 0, 0, 0, 0, 0, "Complete the Achievement.", string.Empty, string.Empty, string.Empty, "Great job! Don't forget to share the happy news with your friends!", 7506, 80, 0, 0, false, false, 0);
        builder[7508] = new CQuest(7508, 10, 5, 15, 6, 0, "Completing an Achievement", "Ready to collect some more dinos?", "Complete the '%s' achievement", 1, 0, 0, 17, 107, 0, 6, string.Empty, 0, 0, 0, 0, 0, 0, 0, "Complete the Achievement.", string.Empty, string.Empty, string.Empty, "Excellent! Enjoy the reward and share the news with your friends!", 7507, 89, 0, 0, false, false, 0);
        builder[7509] = new CQuest(7509, 10, 5, 15, 6, 0, "More Achievements", "There are many achievements you can try to complete, but I'm sure you're gonna like this one. Let's take a look!", "Complete the '%s' achievement", 1, 0, 0, 17, 115, 0, 6, string.Empty, 0, 0, 0, 0, 0, 0, 0, "Complete the Achievement.", string.Empty, string.Empty, string.Empty, "Well done! The reward is rightfully yours!", 7508, 96, 0, 0, false, false, 0);
        builder[7510] = new CQuest(7510, 10, 5, 15, 6, 0, "Collecting them All", "More achievements? You bet! They're fun and the rewards are getting even more awesome!", "Complete the '%s' achievement", 1, 0, 0, 17, 116, 0, 6, string.Empty, 0, 0, 0, 0, 0, 0, 0, "Complete the Achievement.", string.Empty, string.Empty, string.Empty, "Great job! Don't forget to share the happy news with your friends!", 7509, 99, 0, 0, false, false, 0);
        builder[7511] = new CQuest(7511, 10, 5, 15, 6, 0, "Completing an Achievement", "Ready to collect some more dinos?", "Complete the '%s' achievement", 1, 0, 0, 17, 124, 0, 6, string.Empty, 0, 0, 0, 0, 0, 0, 0, "Complete the Achievement.", string.Empty, string.Empty, string.Empty, "Excellent! Enjoy the reward and share the news with your friends!", 7510, 105, 0, 0, false, false, 0);
        // 7512 ends the run; no entry in this file holds 7512 in the slot after the closing
        // message.
        builder[7512] = new CQuest(7512, 10, 5, 15, 6, 0, "More Achievements", "There are many achievements you can try to complete, but I'm sure you're gonna like this one. Let's take a look!", "Complete the '%s' achievement", 1, 0, 0, 17, 133, 0, 6, string.Empty, 0, 0, 0, 0, 0, 0, 0, "Complete the Achievement.", string.Empty, string.Empty, string.Empty, "Well done! The reward is rightfully yours!", 7511, 111, 0, 0, false, false, 0);
        // Entry 8750 uses a %d placeholder in its objective with the count 50 after it. It holds
        // 18 after the closing message, matching the early entry 18 rather than anything in the
        // 7500 run.
        builder[8750] = new CQuest(8750, 500, 250, 0, 15, 0, "Master Breeder", "Do you have what it takes to be a renowned breeder?", "Breed %d dinos", 50, 9, 0, 1, 0, 0, 15, string.Empty, 0, 0, 0, 0, 0, 0, 0, "Click on a dino you want to breed, click on the heart icon, and then select which dino you want them to breed with.", string.Empty, string.Empty, string.Empty, "Great job! Your breeding skills are most impressive!", 18, 0, 0, 0, false, false, 0);
        // Entry 8751 holds 8750 after the closing message, following the same chaining pattern as
        // the 7500 run, and uses %d with a count of 100. It is the last entry this method writes.
        builder[8751] = new CQuest(8751, 10, 5, 20, 9, 0, "The Taming of the Dinos", "Can you tame your dinos as well as you can breed them?", "Tame %d dinos", 100, 9, 0, 2, 0, 0, 9, string.Empty, 0, 0, 0, 0, 0, 0, 0, "Click on a dino you want to tame, then select the \"Tame\" icon and choose one of the minigames.", string.Empty, string.Empty, string.Empty, "Well done! You really have a knack for taming dinos!", 8750, 0, 0, 0, false, false, 0);
    }
}
