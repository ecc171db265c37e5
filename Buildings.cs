/*
 * Holds the game's shared settings: numeric codes, timings in seconds, prices, coefficients,
 * display strings and building ids. It also builds lookup tables of CBuilding rows keyed by id,
 * one table each for content versions 11, 12 and 13, plus a small category table. Each init method
 * fills its dictionary once, on the first call while the field is still null, and then copies the
 * values into a list. The public getters call init first and return the cached instances.
 * getBUILDINGS and getBUILDINGSList pick a table from Versions.CONTENT_VERSION, and the getLast
 * variants always return version 13.
 */
using System.Collections.Generic;

/// <summary>
/// Every field in this class is public static but neither const nor readonly. Any code can reassign
/// one at runtime, and every later reader sees the new value. Many codes below reuse small numbers
/// such as 1 to 10 in separate groups. An int on its own therefore cannot tell which group it came
/// from, so the caller has to know from context.
/// </summary>
public class Buildings
{
	/// <summary>
	/// VERSION is 67, while VERSION_FLASH and VERSION_SERVER are both 16. These are three separate
	/// fields, so raising one leaves the other two unchanged.
	/// </summary>
	public static int VERSION = 67;
	public static int VERSION_FLASH = 16;
	public static int VERSION_SERVER = 16;

	/// <summary>
	/// The mobile version and its release-candidate and debug tags are kept as strings, not
	/// numbers. Comparing them character by character would put "1.0.10" before "1.0.8", so any
	/// ordering needs to split on the dots first.
	/// </summary>
	public static string VERSION_MOBILE = "1.0.8";
	public static string VERSION_MOBILE_RC = "01";
	public static string VERSION_MOBILE_DEBUG = "1.034";

	/// <summary>
	/// The Android store codes run from 0 to 2. MOBILE_VERSION_DEFAULT is also 0, the same as
	/// ANDROID_VERSION_GOOGLE, so a stored 0 cannot tell the default apart from that store.
	/// </summary>
	public static int ANDROID_VERSION_GOOGLE = 0;
	public static int ANDROID_VERSION_AMAZON = 1;
	public static int ANDROID_VERSION_SAMSUNG = 2;
	public static int MOBILE_VERSION_DEFAULT = 0;

	/// <summary>
	/// The NEW_VERSION_* kinds take the values 1 to 7 with no gaps and no 0. This leaves 0 free to
	/// mean that no kind is set.
	/// </summary>
	public static int NEW_VERSION_KIND = 1;
	public static int NEW_VERSION_MARKING = 2;
	public static int NEW_VERSION_SKIN_COLOR = 3;
	public static int NEW_VERSION_MARKING_COLOR = 4;
	public static int NEW_VERSION_DINO = 5;
	public static int NEW_VERSION_BUILDING = 6;
	public static int NEW_VERSION_MAX_LEVEL = 7;

	// 3D Layers
	public static int LAYER_DEFAULT = 1;
    /// <summary>
    /// LAYER_GROUND to LAYER_DINO_SIGNS use the consecutive values 8 to 15. LAYER_DEFAULT is 1, and
    /// LAYER_HIDDEN (29) and LAYER_GUI (31) stand apart from that run. A new layer must not take a
    /// number already used here, or two kinds of object would share a layer.
    /// </summary>
    public static int LAYER_GROUND = 8;
    public static int LAYER_BUILDINGS = 9;
    public static int LAYER_BUILDING_SELECTIONS = 10;
    public static int LAYER_DINOS = 11;
    public static int LAYER_FOG = 12;
    public static int LAYER_MINIGAME = 13;
    public static int LAYER_SIGNS = 14;
    public static int LAYER_DINO_SIGNS = 15;
    public static int LAYER_HIDDEN = 29;
    public static int LAYER_GUI = 31;

	/// <summary>
	/// Action codes are grouped in tens: 1 to 6 for buildings, 11 to 20 for dinos, 30 to 35 for
	/// collection and storage, 41 to 42 for the island, 50 to 53 for quests, 60 to 62 for friends,
	/// 70 to 71 for requests, 80 to 81 for missions, 90 to 95 for other actions, 100 to 111 for
	/// accounts and settings, and 120 to 128 for purchases. The codes are sparse, so they cannot be
	/// used directly as indexes into a dense array.
	/// </summary>
	public static int ACTION_BUILDING_BUY = 1; // new Building + oldBuilding
	public static int ACTION_BUILDING_MOVE = 2; // oldBuidlingId + oldBuilding + newBuilding
	public static int ACTION_BUILDING_SELL = 3; // oldBuidlingId + oldBuilding
	public static int ACTION_BUILDING_STORAGE = 4; // oldBuildingId + oldBuilding
	public static int ACTION_BUILDING_GET_FROM_STORAGE = 5; // buildingId, newBuilding
	public static int ACTION_BUILDING_UNLOCK = 6; // unusedBuildingId, unusedBuilding, unlockedBuildingId, unlockedBuilding + 1 collection
	/// <summary>
	/// The dino codes run from 11 to 20 with no gaps. ACTION_DINO_FEED_ISLAND at 20 fills the last
	/// slot of that ten, so a new dino action would have to use a number outside 11 to 20.
	/// </summary>
	public static int ACTION_DINO_BREED = 11; // parentId1, parentId2, eggs
	public static int ACTION_DINO_MOVE = 12; // dino, oldId
	public static int ACTION_DINO_GIFT = 13; // dino
	public static int ACTION_DINO_RELEASE = 14; // dino , QuestProgress + xp
	public static int ACTION_DINO_GROW_UP = 15; // dino , mineral
	public static int ACTION_DINO_TAME = 16; // dino(grownup), trick + 1 collection
	public static int ACTION_DINO_TRAIN = 17; // dino + 1 collection
	public static int ACTION_GENERATE_MINIGAME = 18; // - 
	public static int ACTION_MINIGAME_RESULTS = 19; // CMinigame
	public static int ACTION_DINO_FEED_ISLAND = 20; // params: dino type | number of dino food buildings
	/// <summary>
	/// The collection and storage codes run from 30 to 35. ACTION_UNLOCK_LIMITED_DINO_FINAL at 35
	/// pairs by name with EVENT_LIMITED_DINO_FINAL, but the two fields hold different numbers (35
	/// and 8).
	/// </summary>
	public static int ACTION_UNLOCK_COLLECTION_DINO = 30; // 1 dino
	public static int ACTION_GET_DINO_FROM_COLLECTION = 31; // 1 dino + 1 collection
	public static int ACTION_BUY_DINO_STORE_DINO = 32; // 1 dino + 1 collection
	public static int ACTION_GET_DINO_FROM_STORAGE = 33; // 1 dino + 1 collection
	public static int ACTION_REMOVE_ITEM_FROM_STORAGE = 34; // params: itemType | itemNumberId
	public static int ACTION_UNLOCK_LIMITED_DINO_FINAL = 35; // 1 dino + 1 collection + 1 building
	/// <summary>
	/// The island codes start at 41, not 40, so 40 is unused in this ten.
	/// </summary>
	public static int ACTION_ISLAND_FILL_POSITION = 41; // positionX,positionY,building
	public static int ACTION_ISLAND_EXPAND = 42; // ---
	/// <summary>
	/// The quest codes 50 to 53 are not in the order of their names. ACTION_QUEST_PROGRESS_FINISH
	/// is 53 and comes after ACTION_ACHIEVEMENT_COMPLETED (52), so you cannot rely on any range
	/// check across them matching the naming.
	/// </summary>
	public static int ACTION_QUEST_PROGRESS = 50; // questId + params
	public static int ACTION_QUEST_DONE = 51; // eggsAdded, dino
	public static int ACTION_ACHIEVEMENT_COMPLETED = 52; // questId + params
	public static int ACTION_QUEST_PROGRESS_FINISH = 53; // questId + params
	/// <summary>
	/// The friend and request codes use 60 to 62 and 70 to 71. ACTION_QUEST_ACTION (62) sits in the
	/// friend ten, next to ACTION_FRIEND_QUEST_ACTION (61), not in the quest ten.
	/// </summary>
	public static int ACTION_FRIEND_COLLECT = 60; // friendId
	public static int ACTION_FRIEND_QUEST_ACTION = 61; // friendId, questId
	public static int ACTION_QUEST_ACTION = 62; // questId
	public static int ACTION_REQUEST_PROCESS = 70; // requestIds
	public static int ACTION_REQUEST_SEND = 71; // userId
	/// <summary>
	/// The mission codes are 80 and 81. ACTION_LOST_DINO_REMOVE (91) lists the same mission id and
	/// dino, yet it sits in the nineties.
	/// </summary>
	public static int ACTION_MISSION_COMPLETE = 80; // missionId, dino
	public static int ACTION_MISSION_FILL_DINO = 81; // missionId, dino
	public static int ACTION_GENERATE_STORY = 90; // - 
	public static int ACTION_LOST_DINO_REMOVE = 91; // missionId, dino
	public static int ACTION_OVERTAKE_FRIEND = 92; // - 
	public static int ACTION_ADD_RELEASED_DINO_SHARED = 93; // -
	public static int ACTION_MYSTERY_BOX = 94; // paramsCsv: BuildingType,DinoType,CollectionNumber, when overwriteHours: -10 dinner, -11 building
	public static int ACTION_LEVEL_UP_BUY = 95; // unused || levelUpCollection, coins, gems, Building || levelUpCollection, coins, gems, Building, UndevelopedBuilding || levelUpDinoCollection, coins, gems, Dino || levelUpGems, Dino

	/// <summary>
	/// Codes 100 to 111 have no payload note. ACTION_NONE is 111 here, not 0, so an action field
	/// left at the default int value of 0 is not equal to ACTION_NONE.
	/// </summary>
	public static int ACTION_SAVE_SETTINGS = 100;
	public static int ACTION_MARK_QUEST_VISITED = 101;
	public static int ACTION_EVENT_ACKNOWLEDGED = 102;
	public static int ACTION_GET_REQUESTS = 103;
	public static int ACTION_CONNECT_WITH_FACEBOOK = 104;
	public static int ACTION_GET_USER_INFO_BY_FBUID = 105;
	public static int ACTION_ADD_FBUID_TO_CURRENT_USER = 106;
	public static int ACTION_UPDATE_GAMECENTER_FRIENDS = 107;
	public static int ACTION_ADD_REMOTE_NOTIFICATION_TOKEN = 108;
	public static int ACTION_LOG_OUT_FACEBOOK = 109;
	public static int ACTION_GAMBLING_WHEEL = 110; // result, energySpent
	public static int ACTION_NONE = 111; // ---

	/// <summary>
	/// Each purchase channel has its own code, from 120 to 128. The five ACTION_BUY_GEMS_* codes
	/// are separate per store (123 to 126) plus a debug one at 127. ACTION_VIDEO_REWARD, at 128, is
	/// the last code in this block.
	/// </summary>
	public static int ACTION_BUY_ENERGY = 120; 
	public static int ACTION_BUY_COINS = 121;
	public static int ACTION_BUY_BUNDLE = 122;
	public static int ACTION_BUY_GEMS_APPSTORE = 123;
	public static int ACTION_BUY_GEMS_GOOGLE_PLAY = 124;
	public static int ACTION_BUY_GEMS_AMAZON = 125;
	public static int ACTION_BUY_GEMS_SAMSUNG = 126;
	public static int ACTION_BUY_GEMS_DEBUG = 127;
	public static int ACTION_VIDEO_REWARD = 128;

	/// <summary>
	/// The event kinds run from 1 to 9. They overlap in value with the first action codes and the
	/// result codes, so an event must be read as an event from context, not from the number alone.
	/// </summary>
	public static int EVENT_WEEKLY_RESULTS = 1;
	public static int EVENT_NEW_DEALS = 2;
	public static int EVENT_NEW_VERSION = 3;
	public static int EVENT_ACTION_TIME = 4;
	public static int EVENT_NEW_DEALS_GEMS = 5;
	public static int EVENT_LIMITED_DINO = 6;
	public static int EVENT_MISSION_VIEWED = 7;
	public static int EVENT_LIMITED_DINO_FINAL = 8;
	public static int EVENT_INITIAL_DINO_STORE = 9;

	/// <summary>
	/// MAX_NETWORK_DELAY is 130 and MAX_ACTIONS_QUEUE is 10. Neither has a unit or a use shown in
	/// this class.
	/// </summary>
	public static int MAX_NETWORK_DELAY = 130;
	public static int MAX_ACTIONS_QUEUE = 10;
	/// <summary>
	/// The result codes start at 1 with RESULT_OK and end at 10 with RESULT_DUPLICATE_ACTION. No
	/// result uses 0, so a result field left at the default int value matches none of them.
	/// </summary>
	public static int RESULT_OK = 1;
	public static int RESULT_INVALID_INPUT = 2;
	public static int RESULT_INVALID_ACTION = 3;
	public static int RESULT_NOT_LOGGED_IN = 4;
	public static int RESULT_OLD_VERSION = 5;
	public static int RESULT_INVALID_LOGIN = 6;
	public static int RESULT_NOT_AUTHORIZED = 7;
	public static int RESULT_NOT_REGISTERED = 8;
	public static int RESULT_SESSION_EXPIRED = 9;
	public static int RESULT_DUPLICATE_ACTION = 10;

	/// <summary>
	/// The remote notification kinds are 1 and 2. They sit beside
	/// ACTION_ADD_REMOTE_NOTIFICATION_TOKEN (108), which is a separate action code, not one of
	/// these kinds.
	/// </summary>
	public static int REMOTE_NOTIFICATION_IOS = 1;
	public static int REMOTE_NOTIFICATION_ANDROID = 2;

	/// <summary>
	/// The gambling wheel outcomes are 1 to 5. ACTION_GAMBLING_WHEEL lists a result, and these five
	/// values are the numbers such a result can take in this class.
	/// </summary>
	public static int GAMBLING_WHEEL_DINO = 1;
	public static int GAMBLING_WHEEL_NATURE = 2;
	public static int GAMBLING_WHEEL_DECOR = 3;
	public static int GAMBLING_WHEEL_COINS = 4;
	public static int GAMBLING_WHEEL_ENERGY = 5;

	/// <summary>
	/// The dino levels run from 0 (untamed) to 6. From level 2 upward, the number of tricks in each
	/// name is the level minus one. For example, DINO_LEVEL_3TRICKS is 4, and 4 − 1 = 3.
	/// </summary>
	public static int DINO_LEVEL_UNTAMED = 0;
	public static int DINO_LEVEL_TAMED = 1;
	public static int DINO_LEVEL_1TRICK = 2;
	public static int DINO_LEVEL_2TRICKS = 3;
	public static int DINO_LEVEL_3TRICKS = 4;
	public static int DINO_LEVEL_4TRICKS = 5;
	public static int DINO_LEVEL_5TRICKS = 6;
	/// <summary>
	/// DINO_MAX_LEVEL is a separate field that holds the same 6 as DINO_LEVEL_5TRICKS. Adding a
	/// level means updating both.
	/// </summary>
	public static int DINO_MAX_LEVEL = 6;
	public static int DINO_TAME_XP_COEF = 4;
	/// <summary>
	/// The gem price for retrieving a dino from storage has a base of 40 and bounds of 1 to 60. If
	/// a computed price is clamped, a raw result of 75 would drop to 60, and 0 would rise to 1.
	/// </summary>
	public static int RETRIEVE_DINO_STORAGE_BASE_GEMS = 40;
	public static int RETRIEVE_DINO_STORAGE_MIN_GEMS = 1;
	public static int RETRIEVE_DINO_STORAGE_MAX_GEMS = 60;
    /// <summary>
    /// These coefficients are floats. DINO_TAME_COINS_XP_COEF is written as the integer literal 1,
    /// but it is stored as 1.0f because of its float type.
    /// </summary>
    public static float DINO_TRAIN_COINS_XP_ALL = 0.5f;
    public static float DINO_RELEASE_COINS_XP_ALL = 0.3f;
	public static float DINO_TAME_COINS_XP_COEF = 1;
	public static float DINO_LEVELUP_COINS_XP_COEF = .1f;

	/// <summary>
	/// The rotation codes run from 0 to 3. Multiplying a code by ROTATION_AMOUNT gives degrees:
	/// ROTATION_270 is 3, and 3 × 90 = 270. With NUM_ROTATIONS at 4, turning one step further from
	/// 3 wraps to 0 modulo 4.
	/// </summary>
	public static int ROTATION_NONE = 0;
	public static int ROTATION_90 = 1;
	public static int ROTATION_180 = 2;
	public static int ROTATION_270 = 3;
	public static int NUM_ROTATIONS = 4;
	/// <summary>
	/// NUM_ROTATIONS_HALF (2) equals ROTATION_180. Adding it modulo 4 gives the opposite rotation:
	/// 1 + 2 = 3, and 3 + 2 = 5, which is 1 modulo 4.
	/// </summary>
	public static int NUM_ROTATIONS_HALF = 2;

    /// <summary>
    /// The two currency codes are 1 and 2. No currency uses 0.
    /// </summary>
    public static int CURRENCY_COINS = 1;
    public static int CURRENCY_GEMS = 2;

	/// <summary>
	/// Each SIGN_* string is the matching RAW_* glyph with the same prefix and suffix around it.
	/// They are separate literals, so changing a RAW glyph does not update its SIGN_* string. Both
	/// must be edited together.
	/// </summary>
	public static string SIGN_COINS = "^0Ⓐ^d";
	public static string SIGN_GEMS = "^0Ⓑ^d";
	public static string SIGN_ENERGY = "^0Ⓒ^d";
	public static string SIGN_DINOSCORE = "^0Ⓓ^d";
	public static string SIGN_XP = "^0Ⓔ^d";
	public static string RAW_SIGN_COINS = "Ⓐ";
	public static string RAW_SIGN_GEMS = "Ⓑ";
	public static string RAW_SIGN_ENERGY = "Ⓒ";
	public static string RAW_SIGN_DINOSCORE = "Ⓓ";
	public static string RAW_SIGN_XP = "Ⓔ";
	/// <summary>
	/// The em dash and the currency symbols are written as literal non-ASCII characters. The source
	/// file therefore has to stay in an encoding the compiler reads correctly, or these strings
	/// will change.
	/// </summary>
	public static string SIGN_EM_DASH = "–";
	public static string SIGN_EUR = "€";
	public static string SIGN_GBP = "£";
	/// <summary>
	/// The two touch sensitivity floats are 20 and 30. No unit or use is shown here.
	/// </summary>
	public static float MOBILE_TOUCH_SENSITIVITY_ROBUST = 20;
	public static float MOBILE_TOUCH_SENSITIVITY_FINE = 30;

	/// <summary>
	/// TEXT_COLOR_HEADER and TEXT_COLOR_BUTTON are both 1. Code that compares against these values
	/// cannot tell a header from a button. The values 3 to 7 are not named here.
	/// </summary>
	public static int TEXT_COLOR_WHITE = 0;
	public static int TEXT_COLOR_HEADER = 1;
	public static int TEXT_COLOR_BUTTON = 1;
	public static int TEXT_COLOR_MAIN = 2;
	public static int TEXT_COLOR_HIGHLIGHT = 8;
	public static int TEXT_COLOR_RED = 9;

	/// <summary>
	/// Dinos scale from 0.3 at hatching to 1.0 when mature, and eggs from 0.5 to 1. For example,
	/// halfway along a straight-line blend between 0.3 and 1.0 is 0.65.
	/// </summary>
	public static float DINO_SCALE_HATCH = 0.3f;
	public static float DINO_SCALE_MATURE = 1.0f;
	public static float EGG_SCALE_BORN = 0.5f;
	public static float EGG_SCALE_HATCH = 1f;
	
	/// <summary>
	/// These are lower bounds on how many friend treasures (10) and minigames (5) are generated.
	/// </summary>
	public static int MIN_GENERATED_FRIEND_TREASURES = 10;
	public static int MIN_GENERATED_MINIGAMES = 5;

	/// <summary>
	/// NUM_ROTATION has the same value, 4, as NUM_ROTATIONS above, but it is a separate field. Four
	/// steps of ROTATION_AMOUNT give 4 × 90 = 360 degrees, one full turn.
	/// </summary>
	public static int NUM_ROTATION = 4;
	public static float ROTATION_AMOUNT = 90.0f;
	
