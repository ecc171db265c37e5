/*
 * Builds a dictionary of fixed CQuest records, keyed by quest number, for seven short quest
 * groups. The work is split across two static methods that write into whatever dictionary the
 * caller passes. Each entry comes from one long positional constructor call: the key repeated,
 * header numbers, a title, an intro text, two task groups (each a format string plus seven
 * numbers), four hint strings, a completion text, a link number and trailing settings. In each
 * group, every entry but the first links to the key just before it, and the last argument is
 * shared by the group, rising by one per group from 116 to 122.
 */
using System.Collections.Generic;
using System.Linq;

public partial class Quests {
    /// <summary>
    /// Writes the first 20 entries, keys 32321 to 32383, through the indexer. Writing a key that
    /// already exists replaces its record without an error, so calling this twice on the same
    /// dictionary leaves the same contents. None of its keys overlap those of
    /// AddQuests32384To32444, so the two methods can run in either order. The link numbers must
    /// still point at keys the caller's dictionary ends up holding.
    /// </summary>
    private static void AddQuests32321To32383(Dictionary<int, CQuest> builder) {
        // The first argument repeats the dictionary key, and every entry here keeps the two equal,
        // so change both together. The two task groups differ only in their fifth number (57
        // versus 52). Both use the same format string with a %s placeholder, so that number is all
        // that tells the two collect tasks apart. The %s and %d markers are printf style, which
        // string.Format would leave untouched. The link 32320 is the only nonzero link at the
        // start of a group.
        builder[32321] = new CQuest(32321, 10, 5, 6, 17, 1,
            "Hungry Dino Predicament",
            "It looks like some of your dinos ate our supplies. You'd better get a replacement soon!",
            "Collect %s on friends' dino parks", 12, 9,               0, 5, 57,  0, 14,
            "Collect %s on friends' dino parks", 12, 9,               0, 5, 52,  0, 14,
            "Visit friends and click on items to collect them.",
            "Visit friends and click on items to collect them.",
            "Visit friends and tap on items to collect them.",
            "Visit friends and tap on items to collect them.",
            "Well done, we received the items just in time!", 32320,      6, 0, 0, false, false, 116);

        // The second task group is the only one here with 19 as its second number and 12 as its
        // fourth. It pairs with the mission wording. Its fourth hint is string.Empty. This follows
        // a rule every entry keeps: the third and fourth hints repeat the first and second with
        // "tap" for "click", and are empty where the matching hint has no "click" to swap.
        builder[32322] = new CQuest(32322, 10, 5, 6, 4, 1,
            "Arnie's Favor",
            "We need Arnie to take care of some preparations, but he's too busy with his latest job. Finish his Mission and he'll help us out!",
            "Breed %d dinos", 10, 9, 0,  1, 0, 0, 15,
            "Complete a mission", 1,                   19,       0, 12,   0, 0, 4,
            "Click on a dino you want to breed, click on the heart icon, and then select which dino you want them to breed with.",
            "Talk to Arnie and complete his latest mission.",
            "Tap on a dino you want to breed, tap on the heart icon, and then select which dino you want them to breed with.",
            string.Empty,
            "You got all of them? Well done!", 32321,                         6, 0, 0, false, false, 116);

        // Entries with one task fill the second group with string.Empty and seven zeros. They also
        // leave the second, third and fourth hints empty. The first hint has no "click", so there
        // is no tap variant either. The second number, 14, appears only with the Collection
        // wording. Entries 32345 and 32382 repeat this task data exactly and differ only in key,
        // link, completion text and group number.
        builder[32323] = new CQuest(32323, 10, 5, 6, 12, 1,
            "Expanding the Collection",
            "Everyone's crazy about the cool new dinos that have never been seen before!",
            "Add dinos to your Collection",    5,  14,          0, 19,  0,  0, 11,
            string.Empty,                      0,            0,    0,  0,  0,  0, 0,
            "Hatch and tame dinos that aren't in your Collection yet.",
            string.Empty,
            string.Empty,
            string.Empty,
            "You're the best! The Dinolympic Games are ready on time only thanks to you! Here's a little something to show our appreciation!",
            32322,           6, 0, 0, false, false, 116);

        // A link of 0 marks the start of the 117 group. Every following entry up to 32345 links
        // back step by step to this key. The second task uses 18 as its fourth number, the value
        // paired with every "Release %d dinos" task in the file. Training tasks use 3.
        builder[32340] = new CQuest(32340, 10, 5, 6, 12, 1,
            "Repopulation",
            "The city of Callovian is celebrating its foundation day with a dino-themed fireworks show, and they're looking for some volunteers to help with the preparations!",
            "Train %d dinos",        12, 9, 0,  3, 0, 0,  9,
            "Release %d dinos",      12, 9, 0, 18, 0, 0, 12,
            "Click on a dino you want to train, then select the \"Train\" icon and choose one of the games.",
            "Click on a dino you want to release, then select the \"Release\" icon.",
            "Tap on a dino you want to train, then select the \"Train\" icon and choose one of the games.",
            "Tap on a dino you want to release, then select the \"Release\" icon.",
            "Well done! Here's something to help you out.", 0,        6, 0, 0, false, false, 117);

        // Every "Feed your dinos" task carries 1, 1, 0, 14 as its first four numbers and 3 as its
        // last. It is the only task with 1 as its second number. The first task's fifth number,
        // 95, returns unchanged at 32421, which repeats this whole quest in the 121 group.
        builder[32341] = new CQuest(32341, 10, 5, 6, 18, 1,
            "The Wishing Well",
            "I've heard rumors that dinos who drink from the Wishing Well will grow up to be extra cute and cuddly! You should give it a try!",
            "Collect %s on friends' dino parks", 25,    9,     0,  5, 95,  0, 14,
            "Feed your dinos",                    1,    1,     0, 14,  0,  0,  3,
            "Visit friends and click on items to collect them.",
            "Click on the Market icon in the bottom right, buy \"Dino Food\" and place it near the dinos.",
            "Visit friends and tap on items to collect them.",
            "Tap on the Market icon in the bottom right, buy \"Dino Food\" and place it near the dinos.",
            "All of your dinos are so cute and cuddly that I can't tell the difference.", 32340, 6, 0, 0, false, false, 117);

        // Both "Place %d %s items" groups use 13 as their fourth number. They differ in the fifth
        // number (2 versus 3) and the last number (19 versus 18). Neither hint contains "click",
        // so both tap strings are string.Empty. The same task data recurs in every "Smarten Up"
        // entry.
        builder[32342] = new CQuest(32342, 10, 5, 6, 14, 1,
            "Finishing Touches",
            "We're sure your Dino Park could be much more presentable. A plant here, a decoration there, and we could use it in our ads!",
            "Place %d %s items", 3, 9, 0, 13,  2, 0, 19,
            "Place %d %s items", 3, 9, 0, 13,  3, 0, 18,
            "Select items from the Market and place them.",
            "Select items from the Market and place them.",
            string.Empty,
            string.Empty,
            "Excellent!", 32341, 6, 0, 0, false, false, 117);

        // The second task is one of the "arrive in" tasks. Only these tasks carry a nonzero sixth
        // number anywhere in the file, and the only values used are 43200 and 300. Here it is
        // 43200, beside a fifth number of 792. The %s placeholder appears twice in the format
        // string, where the other tasks have one placeholder at most.
        builder[32343] = new CQuest(32343, 10, 5, 6, 10, 1,
            "Keeping them Company",
            "Could you keep the dinos company while I'm busy preparing the event? Just play with them once in a while and they'll be pleased as punch!",
            "Play with %d friends' dinos",    10,    9,  0,  4,    0  , 0, 10,
            "Play with a %s that will arrive in: %s", 1, 9, 0,  7, 792, 43200, 10,
            "Visit friends and play with their dinos.",
            "Wait for the dino to arrive somewhere in your dino park and then play with them.",
            string.Empty,
            string.Empty,
            "Great job!", 32342, 6, 0, 0, false, false, 117);

        // This "arrive in" task has 0 as its fifth number and 300 as its sixth, and its format
        // string has only one %s. The fourth number, 22, appears only with the baby dino wording.
        // Entry 32385 repeats this quest with a different link, completion text and group number.
        builder[32344] = new CQuest(32344, 10, 5, 6, 24, 1,
            "Lost Baby Dinos",
            "Oh no! A bunch of your neighbor's baby dinos got lost and are heading your way. Will you help them return home?",
            "Collect a baby dino that will arrive in: %s", 8, 9, 0,  22, 0, 300, 24,
            string.Empty,            0,           0,   0,   0,  0,  0, 0,
            "Wait for the dino to arrive somewhere in your dino park and then collect them.",
            string.Empty,
            string.Empty,
            string.Empty,
            "Great job! You got them all!", 32343, 6, 0, 0, false, false, 117);

        // This entry has the same title, intro, task numbers and hint as 32323. It is still a
        // separate key with its own link, 32344, so removing either one leaves the other
        // untouched. Removing it would break 32344's successor chain only if some entry linked to
        // 32345, and none here does.
        builder[32345] = new CQuest(32345, 10, 5, 6, 12, 1,
            "Expanding the Collection",
            "Everyone's crazy about the cool new dinos that have never been seen before!",
            "Add dinos to your Collection",    5,  14,           0, 19,  0,  0, 11,
            string.Empty,                      0,            0,    0,  0,  0,  0, 0,
            "Hatch and tame dinos that aren't in your Collection yet.",
            string.Empty,
            string.Empty,
            string.Empty,
            "Great job! This will be the best fireworks show in the history of the city!", 32344, 6, 0, 0, false, false, 117);

        // A link of 0 opens the 118 group. The task's fourth number is 6 and its last is 17, a
        // pair found only on the treasure-chest wording. That wording appears again at 32400,
        // which opens the 120 group.
        builder[32360] = new CQuest(32360, 10, 5, 6, 17, 1,
            "Lost and Found",
            "The Dino Conservation Fund is organizing a wildly popular Dino Marathon, but more volunteers are needed to help with the preparations!",
            "Collect Treasures at friends' dino parks", 20, 9, 0, 6, 0, 0, 17,
            string.Empty, 0, 0, 0, 0, 0, 0, 0,
            "Visit friends and open treasure chests there.",
            string.Empty,
            string.Empty,
            string.Empty,
            "You found them? Thank you so much!", 0, 6, 0, 0, false, false, 118);

        // Breeding tasks carry 1 as their fourth number and 15 as their last. Taming carries 2 and
        // 9. The tame hint names minigames, while the training hints name games. Entry 32440
        // reuses these tasks and hints unchanged to open the 122 group.
        builder[32361] = new CQuest(32361, 10, 5, 6, 9, 1,
            "Dino Catering",
            "The deadline approaches and we still haven't managed to find enough catering staff. Will you help us out by sending us some of your dinos?",
            "Breed %d dinos", 12, 9, 0,  1, 0, 0, 15,
            "Tame %d dinos",  12, 9, 0,  2, 0, 0,  9,
            "Click on a dino you want to breed, click on the heart icon, and then select which dino you want them to breed with.",
            "Click on a dino you want to tame, then select the \"Tame\" icon and choose one of the minigames.",
            "Tap on a dino you want to breed, tap on the heart icon, and then select which dino you want them to breed with.",
            "Tap on a dino you want to tame, then select the \"Tame\" icon and choose one of the minigames.",
            "Excellent, you've saved the day!", 32360, 6, 0, 0, false, false, 118);

        // The third hint has a tap variant because the first hint says "click". The fourth is
        // empty because the second hint ("Wait for the item…") has no click to swap. The second
        // task's fourth number is 8, which every item-arrival task uses, and its sixth number is
        // 43200.
        builder[32362] = new CQuest(32362, 10, 5, 6, 14, 1,
            "Decorating the Event",
            "I'm looking for some of the latest hit items to decorate the event! Can you give me a hand?",
            "Collect %s on friends' dino parks",     10,9,  0,  5, 87,  0,  14,
            "Collect a %s that will arrive in: %s",   1,9,  0,  8, 88,  43200,  14,
            "Visit friends and click on items to collect them.",
            "Wait for the item to arrive somewhere in your dino park and then collect it.",
            "Visit friends and tap on items to collect them.",
            string.Empty,
            "Excellent!", 32361, 6, 0, 0, false, false, 118);

        // This format string is identical to the item collect tasks, yet the fourth number here is
        // 21, not 5, and the hints speak of dinos. The text alone therefore does not fix that
        // number. Copying this wording for an item task needs 5 and item hints instead. The fifth
        // number is 1474. Entry 32383 uses 2633 in the same spot.
        builder[32363] = new CQuest(32363, 10, 5, 6, 13, 1,
            "Rescuing the Lost Dinos",
            "A bunch of dinos got lost and scattered all along the neighborhood. Maybe you could look around and try to find them?",
            "Collect %s on friends' dino parks",   20,9,  0, 21, 1474,  0,  17,
            string.Empty,                           0,0,  0,  0,  0,  0,  0,
            "Visit friends and click on dinos to collect them.",
            string.Empty,
            "Visit friends and tap on dinos to collect them.",
            string.Empty,
            "Great job! We're sending someone to get them!", 32362, 6, 0, 0, false, false, 118);

        // This pairs the breeding group (1, last 15) with the release group (18, last 12). Entry
        // 32443 repeats it in the 122 group with its own link.
        builder[32364] = new CQuest(32364, 10, 5, 6, 12, 1,
            "Freedom",
            "A friend of mine at the Dino Conservation Fund is concerned with the state of the wild dino population. Breed and release some dinos into the wild!",
            "Breed %d dinos",   12,9,  0,  1, 0, 0, 15,
            "Release %d dinos", 12,9,  0, 18, 0, 0, 12,
            "Click on a dino you want to breed, click on the heart icon, and then select which dino you want them to breed with.",
            "Click on a dino you want to release, then select the \"Release\" icon.",
            "Tap on a dino you want to breed, tap on the heart icon, and then select which dino you want them to breed with.",
            "Tap on a dino you want to release, then select the \"Release\" icon.",
            "Great job! You've saved the day!", 32363, 6, 0, 0, false, false, 118);

        // The first task has the same shape as the Wishing Well collect tasks, with 93 as its
        // fifth number. Entry 32402 uses 94 in that spot. The completion text closes the 118
        // group, since no later entry links to 32365.
        builder[32365] = new CQuest(32365, 10, 5, 6, 19, 1,
            "Glowing Drunken Mushrooms",
            "According to my sources, when you feed your dinos Glowing Drunken Mushroom they'll start glowing in the dark! Let's give it a try, glowing dinos would be a blast!",
            "Collect %s on friends' dino parks", 25,   9,      0,  5, 93,  0, 14,
            "Feed your dinos",                    1,   1,      0, 14,  0,  0,  3,
            "Visit friends and click on items to collect them.",
            "Click on the Market icon in the bottom right, buy \"Dino Food\" and place it near the dinos.",
            "Visit friends and tap on items to collect them.",
            "Tap on the Market icon in the bottom right, buy \"Dino Food\" and place it near the dinos.",
            "Thank you! The marathon has been a great success!", 32364, 6, 0, 0, false, false, 118);

        // A link of 0 opens the 119 group. It runs through 32385 and crosses into the second
        // method at 32384.
        builder[32380] = new CQuest(32380, 10, 5, 6, 15, 1,
            "A VIP Job",
            "The Scottish ice hockey team 'Brilliant Brontos' is closing the season with a special dino-themed game. The bad news is the preparations are already behind schedule!",
            "Breed %d dinos", 12, 9, 0,  1, 0, 0, 15,
            "Train %d dinos", 12, 9, 0,  3, 0, 0,  9,
            "Click on a dino you want to breed, click on the heart icon, and then select which dino you want them to breed with.",
            "Click on a dino you want to train, then select the \"Train\" icon and choose one of the games.",
            "Tap on a dino you want to breed, tap on the heart icon, and then select which dino you want them to breed with.",
            "Tap on a dino you want to train, then select the \"Train\" icon and choose one of the games.",
            "Great job! Now we have one less thing to worry about.", 0, 6, 0, 0, false, false, 119);

        // Both tasks are item collects from friends (fourth number 5). They differ only in the
        // fifth number, 85 and 89. Entry 32441 carries the same pair.
        builder[32381] = new CQuest(32381, 10, 5, 6, 17, 1,
            "The Godfathers",
            "Houston, we have a problem! It looks like one of the interns sold the latest shipment to the Russian Mafia! We need a replacement A.S.A.P.!",
            "Collect %s on friends' dino parks", 12, 9, 0, 5, 85, 0, 14,
            "Collect %s on friends' dino parks", 12, 9, 0, 5, 89, 0, 14,
            "Visit friends and click on items to collect them.",
            "Visit friends and click on items to collect them.",
            "Visit friends and tap on items to collect them.",
            "Visit friends and tap on items to collect them.",
            "Great job! You've saved the day!", 32380, 6, 0, 0, false, false, 119);

        // This is the third copy of the Collection quest data. Only the key, the link to 32381,
        // the completion text and the group number 119 differ.
        builder[32382] = new CQuest(32382, 10, 5, 6, 12, 1,
            "Expanding the Collection",
            "Everyone's crazy about the cool new dinos that have never been seen before!",
            "Add dinos to your Collection",    5,  14,   0, 19,  0, 0, 11,
            string.Empty,                      0,    0,  0,  0,  0, 0,  0,
            "Hatch and tame dinos that aren't in your Collection yet.",
            string.Empty,
            string.Empty,
            string.Empty,
            "Good work! Here's a little something for your trouble.", 32381, 6, 0, 0, false, false, 119);

        // The last entry written by this method. Entry 32384 in the other method links to this
        // key, so the 119 group spans both methods. The fifth number, 2633, is the only value that
        // separates this dino collect task from 32363's.
        builder[32383] = new CQuest(32383, 10, 5, 6, 13, 1,
            "Rescuing the Lost Dinos",
            "A bunch of dinos got lost and scattered all along the neighborhood. Maybe you could look around and try to find them?",
            "Collect %s on friends' dino parks",    20, 9,  0, 21, 2633, 0, 17,
            string.Empty,                           0,  0,  0,  0, 0,    0, 0,
            "Visit friends and click on dinos to collect them.",
            string.Empty,
            "Visit friends and tap on dinos to collect them.",
            string.Empty,
            "Great job! We're sending someone to get them!", 32382, 6, 0, 0, false, false, 119);
    }
    
