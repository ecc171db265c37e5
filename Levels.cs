/*
 * Holds the game's shared numeric and text constants as public static fields, plus three per-level
 * tables of CLevel rows and one list of CLevelUpEnergy ranges. Each table is built on first use: a
 * public getter calls its private init method, which fills a local dictionary only while the
 * backing field is still null, stores it, and then copies its values into a matching list.
 * getLEVELS and getLEVELSList pick a table from Versions.CONTENT_VERSION on every call, with 13
 * and any unrecognised value both giving the LEVELS13 data, while getLastLEVELS and
 * getLastLEVELSList always give LEVELS13. Every field is static and none is readonly or const, so
 * the values and the returned collections are shared state that any caller can change for the rest
 * of the process.
 */
using System.Collections.Generic;

/// <summary>
/// The class is not marked static, so it can be instantiated, but an instance carries no state of
/// its own. C# only lets these members be reached through the type name, as in
/// Levels.DINO_MAX_LEVEL.
/// </summary>
public class Levels
{
	/// <summary>
	/// These three version integers are independent fields. VERSION_FLASH and VERSION_SERVER share
	/// the value 16, but nothing ties them together, so raising one leaves the other as it is.
	/// </summary>
	public static int VERSION = 67;
	public static int VERSION_FLASH = 16;
	public static int VERSION_SERVER = 16;

    /// <summary>
    /// The mobile versions are strings, so an ordinal string comparison does not order them
    /// numerically. For example, "1.0.10" sorts before "1.0.8" because '1' comes before '8' in the
    /// fifth character.
    /// </summary>
    public static string VERSION_MOBILE = "1.0.8";
	/// <summary>
	/// The leading zero survives only because this is a string; parsing it as an int gives 1.
	/// </summary>
	public static string VERSION_MOBILE_RC = "01";
	public static string VERSION_MOBILE_DEBUG = "1.034";

	/// <summary>
	/// These three Android store codes run from 0 to 2, while the PLATFORM_ values further down
	/// give the same stores 3, 4 and 5. The two sets are separate numberings and must not be
	/// swapped for each other.
	/// </summary>
	public static int ANDROID_VERSION_GOOGLE = 0;
	public static int ANDROID_VERSION_AMAZON = 1;
	public static int ANDROID_VERSION_SAMSUNG = 2;
	/// <summary>
	/// This has the same value, 0, as ANDROID_VERSION_GOOGLE, so a stored 0 cannot tell the default
	/// apart from the Google entry.
	/// </summary>
	public static int MOBILE_VERSION_DEFAULT = 0;
	
	/// <summary>
	/// The NEW_VERSION_ codes run from 1 to 6 without gaps, and NEW_VERSION_MAX_LEVEL currently
	/// sits one above NEW_VERSION_BUILDING. An entry added after BUILDING would collide with 7
	/// unless MAX_LEVEL is moved as well.
	/// </summary>
	public static int NEW_VERSION_KIND = 1; // groups
	public static int NEW_VERSION_MARKING = 2; // marking group name and image
	public static int NEW_VERSION_SKIN_COLOR = 3; // skin color probability
	public static int NEW_VERSION_MARKING_COLOR = 4;
	public static int NEW_VERSION_DINO = 5; // dino data
	public static int NEW_VERSION_BUILDING = 6; // building generation probability & predators
	public static int NEW_VERSION_MAX_LEVEL = 7;
	
	/// <summary>
	/// The layer numbers are 1, then 8 to 15 in a row, then 29 and 31. Each value is distinct, so
	/// no two layers share a number; a new layer needs a number that none of these already uses.
	/// </summary>
	public static int LAYER_DEFAULT = 1;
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
	/// The ACTION_ codes are grouped by tens: building actions 1–6, dino actions 11–17, then 18–20,
	/// collection and storage 30–35, island 41–42, quests 50–53, friends 60–62, requests 70–71,
	/// missions 80–81, story and extras 90–95, settings and account 100–110, 111 for ACTION_NONE,
	/// and purchases 120–128. Every value is distinct, and a new action must take a number not
	/// listed here.
	/// </summary>
	public static int ACTION_BUILDING_BUY = 1;
	public static int ACTION_BUILDING_MOVE = 2;
	public static int ACTION_BUILDING_SELL = 3;
	public static int ACTION_BUILDING_STORAGE = 4;
	public static int ACTION_BUILDING_GET_FROM_STORAGE = 5;
	public static int ACTION_BUILDING_UNLOCK = 6;
	
	public static int ACTION_DINO_BREED = 11;
	public static int ACTION_DINO_MOVE = 12;
	public static int ACTION_DINO_GIFT = 13;
	public static int ACTION_DINO_RELEASE = 14;
	public static int ACTION_DINO_GROW_UP = 15;
	public static int ACTION_DINO_TAME = 16;
	public static int ACTION_DINO_TRAIN = 17;
	
	/// <summary>
	/// These three continue straight after ACTION_DINO_TRAIN (17), so the numbers 18–20 are taken
	/// even though the names are not dino actions.
	/// </summary>
	public static int ACTION_GENERATE_MINIGAME = 18;
	public static int ACTION_MINIGAME_RESULTS = 19;
	public static int ACTION_DINO_FEED_ISLAND = 20;
	
	public static int ACTION_UNLOCK_COLLECTION_DINO = 30;
	public static int ACTION_GET_DINO_FROM_COLLECTION = 31;
	public static int ACTION_BUY_DINO_STORE_DINO = 32;
	public static int ACTION_GET_DINO_FROM_STORAGE = 33;
	public static int ACTION_REMOVE_ITEM_FROM_STORAGE = 34;
    /// <summary>
    /// The value 35 extends the 30–34 block; the next free number in that block is 36.
    /// </summary>
    public static int ACTION_UNLOCK_LIMITED_DINO_FINAL = 35;
	
	public static int ACTION_ISLAND_FILL_POSITION = 41;
	public static int ACTION_ISLAND_EXPAND = 42;
	
	public static int ACTION_QUEST_PROGRESS = 50;
	public static int ACTION_QUEST_DONE = 51;
	public static int ACTION_ACHIEVEMENT_COMPLETED = 52;
	public static int ACTION_QUEST_PROGRESS_FINISH = 53;
	
	public static int ACTION_FRIEND_COLLECT = 60;
	public static int ACTION_FRIEND_QUEST_ACTION = 61;
	public static int ACTION_QUEST_ACTION = 62;
	
	public static int ACTION_REQUEST_PROCESS = 70;
	public static int ACTION_REQUEST_SEND = 71;
	
	public static int ACTION_MISSION_COMPLETE = 80;
	public static int ACTION_MISSION_FILL_DINO = 81;
	
	public static int ACTION_GENERATE_STORY = 90;
	public static int ACTION_LOST_DINO_REMOVE = 91;
	/// <summary>
	/// ACTION_OVERTAKE_FRIEND is an action code; the MAX_FRIEND_OVERTAKE_ and FRIEND_OVERTAKE_
	/// fields further down are separate limits and amounts, not codes in this numbering.
	/// </summary>
	public static int ACTION_OVERTAKE_FRIEND = 92;
	public static int ACTION_ADD_RELEASED_DINO_SHARED = 93;
	public static int ACTION_MYSTERY_BOX = 94;

    /// <summary>
    /// 95 is the last number in the 90s block; the next code jumps to 100.
    /// </summary>
    public static int ACTION_LEVEL_UP_BUY = 95;
	
	public static int ACTION_SAVE_SETTINGS = 100;
	public static int ACTION_MARK_QUEST_VISITED = 101;
	public static int ACTION_EVENT_ACKNOWLEDGED = 102;
	
	public static int ACTION_GET_REQUESTS = 103;
	
	/// <summary>
	/// The account-related codes 104–109 sit between ACTION_GET_REQUESTS (103) and
	/// ACTION_GAMBLING_WHEEL (110) with no gaps.
	/// </summary>
	public static int ACTION_CONNECT_WITH_FACEBOOK = 104;
	public static int ACTION_GET_USER_INFO_BY_FBUID = 105;
	public static int ACTION_ADD_FBUID_TO_CURRENT_USER = 106;
	public static int ACTION_UPDATE_GAMECENTER_FRIENDS = 107;
	
	public static int ACTION_ADD_REMOTE_NOTIFICATION_TOKEN = 108;
	public static int ACTION_LOG_OUT_FACEBOOK = 109;
	
	public static int ACTION_GAMBLING_WHEEL = 110;

	/// <summary>
	/// Unlike every other _NONE field in this class, this one is not 0. It is the ordinary number
	/// 111, sitting between 110 and 120, so a zero-initialised int does not read as ACTION_NONE.
	/// </summary>
	public static int ACTION_NONE = 111;
	
	/// <summary>
	/// The purchase codes run from 120 to 128 with one gem code for each store (App Store, Google
	/// Play, Amazon, Samsung) plus a debug one. Any store added here also needs matching entries in
	/// the ANDROID_VERSION_ and PLATFORM_ numberings, which use different numbers for the same
	/// stores.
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
	/// EVENT_ codes 1–9 reuse numbers that are also ACTION_, RESULT_ and other codes. The number
	/// alone does not say which kind of code it is; the context that reads it has to.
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
	/// These two are plain ints with no unit given here; MAX_NETWORK_DELAY is 130 and
	/// MAX_ACTIONS_QUEUE is 10.
	/// </summary>
	public static int MAX_NETWORK_DELAY = 130;
	public static int MAX_ACTIONS_QUEUE = 10;
	
	/// <summary>
	/// RESULT_OK is 1, not 0, and the codes run from 1 to 10 without gaps. A zero-initialised int
	/// result therefore matches none of these codes, including OK.
	/// </summary>
	public static int RESULT_OK = 1;
	public static int RESULT_INVALID_INPUT = 2; // non-recoverable (blacklist)
	public static int RESULT_INVALID_ACTION = 3; // non-recoverable (blacklist)
	public static int RESULT_NOT_LOGGED_IN = 4;
	public static int RESULT_OLD_VERSION = 5; // special handling
	public static int RESULT_INVALID_LOGIN = 6; // non-recoverable (blacklist)
	public static int RESULT_NOT_AUTHORIZED = 7; // special handling
	public static int RESULT_NOT_REGISTERED = 8; // special handling
	public static int RESULT_SESSION_EXPIRED = 9;
	/// <summary>
	/// RESULT_DUPLICATE_ACTION is the highest result code, at 10.
	/// </summary>
	public static int RESULT_DUPLICATE_ACTION = 10;
	
	/// <summary>
	/// These notification codes, 1 and 2, follow their own numbering; PLATFORM_ITUNES is 2 and
	/// PLATFORM_GOOGLE_PLAY is 3, so they cannot be used in place of the platform values.
	/// </summary>
	public static int REMOTE_NOTIFICATION_IOS = 1;
	public static int REMOTE_NOTIFICATION_ANDROID = 2;

	/// <summary>
	/// The wheel values 1–5 are distinct from ACTION_GAMBLING_WHEEL (110), which is the action code
	/// rather than a wheel value.
	/// </summary>
	public static int GAMBLING_WHEEL_DINO = 1;
	public static int GAMBLING_WHEEL_NATURE = 2;
	public static int GAMBLING_WHEEL_DECOR = 3;
	public static int GAMBLING_WHEEL_COINS = 4;
	public static int GAMBLING_WHEEL_ENERGY = 5;
    
    // level stuff
    public static int DINO_LEVEL_UNTAMED = 0;
    /// <summary>
    /// The dino levels step by one from UNTAMED (0) to 5TRICKS (6). DINO_MAX_LEVEL is a separate
    /// field that happens to equal DINO_LEVEL_5TRICKS, so adding a trick level also means raising
    /// DINO_MAX_LEVEL by hand; the valid range is 0 to 6, seven levels in all.
    /// </summary>
    public static int DINO_LEVEL_TAMED = 1;
    public static int DINO_LEVEL_1TRICK = 2;
    public static int DINO_LEVEL_2TRICKS = 3;
    public static int DINO_LEVEL_3TRICKS = 4;
    public static int DINO_LEVEL_4TRICKS = 5;
    public static int DINO_LEVEL_5TRICKS = 6;
    public static int DINO_MAX_LEVEL = 6;
    public static int DINO_TAME_XP_COEF = 4;
	/// <summary>
	/// The base of 40 lies inside the bounds MIN 1 and MAX 60. All three are separate fields, so
	/// keeping BASE between MIN and MAX is up to whoever edits them.
	/// </summary>
	public static int RETRIEVE_DINO_STORAGE_BASE_GEMS = 40;
	public static int RETRIEVE_DINO_STORAGE_MIN_GEMS = 1;
	public static int RETRIEVE_DINO_STORAGE_MAX_GEMS = 60;

	/// <summary>
	/// These four are floats; DINO_TAME_COINS_XP_COEF holds 1 written as an int literal and
	/// converted to 1.0f.
	/// </summary>
	public static float DINO_TRAIN_COINS_XP_ALL = 0.5f;
	public static float DINO_RELEASE_COINS_XP_ALL = 0.3f;
	public static float DINO_TAME_COINS_XP_COEF = 1;
	public static float DINO_LEVELUP_COINS_XP_COEF = 0.1f;

	/// <summary>
	/// The rotation values run from 0 to 3, which is 0 to NUM_ROTATIONS − 1. For example, (3 + 1) %
	/// 4 wraps ROTATION_270 back to ROTATION_NONE.
	/// </summary>
	public static int ROTATION_NONE = 0;
	public static int ROTATION_90 = 1;
	public static int ROTATION_180 = 2;
	public static int ROTATION_270 = 3;
	public static int NUM_ROTATIONS = 4;
    /// <summary>
    /// NUM_ROTATIONS_HALF equals ROTATION_180. Adding it modulo NUM_ROTATIONS turns a rotation by
    /// half a turn: ROTATION_90 (1) plus 2 gives 3, which is ROTATION_270.
    /// </summary>
    public static int NUM_ROTATIONS_HALF = 2;
	// currency
	public static int CURRENCY_COINS = 1;
	/// <summary>
	/// The currencies start at 1, so 0 is not a currency value.
	/// </summary>
	public static int CURRENCY_GEMS = 2;