	/// <summary>
	/// These level thresholds range from 2 to 6, except STARTER_PACK_MAX_LEVEL, which is 15. This
	/// class holds only the numbers; it does not say whether a comparison against them is strict or
	/// inclusive.
	/// </summary>
	public static int SHOW_FRIEND_OVERTAKE_FROM_LEVEL = 4;
	public static int SHOW_NEW_DINOS_FROM_LEVEL = 4;
	public static int SHOW_INITIAL_POPUPS_FROM_LEVEL = 6;
	public static int MIN_QUEST_CHAIN_LEVEL = 6;
	public static int MIN_QUEST_CHAIN_LEVEL_LIMITED_DINO = 5;
	public static int SHOW_ALL_COLLECTION_DINOS_FROM_LEVEL = 5;
	public static int MIN_BREED_POTION_LEVEL = 4;
	public static int SHOW_MOBILE_OFFERS_FROM_LEVEL = 5;
    public static int SHOW_RATE_DIALOG_FROM_LEVEL = 6;
    /// <summary>
    /// This threshold counts app startups, not levels, unlike the field above it.
    /// </summary>
    public static int SHOW_RATE_DIALOG_AFTER_STARTUPS = 3;
	public static int GET_NOTIFICATION_TOKEN_FROM_LEVEL = 2;
	public static int STARTER_PACK_MAX_LEVEL = 15;
	public static int SHOW_INITIAL_DEAL_POPUP_AT_LEVEL = 6;
	public static int SHOW_VIDEO_REWARD_FROM_LEVEL = 6;

	/// <summary>
	/// The payment states are 1 (charged) and 2 (refunded). The storage stack size of 5 after them
	/// is a separate setting.
	/// </summary>
	public static int FACEBOOK_PAYMENT_STATE_CHARGE = 1;
	public static int FACEBOOK_PAYMENT_STATE_REFUNDED = 2;
	public static int CONFIRM_REMOVE_STORAGE_STACK_SIZE = 5;

	/// <summary>
	/// Written in seconds, MAX_FUTURE is 3 × 60 × 60 = 10800 (three hours) and MAX_FUTURE_SAFE is
	/// 14400 (four hours). The safe limit is 3600 seconds larger.
	/// </summary>
	public static int MAX_FUTURE = 3 * 60 * 60;
	public static int MAX_FUTURE_SAFE = 4 * 60 * 60;
	/// <summary>
	/// These are minimum amounts for a quest reward: 10 coins and 5 xp.
	/// </summary>
	public static int MIN_QUEST_COINS = 10;
	public static int MIN_QUEST_XP = 5;

	/// <summary>
	/// Both timestamp bounds fit in an int. The upper one, 2000000000, is below int.MaxValue
	/// (2147483647), and the lower one is 1234567890. Values outside this range fall outside the
	/// window these fields describe.
	/// </summary>
	public static int UNIX_TIMESTAMP_MAX = 2000000000;
	public static int UNIX_TIMESTAMP_MIN = 1234567890;

	/// <summary>
	/// MINIGAME_LENGTH is a float, 30f. No unit is shown for it here.
	/// </summary>
	public static float MINIGAME_LENGTH = 30f;
	/// <summary>
	/// The minigame reward types are 2 (coins) and 3 (gems), with MINIGAME_REWARD_TYPE_NONE (0)
	/// defined further down. The value 1 is not used. The gem range FROM and TO are both 1, so an
	/// inclusive draw between them can only produce 1.
	/// </summary>
	public static int MINIGAME_REWARD_TYPE_COINS = 2;
	public static int MINIGAME_REWARD_TYPE_GEMS = 3;
	public static int MINIGAME_REWARD_TYPE_GEMS_FROM = 1;
	public static int MINIGAME_REWARD_TYPE_GEMS_TO = 1;
	/// <summary>
	/// As a worked number, 3000 × 0.001 is 3, which is below MINIGAME_REWARD_TYPE_COINS_MIN (5).
	/// The minimum would only apply if code compares the product against it.
	/// </summary>
	public static float MINIGAME_REWARD_TYPE_COINS_COEF = 0.001f;
	public static int MINIGAME_REWARD_TYPE_COINS_MIN = 5;
	/// <summary>
	/// The gem range for friend collection is 1 to 1, so an inclusive pick from it always gives 1.
	/// </summary>
	public static int FRIEND_COLLECT_GEMS_FROM = 1;
	public static int FRIEND_COLLECT_GEMS_TO = 1;

	/// <summary>
	/// For example, a cost of 375 times BUILDING_SELL_COEF is 75, and 1200 times it is 240. The
	/// other three coefficients here are independent of this one.
	/// </summary>
	public static float BUILDING_SELL_COEF = 0.2f;
	public static float COINS_XP_COEF = 0.5f;
	public static float EGG_TIME_COEF = 0.3f;
	public static float COLLECTION_CLONE_DINO_COEF = 5.0f;
	

	// friend marks
    public static int FRIEND_NONE = 0;
    /// <summary>
    /// The friend marks are 0, 1 and 2. FRIEND_NONE is 0, so a mark left at the default int value
    /// reads as no mark.
    /// </summary>
    public static int FRIEND_HELPER = 1;
    public static int FRIEND_ACE = 2;

    /// <summary>
    /// This counts finished minigames (5) before a reminder, not levels.
    /// </summary>
    public static int SHOW_BUY_GEMS_REMINDER_AFTER_MINIGAMES = 5;
    /// <summary>
    /// Many gem prices in this block end in 9: 19, 29, 9, 99 and 499. BUILDING_UNLOCK_GEMS (35),
    /// BUILDING_FROM_STORAGE_GEMS (20), MYSTERY_BOX_OPEN_GEMS (34) and ISLAND_FRIEND_FILL_GEMS (7)
    /// do not.
    /// </summary>
    public static int DINO_ATTRIBUTE_UNLOCK_COST = 19;
	/// <summary>
	/// Worked number: 8 collection dinos × 0.25 = 2.
	/// </summary>
	public static float DINO_COLLECTION_ACCEPT_COEF = 0.25f; // n collection dinos + 1 collection dino = n/4 own
    public static int ISLAND_UNLOCK_LEVEL_GEMS = 29;
	public static int ISLAND_FRIEND_FILL_GEMS = 7;
    public static int BUILDING_UNLOCK_GEMS = 35;
    public static int BUILDING_FROM_STORAGE_GEMS = 20;
	public static int GAMBLING_COST_LUCKY = 9;
	public static int GAMBLING_COST_LEGENDARY = 29;
	/// <summary>
	/// The discounted legendary cost, 14, is 15 less than the full price of 29 on the line above.
	/// </summary>
	public static int GAMBLING_COST_LEGENDARY_DISCOUNT = 14;
	public static int MISSION_FILL_GEMS = 9;
	/// <summary>
	/// For example, a price of 40 times BREED_POTION_PRICE_COEF is 20.
	/// </summary>
	public static float BREED_POTION_PRICE_COEF = 0.5f;
	/// <summary>
	/// The two unlock costs for dinos that cannot be bred differ by 400: 99 when enabled and 499
	/// when disabled.
	/// </summary>
	public static int CANNOT_BE_BRED_UNLOCK_ENABLED_COST = 99;
    public static int CANNOT_BE_BRED_UNLOCK_DISABLED_COST = 499;
    public static int MYSTERY_BOX_OPEN_GEMS = 34;
    /// <summary>
    /// 60 × 60 × 12 = 43200 seconds.
    /// </summary>
    public static int DINO_HUNGER_TIME = 60 * 60 * 12; // 12 hours
    /// <summary>
    /// The description text of building id 42, "Feeds up to 6 dinos", repeats this number as a
    /// separate literal. Changing one does not change the other.
    /// </summary>
    public static int DINOS_FED_PER_BOWL = 6;
    /// <summary>
    /// DINO_STORE_REFRESH_TIME is 60 × 60 × 24 = 86400 seconds. DINO_STORE_PREMIUM_COST is 29.
    /// </summary>
    public static float DINO_STORE_COST_COEF = 10.0f;
    public static int DINO_STORE_REFRESH_TIME = 60 * 60 * 24; // once per day
    public static int DINO_STORE_PREMIUM_COST = 29;
    /// <summary>
    /// NUM_DINO_ANIMATIONS is 5, and the sulk level threshold is also 5. These are two separate
    /// fields.
    /// </summary>
    public static int NUM_DINO_ANIMATIONS = 5;
    public static int DINO_UNHAPINESS_SULK_FROM_LEVEL = 5;
    public static int GEMS_SALE_BANNER_FROM_LEVEL = 6;
    /// <summary>
    /// MINIGAME_GENERATE_NONCOINS_FROM_LEVEL is 4, one level below MINIGAME_REWARD_TYPE_COINS_MIN's
    /// value of 5. The two are separate fields and only the numbers are shown here.
    /// </summary>
    public static int MINIGAME_GENERATE_NONCOINS_FROM_LEVEL = 4;

    /// <summary>
    /// As a fraction off, 0.3 of a 100 price leaves 70. LEVEL_UP_DINO_COST is a flat 19.
    /// </summary>
    public static float LEVEL_UP_BUILDING_DISCOUNT = 0.3f;
    public static int LEVEL_UP_DINO_COST = 19;

	/// <summary>
	/// MINIGAME_MAX_SCORE (200) and MINIGAME_SCORE_MAX (127) have nearly the same name but
	/// different values. 127 is the largest value of a signed byte.
	/// </summary>
	public static int MINIGAME_MAX_SCORE = 200;

    public static int MINIGAME_START = 1;
    /// <summary>
    /// MINIGAME_START (1) plus NUM_MINIGAMES (4) minus 1 gives 4, the last id, MINIGAME_HURDLE.
    /// Adding a minigame means updating both the id list below and this count.
    /// </summary>
    public static int NUM_MINIGAMES = 4;
    public static int MINIGAME_SCORE_MAX = 127;
    /// <summary>
    /// MINIGAME_SCORE_MIN is 0, so together with MINIGAME_SCORE_MAX the score range is 0 to 127.
    /// </summary>
    public static int MINIGAME_SCORE_MIN = 0;

    /// <summary>
    /// Each *_NONE field is 0, so an id field left at the default int value reads as none.
    /// DINO_NONE is placed among the minigame ids, but it belongs with those none values.
    /// </summary>
    public static int DINO_NONE = 0;
    public static int MINIGAME_ROCKET = 1;
    public static int MINIGAME_TWIN = 2;
    public static int MINIGAME_FLYING = 3;
    public static int MINIGAME_HURDLE = 4;
    public static int NEST_NONE = 0;
	public static int BUILDING_NONE = 0;
	public static int USER_NONE = 0;
	public static int MINIGAME_REWARD_TYPE_NONE = 0;
	public static int OBJECT_NONE = 0;
	/// <summary>
	/// UNIT_SIZE is a float, 1f, placed among the int codes.
	/// </summary>
	public static float UNIT_SIZE = 1f;
    /// <summary>
    /// The object kinds are 0 (none), 1 (building) and 2 (dino). OBJECT_NONE is the 0 on the line
    /// just above UNIT_SIZE.
    /// </summary>
    public static int OBJECT_BUILDING = 1;
    public static int OBJECT_DINO = 2;
    /// <summary>
    /// DIALOG_NO is 0, so a dialog result left at the default int value reads as "no".
    /// </summary>
    public static int DIALOG_NO = 0;
    public static int DIALOG_YES = 1;
    public static int DIALOG_CLOSE = 2;
    /// <summary>
    /// MAX_STORAGE is 30. SHOW_INCREASE_HAPPINESS_LEVEL_FROM is a level threshold of 5.
    /// </summary>
    public static int MAX_STORAGE = 30;
    public static int SHOW_INCREASE_HAPPINESS_LEVEL_FROM = 5;
    public static int FRIEND_VISIT_ENERGY_BONUS = 1;

    /// <summary>
    /// Energy starts at a maximum of 13, and up to 7 more can be added, for a total of 20. In the
    /// same seconds style as the other times here, ENERGY_UPDATE_TIME is 60 × 6 = 360 seconds, six
    /// minutes.
    /// </summary>
    public static int SHOW_ADD_ENERGY_BUTTON_FROM = 5;
    public static int MAX_FRIEND_ENERGY = 5;
    public static int MAX_ENERGY_INITIAL = 13;
    public static int MAX_ENERGY_ADD_TOTAL = 7;
    public static int ENERGY_UPDATE_TIME = 60 * 6;
    /// <summary>
    /// Breeding, a minigame and quest progress each cost one energy.
    /// </summary>
    public static int BREED_ENERGY = 1;
    public static int MINIGAME_ENERGY = 1;
    public static int QUEST_PROGRESS_ENERGY = 1;

	/// <summary>
	/// UNIQUE_BUILDING_NONE is 0. The statue codes that use 1 to 6 are defined further down.
	/// </summary>
	public static int UNIQUE_BUILDING_NONE = 0;

    /// <summary>
    /// A mission uses six dino slots and rewards 5 gems.
    /// </summary>
    public static int NUM_MISSION_DINOS = 6;
	public static int MISSION_REWARD_GEMS = 5;
	/// <summary>
	/// 60 × 60 × 24 × 7 = 604800 seconds.
	/// </summary>
	public static int MISSION_RUN_TIME = 60 * 60 * 24 * 7; // 1 week
    /// <summary>
    /// 60 × 60 × 36 = 129600 seconds. The initial wait below is 14400 seconds.
    /// </summary>
    public static int MISSION_COMPLETED_WAIT_TIME = 60 * 60 * 36; // 1.5 days
    public static int MISSION_COMPLETED_WAIT_TIME_INITIAL = 60 * 60 * 4; // 4 hours
    /// <summary>
    /// The failed wait is 43200 seconds, and the error wait on the next line is 86400 seconds.
    /// </summary>
    public static int MISSION_FAILED_WAIT_TIME = 60 * 60 * 12; // 12 hours
    public static int MISSION_ERROR_WAIT_TIME = 60 * 60 * 24; // 1 day
    /// <summary>
    /// MISSION_TYPE_FROM and MISSION_TYPE_TO, 1 and 2, bound the two mission types, EXHIBITION (1)
    /// and DANCE (2). A third type would need TO raised to 3.
    /// </summary>
    public static int MISSION_TYPE_FROM = 1;
    public static int MISSION_TYPE_TO = 2;
    public static int MISSION_TYPE_EXHIBITION = 1;
    public static int MISSION_TYPE_DANCE = 2;

    /// <summary>
    /// 60 × 60 × 24 × 4 = 345600 seconds. The mystery box interval below is 518400 seconds.
    /// </summary>
    public static int LOST_DINO_INTERVAL = 60 * 60 * 24 * 4; // 4 days
    public static int MYSTERY_BOX_INTERVAL = 60 * 60 * 24 * 6; // 6 days

    /// <summary>
    /// Building ids 119 to 121 and 126 to 128 carry descriptions that say "2x faster" and "2x
    /// more". Those texts are literals that these coefficients do not update.
    /// </summary>
    public static float DINO_FERTILITY_STATUE_COEF = 0.5f;
    public static float DINO_PROSPERITY_STATUE_COEF = 2f;

    /// <summary>
    /// The video reward window runs from 28800 to 57600 seconds, with a minimum delay of 7200
    /// seconds.
    /// </summary>
    public static int VIDEO_REWARD_FROM = 60 * 60 * 8; // 8 hours
	public static int VIDEO_REWARD_TO = 60 * 60 * 16; // 16 hours
	public static int VIDEO_REWARD_MIN_DELAY = 60 * 60 * 2; // 2 hours

	/// <summary>
	/// These figures are balancing inputs: 26 breedings and 6 building squares per day, plus float
	/// coefficients. No formula that uses them appears in this class.
	/// </summary>
	public static int BREEDINGS_PER_DAY = 26;
	public static int BUILDING_SQUARES_PER_DAY = 6;
	public static float AVERAGE_DINO_COST_DAY_COEF = 0.8f;
	public static float COINS_PERC_HAPPINESS = 0.75f;
	public static float COINS_TO_HAPPINESS_COEF = 0.02f;
	/// <summary>
	/// For example, 1000 × LEVEL_UP_COINS_COEF is 75, and 1000 × ISLAND_UNLOCKING_COEF is 150.
	/// </summary>
	public static float LEVEL_UP_COINS_COEF = 0.075f;
	public static float ISLAND_UNLOCKING_COEF = 0.15f;
	public static float MATURATION_TIME_TO_COINS_COEF = 0.4f;
	public static float BREED_OLD_DINOS_COEF = 0.8617f; //(breedOldDinos.coins / breedOldDinos.xp) / (breedNewDinos.coins / breedNewDinos.xp);
	/// <summary>
	/// As worked numbers, 5000 × FRIEND_VISIT_COINS_COEF is 50, and 5000 × MISSION_COINS_COEF is
	/// 3000.
	/// </summary>
	public static float FRIEND_VISIT_COINS_COEF = 0.01f;
	public static float MISSION_COINS_COEF = 0.6f;

	/// <summary>
	/// DEFAULT_LEVEL (999999) is far above every level threshold in this class, the highest of
	/// which is 15. UNDEFINED_LEVEL_XP_COEF is 10000.0f.
	/// </summary>
	public static int DEFAULT_LEVEL = 999999;
	public static float UNDEFINED_LEVEL_XP_COEF = 10000.0f;
    /// <summary>
    /// PREMIUM_BUILDING_HAPPINESS_COEF is an int, 2, unlike the float coefficients around it.
    /// </summary>
    public static int PREMIUM_BUILDING_HAPPINESS_COEF = 2;
    
	/// <summary>
	/// The daily value range is 1 to 5.
	/// </summary>
	public static int MIN_DAILY_VALUE = 1;
	public static int MAX_DAILY_VALUE = 5;

	/// <summary>
	/// The overtake limits are 2 (sum) and 5 (weekly), with coin rewards of 100 and 50. For
	/// example, two sum overtakes at 100 coins each come to 200.
	/// </summary>
	public static int MAX_FRIEND_OVERTAKE_SUM = 2;
	public static int MAX_FRIEND_OVERTAKE_WEEKLY = 5;
	public static int FRIEND_OVERTAKE_SUM_COINS = 100;
	public static int FRIEND_OVERTAKE_WEEKLY_COINS = 50;

	/// <summary>
	/// Worked numbers against the base of 4000: × 0.002 = 8, × 0.0015 = 6, × 0.001 = 4, and ×
	/// 0.0006 = 2.4.
	/// </summary>
	public static int DINOSCORE_BASE_COST = 4000;
	public static float DINOSCORE_COEF_TAME = 0.002f;
	public static float DINOSCORE_COEF_BREED = 0.0015f;
	public static float DINOSCORE_COEF_COLLECT = 0.002f;
	public static float DINOSCORE_COEF_TRAIN = 0.001f;
	public static float DINOSCORE_COEF_RELEASE = 0.0006f;

	/// <summary>
	/// PLATFORM_START and PLATFORM_UNKNOWN are both 0, and PLATFORM_END equals PLATFORM_SAMSUNG, 5.
	/// A loop from START to END inclusive visits 0 to 5, which includes the unknown value.
	/// </summary>
	public static int PLATFORM_START = 0;
	public static int PLATFORM_FACEBOOK = 1;
	public static int PLATFORM_ITUNES = 2;
	public static int PLATFORM_GOOGLE_PLAY = 3;
	public static int PLATFORM_AMAZON = 4;
	public static int PLATFORM_SAMSUNG = 5;
	public static int PLATFORM_UNKNOWN = 0;
	public static int PLATFORM_END = 5;

	/// <summary>
	/// The story types run from 1 to 4. STORY_REWARD_COINS is 1, which is a reward kind by its
	/// name, and STORY_REWARD_COINS_MIN is 10.
	/// </summary>
	public static int STORY_TYPE_RECIPIENT_ONCE = 1;
	public static int STORY_TYPE_ANYONE_LIMITED = 2;
	public static int STORY_TYPE_ANYONE = 3;
	public static int STORY_TYPE_QUEST = 4;
	public static int STORY_REWARD_COINS = 1;
	public static int STORY_REWARD_COINS_MIN = 10;

