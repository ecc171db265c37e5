/*
 * Fills a caller-supplied dictionary with fixed quest definitions keyed by id, using two static
 * methods that each cover one id range. Every entry is a CQuest built from literal values, and its
 * first argument repeats the key it is stored under. Entries fall into groups that share the final
 * integer argument (76 through 83). Within a group, each entry after the first passes the previous
 * entry's key near the end of its argument list, so the entries form a chain; most group openers
 * pass 0 in that slot. The two methods write disjoint keys through the indexer, so they can be
 * called in either order on one dictionary.
 */
using System.Collections.Generic;

public partial class Quests
{
    /// <summary>
    /// Adds the entries from 31525 through 31585, which make up groups 76, 77, 78 and 79. Each
    /// assignment uses the indexer, which replaces any value already stored under that key instead
    /// of throwing as Dictionary.Add would, so a repeated id keeps the later object. A null builder
    /// makes the first assignment throw NullReferenceException before anything is stored.
    /// </summary>
    private static void AddQuests31525To31585(Dictionary<int, CQuest> builder)
    {
        // Only entry tagged 76. It passes 31524 where the other group openers pass 0, so its chain
        // continues from a key below the range these methods add. Its second objective block is
        // empty: string.Empty followed by seven zeros. Every single-objective entry here uses that
        // layout, and string.Empty also fills the hint slots that the second block would need.
        builder[31525] = new CQuest(31525, 10, 5, 6, 13, 1, "Time Flux",
            "Our time machine malfunctioned and sent a couple of dinos to your dino park in the near future! Could you retrieve them for us?",
            "Collect a %s that will arrive in: %s", 8, 9, 0, 20, 1823, 300, 13, string.Empty, 0, 0, 0, 0, 0, 0, 0,
            "Wait for the dino to arrive somewhere in your dino park and then collect them.", string.Empty,
            string.Empty, string.Empty,
            "Great job! Thanks to your help we're now ready for the world premiere! Please take this dino as a token of our gratitude!",
            31524, 6, 0, 0, false, false, 76);
        // Opens group 77, hence chain key 0. Every call here has the same layout: key; five ints,
        // where only the fourth varies (the rest are always 10, 5, 6 and 1); title; description;
        // two objective blocks, each a format template plus seven ints; four hint strings;
        // completion message; chain key; then 6, 0, 0, false, false and the group number. The
        // hints are click-worded texts for the two objectives, followed by tap-worded versions in
        // the same order.
        builder[31540] = new CQuest(31540, 10, 5, 6, 9, 1, "Dino Catering",
            "A local museum is working on a new dino exhibit, but they're a little short-handed. Would you like to volunteer?",
            "Breed %d dinos", 12, 9, 0, 1, 0, 0, 15, "Tame %d dinos", 12, 9, 0, 2, 0, 0, 9,
            "Click on a dino you want to breed, click on the heart icon, and then select which dino you want them to breed with.",
            "Click on a dino you want to tame, then select the \"Tame\" icon and choose one of the minigames.",
            "Tap on a dino you want to breed, tap on the heart icon, and then select which dino you want them to breed with.",
            "Tap on a dino you want to tame, then select the \"Tame\" icon and choose one of the minigames.",
            "Excellent, you've saved the day!", 0, 6, 0, 0, false, false, 77);
        // Both objectives use the same template and the same integers except the fifth, 85 versus
        // 89. They are therefore two different targets, not a duplicate, and the %s placeholders
        // in the templates are left for whatever formats the text.
        builder[31541] = new CQuest(31541, 10, 5, 6, 17, 1, "The Mix Up",
            "There was a mix up at the shipping company and they sent us two tons of pencils! Can you help us track our missing shipments?",
            "Collect %s on friends' dino parks", 12, 9, 0, 5, 85, 0, 14, "Collect %s on friends' dino parks", 12, 9, 0, 5,
            89, 0, 14, "Visit friends and click on items to collect them.",
            "Visit friends and click on items to collect them.", "Visit friends and tap on items to collect them.",
            "Visit friends and tap on items to collect them.", "Great job, you've saved the day!", 31540, 6, 0, 0,
            false, false, 77);
        // Two placement objectives share a template and differ in the fifth integer (2 and 3) and
        // the last (19 and 18). Only the click-worded hints are filled; both tap-worded slots are
        // string.Empty. Code reading a tap hint for this entry therefore gets an empty string
        // rather than null.
        builder[31542] = new CQuest(31542, 10, 5, 6, 14, 1, "Smarten Up",
            "I'd love to use photos of your dino park for promotion, but it's not quite there yet. You should place some more plants and decorations!",
            "Place %d %s items", 3, 9, 0, 13, 2, 0, 19, "Place %d %s items", 3, 9, 0, 13, 3, 0, 18,
            "Select items from the Market and place them.", "Select items from the Market and place them.",
            string.Empty, string.Empty, "Fabulous! Let me get my camera!", 31541, 6, 0, 0, false, false, 77);
        // Breed then release. Apart from the completion message, chain key and group number, the
        // data matches 31585. Each call builds its own object, so editing one literal here does
        // not change the other entry.
        builder[31543] = new CQuest(31543, 10, 5, 6, 12, 1, "Freedom",
            "A friend of mine at the Dino Conservation Fund is concerned with the state of the wild dino population. Breed and release some dinos into the wild!",
            "Breed %d dinos", 12, 9, 0, 1, 0, 0, 15, "Release %d dinos", 12, 9, 0, 18, 0, 0, 12,
            "Click on a dino you want to breed, click on the heart icon, and then select which dino you want them to breed with.",
            "Click on a dino you want to release, then select the \"Release\" icon.",
            "Tap on a dino you want to breed, tap on the heart icon, and then select which dino you want them to breed with.",
            "Tap on a dino you want to release, then select the \"Release\" icon.",
            "Great job! You've saved the day!", 31542, 6, 0, 0, false, false, 77);
        // Reuses the two-placeholder arrival template of 31525 with 8 in the fourth integer slot
        // instead of 20, matching the item-worded hint. The sixth integer is 300. In this
        // document, a nonzero value in that slot appears only in blocks whose template reads "will
        // arrive in".
        builder[31544] = new CQuest(31544, 10, 5, 6, 18, 1, "Keeping them Company",
            "Because of a glitch in our supplier's GPS system, a small shipment will land in your dino park in a couple of minutes. Will you get it for us?",
            "Collect a %s that will arrive in: %s", 8, 9, 0, 8, 87, 300, 14, string.Empty, 0, 0, 0, 0, 0, 0, 0,
            "Wait for the item to arrive somewhere in your dino park and then collect it.", string.Empty,
            string.Empty,
            string.Empty, "Well done! We're sending someone to get the shipment!", 31543, 6, 0, 0, false, false, 77);
        // Single objective whose second integer is 14, where most blocks have 9. Entries 31605 and
        // 31662 repeat the same objective and hint with different completion messages. Ends group
        // 77 and chains after 31544.
        builder[31545] = new CQuest(31545, 10, 5, 6, 12, 1, "Expanding the Collection",
            "Everyone's crazy about the cool new dinos that have never been seen before!",
            "Add dinos to your Collection", 5, 14, 0, 19, 0, 0, 11, string.Empty, 0, 0, 0, 0, 0, 0, 0,
            "Hatch and tame dinos that aren't in your Collection yet.", string.Empty, string.Empty, string.Empty,
            "Fabulous job! The dino exhibit is ready in time, and only thanks to you!", 31544, 6, 0, 0, false, false,
            77);
        // Opens group 78 with chain key 0. Its two collection objectives differ only in the fifth
        // integer, 82 and 87.
        builder[31560] = new CQuest(31560, 10, 5, 6, 17, 1, "Hungry Dino Predicament",
            "After years of preparations, Dinoland - a dino themed amusement park - is almost ready to open! Just a few finishing touches are needed...",
            "Collect %s on friends' dino parks", 12, 9, 0, 5, 82, 0, 14, "Collect %s on friends' dino parks", 12, 9, 0, 5,
            87, 0, 14, "Visit friends and click on items to collect them.",
            "Visit friends and click on items to collect them.", "Visit friends and tap on items to collect them.",
            "Visit friends and tap on items to collect them.", "Well done, we received the items just in time!", 0, 6,
            0, 0, false, false, 78);
        // Breed then train. The same objective blocks, hints and completion message recur at 31620
        // and 31660, which open their own groups with chain key 0, while this entry links to
        // 31560.
        builder[31561] = new CQuest(31561, 10, 5, 6, 15, 1, "Boot Camp",
            "We don't have enough money to hire security guards, but you might just help us with this problem...",
            "Breed %d dinos", 12, 9, 0, 1, 0, 0, 15, "Train %d dinos", 12, 9, 0, 3, 0, 0, 9,
            "Click on a dino you want to breed, click on the heart icon, and then select which dino you want them to breed with.",
            "Click on a dino you want to train, then select the \"Train\" icon and choose one of the games.",
            "Tap on a dino you want to breed, tap on the heart icon, and then select which dino you want them to breed with.",
            "Tap on a dino you want to train, then select the \"Train\" icon and choose one of the games.",
            "Great job! Now we have one less thing to worry about.", 31560, 6, 0, 0, false, false, 78);
        // Arrival objective whose template has a single %s, unlike the two-placeholder arrival
        // templates elsewhere. Its fourth integer is 22 with a fifth of 0, and the sixth is again
        // 300.
        builder[31562] = new CQuest(31562, 10, 5, 6, 24, 1, "Lost Baby Dinos",
            "Oh no! A bunch of your neighbor's baby dinos got lost and are heading your way. Will you help them return home?",
            "Collect a baby dino that will arrive in: %s", 8, 9, 0, 22, 0, 300, 24, string.Empty, 0, 0, 0, 0, 0, 0, 0,
            "Wait for the dino to arrive somewhere in your dino park and then collect them.", string.Empty,
            string.Empty,
            string.Empty, "Great job! You got them all!", 31561, 6, 0, 0, false, false, 78);
        // Train then release, chained after 31562. Entries 31600 and 31640 reuse these blocks and
        // hints, but there the description differs and the entry opens a new group with chain key
        // 0.
        builder[31563] = new CQuest(31563, 10, 5, 6, 12, 1, "Repopulation",
            "One of our clients needs to repopulate one of her islands with dinos. Train and release some dinos to help her out!",
            "Train %d dinos", 12, 9, 0, 3, 0, 0, 9, "Release %d dinos", 12, 9, 0, 18, 0, 0, 12,
            "Click on a dino you want to train, then select the \"Train\" icon and choose one of the games.",
            "Click on a dino you want to release, then select the \"Release\" icon.",
            "Tap on a dino you want to train, then select the \"Train\" icon and choose one of the games.",
            "Tap on a dino you want to release, then select the \"Release\" icon.", "Well done! Here's something to help you out.", 31562,
            6, 0, 0, false, false, 78);
        // Single treasure objective with 20 in the first integer slot, where the neighbouring
        // blocks use 12 or 25. Only the click-worded hint is given; both tap-worded slots are
        // empty.
        builder[31564] = new CQuest(31564, 10, 5, 6, 17, 1, "Making Money", "We really need to raise some money, and the safest bet is to go treasure hunting!",
            "Collect Treasures at friends' dino parks", 20, 9, 0, 6, 0, 0, 17, string.Empty, 0, 0, 0, 0, 0, 0, 0,
            "Visit friends and open treasure chests there.", string.Empty, string.Empty, string.Empty, "Excellent!",
            31563, 6, 0, 0, false, false, 78);
        // Pairs a collection block (fifth integer 94) with a feeding block whose first two
        // integers are 1 and 1. This is the last entry of group 78, chained after 31564. Entry
        // 31641 repeats its objectives and hints with another completion message.
        builder[31565] = new CQuest(31565, 10, 5, 6, 19, 1, "Funky Mushrooms",
            "It appears that for some reason feeding your dinos Funky Big Mushrooms makes them do the weirdest things! We should investigate this strange phenomenon!",
            "Collect %s on friends' dino parks", 25, 9, 0, 5, 94, 0, 14, "Feed your dinos", 1, 1, 0, 14, 0, 0, 3,
            "Visit friends and click on items to collect them.",
            "Click on the Market icon in the bottom right, buy \"Dino Food\" and place it near the dinos.",
            "Visit friends and tap on items to collect them.",
            "Tap on the Market icon in the bottom right, buy \"Dino Food\" and place it near the dinos.",
            "Well done, we're ready for tomorrow's opening! Here's a little something for you.", 31564, 6, 0, 0,
            false, false, 78);
        // Opens group 79 with tame then train. Each objective has its own block, and the hints
        // follow the usual order: click, click, tap, tap.
        builder[31580] = new CQuest(31580, 10, 5, 6, 9, 1, "Cheerleaders",
            "The production of the 'Gone with the Dinos' movie is falling behind schedule. Will you give us a hand?",
            "Tame %d dinos", 12, 9, 0, 2, 0, 0, 9, "Train %d dinos", 12, 9, 0, 3, 0, 0, 9,
            "Click on a dino you want to tame, then select the \"Tame\" icon and choose one of the minigames.",
            "Click on a dino you want to train, then select the \"Train\" icon and choose one of the games.",
            "Tap on a dino you want to tame, then select the \"Tame\" icon and choose one of the minigames.",
            "Tap on a dino you want to train, then select the \"Train\" icon and choose one of the games.",
            "Well done, we now have the best dino cheerleaders in the country!", 0, 6, 0, 0, false, false, 79);
        // Same two collection blocks as 31541 (fifth integers 85 and 89). Only the description,
        // completion message, chain key and group number differ, so the values are written out
        // twice rather than shared.
        builder[31581] = new CQuest(31581, 10, 5, 6, 17, 1, "The Godfathers",
            "Houston, we have a problem! It looks like one of the interns sold the latest shipment to the Russian Mafia! We need a replacement A.S.A.P.!",
            "Collect %s on friends' dino parks", 12, 9, 0, 5, 85, 0, 14, "Collect %s on friends' dino parks", 12, 9, 0, 5,
            89, 0, 14, "Visit friends and click on items to collect them.",
            "Visit friends and click on items to collect them.", "Visit friends and tap on items to collect them.",
            "Visit friends and tap on items to collect them.", "Great job! You've saved the day!", 31580, 6, 0, 0,
            false, false, 79);
        // Collection from friends' parks with 21 in the fourth integer slot rather than the 5 used
        // by item collection, and 2063 in the fifth. Its click and tap hints sit in the first and
        // third hint slots, leaving the second and fourth empty to match the empty second block.
        builder[31582] = new CQuest(31582, 10, 5, 6, 13, 1, "Rescuing the Lost Dinos",
            "A bunch of dinos got lost and scattered all along the neighborhood. Maybe you could look around and try to find them?",
            "Collect %s on friends' dino parks", 20, 9, 0, 21, 2063, 0, 17, string.Empty, 0, 0, 0, 0, 0, 0, 0,
            "Visit friends and click on dinos to collect them.", string.Empty,
            "Visit friends and tap on dinos to collect them.",
            string.Empty, "Great job! We're sending someone to get them!", 31581, 6, 0, 0, false, false, 79);
        // Identical to 31542 except for chain key 31582 and group 79. The dictionary keys entries
        // by id, so a repeated title never collides.
        builder[31583] = new CQuest(31583, 10, 5, 6, 14, 1, "Smarten Up",
            "I'd love to use photos of your dino park for promotion, but it's not quite there yet. You should place some more plants and decorations!",
            "Place %d %s items", 3, 9, 0, 13, 2, 0, 19, "Place %d %s items", 3, 9, 0, 13, 3, 0, 18,
            "Select items from the Market and place them.", "Select items from the Market and place them.",
            string.Empty, string.Empty, "Fabulous! Let me get my camera!", 31582, 6, 0, 0, false, false, 79);
        // Combines a collection block with an arrival block whose sixth integer is 43200 rather
        // than 300. Only three hints are set: click hints for both objectives and a tap hint for
        // the first, which leaves the fourth slot empty.
        builder[31584] = new CQuest(31584, 10, 5, 6, 14, 1, "Decorating the Event",
            "I'm looking for some of the latest hit items to decorate the event! Can you give me a hand?",
            "Collect %s on friends' dino parks", 10, 9, 0, 5, 87, 0, 14, "Collect a %s that will arrive in: %s", 1, 9, 0,
            8, 88, 43200, 14, "Visit friends and click on items to collect them.",
            "Wait for the item to arrive somewhere in your dino park and then collect it.",
            "Visit friends and tap on items to collect them.", string.Empty, "Excellent!", 31583, 6, 0, 0, false, false,
            79);
        // Closes group 79, chained after 31584. Apart from the completion message, chain key and
        // group number, it matches 31543.
        builder[31585] = new CQuest(31585, 10, 5, 6, 12, 1, "Freedom",
            "A friend of mine at the Dino Conservation Fund is concerned with the state of the wild dino population. Breed and release some dinos into the wild!",
            "Breed %d dinos", 12, 9, 0, 1, 0, 0, 15, "Release %d dinos", 12, 9, 0, 18, 0, 0, 12,
            "Click on a dino you want to breed, click on the heart icon, and then select which dino you want them to breed with.",
            "Click on a dino you want to release, then select the \"Release\" icon.",
            "Tap on a dino you want to breed, tap on the heart icon, and then select which dino you want them to breed with.",
            "Tap on a dino you want to release, then select the \"Release\" icon.",
            "Great job! Thanks to you the movie is already in post-production!", 31584, 6, 0, 0, false, false, 79);
    }