    /// <summary>
    /// Each SIGN_ string wraps the character of the RAW_ field with the same suffix between the
    /// same leading and trailing text. The SIGN_ values are literals, not built from the RAW_
    /// fields, so changing one character means editing both fields.
    /// </summary>
    public static string SIGN_COINS = "^0Ⓐ^d";
    public static string SIGN_GEMS = "^0Ⓑ^d";
    public static string SIGN_ENERGY = "^0Ⓒ^d";
    public static string SIGN_DINOSCORE = "^0Ⓓ^d";
    public static string SIGN_XP = "^0Ⓔ^d";
    /// <summary>
    /// The RAW_ fields hold only the bare character, with none of the surrounding text used in the
    /// SIGN_ strings above.
    /// </summary>
    public static string RAW_SIGN_COINS = "Ⓐ";
    public static string RAW_SIGN_GEMS = "Ⓑ";
    public static string RAW_SIGN_ENERGY = "Ⓒ";
    public static string RAW_SIGN_DINOSCORE = "Ⓓ";
    public static string RAW_SIGN_XP = "Ⓔ";
    /// <summary>
    /// These three hold the character alone, with no wrapping text, unlike SIGN_COINS through
    /// SIGN_XP.
    /// </summary>
    public static string SIGN_EM_DASH = "–";
    public static string SIGN_EUR = "€";
    public static string SIGN_GBP = "£";

	// touch sensitivity
	public static float MOBILE_TOUCH_SENSITIVITY_ROBUST = 20; // 20 px on a phone before it switches from tap to pan
	/// <summary>
	/// FINE (30) is higher than ROBUST (20), so a touch has to move further before it leaves the
	/// tap state under the fine setting.
	/// </summary>
	public static float MOBILE_TOUCH_SENSITIVITY_FINE = 30; 	// only for things like hex grid where tapped hexes must be clear

	// text color
	public static int TEXT_COLOR_HEADER = 1;
	/// <summary>
	/// TEXT_COLOR_HEADER above and TEXT_COLOR_BUTTON both hold 1, so a colour ID of 1 cannot tell
	/// them apart. The values used are 0, 1, 2, 8 and 9, which leaves 3 to 7 unused.
	/// </summary>
	public static int TEXT_COLOR_WHITE = 0;
	public static int TEXT_COLOR_BUTTON = 1;
	public static int TEXT_COLOR_MAIN = 2;
	public static int TEXT_COLOR_HIGHLIGHT = 8;
	public static int TEXT_COLOR_RED = 9;

	/// <summary>
	/// These four share the value 0 with OBJECT_NONE, FRIEND_NONE, REWARD_NONE and
	/// MINIGAME_REWARD_TYPE_NONE, so 0 is the "none" value in each of those numberings.
	/// </summary>
	public static int DINO_NONE = 0;
	public static int NEST_NONE = 0;
	public static int BUILDING_NONE = 0;
	public static int USER_NONE = 0;

	// scaling
	public static float DINO_SCALE_HATCH = 0.3f;
	/// <summary>
	/// The dino scales go from 0.3 to 1.0 and the egg scales from 0.5 to 1.0; each end of a range
	/// is its own field.
	/// </summary>
	public static float DINO_SCALE_MATURE = 1.0f;
	public static float EGG_SCALE_BORN = 0.5f;
	public static float EGG_SCALE_HATCH = 1.0f;
	
	public static int MIN_GENERATED_FRIEND_TREASURES = 10;
	public static int MIN_GENERATED_MINIGAMES = 5;
	/// <summary>
	/// NUM_ROTATION is a separate field from NUM_ROTATIONS, although both hold 4. Changing one does
	/// not change the other, and ROTATION_AMOUNT below reads only NUM_ROTATION.
	/// </summary>
	public static int NUM_ROTATION = 4; // sent to server
	/// <summary>
	/// This is computed once, when the static fields are initialised: 360f / 4 = 90f. Static
	/// initialisers run in the order they appear in the source, so this line must stay below
	/// NUM_ROTATION; moved above it, it would read 0 and the float division would give positive
	/// infinity. Assigning NUM_ROTATION at runtime does not recompute this value.
	/// </summary>
	public static float ROTATION_AMOUNT = 360f / NUM_ROTATION; //degrees, not radians
	
	public static int SHOW_FRIEND_OVERTAKE_FROM_LEVEL = 4;

	/// <summary>
	/// Each of these level thresholds (between 2 and 15) is a key in all three level tables.
	/// </summary>
	public static int SHOW_NEW_DINOS_FROM_LEVEL = 4;
	public static int SHOW_INITIAL_POPUPS_FROM_LEVEL = 6;
	public static int MIN_QUEST_CHAIN_LEVEL = 6;
	/// <summary>
	/// This is one level below MIN_QUEST_CHAIN_LEVEL (6); they are separate fields and must be
	/// adjusted together if that gap matters.
	/// </summary>
	public static int MIN_QUEST_CHAIN_LEVEL_LIMITED_DINO = 5;
	public static int SHOW_ALL_COLLECTION_DINOS_FROM_LEVEL = 5;
	public static int MIN_BREED_POTION_LEVEL = 4;
	public static int SHOW_MOBILE_OFFERS_FROM_LEVEL = 5;
	public static int SHOW_RATE_DIALOG_FROM_LEVEL = 6;
	/// <summary>
	/// Despite sitting among the level thresholds, this value is a count of startups, not a level.
	/// </summary>
	public static int SHOW_RATE_DIALOG_AFTER_STARTUPS = 3;
	public static int GET_NOTIFICATION_TOKEN_FROM_LEVEL = 2;
	/// <summary>
	/// STARTER_PACK_MAX_LEVEL (15) is the only value in this group above 6.
	/// </summary>
	public static int STARTER_PACK_MAX_LEVEL = 15;
	public static int SHOW_INITIAL_DEAL_POPUP_AT_LEVEL = 6;
	public static int SHOW_VIDEO_REWARD_FROM_LEVEL = 6;
	
	public static int FACEBOOK_PAYMENT_STATE_CHARGE = 1;
	public static int FACEBOOK_PAYMENT_STATE_REFUNDED = 2;
	
	public static int CONFIRM_REMOVE_STORAGE_STACK_SIZE = 5;
	
	// time
	public static int MAX_FUTURE = 10800; // 3 hours UTC
	/// <summary>
	/// MAX_FUTURE_SAFE is exactly 3600 seconds more than MAX_FUTURE.
	/// </summary>
	public static int MAX_FUTURE_SAFE = 14400; // 4 hours UTC
	public static int MIN_QUEST_COINS = 10;
	public static int MIN_QUEST_XP = 5;
	/// <summary>
	/// Both bounds fit in an int, since 2,000,000,000 is below int.MaxValue (2,147,483,647). Their
	/// difference, 2,000,000,000 − 1,234,567,890 = 765,432,110, also fits, so subtracting them in
	/// int does not overflow.
	/// </summary>
	public static int UNIX_TIMESTAMP_MAX = 2000000000;
	public static int UNIX_TIMESTAMP_MIN = 1234567890;
	
	public static float MINIGAME_LENGTH = 30;
	/// <summary>
	/// The reward type values are 0, 2 and 3, leaving 1 unused as a type. GEMS_FROM and GEMS_TO
	/// below are range bounds, not types, even though they share the prefix.
	/// </summary>
	public static int MINIGAME_REWARD_TYPE_NONE = 0;
	public static int MINIGAME_REWARD_TYPE_COINS = 2;
	public static int MINIGAME_REWARD_TYPE_GEMS = 3;
	/// <summary>
	/// FROM and TO are both 1, so the range they describe holds the single value 1.
	/// </summary>
	public static int MINIGAME_REWARD_TYPE_GEMS_FROM = 1;
	public static int MINIGAME_REWARD_TYPE_GEMS_TO = 1;
	public static float MINIGAME_REWARD_TYPE_COINS_COEF = 0.001f;
	public static int MINIGAME_REWARD_TYPE_COINS_MIN = 5;
	/// <summary>
	/// These collect bounds are both 1 as well, so the range they give has only one value.
	/// </summary>
	public static int FRIEND_COLLECT_GEMS_FROM = 1;
	public static int FRIEND_COLLECT_GEMS_TO = 1;
	/// <summary>
	/// These are float coefficients; 0.2f, 0.5f and 0.3f are stored as their nearest binary values.
	/// </summary>
	public static float BUILDING_SELL_COEF = 0.2f;
	public static float COINS_XP_COEF = 0.5f;
	public static float EGG_TIME_COEF = 0.3f;
	public static float COLLECTION_CLONE_DINO_COEF = 5;

	/// <summary>
	/// The friend kinds are 0 to 2, and FRIEND_NONE shares 0 with the other _NONE fields.
	/// </summary>
	public static int FRIEND_NONE = 0;
	public static int FRIEND_HELPER = 1;
	public static int FRIEND_ACE = 2; 
	
	//Levels
	public static int SHOW_BUY_GEMS_REMINDER_AFTER_MINIGAMES = 5;
	
	//Balance
	public static int DINO_ATTRIBUTE_UNLOCK_COST = 19;
	/// <summary>
	/// DINO_COLLECTION_ACCEPT_COEF is the only float among these balance values.
	/// </summary>
	public static float DINO_COLLECTION_ACCEPT_COEF = 0.25f;
	public static int ISLAND_UNLOCK_LEVEL_GEMS = 29;
	public static int ISLAND_FRIEND_FILL_GEMS = 7;
	public static int BUILDING_UNLOCK_GEMS = 35;
	public static int BUILDING_FROM_STORAGE_GEMS = 20;
	public static int GAMBLING_COST_LUCKY = 9;
	public static int GAMBLING_COST_LEGENDARY = 29;
	/// <summary>
	/// The discounted legendary cost is 14, against 29 for GAMBLING_COST_LEGENDARY. These are
	/// separate fields, so changing the full price does not move the discount.
	/// </summary>
	public static int GAMBLING_COST_LEGENDARY_DISCOUNT = 14;
	public static int MISSION_FILL_GEMS = 9;
	public static float BREED_POTION_PRICE_COEF = 0.5f;
	/// <summary>
	/// These two costs, 99 and 499, are independent values; neither is derived from the other.
	/// </summary>
	public static int CANNOT_BE_BRED_UNLOCK_ENABLED_COST = 99;
	public static int CANNOT_BE_BRED_UNLOCK_DISABLED_COST = 499;
	public static int MYSTERY_BOX_OPEN_GEMS = 34;
	/// <summary>
	/// This has the same value, 43200, as MISSION_FAILED_WAIT_TIME, and DINO_STORE_REFRESH_TIME has
	/// the same value as MISSION_ERROR_WAIT_TIME. They are separate fields, so changing one of a
	/// pair leaves the other.
	/// </summary>
	public static int DINO_HUNGER_TIME = 43200; // 12 hours
	public static int DINOS_FED_PER_BOWL = 6;
	/// <summary>
	/// DINO_STORE_COST_COEF is a float holding 10, while the premium cost below is an int.
	/// </summary>
	public static float DINO_STORE_COST_COEF = 10;
	public static int DINO_STORE_REFRESH_TIME = 86400; // 24 hours
	public static int DINO_STORE_PREMIUM_COST = 29;
	public static int NUM_DINO_ANIMATIONS = 5;
	
	public static int DINO_UNHAPINESS_SULK_FROM_LEVEL = 5;
	
	public static int GEMS_SALE_BANNER_FROM_LEVEL = 6;
	
	public static int MINIGAME_GENERATE_NONCOINS_FROM_LEVEL = 4;

    /// <summary>
    /// The building discount is a float fraction (0.3), while the dino level-up cost is an int
    /// amount (19).
    /// </summary>
    public static float LEVEL_UP_BUILDING_DISCOUNT = 0.3f;
	public static int LEVEL_UP_DINO_COST = 19;

    //minigames
    public static int MINIGAME_MAX_SCORE = 200;
    /// <summary>
    /// MINIGAME_START (1) together with NUM_MINIGAMES (4) covers IDs 1 to 4, which are ROCKET to
    /// HURDLE below. A fifth minigame needs NUM_MINIGAMES raised, plus a SETTINGS_BMINIGAME slot,
    /// and slot 6 after BMINIGAME4 is already taken.
    /// </summary>
    public static int MINIGAME_START = 1;
    public static int NUM_MINIGAMES = 4;
    /// <summary>
    /// MINIGAME_SCORE_MAX (127) and MINIGAME_MAX_SCORE (200) above are two different fields with
    /// different values, despite their similar names. Code that clamps a score has to pick the one
    /// it means.
    /// </summary>
    public static int MINIGAME_SCORE_MIN = 0;
    public static int MINIGAME_SCORE_MAX = 127;
    
    public static int MINIGAME_ROCKET = 1;
    public static int MINIGAME_TWIN = 2;
    public static int MINIGAME_FLYING = 3;
    public static int MINIGAME_HURDLE = 4;

	// map
	public static float UNIT_SIZE = 1.0f;

	/// <summary>
	/// The object kinds run from 0 to 2, with 0 shared with the other _NONE values.
	/// </summary>
	public static int OBJECT_NONE = 0;
	public static int OBJECT_BUILDING = 1;
	public static int OBJECT_DINO = 2;
	/// <summary>
	/// MAX_STORAGE is 30; CONFIRM_REMOVE_STORAGE_STACK_SIZE above is a separate value of 5.
	/// </summary>
	public static int MAX_STORAGE = 30;
	public static int SHOW_INCREASE_HAPPINESS_LEVEL_FROM = 5;
	
	/// <summary>
	/// FRIEND_VISIT_ENERGY_BONUS and FRIEND_VISIT_SEND_ENERGY, further down, both hold 1 but are
	/// independent fields.
	/// </summary>
	public static int FRIEND_VISIT_ENERGY_BONUS = 1;
	