	/// <summary>
	/// FRIEND_VISIT_SEND_ENERGY is 1. The limited story kinds are 1 to 3. The share limits are 3
	/// for released dinos and 2 for dinos.
	/// </summary>
	public static int FRIEND_VISIT_SEND_ENERGY = 1;
	public static int STORY_LIMITED_LOST_DINO = 1;
	public static int STORY_LIMITED_SHARE_RELEASED_DINO = 2;
	public static int STORY_LIMITED_SHARE_DINO = 3;
	public static int MAX_NUM_RELEASED_DINO_SHARES = 3;
	public static int MAX_NUM_DINO_SHARES = 2;
	/// <summary>
	/// These three fields are 7, 3 and 3. NUM_RANDOM_FRIENDS and RANDOM_FRIENDS_START_INDEX share
	/// the value 3 but are separate fields.
	/// </summary>
	public static int RANDOM_FRIENDS_UNTIL_FRIEND_COUNT = 7;
	public static int NUM_RANDOM_FRIENDS = 3;
	public static int RANDOM_FRIENDS_START_INDEX = 3;
	/// <summary>
	/// There are at most 50 requests per day and 10 per random friend. SHOW_ADS_FROM_LEVEL is a
	/// level threshold of 3.
	/// </summary>
	public static int MAX_REQUESTS_PER_DAY = 50;
	public static int MAX_REQUESTS_PER_RANDOM_FRIEND = 10;
	public static int SHOW_ADS_FROM_LEVEL = 3;

	/// <summary>
	/// The settings entries take the numbers 0 to 13. SETTINGS_IZOOM_START is 7 and
	/// SETTINGS_IZOOM_LENGTH is 2, so the zoom entry spans 7 and 8, and the next entry starts at 9.
	/// A new entry must not reuse a number inside that span.
	/// </summary>
	public static int SETTINGS_BSOUNDS = 1;
	public static int SETTINGS_BMUSIC = 0;
	public static int SETTINGS_BMINIGAME1 = 2;
	public static int SETTINGS_BMINIGAME2 = 3;
	public static int SETTINGS_BMINIGAME3 = 4;
	public static int SETTINGS_BMINIGAME4 = 5;
	public static int SETTINGS_BSETTINGS_BAR = 6;
	public static int SETTINGS_IZOOM_START = 7;
	public static int SETTINGS_IZOOM_LENGTH = 2;
	public static int SETTINGS_BNOTIFICATION_DINO_HATCHED = 9;
	public static int SETTINGS_BNOTIFICATION_DINO_MATURED = 10;
	public static int SETTINGS_BNOTIFICATION_NEWS = 11;
	public static int SETTINGS_BACE_ENABLED = 12;
	public static int SETTINGS_BSHOW_STARTER = 13;
	public static int SETTINGS_INITIAL_VALUE = 2147483331;

	/// <summary>
	/// The building type codes 2, 3 and 4 are the same three keys used by BUILDING_CATEGORIES
	/// further down. There is no type 1.
	/// </summary>
	public static int BTYPE_NATURE = 2;
	public static int BTYPE_DECORATIONS = 3;
	public static int BTYPE_SPECIAL = 4;

	/// <summary>
	/// The statue codes 1 to 6 appear as the second-to-last constructor argument of building ids
	/// 119 to 121 and 126 to 128. For example, id 127 passes 4, which is
	/// UNIQUE_BUILDING_STATUE_TREX_PROSPERITY.
	/// </summary>
	public static int UNIQUE_BUILDING_STATUE_TREX = 1;
	public static int UNIQUE_BUILDING_STATUE_BRONTO = 2;
	public static int UNIQUE_BUILDING_STATUE_TRICE = 3;
	public static int UNIQUE_BUILDING_STATUE_TREX_PROSPERITY = 4;
	public static int UNIQUE_BUILDING_STATUE_BRONTO_PROSPERITY = 5;
	public static int UNIQUE_BUILDING_STATUE_TRICE_PROSPERITY = 6;

	/// <summary>
	/// Each BUILDING_* constant ends with its own value and equals the dictionary key of the
	/// matching row below. Adding a building means adding a constant and a row with that key to
	/// each of the three version tables.
	/// </summary>
	public static int BUILDING_FLAG_1 = 1;
    public static int BUILDING_BANANA_TREE_2 = 2;
    public static int BUILDING_FLOWERS_3 = 3;
    public static int BUILDING_PINE_TREE_4 = 4;
    public static int BUILDING_LEAF_TREE_5 = 5;
    public static int BUILDING_PALM_TREE_6 = 6;
    public static int BUILDING_ARCH_ROCK_7 = 7;
    public static int BUILDING_BROKEN_STONE_8 = 8;
    public static int BUILDING_LEAN_CACTUS_9 = 9;
    public static int BUILDING_CAVE_10 = 10;
    public static int BUILDING_WHITE_FENCE_11 = 11;
    public static int BUILDING_FENCE_12 = 12;
    public static int BUILDING_FOUNTAIN_13 = 13;
    public static int BUILDING_GATE_14 = 14;
    public static int BUILDING_GAZEBO_15 = 15;
    /// <summary>
    /// Several names repeat under different ids, for example Fountain at 13 and 51 and Gazebo at 15
    /// and 53. Looking a building up by name would match more than one row, so lookups go by these
    /// ids.
    /// </summary>
    public static int BUILDING_RED_LIGHTHOUSE_16 = 16;
    public static int BUILDING_PYRAMID_17 = 17;
    public static int BUILDING_BIG_BROWN_MUSHROOM_18 = 18;
    public static int BUILDING_BIG_GREEN_MUSHROOM_19 = 19;
    public static int BUILDING_BIG_SPOTTED_MUSHROOM_20 = 20;
    public static int BUILDING_NEST_21 = 21;
    public static int BUILDING_INDIGENOUS_GATE_22 = 22;
    public static int BUILDING_VIOLET_PARASOL_23 = 23;
    public static int BUILDING_PILLAR_24 = 24;
    public static int BUILDING_SIGNPOST_25 = 25;
    public static int BUILDING_STANDING_STONES_26 = 26;
    public static int BUILDING_STONES_27 = 27;
    public static int BUILDING_TIKI_STATUE_28 = 28;
    public static int BUILDING_TREASURE_CHEST_29 = 29;
    public static int BUILDING_WELL_30 = 30;
    public static int BUILDING_WINDMILL_31 = 31;
    public static int BUILDING_STANDING_STONES_32 = 32;
    public static int BUILDING_STONES_33 = 33;
    public static int BUILDING_TIKI_STATUE_34 = 34;
    /// <summary>
    /// BUILDING_LOVE_NEST_35 and BUILDING_NEST_21 are separate ids, but their rows below both pass
    /// the asset string "nest".
    /// </summary>
    public static int BUILDING_LOVE_NEST_35 = 35;
    public static int BUILDING_FOLIAGE_36 = 36;
    public static int BUILDING_FOLIAGE_37 = 37;
    public static int BUILDING_FOLIAGE_38 = 38;
    public static int BUILDING_FOLIAGE_39 = 39;
    public static int BUILDING_FOLIAGE_40 = 40;
    public static int BUILDING_CORNER_FENCE_41 = 41;
    /// <summary>
    /// BUILDING_DINO_FOOD_42 is the row whose description matches DINOS_FED_PER_BOWL.
    /// </summary>
    public static int BUILDING_DINO_FOOD_42 = 42;
    public static int BUILDING_SAKURA_TREE_43 = 43;
    public static int BUILDING_JACARANDA_TREE_44 = 44;
    public static int BUILDING_ARCH_ROCK_45 = 45;
    public static int BUILDING_TALL_BANANA_TREE_46 = 46;
    public static int BUILDING_SLOUCHING_BANANA_TREE_47 = 47;
    public static int BUILDING_BROKEN_STONE_48 = 48;
    public static int BUILDING_STOUT_CACTUS_49 = 49;
    public static int BUILDING_WHITE_CORNER_FENCE_50 = 50;
    public static int BUILDING_FOUNTAIN_51 = 51;
    public static int BUILDING_ANCIENT_GATE_52 = 52;
    public static int BUILDING_GAZEBO_53 = 53;
    public static int BUILDING_BLUE_LIGHTHOUSE_54 = 54;
    public static int BUILDING_BIG_ORANGE_MUSHROOM_55 = 55;
    public static int BUILDING_RED_DRUNKEN_MUSHROOM_56 = 56;
    public static int BUILDING_BLUE_DRUNKEN_MUSHROOM_57 = 57;
    public static int BUILDING_GREEN_DRUNKEN_MUSHROOM_58 = 58;
    public static int BUILDING_TALL_GRAY_MUSHROOM_59 = 59;
    public static int BUILDING_TALL_PINK_MUSHROOM_60 = 60;
    public static int BUILDING_TALL_BLUE_MUSHROOM_61 = 61;
    public static int BUILDING_TALL_PALM_TREE_62 = 62;
    public static int BUILDING_SLOUCHING_PALM_TREE_63 = 63;
    public static int BUILDING_BLUE_PARASOL_64 = 64;
    public static int BUILDING_LOVELY_PARASOL_65 = 65;
    public static int BUILDING_LUCKY_PARASOL_66 = 66;
    public static int BUILDING_ANCIENT_PILLAR_67 = 67;
    public static int BUILDING_WELL_68 = 68;
    public static int BUILDING_WINDMILL_69 = 69;
    public static int BUILDING_GREAT_LEAF_TREE_70 = 70;
    public static int BUILDING_GREAT_SAKURA_TREE_71 = 71;
    public static int BUILDING_GREAT_JACARANDA_TREE_72 = 72;
    public static int BUILDING_TINY_FLOWER_BED_73 = 73;
    public static int BUILDING_GIANT_BLUE_MUSHROOM_74 = 74;
    public static int BUILDING_GIANT_RED_MUSHROOM_75 = 75;
    public static int BUILDING_STONEHENGE_76 = 76;
    /// <summary>
    /// Ids 78 to 80 add more "Flowers" after id 3, and ids 97 to 100 add more "Wild Foliage". The
    /// numbering follows the order in which they were added to the list, not the kind of building.
    /// </summary>
    public static int BUILDING_FAIRY_RING_77 = 77;
    public static int BUILDING_FLOWERS_78 = 78;
    public static int BUILDING_FLOWERS_79 = 79;
    public static int BUILDING_FLOWERS_80 = 80;
    public static int BUILDING_MAGIC_RED_MUSHROOM_81 = 81;
    public static int BUILDING_MAGIC_BLUE_MUSHROOM_82 = 82;
    public static int BUILDING_MYSTICAL_TREE_83 = 83;
    public static int BUILDING_BLOOMING_TREE_84 = 84;
    public static int BUILDING_FLOWERY_INDIGENOUS_GATE_85 = 85;
    public static int BUILDING_GATED_RED_LIGHTHOUSE_86 = 86;
    public static int BUILDING_WHISPERING_FOUNTAIN_87 = 87;
    public static int BUILDING_STARRY_GAZEBO_88 = 88;
    public static int BUILDING_SPARKLING_TIKI_STATUE_89 = 89;
    public static int BUILDING_MYSTIC_GATE_90 = 90;
    public static int BUILDING_LOST_TREASURE_CHEST_91 = 91;
    public static int BUILDING_SMALL_MELON_PATCH_92 = 92;
    public static int BUILDING_GLOWING_DRUNKEN_MUSHROOM_93 = 93;
    public static int BUILDING_FUNKY_BIG_MUSHROOM_94 = 94;
    public static int BUILDING_WISHING_WELL_95 = 95;
    public static int BUILDING_ARCANE_WELL_96 = 96;
    public static int BUILDING_WILD_FOLIAGE_97 = 97;
    public static int BUILDING_WILD_FOLIAGE_98 = 98;
    public static int BUILDING_WILD_FOLIAGE_99 = 99;
    public static int BUILDING_WILD_FOLIAGE_100 = 100;
    public static int BUILDING_OLD_STONES_101 = 101;
    public static int BUILDING_OLD_BROKEN_STONES_102 = 102;
    public static int BUILDING_GIANT_PINE_TREE_103 = 103;
    public static int BUILDING_AGED_ARCH_ROCK_104 = 104;
    public static int BUILDING_BLUE_ROMANTIC_WELL_105 = 105;
    public static int BUILDING_RED_ROMANTIC_WELL_106 = 106;
    public static int BUILDING_WHITE_FENCED_WINDMILL_107 = 107;
    public static int BUILDING_AGED_RUINS_108 = 108;
    public static int BUILDING_RELAXING_SHADE_109 = 109;
    /// <summary>
    /// The unexplored ids 110 to 114 are the only building names here written in lower case. Their
    /// names are the same as their asset strings in the rows below.
    /// </summary>
    public static int BUILDING_UNEXPLORED4X4_110 = 110;
    public static int BUILDING_UNEXPLORED3X3_111 = 111;
    public static int BUILDING_UNEXPLORED2X2_112 = 112;
    public static int BUILDING_UNEXPLORED1X1_113 = 113;
    public static int BUILDING_UNEXPLORED1X1V2_114 = 114;
    public static int BUILDING_3WAY_FENCE_115 = 115;
    public static int BUILDING_WHITE_3WAY_FENCE_116 = 116;
    public static int BUILDING_CROSS_FENCE_117 = 117;
    public static int BUILDING_WHITE_CROSS_FENCE_118 = 118;
    /// <summary>
    /// The fertility statues are 119 to 121 in the order T-Rex, Bronto, Trice. The prosperity
    /// statues at 126 to 128 are in the order Bronto, T-Rex, Trice, so the position of an id in its
    /// group does not show which dino it is for.
    /// </summary>
    public static int BUILDING_TREX_FERTILITY_STATUE_119 = 119;
    public static int BUILDING_BRONTO_FERTILITY_STATUE_120 = 120;
    public static int BUILDING_TRICE_FERTILITY_STATUE_121 = 121;
    public static int BUILDING_COBBLESTONE_ROAD_122 = 122;
    public static int BUILDING_FLAGSTONE_ROAD_123 = 123;
    public static int BUILDING_FLAT_STONE_124 = 124;
    public static int BUILDING_TILE_ROAD_125 = 125;
    public static int BUILDING_BRONTO_PROSPERITY_STATUE_126 = 126;
    public static int BUILDING_TREX_PROSPERITY_STATUE_127 = 127;
    public static int BUILDING_TRICE_PROSPERITY_STATUE_128 = 128;
    /// <summary>
    /// 129 is the highest id. Each table below ends with its row.
    /// </summary>
    public static int BUILDING_PUMPKIN_PATCH_129 = 129;

	/// <summary>
	/// The content-version-11 table is null until initBUILDINGS11 runs. From then on, the
	/// dictionary and its list refer to the same CBuilding instances.
	/// </summary>
	private static Dictionary<int, CBuilding> BUILDINGS11;
	private static List<CBuilding> BUILDINGS11List;