    /// <summary>
    /// Continues the catalogue. Its first entry, 32384, depends on 32383, which is set in AddQuests32321To32383, so
    /// both methods must fill the same dictionary for that chain to connect.
    /// </summary>
    private static void AddQuests32384To32444(Dictionary<int, CQuest> builder) {
        // The link 32383 points into the dictionary filled by AddQuests32321To32383. Because the
        // two key ranges are disjoint, neither method overwrites the other's entries when both
        // fill one dictionary.
        builder[32384] = new CQuest(32384, 10, 5, 6, 14, 1,
            "Smarten Up",
            "I'd love to use photos of your dino park for promotion, but it's not quite there yet. You should place some more plants and decorations!",
            "Place %d %s items", 3, 9, 0, 13, 2, 0, 19,
            "Place %d %s items", 3, 9, 0, 13, 3, 0, 18,
            "Select items from the Market and place them.",
            "Select items from the Market and place them.",
            string.Empty,
            string.Empty,
            "Fabulous! Let me get my camera!", 32383, 6, 0, 0, false, false, 119);

        // Same task data as 32344 (fourth number 22, sixth 300). Here it links to 32384 and ends
        // the 119 group, since nothing links to 32385.
        builder[32385] = new CQuest(32385, 10, 5, 6, 24, 1,
            "Lost Baby Dinos",
            "Oh no! A bunch of your neighbor's baby dinos got lost and are heading your way. Will you help them return home?",
            "Collect a baby dino that will arrive in: %s", 8, 9, 0, 22, 0, 300, 24,
            string.Empty, 0, 0, 0, 0, 0, 0, 0,
            "Wait for the dino to arrive somewhere in your dino park and then collect them.",
            string.Empty,
            string.Empty,
            string.Empty,
            "Good job! Here's a little something for you!", 32384, 6, 0, 0, false, false, 119);

        // A link of 0 opens the 120 group, which runs to 32405. The task data matches 32360,
        // including the fourth number 6 and last number 17.
        builder[32400] = new CQuest(32400, 10, 5, 6, 17, 1,
            "Making Money",
            "A brand new dino-themed radio station is looking for some volunteers to help them organize their grand opening ceremony!",
            "Collect Treasures at friends' dino parks", 20, 9, 0, 6, 0, 0, 17,
            string.Empty, 0,0,  0, 0,  0,  0,  0, 
            "Visit friends and open treasure chests there.",
            string.Empty,
            string.Empty,
            string.Empty,
            "Excellent!", 0, 6, 0, 0, false, false, 120);

        // This has the same two task groups and hints as 32380. The completion text, the link to
        // 32400 and group 120 are what differ.
        builder[32401] = new CQuest(32401, 10, 5, 6, 15, 1,
            "Best of the Best",
            "We need a couple of dinos, but not just any dinos! Do your dinos have what it takes?",
            "Breed %d dinos", 12, 9, 0, 1, 0, 0, 15,
            "Train %d dinos", 12, 9, 0, 3, 0, 0, 9,
            "Click on a dino you want to breed, click on the heart icon, and then select which dino you want them to breed with.",
            "Click on a dino you want to train, then select the \"Train\" icon and choose one of the games.",
            "Tap on a dino you want to breed, tap on the heart icon, and then select which dino you want them to breed with.",
            "Tap on a dino you want to train, then select the \"Train\" icon and choose one of the games.",
            "Great job! Your dinos are very well-trained!", 32400, 6, 0, 0, false, false, 120);

        // The first task uses 94 as its fifth number, against 93 at 32365 and 95 at the Wishing
        // Well entries. The Feed task is unchanged.
        builder[32402] = new CQuest(32402, 10, 5, 6, 19, 1,
            "Funky Mushrooms",
            "It appears that for some reason feeding your dinos Funky Big Mushrooms makes them do the weirdest things! We should investigate this strange phenomenon!",
            "Collect %s on friends' dino parks", 25, 9, 0,   5, 94, 0, 14,
            "Feed your dinos", 1, 1, 0, 14, 0, 0, 3,
            "Visit friends and click on items to collect them.",
            "Click on the Market icon in the bottom right, buy \"Dino Food\" and place it near the dinos.",
            "Visit friends and tap on items to collect them.",
            "Tap on the Market icon in the bottom right, buy \"Dino Food\" and place it near the dinos.",
            "You say the dinos ate the 'shrooms and went to sleep? Sounds perfectly normal to me.", 32401, 6, 0, 0, false, false, 120);

        // The same task data, hints and texts as 32384. Only the key, the link to 32402 and the
        // group number differ.
        builder[32403] = new CQuest(32403, 10, 5, 6, 14, 1,
            "Smarten Up",
            "I'd love to use photos of your dino park for promotion, but it's not quite there yet. You should place some more plants and decorations!",
            "Place %d %s items", 3, 9, 0, 13, 2, 0, 19,
            "Place %d %s items", 3, 9, 0, 13, 3, 0, 18,
            "Select items from the Market and place them.",
            "Select items from the Market and place them.",
            string.Empty,
            string.Empty,
            "Fabulous! Let me get my camera!", 32402, 6, 0, 0, false, false, 120);

        // This title is also used by 32343, but the task is an item arrival instead. Its numbers
        // are 8 for the count position, fourth number 8, fifth 87 and sixth 300. Entry 32444
        // repeats this quest exactly apart from key, link and group.
        builder[32404] = new CQuest(32404, 10, 5, 6, 18, 1,
            "Keeping them Company",
            "Because of a glitch in our supplier's GPS system, a small shipment will land in your dino park in a couple of minutes. Will you get it for us?",
            "Collect a %s that will arrive in: %s",   8, 9, 0, 8, 87,   300,  14,
            string.Empty,                             0, 0,    0, 0,  0,     0,   0,
            "Wait for the item to arrive somewhere in your dino park and then collect it.",
            string.Empty,
            string.Empty,
            string.Empty,
            "Well done! We're sending someone to get the shipment!",
            32403, 6, 0, 0, false, false, 120);

        // Two item collects with fifth numbers 49 and 87. The completion text ends the 120 group,
        // and no entry links to 32405.
        builder[32405] = new CQuest(32405, 10, 5, 6, 17, 1,
            "Out of Stock",
            "We need a couple of items to finish the decorations, but they're out of stock. Maybe your friends have some?",
            "Collect %s on friends' dino parks", 12, 9, 0, 5, 49, 0, 14,
            "Collect %s on friends' dino parks", 12, 9, 0, 5, 87, 0, 14,
            "Visit friends and click on items to collect them.",
            "Visit friends and click on items to collect them.",
            "Visit friends and tap on items to collect them.",
            "Visit friends and tap on items to collect them.",
            "Fabulous job! The opening ceremony was a blast!", 32404, 6, 0, 0, false, false, 120);

        // A link of 0 opens the 121 group. The task data and hints are identical to 32340.
        builder[32420] = new CQuest(32420, 10, 5, 6, 12, 1,
            "Repopulation",
            "Have you heard of the new play, Trice and T-Rex? It's gonna be a blast, but we're a little bit behind schedule. Can we count on your help?",
            "Train %d dinos",        12, 9, 0,  3, 0, 0,  9,
            "Release %d dinos",      12, 9, 0, 18, 0, 0, 12,
            "Click on a dino you want to train, then select the \"Train\" icon and choose one of the games.",
            "Click on a dino you want to release, then select the \"Release\" icon.",
            "Tap on a dino you want to train, then select the \"Train\" icon and choose one of the games.",
            "Tap on a dino you want to release, then select the \"Release\" icon.",
            "Well done! Here's something to help you out.", 0, 6, 0, 0, false, false, 121);

        // This entry repeats 32341's title, texts and numbers. It links to 32420 in group 121.
        builder[32421] = new CQuest(32421, 10, 5, 6, 18, 1,
            "The Wishing Well",
            "I've heard rumors that dinos who drink from the Wishing Well will grow up to be extra cute and cuddly! You should give it a try!",
            "Collect %s on friends' dino parks", 25, 9, 0,  5, 95, 0, 14,
            "Feed your dinos",                    1, 1, 0, 14,  0, 0,  3,
            "Visit friends and click on items to collect them.",
            "Click on the Market icon in the bottom right, buy \"Dino Food\" and place it near the dinos.",
            "Visit friends and tap on items to collect them.",
            "Tap on the Market icon in the bottom right, buy \"Dino Food\" and place it near the dinos.",
            "All of your dinos are so cute and cuddly that I can't tell the difference.", 32420, 6, 0, 0, false, false, 121);

        // This shares its second task (fourth number 8, fifth 88, sixth 43200) and its hint layout
        // with 32362. The first task uses 89 as its fifth number where 32362 uses 87. The fourth
        // hint stays empty under the click-to-tap rule.
        builder[32422] = new CQuest(32422, 10, 5, 6, 14, 1,
            "Detective Work",
            "We're looking for some items to decorate the event. Will you help us get them?",
            "Collect %s on friends' dino parks",     10,9,  0,  5, 89,  0,  14,
            "Collect a %s that will arrive in: %s",   1,9,  0,  8, 88,  43200,  14,
            "Visit friends and click on items to collect them.",
            "Wait for the item to arrive somewhere in your dino park and then collect it.",
            "Visit friends and tap on items to collect them.",
            string.Empty,
            "Excellent!", 32421, 6, 0, 0, false, false, 121);

        // The third "Smarten Up" copy, linked to 32422.
        builder[32423] = new CQuest(32423, 10, 5, 6, 14, 1,
            "Smarten Up",
            "I'd love to use photos of your dino park for promotion, but it's not quite there yet. You should place some more plants and decorations!",
            "Place %d %s items", 3, 9, 0, 13, 2, 0, 19,
            "Place %d %s items", 3, 9, 0, 13, 3, 0, 18,
            "Select items from the Market and place them.",
            "Select items from the Market and place them.",
            string.Empty,
            string.Empty,
            "Fabulous! Let me get my camera!", 32422, 6, 0, 0, false, false, 121);

        // The breed and train pairing again, with the same numbers as 32380 and 32401.
        builder[32424] = new CQuest(32424, 10, 5, 6, 15, 1,
            "Boot Camp",
            "We don't have enough money to hire security guards, but you might just help us with this problem...",
            "Breed %d dinos", 12, 9, 0, 1, 0, 0, 15,
            "Train %d dinos", 12, 9, 0, 3, 0, 0, 9,
            "Click on a dino you want to breed, click on the heart icon, and then select which dino you want them to breed with.",
            "Click on a dino you want to train, then select the \"Train\" icon and choose one of the games.",
            "Tap on a dino you want to breed, tap on the heart icon, and then select which dino you want them to breed with.",
            "Tap on a dino you want to train, then select the \"Train\" icon and choose one of the games.",
            "Great job! Now we have one less thing to worry about.", 32423,6, 0, 0, false, false, 121);

        // The only "arrive in" task with 20 as its fourth number, paired with 1823 as its fifth
        // number and 300 as its sixth. The wording names a %s item, but the hint speaks of dinos,
        // so the numbers and not the text mark this as a dino arrival. The completion text ends
        // the 121 group.
        builder[32425] = new CQuest(32425, 10, 5, 6, 13, 1,
            "Time Flux",
            "Our time machine malfunctioned and sent a couple of dinos to your dino park in the near future! Could you retrieve them for us?",
            "Collect a %s that will arrive in: %s", 8, 9, 0,  20, 1823,  300,  13,
            string.Empty, 0, 0, 0, 0, 0, 0, 0,
            "Wait for the dino to arrive somewhere in your dino park and then collect them.",
            string.Empty,
            string.Empty,
            string.Empty,
            "Great job! Thanks to your help we're now ready for the world premiere! Please take this dino as a token of our gratitude!", 32424, 6, 0, 0, false, false, 121);

        // A link of 0 opens the 122 group, which runs to 32444. Task data and hints match 32361.
        builder[32440] = new CQuest(32440, 10, 5, 6, 9, 1,
            "Dino Catering",
            "A local museum is working on a new dino exhibit, but they're a little short-handed. Would you like to volunteer?",
            "Breed %d dinos", 12, 9, 0,  1, 0, 0, 15,
            "Tame %d dinos",  12, 9, 0,  2, 0, 0,  9,
            "Click on a dino you want to breed, click on the heart icon, and then select which dino you want them to breed with.",
            "Click on a dino you want to tame, then select the \"Tame\" icon and choose one of the minigames.",
            "Tap on a dino you want to breed, tap on the heart icon, and then select which dino you want them to breed with.",
            "Tap on a dino you want to tame, then select the \"Tame\" icon and choose one of the minigames.",
            "Excellent, you've saved the day!", 0, 6, 0, 0, false, false, 122);

        // Item collects with fifth numbers 85 and 89, as at 32381. Here the link is 32440 and the
        // group is 122.
        builder[32441] = new CQuest(32441, 10, 5, 6, 17, 1,
            "The Mix Up",
            "There was a mix up at the shipping company and they sent us two tons of pencils! Can you help us track our missing shipments?",
            "Collect %s on friends' dino parks", 12, 9, 0,  5, 85, 0, 14,
            "Collect %s on friends' dino parks", 12, 9, 0,  5, 89, 0, 14,
            "Visit friends and click on items to collect them.",
            "Visit friends and click on items to collect them.",
            "Visit friends and tap on items to collect them.",
            "Visit friends and tap on items to collect them.",
            "Great job, you've saved the day!", 32440, 6, 0, 0, false, false, 122);

        // The fourth "Smarten Up" copy, linked to 32441. Its tap hints are empty because neither
        // hint contains "click".
        builder[32442] = new CQuest(32442, 10, 5, 6, 14, 1,
            "Smarten Up",
            "I'd love to use photos of your dino park for promotion, but it's not quite there yet. You should place some more plants and decorations!",
            "Place %d %s items", 3, 9, 0, 13, 2, 0, 19,
            "Place %d %s items", 3, 9, 0, 13, 3, 0, 18,
            "Select items from the Market and place them.",
            "Select items from the Market and place them.",
            string.Empty,
            string.Empty,
            "Fabulous! Let me get my camera!", 32441, 6, 0, 0, false, false, 122);

        // The same tasks and hints as 32364. It links to 32442 in group 122.
        builder[32443] = new CQuest(32443, 10, 5, 6, 12, 1,
            "Freedom",
            "A friend of mine at the Dino Conservation Fund is concerned with the state of the wild dino population. Breed and release some dinos into the wild!",
            "Breed %d dinos", 12, 9, 0, 1, 0, 0, 15,
            "Release %d dinos", 12, 9, 0, 18, 0, 0, 12,
            "Click on a dino you want to breed, click on the heart icon, and then select which dino you want them to breed with.",
            "Click on a dino you want to release, then select the \"Release\" icon.",
            "Tap on a dino you want to breed, tap on the heart icon, and then select which dino you want them to breed with.",
            "Tap on a dino you want to release, then select the \"Release\" icon.",
            "Great job! You've saved the day!", 32442, 6, 0, 0, false, false, 122);

        // The last entry of the file. No entry written by either method links to 32444, so it ends
        // the 122 group. Its data matches 32404 apart from key, link and group number.
        builder[32444] = new CQuest(32444, 10, 5, 6, 18, 1,
            "Keeping them Company",
            "Because of a glitch in our supplier's GPS system, a small shipment will land in your dino park in a couple of minutes. Will you get it for us?",
            "Collect a %s that will arrive in: %s",   8, 9, 0, 8, 87, 300, 14,
            string.Empty,                             0, 0, 0, 0, 0, 0, 0,
            "Wait for the item to arrive somewhere in your dino park and then collect it.",
            string.Empty,
            string.Empty,
            string.Empty,
            "Well done! We're sending someone to get the shipment!", 32443, 6, 0, 0, false, false, 122);
    }
}