	//Missions
	public static int NUM_MISSION_DINOS = 6;
	public static int MISSION_REWARD_GEMS = 5;
	public static int MISSION_RUN_TIME = 604800; // 7 days
	public static int MISSION_COMPLETED_WAIT_TIME = 129600; // 36 hours
	/// <summary>
	/// The initial wait of 14400 seconds is a ninth of MISSION_COMPLETED_WAIT_TIME (129600).
	/// </summary>
	public static int MISSION_COMPLETED_WAIT_TIME_INITIAL = 14400; // 4 hours
	public static int MISSION_FAILED_WAIT_TIME = 43200; // 12 hours
	public static int MISSION_ERROR_WAIT_TIME = 86400; // 24 hours
	/// <summary>
	/// MISSION_TYPE_FROM and TO span exactly EXHIBITION (1) to DANCE (2). A third mission type also
	/// needs TO raised.
	/// </summary>
	public static int MISSION_TYPE_FROM = 1;
	public static int MISSION_TYPE_TO = 2;
	public static int MISSION_TYPE_EXHIBITION = 1;
	public static int MISSION_TYPE_DANCE = 2;

	public static int LOST_DINO_INTERVAL = 345600; // 4 days;
	public static int MYSTERY_BOX_INTERVAL = 518400; // 6 days;
	public static int VIDEO_REWARD_FROM = 28800; // 8 hours
	public static int VIDEO_REWARD_TO = 57600; // 16 hours
	/// <summary>
	/// MIN_DELAY (7200 seconds) is shorter than VIDEO_REWARD_FROM (28800), and FROM is half of TO
	/// (57600).
	/// </summary>
	public static int VIDEO_REWARD_MIN_DELAY = 7200; // 2 hours
	
	public static int SHOW_ADD_ENERGY_BUTTON_FROM = 5;
	
	public static int MAX_FRIEND_ENERGY = 5;
	
	public static float UNDEFINED_LEVEL_XP_COEF = 10000;

	//Hard values
	public static int MAX_ENERGY_INITIAL = 13;
	/// <summary>
	/// MAX_ENERGY_INITIAL is 13 and this value is 7; both are plain ints with no link between them.
	/// </summary>
	public static int MAX_ENERGY_ADD_TOTAL = 7;
	/// <summary>
	/// At 360 seconds per update, ten updates fit in one hour.
	/// </summary>
	public static int ENERGY_UPDATE_TIME = 360; // 6 minutes
	public static int BREED_ENERGY = 1;
	public static int MINIGAME_ENERGY = 1;
	public static int QUEST_PROGRESS_ENERGY = 1;

	public static int BREEDINGS_PER_DAY = 26;
	public static int BUILDING_SQUARES_PER_DAY = 6;
	public static float AVERAGE_DINO_COST_DAY_COEF = 0.8f;
	public static float COINS_PERC_HAPPINESS = 0.75f;
	public static float COINS_TO_HAPPINESS_COEF = 0.02f;
	public static float LEVEL_UP_COINS_COEF = 0.075f;
	public static float ISLAND_UNLOCKING_COEF = 0.15f;
	public static float MATURATION_TIME_TO_COINS_COEF = 0.4f;
	/// <summary>
	/// This coefficient has four decimal places, unlike the others in this block; as a float it
	/// keeps about seven significant digits, so 0.8617f holds its value closely.
	/// </summary>
	public static float BREED_OLD_DINOS_COEF = 0.8617f;
	
	/// <summary>
	/// 999999 is also the key of the last row in every level table, and the upper end of the last
	/// CLevelUpEnergy entry. A lookup with DEFAULT_LEVEL therefore finds that last row rather than
	/// failing.
	/// </summary>
	public static int DEFAULT_LEVEL = 999999;
	
	/// <summary>
	/// PREMIUM_BUILDING_HAPPINESS_COEF is an int, unlike the float coefficients around it.
	/// </summary>
	public static int PREMIUM_BUILDING_HAPPINESS_COEF = 2;
	public static float FRIEND_VISIT_COINS_COEF = 0.01f;
	public static float MISSION_COINS_COEF = 0.6f;
	/// <summary>
	/// The daily value bounds are 1 to 5.
	/// </summary>
	public static int MIN_DAILY_VALUE = 1;
	public static int MAX_DAILY_VALUE = 5;
	
	/// <summary>
	/// The SUM pair (cap 2, 100 coins) and the WEEKLY pair (cap 5, 50 coins) are four independent
	/// fields.
	/// </summary>
	public static int MAX_FRIEND_OVERTAKE_SUM = 2;
	public static int MAX_FRIEND_OVERTAKE_WEEKLY = 5;
	public static int FRIEND_OVERTAKE_SUM_COINS = 100;
	public static int FRIEND_OVERTAKE_WEEKLY_COINS = 50;
	
	//DinoScore coefficients
	public static int DINOSCORE_BASE_COST = 4000;
	/// <summary>
	/// With the same base, TAME and COLLECT have the largest coefficient (0.002), then BREED
	/// (0.0015), TRAIN (0.001) and RELEASE (0.0006).
	/// </summary>
	public static float DINOSCORE_COEF_TAME = 0.002f;
	public static float DINOSCORE_COEF_BREED = 0.0015f;
	public static float DINOSCORE_COEF_COLLECT = 0.002f;
	public static float DINOSCORE_COEF_TRAIN = 0.001f;
	public static float DINOSCORE_COEF_RELEASE = 0.0006f;

	// Dialog
	public static int DIALOG_NO = 0;
	/// <summary>
	/// DIALOG_NO is 0, which is also the default value of an int.
	/// </summary>
	public static int DIALOG_YES = 1;
	public static int DIALOG_CLOSE = 2;

	// Store platform
	public static int PLATFORM_START = 0;
	/// <summary>
	/// PLATFORM_START has the same value as PLATFORM_UNKNOWN (0), and PLATFORM_END the same as
	/// PLATFORM_SAMSUNG (5). An inclusive walk from START to END therefore visits six values,
	/// UNKNOWN included, and a new platform after SAMSUNG needs END moved as well.
	/// </summary>
	public static int PLATFORM_UNKNOWN = 0;
	public static int PLATFORM_FACEBOOK = 1;
	public static int PLATFORM_ITUNES = 2;
	public static int PLATFORM_GOOGLE_PLAY = 3;
	public static int PLATFORM_AMAZON = 4;
	public static int PLATFORM_SAMSUNG = 5;
	public static int PLATFORM_END = 5;

	// Story line
	public static int STORY_TYPE_RECIPIENT_ONCE = 1;
	/// <summary>
	/// The story types run from 1 to 4. STORY_REWARD_COINS, which is also 1, comes from a separate
	/// numbering that shares the value with STORY_TYPE_RECIPIENT_ONCE.
	/// </summary>
	public static int STORY_TYPE_ANYONE_LIMITED = 2;
	public static int STORY_TYPE_ANYONE = 3;
	public static int STORY_TYPE_QUEST = 4;
	public static int STORY_REWARD_COINS = 1;
	public static int STORY_REWARD_COINS_MIN = 10;
	public static int FRIEND_VISIT_SEND_ENERGY = 1;

	// Story lines limited
	public static int STORY_LIMITED_LOST_DINO = 1;
	/// <summary>
	/// The limited story kinds run from 1 to 3. The two MAX_NUM_ share caps (3 and 2) are counts,
	/// not kinds.
	/// </summary>
	public static int STORY_LIMITED_SHARE_RELEASED_DINO = 2;
	public static int STORY_LIMITED_SHARE_DINO = 3;
	public static int MAX_NUM_RELEASED_DINO_SHARES = 3;
	public static int MAX_NUM_DINO_SHARES = 2;
	
	/// <summary>
	/// NUM_RANDOM_FRIENDS and RANDOM_FRIENDS_START_INDEX are both 3, but they are separate fields.
	/// </summary>
	public static int RANDOM_FRIENDS_UNTIL_FRIEND_COUNT = 7;
	public static int NUM_RANDOM_FRIENDS = 3;
	public static int RANDOM_FRIENDS_START_INDEX = 3;
	/// <summary>
	/// MAX_REQUESTS_PER_DAY (50) is five times MAX_REQUESTS_PER_RANDOM_FRIEND (10).
	/// </summary>
	public static int MAX_REQUESTS_PER_DAY = 50;
	public static int MAX_REQUESTS_PER_RANDOM_FRIEND = 10;
	public static int SHOW_ADS_FROM_LEVEL = 3;

	// Settings
	public static int SETTINGS_BSOUNDS = 1;
	/// <summary>
	/// The settings slots are numbered 1 to 6 without gaps. SETTINGS_BMINIGAMEn holds n + 1, so
	/// minigame ID 1 maps to slot 2 and ID 4 to slot 5.
	/// </summary>
	public static int SETTINGS_BMINIGAME1 = 2;
	public static int SETTINGS_BMINIGAME2 = 3;
	public static int SETTINGS_BMINIGAME3 = 4;
	public static int SETTINGS_BMINIGAME4 = 5;
	public static int SETTINGS_BSETTINGS_BAR = 6;
	/// <summary>
	/// IZOOM_START (7) with IZOOM_LENGTH (2) covers slots 7 and 8, which is why the next entry
	/// starts at 9. A longer zoom would overlap SETTINGS_BNOTIFICATION_DINO_HATCHED unless the
	/// later slots move up.
	/// </summary>
	public static int SETTINGS_IZOOM_START = 7;
	public static int SETTINGS_IZOOM_LENGTH = 2;
	public static int SETTINGS_BNOTIFICATION_DINO_HATCHED = 9;
	public static int SETTINGS_BNOTIFICATION_DINO_MATURED = 10;
	public static int SETTINGS_BNOTIFICATION_NEWS = 11;
	public static int SETTINGS_BACE_ENABLED = 12;
	public static int SETTINGS_BSHOW_STARTER = 13;
    /// <summary>
    /// SETTINGS_BMUSIC is declared last but holds the lowest slot number, 0, below
    /// SETTINGS_BSOUNDS.
    /// </summary>
    public static int SETTINGS_BMUSIC = 0;
	public static int SETTINGS_INITIAL_VALUE = 2147483331;
	
	// Achievement
	public static int ATYPE_COLLECT = 1;
	/// <summary>
	/// The ATYPE_ numbers do not line up with the ACHIEVEMENT_ICON_ numbers: ATYPE_BREED is 2 while
	/// ACHIEVEMENT_ICON_BREED is 4, because the icons give three slots to single dinos. Using one
	/// numbering as the other picks the wrong entry.
	/// </summary>
	public static int ATYPE_BREED = 2;
	public static int ATYPE_COINS = 3;
	public static int ATYPE_TRAIN = 4;
	public static int ATYPE_LEVEL = 5;
	public static int ATYPE_COLLECTION_SIZE = 6;
	public static int ATYPE_RELEASE = 7;
	public static int ATYPE_HAPPINESS = 8;
	public static int ATYPE_COLLECT_MARKING = 9;

	/// <summary>
	/// The icons run from 1 to 10 without gaps.
	/// </summary>
	public static int ACHIEVEMENT_ICON_TREX = 1;
	public static int ACHIEVEMENT_ICON_BRONTO = 2;
	public static int ACHIEVEMENT_ICON_TRICE = 3;
	public static int ACHIEVEMENT_ICON_BREED = 4;
	public static int ACHIEVEMENT_ICON_COINS = 5;
	public static int ACHIEVEMENT_ICON_TRAIN = 6;
	public static int ACHIEVEMENT_ICON_LEVEL = 7;
	public static int ACHIEVEMENT_ICON_COLLECTION_SIZE = 8;
	public static int ACHIEVEMENT_ICON_RELEASE = 9;
	public static int ACHIEVEMENT_ICON_HAPPINESS = 10;
	
	// Reward
	public static int REWARD_BUILDING = 1;
	/// <summary>
	/// The reward kinds run from 1 to 8, and REWARD_NONE, declared last, is 0.
	/// </summary>
	public static int REWARD_DINO = 2;
	public static int REWARD_COINS = 3;
	public static int REWARD_GEMS = 4;
	public static int REWARD_ENERGY = 5;
	public static int REWARD_XP = 6;
	public static int REWARD_BASE_COINS = 7;
	public static int REWARD_BASE_COINS_XP = 8;
	public static int REWARD_NONE = 0;
	
	// Quest Chains
	public static int QUEST_CHAIN_REWARD_DINO_RARE = 100;
	/// <summary>
	/// The quest chain rewards use 100 and 101, well outside the 0–8 REWARD_ range, so they do not
	/// collide with those values.
	/// </summary>
	public static int QUEST_CHAIN_REWARD_DINO_ENDANGERED = 101;
	
	//----------------LEVEL DATA----------------
	//reach level, XP needed, cost, unlock, time to mature(sec), production, energy, capacity, square size
	
	private static Dictionary<int, CLevel> LEVELS11;
	/// <summary>
	/// The list holds the same CLevel rows as LEVELS11. It is set only inside initLEVELS11,
	/// straight after the dictionary, and never on its own; the LEVELS12 and LEVELS13 pairs follow
	/// the same rule.
	/// </summary>
	private static List<CLevel> LEVELS11List;
	private static Dictionary<int, CLevel> LEVELS12;
	private static List<CLevel> LEVELS12List;
	private static Dictionary<int, CLevel> LEVELS13;
	private static List<CLevel> LEVELS13List;
	/// <summary>
	/// Unlike the level tables, this has only a list and no dictionary, so its entries are found by
	/// walking the list rather than by key.
	/// </summary>
	private static List<CLevelUpEnergy> LEVEL_UP_ENERGY;
	