	/// <summary>
	/// This method builds the table only when the field is null, so later calls return at once. If
	/// a CBuilding constructor throws, the field stays null and the next call tries to build the
	/// table again.
	/// </summary>
	static void initBUILDINGS11 ()
	{
		if (BUILDINGS11 == null)
		{
			// The rows go into a local dictionary first. The field is assigned only after every
			// row has been added, so the null check above stays true until the table is complete.
			Dictionary<int, CBuilding> builder = new Dictionary<int, CBuilding>();

			// 1, 2, 3, 4, 5, 6, 7, 8, 9, 10
			builder[1] = new CBuilding(1, "Flag", "", 3, 375, 1.5f, 1, 5, 33, true, true, 1, 1, "flag", true, true, false, "2", false, 1, 0, 14, 0, 0, 0);
			// Each row passes its id twice, as the key and as the first constructor argument. The
			// two must stay equal, or a lookup by key returns an object that carries a different
			// id.
			builder[2] = new CBuilding(2, "Banana Tree", "", 2, 1125, 1.5f, 1, 15, 86, true, false, 1, 1, "banana_tree", true, true, false, "2", false, 1, 0, 51, 0, 0, 0);
			builder[3] = new CBuilding(3, "Flowers", "", 2, 420, 1.2f, 1, 7, 43, true, false, 1, 1, "flowers1", true, true, false, "1", false, 0.5f, 0, 19, 0, 0, 0);
			builder[4] = new CBuilding(4, "Pine Tree", "", 2, 225, 1.5f, 1, 3, 11, true, false, 1, 1, "forest_tree", true, true, false, "2", false, 1.2f, 0, 0, 0, 0, 0);
			// In these rows, the length of the digit string after the asset flags is the product
			// of the two integers before the asset name. Here that is 2 × 2 with "2222", four
			// characters.
			builder[5] = new CBuilding(5, "Leaf Tree", "", 2, 1200, 1.5f, 1, 16, 19, true, false, 2, 2, "leaf_tree", true, true, false, "2222", false, 1.2f, 0, 7, 0, 0, 0);
			builder[6] = new CBuilding(6, "Palm Tree", "", 2, 50, 1f, 1, 1, 1, true, false, 1, 1, "palm_tree", true, true, false, "2", false, 1, 0, 0, 3, 0, 0);
			// Arch Rock passes 3 and 1 with the three-character string "202". The name "Arch Rock"
			// appears again at id 45 with a different asset.
			builder[7] = new CBuilding(7, "Arch Rock", "", 3, 3825, 1.5f, 1, 51, 92, true, false, 3, 1, "arch_rock2", true, false, false, "202", false, 1, 0, 57, 0, 0, 0);
			builder[8] = new CBuilding(8, "Broken Stone", "", 3, 200, 1f, 1, 4, 20, true, false, 1, 1, "broken_stone", true, true, false, "2", false, 0.6f, 0, 8, 0, 0, 0);
			builder[9] = new CBuilding(9, "Lean Cactus", "", 2, 50, 1f, 1, 1, 1, true, false, 1, 1, "cactus", true, true, false, "2", false, 1, 0, 0, 2, 0, 0);
			// Cave passes 3 and 3 with a nine-character digit string.
			builder[10] = new CBuilding(10, "Cave", "", 3, 6300, 2f, 1, 63, 41, true, true, 3, 3, "cave", true, false, false, "333333333", false, 1, 0, 18, 0, 0, 0);
			// 11, 12, 13, 14, 15, 16, 17, 18, 19, 20
			builder[11] = new CBuilding(11, "White Fence", "", 4, 20, 1f, 1, 0, 3, true, false, 1, 1, "fence2", true, true, false, "3", false, 0.6f, 0, 0, 0, 0, 0);
			// The fences at 11, 12, 41 and 50 all use type 4 and a 0.6f value after the flags.
			// Only their assets and a few numbers differ.
			builder[12] = new CBuilding(12, "Fence", "", 4, 10, 1f, 1, 0, 2, true, false, 1, 1, "fence", true, true, false, "3", false, 0.6f, 0, 0, 0, 0, 0);
			builder[13] = new CBuilding(13, "Fountain", "", 3, 75, 1.5f, 1, 1, 5, true, false, 1, 1, "fountain", true, true, false, "3", false, 0.6f, 0, 0, 0, 0, 0);
			builder[14] = new CBuilding(14, "Gate", "", 3, 3300, 2f, 1, 33, 68, true, false, 3, 1, "gate", true, false, false, "202", false, 1, 0, 33, 0, 0, 0);
			builder[15] = new CBuilding(15, "Gazebo", "", 3, 4500, 1.5f, 1, 60, 84, true, true, 2, 2, "gazebo", true, false, false, "3333", false, 1, 0, 49, 0, 0, 0);
			builder[16] = new CBuilding(16, "Red Lighthouse", "", 3, 7000, 2.5f, 1, 56, 80, true, false, 2, 2, "light_house", true, false, false, "3333", false, 1.6f, 0, 45, 0, 0, 0);
			// Pyramid's row passes 5 and 5 with a 25-character digit string, the largest such pair
			// in the table.
			builder[17] = new CBuilding(17, "Pyramid", "", 3, 79, 1f, 2, 165, 19, true, false, 5, 5, "maya", true, false, false, "3333333333333333333333333", false, 0.85f, 0, 7, 0, 0, 0);
			builder[18] = new CBuilding(18, "Big Brown Mushroom", "", 2, 100, 1f, 1, 2, 6, true, false, 1, 1, "mushroom_big", true, true, false, "2", false, 1, 0, 0, 0, 0, 0);
			builder[19] = new CBuilding(19, "Big Green Mushroom", "", 2, 500, 1f, 1, 10, 66, true, false, 1, 1, "mushroom_big2", true, true, false, "2", false, 1, 0, 31, 0, 0, 0);
			builder[20] = new CBuilding(20, "Big Spotted Mushroom", "", 2, 850, 1f, 1, 17, 94, true, false, 1, 1, "mushroom_big3", true, true, false, "2", false, 1, 0, 59, 0, 0, 0);
			// 21, 22, 23, 24, 25, 26, 27, 28, 29, 30
			builder[21] = new CBuilding(21, "Nest", "Every dino needs a nest", 4, 59, 1f, 2, 0, 1, true, false, 2, 2, "nest", true, true, false, "1111", false, 1, 0, 0, 2, 0, 0);
			builder[22] = new CBuilding(22, "Indigenous Gate", "", 3, 1200, 2f, 1, 12, 36, true, false, 2, 1, "nippon", true, false, false, "22", false, 1, 0, 16, 0, 0, 0);
			builder[23] = new CBuilding(23, "Violet Parasol", "", 3, 2100, 1.5f, 1, 28, 44, true, false, 2, 2, "parasol", true, false, false, "2222", false, 1, 0, 20, 0, 0, 0);
			builder[24] = new CBuilding(24, "Pillar", "", 3, 720, 1.2f, 1, 12, 76, true, true, 1, 1, "pillar", true, true, false, "3", false, 1, 0, 41, 0, 0, 0);
			builder[25] = new CBuilding(25, "Signpost", "", 3, 1100, 1f, 1, 22, 103, true, true, 1, 1, "sign", true, true, false, "2", false, 1, 0, 76, 0, 0, 0);
			builder[26] = new CBuilding(26, "Standing Stones", "", 3, 100, 1f, 1, 2, 1, true, false, 2, 1, "stonehenge", true, false, false, "33", false, 1, 0, 0, 3, 0, 0);
			builder[27] = new CBuilding(27, "Stones", "", 3, 750, 1f, 1, 15, 88, true, false, 1, 1, "stones", true, true, false, "2", false, 0.6f, 0, 53, 0, 0, 0);
			builder[28] = new CBuilding(28, "Tiki Statue", "", 3, 825, 1.5f, 1, 11, 72, true, false, 1, 1, "tiki", true, true, false, "2", false, 1, 0, 37, 0, 0, 0);
			// Treasure Chest, like ids 93 to 95 and 110 to 114, passes 1 as the fifth argument and
			// false for the first asset flag.
			builder[29] = new CBuilding(29, "Treasure Chest", "", 4, 1, 1f, 1, 0, 0, true, false, 1, 1, "treasure", false, false, false, "3", false, 1, 0, 0, 0, 0, 0);
			builder[30] = new CBuilding(30, "Well", "", 3, 375, 1.5f, 1, 5, 29, true, false, 1, 1, "well", true, true, false, "3", false, 1, 0, 12, 0, 0, 0);
			// 31, 32, 33, 34, 35, 36, 37, 38, 39, 40
			builder[31] = new CBuilding(31, "Windmill", "", 3, 49, 1f, 2, 277, 104, true, false, 2, 2, "windmill", true, false, false, "3333", false, 1.2f, 0, 78, 0, 0, 0);
			// This is a second "Standing Stones" after id 26, with asset "stonehenge2". Both rows
			// pass 2 and 1 with the string "33".
			builder[32] = new CBuilding(32, "Standing Stones", "", 3, 960, 1.2f, 1, 16, 56, true, false, 2, 1, "stonehenge2", true, false, false, "33", false, 1, 0, 26, 0, 0, 0);
			builder[33] = new CBuilding(33, "Stones", "", 3, 50, 1f, 1, 1, 1, true, false, 1, 1, "stones2", true, true, false, "2", false, 0.6f, 0, 0, 2, 0, 0);
			builder[34] = new CBuilding(34, "Tiki Statue", "", 3, 400, 2f, 1, 4, 24, true, false, 1, 1, "tiki2", true, true, false, "2", false, 1, 0, 10, 0, 0, 0);
			// Love Nest reuses the asset "nest" of id 21, but it has its own description and
			// numbers.
			builder[35] = new CBuilding(35, "Love Nest", "Nest for dino eggs", 4, 139, 1f, 2, 0, 1, true, false, 2, 2, "nest", true, true, false, "1111", false, 1, 0, 0, 3, 0, 0);
			// Foliage ids 36 to 40 share a name and the one-character string "0". Only the asset
			// suffix and the numbers tell them apart.
			builder[36] = new CBuilding(36, "Foliage", "", 2, 250, 1f, 1, 5, 31, true, false, 1, 1, "vegetation1", true, true, false, "0", false, 0.5f, 0, 13, 0, 0, 0);
			builder[37] = new CBuilding(37, "Foliage", "", 2, 400, 1f, 1, 8, 54, true, false, 1, 1, "vegetation2", true, true, false, "0", false, 0.5f, 0, 25, 0, 0, 0);
			builder[38] = new CBuilding(38, "Foliage", "", 2, 650, 1f, 1, 13, 78, true, false, 1, 1, "vegetation3", true, true, false, "0", false, 0.5f, 0, 43, 0, 0, 0);
			builder[39] = new CBuilding(39, "Foliage", "", 2, 100, 1f, 1, 2, 8, true, false, 1, 1, "vegetation4", true, true, false, "0", false, 0.5f, 0, 0, 0, 0, 0);
			builder[40] = new CBuilding(40, "Foliage", "", 2, 950, 1f, 1, 19, 97, true, false, 1, 1, "vegetation5", true, true, false, "0", false, 0.5f, 0, 64, 0, 0, 0);
			// 41
			builder[41] = new CBuilding(41, "Corner Fence", "", 4, 10, 1f, 1, 0, 2, true, false, 1, 1, "fence_corner", true, true, false, "3", false, 0.6f, 0, 0, 0, 0, 0);
			// 42
			builder[42] = new CBuilding(42, "Dino Food", "Feeds up to 6 dinos", 4, 10, 1f, 1, 0, 1, true, true, 2, 2, "dino_food", true, false, true, "3333", false, 1, 0, 0, 1, 0, 0);
			// 43, 44, 45, 46, 47, 48, 49
			builder[43] = new CBuilding(43, "Sakura Tree", "", 2, 4640, 1.45f, 1, 64, 90, true, false, 2, 2, "leaf_tree2", true, true, false, "2222", false, 1.2f, 0, 55, 0, 0, 0);
			// The seventh argument of each row is 1 or 2, the same two values as CURRENCY_COINS
			// and CURRENCY_GEMS. The rows that pass 2 have much smaller fifth arguments, such as
			// 49 or 59.
			builder[44] = new CBuilding(44, "Jacaranda Tree", "", 2, 2100, 1.5f, 1, 28, 51, true, false, 2, 2, "leaf_tree3", true, true, false, "2222", false, 1.2f, 0, 23, 0, 0, 0);
			builder[45] = new CBuilding(45, "Arch Rock", "", 3, 675, 1.5f, 1, 9, 10, true, false, 3, 1, "arch_rock", true, false, false, "303", false, 1, 0, 0, 0, 0, 0);
			builder[46] = new CBuilding(46, "Tall Banana Tree", "", 2, 675, 1.5f, 1, 9, 63, true, false, 1, 1, "banana_tree_big", true, true, false, "2", false, 1, 0, 29, 0, 0, 0);
			builder[47] = new CBuilding(47, "Slouching Banana Tree", "", 2, 50, 1f, 1, 1, 2, true, false, 1, 1, "banana_tree_sad", true, true, false, "2", false, 1, 0, 0, 0, 0, 0);
			builder[48] = new CBuilding(48, "Broken Stone", "", 3, 500, 1f, 1, 10, 64, true, false, 1, 1, "broken_stone2", true, true, false, "2", false, 0.6f, 0, 30, 0, 0, 0);
			builder[49] = new CBuilding(49, "Stout Cactus", "", 2, 540, 1.2f, 1, 9, 62, true, false, 1, 1, "cactus2", true, true, false, "2", false, 1, 0, 29, 0, 0, 0);
			// 50, 51, 52, 53, 54, 55, 56, 57, 58, 59
			builder[50] = new CBuilding(50, "White Corner Fence", "", 4, 20, 1f, 1, 0, 3, true, false, 1, 1, "fence_corner2", true, true, false, "3", false, 0.6f, 0, 0, 0, 0, 0);
			builder[51] = new CBuilding(51, "Fountain", "", 3, 1200, 1.2f, 1, 20, 99, true, false, 1, 1, "fountain2", true, true, false, "3", false, 0.6f, 0, 68, 0, 0, 0);
			builder[52] = new CBuilding(52, "Ancient Gate", "", 3, 2400, 2f, 1, 24, 53, true, false, 3, 1, "gate2", true, false, false, "202", false, 1, 0, 24, 0, 0, 0);
			builder[53] = new CBuilding(53, "Gazebo", "", 3, 200, 1f, 1, 4, 3, true, true, 2, 2, "gazebo2", true, false, false, "3333", false, 1, 0, 0, 0, 0, 0);
			// Blue Lighthouse passes 2 in the seventh argument, while Red Lighthouse at id 16
			// passes 1, even though both use 2 and 2 with "3333".
			builder[54] = new CBuilding(54, "Blue Lighthouse", "", 3, 49, 1f, 2, 62, 38, true, false, 2, 2, "light_house2", true, false, false, "3333", false, 1.6f, 0, 17, 0, 0, 0);
			builder[55] = new CBuilding(55, "Big Orange Mushroom", "", 2, 300, 1f, 1, 6, 39, true, false, 1, 1, "mushroom_big4", true, true, false, "2", false, 1, 0, 17, 0, 0, 0);
			builder[56] = new CBuilding(56, "Red Drunken Mushroom", "", 2, 675, 1.5f, 1, 9, 58, true, false, 1, 1, "mushroom_drunk", true, true, false, "2", false, 1, 0, 27, 0, 0, 0);
			builder[57] = new CBuilding(57, "Blue Drunken Mushroom", "", 2, 50, 1f, 1, 1, 1, true, false, 1, 1, "mushroom_drunk2", true, true, false, "2", false, 1, 0, 0, 1, 0, 0);
			builder[58] = new CBuilding(58, "Green Drunken Mushroom", "", 2, 260, 1.3f, 1, 4, 26, true, false, 1, 1, "mushroom_drunk3", true, true, false, "2", false, 1, 0, 11, 0, 0, 0);
			builder[59] = new CBuilding(59, "Tall Gray Mushroom", "", 2, 350, 1f, 1, 7, 46, true, false, 1, 1, "mushroom_long", true, true, false, "2", false, 1, 0, 21, 0, 0, 0);
			// 60, 61, 62, 63, 64, 65, 66, 67, 68, 69
			builder[60] = new CBuilding(60, "Tall Pink Mushroom", "", 2, 150, 1f, 1, 3, 15, true, false, 1, 1, "mushroom_long2", true, true, false, "2", false, 1, 0, 5, 0, 0, 0);
			builder[61] = new CBuilding(61, "Tall Blue Mushroom", "", 2, 840, 1.2f, 1, 14, 82, true, false, 1, 1, "mushroom_long3", true, true, false, "2", false, 1, 0, 47, 0, 0, 0);
			builder[62] = new CBuilding(62, "Tall Palm Tree", "", 2, 240, 1.2f, 1, 4, 22, true, false, 1, 1, "palm_tree_big", true, true, false, "2", false, 1, 0, 9, 0, 0, 0);
			builder[63] = new CBuilding(63, "Slouching Palm Tree", "", 2, 360, 1.2f, 1, 6, 35, true, false, 1, 1, "palm_tree_sad", true, true, false, "2", false, 1, 0, 15, 0, 0, 0);
			builder[64] = new CBuilding(64, "Blue Parasol", "", 3, 200, 1f, 1, 4, 1, true, false, 2, 2, "parasol2", true, false, false, "2222", false, 1, 0, 0, 1, 0, 0);
			builder[65] = new CBuilding(65, "Lovely Parasol", "", 3, 5400, 1.5f, 1, 72, 95, true, false, 2, 2, "parasol3", true, false, false, "2222", false, 1, 0, 60, 0, 0, 0);
			builder[66] = new CBuilding(66, "Lucky Parasol", "", 3, 1200, 1.5f, 1, 16, 17, true, false, 2, 2, "parasol4", true, false, false, "2222", false, 1, 0, 6, 0, 0, 0);
			builder[67] = new CBuilding(67, "Ancient Pillar", "", 3, 120, 1.2f, 1, 2, 7, true, true, 1, 1, "pillar2", true, true, false, "3", false, 1, 0, 0, 0, 0, 0);
			builder[68] = new CBuilding(68, "Well", "", 3, 150, 1f, 1, 3, 12, true, false, 1, 1, "well2", true, true, false, "3", false, 1, 0, 4, 0, 0, 0);
			builder[69] = new CBuilding(69, "Windmill", "", 3, 4500, 2.5f, 1, 36, 61, true, false, 2, 2, "windmill2", true, false, false, "3333", false, 1.2f, 0, 28, 0, 0, 0);
			// Ids 70 to 72 pass 3 and 3 with the nine-character string "111131111". Only the asset
			// name and the numbers differ between them.
			builder[70] = new CBuilding(70, "Great Leaf Tree", "", 2, 49, 1f, 2, 79, 25, true, false, 3, 3, "set_big_tree", true, true, false, "111131111", false, 1, 0, 10, 0, 0, 0);
            builder[71] = new CBuilding(71, "Great Sakura Tree", "", 2, 59, 1f, 2, 158, 41, true, false, 3, 3, "set_big_tree_pink", true, true, false, "111131111", false, 1, 0, 18, 0, 0, 0);
            builder[72] = new CBuilding(72, "Great Jacaranda Tree", "", 2, 59, 1f, 2, 465, 95, true, false, 3, 3, "set_big_tree_blue", true, true, false, "111131111", false, 1, 0, 60, 0, 0, 0);
            builder[73] = new CBuilding(73, "Tiny Flower Bed", "", 2, 49, 1f, 2, 84, 48, true, false, 2, 2, "set_color_garden", true, true, false, "1333", false, 0.85f, 0, 22, 0, 0, 0);
            builder[74] = new CBuilding(74, "Giant Blue Mushroom", "", 2, 49, 1f, 2, 26, 17, true, false, 2, 2, "set_giant_mushrooms1", true, true, false, "2333", false, 1, 0, 6, 0, 0, 0);
            builder[75] = new CBuilding(75, "Giant Red Mushroom", "", 2, 49, 1f, 2, 180, 87, true, false, 2, 2, "set_giant_mushrooms2", true, true, false, "2333", false, 1, 0, 52, 0, 0, 0);
            // Stonehenge passes 4 and 4 with a sixteen-character string, the same shape as the
            // unexplored4x4 row.
            builder[76] = new CBuilding(76, "Stonehenge", "", 3, 59, 1f, 2, 722, 85, true, false, 4, 4, "stonehenge_big", true, false, false, "3333333333333333", false, 1, 0, 50, 0, 0, 0);
            builder[77] = new CBuilding(77, "Fairy Ring", "", 2, 59, 1f, 2, 109, 32, true, false, 3, 3, "fairy_ring", true, true, false, "333333333", false, 1, 0, 14, 0, 0, 0);
            builder[78] = new CBuilding(78, "Flowers", "", 2, 50, 1f, 1, 1, 4, true, false, 1, 1, "flowers2", true, true, false, "1", false, 0.5f, 0, 0, 0, 0, 0);
            builder[79] = new CBuilding(79, "Flowers", "", 2, 1050, 1f, 1, 21, 101, true, false, 1, 1, "flowers3", true, true, false, "1", false, 0.5f, 0, 72, 0, 0, 0);
            builder[80] = new CBuilding(80, "Flowers", "", 2, 550, 1f, 1, 11, 70, true, false, 1, 1, "flowers4", true, true, false, "1", false, 0.5f, 0, 35, 0, 0, 0);
            builder[81] = new CBuilding(81, "Magic Red Mushroom", "", 2, 25, 1f, 2, 64, 102, true, false, 1, 1, "mushroom_drunk4", true, true, false, "2", false, 1, 0, 74, 0, 0, 0);
            builder[82] = new CBuilding(82, "Magic Blue Mushroom", "", 2, 25, 1f, 2, 30, 67, true, false, 1, 1, "mushroom_long4", true, true, false, "2", false, 1, 0, 32, 0, 0, 0);
            builder[83] = new CBuilding(83, "Mystical Tree", "", 2, 49, 1f, 2, 97, 60, true, false, 2, 2, "leaf_tree4", true, true, false, "2222", false, 1.2f, 0, 28, 0, 0, 0);
            builder[84] = new CBuilding(84, "Blooming Tree", "", 2, 49, 1f, 2, 132, 71, true, false, 2, 2, "leaf_tree5", true, true, false, "2222", false, 1.2f, 0, 36, 0, 0, 0);
            // The Flowery Indigenous Gate passes 3 and 1 with "313", while the Indigenous Gate at
            // id 22 passes 2 and 1 with "22".
            builder[85] = new CBuilding(85, "Flowery Indigenous Gate", "", 3, 49, 1f, 2, 3, 2, true, false, 3, 1, "set_japanese_gate", true, false, false, "313", false, 1, 0, 0, 0, 0, 0);
            builder[86] = new CBuilding(86, "Gated Red Lighthouse", "", 3, 49, 1f, 2, 13, 6, true, false, 2, 2, "set_lighthouse", true, false, false, "3333", false, 1.6f, 0, 0, 0, 0, 0);
            builder[87] = new CBuilding(87, "Whispering Fountain", "", 3, 49, 1f, 2, 33, 73, true, false, 1, 1, "fountain3", true, true, false, "3", false, 0.6f, 0, 38, 0, 0, 0);
            builder[88] = new CBuilding(88, "Starry Gazebo", "", 3, 49, 1f, 2, 62, 34, true, false, 2, 2, "gazebo3", true, false, false, "3333", false, 1, 0, 15, 0, 0, 0);
            builder[89] = new CBuilding(89, "Sparkling Tiki Statue", "", 3, 25, 1f, 2, 24, 59, true, false, 1, 1, "tiki3", true, true, false, "3", false, 1, 0, 27, 0, 0, 0);
            builder[90] = new CBuilding(90, "Mystic Gate", "", 3, 49, 1f, 2, 155, 93, true, false, 3, 1, "gate3", true, false, false, "202", false, 1, 0, 58, 0, 0, 0);
            builder[91] = new CBuilding(91, "Lost Treasure Chest", "", 3, 49, 1f, 2, 110, 66, true, false, 2, 2, "set_lost_treasure", true, false, false, "3333", false, 1, 0, 31, 0, 0, 0);
            builder[92] = new CBuilding(92, "Small Melon Patch", "", 2, 49, 1f, 2, 4, 2, true, false, 2, 2, "set_melon_field", true, true, false, "2333", false, 0.9f, 0, 0, 0, 0, 0);
            // Ids 93 to 95 pass 1 as the fifth argument and false for all three asset flags, the
            // same pattern as Treasure Chest at id 29.
            builder[93] = new CBuilding(93, "Glowing Drunken Mushroom", "", 4, 1, 1f, 1, 0, 0, true, false, 1, 1, "mushroom_drunk5", false, false, false, "2", false, 1, 0, 0, 0, 0, 0);
            builder[94] = new CBuilding(94, "Funky Big Mushroom", "", 4, 1, 1f, 1, 0, 0, true, false, 1, 1, "mushroom_big5", false, false, false, "2", false, 1, 0, 0, 0, 0, 0);
            builder[95] = new CBuilding(95, "Wishing Well", "", 4, 1, 1f, 1, 0, 0, true, false, 1, 1, "well4", false, false, false, "3", false, 1, 0, 0, 0, 0, 0);
            builder[96] = new CBuilding(96, "Arcane Well", "", 3, 25, 1f, 2, 54, 96, true, false, 1, 1, "well3", true, true, false, "3", false, 1, 0, 62, 0, 0, 0);
            // Ids 97 to 102 are the only rows whose flag after the digit string is true, and they
            // pass 0 as their fifth argument. They reuse assets of other rows: vegetation2 to
            // vegetation5 from ids 37 to 40, stones from 27 and broken_stone from 8.
            builder[97] = new CBuilding(97, "Wild Foliage", "", 4, 0, 1f, 1, 0, 0, true, false, 1, 1, "vegetation2", false, false, false, "0", true, 0.5f, 0, 0, 0, 0, 0);
            builder[98] = new CBuilding(98, "Wild Foliage", "", 4, 0, 1f, 1, 0, 0, true, false, 1, 1, "vegetation3", false, false, false, "0", true, 0.5f, 0, 0, 0, 0, 0);
            builder[99] = new CBuilding(99, "Wild Foliage", "", 4, 0, 1f, 1, 0, 0, true, false, 1, 1, "vegetation4", false, false, false, "0", true, 0.5f, 0, 0, 0, 0, 0);
            builder[100] = new CBuilding(100, "Wild Foliage", "", 4, 0, 1f, 1, 0, 0, true, false, 1, 1, "vegetation5", false, false, false, "0", true, 0.5f, 0, 0, 0, 0, 0);
            builder[101] = new CBuilding(101, "Old Stones", "", 4, 0, 1f, 1, 0, 0, true, false, 1, 1, "stones", false, false, false, "2", true, 0.6f, 0, 0, 0, 0, 0);
            builder[102] = new CBuilding(102, "Old Broken Stones", "", 4, 0, 1f, 1, 0, 0, true, false, 1, 1, "broken_stone", false, false, false, "2", true, 0.6f, 0, 0, 0, 0, 0);
            builder[103] = new CBuilding(103, "Giant Pine Tree", "", 2, 49, 1f, 2, 84, 52, true, false, 2, 2, "set_mushroom_tree", true, true, false, "2333", false, 1.2f, 0, 24, 0, 0, 0);
            builder[104] = new CBuilding(104, "Aged Arch Rock", "", 3, 37, 1f, 2, 73, 55, true, false, 3, 1, "set_old_arch_rock", true, false, false, "303", false, 1, 0, 25, 0, 0, 0);
            builder[105] = new CBuilding(105, "Blue Romantic Well", "", 3, 1400, 1f, 1, 28, 49, true, false, 2, 2, "set_romantic_well1", true, false, false, "3333", false, 0.9f, 0, 22, 0, 0, 0);
            builder[106] = new CBuilding(106, "Red Romantic Well", "", 3, 49, 1f, 2, 119, 69, true, false, 2, 2, "set_romantic_well2", true, false, false, "3333", false, 0.9f, 0, 34, 0, 0, 0);
            builder[107] = new CBuilding(107, "White Fenced Windmill", "", 3, 49, 1f, 2, 26, 18, true, false, 2, 2, "set_romantic_windmill", true, false, false, "3333", false, 1.1f, 0, 7, 0, 0, 0);
            // Aged Ruins passes 4 and 3, so its width and height differ. Its twelve-character
            // string mixes the digits 1, 2 and 3.
            builder[108] = new CBuilding(108, "Aged Ruins", "", 3, 65, 1f, 2, 106, 22, true, false, 4, 3, "set_ruins", true, false, false, "321133333313", false, 1, 0, 9, 0, 0, 0);
            builder[109] = new CBuilding(109, "Relaxing Shade", "", 2, 49, 1f, 2, 4, 5, true, false, 2, 2, "set_tropical_bed", true, true, false, "2233", false, 1, 0, 0, 0, 0, 0);
            // The unexplored rows 110 to 114 pass 1 as the fifth argument and false for all three
            // asset flags. Their 4x4, 3x3, 2x2 and 1x1 pairs match the lengths of their digit
            // strings.
            builder[110] = new CBuilding(110, "unexplored4x4", "", 4, 1, 1f, 1, 0, 0, true, false, 4, 4, "unexplored4x4", false, false, false, "3333333333333333", false, 1, 0, 0, 0, 0, 0);
            builder[111] = new CBuilding(111, "unexplored3x3", "", 4, 1, 1f, 1, 0, 0, true, false, 3, 3, "unexplored3x3", false, false, false, "333333333", false, 1, 0, 0, 0, 0, 0);
            builder[112] = new CBuilding(112, "unexplored2x2", "", 4, 1, 1f, 1, 0, 0, true, false, 2, 2, "unexplored2x2", false, false, false, "3333", false, 1, 0, 0, 0, 0, 0);
            builder[113] = new CBuilding(113, "unexplored1x1", "", 4, 1, 1f, 1, 0, 0, true, false, 1, 1, "unexplored1x1", false, false, false, "3", false, 1, 0, 0, 0, 0, 0);
            builder[114] = new CBuilding(114, "unexplored1x1v2", "", 4, 1, 1f, 1, 0, 0, true, false, 1, 1, "unexplored1x1v2", false, false, false, "3", false, 1, 0, 0, 0, 0, 0);
            builder[115] = new CBuilding(115, "3-Way Fence", "", 4, 10, 1f, 1, 0, 2, true, false, 1, 1, "fence_trio", true, false, false, "3", false, 0.6f, 0, 0, 0, 0, 0);
            builder[116] = new CBuilding(116, "White 3-Way Fence", "", 4, 10, 1f, 1, 0, 3, true, false, 1, 1, "fence_trio2", true, false, false, "3", false, 0.6f, 0, 0, 0, 0, 0);
            builder[117] = new CBuilding(117, "Cross Fence", "", 4, 10, 1f, 1, 0, 2, true, true, 1, 1, "fence_cross", true, false, false, "3", false, 0.6f, 0, 0, 0, 0, 0);
            builder[118] = new CBuilding(118, "White Cross Fence", "", 4, 10, 1f, 1, 0, 3, true, true, 1, 1, "fence_cross2", true, false, false, "3", false, 0.6f, 0, 0, 0, 0, 0);
            // Statue rows end with a type-specific number and then a statue code. Here that is 4
            // and then 1, which is UNIQUE_BUILDING_STATUE_TREX. The "2x faster" text is a literal
            // kept apart from DINO_FERTILITY_STATUE_COEF.
            builder[119] = new CBuilding(119, "T-Rex Fertility Statue", "All T-Rexes grow 2x faster!", 4, 240, 1f, 2, 0, 1, true, false, 1, 1, "statue_trex1", true, false, false, "3", false, 1, 0, 0, 4, 1, 0);
            builder[120] = new CBuilding(120, "Bronto Fertility Statue", "All Brontos grow 2x faster!", 4, 240, 1f, 2, 0, 1, true, false, 2, 2, "statue_bronto1", true, false, false, "3333", false, 1, 0, 0, 6, 2, 0);
            builder[121] = new CBuilding(121, "Trice Fertility Statue", "All Trices grow 2x faster!", 4, 240, 1f, 2, 0, 1, true, false, 1, 1, "statue_trice1", true, false, false, "3", false, 1, 0, 0, 8, 3, 0);
            // The road rows 122 to 125 are the only ones whose digit string is "4". Only their
            // asset names and the ninth argument (4 to 7) differ.
            builder[122] = new CBuilding(122, "Cobblestone Road", "", 4, 10, 1f, 1, 0, 4, true, false, 1, 1, "road1", true, true, false, "4", false, 0.6f, 0, 0, 0, 0, 0);
            builder[123] = new CBuilding(123, "Flagstone Road", "", 4, 10, 1f, 1, 0, 5, true, false, 1, 1, "road2", true, true, false, "4", false, 0.6f, 0, 0, 0, 0, 0);
            builder[124] = new CBuilding(124, "Flat Stone", "", 4, 10, 1f, 1, 0, 6, true, false, 1, 1, "road3", true, true, false, "4", false, 0.6f, 0, 0, 0, 0, 0);
            builder[125] = new CBuilding(125, "Tile Road", "", 4, 10, 1f, 1, 0, 7, true, false, 1, 1, "road4", true, true, false, "4", false, 0.6f, 0, 0, 0, 0, 0);
            // The Bronto prosperity statue passes statue code 5, even though its id, 126, comes
            // before the T-Rex one at 127, which passes 4.
            builder[126] = new CBuilding(126, "Bronto Prosperity Statue", "Training and taming Brontos gives 2x more coins and xp!", 4, 240, 1f, 2, 0, 1, true, false, 2, 2, "statue_bronto2", true, false, false, "3333", false, 1, 0, 0, 7, 5, 0);
            builder[127] = new CBuilding(127, "T-Rex Prosperity Statue", "Training and taming T-Rexes gives 2x more coins and xp!", 4, 240, 1f, 2, 0, 1, true, false, 1, 1, "statue_trex2", true, false, false, "3", false, 1, 0, 0, 5, 4, 0);
            builder[128] = new CBuilding(128, "Trice Prosperity Statue", "Training and taming Trices gives 2x more coins and xp!", 4, 240, 1f, 2, 0, 1, true, false, 1, 1, "statue_trice2", true, false, false, "3", false, 1, 0, 0, 9, 6, 0);
			// Pumpkin Patch is the only row whose last argument is not 0. It passes 7.
			builder[129] = new CBuilding(129, "Pumpkin Patch", "", 2, 49, 1f, 2, 4, 9, true, false, 2, 2, "set_pumpkin_field", true, true, false, "2333", false, 0.9f, 0, 0, 0, 0, 7);

			BUILDINGS11 = builder;
			// The list is built from the dictionary's values once. If entries are later added to
			// or removed from the dictionary, the list does not change.
			BUILDINGS11List = new List<CBuilding>(builder.Values);
		}
	}