    /// <summary>
    /// Adds the entries from 31600 through 31662, which make up groups 80 to 83. Its keys do not
    /// overlap those of the other method, so neither method replaces the other's entries. Within
    /// this method, the chain keys point only at earlier assignments in the same group.
    /// </summary>
    private static void AddQuests31600To31662(Dictionary<int, CQuest> builder)
    {
        // Opens group 80 with chain key 0. Its title matches 31563 and 31640 while the description
        // differs, so a title does not pick out a single entry.
        builder[31600] = new CQuest(31600, 10, 5, 6, 12, 1, "Repopulation",
            "A famous dating site RomanticRexes.com is celebrating its first birthday with a huge party, and they're looking for some volunteers to help with the preparations!",
            "Train %d dinos", 12, 9, 0, 3, 0, 0, 9, "Release %d dinos", 12, 9, 0, 18, 0, 0, 12,
            "Click on a dino you want to train, then select the \"Train\" icon and choose one of the games.",
            "Click on a dino you want to release, then select the \"Release\" icon.",
            "Tap on a dino you want to train, then select the \"Train\" icon and choose one of the games.",
            "Tap on a dino you want to release, then select the \"Release\" icon.",
            "Well done! Here's something to help you out.", 0, 6, 0, 0, false, false, 80);
        // Collect-and-feed entry like 31565, but with 95 as the collection block's fifth integer.
        // Entry 31661 repeats it exactly apart from key, chain key and group.
        builder[31601] = new CQuest(31601, 10, 5, 6, 18, 1, "The Wishing Well",
            "I've heard rumors that dinos who drink from the Wishing Well will grow up to be extra cute and cuddly! You should give it a try!",
            "Collect %s on friends' dino parks", 25, 9, 0, 5, 95, 0, 14, "Feed your dinos", 1, 1, 0, 14, 0, 0, 3,
            "Visit friends and click on items to collect them.",
            "Click on the Market icon in the bottom right, buy \"Dino Food\" and place it near the dinos.",
            "Visit friends and tap on items to collect them.",
            "Tap on the Market icon in the bottom right, buy \"Dino Food\" and place it near the dinos.",
            "All of your dinos are so cute and cuddly that I can't tell the difference.", 31600, 6, 0, 0, false,
            false, 80);
        // Placement entry with the same objective blocks and hints as 31542 and 31583, under a
        // different title and text. Chained after 31601.
        builder[31602] = new CQuest(31602, 10, 5, 6, 14, 1, "Finishing Touches",
            "We're sure your Dino Park could be much more presentable. A plant here, a decoration there, and we could use it in our ads!",
            "Place %d %s items", 3, 9, 0, 13, 2, 0, 19, "Place %d %s items", 3, 9, 0, 13, 3, 0, 18,
            "Select items from the Market and place them.", "Select items from the Market and place them.",
            string.Empty, string.Empty, "Excellent!", 31601, 6, 0, 0, false, false, 80);
        // Same arrival template and hint as 31525, with 596 instead of 1823 in the fifth integer
        // slot and a different completion message. Chained after 31602.
        builder[31603] = new CQuest(31603, 10, 5, 6, 13, 1, "Time Flux",
            "Our time machine malfunctioned and sent a couple of dinos to your dino park in the near future! Could you retrieve them for us?",
            "Collect a %s that will arrive in: %s", 8, 9, 0, 20, 596, 300, 13, string.Empty, 0, 0, 0, 0, 0, 0, 0,
            "Wait for the dino to arrive somewhere in your dino park and then collect them.", string.Empty,
            string.Empty, string.Empty, "Great job! You got them all!", 31602, 6, 0, 0, false, false, 80);
        // The second objective uses a play-with-arrival template with two %s placeholders, and its
        // block carries 43200 in the sixth slot. Both tap-worded hints are empty.
        builder[31604] = new CQuest(31604, 10, 5, 6, 10, 1, "Keeping them Company",
            "Could you keep the dinos company while I'm busy preparing the event? Just play with them once in a while and they'll be pleased as punch!",
            "Play with %d friends' dinos", 10, 9, 0, 4, 0, 0, 10, "Play with a %s that will arrive in: %s", 1, 9, 0, 7,
            1727, 43200, 10, "Visit friends and play with their dinos.",
            "Wait for the dino to arrive somewhere in your dino park and then play with them.", string.Empty,
            string.Empty, "Great job!", 31603, 6, 0, 0, false, false, 80);
        // Closes group 80 with the collection objective of 31545, chained after 31604.
        builder[31605] = new CQuest(31605, 10, 5, 6, 12, 1, "Expanding the Collection",
            "Everyone's crazy about the cool new dinos that have never been seen before!",
            "Add dinos to your Collection", 5, 14, 0, 19, 0, 0, 11, string.Empty, 0, 0, 0, 0, 0, 0, 0,
            "Hatch and tame dinos that aren't in your Collection yet.", string.Empty, string.Empty, string.Empty,
            "Great job! The number of registered members at RomanticRexes.com went up by 50%!", 31604, 6, 0, 0, false,
            false, 80);
        // Opens group 81 with chain key 0. Its blocks, hints and completion text match 31561; only
        // the description and group differ.
        builder[31620] = new CQuest(31620, 10, 5, 6, 15, 1, "Boot Camp",
            "A famous heavy metal band King Dino needs help preparing a video clip for their brand new single \"Brontos from Hell\".",
            "Breed %d dinos", 12, 9, 0, 1, 0, 0, 15, "Train %d dinos", 12, 9, 0, 3, 0, 0, 9,
            "Click on a dino you want to breed, click on the heart icon, and then select which dino you want them to breed with.",
            "Click on a dino you want to train, then select the \"Train\" icon and choose one of the games.",
            "Tap on a dino you want to breed, tap on the heart icon, and then select which dino you want them to breed with.",
            "Tap on a dino you want to train, then select the \"Train\" icon and choose one of the games.",
            "Great job! Now we have one less thing to worry about.", 0, 6, 0, 0, false, false, 81);
        // Same layout as 31604, with 2231 as the arrival block's fifth integer. Chained after
        // 31620.
        builder[31621] = new CQuest(31621, 10, 5, 6, 10, 1, "The Playgroup",
            "The dinos are feeling lonely among all the preparations. Play with them to cheer them up!",
            "Play with %d friends' dinos", 10, 9, 0, 4, 0, 0, 10, "Play with a %s that will arrive in: %s", 1, 9, 0, 7,
            2231, 43200, 10, "Visit friends and play with their dinos.",
            "Wait for the dino to arrive somewhere in your dino park and then play with them.", string.Empty,
            string.Empty, "Well done!", 31620, 6, 0, 0, false, false, 81);
        // Only entry here whose fourth constructor integer is 4 and the only one with a mission
        // objective, whose block has 19 in its second slot. Its breed block starts with 10 instead
        // of 12. The tap hint for the mission is empty.
        builder[31622] = new CQuest(31622, 10, 5, 6, 4, 1, "An Offer you Can't Refuse",
            "Arnie has offered us a great deal on some supplies, but we need to help him find dinos for his latest Mission. Can we count on you to take care of it?",
            "Breed %d dinos", 10, 9, 0, 1, 0, 0, 15, "Complete a mission", 1, 19, 0, 12, 0, 0, 4,
            "Click on a dino you want to breed, click on the heart icon, and then select which dino you want them to breed with.",
            "Talk to Arnie and complete his latest mission.",
            "Tap on a dino you want to breed, tap on the heart icon, and then select which dino you want them to breed with.",
            string.Empty, "You got them all? Well done!", 31621, 6, 0, 0, false, false, 81);
        // Closes group 81, which has four entries. It pairs a collection block (fifth integer 93)
        // with the usual feeding block and is chained after 31622.
        builder[31623] = new CQuest(31623, 10, 5, 6, 19, 1, "Glowing Drunken Mushrooms",
            "According to my sources, when you feed your dinos Glowing Drunken Mushroom they'll start glowing in the dark! Let's give it a try, glowing dinos would be a blast!",
            "Collect %s on friends' dino parks", 25, 9, 0, 5, 93, 0, 14, "Feed your dinos", 1, 1, 0, 14, 0, 0, 3,
            "Visit friends and click on items to collect them.",
            "Click on the Market icon in the bottom right, buy \"Dino Food\" and place it near the dinos.",
            "Visit friends and tap on items to collect them.",
            "Tap on the Market icon in the bottom right, buy \"Dino Food\" and place it near the dinos.",
            "Thanks a lot! The video is out, and we couldn't have done it without you!", 31622, 6, 0, 0, false, false, 81);
        // Opens group 82 with chain key 0, reusing the train and release blocks and hints of 31563
        // and 31600.
        builder[31640] = new CQuest(31640, 10, 5, 6, 12, 1, "Repopulation",
            "The Texas football team 'Terrific Trices' will be opening the season with a special game. The bad news is the preparations are already behind schedule!",
            "Train %d dinos", 12, 9, 0, 3, 0, 0, 9, "Release %d dinos", 12, 9, 0, 18, 0, 0, 12,
            "Click on a dino you want to train, then select the \"Train\" icon and choose one of the games.",
            "Click on a dino you want to release, then select the \"Release\" icon.",
            "Tap on a dino you want to train, then select the \"Train\" icon and choose one of the games.",
            "Tap on a dino you want to release, then select the \"Release\" icon.",
            "Well done! Here's something to help you out.", 0, 6, 0, 0, false, false, 82);
        // Same objectives and hints as 31565, with a different completion message. Chained after
        // 31640.
        builder[31641] = new CQuest(31641, 10, 5, 6, 19, 1, "Funky Mushrooms",
            "It appears that for some reason feeding your dinos Funky Big Mushrooms makes them do the weirdest things! We should investigate this strange phenomenon!",
            "Collect %s on friends' dino parks", 25, 9, 0, 5, 94, 0, 14, "Feed your dinos", 1, 1, 0, 14, 0, 0, 3,
            "Visit friends and click on items to collect them.",
            "Click on the Market icon in the bottom right, buy \"Dino Food\" and place it near the dinos.",
            "Visit friends and tap on items to collect them.",
            "Tap on the Market icon in the bottom right, buy \"Dino Food\" and place it near the dinos.",
            "You say the dinos ate the 'shrooms and went to sleep? Sounds perfectly normal to me.", 31640, 6, 0, 0,
            false, false, 82);
        // Same data as 31602 except for chain key 31641 and group 82.
        builder[31642] = new CQuest(31642, 10, 5, 6, 14, 1, "Finishing Touches",
            "We're sure your Dino Park could be much more presentable. A plant here, a decoration there, and we could use it in our ads!",
            "Place %d %s items", 3, 9, 0, 13, 2, 0, 19, "Place %d %s items", 3, 9, 0, 13, 3, 0, 18,
            "Select items from the Market and place them.", "Select items from the Market and place them.",
            string.Empty, string.Empty, "Excellent!", 31641, 6, 0, 0, false, false, 82);
        // Collection (fifth integer 82) then arrival (fifth integer 89, sixth 43200), with the
        // same three-hint layout as 31584.
        builder[31643] = new CQuest(31643, 10, 5, 6, 14, 1, "Detective Work",
            "We're looking for some items to decorate the event. Will you help us get them?",
            "Collect %s on friends' dino parks", 10, 9, 0, 5, 82, 0, 14, "Collect a %s that will arrive in: %s", 1, 9, 0,
            8, 89, 43200, 14, "Visit friends and click on items to collect them.",
            "Wait for the item to arrive somewhere in your dino park and then collect it.",
            "Visit friends and tap on items to collect them.", string.Empty, "Excellent!", 31642, 6, 0, 0, false, false,
            82);
        // Arrival entry like 31544, with 85 instead of 87 as the fifth integer. Chained after
        // 31643.
        builder[31644] = new CQuest(31644, 10, 5, 6, 18, 1, "Keeping them Company",
            "Because of a glitch in our supplier's GPS system, a small shipment will land in your dino park in a couple of minutes. Will you get it for us?",
            "Collect a %s that will arrive in: %s", 8, 9, 0, 8, 85, 300, 14, string.Empty, 0, 0, 0, 0, 0, 0, 0,
            "Wait for the item to arrive somewhere in your dino park and then collect it.", string.Empty,
            string.Empty,
            string.Empty, "Well done! We're sending someone to get the shipment!", 31643, 6, 0, 0, false, false, 82);
        // Closes group 82 with two collection blocks whose fifth integers are 49 and 87. Chained
        // after 31644.
        builder[31645] = new CQuest(31645, 10, 5, 6, 17, 1, "Out of Stock",
            "We need a couple of items to finish the decorations, but they're out of stock. Maybe your friends have some?",
            "Collect %s on friends' dino parks", 12, 9, 0, 5, 49, 0, 14, "Collect %s on friends' dino parks", 12, 9, 0, 5,
            87, 0, 14, "Visit friends and click on items to collect them.",
            "Visit friends and click on items to collect them.", "Visit friends and tap on items to collect them.",
            "Visit friends and tap on items to collect them.", "Good job! We couldn't have done it without you!",
            31644, 6, 0, 0, false, false, 82);
        // Opens group 83 with chain key 0. It matches 31620 apart from the description, key and
        // group.
        builder[31660] = new CQuest(31660, 10, 5, 6, 15, 1, "Boot Camp",
            "The L.A. Zoo is looking for volunteers to help finish the Dino Pavilion. It's almost done, but lacks some finishing touches!",
            "Breed %d dinos", 12, 9, 0, 1, 0, 0, 15, "Train %d dinos", 12, 9, 0, 3, 0, 0, 9,
            "Click on a dino you want to breed, click on the heart icon, and then select which dino you want them to breed with.",
            "Click on a dino you want to train, then select the \"Train\" icon and choose one of the games.",
            "Tap on a dino you want to breed, tap on the heart icon, and then select which dino you want them to breed with.",
            "Tap on a dino you want to train, then select the \"Train\" icon and choose one of the games.",
            "Great job! Now we have one less thing to worry about.", 0, 6, 0, 0, false, false, 83);
        // Identical to 31601 apart from key, chain key 31660 and group 83.
        builder[31661] = new CQuest(31661, 10, 5, 6, 18, 1, "The Wishing Well",
            "I've heard rumors that dinos who drink from the Wishing Well will grow up to be extra cute and cuddly! You should give it a try!",
            "Collect %s on friends' dino parks", 25, 9, 0, 5, 95, 0, 14, "Feed your dinos", 1, 1, 0, 14, 0, 0, 3,
            "Visit friends and click on items to collect them.",
            "Click on the Market icon in the bottom right, buy \"Dino Food\" and place it near the dinos.",
            "Visit friends and tap on items to collect them.",
            "Tap on the Market icon in the bottom right, buy \"Dino Food\" and place it near the dinos.",
            "All of your dinos are so cute and cuddly that I can't tell the difference.", 31660, 6, 0, 0, false,
            false, 83);
        // Last entry written. It closes group 83, chains after 31661, and shares its collection
        // objective and hint with 31545 and 31605.
        builder[31662] = new CQuest(31662, 10, 5, 6, 12, 1, "Expanding the Collection",
            "Everyone's crazy about the cool new dinos that have never been seen before!",
            "Add dinos to your Collection", 5, 14, 0, 19, 0, 0, 11, string.Empty, 0, 0, 0, 0, 0, 0, 0,
            "Hatch and tame dinos that aren't in your Collection yet.", string.Empty, string.Empty, string.Empty,
            "Good work! Here's a little something for your trouble.", 31661, 6, 0, 0, false, false, 83);
    }
}