	/// <summary>
	/// Builds the version-11 level table on the first call and does nothing on later ones. Only the
	/// public getters call it, which is why both getters for this table run it before returning.
	/// </summary>
	private static void initLEVELS11()
	{
		// Only the dictionary is tested. The list is always assigned in the same pass right after
		// the dictionary, so a non-null dictionary means the list is also set.
		if (LEVELS11 == null)
		{
			// Rows go into a local dictionary first and the field is assigned only after the last
			// row. If construction throws part-way, LEVELS11 stays null and the next call tries
			// again.
			Dictionary<int, CLevel> builder = new Dictionary<int, CLevel>();
            // Each key equals the constructor's first argument. The indexer assignment replaces an
            // existing key instead of throwing, so a repeated key would silently keep only its
            // last row. Keys run from 1 to 199 without gaps, then 999999; 0 is not a key, even
            // though the first CLevelUpEnergy entry starts at 0.
            builder[1] = new CLevel(1, 80, 27, 10, 0, 0, 10, 800, 1);
            builder[2] = new CLevel(2, 80, 27, 10, 0, 0, 10, 800, 1);
            builder[3] = new CLevel(3, 85, 27, 10, 0, 0, 10, 800, 1);
            // In the fifth argument, 2 appears only on levels 4, 5, 6 and 9, each paired with a
            // different sixth argument (495, 3230, 3123, 189).
            builder[4] = new CLevel(4, 90, 35, 10, 2, 495, 10, 800, 1);
            builder[5] = new CLevel(5, 90, 39, 10, 2, 3230, 10, 800, 1);
            // From level 5 to level 6 the second argument more than doubles (90 to 194), the
            // fourth rises from 10 to 29 and the ninth from 1 to 3.
            builder[6] = new CLevel(6, 194, 45, 29, 2, 3123, 12, 1161, 3);
            builder[7] = new CLevel(7, 194, 51, 29, 0, 0, 12, 1161, 3);
            builder[8] = new CLevel(8, 194, 57, 29, 0, 0, 12, 1161, 3);
            builder[9] = new CLevel(9, 226, 64, 34, 2, 189, 14, 1355, 3);
            builder[10] = new CLevel(10, 226, 71, 34, 0, 0, 14, 1355, 3);
            builder[11] = new CLevel(11, 226, 78, 34, 0, 0, 14, 1355, 3);
            // From here, every fourth level up to 64 (12, 16, 20 and so on to 64) has 4 as its
            // fifth argument and 1 as its sixth. Every row after 64 has 0 in both.
            builder[12] = new CLevel(12, 339, 88, 51, 4, 1, 14, 1355, 3);
            builder[13] = new CLevel(13, 339, 98, 51, 0, 0, 14, 1355, 3);
            builder[14] = new CLevel(14, 339, 108, 51, 0, 0, 14, 1355, 3);
            builder[15] = new CLevel(15, 339, 118, 51, 0, 0, 14, 1355, 3);
            builder[16] = new CLevel(16, 419, 131, 63, 4, 1, 17, 1678, 4);
            builder[17] = new CLevel(17, 419, 144, 63, 0, 0, 17, 1678, 4);
            // The second, fourth, seventh and eighth arguments step down over levels 18 to 21 (for
            // example 419, 387, 355 in the second) before rising again at 22. Code reading these
            // columns cannot assume they only grow from one level to the next.
            builder[18] = new CLevel(18, 387, 156, 58, 0, 0, 15, 1549, 4);
            builder[19] = new CLevel(19, 387, 168, 58, 0, 0, 15, 1549, 4);
            builder[20] = new CLevel(20, 355, 179, 53, 4, 1, 14, 1420, 4);
            builder[21] = new CLevel(21, 355, 190, 53, 0, 0, 14, 1420, 4);
            builder[22] = new CLevel(22, 403, 202, 60, 0, 0, 16, 1613, 4);
            builder[23] = new CLevel(23, 403, 214, 60, 0, 0, 16, 1613, 4);
            builder[24] = new CLevel(24, 403, 226, 60, 4, 1, 16, 1613, 4);
            builder[25] = new CLevel(25, 403, 238, 60, 0, 0, 16, 1613, 4);
            builder[26] = new CLevel(26, 403, 250, 60, 0, 0, 16, 1613, 4);
            builder[27] = new CLevel(27, 403, 262, 60, 0, 0, 16, 1613, 4);
            builder[28] = new CLevel(28, 484, 277, 73, 4, 1, 19, 1936, 5);
            builder[29] = new CLevel(29, 484, 292, 73, 0, 0, 19, 1936, 5);
            builder[30] = new CLevel(30, 484, 307, 73, 0, 0, 19, 1936, 5);
            builder[31] = new CLevel(31, 484, 322, 73, 0, 0, 19, 1936, 5);
            builder[32] = new CLevel(32, 484, 337, 73, 4, 1, 19, 1936, 5);
            builder[33] = new CLevel(33, 484, 352, 73, 0, 0, 19, 1936, 5);
            builder[34] = new CLevel(34, 565, 369, 85, 0, 0, 23, 2258, 6);
            builder[35] = new CLevel(35, 565, 386, 85, 0, 0, 23, 2258, 6);
            builder[36] = new CLevel(36, 565, 403, 85, 4, 1, 23, 2258, 6);
            builder[37] = new CLevel(37, 565, 420, 85, 0, 0, 23, 2258, 6);
            builder[38] = new CLevel(38, 565, 437, 85, 0, 0, 23, 2258, 6);
            builder[39] = new CLevel(39, 565, 454, 85, 0, 0, 23, 2258, 6);
            builder[40] = new CLevel(40, 645, 473, 97, 4, 1, 26, 2581, 6);
            builder[41] = new CLevel(41, 645, 492, 97, 0, 0, 26, 2581, 6);
            builder[42] = new CLevel(42, 645, 511, 97, 0, 0, 26, 2581, 6);
            builder[43] = new CLevel(43, 645, 530, 97, 0, 0, 26, 2581, 6);
            builder[44] = new CLevel(44, 645, 549, 97, 4, 1, 26, 2581, 6);
            builder[45] = new CLevel(45, 645, 568, 97, 0, 0, 26, 2581, 6);
            builder[46] = new CLevel(46, 726, 590, 109, 0, 0, 29, 2904, 7);
            builder[47] = new CLevel(47, 726, 612, 109, 0, 0, 29, 2904, 7);
            builder[48] = new CLevel(48, 726, 634, 109, 4, 1, 29, 2904, 7);
            builder[49] = new CLevel(49, 726, 656, 109, 0, 0, 29, 2904, 7);
            builder[50] = new CLevel(50, 726, 678, 109, 0, 0, 29, 2904, 7);
            builder[51] = new CLevel(51, 726, 700, 109, 0, 0, 29, 2904, 7);
            builder[52] = new CLevel(52, 807, 724, 121, 4, 1, 32, 3226, 8);
            builder[53] = new CLevel(53, 807, 748, 121, 0, 0, 32, 3226, 8);
            builder[54] = new CLevel(54, 807, 772, 121, 0, 0, 32, 3226, 8);
            builder[55] = new CLevel(55, 807, 796, 121, 0, 0, 32, 3226, 8);
            builder[56] = new CLevel(56, 807, 820, 121, 4, 1, 32, 3226, 8);
            builder[57] = new CLevel(57, 807, 844, 121, 0, 0, 32, 3226, 8);
            builder[58] = new CLevel(58, 887, 871, 133, 0, 0, 35, 3549, 9);
            builder[59] = new CLevel(59, 887, 898, 133, 0, 0, 35, 3549, 9);
            builder[60] = new CLevel(60, 887, 925, 133, 4, 1, 35, 3549, 9);
            builder[61] = new CLevel(61, 887, 952, 133, 0, 0, 35, 3549, 9);
            builder[62] = new CLevel(62, 887, 979, 133, 0, 0, 35, 3549, 9);
            builder[63] = new CLevel(63, 887, 1006, 133, 0, 0, 35, 3549, 9);
            builder[64] = new CLevel(64, 968, 1035, 145, 4, 1, 39, 3871, 10);
            builder[65] = new CLevel(65, 968, 1064, 145, 0, 0, 39, 3871, 10);
            // At level 66 the second and fourth arguments double from level 65 (968 to 1936, and
            // 145 to 290), while the third keeps climbing by 58.
            builder[66] = new CLevel(66, 1936, 1122, 290, 0, 0, 39, 3871, 10);
            builder[67] = new CLevel(67, 1936, 1180, 290, 0, 0, 39, 3871, 10);
            builder[68] = new CLevel(68, 2097, 1243, 315, 0, 0, 42, 4194, 10);
            builder[69] = new CLevel(69, 2097, 1306, 315, 0, 0, 42, 4194, 10);
            builder[70] = new CLevel(70, 2097, 1369, 315, 0, 0, 42, 4194, 10);
            builder[71] = new CLevel(71, 2258, 1437, 339, 0, 0, 45, 4517, 11);
            builder[72] = new CLevel(72, 2258, 1505, 339, 0, 0, 45, 4517, 11);
            builder[73] = new CLevel(73, 2258, 1573, 339, 0, 0, 45, 4517, 11);
            builder[74] = new CLevel(74, 2420, 1646, 363, 0, 0, 48, 4839, 12);
            builder[75] = new CLevel(75, 2420, 1719, 363, 0, 0, 48, 4839, 12);
            builder[76] = new CLevel(76, 2420, 1792, 363, 0, 0, 48, 4839, 12);
            builder[77] = new CLevel(77, 2581, 1869, 387, 0, 0, 52, 5162, 13);
            builder[78] = new CLevel(78, 2581, 1946, 387, 0, 0, 52, 5162, 13);
            builder[79] = new CLevel(79, 2581, 2023, 387, 0, 0, 52, 5162, 13);
            builder[80] = new CLevel(80, 2742, 2105, 411, 0, 0, 55, 5485, 14);
            builder[81] = new CLevel(81, 2742, 2187, 411, 0, 0, 55, 5485, 14);
            builder[82] = new CLevel(82, 2742, 2269, 411, 0, 0, 55, 5485, 14);
            builder[83] = new CLevel(83, 2904, 2356, 436, 0, 0, 58, 5807, 15);
            builder[84] = new CLevel(84, 2904, 2443, 436, 0, 0, 58, 5807, 15);
            builder[85] = new CLevel(85, 2904, 2530, 436, 0, 0, 58, 5807, 15);
            builder[86] = new CLevel(86, 3065, 2622, 460, 0, 0, 61, 6130, 15);
            builder[87] = new CLevel(87, 3065, 2714, 460, 0, 0, 61, 6130, 15);
            builder[88] = new CLevel(88, 3065, 2806, 460, 0, 0, 61, 6130, 15);
            builder[89] = new CLevel(89, 3226, 2903, 484, 0, 0, 65, 6452, 16);
            builder[90] = new CLevel(90, 3226, 3000, 484, 0, 0, 65, 6452, 16);
            builder[91] = new CLevel(91, 3226, 3097, 484, 0, 0, 65, 6452, 16);
            builder[92] = new CLevel(92, 3388, 3199, 508, 0, 0, 68, 6775, 17);
            builder[93] = new CLevel(93, 3388, 3301, 508, 0, 0, 68, 6775, 17);
            builder[94] = new CLevel(94, 3388, 3403, 508, 0, 0, 68, 6775, 17);
            builder[95] = new CLevel(95, 3549, 3509, 532, 0, 0, 71, 7098, 18);
            // Level 96 roughly doubles the second argument from level 95 (3549 to 7259).
            builder[96] = new CLevel(96, 7259, 3727, 557, 0, 0, 74, 7420, 19);
            builder[97] = new CLevel(97, 7420, 3950, 557, 0, 0, 74, 7420, 19);
            builder[98] = new CLevel(98, 7582, 4177, 581, 0, 0, 77, 7743, 19);
            builder[99] = new CLevel(99, 7904, 4414, 605, 0, 0, 81, 8066, 20);
            builder[100] = new CLevel(100, 8066, 4656, 605, 0, 0, 81, 8066, 20);
            builder[101] = new CLevel(101, 8227, 4903, 629, 0, 0, 84, 8388, 21);
            builder[102] = new CLevel(102, 8388, 5155, 629, 0, 0, 84, 8388, 21);
            builder[103] = new CLevel(103, 8549, 5411, 653, 0, 0, 87, 8711, 22);
            builder[104] = new CLevel(104, 8711, 5672, 653, 0, 0, 87, 8711, 22);
            builder[105] = new CLevel(105, 8872, 5938, 678, 0, 0, 90, 9033, 23);
            builder[106] = new CLevel(106, 9033, 6209, 678, 0, 0, 90, 9033, 23);
            builder[107] = new CLevel(107, 9195, 6485, 702, 0, 0, 94, 9356, 23);
            builder[108] = new CLevel(108, 9356, 6766, 702, 0, 0, 94, 9356, 23);
            builder[109] = new CLevel(109, 9517, 7052, 726, 0, 0, 97, 9679, 24);
            builder[110] = new CLevel(110, 9679, 7342, 726, 0, 0, 97, 9679, 24);
            builder[111] = new CLevel(111, 9840, 7637, 750, 0, 0, 100, 10001, 25);
            // Between 112 and 127 the second argument swings up and down, for example 20164 at
            // 113, 15486 at 114 and 20809 at 115. The third argument still rises on every row, and
            // the ninth never falls.
            builder[112] = new CLevel(112, 15002, 7937, 750, 0, 0, 100, 10001, 25);
            builder[113] = new CLevel(113, 20164, 8242, 774, 0, 0, 103, 10324, 26);
            builder[114] = new CLevel(114, 15486, 8552, 774, 0, 0, 103, 10324, 26);
            builder[115] = new CLevel(115, 20809, 8867, 798, 0, 0, 106, 10646, 27);
            builder[116] = new CLevel(116, 15970, 9186, 798, 0, 0, 106, 10646, 27);
            builder[117] = new CLevel(117, 21454, 9510, 823, 0, 0, 110, 10969, 27);
            builder[118] = new CLevel(118, 16454, 9839, 823, 0, 0, 110, 10969, 27);
            builder[119] = new CLevel(119, 22100, 10173, 847, 0, 0, 113, 11292, 28);
            builder[120] = new CLevel(120, 16938, 10512, 847, 0, 0, 113, 11292, 28);
            builder[121] = new CLevel(121, 22745, 10856, 871, 0, 0, 116, 11614, 29);
            builder[122] = new CLevel(122, 17422, 11204, 871, 0, 0, 116, 11614, 29);
            builder[123] = new CLevel(123, 23390, 11557, 895, 0, 0, 119, 11937, 30);
            builder[124] = new CLevel(124, 17905, 11915, 895, 0, 0, 119, 11937, 30);
            builder[125] = new CLevel(125, 24035, 12278, 919, 0, 0, 123, 12260, 31);
            builder[126] = new CLevel(126, 18389, 12646, 919, 0, 0, 123, 12260, 31);
            builder[127] = new CLevel(127, 24680, 13019, 944, 0, 0, 126, 12582, 31);
            // From this row to level 199 the third argument rises by a fixed 387 per level: 13401,
            // 13788, 14175 and so on, reaching 13401 + 71 × 387 = 40878 at level 199. The fourth
            // to ninth arguments stay fixed over that stretch. Every argument matches LEVELS12 and
            // LEVELS13 for the same levels.
            builder[128] = new CLevel(128, 31617, 13401, 968, 0, 0, 129, 12905, 32);
            builder[129] = new CLevel(129, 32262, 13788, 968, 0, 0, 129, 12905, 32);
            builder[130] = new CLevel(130, 32262, 14175, 968, 0, 0, 129, 12905, 32);
            builder[131] = new CLevel(131, 32262, 14562, 968, 0, 0, 129, 12905, 32);
            builder[132] = new CLevel(132, 32262, 14949, 968, 0, 0, 129, 12905, 32);
            builder[133] = new CLevel(133, 32262, 15336, 968, 0, 0, 129, 12905, 32);
            builder[134] = new CLevel(134, 32262, 15723, 968, 0, 0, 129, 12905, 32);
            builder[135] = new CLevel(135, 32262, 16110, 968, 0, 0, 129, 12905, 32);
            builder[136] = new CLevel(136, 32262, 16497, 968, 0, 0, 129, 12905, 32);
            builder[137] = new CLevel(137, 32262, 16884, 968, 0, 0, 129, 12905, 32);
            builder[138] = new CLevel(138, 32262, 17271, 968, 0, 0, 129, 12905, 32);
            builder[139] = new CLevel(139, 32262, 17658, 968, 0, 0, 129, 12905, 32);
            builder[140] = new CLevel(140, 32262, 18045, 968, 0, 0, 129, 12905, 32);
            builder[141] = new CLevel(141, 32262, 18432, 968, 0, 0, 129, 12905, 32);
			builder[142] = new CLevel(142, 32262, 18819, 968, 0, 0, 129, 12905, 32);
			builder[143] = new CLevel(143, 32262, 19206, 968, 0, 0, 129, 12905, 32);
			builder[144] = new CLevel(144, 32262, 19593, 968, 0, 0, 129, 12905, 32);
			builder[145] = new CLevel(145, 32262, 19980, 968, 0, 0, 129, 12905, 32);
			builder[146] = new CLevel(146, 32262, 20367, 968, 0, 0, 129, 12905, 32);
			builder[147] = new CLevel(147, 32262, 20754, 968, 0, 0, 129, 12905, 32);
			builder[148] = new CLevel(148, 32262, 21141, 968, 0, 0, 129, 12905, 32);
			builder[149] = new CLevel(149, 32262, 21528, 968, 0, 0, 129, 12905, 32);
			builder[150] = new CLevel(150, 32262, 21915, 968, 0, 0, 129, 12905, 32);
			builder[151] = new CLevel(151, 32262, 22302, 968, 0, 0, 129, 12905, 32);
			builder[152] = new CLevel(152, 32262, 22689, 968, 0, 0, 129, 12905, 32);
			builder[153] = new CLevel(153, 32262, 23076, 968, 0, 0, 129, 12905, 32);
			builder[154] = new CLevel(154, 32262, 23463, 968, 0, 0, 129, 12905, 32);
			builder[155] = new CLevel(155, 32262, 23850, 968, 0, 0, 129, 12905, 32);
			builder[156] = new CLevel(156, 32262, 24237, 968, 0, 0, 129, 12905, 32);
			builder[157] = new CLevel(157, 32262, 24624, 968, 0, 0, 129, 12905, 32);
			builder[158] = new CLevel(158, 32262, 25011, 968, 0, 0, 129, 12905, 32);
			builder[159] = new CLevel(159, 32262, 25398, 968, 0, 0, 129, 12905, 32);
			builder[160] = new CLevel(160, 32262, 25785, 968, 0, 0, 129, 12905, 32);
			builder[161] = new CLevel(161, 32262, 26172, 968, 0, 0, 129, 12905, 32);
			builder[162] = new CLevel(162, 32262, 26559, 968, 0, 0, 129, 12905, 32);
			builder[163] = new CLevel(163, 32262, 26946, 968, 0, 0, 129, 12905, 32);
			builder[164] = new CLevel(164, 32262, 27333, 968, 0, 0, 129, 12905, 32);
			builder[165] = new CLevel(165, 32262, 27720, 968, 0, 0, 129, 12905, 32);
			builder[166] = new CLevel(166, 32262, 28107, 968, 0, 0, 129, 12905, 32);
			builder[167] = new CLevel(167, 32262, 28494, 968, 0, 0, 129, 12905, 32);
			builder[168] = new CLevel(168, 32262, 28881, 968, 0, 0, 129, 12905, 32);
			builder[169] = new CLevel(169, 32262, 29268, 968, 0, 0, 129, 12905, 32);
			builder[170] = new CLevel(170, 32262, 29655, 968, 0, 0, 129, 12905, 32);
			builder[171] = new CLevel(171, 32262, 30042, 968, 0, 0, 129, 12905, 32);
			builder[172] = new CLevel(172, 32262, 30429, 968, 0, 0, 129, 12905, 32);
			builder[173] = new CLevel(173, 32262, 30816, 968, 0, 0, 129, 12905, 32);
			builder[174] = new CLevel(174, 32262, 31203, 968, 0, 0, 129, 12905, 32);
			builder[175] = new CLevel(175, 32262, 31590, 968, 0, 0, 129, 12905, 32);
			builder[176] = new CLevel(176, 32262, 31977, 968, 0, 0, 129, 12905, 32);
			builder[177] = new CLevel(177, 32262, 32364, 968, 0, 0, 129, 12905, 32);
			builder[178] = new CLevel(178, 32262, 32751, 968, 0, 0, 129, 12905, 32);
			builder[179] = new CLevel(179, 32262, 33138, 968, 0, 0, 129, 12905, 32);
			builder[180] = new CLevel(180, 32262, 33525, 968, 0, 0, 129, 12905, 32);
			builder[181] = new CLevel(181, 32262, 33912, 968, 0, 0, 129, 12905, 32);
			builder[182] = new CLevel(182, 32262, 34299, 968, 0, 0, 129, 12905, 32);
			builder[183] = new CLevel(183, 32262, 34686, 968, 0, 0, 129, 12905, 32);
			builder[184] = new CLevel(184, 32262, 35073, 968, 0, 0, 129, 12905, 32);
			builder[185] = new CLevel(185, 32262, 35460, 968, 0, 0, 129, 12905, 32);
			builder[186] = new CLevel(186, 32262, 35847, 968, 0, 0, 129, 12905, 32);
			builder[187] = new CLevel(187, 32262, 36234, 968, 0, 0, 129, 12905, 32);
			builder[188] = new CLevel(188, 32262, 36621, 968, 0, 0, 129, 12905, 32);
			builder[189] = new CLevel(189, 32262, 37008, 968, 0, 0, 129, 12905, 32);
			builder[190] = new CLevel(190, 32262, 37395, 968, 0, 0, 129, 12905, 32);
			builder[191] = new CLevel(191, 32262, 37782, 968, 0, 0, 129, 12905, 32);
			builder[192] = new CLevel(192, 32262, 38169, 968, 0, 0, 129, 12905, 32);
			builder[193] = new CLevel(193, 32262, 38556, 968, 0, 0, 129, 12905, 32);
			builder[194] = new CLevel(194, 32262, 38943, 968, 0, 0, 129, 12905, 32);
			builder[195] = new CLevel(195, 32262, 39330, 968, 0, 0, 129, 12905, 32);
			builder[196] = new CLevel(196, 32262, 39717, 968, 0, 0, 129, 12905, 32);
			builder[197] = new CLevel(197, 32262, 40104, 968, 0, 0, 129, 12905, 32);
			builder[198] = new CLevel(198, 32262, 40491, 968, 0, 0, 129, 12905, 32);
			builder[199] = new CLevel(199, 32262, 40878, 968, 0, 0, 129, 12905, 32);
			// The last row's key equals DEFAULT_LEVEL. Its second argument, 999999999, is far
			// above every other row but still below int.MaxValue; its fourth argument is 0, and
			// its remaining arguments repeat level 199's. Looking up any key from 200 to 999998
			// through the Dictionary indexer throws KeyNotFoundException, and TryGetValue avoids
			// that.
			builder[999999] = new CLevel(999999, 999999999, 40878, 0, 0, 0, 129, 12905, 32);
			LEVELS11 = builder;
			// The list holds the dictionary's rows in the order the Dictionary enumerates them.
			// Nothing here sorts them by key.
			LEVELS11List = new List<CLevel>(builder.Values);
		}
	}
	