	/// <summary>
	/// This returns the shared table itself, not a copy. A caller that edits it changes what every
	/// later caller sees.
	/// </summary>
	public static Dictionary<int, CBuilding> getBUILDINGS11() {
		initBUILDINGS11 ();
		return BUILDINGS11;
	}

	/// <summary>
	/// The list and the dictionary hold the same CBuilding objects, so changing a field through one
	/// shows up through the other.
	/// </summary>
	public static List<CBuilding> getBUILDINGS11List() {
		initBUILDINGS11 ();
		return BUILDINGS11List;
	}

	/// <summary>
	/// The content-version-12 table has its own fields, filled by initBUILDINGS12 on first use.
	/// </summary>
	private static Dictionary<int, CBuilding> BUILDINGS12;
	private static List<CBuilding> BUILDINGS12List;

	/// <summary>
	/// This builds a separate set of CBuilding instances. Editing a row here does not reach the
	/// version 11 or 13 tables, so a change meant for every version must be made in each init
	/// method.
	/// </summary>
	static void initBUILDINGS12 ()
	{
		// This is the same null guard as in the version 11 table. If building fails, the field
		// stays null and the next call tries again.
		if (BUILDINGS12 == null)
		{
			Dictionary<int, CBuilding> builder = new Dictionary<int, CBuilding>();
			
			// 1, 2, 3, 4, 5, 6, 7, 8, 9, 10
			builder[1] = new CBuilding(1, "Flag", "", 3, 375, 1.5f, 1, 5, 33, true, true, 1, 1, "flag", true, true, false, "2", false, 1, 0, 14, 0, 0, 0);
			// As in the version 11 table, the key and the first constructor argument must match.
			builder[2] = new CBuilding(2, "Banana Tree", "", 2, 1125, 1.5f, 1, 15, 86, true, false, 1, 1, "banana_tree", true, true, false, "2", false, 1, 0, 51, 0, 0, 0);
			builder[3] = new CBuilding(3, "Flowers", "", 2, 420, 1.2f, 1, 7, 43, true, false, 1, 1, "flowers1", true, true, false, "1", false, 0.5f, 0, 19, 0, 0, 0);
			builder[4] = new CBuilding(4, "Pine Tree", "", 2, 225, 1.5f, 1, 3, 11, true, false, 1, 1, "forest_tree", true, true, false, "2", false, 1.2f, 0, 0, 0, 0, 0);
			// In this table too, the two integers before the asset name multiply to the length of
			// the digit string: 2 × 2 and "2222".
			builder[5] = new CBuilding(5, "Leaf Tree", "", 2, 1200, 1.5f, 1, 16, 19, true, false, 2, 2, "leaf_tree", true, true, false, "2222", false, 1.2f, 0, 7, 0, 0, 0);
			builder[6] = new CBuilding(6, "Palm Tree", "", 2, 50, 1f, 1, 1, 1, true, false, 1, 1, "palm_tree", true, true, false, "2", false, 1, 0, 0, 3, 0, 0);
			builder[7] = new CBuilding(7, "Arch Rock", "", 3, 3825, 1.5f, 1, 51, 92, true, false, 3, 1, "arch_rock2", true, false, false, "202", false, 1, 0, 57, 0, 0, 0);
			builder[8] = new CBuilding(8, "Broken Stone", "", 3, 200, 1f, 1, 4, 20, true, false, 1, 1, "broken_stone", true, true, false, "2", false, 0.6f, 0, 8, 0, 0, 0);
			builder[9] = new CBuilding(9, "Lean Cactus", "", 2, 50, 1f, 1, 1, 1, true, false, 1, 1, "cactus", true, true, false, "2", false, 1, 0, 0, 2, 0, 0);
			builder[10] = new CBuilding(10, "Cave", "", 3, 6300, 2f, 1, 63, 41, true, true, 3, 3, "cave", true, false, false, "333333333", false, 1, 0, 18, 0, 0, 0);
			// 11, 12, 13, 14, 15, 16, 17, 18, 19, 20
			builder[11] = new CBuilding(11, "White Fence", "", 4, 20, 1f, 1, 0, 3, true, false, 1, 1, "fence2", true, true, false, "3", false, 0.6f, 0, 0, 0, 0, 0);
			builder[12] = new CBuilding(12, "Fence", "", 4, 10, 1f, 1, 0, 2, true, false, 1, 1, "fence", true, true, false, "3", false, 0.6f, 0, 0, 0, 0, 0);
			builder[13] = new CBuilding(13, "Fountain", "", 3, 75, 1.5f, 1, 1, 5, true, false, 1, 1, "fountain", true, true, false, "3", false, 0.6f, 0, 0, 0, 0, 0);
			builder[14] = new CBuilding(14, "Gate", "", 3, 3300, 2f, 1, 33, 68, true, false, 3, 1, "gate", true, false, false, "202", false, 1, 0, 33, 0, 0, 0);
			builder[15] = new CBuilding(15, "Gazebo", "", 3, 4500, 1.5f, 1, 60, 84, true, true, 2, 2, "gazebo", true, false, false, "3333", false, 1, 0, 49, 0, 0, 0);
			builder[16] = new CBuilding(16, "Red Lighthouse", "", 3, 7000, 2.5f, 1, 56, 80, true, false, 2, 2, "light_house", true, false, false, "3333", false, 1.6f, 0, 45, 0, 0, 0);
			// Pyramid passes 5 and 5 with a 25-character digit string here as well.
			builder[17] = new CBuilding(17, "Pyramid", "", 3, 79, 1f, 2, 165, 19, true, false, 5, 5, "maya", true, false, false, "3333333333333333333333333", false, 0.85f, 0, 7, 0, 0, 0);
			builder[18] = new CBuilding(18, "Big Brown Mushroom", "", 2, 100, 1f, 1, 2, 6, true, false, 1, 1, "mushroom_big", true, true, false, "2", false, 1, 0, 0, 0, 0, 0);
			builder[19] = new CBuilding(19, "Big Green Mushroom", "", 2, 500, 1f, 1, 10, 66, true, false, 1, 1, "mushroom_big2", true, true, false, "2", false, 1, 0, 31, 0, 0, 0);
			builder[20] = new CBuilding(20, "Big Spotted Mushroom", "", 2, 850, 1f, 1, 17, 94, true, false, 1, 1, "mushroom_big3", true, true, false, "2", false, 1, 0, 59, 0, 0, 0);
			// 21, 22, 23, 24, 25, 26, 27, 28, 29, 30
			builder[21] = new CBuilding(21, "Nest", "Every dino needs a nest", 4, 59, 1f, 2, 0, 1, true, false, 2, 2, "nest", true, true, false, "1111", false, 1, 0, 0, 2, 0, 0);
			builder[22] = new CBuilding(22, "Indigenous Gate", "", 3, 1200, 2f, 1, 12, 36, true, false, 2, 1, "nippon", true, false, false, "22", false, 1, 0, 16, 0, 0, 0);
			builder[23] = new CBuilding(23, "Violet Parasol", "", 3, 2100, 1.5f, 1, 28, 44, true, false, 2, 2, "parasol", true, false, false, "2222", false, 1, 0, 20, 0, 0, 0);
			builder[24] = new CBuilding(24, "Pillar", "", 3, 720, 1.2f, 1, 12, 76, true, true, 1, 1, "pillar", true, true, false, "3", false, 1, 0, 41, 0, 0, 0);
			builder[25] = new CBuilding(25, "Signpost", "", 3, 1100, 1f, 1, 22, 103, true, true, 1, 1, "sign", true, true, false, "2", false, 1, 0, 76, 0, 0, 0);
			builder[26] = new CBuilding(26, "Standing Stones", "", 3, 100, 1f, 1, 2, 1, true, false, 2, 1, "stonehenge", true, false, false, "33", false, 1, 0, 0, 3, 0, 0);
			builder[27] = new CBuilding(27, "Stones", "", 3, 750, 1f, 1, 15, 88, true, false, 1, 1, "stones", true, true, false, "2", false, 0.6f, 0, 53, 0, 0, 0);
			builder[28] = new CBuilding(28, "Tiki Statue", "", 3, 825, 1.5f, 1, 11, 72, true, false, 1, 1, "tiki", true, true, false, "2", false, 1, 0, 37, 0, 0, 0);
			builder[29] = new CBuilding(29, "Treasure Chest", "", 4, 1, 1f, 1, 0, 0, true, false, 1, 1, "treasure", false, false, false, "3", false, 1, 0, 0, 0, 0, 0);
			builder[30] = new CBuilding(30, "Well", "", 3, 375, 1.5f, 1, 5, 29, true, false, 1, 1, "well", true, true, false, "3", false, 1, 0, 12, 0, 0, 0);
			// 31, 32, 33, 34, 35, 36, 37, 38, 39, 40
			builder[31] = new CBuilding(31, "Windmill", "", 3, 49, 1f, 2, 277, 104, true, false, 2, 2, "windmill", true, false, false, "3333", false, 1.2f, 0, 78, 0, 0, 0);
			builder[32] = new CBuilding(32, "Standing Stones", "", 3, 960, 1.2f, 1, 16, 56, true, false, 2, 1, "stonehenge2", true, false, false, "33", false, 1, 0, 26, 0, 0, 0);
			builder[33] = new CBuilding(33, "Stones", "", 3, 50, 1f, 1, 1, 1, true, false, 1, 1, "stones2", true, true, false, "2", false, 0.6f, 0, 0, 2, 0, 0);
			builder[34] = new CBuilding(34, "Tiki Statue", "", 3, 400, 2f, 1, 4, 24, true, false, 1, 1, "tiki2", true, true, false, "2", false, 1, 0, 10, 0, 0, 0);
			// The key 35 row passes the asset string "nest", the same as key 21.
			builder[35] = new CBuilding(35, "Love Nest", "Nest for dino eggs", 4, 139, 1f, 2, 0, 1, true, false, 2, 2, "nest", true, true, false, "1111", false, 1, 0, 0, 3, 0, 0);
			builder[36] = new CBuilding(36, "Foliage", "", 2, 250, 1f, 1, 5, 31, true, false, 1, 1, "vegetation1", true, true, false, "0", false, 0.5f, 0, 13, 0, 0, 0);
			builder[37] = new CBuilding(37, "Foliage", "", 2, 400, 1f, 1, 8, 54, true, false, 1, 1, "vegetation2", true, true, false, "0", false, 0.5f, 0, 25, 0, 0, 0);
			builder[38] = new CBuilding(38, "Foliage", "", 2, 650, 1f, 1, 13, 78, true, false, 1, 1, "vegetation3", true, true, false, "0", false, 0.5f, 0, 43, 0, 0, 0);
			builder[39] = new CBuilding(39, "Foliage", "", 2, 100, 1f, 1, 2, 8, true, false, 1, 1, "vegetation4", true, true, false, "0", false, 0.5f, 0, 0, 0, 0, 0);
			builder[40] = new CBuilding(40, "Foliage", "", 2, 950, 1f, 1, 19, 97, true, false, 1, 1, "vegetation5", true, true, false, "0", false, 0.5f, 0, 64, 0, 0, 0);
			// 41
			builder[41] = new CBuilding(41, "Corner Fence", "", 4, 10, 1f, 1, 0, 2, true, false, 1, 1, "fence_corner", true, true, false, "3", false, 0.6f, 0, 0, 0, 0, 0);
			// 42
			builder[42] = new CBuilding(42, "Dino Food", "Feeds up to 6 dinos", 4, 10, 1f, 1, 0, 1, true, true, 2, 2, "dino_food", true, false, true, "3333", false, 1, 0, 0, 1, 0, 0);
			// 43, 44, 45, 46, 47, 48, 49
			builder[43] = new CBuilding(43, "Sakura Tree", "", 2, 4640, 1.45f, 1, 64, 90, true, false, 2, 2, "leaf_tree2", true, true, false, "2222", false, 1.2f, 0, 55, 0, 0, 0);
			builder[44] = new CBuilding(44, "Jacaranda Tree", "", 2, 2100, 1.5f, 1, 28, 51, true, false, 2, 2, "leaf_tree3", true, true, false, "2222", false, 1.2f, 0, 23, 0, 0, 0);
			builder[45] = new CBuilding(45, "Arch Rock", "", 3, 675, 1.5f, 1, 9, 10, true, false, 3, 1, "arch_rock", true, false, false, "303", false, 1, 0, 0, 0, 0, 0);
			builder[46] = new CBuilding(46, "Tall Banana Tree", "", 2, 675, 1.5f, 1, 9, 63, true, false, 1, 1, "banana_tree_big", true, true, false, "2", false, 1, 0, 29, 0, 0, 0);
			builder[47] = new CBuilding(47, "Slouching Banana Tree", "", 2, 50, 1f, 1, 1, 2, true, false, 1, 1, "banana_tree_sad", true, true, false, "2", false, 1, 0, 0, 0, 0, 0);
			builder[48] = new CBuilding(48, "Broken Stone", "", 3, 500, 1f, 1, 10, 64, true, false, 1, 1, "broken_stone2", true, true, false, "2", false, 0.6f, 0, 30, 0, 0, 0);
			builder[49] = new CBuilding(49, "Stout Cactus", "", 2, 540, 1.2f, 1, 9, 62, true, false, 1, 1, "cactus2", true, true, false, "2", false, 1, 0, 29, 0, 0, 0);
			// 50, 51, 52, 53, 54, 55, 56, 57, 58, 59
			builder[50] = new CBuilding(50, "White Corner Fence", "", 4, 20, 1f, 1, 0, 3, true, false, 1, 1, "fence_corner2", true, true, false, "3", false, 0.6f, 0, 0, 0, 0, 0);
			builder[51] = new CBuilding(51, "Fountain", "", 3, 1200, 1.2f, 1, 20, 99, true, false, 1, 1, "fountain2", true, true, false, "3", false, 0.6f, 0, 68, 0, 0, 0);
			builder[52] = new CBuilding(52, "Ancient Gate", "", 3, 2400, 2f, 1, 24, 53, true, false, 3, 1, "gate2", true, false, false, "202", false, 1, 0, 24, 0, 0, 0);
			builder[53] = new CBuilding(53, "Gazebo", "", 3, 200, 1f, 1, 4, 3, true, true, 2, 2, "gazebo2", true, false, false, "3333", false, 1, 0, 0, 0, 0, 0);
			builder[54] = new CBuilding(54, "Blue Lighthouse", "", 3, 49, 1f, 2, 62, 38, true, false, 2, 2, "light_house2", true, false, false, "3333", false, 1.6f, 0, 17, 0, 0, 0);
			builder[55] = new CBuilding(55, "Big Orange Mushroom", "", 2, 300, 1f, 1, 6, 39, true, false, 1, 1, "mushroom_big4", true, true, false, "2", false, 1, 0, 17, 0, 0, 0);
			builder[56] = new CBuilding(56, "Red Drunken Mushroom", "", 2, 675, 1.5f, 1, 9, 58, true, false, 1, 1, "mushroom_drunk", true, true, false, "2", false, 1, 0, 27, 0, 0, 0);
			builder[57] = new CBuilding(57, "Blue Drunken Mushroom", "", 2, 50, 1f, 1, 1, 1, true, false, 1, 1, "mushroom_drunk2", true, true, false, "2", false, 1, 0, 0, 1, 0, 0);
			builder[58] = new CBuilding(58, "Green Drunken Mushroom", "", 2, 260, 1.3f, 1, 4, 26, true, false, 1, 1, "mushroom_drunk3", true, true, false, "2", false, 1, 0, 11, 0, 0, 0);
			builder[59] = new CBuilding(59, "Tall Gray Mushroom", "", 2, 350, 1f, 1, 7, 46, true, false, 1, 1, "mushroom_long", true, true, false, "2", false, 1, 0, 21, 0, 0, 0);
			// 60, 61, 62, 63, 64, 65, 66, 67, 68, 69
			builder[60] = new CBuilding(60, "Tall Pink Mushroom", "", 2, 150, 1f, 1, 3, 15, true, false, 1, 1, "mushroom_long2", true, true, false, "2", false, 1, 0, 5, 0, 0, 0);
			builder[61] = new CBuilding(61, "Tall Blue Mushroom", "", 2, 840, 1.2f, 1, 14, 82, true, false, 1, 1, "mushroom_long3", true, true, false, "2", false, 1, 0, 47, 0, 0, 0);
			builder[62] = new CBuilding(62, "Tall Palm Tree", "", 2, 240, 1.2f, 1, 4, 22, true, false, 1, 1, "palm_tree_big", true, true, false, "2", false, 1, 0, 9, 0, 0, 0);
			builder[63] = new CBuilding(63, "Slouching Palm Tree", "", 2, 360, 1.2f, 1, 6, 35, true, false, 1, 1, "palm_tree_sad", true, true, false, "2", false, 1, 0, 15, 0, 0, 0);
			builder[64] = new CBuilding(64, "Blue Parasol", "", 3, 200, 1f, 1, 4, 1, true, false, 2, 2, "parasol2", true, false, false, "2222", false, 1, 0, 0, 1, 0, 0);
			builder[65] = new CBuilding(65, "Lovely Parasol", "", 3, 5400, 1.5f, 1, 72, 95, true, false, 2, 2, "parasol3", true, false, false, "2222", false, 1, 0, 60, 0, 0, 0);
			builder[66] = new CBuilding(66, "Lucky Parasol", "", 3, 1200, 1.5f, 1, 16, 17, true, false, 2, 2, "parasol4", true, false, false, "2222", false, 1, 0, 6, 0, 0, 0);
			builder[67] = new CBuilding(67, "Ancient Pillar", "", 3, 120, 1.2f, 1, 2, 7, true, true, 1, 1, "pillar2", true, true, false, "3", false, 1, 0, 0, 0, 0, 0);
			builder[68] = new CBuilding(68, "Well", "", 3, 150, 1f, 1, 3, 12, true, false, 1, 1, "well2", true, true, false, "3", false, 1, 0, 4, 0, 0, 0);
			builder[69] = new CBuilding(69, "Windmill", "", 3, 4500, 2.5f, 1, 36, 61, true, false, 2, 2, "windmill2", true, false, false, "3333", false, 1.2f, 0, 28, 0, 0, 0);
			// The three great trees, keys 70 to 72, pass 3 and 3 with a nine-character string.
			builder[70] = new CBuilding(70, "Great Leaf Tree", "", 2, 49, 1f, 2, 79, 25, true, false, 3, 3, "set_big_tree", true, true, false, "111131111", false, 1, 0, 10, 0, 0, 0);
			builder[71] = new CBuilding(71, "Great Sakura Tree", "", 2, 59, 1f, 2, 158, 41, true, false, 3, 3, "set_big_tree_pink", true, true, false, "111131111", false, 1, 0, 18, 0, 0, 0);
			builder[72] = new CBuilding(72, "Great Jacaranda Tree", "", 2, 59, 1f, 2, 465, 95, true, false, 3, 3, "set_big_tree_blue", true, true, false, "111131111", false, 1, 0, 60, 0, 0, 0);
			builder[73] = new CBuilding(73, "Tiny Flower Bed", "", 2, 49, 1f, 2, 84, 48, true, false, 2, 2, "set_color_garden", true, true, false, "1333", false, 0.85f, 0, 22, 0, 0, 0);
			builder[74] = new CBuilding(74, "Giant Blue Mushroom", "", 2, 49, 1f, 2, 26, 17, true, false, 2, 2, "set_giant_mushrooms1", true, true, false, "2333", false, 1, 0, 6, 0, 0, 0);
			builder[75] = new CBuilding(75, "Giant Red Mushroom", "", 2, 49, 1f, 2, 180, 87, true, false, 2, 2, "set_giant_mushrooms2", true, true, false, "2333", false, 1, 0, 52, 0, 0, 0);
			builder[76] = new CBuilding(76, "Stonehenge", "", 3, 59, 1f, 2, 722, 85, true, false, 4, 4, "stonehenge_big", true, false, false, "3333333333333333", false, 1, 0, 50, 0, 0, 0);
			builder[77] = new CBuilding(77, "Fairy Ring", "", 2, 59, 1f, 2, 109, 32, true, false, 3, 3, "fairy_ring", true, true, false, "333333333", false, 1, 0, 14, 0, 0, 0);
			builder[78] = new CBuilding(78, "Flowers", "", 2, 50, 1f, 1, 1, 4, true, false, 1, 1, "flowers2", true, true, false, "1", false, 0.5f, 0, 0, 0, 0, 0);
			builder[79] = new CBuilding(79, "Flowers", "", 2, 1050, 1f, 1, 21, 101, true, false, 1, 1, "flowers3", true, true, false, "1", false, 0.5f, 0, 72, 0, 0, 0);
			builder[80] = new CBuilding(80, "Flowers", "", 2, 550, 1f, 1, 11, 70, true, false, 1, 1, "flowers4", true, true, false, "1", false, 0.5f, 0, 35, 0, 0, 0);
			builder[81] = new CBuilding(81, "Magic Red Mushroom", "", 2, 25, 1f, 2, 64, 102, true, false, 1, 1, "mushroom_drunk4", true, true, false, "2", false, 1, 0, 74, 0, 0, 0);
			builder[82] = new CBuilding(82, "Magic Blue Mushroom", "", 2, 25, 1f, 2, 30, 67, true, false, 1, 1, "mushroom_long4", true, true, false, "2", false, 1, 0, 32, 0, 0, 0);
			builder[83] = new CBuilding(83, "Mystical Tree", "", 2, 49, 1f, 2, 97, 60, true, false, 2, 2, "leaf_tree4", true, true, false, "2222", false, 1.2f, 0, 28, 0, 0, 0);
			builder[84] = new CBuilding(84, "Blooming Tree", "", 2, 49, 1f, 2, 132, 71, true, false, 2, 2, "leaf_tree5", true, true, false, "2222", false, 1.2f, 0, 36, 0, 0, 0);
			builder[85] = new CBuilding(85, "Flowery Indigenous Gate", "", 3, 49, 1f, 2, 3, 2, true, false, 3, 1, "set_japanese_gate", true, false, false, "313", false, 1, 0, 0, 0, 0, 0);
			builder[86] = new CBuilding(86, "Gated Red Lighthouse", "", 3, 49, 1f, 2, 13, 6, true, false, 2, 2, "set_lighthouse", true, false, false, "3333", false, 1.6f, 0, 0, 0, 0, 0);
			builder[87] = new CBuilding(87, "Whispering Fountain", "", 3, 49, 1f, 2, 33, 73, true, false, 1, 1, "fountain3", true, true, false, "3", false, 0.6f, 0, 38, 0, 0, 0);
			builder[88] = new CBuilding(88, "Starry Gazebo", "", 3, 49, 1f, 2, 62, 34, true, false, 2, 2, "gazebo3", true, false, false, "3333", false, 1, 0, 15, 0, 0, 0);
			builder[89] = new CBuilding(89, "Sparkling Tiki Statue", "", 3, 25, 1f, 2, 24, 59, true, false, 1, 1, "tiki3", true, true, false, "3", false, 1, 0, 27, 0, 0, 0);
			builder[90] = new CBuilding(90, "Mystic Gate", "", 3, 49, 1f, 2, 155, 93, true, false, 3, 1, "gate3", true, false, false, "202", false, 1, 0, 58, 0, 0, 0);
			builder[91] = new CBuilding(91, "Lost Treasure Chest", "", 3, 49, 1f, 2, 110, 66, true, false, 2, 2, "set_lost_treasure", true, false, false, "3333", false, 1, 0, 31, 0, 0, 0);
			builder[92] = new CBuilding(92, "Small Melon Patch", "", 2, 49, 1f, 2, 4, 2, true, false, 2, 2, "set_melon_field", true, true, false, "2333", false, 0.9f, 0, 0, 0, 0, 0);
			builder[93] = new CBuilding(93, "Glowing Drunken Mushroom", "", 4, 1, 1f, 1, 0, 0, true, false, 1, 1, "mushroom_drunk5", false, false, false, "2", false, 1, 0, 0, 0, 0, 0);
			builder[94] = new CBuilding(94, "Funky Big Mushroom", "", 4, 1, 1f, 1, 0, 0, true, false, 1, 1, "mushroom_big5", false, false, false, "2", false, 1, 0, 0, 0, 0, 0);
			builder[95] = new CBuilding(95, "Wishing Well", "", 4, 1, 1f, 1, 0, 0, true, false, 1, 1, "well4", false, false, false, "3", false, 1, 0, 0, 0, 0, 0);
			builder[96] = new CBuilding(96, "Arcane Well", "", 3, 25, 1f, 2, 54, 96, true, false, 1, 1, "well3", true, true, false, "3", false, 1, 0, 62, 0, 0, 0);
			// Keys 97 to 102 pass 0 as the fifth argument and true for the flag after the digit
			// string.
			builder[97] = new CBuilding(97, "Wild Foliage", "", 4, 0, 1f, 1, 0, 0, true, false, 1, 1, "vegetation2", false, false, false, "0", true, 0.5f, 0, 0, 0, 0, 0);
			builder[98] = new CBuilding(98, "Wild Foliage", "", 4, 0, 1f, 1, 0, 0, true, false, 1, 1, "vegetation3", false, false, false, "0", true, 0.5f, 0, 0, 0, 0, 0);
			builder[99] = new CBuilding(99, "Wild Foliage", "", 4, 0, 1f, 1, 0, 0, true, false, 1, 1, "vegetation4", false, false, false, "0", true, 0.5f, 0, 0, 0, 0, 0);
			builder[100] = new CBuilding(100, "Wild Foliage", "", 4, 0, 1f, 1, 0, 0, true, false, 1, 1, "vegetation5", false, false, false, "0", true, 0.5f, 0, 0, 0, 0, 0);
			builder[101] = new CBuilding(101, "Old Stones", "", 4, 0, 1f, 1, 0, 0, true, false, 1, 1, "stones", false, false, false, "2", true, 0.6f, 0, 0, 0, 0, 0);
			builder[102] = new CBuilding(102, "Old Broken Stones", "", 4, 0, 1f, 1, 0, 0, true, false, 1, 1, "broken_stone", false, false, false, "2", true, 0.6f, 0, 0, 0, 0, 0);
			builder[103] = new CBuilding(103, "Giant Pine Tree", "", 2, 49, 1f, 2, 84, 52, true, false, 2, 2, "set_mushroom_tree", true, true, false, "2333", false, 1.2f, 0, 24, 0, 0, 0);
			builder[104] = new CBuilding(104, "Aged Arch Rock", "", 3, 37, 1f, 2, 73, 55, true, false, 3, 1, "set_old_arch_rock", true, false, false, "303", false, 1, 0, 25, 0, 0, 0);
			builder[105] = new CBuilding(105, "Blue Romantic Well", "", 3, 1400, 1f, 1, 28, 49, true, false, 2, 2, "set_romantic_well1", true, false, false, "3333", false, 0.9f, 0, 22, 0, 0, 0);
			builder[106] = new CBuilding(106, "Red Romantic Well", "", 3, 49, 1f, 2, 119, 69, true, false, 2, 2, "set_romantic_well2", true, false, false, "3333", false, 0.9f, 0, 34, 0, 0, 0);
			builder[107] = new CBuilding(107, "White Fenced Windmill", "", 3, 49, 1f, 2, 26, 18, true, false, 2, 2, "set_romantic_windmill", true, false, false, "3333", false, 1.1f, 0, 7, 0, 0, 0);
			builder[108] = new CBuilding(108, "Aged Ruins", "", 3, 65, 1f, 2, 106, 22, true, false, 4, 3, "set_ruins", true, false, false, "321133333313", false, 1, 0, 9, 0, 0, 0);
			builder[109] = new CBuilding(109, "Relaxing Shade", "", 2, 49, 1f, 2, 4, 5, true, false, 2, 2, "set_tropical_bed", true, true, false, "2233", false, 1, 0, 0, 0, 0, 0);
			// The unexplored rows, keys 110 to 114, pass the same asset name as their display
			// name.
			builder[110] = new CBuilding(110, "unexplored4x4", "", 4, 1, 1f, 1, 0, 0, true, false, 4, 4, "unexplored4x4", false, false, false, "3333333333333333", false, 1, 0, 0, 0, 0, 0);
			builder[111] = new CBuilding(111, "unexplored3x3", "", 4, 1, 1f, 1, 0, 0, true, false, 3, 3, "unexplored3x3", false, false, false, "333333333", false, 1, 0, 0, 0, 0, 0);
			builder[112] = new CBuilding(112, "unexplored2x2", "", 4, 1, 1f, 1, 0, 0, true, false, 2, 2, "unexplored2x2", false, false, false, "3333", false, 1, 0, 0, 0, 0, 0);
			builder[113] = new CBuilding(113, "unexplored1x1", "", 4, 1, 1f, 1, 0, 0, true, false, 1, 1, "unexplored1x1", false, false, false, "3", false, 1, 0, 0, 0, 0, 0);
			builder[114] = new CBuilding(114, "unexplored1x1v2", "", 4, 1, 1f, 1, 0, 0, true, false, 1, 1, "unexplored1x1v2", false, false, false, "3", false, 1, 0, 0, 0, 0, 0);
			builder[115] = new CBuilding(115, "3-Way Fence", "", 4, 10, 1f, 1, 0, 2, true, false, 1, 1, "fence_trio", true, false, false, "3", false, 0.6f, 0, 0, 0, 0, 0);
			builder[116] = new CBuilding(116, "White 3-Way Fence", "", 4, 10, 1f, 1, 0, 3, true, false, 1, 1, "fence_trio2", true, false, false, "3", false, 0.6f, 0, 0, 0, 0, 0);
			builder[117] = new CBuilding(117, "Cross Fence", "", 4, 10, 1f, 1, 0, 2, true, true, 1, 1, "fence_cross", true, false, false, "3", false, 0.6f, 0, 0, 0, 0, 0);
			builder[118] = new CBuilding(118, "White Cross Fence", "", 4, 10, 1f, 1, 0, 3, true, true, 1, 1, "fence_cross2", true, false, false, "3", false, 0.6f, 0, 0, 0, 0, 0);
			// The fertility statues pass the statue codes 1, 2 and 3 as their second-to-last
			// argument.
			builder[119] = new CBuilding(119, "T-Rex Fertility Statue", "All T-Rexes grow 2x faster!", 4, 240, 1f, 2, 0, 1, true, false, 1, 1, "statue_trex1", true, false, false, "3", false, 1, 0, 0, 4, 1, 0);
			builder[120] = new CBuilding(120, "Bronto Fertility Statue", "All Brontos grow 2x faster!", 4, 240, 1f, 2, 0, 1, true, false, 2, 2, "statue_bronto1", true, false, false, "3333", false, 1, 0, 0, 6, 2, 0);
			builder[121] = new CBuilding(121, "Trice Fertility Statue", "All Trices grow 2x faster!", 4, 240, 1f, 2, 0, 1, true, false, 1, 1, "statue_trice1", true, false, false, "3", false, 1, 0, 0, 8, 3, 0);
			builder[122] = new CBuilding(122, "Cobblestone Road", "", 4, 10, 1f, 1, 0, 4, true, false, 1, 1, "road1", true, true, false, "4", false, 0.6f, 0, 0, 0, 0, 0);
			builder[123] = new CBuilding(123, "Flagstone Road", "", 4, 10, 1f, 1, 0, 5, true, false, 1, 1, "road2", true, true, false, "4", false, 0.6f, 0, 0, 0, 0, 0);
			builder[124] = new CBuilding(124, "Flat Stone", "", 4, 10, 1f, 1, 0, 6, true, false, 1, 1, "road3", true, true, false, "4", false, 0.6f, 0, 0, 0, 0, 0);
			builder[125] = new CBuilding(125, "Tile Road", "", 4, 10, 1f, 1, 0, 7, true, false, 1, 1, "road4", true, true, false, "4", false, 0.6f, 0, 0, 0, 0, 0);
			// The prosperity statues, keys 126 to 128, pass the statue codes 5, 4 and 6 in that
			// order.
			builder[126] = new CBuilding(126, "Bronto Prosperity Statue", "Training and taming Brontos gives 2x more coins and xp!", 4, 240, 1f, 2, 0, 1, true, false, 2, 2, "statue_bronto2", true, false, false, "3333", false, 1, 0, 0, 7, 5, 0);
			builder[127] = new CBuilding(127, "T-Rex Prosperity Statue", "Training and taming T-Rexes gives 2x more coins and xp!", 4, 240, 1f, 2, 0, 1, true, false, 1, 1, "statue_trex2", true, false, false, "3", false, 1, 0, 0, 5, 4, 0);
			builder[128] = new CBuilding(128, "Trice Prosperity Statue", "Training and taming Trices gives 2x more coins and xp!", 4, 240, 1f, 2, 0, 1, true, false, 1, 1, "statue_trice2", true, false, false, "3", false, 1, 0, 0, 9, 6, 0);
			// Pumpkin Patch passes 7 as the last argument. Every other row passes 0 there.
			builder[129] = new CBuilding(129, "Pumpkin Patch", "", 2, 49, 1f, 2, 4, 9, true, false, 2, 2, "set_pumpkin_field", true, true, false, "2333", false, 0.9f, 0, 0, 0, 0, 7);

			// The field is set only after the last row, key 129, is added.
			BUILDINGS12 = builder;
			// This list is a one-time copy of the dictionary's values for version 12.
			BUILDINGS12List = new List<CBuilding>(builder.Values);
		}
	}