	/// <summary>
	/// Returns the shared dictionary itself, not a copy, so any entry a caller adds, removes or
	/// replaces is seen by every later caller of this getter and of getLEVELS when the content
	/// version is 11.
	/// </summary>
	public static Dictionary<int, CLevel> getLEVELS11()
	{
		initLEVELS11();
		return LEVELS11;
	}
	
	/// <summary>
	/// Returns the shared list built in the same pass as LEVELS11. Changes made through the
	/// dictionary after it was built do not reach this list, and changes made to the list do not
	/// reach the dictionary.
	/// </summary>
	public static List<CLevel> getLEVELS11List()
	{
		initLEVELS11();
		return LEVELS11List;
	}
	
	/// <summary>
	/// Builds the version-12 table the same way initLEVELS11 does, with its own guard and its own
	/// local dictionary. Each init method calls the CLevel constructor again, so the tables share
	/// no row objects, and an edit to a row here does not change the matching row in the other
	/// tables.
	/// </summary>
	private static void initLEVELS12()
	{
		if (LEVELS12 == null)
		{
			Dictionary<int, CLevel> builder = new Dictionary<int, CLevel>();
			builder[1] = new CLevel(1, 80, 27, 10, 0, 0, 10, 800, 1);
            builder[2] = new CLevel(2, 80, 27, 10, 0, 0, 10, 800, 1);
            builder[3] = new CLevel(3, 85, 27, 10, 0, 0, 10, 800, 1);
            builder[4] = new CLevel(4, 90, 35, 10, 2, 495, 10, 800, 1);
            builder[5] = new CLevel(5, 90, 39, 10, 2, 3230, 10, 800, 1);
            builder[6] = new CLevel(6, 194, 45, 29, 2, 3123, 12, 1161, 3);
            builder[7] = new CLevel(7, 194, 51, 29, 0, 0, 12, 1161, 3);
            builder[8] = new CLevel(8, 194, 57, 29, 0, 0, 12, 1161, 3);
            builder[9] = new CLevel(9, 226, 64, 34, 2, 189, 14, 1355, 3);
            builder[10] = new CLevel(10, 226, 71, 34, 0, 0, 14, 1355, 3);
            builder[11] = new CLevel(11, 226, 78, 34, 0, 0, 14, 1355, 3);
            builder[12] = new CLevel(12, 339, 88, 51, 4, 1, 14, 1355, 3);
            builder[13] = new CLevel(13, 339, 98, 51, 0, 0, 14, 1355, 3);
            builder[14] = new CLevel(14, 339, 108, 51, 0, 0, 14, 1355, 3);
            builder[15] = new CLevel(15, 339, 118, 51, 0, 0, 14, 1355, 3);
            builder[16] = new CLevel(16, 419, 131, 63, 4, 1, 17, 1678, 4);
            builder[17] = new CLevel(17, 419, 144, 63, 0, 0, 17, 1678, 4);
            builder[18] = new CLevel(18, 387, 156, 58, 0, 0, 15, 1549, 4);
            builder[19] = new CLevel(19, 387, 168, 58, 0, 0, 15, 1549, 4);
            builder[20] = new CLevel(20, 355, 179, 53, 4, 1, 14, 1420, 4);
            builder[21] = new CLevel(21, 355, 190, 53, 0, 0, 14, 1420, 4);
            builder[22] = new CLevel(22, 403, 202, 60, 0, 0, 16, 1613, 4);
            builder[23] = new CLevel(23, 403, 214, 60, 0, 0, 16, 1613, 4);
            builder[24] = new CLevel(24, 403, 226, 60, 4, 1, 16, 1613, 4);
            builder[25] = new CLevel(25, 403, 238, 60, 0, 0, 16, 1613, 4);
            builder[26] = new CLevel(26, 403, 250, 60, 0, 0, 16, 1613, 4);
            builder[27] = new CLevel(27, 403, 262, 60, 0, 0, 16, 1613, 4);
            builder[28] = new CLevel(28, 484, 277, 73, 4, 1, 19, 1936, 5);
            builder[29] = new CLevel(29, 484, 292, 73, 0, 0, 19, 1936, 5);
            builder[30] = new CLevel(30, 484, 307, 73, 0, 0, 19, 1936, 5);
            builder[31] = new CLevel(31, 484, 322, 73, 0, 0, 19, 1936, 5);
            builder[32] = new CLevel(32, 484, 337, 73, 4, 1, 19, 1936, 5);
            builder[33] = new CLevel(33, 484, 352, 73, 0, 0, 19, 1936, 5);
            builder[34] = new CLevel(34, 565, 369, 85, 0, 0, 23, 2258, 6);
            builder[35] = new CLevel(35, 565, 386, 85, 0, 0, 23, 2258, 6);
            builder[36] = new CLevel(36, 565, 403, 85, 4, 1, 23, 2258, 6);
            builder[37] = new CLevel(37, 565, 420, 85, 0, 0, 23, 2258, 6);
            builder[38] = new CLevel(38, 565, 437, 85, 0, 0, 23, 2258, 6);
            builder[39] = new CLevel(39, 565, 454, 85, 0, 0, 23, 2258, 6);
            builder[40] = new CLevel(40, 645, 473, 97, 4, 1, 26, 2581, 6);
            builder[41] = new CLevel(41, 645, 492, 97, 0, 0, 26, 2581, 6);
            builder[42] = new CLevel(42, 645, 511, 97, 0, 0, 26, 2581, 6);
            builder[43] = new CLevel(43, 645, 530, 97, 0, 0, 26, 2581, 6);
            builder[44] = new CLevel(44, 645, 549, 97, 4, 1, 26, 2581, 6);
            builder[45] = new CLevel(45, 645, 568, 97, 0, 0, 26, 2581, 6);
            builder[46] = new CLevel(46, 726, 590, 109, 0, 0, 29, 2904, 7);
            builder[47] = new CLevel(47, 726, 612, 109, 0, 0, 29, 2904, 7);
            builder[48] = new CLevel(48, 726, 634, 109, 4, 1, 29, 2904, 7);
            builder[49] = new CLevel(49, 726, 656, 109, 0, 0, 29, 2904, 7);
            builder[50] = new CLevel(50, 726, 678, 109, 0, 0, 29, 2904, 7);
            builder[51] = new CLevel(51, 726, 700, 109, 0, 0, 29, 2904, 7);
            builder[52] = new CLevel(52, 807, 724, 121, 4, 1, 32, 3226, 8);
            builder[53] = new CLevel(53, 807, 748, 121, 0, 0, 32, 3226, 8);
            builder[54] = new CLevel(54, 807, 772, 121, 0, 0, 32, 3226, 8);
            builder[55] = new CLevel(55, 807, 796, 121, 0, 0, 32, 3226, 8);
            builder[56] = new CLevel(56, 807, 820, 121, 4, 1, 32, 3226, 8);
            builder[57] = new CLevel(57, 807, 844, 121, 0, 0, 32, 3226, 8);
            builder[58] = new CLevel(58, 887, 871, 133, 0, 0, 35, 3549, 9);
            builder[59] = new CLevel(59, 887, 898, 133, 0, 0, 35, 3549, 9);
            builder[60] = new CLevel(60, 887, 925, 133, 4, 1, 35, 3549, 9);
            builder[61] = new CLevel(61, 887, 952, 133, 0, 0, 35, 3549, 9);
            builder[62] = new CLevel(62, 887, 979, 133, 0, 0, 35, 3549, 9);
            builder[63] = new CLevel(63, 887, 1006, 133, 0, 0, 35, 3549, 9);
            builder[64] = new CLevel(64, 968, 1035, 145, 4, 1, 39, 3871, 10);
            builder[65] = new CLevel(65, 968, 1064, 145, 0, 0, 39, 3871, 10);
            builder[66] = new CLevel(66, 1936, 1122, 290, 0, 0, 39, 3871, 10);
            builder[67] = new CLevel(67, 1936, 1180, 290, 0, 0, 39, 3871, 10);
            builder[68] = new CLevel(68, 2097, 1243, 315, 0, 0, 42, 4194, 10);
            builder[69] = new CLevel(69, 2097, 1306, 315, 0, 0, 42, 4194, 10);
            builder[70] = new CLevel(70, 2097, 1369, 315, 0, 0, 42, 4194, 10);
            builder[71] = new CLevel(71, 2258, 1437, 339, 0, 0, 45, 4517, 11);
            builder[72] = new CLevel(72, 2258, 1505, 339, 0, 0, 45, 4517, 11);
            builder[73] = new CLevel(73, 2258, 1573, 339, 0, 0, 45, 4517, 11);
            builder[74] = new CLevel(74, 2420, 1646, 363, 0, 0, 48, 4839, 12);
            builder[75] = new CLevel(75, 2420, 1719, 363, 0, 0, 48, 4839, 12);
            builder[76] = new CLevel(76, 2420, 1792, 363, 0, 0, 48, 4839, 12);
            builder[77] = new CLevel(77, 2581, 1869, 387, 0, 0, 52, 5162, 13);
            builder[78] = new CLevel(78, 2581, 1946, 387, 0, 0, 52, 5162, 13);
            builder[79] = new CLevel(79, 2581, 2023, 387, 0, 0, 52, 5162, 13);
            builder[80] = new CLevel(80, 2742, 2105, 411, 0, 0, 55, 5485, 14);
            builder[81] = new CLevel(81, 2742, 2187, 411, 0, 0, 55, 5485, 14);
            builder[82] = new CLevel(82, 2742, 2269, 411, 0, 0, 55, 5485, 14);
            builder[83] = new CLevel(83, 2904, 2356, 436, 0, 0, 58, 5807, 15);
            builder[84] = new CLevel(84, 2904, 2443, 436, 0, 0, 58, 5807, 15);
            builder[85] = new CLevel(85, 2904, 2530, 436, 0, 0, 58, 5807, 15);
            builder[86] = new CLevel(86, 3065, 2622, 460, 0, 0, 61, 6130, 15);
            builder[87] = new CLevel(87, 3065, 2714, 460, 0, 0, 61, 6130, 15);
            builder[88] = new CLevel(88, 3065, 2806, 460, 0, 0, 61, 6130, 15);
            builder[89] = new CLevel(89, 3226, 2903, 484, 0, 0, 65, 6452, 16);
            builder[90] = new CLevel(90, 3226, 3000, 484, 0, 0, 65, 6452, 16);
            builder[91] = new CLevel(91, 3226, 3097, 484, 0, 0, 65, 6452, 16);
            builder[92] = new CLevel(92, 3388, 3199, 508, 0, 0, 68, 6775, 17);
            builder[93] = new CLevel(93, 3388, 3301, 508, 0, 0, 68, 6775, 17);
            builder[94] = new CLevel(94, 3388, 3403, 508, 0, 0, 68, 6775, 17);
            builder[95] = new CLevel(95, 3549, 3509, 532, 0, 0, 71, 7098, 18);
            builder[96] = new CLevel(96, 7259, 3727, 557, 0, 0, 74, 7420, 19);
            builder[97] = new CLevel(97, 7420, 3950, 557, 0, 0, 74, 7420, 19);
            builder[98] = new CLevel(98, 7582, 4177, 581, 0, 0, 77, 7743, 19);
            builder[99] = new CLevel(99, 7904, 4414, 605, 0, 0, 81, 8066, 20);
            builder[100] = new CLevel(100, 8066, 4656, 605, 0, 0, 81, 8066, 20);
            builder[101] = new CLevel(101, 8227, 4903, 629, 0, 0, 84, 8388, 21);
            builder[102] = new CLevel(102, 8388, 5155, 629, 0, 0, 84, 8388, 21);
            builder[103] = new CLevel(103, 8549, 5411, 653, 0, 0, 87, 8711, 22);
            builder[104] = new CLevel(104, 8711, 5672, 653, 0, 0, 87, 8711, 22);
            builder[105] = new CLevel(105, 8872, 5938, 678, 0, 0, 90, 9033, 23);
            builder[106] = new CLevel(106, 9033, 6209, 678, 0, 0, 90, 9033, 23);
            builder[107] = new CLevel(107, 9195, 6485, 702, 0, 0, 94, 9356, 23);
            builder[108] = new CLevel(108, 9356, 6766, 702, 0, 0, 94, 9356, 23);
            builder[109] = new CLevel(109, 9517, 7052, 726, 0, 0, 97, 9679, 24);
            builder[110] = new CLevel(110, 9679, 7342, 726, 0, 0, 97, 9679, 24);
            builder[111] = new CLevel(111, 9840, 7637, 750, 0, 0, 100, 10001, 25);
            builder[112] = new CLevel(112, 15002, 7937, 750, 0, 0, 100, 10001, 25);
            builder[113] = new CLevel(113, 20164, 8242, 774, 0, 0, 103, 10324, 26);
            builder[114] = new CLevel(114, 15486, 8552, 774, 0, 0, 103, 10324, 26);
            builder[115] = new CLevel(115, 20809, 8867, 798, 0, 0, 106, 10646, 27);
            builder[116] = new CLevel(116, 15970, 9186, 798, 0, 0, 106, 10646, 27);
            builder[117] = new CLevel(117, 21454, 9510, 823, 0, 0, 110, 10969, 27);
            builder[118] = new CLevel(118, 16454, 9839, 823, 0, 0, 110, 10969, 27);
            builder[119] = new CLevel(119, 22100, 10173, 847, 0, 0, 113, 11292, 28);
            builder[120] = new CLevel(120, 16938, 10512, 847, 0, 0, 113, 11292, 28);
            builder[121] = new CLevel(121, 22745, 10856, 871, 0, 0, 116, 11614, 29);
            builder[122] = new CLevel(122, 17422, 11204, 871, 0, 0, 116, 11614, 29);
            builder[123] = new CLevel(123, 23390, 11557, 895, 0, 0, 119, 11937, 30);
            builder[124] = new CLevel(124, 17905, 11915, 895, 0, 0, 119, 11937, 30);
            builder[125] = new CLevel(125, 24035, 12278, 919, 0, 0, 123, 12260, 31);
            builder[126] = new CLevel(126, 18389, 12646, 919, 0, 0, 123, 12260, 31);
            builder[127] = new CLevel(127, 24680, 13019, 944, 0, 0, 126, 12582, 31);
            builder[128] = new CLevel(128, 31617, 13401, 968, 0, 0, 129, 12905, 32);
            builder[129] = new CLevel(129, 32262, 13788, 968, 0, 0, 129, 12905, 32);
            builder[130] = new CLevel(130, 32262, 14175, 968, 0, 0, 129, 12905, 32);
            builder[131] = new CLevel(131, 32262, 14562, 968, 0, 0, 129, 12905, 32);
            builder[132] = new CLevel(132, 32262, 14949, 968, 0, 0, 129, 12905, 32);
            builder[133] = new CLevel(133, 32262, 15336, 968, 0, 0, 129, 12905, 32);
            builder[134] = new CLevel(134, 32262, 15723, 968, 0, 0, 129, 12905, 32);
            builder[135] = new CLevel(135, 32262, 16110, 968, 0, 0, 129, 12905, 32);
            builder[136] = new CLevel(136, 32262, 16497, 968, 0, 0, 129, 12905, 32);
            builder[137] = new CLevel(137, 32262, 16884, 968, 0, 0, 129, 12905, 32);
            builder[138] = new CLevel(138, 32262, 17271, 968, 0, 0, 129, 12905, 32);
            builder[139] = new CLevel(139, 32262, 17658, 968, 0, 0, 129, 12905, 32);
            builder[140] = new CLevel(140, 32262, 18045, 968, 0, 0, 129, 12905, 32);
            builder[141] = new CLevel(141, 32262, 18432, 968, 0, 0, 129, 12905, 32);
			builder[142] = new CLevel(142, 32262, 18819, 968, 0, 0, 129, 12905, 32);
			builder[143] = new CLevel(143, 32262, 19206, 968, 0, 0, 129, 12905, 32);
			builder[144] = new CLevel(144, 32262, 19593, 968, 0, 0, 129, 12905, 32);
			builder[145] = new CLevel(145, 32262, 19980, 968, 0, 0, 129, 12905, 32);
			builder[146] = new CLevel(146, 32262, 20367, 968, 0, 0, 129, 12905, 32);
			builder[147] = new CLevel(147, 32262, 20754, 968, 0, 0, 129, 12905, 32);
			builder[148] = new CLevel(148, 32262, 21141, 968, 0, 0, 129, 12905, 32);
			builder[149] = new CLevel(149, 32262, 21528, 968, 0, 0, 129, 12905, 32);
			builder[150] = new CLevel(150, 32262, 21915, 968, 0, 0, 129, 12905, 32);
			builder[151] = new CLevel(151, 32262, 22302, 968, 0, 0, 129, 12905, 32);
			builder[152] = new CLevel(152, 32262, 22689, 968, 0, 0, 129, 12905, 32);
			builder[153] = new CLevel(153, 32262, 23076, 968, 0, 0, 129, 12905, 32);
			builder[154] = new CLevel(154, 32262, 23463, 968, 0, 0, 129, 12905, 32);
			builder[155] = new CLevel(155, 32262, 23850, 968, 0, 0, 129, 12905, 32);
			builder[156] = new CLevel(156, 32262, 24237, 968, 0, 0, 129, 12905, 32);
			builder[157] = new CLevel(157, 32262, 24624, 968, 0, 0, 129, 12905, 32);
			builder[158] = new CLevel(158, 32262, 25011, 968, 0, 0, 129, 12905, 32);
			builder[159] = new CLevel(159, 32262, 25398, 968, 0, 0, 129, 12905, 32);
			builder[160] = new CLevel(160, 32262, 25785, 968, 0, 0, 129, 12905, 32);
			builder[161] = new CLevel(161, 32262, 26172, 968, 0, 0, 129, 12905, 32);
			builder[162] = new CLevel(162, 32262, 26559, 968, 0, 0, 129, 12905, 32);
			builder[163] = new CLevel(163, 32262, 26946, 968, 0, 0, 129, 12905, 32);
			builder[164] = new CLevel(164, 32262, 27333, 968, 0, 0, 129, 12905, 32);
			builder[165] = new CLevel(165, 32262, 27720, 968, 0, 0, 129, 12905, 32);
			builder[166] = new CLevel(166, 32262, 28107, 968, 0, 0, 129, 12905, 32);
			builder[167] = new CLevel(167, 32262, 28494, 968, 0, 0, 129, 12905, 32);
			builder[168] = new CLevel(168, 32262, 28881, 968, 0, 0, 129, 12905, 32);
			builder[169] = new CLevel(169, 32262, 29268, 968, 0, 0, 129, 12905, 32);
			builder[170] = new CLevel(170, 32262, 29655, 968, 0, 0, 129, 12905, 32);
			builder[171] = new CLevel(171, 32262, 30042, 968, 0, 0, 129, 12905, 32);
			builder[172] = new CLevel(172, 32262, 30429, 968, 0, 0, 129, 12905, 32);
			builder[173] = new CLevel(173, 32262, 30816, 968, 0, 0, 129, 12905, 32);
			builder[174] = new CLevel(174, 32262, 31203, 968, 0, 0, 129, 12905, 32);
			builder[175] = new CLevel(175, 32262, 31590, 968, 0, 0, 129, 12905, 32);
			builder[176] = new CLevel(176, 32262, 31977, 968, 0, 0, 129, 12905, 32);
			builder[177] = new CLevel(177, 32262, 32364, 968, 0, 0, 129, 12905, 32);
			builder[178] = new CLevel(178, 32262, 32751, 968, 0, 0, 129, 12905, 32);
			builder[179] = new CLevel(179, 32262, 33138, 968, 0, 0, 129, 12905, 32);
			builder[180] = new CLevel(180, 32262, 33525, 968, 0, 0, 129, 12905, 32);
			builder[181] = new CLevel(181, 32262, 33912, 968, 0, 0, 129, 12905, 32);
			builder[182] = new CLevel(182, 32262, 34299, 968, 0, 0, 129, 12905, 32);
			builder[183] = new CLevel(183, 32262, 34686, 968, 0, 0, 129, 12905, 32);
			builder[184] = new CLevel(184, 32262, 35073, 968, 0, 0, 129, 12905, 32);
			builder[185] = new CLevel(185, 32262, 35460, 968, 0, 0, 129, 12905, 32);
			builder[186] = new CLevel(186, 32262, 35847, 968, 0, 0, 129, 12905, 32);
			builder[187] = new CLevel(187, 32262, 36234, 968, 0, 0, 129, 12905, 32);
			builder[188] = new CLevel(188, 32262, 36621, 968, 0, 0, 129, 12905, 32);
			builder[189] = new CLevel(189, 32262, 37008, 968, 0, 0, 129, 12905, 32);
			builder[190] = new CLevel(190, 32262, 37395, 968, 0, 0, 129, 12905, 32);
			builder[191] = new CLevel(191, 32262, 37782, 968, 0, 0, 129, 12905, 32);
			builder[192] = new CLevel(192, 32262, 38169, 968, 0, 0, 129, 12905, 32);
			builder[193] = new CLevel(193, 32262, 38556, 968, 0, 0, 129, 12905, 32);
			builder[194] = new CLevel(194, 32262, 38943, 968, 0, 0, 129, 12905, 32);
			builder[195] = new CLevel(195, 32262, 39330, 968, 0, 0, 129, 12905, 32);
			builder[196] = new CLevel(196, 32262, 39717, 968, 0, 0, 129, 12905, 32);
			builder[197] = new CLevel(197, 32262, 40104, 968, 0, 0, 129, 12905, 32);
			builder[198] = new CLevel(198, 32262, 40491, 968, 0, 0, 129, 12905, 32);
			builder[199] = new CLevel(199, 32262, 40878, 968, 0, 0, 129, 12905, 32);
			// The same sentinel row as in LEVELS11, again keyed by DEFAULT_LEVEL and built as a
			// fresh CLevel.
			builder[999999] = new CLevel(999999, 999999999, 40878, 0, 0, 0, 129, 12905, 32);
			LEVELS12 = builder;
			// The list is filled from the LEVELS12 dictionary only, never from another version's
			// table.
			LEVELS12List = new List<CLevel>(builder.Values);
		}
	}
	
	/// <summary>
	/// Returns the shared version-12 dictionary, not a copy.
	/// </summary>
	public static Dictionary<int, CLevel> getLEVELS12()
	{
		initLEVELS12();
		return LEVELS12;
	}
	
	/// <summary>
	/// Returns the shared version-12 list, not a copy.
	/// </summary>
	public static List<CLevel> getLEVELS12List()
	{
		initLEVELS12();
		return LEVELS12List;
	}
	
	/// <summary>
	/// Builds the version-13 table with the same build-then-assign steps. This is the table that
	/// getLEVELS falls back to, and the only one that getLastLEVELS returns.
	/// </summary>
	private static void initLEVELS13()
	{
		if (LEVELS13 == null)
		{
			Dictionary<int, CLevel> builder = new Dictionary<int, CLevel>();
			builder[1] = new CLevel(1, 80, 27, 10, 0, 0, 10, 800, 1);
            builder[2] = new CLevel(2, 80, 27, 10, 0, 0, 10, 800, 1);
            builder[3] = new CLevel(3, 85, 27, 10, 0, 0, 10, 800, 1);
            builder[4] = new CLevel(4, 90, 35, 10, 2, 495, 10, 800, 1);
            builder[5] = new CLevel(5, 90, 39, 10, 2, 3230, 10, 800, 1);
            builder[6] = new CLevel(6, 194, 45, 29, 2, 3123, 12, 1161, 3);
            builder[7] = new CLevel(7, 194, 51, 29, 0, 0, 12, 1161, 3);
            builder[8] = new CLevel(8, 194, 57, 29, 0, 0, 12, 1161, 3);
            builder[9] = new CLevel(9, 226, 64, 34, 2, 189, 14, 1355, 3);
            builder[10] = new CLevel(10, 226, 71, 34, 0, 0, 14, 1355, 3);
            builder[11] = new CLevel(11, 226, 78, 34, 0, 0, 14, 1355, 3);
            builder[12] = new CLevel(12, 339, 88, 51, 4, 1, 14, 1355, 3);
            builder[13] = new CLevel(13, 339, 98, 51, 0, 0, 14, 1355, 3);
            builder[14] = new CLevel(14, 339, 108, 51, 0, 0, 14, 1355, 3);
            builder[15] = new CLevel(15, 339, 118, 51, 0, 0, 14, 1355, 3);
            builder[16] = new CLevel(16, 419, 131, 63, 4, 1, 17, 1678, 4);
            builder[17] = new CLevel(17, 419, 144, 63, 0, 0, 17, 1678, 4);
            builder[18] = new CLevel(18, 387, 156, 58, 0, 0, 15, 1549, 4);
            builder[19] = new CLevel(19, 387, 168, 58, 0, 0, 15, 1549, 4);
            builder[20] = new CLevel(20, 355, 179, 53, 4, 1, 14, 1420, 4);
            builder[21] = new CLevel(21, 355, 190, 53, 0, 0, 14, 1420, 4);
            builder[22] = new CLevel(22, 403, 202, 60, 0, 0, 16, 1613, 4);
            builder[23] = new CLevel(23, 403, 214, 60, 0, 0, 16, 1613, 4);
            builder[24] = new CLevel(24, 403, 226, 60, 4, 1, 16, 1613, 4);
            builder[25] = new CLevel(25, 403, 238, 60, 0, 0, 16, 1613, 4);
            builder[26] = new CLevel(26, 403, 250, 60, 0, 0, 16, 1613, 4);
            builder[27] = new CLevel(27, 403, 262, 60, 0, 0, 16, 1613, 4);
            builder[28] = new CLevel(28, 484, 277, 73, 4, 1, 19, 1936, 5);
            builder[29] = new CLevel(29, 484, 292, 73, 0, 0, 19, 1936, 5);
            builder[30] = new CLevel(30, 484, 307, 73, 0, 0, 19, 1936, 5);
            builder[31] = new CLevel(31, 484, 322, 73, 0, 0, 19, 1936, 5);
            builder[32] = new CLevel(32, 484, 337, 73, 4, 1, 19, 1936, 5);
            builder[33] = new CLevel(33, 484, 352, 73, 0, 0, 19, 1936, 5);
            builder[34] = new CLevel(34, 565, 369, 85, 0, 0, 23, 2258, 6);
            builder[35] = new CLevel(35, 565, 386, 85, 0, 0, 23, 2258, 6);
            builder[36] = new CLevel(36, 565, 403, 85, 4, 1, 23, 2258, 6);
            builder[37] = new CLevel(37, 565, 420, 85, 0, 0, 23, 2258, 6);
            builder[38] = new CLevel(38, 565, 437, 85, 0, 0, 23, 2258, 6);
            builder[39] = new CLevel(39, 565, 454, 85, 0, 0, 23, 2258, 6);
            builder[40] = new CLevel(40, 645, 473, 97, 4, 1, 26, 2581, 6);
            builder[41] = new CLevel(41, 645, 492, 97, 0, 0, 26, 2581, 6);
            builder[42] = new CLevel(42, 645, 511, 97, 0, 0, 26, 2581, 6);
            builder[43] = new CLevel(43, 645, 530, 97, 0, 0, 26, 2581, 6);
            builder[44] = new CLevel(44, 645, 549, 97, 4, 1, 26, 2581, 6);
            builder[45] = new CLevel(45, 645, 568, 97, 0, 0, 26, 2581, 6);
            builder[46] = new CLevel(46, 726, 590, 109, 0, 0, 29, 2904, 7);
            builder[47] = new CLevel(47, 726, 612, 109, 0, 0, 29, 2904, 7);
            builder[48] = new CLevel(48, 726, 634, 109, 4, 1, 29, 2904, 7);
            builder[49] = new CLevel(49, 726, 656, 109, 0, 0, 29, 2904, 7);
            builder[50] = new CLevel(50, 726, 678, 109, 0, 0, 29, 2904, 7);
            builder[51] = new CLevel(51, 726, 700, 109, 0, 0, 29, 2904, 7);
            builder[52] = new CLevel(52, 807, 724, 121, 4, 1, 32, 3226, 8);
            builder[53] = new CLevel(53, 807, 748, 121, 0, 0, 32, 3226, 8);
            builder[54] = new CLevel(54, 807, 772, 121, 0, 0, 32, 3226, 8);
            builder[55] = new CLevel(55, 807, 796, 121, 0, 0, 32, 3226, 8);
            builder[56] = new CLevel(56, 807, 820, 121, 4, 1, 32, 3226, 8);
            builder[57] = new CLevel(57, 807, 844, 121, 0, 0, 32, 3226, 8);
            builder[58] = new CLevel(58, 887, 871, 133, 0, 0, 35, 3549, 9);
            builder[59] = new CLevel(59, 887, 898, 133, 0, 0, 35, 3549, 9);
            builder[60] = new CLevel(60, 887, 925, 133, 4, 1, 35, 3549, 9);
            builder[61] = new CLevel(61, 887, 952, 133, 0, 0, 35, 3549, 9);
            builder[62] = new CLevel(62, 887, 979, 133, 0, 0, 35, 3549, 9);
            builder[63] = new CLevel(63, 887, 1006, 133, 0, 0, 35, 3549, 9);
            builder[64] = new CLevel(64, 968, 1035, 145, 4, 1, 39, 3871, 10);
            builder[65] = new CLevel(65, 968, 1064, 145, 0, 0, 39, 3871, 10);
            builder[66] = new CLevel(66, 1936, 1122, 290, 0, 0, 39, 3871, 10);
            builder[67] = new CLevel(67, 1936, 1180, 290, 0, 0, 39, 3871, 10);
            builder[68] = new CLevel(68, 2097, 1243, 315, 0, 0, 42, 4194, 10);
            builder[69] = new CLevel(69, 2097, 1306, 315, 0, 0, 42, 4194, 10);
            builder[70] = new CLevel(70, 2097, 1369, 315, 0, 0, 42, 4194, 10);
            builder[71] = new CLevel(71, 2258, 1437, 339, 0, 0, 45, 4517, 11);
            builder[72] = new CLevel(72, 2258, 1505, 339, 0, 0, 45, 4517, 11);
            builder[73] = new CLevel(73, 2258, 1573, 339, 0, 0, 45, 4517, 11);
            builder[74] = new CLevel(74, 2420, 1646, 363, 0, 0, 48, 4839, 12);
            builder[75] = new CLevel(75, 2420, 1719, 363, 0, 0, 48, 4839, 12);
            builder[76] = new CLevel(76, 2420, 1792, 363, 0, 0, 48, 4839, 12);
            builder[77] = new CLevel(77, 2581, 1869, 387, 0, 0, 52, 5162, 13);
            builder[78] = new CLevel(78, 2581, 1946, 387, 0, 0, 52, 5162, 13);
            builder[79] = new CLevel(79, 2581, 2023, 387, 0, 0, 52, 5162, 13);
            builder[80] = new CLevel(80, 2742, 2105, 411, 0, 0, 55, 5485, 14);
            builder[81] = new CLevel(81, 2742, 2187, 411, 0, 0, 55, 5485, 14);
            builder[82] = new CLevel(82, 2742, 2269, 411, 0, 0, 55, 5485, 14);
            builder[83] = new CLevel(83, 2904, 2356, 436, 0, 0, 58, 5807, 15);
            builder[84] = new CLevel(84, 2904, 2443, 436, 0, 0, 58, 5807, 15);
            builder[85] = new CLevel(85, 2904, 2530, 436, 0, 0, 58, 5807, 15);
            builder[86] = new CLevel(86, 3065, 2622, 460, 0, 0, 61, 6130, 15);
            builder[87] = new CLevel(87, 3065, 2714, 460, 0, 0, 61, 6130, 15);
            builder[88] = new CLevel(88, 3065, 2806, 460, 0, 0, 61, 6130, 15);
            builder[89] = new CLevel(89, 3226, 2903, 484, 0, 0, 65, 6452, 16);
            builder[90] = new CLevel(90, 3226, 3000, 484, 0, 0, 65, 6452, 16);
            builder[91] = new CLevel(91, 3226, 3097, 484, 0, 0, 65, 6452, 16);
            builder[92] = new CLevel(92, 3388, 3199, 508, 0, 0, 68, 6775, 17);
            builder[93] = new CLevel(93, 3388, 3301, 508, 0, 0, 68, 6775, 17);
            builder[94] = new CLevel(94, 3388, 3403, 508, 0, 0, 68, 6775, 17);
            builder[95] = new CLevel(95, 3549, 3509, 532, 0, 0, 71, 7098, 18);
            builder[96] = new CLevel(96, 7259, 3727, 557, 0, 0, 74, 7420, 19);
            builder[97] = new CLevel(97, 7420, 3950, 557, 0, 0, 74, 7420, 19);
            builder[98] = new CLevel(98, 7582, 4177, 581, 0, 0, 77, 7743, 19);
            builder[99] = new CLevel(99, 7904, 4414, 605, 0, 0, 81, 8066, 20);
            builder[100] = new CLevel(100, 8066, 4656, 605, 0, 0, 81, 8066, 20);
            builder[101] = new CLevel(101, 8227, 4903, 629, 0, 0, 84, 8388, 21);
            builder[102] = new CLevel(102, 8388, 5155, 629, 0, 0, 84, 8388, 21);
            builder[103] = new CLevel(103, 8549, 5411, 653, 0, 0, 87, 8711, 22);
            builder[104] = new CLevel(104, 8711, 5672, 653, 0, 0, 87, 8711, 22);
            builder[105] = new CLevel(105, 8872, 5938, 678, 0, 0, 90, 9033, 23);
            builder[106] = new CLevel(106, 9033, 6209, 678, 0, 0, 90, 9033, 23);
            builder[107] = new CLevel(107, 9195, 6485, 702, 0, 0, 94, 9356, 23);
            builder[108] = new CLevel(108, 9356, 6766, 702, 0, 0, 94, 9356, 23);
            builder[109] = new CLevel(109, 9517, 7052, 726, 0, 0, 97, 9679, 24);
            builder[110] = new CLevel(110, 9679, 7342, 726, 0, 0, 97, 9679, 24);
            builder[111] = new CLevel(111, 9840, 7637, 750, 0, 0, 100, 10001, 25);
            builder[112] = new CLevel(112, 15002, 7937, 750, 0, 0, 100, 10001, 25);
            builder[113] = new CLevel(113, 20164, 8242, 774, 0, 0, 103, 10324, 26);
            builder[114] = new CLevel(114, 15486, 8552, 774, 0, 0, 103, 10324, 26);
            builder[115] = new CLevel(115, 20809, 8867, 798, 0, 0, 106, 10646, 27);
            builder[116] = new CLevel(116, 15970, 9186, 798, 0, 0, 106, 10646, 27);
            builder[117] = new CLevel(117, 21454, 9510, 823, 0, 0, 110, 10969, 27);
            builder[118] = new CLevel(118, 16454, 9839, 823, 0, 0, 110, 10969, 27);
            builder[119] = new CLevel(119, 22100, 10173, 847, 0, 0, 113, 11292, 28);
            builder[120] = new CLevel(120, 16938, 10512, 847, 0, 0, 113, 11292, 28);
            builder[121] = new CLevel(121, 22745, 10856, 871, 0, 0, 116, 11614, 29);
            builder[122] = new CLevel(122, 17422, 11204, 871, 0, 0, 116, 11614, 29);
            builder[123] = new CLevel(123, 23390, 11557, 895, 0, 0, 119, 11937, 30);
            builder[124] = new CLevel(124, 17905, 11915, 895, 0, 0, 119, 11937, 30);
            builder[125] = new CLevel(125, 24035, 12278, 919, 0, 0, 123, 12260, 31);
            builder[126] = new CLevel(126, 18389, 12646, 919, 0, 0, 123, 12260, 31);
            builder[127] = new CLevel(127, 24680, 13019, 944, 0, 0, 126, 12582, 31);
            builder[128] = new CLevel(128, 31617, 13401, 968, 0, 0, 129, 12905, 32);
            builder[129] = new CLevel(129, 32262, 13788, 968, 0, 0, 129, 12905, 32);
            builder[130] = new CLevel(130, 32262, 14175, 968, 0, 0, 129, 12905, 32);
            builder[131] = new CLevel(131, 32262, 14562, 968, 0, 0, 129, 12905, 32);
            builder[132] = new CLevel(132, 32262, 14949, 968, 0, 0, 129, 12905, 32);
            builder[133] = new CLevel(133, 32262, 15336, 968, 0, 0, 129, 12905, 32);
            builder[134] = new CLevel(134, 32262, 15723, 968, 0, 0, 129, 12905, 32);
            builder[135] = new CLevel(135, 32262, 16110, 968, 0, 0, 129, 12905, 32);
            builder[136] = new CLevel(136, 32262, 16497, 968, 0, 0, 129, 12905, 32);
            builder[137] = new CLevel(137, 32262, 16884, 968, 0, 0, 129, 12905, 32);
            builder[138] = new CLevel(138, 32262, 17271, 968, 0, 0, 129, 12905, 32);
            builder[139] = new CLevel(139, 32262, 17658, 968, 0, 0, 129, 12905, 32);
            builder[140] = new CLevel(140, 32262, 18045, 968, 0, 0, 129, 12905, 32);
            builder[141] = new CLevel(141, 32262, 18432, 968, 0, 0, 129, 12905, 32);
			builder[142] = new CLevel(142, 32262, 18819, 968, 0, 0, 129, 12905, 32);
			builder[143] = new CLevel(143, 32262, 19206, 968, 0, 0, 129, 12905, 32);
			builder[144] = new CLevel(144, 32262, 19593, 968, 0, 0, 129, 12905, 32);
			builder[145] = new CLevel(145, 32262, 19980, 968, 0, 0, 129, 12905, 32);
			builder[146] = new CLevel(146, 32262, 20367, 968, 0, 0, 129, 12905, 32);
			builder[147] = new CLevel(147, 32262, 20754, 968, 0, 0, 129, 12905, 32);
			builder[148] = new CLevel(148, 32262, 21141, 968, 0, 0, 129, 12905, 32);
			builder[149] = new CLevel(149, 32262, 21528, 968, 0, 0, 129, 12905, 32);
			builder[150] = new CLevel(150, 32262, 21915, 968, 0, 0, 129, 12905, 32);
			builder[151] = new CLevel(151, 32262, 22302, 968, 0, 0, 129, 12905, 32);
			builder[152] = new CLevel(152, 32262, 22689, 968, 0, 0, 129, 12905, 32);
			builder[153] = new CLevel(153, 32262, 23076, 968, 0, 0, 129, 12905, 32);
			builder[154] = new CLevel(154, 32262, 23463, 968, 0, 0, 129, 12905, 32);
			builder[155] = new CLevel(155, 32262, 23850, 968, 0, 0, 129, 12905, 32);
			builder[156] = new CLevel(156, 32262, 24237, 968, 0, 0, 129, 12905, 32);
			builder[157] = new CLevel(157, 32262, 24624, 968, 0, 0, 129, 12905, 32);
			builder[158] = new CLevel(158, 32262, 25011, 968, 0, 0, 129, 12905, 32);
			builder[159] = new CLevel(159, 32262, 25398, 968, 0, 0, 129, 12905, 32);
			builder[160] = new CLevel(160, 32262, 25785, 968, 0, 0, 129, 12905, 32);
			builder[161] = new CLevel(161, 32262, 26172, 968, 0, 0, 129, 12905, 32);
			builder[162] = new CLevel(162, 32262, 26559, 968, 0, 0, 129, 12905, 32);
			builder[163] = new CLevel(163, 32262, 26946, 968, 0, 0, 129, 12905, 32);
			builder[164] = new CLevel(164, 32262, 27333, 968, 0, 0, 129, 12905, 32);
			builder[165] = new CLevel(165, 32262, 27720, 968, 0, 0, 129, 12905, 32);
			builder[166] = new CLevel(166, 32262, 28107, 968, 0, 0, 129, 12905, 32);
			builder[167] = new CLevel(167, 32262, 28494, 968, 0, 0, 129, 12905, 32);
			builder[168] = new CLevel(168, 32262, 28881, 968, 0, 0, 129, 12905, 32);
			builder[169] = new CLevel(169, 32262, 29268, 968, 0, 0, 129, 12905, 32);
			builder[170] = new CLevel(170, 32262, 29655, 968, 0, 0, 129, 12905, 32);
			builder[171] = new CLevel(171, 32262, 30042, 968, 0, 0, 129, 12905, 32);
			builder[172] = new CLevel(172, 32262, 30429, 968, 0, 0, 129, 12905, 32);
			builder[173] = new CLevel(173, 32262, 30816, 968, 0, 0, 129, 12905, 32);
			builder[174] = new CLevel(174, 32262, 31203, 968, 0, 0, 129, 12905, 32);
			builder[175] = new CLevel(175, 32262, 31590, 968, 0, 0, 129, 12905, 32);
			builder[176] = new CLevel(176, 32262, 31977, 968, 0, 0, 129, 12905, 32);
			builder[177] = new CLevel(177, 32262, 32364, 968, 0, 0, 129, 12905, 32);
			builder[178] = new CLevel(178, 32262, 32751, 968, 0, 0, 129, 12905, 32);
			builder[179] = new CLevel(179, 32262, 33138, 968, 0, 0, 129, 12905, 32);
			builder[180] = new CLevel(180, 32262, 33525, 968, 0, 0, 129, 12905, 32);
			builder[181] = new CLevel(181, 32262, 33912, 968, 0, 0, 129, 12905, 32);
			builder[182] = new CLevel(182, 32262, 34299, 968, 0, 0, 129, 12905, 32);
			builder[183] = new CLevel(183, 32262, 34686, 968, 0, 0, 129, 12905, 32);
			builder[184] = new CLevel(184, 32262, 35073, 968, 0, 0, 129, 12905, 32);
			builder[185] = new CLevel(185, 32262, 35460, 968, 0, 0, 129, 12905, 32);
			builder[186] = new CLevel(186, 32262, 35847, 968, 0, 0, 129, 12905, 32);
			builder[187] = new CLevel(187, 32262, 36234, 968, 0, 0, 129, 12905, 32);
			builder[188] = new CLevel(188, 32262, 36621, 968, 0, 0, 129, 12905, 32);
			builder[189] = new CLevel(189, 32262, 37008, 968, 0, 0, 129, 12905, 32);
			builder[190] = new CLevel(190, 32262, 37395, 968, 0, 0, 129, 12905, 32);
			builder[191] = new CLevel(191, 32262, 37782, 968, 0, 0, 129, 12905, 32);
			builder[192] = new CLevel(192, 32262, 38169, 968, 0, 0, 129, 12905, 32);
			builder[193] = new CLevel(193, 32262, 38556, 968, 0, 0, 129, 12905, 32);
			builder[194] = new CLevel(194, 32262, 38943, 968, 0, 0, 129, 12905, 32);
			builder[195] = new CLevel(195, 32262, 39330, 968, 0, 0, 129, 12905, 32);
			builder[196] = new CLevel(196, 32262, 39717, 968, 0, 0, 129, 12905, 32);
			builder[197] = new CLevel(197, 32262, 40104, 968, 0, 0, 129, 12905, 32);
			builder[198] = new CLevel(198, 32262, 40491, 968, 0, 0, 129, 12905, 32);
			builder[199] = new CLevel(199, 32262, 40878, 968, 0, 0, 129, 12905, 32);
			// The DEFAULT_LEVEL sentinel row for version 13.
			builder[999999] = new CLevel(999999, 999999999, 40878, 0, 0, 0, 129, 12905, 32);
			LEVELS13 = builder;
			// As with the other tables, the list is taken from this dictionary's Values straight
			// after the field is set.
			LEVELS13List = new List<CLevel>(builder.Values);
		}
	}
	