	/// <summary>
	/// This returns the cached version 12 dictionary, built on the first call.
	/// </summary>
	public static Dictionary<int, CBuilding> getBUILDINGS12() {
		initBUILDINGS12 ();
		return BUILDINGS12;
	}

	/// <summary>
	/// This returns the version 12 list, which holds the same instances as the dictionary.
	/// </summary>
	public static List<CBuilding> getBUILDINGS12List() {
		initBUILDINGS12 ();
		return BUILDINGS12List;
	}

	/// <summary>
	/// The content-version-13 table is also what every unmatched content version falls back to in
	/// the selectors below.
	/// </summary>
	private static Dictionary<int, CBuilding> BUILDINGS13;
	private static List<CBuilding> BUILDINGS13List;
	
	/// <summary>
	/// This builds the version 13 table once. The selectors call it both for content version 13 and
	/// for any value that is not 11 or 12.
	/// </summary>
	static void initBUILDINGS13 ()
	{
		// If a constructor throws, the field stays null and the table is retried on the next call.
		if (BUILDINGS13 == null)
		{
			Dictionary<int, CBuilding> builder = new Dictionary<int, CBuilding>();
			
			// 1, 2, 3, 4, 5, 6, 7, 8, 9, 10
			builder[1] = new CBuilding(1, "Flag", "", 3, 375, 1.5f, 1, 5, 33, true, true, 1, 1, "flag", true, true, false, "2", false, 1, 0, 14, 0, 0, 0);
			// Key and first argument must match here too, because lookups by key return this
			// object.
			builder[2] = new CBuilding(2, "Banana Tree", "", 2, 1125, 1.5f, 1, 15, 86, true, false, 1, 1, "banana_tree", true, true, false, "2", false, 1, 0, 51, 0, 0, 0);
			builder[3] = new CBuilding(3, "Flowers", "", 2, 420, 1.2f, 1, 7, 43, true, false, 1, 1, "flowers1", true, true, false, "1", false, 0.5f, 0, 19, 0, 0, 0);
			builder[4] = new CBuilding(4, "Pine Tree", "", 2, 225, 1.5f, 1, 3, 11, true, false, 1, 1, "forest_tree", true, true, false, "2", false, 1.2f, 0, 0, 0, 0, 0);
			builder[5] = new CBuilding(5, "Leaf Tree", "", 2, 1200, 1.5f, 1, 16, 19, true, false, 2, 2, "leaf_tree", true, true, false, "2222", false, 1.2f, 0, 7, 0, 0, 0);
			builder[6] = new CBuilding(6, "Palm Tree", "", 2, 50, 1f, 1, 1, 1, true, false, 1, 1, "palm_tree", true, true, false, "2", false, 1, 0, 0, 3, 0, 0);
			// Arch Rock passes 3 and 1 with "202", the same shape as Gate at key 14 and Ancient
			// Gate at key 52.
			builder[7] = new CBuilding(7, "Arch Rock", "", 3, 3825, 1.5f, 1, 51, 92, true, false, 3, 1, "arch_rock2", true, false, false, "202", false, 1, 0, 57, 0, 0, 0);
			builder[8] = new CBuilding(8, "Broken Stone", "", 3, 200, 1f, 1, 4, 20, true, false, 1, 1, "broken_stone", true, true, false, "2", false, 0.6f, 0, 8, 0, 0, 0);
			builder[9] = new CBuilding(9, "Lean Cactus", "", 2, 50, 1f, 1, 1, 1, true, false, 1, 1, "cactus", true, true, false, "2", false, 1, 0, 0, 2, 0, 0);
			builder[10] = new CBuilding(10, "Cave", "", 3, 6300, 2f, 1, 63, 41, true, true, 3, 3, "cave", true, false, false, "333333333", false, 1, 0, 18, 0, 0, 0);
			// 11, 12, 13, 14, 15, 16, 17, 18, 19, 20
			builder[11] = new CBuilding(11, "White Fence", "", 4, 20, 1f, 1, 0, 3, true, false, 1, 1, "fence2", true, true, false, "3", false, 0.6f, 0, 0, 0, 0, 0);
			builder[12] = new CBuilding(12, "Fence", "", 4, 10, 1f, 1, 0, 2, true, false, 1, 1, "fence", true, true, false, "3", false, 0.6f, 0, 0, 0, 0, 0);
			builder[13] = new CBuilding(13, "Fountain", "", 3, 75, 1.5f, 1, 1, 5, true, false, 1, 1, "fountain", true, true, false, "3", false, 0.6f, 0, 0, 0, 0, 0);
			builder[14] = new CBuilding(14, "Gate", "", 3, 3300, 2f, 1, 33, 68, true, false, 3, 1, "gate", true, false, false, "202", false, 1, 0, 33, 0, 0, 0);
			builder[15] = new CBuilding(15, "Gazebo", "", 3, 4500, 1.5f, 1, 60, 84, true, true, 2, 2, "gazebo", true, false, false, "3333", false, 1, 0, 49, 0, 0, 0);
			builder[16] = new CBuilding(16, "Red Lighthouse", "", 3, 7000, 2.5f, 1, 56, 80, true, false, 2, 2, "light_house", true, false, false, "3333", false, 1.6f, 0, 45, 0, 0, 0);
			builder[17] = new CBuilding(17, "Pyramid", "", 3, 79, 1f, 2, 165, 19, true, false, 5, 5, "maya", true, false, false, "3333333333333333333333333", false, 0.85f, 0, 7, 0, 0, 0);
			builder[18] = new CBuilding(18, "Big Brown Mushroom", "", 2, 100, 1f, 1, 2, 6, true, false, 1, 1, "mushroom_big", true, true, false, "2", false, 1, 0, 0, 0, 0, 0);
			builder[19] = new CBuilding(19, "Big Green Mushroom", "", 2, 500, 1f, 1, 10, 66, true, false, 1, 1, "mushroom_big2", true, true, false, "2", false, 1, 0, 31, 0, 0, 0);
			builder[20] = new CBuilding(20, "Big Spotted Mushroom", "", 2, 850, 1f, 1, 17, 94, true, false, 1, 1, "mushroom_big3", true, true, false, "2", false, 1, 0, 59, 0, 0, 0);
			// 21, 22, 23, 24, 25, 26, 27, 28, 29, 30
			builder[21] = new CBuilding(21, "Nest", "Every dino needs a nest", 4, 59, 1f, 2, 0, 1, true, false, 2, 2, "nest", true, true, false, "1111", false, 1, 0, 0, 2, 0, 0);
			builder[22] = new CBuilding(22, "Indigenous Gate", "", 3, 1200, 2f, 1, 12, 36, true, false, 2, 1, "nippon", true, false, false, "22", false, 1, 0, 16, 0, 0, 0);
			builder[23] = new CBuilding(23, "Violet Parasol", "", 3, 2100, 1.5f, 1, 28, 44, true, false, 2, 2, "parasol", true, false, false, "2222", false, 1, 0, 20, 0, 0, 0);
			builder[24] = new CBuilding(24, "Pillar", "", 3, 720, 1.2f, 1, 12, 76, true, true, 1, 1, "pillar", true, true, false, "3", false, 1, 0, 41, 0, 0, 0);
			builder[25] = new CBuilding(25, "Signpost", "", 3, 1100, 1f, 1, 22, 103, true, true, 1, 1, "sign", true, true, false, "2", false, 1, 0, 76, 0, 0, 0);
			builder[26] = new CBuilding(26, "Standing Stones", "", 3, 100, 1f, 1, 2, 1, true, false, 2, 1, "stonehenge", true, false, false, "33", false, 1, 0, 0, 3, 0, 0);
			builder[27] = new CBuilding(27, "Stones", "", 3, 750, 1f, 1, 15, 88, true, false, 1, 1, "stones", true, true, false, "2", false, 0.6f, 0, 53, 0, 0, 0);
			builder[28] = new CBuilding(28, "Tiki Statue", "", 3, 825, 1.5f, 1, 11, 72, true, false, 1, 1, "tiki", true, true, false, "2", false, 1, 0, 37, 0, 0, 0);
			builder[29] = new CBuilding(29, "Treasure Chest", "", 4, 1, 1f, 1, 0, 0, true, false, 1, 1, "treasure", false, false, false, "3", false, 1, 0, 0, 0, 0, 0);
			builder[30] = new CBuilding(30, "Well", "", 3, 375, 1.5f, 1, 5, 29, true, false, 1, 1, "well", true, true, false, "3", false, 1, 0, 12, 0, 0, 0);
			// 31, 32, 33, 34, 35, 36, 37, 38, 39, 40
			builder[31] = new CBuilding(31, "Windmill", "", 3, 49, 1f, 2, 277, 104, true, false, 2, 2, "windmill", true, false, false, "3333", false, 1.2f, 0, 78, 0, 0, 0);
			builder[32] = new CBuilding(32, "Standing Stones", "", 3, 960, 1.2f, 1, 16, 56, true, false, 2, 1, "stonehenge2", true, false, false, "33", false, 1, 0, 26, 0, 0, 0);
			builder[33] = new CBuilding(33, "Stones", "", 3, 50, 1f, 1, 1, 1, true, false, 1, 1, "stones2", true, true, false, "2", false, 0.6f, 0, 0, 2, 0, 0);
			builder[34] = new CBuilding(34, "Tiki Statue", "", 3, 400, 2f, 1, 4, 24, true, false, 1, 1, "tiki2", true, true, false, "2", false, 1, 0, 10, 0, 0, 0);
			// Love Nest shares the asset "nest" with key 21. Its description differs.
			builder[35] = new CBuilding(35, "Love Nest", "Nest for dino eggs", 4, 139, 1f, 2, 0, 1, true, false, 2, 2, "nest", true, true, false, "1111", false, 1, 0, 0, 3, 0, 0);
			builder[36] = new CBuilding(36, "Foliage", "", 2, 250, 1f, 1, 5, 31, true, false, 1, 1, "vegetation1", true, true, false, "0", false, 0.5f, 0, 13, 0, 0, 0);
			builder[37] = new CBuilding(37, "Foliage", "", 2, 400, 1f, 1, 8, 54, true, false, 1, 1, "vegetation2", true, true, false, "0", false, 0.5f, 0, 25, 0, 0, 0);
			builder[38] = new CBuilding(38, "Foliage", "", 2, 650, 1f, 1, 13, 78, true, false, 1, 1, "vegetation3", true, true, false, "0", false, 0.5f, 0, 43, 0, 0, 0);
			builder[39] = new CBuilding(39, "Foliage", "", 2, 100, 1f, 1, 2, 8, true, false, 1, 1, "vegetation4", true, true, false, "0", false, 0.5f, 0, 0, 0, 0, 0);
			builder[40] = new CBuilding(40, "Foliage", "", 2, 950, 1f, 1, 19, 97, true, false, 1, 1, "vegetation5", true, true, false, "0", false, 0.5f, 0, 64, 0, 0, 0);
			// 41
			builder[41] = new CBuilding(41, "Corner Fence", "", 4, 10, 1f, 1, 0, 2, true, false, 1, 1, "fence_corner", true, true, false, "3", false, 0.6f, 0, 0, 0, 0, 0);
			// 42
			builder[42] = new CBuilding(42, "Dino Food", "Feeds up to 6 dinos", 4, 10, 1f, 1, 0, 1, true, true, 2, 2, "dino_food", true, false, true, "3333", false, 1, 0, 0, 1, 0, 0);
			// 43, 44, 45, 46, 47, 48, 49
			builder[43] = new CBuilding(43, "Sakura Tree", "", 2, 4640, 1.45f, 1, 64, 90, true, false, 2, 2, "leaf_tree2", true, true, false, "2222", false, 1.2f, 0, 55, 0, 0, 0);
			builder[44] = new CBuilding(44, "Jacaranda Tree", "", 2, 2100, 1.5f, 1, 28, 51, true, false, 2, 2, "leaf_tree3", true, true, false, "2222", false, 1.2f, 0, 23, 0, 0, 0);
			builder[45] = new CBuilding(45, "Arch Rock", "", 3, 675, 1.5f, 1, 9, 10, true, false, 3, 1, "arch_rock", true, false, false, "303", false, 1, 0, 0, 0, 0, 0);
			builder[46] = new CBuilding(46, "Tall Banana Tree", "", 2, 675, 1.5f, 1, 9, 63, true, false, 1, 1, "banana_tree_big", true, true, false, "2", false, 1, 0, 29, 0, 0, 0);
			builder[47] = new CBuilding(47, "Slouching Banana Tree", "", 2, 50, 1f, 1, 1, 2, true, false, 1, 1, "banana_tree_sad", true, true, false, "2", false, 1, 0, 0, 0, 0, 0);
			builder[48] = new CBuilding(48, "Broken Stone", "", 3, 500, 1f, 1, 10, 64, true, false, 1, 1, "broken_stone2", true, true, false, "2", false, 0.6f, 0, 30, 0, 0, 0);
			builder[49] = new CBuilding(49, "Stout Cactus", "", 2, 540, 1.2f, 1, 9, 62, true, false, 1, 1, "cactus2", true, true, false, "2", false, 1, 0, 29, 0, 0, 0);
			// 50, 51, 52, 53, 54, 55, 56, 57, 58, 59
			builder[50] = new CBuilding(50, "White Corner Fence", "", 4, 20, 1f, 1, 0, 3, true, false, 1, 1, "fence_corner2", true, true, false, "3", false, 0.6f, 0, 0, 0, 0, 0);
			builder[51] = new CBuilding(51, "Fountain", "", 3, 1200, 1.2f, 1, 20, 99, true, false, 1, 1, "fountain2", true, true, false, "3", false, 0.6f, 0, 68, 0, 0, 0);
			builder[52] = new CBuilding(52, "Ancient Gate", "", 3, 2400, 2f, 1, 24, 53, true, false, 3, 1, "gate2", true, false, false, "202", false, 1, 0, 24, 0, 0, 0);
			builder[53] = new CBuilding(53, "Gazebo", "", 3, 200, 1f, 1, 4, 3, true, true, 2, 2, "gazebo2", true, false, false, "3333", false, 1, 0, 0, 0, 0, 0);
			builder[54] = new CBuilding(54, "Blue Lighthouse", "", 3, 49, 1f, 2, 62, 38, true, false, 2, 2, "light_house2", true, false, false, "3333", false, 1.6f, 0, 17, 0, 0, 0);
			builder[55] = new CBuilding(55, "Big Orange Mushroom", "", 2, 300, 1f, 1, 6, 39, true, false, 1, 1, "mushroom_big4", true, true, false, "2", false, 1, 0, 17, 0, 0, 0);
			builder[56] = new CBuilding(56, "Red Drunken Mushroom", "", 2, 675, 1.5f, 1, 9, 58, true, false, 1, 1, "mushroom_drunk", true, true, false, "2", false, 1, 0, 27, 0, 0, 0);
			builder[57] = new CBuilding(57, "Blue Drunken Mushroom", "", 2, 50, 1f, 1, 1, 1, true, false, 1, 1, "mushroom_drunk2", true, true, false, "2", false, 1, 0, 0, 1, 0, 0);
			builder[58] = new CBuilding(58, "Green Drunken Mushroom", "", 2, 260, 1.3f, 1, 4, 26, true, false, 1, 1, "mushroom_drunk3", true, true, false, "2", false, 1, 0, 11, 0, 0, 0);
			builder[59] = new CBuilding(59, "Tall Gray Mushroom", "", 2, 350, 1f, 1, 7, 46, true, false, 1, 1, "mushroom_long", true, true, false, "2", false, 1, 0, 21, 0, 0, 0);
			// 60, 61, 62, 63, 64, 65, 66, 67, 68, 69
			builder[60] = new CBuilding(60, "Tall Pink Mushroom", "", 2, 150, 1f, 1, 3, 15, true, false, 1, 1, "mushroom_long2", true, true, false, "2", false, 1, 0, 5, 0, 0, 0);
			builder[61] = new CBuilding(61, "Tall Blue Mushroom", "", 2, 840, 1.2f, 1, 14, 82, true, false, 1, 1, "mushroom_long3", true, true, false, "2", false, 1, 0, 47, 0, 0, 0);
			builder[62] = new CBuilding(62, "Tall Palm Tree", "", 2, 240, 1.2f, 1, 4, 22, true, false, 1, 1, "palm_tree_big", true, true, false, "2", false, 1, 0, 9, 0, 0, 0);
			builder[63] = new CBuilding(63, "Slouching Palm Tree", "", 2, 360, 1.2f, 1, 6, 35, true, false, 1, 1, "palm_tree_sad", true, true, false, "2", false, 1, 0, 15, 0, 0, 0);
			builder[64] = new CBuilding(64, "Blue Parasol", "", 3, 200, 1f, 1, 4, 1, true, false, 2, 2, "parasol2", true, false, false, "2222", false, 1, 0, 0, 1, 0, 0);
			builder[65] = new CBuilding(65, "Lovely Parasol", "", 3, 5400, 1.5f, 1, 72, 95, true, false, 2, 2, "parasol3", true, false, false, "2222", false, 1, 0, 60, 0, 0, 0);
			builder[66] = new CBuilding(66, "Lucky Parasol", "", 3, 1200, 1.5f, 1, 16, 17, true, false, 2, 2, "parasol4", true, false, false, "2222", false, 1, 0, 6, 0, 0, 0);
			builder[67] = new CBuilding(67, "Ancient Pillar", "", 3, 120, 1.2f, 1, 2, 7, true, true, 1, 1, "pillar2", true, true, false, "3", false, 1, 0, 0, 0, 0, 0);
			builder[68] = new CBuilding(68, "Well", "", 3, 150, 1f, 1, 3, 12, true, false, 1, 1, "well2", true, true, false, "3", false, 1, 0, 4, 0, 0, 0);
			builder[69] = new CBuilding(69, "Windmill", "", 3, 4500, 2.5f, 1, 36, 61, true, false, 2, 2, "windmill2", true, false, false, "3333", false, 1.2f, 0, 28, 0, 0, 0);
			// Great Leaf Tree uses 3 and 3 with "111131111".
			builder[70] = new CBuilding(70, "Great Leaf Tree", "", 2, 49, 1f, 2, 79, 25, true, false, 3, 3, "set_big_tree", true, true, false, "111131111", false, 1, 0, 10, 0, 0, 0);
			builder[71] = new CBuilding(71, "Great Sakura Tree", "", 2, 59, 1f, 2, 158, 41, true, false, 3, 3, "set_big_tree_pink", true, true, false, "111131111", false, 1, 0, 18, 0, 0, 0);
			builder[72] = new CBuilding(72, "Great Jacaranda Tree", "", 2, 59, 1f, 2, 465, 95, true, false, 3, 3, "set_big_tree_blue", true, true, false, "111131111", false, 1, 0, 60, 0, 0, 0);
			builder[73] = new CBuilding(73, "Tiny Flower Bed", "", 2, 49, 1f, 2, 84, 48, true, false, 2, 2, "set_color_garden", true, true, false, "1333", false, 0.85f, 0, 22, 0, 0, 0);
			builder[74] = new CBuilding(74, "Giant Blue Mushroom", "", 2, 49, 1f, 2, 26, 17, true, false, 2, 2, "set_giant_mushrooms1", true, true, false, "2333", false, 1, 0, 6, 0, 0, 0);
			builder[75] = new CBuilding(75, "Giant Red Mushroom", "", 2, 49, 1f, 2, 180, 87, true, false, 2, 2, "set_giant_mushrooms2", true, true, false, "2333", false, 1, 0, 52, 0, 0, 0);
			builder[76] = new CBuilding(76, "Stonehenge", "", 3, 59, 1f, 2, 722, 85, true, false, 4, 4, "stonehenge_big", true, false, false, "3333333333333333", false, 1, 0, 50, 0, 0, 0);
			builder[77] = new CBuilding(77, "Fairy Ring", "", 2, 59, 1f, 2, 109, 32, true, false, 3, 3, "fairy_ring", true, true, false, "333333333", false, 1, 0, 14, 0, 0, 0);
			builder[78] = new CBuilding(78, "Flowers", "", 2, 50, 1f, 1, 1, 4, true, false, 1, 1, "flowers2", true, true, false, "1", false, 0.5f, 0, 0, 0, 0, 0);
			builder[79] = new CBuilding(79, "Flowers", "", 2, 1050, 1f, 1, 21, 101, true, false, 1, 1, "flowers3", true, true, false, "1", false, 0.5f, 0, 72, 0, 0, 0);
			builder[80] = new CBuilding(80, "Flowers", "", 2, 550, 1f, 1, 11, 70, true, false, 1, 1, "flowers4", true, true, false, "1", false, 0.5f, 0, 35, 0, 0, 0);
			builder[81] = new CBuilding(81, "Magic Red Mushroom", "", 2, 25, 1f, 2, 64, 102, true, false, 1, 1, "mushroom_drunk4", true, true, false, "2", false, 1, 0, 74, 0, 0, 0);
			builder[82] = new CBuilding(82, "Magic Blue Mushroom", "", 2, 25, 1f, 2, 30, 67, true, false, 1, 1, "mushroom_long4", true, true, false, "2", false, 1, 0, 32, 0, 0, 0);
			builder[83] = new CBuilding(83, "Mystical Tree", "", 2, 49, 1f, 2, 97, 60, true, false, 2, 2, "leaf_tree4", true, true, false, "2222", false, 1.2f, 0, 28, 0, 0, 0);
			builder[84] = new CBuilding(84, "Blooming Tree", "", 2, 49, 1f, 2, 132, 71, true, false, 2, 2, "leaf_tree5", true, true, false, "2222", false, 1.2f, 0, 36, 0, 0, 0);
			builder[85] = new CBuilding(85, "Flowery Indigenous Gate", "", 3, 49, 1f, 2, 3, 2, true, false, 3, 1, "set_japanese_gate", true, false, false, "313", false, 1, 0, 0, 0, 0, 0);
			builder[86] = new CBuilding(86, "Gated Red Lighthouse", "", 3, 49, 1f, 2, 13, 6, true, false, 2, 2, "set_lighthouse", true, false, false, "3333", false, 1.6f, 0, 0, 0, 0, 0);
			builder[87] = new CBuilding(87, "Whispering Fountain", "", 3, 49, 1f, 2, 33, 73, true, false, 1, 1, "fountain3", true, true, false, "3", false, 0.6f, 0, 38, 0, 0, 0);
			builder[88] = new CBuilding(88, "Starry Gazebo", "", 3, 49, 1f, 2, 62, 34, true, false, 2, 2, "gazebo3", true, false, false, "3333", false, 1, 0, 15, 0, 0, 0);
			builder[89] = new CBuilding(89, "Sparkling Tiki Statue", "", 3, 25, 1f, 2, 24, 59, true, false, 1, 1, "tiki3", true, true, false, "3", false, 1, 0, 27, 0, 0, 0);
			builder[90] = new CBuilding(90, "Mystic Gate", "", 3, 49, 1f, 2, 155, 93, true, false, 3, 1, "gate3", true, false, false, "202", false, 1, 0, 58, 0, 0, 0);
			builder[91] = new CBuilding(91, "Lost Treasure Chest", "", 3, 49, 1f, 2, 110, 66, true, false, 2, 2, "set_lost_treasure", true, false, false, "3333", false, 1, 0, 31, 0, 0, 0);
			builder[92] = new CBuilding(92, "Small Melon Patch", "", 2, 49, 1f, 2, 4, 2, true, false, 2, 2, "set_melon_field", true, true, false, "2333", false, 0.9f, 0, 0, 0, 0, 0);
			builder[93] = new CBuilding(93, "Glowing Drunken Mushroom", "", 4, 1, 1f, 1, 0, 0, true, false, 1, 1, "mushroom_drunk5", false, false, false, "2", false, 1, 0, 0, 0, 0, 0);
			builder[94] = new CBuilding(94, "Funky Big Mushroom", "", 4, 1, 1f, 1, 0, 0, true, false, 1, 1, "mushroom_big5", false, false, false, "2", false, 1, 0, 0, 0, 0, 0);
			builder[95] = new CBuilding(95, "Wishing Well", "", 4, 1, 1f, 1, 0, 0, true, false, 1, 1, "well4", false, false, false, "3", false, 1, 0, 0, 0, 0, 0);
			builder[96] = new CBuilding(96, "Arcane Well", "", 3, 25, 1f, 2, 54, 96, true, false, 1, 1, "well3", true, true, false, "3", false, 1, 0, 62, 0, 0, 0);
			// The rows from 97 to 102 are the only ones with true in the flag after the digit
			// string.
			builder[97] = new CBuilding(97, "Wild Foliage", "", 4, 0, 1f, 1, 0, 0, true, false, 1, 1, "vegetation2", false, false, false, "0", true, 0.5f, 0, 0, 0, 0, 0);
			builder[98] = new CBuilding(98, "Wild Foliage", "", 4, 0, 1f, 1, 0, 0, true, false, 1, 1, "vegetation3", false, false, false, "0", true, 0.5f, 0, 0, 0, 0, 0);
			builder[99] = new CBuilding(99, "Wild Foliage", "", 4, 0, 1f, 1, 0, 0, true, false, 1, 1, "vegetation4", false, false, false, "0", true, 0.5f, 0, 0, 0, 0, 0);
			builder[100] = new CBuilding(100, "Wild Foliage", "", 4, 0, 1f, 1, 0, 0, true, false, 1, 1, "vegetation5", false, false, false, "0", true, 0.5f, 0, 0, 0, 0, 0);
			builder[101] = new CBuilding(101, "Old Stones", "", 4, 0, 1f, 1, 0, 0, true, false, 1, 1, "stones", false, false, false, "2", true, 0.6f, 0, 0, 0, 0, 0);
			builder[102] = new CBuilding(102, "Old Broken Stones", "", 4, 0, 1f, 1, 0, 0, true, false, 1, 1, "broken_stone", false, false, false, "2", true, 0.6f, 0, 0, 0, 0, 0);
			builder[103] = new CBuilding(103, "Giant Pine Tree", "", 2, 49, 1f, 2, 84, 52, true, false, 2, 2, "set_mushroom_tree", true, true, false, "2333", false, 1.2f, 0, 24, 0, 0, 0);
			builder[104] = new CBuilding(104, "Aged Arch Rock", "", 3, 37, 1f, 2, 73, 55, true, false, 3, 1, "set_old_arch_rock", true, false, false, "303", false, 1, 0, 25, 0, 0, 0);
			builder[105] = new CBuilding(105, "Blue Romantic Well", "", 3, 1400, 1f, 1, 28, 49, true, false, 2, 2, "set_romantic_well1", true, false, false, "3333", false, 0.9f, 0, 22, 0, 0, 0);
			builder[106] = new CBuilding(106, "Red Romantic Well", "", 3, 49, 1f, 2, 119, 69, true, false, 2, 2, "set_romantic_well2", true, false, false, "3333", false, 0.9f, 0, 34, 0, 0, 0);
			builder[107] = new CBuilding(107, "White Fenced Windmill", "", 3, 49, 1f, 2, 26, 18, true, false, 2, 2, "set_romantic_windmill", true, false, false, "3333", false, 1.1f, 0, 7, 0, 0, 0);
			// Aged Ruins passes 4 and 3 with a twelve-character digit string.
			builder[108] = new CBuilding(108, "Aged Ruins", "", 3, 65, 1f, 2, 106, 22, true, false, 4, 3, "set_ruins", true, false, false, "321133333313", false, 1, 0, 9, 0, 0, 0);
			builder[109] = new CBuilding(109, "Relaxing Shade", "", 2, 49, 1f, 2, 4, 5, true, false, 2, 2, "set_tropical_bed", true, true, false, "2233", false, 1, 0, 0, 0, 0, 0);
			builder[110] = new CBuilding(110, "unexplored4x4", "", 4, 1, 1f, 1, 0, 0, true, false, 4, 4, "unexplored4x4", false, false, false, "3333333333333333", false, 1, 0, 0, 0, 0, 0);
			builder[111] = new CBuilding(111, "unexplored3x3", "", 4, 1, 1f, 1, 0, 0, true, false, 3, 3, "unexplored3x3", false, false, false, "333333333", false, 1, 0, 0, 0, 0, 0);
			builder[112] = new CBuilding(112, "unexplored2x2", "", 4, 1, 1f, 1, 0, 0, true, false, 2, 2, "unexplored2x2", false, false, false, "3333", false, 1, 0, 0, 0, 0, 0);
			builder[113] = new CBuilding(113, "unexplored1x1", "", 4, 1, 1f, 1, 0, 0, true, false, 1, 1, "unexplored1x1", false, false, false, "3", false, 1, 0, 0, 0, 0, 0);
			builder[114] = new CBuilding(114, "unexplored1x1v2", "", 4, 1, 1f, 1, 0, 0, true, false, 1, 1, "unexplored1x1v2", false, false, false, "3", false, 1, 0, 0, 0, 0, 0);
			builder[115] = new CBuilding(115, "3-Way Fence", "", 4, 10, 1f, 1, 0, 2, true, false, 1, 1, "fence_trio", true, false, false, "3", false, 0.6f, 0, 0, 0, 0, 0);
			builder[116] = new CBuilding(116, "White 3-Way Fence", "", 4, 10, 1f, 1, 0, 3, true, false, 1, 1, "fence_trio2", true, false, false, "3", false, 0.6f, 0, 0, 0, 0, 0);
			builder[117] = new CBuilding(117, "Cross Fence", "", 4, 10, 1f, 1, 0, 2, true, true, 1, 1, "fence_cross", true, false, false, "3", false, 0.6f, 0, 0, 0, 0, 0);
			builder[118] = new CBuilding(118, "White Cross Fence", "", 4, 10, 1f, 1, 0, 3, true, true, 1, 1, "fence_cross2", true, false, false, "3", false, 0.6f, 0, 0, 0, 0, 0);
			// The T-Rex fertility statue passes statue code 1, UNIQUE_BUILDING_STATUE_TREX.
			builder[119] = new CBuilding(119, "T-Rex Fertility Statue", "All T-Rexes grow 2x faster!", 4, 240, 1f, 2, 0, 1, true, false, 1, 1, "statue_trex1", true, false, false, "3", false, 1, 0, 0, 4, 1, 0);
			builder[120] = new CBuilding(120, "Bronto Fertility Statue", "All Brontos grow 2x faster!", 4, 240, 1f, 2, 0, 1, true, false, 2, 2, "statue_bronto1", true, false, false, "3333", false, 1, 0, 0, 6, 2, 0);
			builder[121] = new CBuilding(121, "Trice Fertility Statue", "All Trices grow 2x faster!", 4, 240, 1f, 2, 0, 1, true, false, 1, 1, "statue_trice1", true, false, false, "3", false, 1, 0, 0, 8, 3, 0);
			// The roads, keys 122 to 125, are the only rows with the digit string "4".
			builder[122] = new CBuilding(122, "Cobblestone Road", "", 4, 10, 1f, 1, 0, 4, true, false, 1, 1, "road1", true, true, false, "4", false, 0.6f, 0, 0, 0, 0, 0);
			builder[123] = new CBuilding(123, "Flagstone Road", "", 4, 10, 1f, 1, 0, 5, true, false, 1, 1, "road2", true, true, false, "4", false, 0.6f, 0, 0, 0, 0, 0);
			builder[124] = new CBuilding(124, "Flat Stone", "", 4, 10, 1f, 1, 0, 6, true, false, 1, 1, "road3", true, true, false, "4", false, 0.6f, 0, 0, 0, 0, 0);
			builder[125] = new CBuilding(125, "Tile Road", "", 4, 10, 1f, 1, 0, 7, true, false, 1, 1, "road4", true, true, false, "4", false, 0.6f, 0, 0, 0, 0, 0);
			builder[126] = new CBuilding(126, "Bronto Prosperity Statue", "Training and taming Brontos gives 2x more coins and xp!", 4, 240, 1f, 2, 0, 1, true, false, 2, 2, "statue_bronto2", true, false, false, "3333", false, 1, 0, 0, 7, 5, 0);
			// The T-Rex prosperity statue passes 4, UNIQUE_BUILDING_STATUE_TREX_PROSPERITY.
			builder[127] = new CBuilding(127, "T-Rex Prosperity Statue", "Training and taming T-Rexes gives 2x more coins and xp!", 4, 240, 1f, 2, 0, 1, true, false, 1, 1, "statue_trex2", true, false, false, "3", false, 1, 0, 0, 5, 4, 0);
			builder[128] = new CBuilding(128, "Trice Prosperity Statue", "Training and taming Trices gives 2x more coins and xp!", 4, 240, 1f, 2, 0, 1, true, false, 1, 1, "statue_trice2", true, false, false, "3", false, 1, 0, 0, 9, 6, 0);
			// Pumpkin Patch ends with 7, the only non-zero last argument in this table.
			builder[129] = new CBuilding(129, "Pumpkin Patch", "", 2, 49, 1f, 2, 4, 9, true, false, 2, 2, "set_pumpkin_field", true, true, false, "2333", false, 0.9f, 0, 0, 0, 0, 7);

			// The field is assigned after every row is added, which ends the null check for good.
			BUILDINGS13 = builder;
			// This copies the values once, so later edits to the dictionary are not reflected in
			// the list.
			BUILDINGS13List = new List<CBuilding>(builder.Values);
		}
	}
	