	/// <summary>
	/// Returns the shared version-13 dictionary; getLEVELS, for version 13 or any unrecognised
	/// version, and getLastLEVELS both hand out this same instance.
	/// </summary>
	public static Dictionary<int, CLevel> getLEVELS13()
	{
		initLEVELS13();
		return LEVELS13;
	}
	
	/// <summary>
	/// Returns the shared version-13 list, the same instance that getLEVELSList and
	/// getLastLEVELSList return.
	/// </summary>
	public static List<CLevel> getLEVELS13List()
	{
		initLEVELS13();
		return LEVELS13List;
	}

	/// <summary>
	/// Chooses the table by reading Versions.CONTENT_VERSION at each call. For example, 11 gives
	/// LEVELS11, 12 gives LEVELS12, and 13, 14 or 0 all give LEVELS13. If CONTENT_VERSION changes
	/// between calls, two calls can return different tables.
	/// </summary>
	public static Dictionary<int, CLevel> getLEVELS()
	{
		if (Versions.CONTENT_VERSION == 11) {
			return getLEVELS11();
        }
		else if (Versions.CONTENT_VERSION == 12) {
			return getLEVELS12();
        }
        else if (Versions.CONTENT_VERSION == 13) {
			return getLEVELS13();
		}
		else {
			// Any version other than 11, 12 or 13 lands here and gets the version-13 table, the
			// same result as the branch above.
			return getLEVELS13();
		}
	}

	/// <summary>
	/// Ignores CONTENT_VERSION and always returns the version-13 dictionary, even while getLEVELS
	/// is giving version 11 or 12.
	/// </summary>
	public static Dictionary<int, CLevel> getLastLEVELS()
	{
		return getLEVELS13();
	}

	/// <summary>
	/// Makes the same version choice as getLEVELS, but reads CONTENT_VERSION separately. A
	/// dictionary and a list taken in two calls only come from the same table if the version did
	/// not change in between.
	/// </summary>
	public static List<CLevel> getLEVELSList()
	{
		if (Versions.CONTENT_VERSION == 11) {
			return getLEVELS11List();
        }
		else if (Versions.CONTENT_VERSION == 12) {
			return getLEVELS12List();
        }
        else if (Versions.CONTENT_VERSION == 13) {
			return getLEVELS13List();
		}
		else {
			// As in getLEVELS, versions other than 11, 12 and 13 fall back to the version-13 list.
			return getLEVELS13List();
		}
	}

	/// <summary>
	/// Always returns the version-13 list, whatever CONTENT_VERSION holds.
	/// </summary>
	public static List<CLevel> getLastLEVELSList()
	{
		return getLEVELS13List();
	}

	/// <summary>
	/// Builds the three-entry list on the first call, in the same build-then-assign way as the
	/// level tables. A failure part-way leaves the field null, so the next call tries again.
	/// </summary>
	private static void initLEVEL_UP_ENERGY()
	{
		if (LEVEL_UP_ENERGY == null)
		{
			List<CLevelUpEnergy> builder = new List<CLevelUpEnergy>();
			// The first two arguments of consecutive entries meet end to start with a step of one
			// (8 to 9, 13 to 14), starting at 0 and ending at 999999, the DEFAULT_LEVEL value. The
			// third argument steps down from 4 to 3 to 2. An entry inserted between them has to
			// keep those bounds adjacent.
			builder.Add(new CLevelUpEnergy(0, 8, 4));
			builder.Add(new CLevelUpEnergy(9, 13, 3));
			builder.Add(new CLevelUpEnergy(14, 999999, 2));
			LEVEL_UP_ENERGY = builder;
		}
	}
	
	/// <summary>
	/// Returns the shared list, not a copy, so an entry a caller adds or removes is seen by every
	/// later caller.
	/// </summary>
	public static List<CLevelUpEnergy> getLEVEL_UP_ENERGY()
	{
		initLEVEL_UP_ENERGY();
		return LEVEL_UP_ENERGY;
	}

}