	/// <summary>
	/// This returns the version 13 dictionary, building it on first use.
	/// </summary>
	public static Dictionary<int, CBuilding> getBUILDINGS13() {
		initBUILDINGS13 ();
		return BUILDINGS13;
	}
	
	/// <summary>
	/// This returns the version 13 list, building the table on first use.
	/// </summary>
	public static List<CBuilding> getBUILDINGS13List() {
		initBUILDINGS13 ();
		return BUILDINGS13List;
	}

	/// <summary>
	/// The table is chosen from Versions.CONTENT_VERSION at each call. A value of 11 or 12 gets its
	/// own table, and 13 or any other value, for example 10 or 14, gets the version 13 table. Only
	/// the selected table is built, so the other tables stay null until something asks for them.
	/// </summary>
	public static Dictionary<int, CBuilding> getBUILDINGS() {
		if (Versions.CONTENT_VERSION == 11) return getBUILDINGS11();
		if (Versions.CONTENT_VERSION == 12) return getBUILDINGS12();
		if (Versions.CONTENT_VERSION == 13) return getBUILDINGS13();
		// Any content version not matched above falls through to the version 13 table.
		return getBUILDINGS13();
	}

	/// <summary>
	/// This ignores Versions.CONTENT_VERSION and always returns the version 13 dictionary, even
	/// when the selector above would pick 11 or 12.
	/// </summary>
	public static Dictionary<int, CBuilding> getLastBUILDINGS() {
		return getBUILDINGS13();
	}
	
	/// <summary>
	/// This makes the same choice as getBUILDINGS, so for one version value the list and the
	/// dictionary come from the same table.
	/// </summary>
	public static List<CBuilding> getBUILDINGSList() {
		if (Versions.CONTENT_VERSION == 11) return getBUILDINGS11List();
		if (Versions.CONTENT_VERSION == 12) return getBUILDINGS12List();
		if (Versions.CONTENT_VERSION == 13) return getBUILDINGS13List();
		// Unmatched versions fall back to the version 13 list, as the dictionary selector does.
		return getBUILDINGS13List();
	}
	
	/// <summary>
	/// This always returns the version 13 list, whatever the content version.
	/// </summary>
	public static List<CBuilding> getLastBUILDINGSList() {
		return getBUILDINGS13List();
	}

	/// <summary>
	/// The category table is separate from the version tables and does not change with
	/// Versions.CONTENT_VERSION.
	/// </summary>
	private static Dictionary<int, CBuildingCategory> BUILDING_CATEGORIES;
	private static List<CBuildingCategory> BUILDING_CATEGORIESList;
	
	/// <summary>
	/// This follows the same lazy pattern as the building tables: it builds once when the field is
	/// null and assigns the field only after filling.
	/// </summary>
	static void initBUILDING_CATEGORIES ()
	{
		if (BUILDING_CATEGORIES == null)
		{
			Dictionary<int, CBuildingCategory> builder = new Dictionary<int, CBuildingCategory>();
			
			// The keys 2, 3 and 4 match BTYPE_NATURE, BTYPE_DECORATIONS and BTYPE_SPECIAL. They
			// are also the only values passed as the fourth argument of every building row. There
			// is no category 1, so a lookup with key 1 finds nothing.
			builder[2] = new CBuildingCategory(2, "Nature");
			builder[3] = new CBuildingCategory(3, "Decorations");
			builder[4] = new CBuildingCategory(4, "Special");

			// The field is set after all three categories are added.
			BUILDING_CATEGORIES = builder;
			// This list is a one-time copy of the three category values.
			BUILDING_CATEGORIESList = new List<CBuildingCategory>(builder.Values);
		}
	}
	
	/// <summary>
	/// This returns the shared category dictionary, built on the first call.
	/// </summary>
	public static Dictionary<int, CBuildingCategory> getBUILDING_CATEGORIES() {
		initBUILDING_CATEGORIES ();
		return BUILDING_CATEGORIES;
	}
	
	/// <summary>
	/// This returns the category list, which holds the same instances as the dictionary.
	/// </summary>
	public static List<CBuildingCategory> getBUILDING_CATEGORIESList() {
		initBUILDING_CATEGORIES ();
		return BUILDING_CATEGORIESList;
	}
}
