/*
 * Holds the game's shared numeric and string constants, plus three lookup tables of deal records
 * that are built lazily. Each table is a pair of static fields: a dictionary keyed by id, and a
 * list of the same objects. A private init method fills both the first time either public getter
 * for that table is called, and later calls return the cached instances. The constants are plain
 * public static fields, so they need no setup. The tables must be reached through their getters,
 * because their backing fields stay null until an init method has run. Callers get the shared
 * collections themselves, not copies, so a change made by one caller is seen by every other.
 */
using System.Collections.Generic;

/// <summary>
/// All members are static and no instance state is declared. The constants are neither const nor
/// readonly, so code elsewhere can reassign them at runtime and every later reader sees the new
/// value. Each deal table likewise hands out its single shared instance.
/// </summary>
public class Deals
{
    /// <summary>
    /// VERSION_FLASH and VERSION_SERVER share the value 16. The three mobile version fields are
    /// strings, not numbers, so ordering them as text is not the same as ordering them numerically.
    /// For example, "1.0.8" sorts before "1.034" because '.' comes before '3'.
    /// </summary>
    public static int VERSION = 67;
    public static int VERSION_FLASH = 16;
    public static int VERSION_SERVER = 16;
    public static string VERSION_MOBILE = "1.0.8";
    public static string VERSION_MOBILE_RC = "01";
    public static string VERSION_MOBILE_DEBUG = "1.034";
    /// <summary>
    /// The ANDROID_VERSION_ codes run 0, 1, 2. MOBILE_VERSION_DEFAULT is also 0, so it cannot be
    /// told apart from ANDROID_VERSION_GOOGLE by value alone.
    /// </summary>
    public static int ANDROID_VERSION_GOOGLE = 0;
    public static int ANDROID_VERSION_AMAZON = 1;
    public static int ANDROID_VERSION_SAMSUNG = 2;
    public static int MOBILE_VERSION_DEFAULT = 0;
    /// <summary>
    /// The NEW_VERSION_ codes run 1 through 7 with no gaps and no 0 entry, so a zero-initialised
    /// int matches none of them.
    /// </summary>
    public static int NEW_VERSION_KIND = 1;
    public static int NEW_VERSION_MARKING = 2;
    public static int NEW_VERSION_SKIN_COLOR = 3;
    public static int NEW_VERSION_MARKING_COLOR = 4;
    public static int NEW_VERSION_DINO = 5;
    public static int NEW_VERSION_BUILDING = 6;
    public static int NEW_VERSION_MAX_LEVEL = 7;
    /// <summary>
    /// Every layer number here lies between 0 and 31, so shifting 1 left by any of them stays
    /// within a 32-bit int. LAYER_GUI at 31 would produce the sign bit in such a shift, giving a
    /// negative value. Values 2 to 7 and 16 to 28 are not assigned here.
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
    /// Action codes are grouped by tens: building actions 1 to 6, dino and minigame actions 11 to
    /// 20, collection and storage 30 to 35, island 41 to 42, quests 50 to 53, friends 60 to 62,
    /// requests 70 to 71, missions 80 to 81, stories and extras 90 to 95, settings and account 100
    /// to 111, and purchases 120 to 128. Each value is distinct, and a new code must not reuse one,
    /// or two actions would become indistinguishable.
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
    /// ACTION_GENERATE_MINIGAME, ACTION_MINIGAME_RESULTS and ACTION_DINO_FEED_ISLAND continue the
    /// 11-to-20 block, so that block is fully used. A further dino action would need a new number
    /// outside it.
    /// </summary>
    public static int ACTION_GENERATE_MINIGAME = 18;
    public static int ACTION_MINIGAME_RESULTS = 19;
    public static int ACTION_DINO_FEED_ISLAND = 20;
    public static int ACTION_UNLOCK_COLLECTION_DINO = 30;
    public static int ACTION_GET_DINO_FROM_COLLECTION = 31;
    public static int ACTION_BUY_DINO_STORE_DINO = 32;
    public static int ACTION_GET_DINO_FROM_STORAGE = 33;
    public static int ACTION_REMOVE_ITEM_FROM_STORAGE = 34;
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
    public static int ACTION_OVERTAKE_FRIEND = 92;
    public static int ACTION_ADD_RELEASED_DINO_SHARED = 93;
    public static int ACTION_MYSTERY_BOX = 94;
    public static int ACTION_LEVEL_UP_BUY = 95;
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
    public static int ACTION_GAMBLING_WHEEL = 110;
    /// <summary>
    /// ACTION_NONE is 111, inside the 100 block rather than 0. A default or zeroed int therefore
    /// does not mean ACTION_NONE, and code testing for "no action" has to compare against 111.
    /// </summary>
    public static int ACTION_NONE = 111;
    /// <summary>
    /// The purchase codes 120 to 128 give each store variant its own value. ACTION_BUY_GEMS_DEBUG
    /// (127) sits between the store variants and ACTION_VIDEO_REWARD (128).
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
    /// The EVENT_ codes run 1 through 9 without gaps. They overlap numerically with other code sets
    /// in this class, such as RESULT_ and ACTION_, so the meaning of a stored value depends on
    /// which set it came from.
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
    public static int MAX_NETWORK_DELAY = 130;
    public static int MAX_ACTIONS_QUEUE = 10;
    /// <summary>
    /// RESULT_OK is 1, not 0, so a zero result matches none of the RESULT_ codes and must not be
    /// treated as success. The codes run 1 through 10 without gaps.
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
    /// The two REMOTE_NOTIFICATION_ codes are 1 and 2.
    /// </summary>
    public static int REMOTE_NOTIFICATION_IOS = 1;
    public static int REMOTE_NOTIFICATION_ANDROID = 2;
    /// <summary>
    /// The GAMBLING_WHEEL_ kinds run 1 through 5.
    /// </summary>
    public static int GAMBLING_WHEEL_DINO = 1;
    public static int GAMBLING_WHEEL_NATURE = 2;
    public static int GAMBLING_WHEEL_DECOR = 3;
    public static int GAMBLING_WHEEL_COINS = 4;
    public static int GAMBLING_WHEEL_ENERGY = 5;
    /// <summary>
    /// DINO_NONE, NEST_NONE and BUILDING_NONE all use 0 as the "no object" value. An id of 0
    /// therefore reads as "none" in any comparison against these constants.
    /// </summary>
    public static int DINO_NONE = 0;
    public static int NEST_NONE = 0;
    public static int BUILDING_NONE = 0;
    /// <summary>
    /// Dino levels run 0 through 6. DINO_MAX_LEVEL equals DINO_LEVEL_5TRICKS. From
    /// DINO_LEVEL_1TRICK on, the trick count in each name is the level minus one; for example,
    /// DINO_LEVEL_3TRICKS is 4. Adding a level means raising DINO_MAX_LEVEL as well.
    /// </summary>
    public static int DINO_LEVEL_UNTAMED = 0;
    public static int DINO_LEVEL_TAMED = 1;
    public static int DINO_LEVEL_1TRICK = 2;
    public static int DINO_LEVEL_2TRICKS = 3;
    public static int DINO_LEVEL_3TRICKS = 4;
    public static int DINO_LEVEL_4TRICKS = 5;
    public static int DINO_LEVEL_5TRICKS = 6;
    public static int DINO_MAX_LEVEL = 6;
    public static int DINO_TAME_XP_COEF = 4;
    /// <summary>
    /// RETRIEVE_DINO_STORAGE_BASE_GEMS (40) lies inside the range set by
    /// RETRIEVE_DINO_STORAGE_MIN_GEMS (1) and RETRIEVE_DINO_STORAGE_MAX_GEMS (60).
    /// </summary>
    public static int RETRIEVE_DINO_STORAGE_BASE_GEMS = 40;
    public static int RETRIEVE_DINO_STORAGE_MIN_GEMS = 1;
    public static int RETRIEVE_DINO_STORAGE_MAX_GEMS = 60;
    public static float DINO_TRAIN_COINS_XP_ALL = 0.5F;
    public static float DINO_RELEASE_COINS_XP_ALL = 0.3F;
    public static float DINO_TAME_COINS_XP_COEF = 1.0F;
    public static float DINO_LEVELUP_COINS_XP_COEF = 0.1F;
    /// <summary>
    /// The rotation indices run 0 through 3, and NUM_ROTATIONS is 4. Adding NUM_ROTATIONS_HALF (2)
    /// and taking the result modulo NUM_ROTATIONS maps each index to the one two steps away. For
    /// example, ROTATION_90 (1) becomes 3, which is ROTATION_270.
    /// </summary>
    public static int ROTATION_NONE = 0;
    public static int ROTATION_90 = 1;
    public static int ROTATION_180 = 2;
    public static int ROTATION_270 = 3;
    public static int NUM_ROTATIONS = 4;
    public static int NUM_ROTATIONS_HALF = 2;
    /// <summary>
    /// The two currency codes are 1 and 2. As with the RESULT_ codes, 0 matches neither.
    /// </summary>
    public static int CURRENCY_COINS = 1;
    public static int CURRENCY_GEMS = 2;
    /// <summary>
    /// Each SIGN_ string wraps the same single character as its RAW_ counterpart between the same
    /// leading "^0" and trailing "^d" markers. A RAW_ character and its SIGN_ string must be
    /// changed together.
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
    public static string SIGN_EM_DASH = "–";
    public static string SIGN_EUR = "€";
    public static string SIGN_GBP = "£";
    public static float MOBILE_TOUCH_SENSITIVITY_ROBUST = 20.0F;
    public static float MOBILE_TOUCH_SENSITIVITY_FINE = 30.0F;
    /// <summary>
    /// TEXT_COLOR_HEADER and TEXT_COLOR_BUTTON share the value 1, so a comparison cannot tell a
    /// header color from a button color. The color values are not consecutive: 0, 1, 2, 8 and 9.
    /// </summary>
    public static int TEXT_COLOR_WHITE = 0;
    public static int TEXT_COLOR_HEADER = 1;
    public static int TEXT_COLOR_BUTTON = 1;
    public static int TEXT_COLOR_MAIN = 2;
    public static int TEXT_COLOR_HIGHLIGHT = 8;
    public static int TEXT_COLOR_RED = 9;
    /// <summary>
    /// DINO_SCALE_HATCH is 0.3 of DINO_SCALE_MATURE, and EGG_SCALE_BORN is half of EGG_SCALE_HATCH.
    /// Both mature values are 1.0.
    /// </summary>
    public static float DINO_SCALE_HATCH = 0.3F;
    public static float DINO_SCALE_MATURE = 1.0F;
    public static float EGG_SCALE_BORN = 0.5F;
    public static float EGG_SCALE_HATCH = 1.0F;
    public static int MIN_GENERATED_FRIEND_TREASURES = 10;
    public static int MIN_GENERATED_MINIGAMES = 5;
    /// <summary>
    /// NUM_ROTATION holds the same value, 4, as NUM_ROTATIONS. ROTATION_AMOUNT times NUM_ROTATION
    /// is 90 × 4 = 360.
    /// </summary>
    public static int NUM_ROTATION = 4;
    public static float ROTATION_AMOUNT = 90.0F;
    /// <summary>
    /// These level thresholds lie between 2 and 6. STARTER_PACK_MAX_LEVEL (15) is the largest level
    /// bound among them.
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
    public static int SHOW_RATE_DIALOG_AFTER_STARTUPS = 3;
    public static int GET_NOTIFICATION_TOKEN_FROM_LEVEL = 2;
    public static int STARTER_PACK_MAX_LEVEL = 15;
    public static int SHOW_INITIAL_DEAL_POPUP_AT_LEVEL = 6;
    public static int SHOW_VIDEO_REWARD_FROM_LEVEL = 6;
    public static int FACEBOOK_PAYMENT_STATE_CHARGE = 1;
    public static int FACEBOOK_PAYMENT_STATE_REFUNDED = 2;
    public static int CONFIRM_REMOVE_STORAGE_STACK_SIZE = 5;
    /// <summary>
    /// MAX_FUTURE_SAFE (14400) exceeds MAX_FUTURE (10800) by 3600, a ratio of 4 to 3.
    /// </summary>
    public static int MAX_FUTURE = 10800;
    public static int MAX_FUTURE_SAFE = 14400;
    public static int MIN_QUEST_COINS = 10;
    public static int MIN_QUEST_XP = 5;
    /// <summary>
    /// Both bounds fit in an int, whose maximum is 2147483647. Every window start and end passed to
    /// CDeal and CDealGems below lies between UNIX_TIMESTAMP_MIN and UNIX_TIMESTAMP_MAX.
    /// </summary>
    public static int UNIX_TIMESTAMP_MAX = 2000000000;
    public static int UNIX_TIMESTAMP_MIN = 1234567890;
    /// <summary>
    /// MINIGAME_LENGTH is a float even though it is written as an integer literal; the value 30 is
    /// converted implicitly.
    /// </summary>
    public static float MINIGAME_LENGTH = 30;
    /// <summary>
    /// The reward type codes are NONE 0, COINS 2 and GEMS 3, leaving 1 unassigned.
    /// MINIGAME_REWARD_TYPE_GEMS_FROM and MINIGAME_REWARD_TYPE_GEMS_TO are both 1, so the range
    /// they bound holds a single value.
    /// </summary>
    public static int MINIGAME_REWARD_TYPE_NONE = 0;
    public static int MINIGAME_REWARD_TYPE_COINS = 2;
    public static int MINIGAME_REWARD_TYPE_GEMS = 3;
    public static int MINIGAME_REWARD_TYPE_GEMS_FROM = 1;
    public static int MINIGAME_REWARD_TYPE_GEMS_TO = 1;
    public static float MINIGAME_REWARD_TYPE_COINS_COEF = 0.001f;
    public static int MINIGAME_REWARD_TYPE_COINS_MIN = 5;
    /// <summary>
    /// FRIEND_COLLECT_GEMS_FROM and FRIEND_COLLECT_GEMS_TO are equal, so this range also holds a
    /// single value.
    /// </summary>
    public static int FRIEND_COLLECT_GEMS_FROM = 1;
    public static int FRIEND_COLLECT_GEMS_TO = 1;
    public static float BUILDING_SELL_COEF = 0.2F;
    public static float COINS_XP_COEF = 0.5F;
    public static float EGG_TIME_COEF = 0.3F;
    public static float COLLECTION_CLONE_DINO_COEF = 5.0F;
    /// <summary>
    /// FRIEND_HELPER and FRIEND_ACE are 1 and 2. FRIEND_NONE, declared further down, is 0.
    /// </summary>
    public static int FRIEND_HELPER = 1;
    public static int FRIEND_ACE = 2;
    public static int SHOW_BUY_GEMS_REMINDER_AFTER_MINIGAMES = 5;
    public static int DINO_ATTRIBUTE_UNLOCK_COST = 19;
    public static float DINO_COLLECTION_ACCEPT_COEF = 0.25F;
    /// <summary>
    /// The gem prices in this block are whole numbers from 7 to 499.
    /// GAMBLING_COST_LEGENDARY_DISCOUNT (14) is one less than half of GAMBLING_COST_LEGENDARY (29),
    /// rounded up.
    /// </summary>
    public static int ISLAND_UNLOCK_LEVEL_GEMS = 29;
    public static int ISLAND_FRIEND_FILL_GEMS = 7;
    public static int BUILDING_UNLOCK_GEMS = 35;
    public static int BUILDING_FROM_STORAGE_GEMS = 20;
    public static int GAMBLING_COST_LUCKY = 9;
    public static int GAMBLING_COST_LEGENDARY = 29;
    public static int GAMBLING_COST_LEGENDARY_DISCOUNT = 14;
    public static int MISSION_FILL_GEMS = 9;
    public static float BREED_POTION_PRICE_COEF = 0.5F;
    public static int CANNOT_BE_BRED_UNLOCK_ENABLED_COST = 99;
    public static int CANNOT_BE_BRED_UNLOCK_DISABLED_COST = 499;
    public static int MYSTERY_BOX_OPEN_GEMS = 34;
    /// <summary>
    /// DINO_HUNGER_TIME (43200) equals MISSION_FAILED_WAIT_TIME. DINO_STORE_REFRESH_TIME (86400) is
    /// twice that value and equals MISSION_ERROR_WAIT_TIME.
    /// </summary>
    public static int DINO_HUNGER_TIME = 43200;
    public static int DINOS_FED_PER_BOWL = 6;
    public static float DINO_STORE_COST_COEF = 10.0F;
    public static int DINO_STORE_REFRESH_TIME = 86400;
    public static int DINO_STORE_PREMIUM_COST = 29;
    public static int NUM_DINO_ANIMATIONS = 5;
    public static int DINO_UNHAPINESS_SULK_FROM_LEVEL = 5;
    public static int GEMS_SALE_BANNER_FROM_LEVEL = 6;
    public static int MINIGAME_GENERATE_NONCOINS_FROM_LEVEL = 4;
    public static float LEVEL_UP_BUILDING_DISCOUNT = 0.3F;
    public static int LEVEL_UP_DINO_COST = 19;
    /// <summary>
    /// MINIGAME_START (1) and NUM_MINIGAMES (4) span the ids 1 through 4, which are ROCKET, TWIN,
    /// FLYING and HURDLE. MINIGAME_SCORE_MIN and MINIGAME_SCORE_MAX bound a 0 to 127 range that is
    /// separate from MINIGAME_MAX_SCORE (200).
    /// </summary>
    public static int MINIGAME_MAX_SCORE = 200;
    public static int MINIGAME_START = 1;
    public static int NUM_MINIGAMES = 4;
    public static int MINIGAME_SCORE_MAX = 127;
    public static int MINIGAME_SCORE_MIN = 0;
    public static int MINIGAME_ROCKET = 1;
    public static int MINIGAME_TWIN = 2;
    public static int MINIGAME_FLYING = 3;
    public static int MINIGAME_HURDLE = 4;
    public static float UNIT_SIZE = 1.0F; //The unit size of the world, irl unit size of 1 x 1 x 1
    //Object types, pointed to by cursors
    public static int OBJECT_NONE = 0;
    public static int OBJECT_BUILDING = 1;
    public static int OBJECT_DINO = 2;
    public static int MAX_STORAGE = 30; //cannot put more than 30 dinos to storage at once
    public static int SHOW_INCREASE_HAPPINESS_LEVEL_FROM = 5; //show "Increase happiness" popup in starter pack dialog
    public static int FRIEND_VISIT_ENERGY_BONUS = 1; //amount of energy gained by visiting a friend
    public static int SHOW_ADD_ENERGY_BUTTON_FROM = 5; //show "Add Energy" button from level
    public static int MAX_FRIEND_ENERGY = 5; //maximum energy one can get from one friend within the last 6 hours
    public static int MAX_ENERGY_INITIAL = 13; //max initial energy
    public static int MAX_ENERGY_ADD_TOTAL = 7; //max energy one can add up until now
    /// <summary>
    /// ENERGY_UPDATE_TIME (360) is one fortieth of MAX_FUTURE_SAFE (14400).
    /// </summary>
    public static int ENERGY_UPDATE_TIME = 360;
    /// <summary>
    /// Breeding, a minigame run and quest progress each carry the same energy value, 1.
    /// </summary>
    public static int BREED_ENERGY = 1;
    public static int MINIGAME_ENERGY = 1;
    public static int QUEST_PROGRESS_ENERGY = 1;
    /// <summary>
    /// The mission timings are multiples of 43200. MISSION_RUN_TIME (604800) is 7 × 86400, and it
    /// is one more than the 604799 span of each regular CDeal window below.
    /// MISSION_COMPLETED_WAIT_TIME (129600) is 1.5 × MISSION_ERROR_WAIT_TIME (86400).
    /// MISSION_COMPLETED_WAIT_TIME_INITIAL (14400) equals MAX_FUTURE_SAFE.
    /// </summary>
    public static int NUM_MISSION_DINOS = 6;
    public static int MISSION_REWARD_GEMS = 5;
    public static int MISSION_RUN_TIME = 604800;
    public static int MISSION_COMPLETED_WAIT_TIME = 129600;
    public static int MISSION_COMPLETED_WAIT_TIME_INITIAL = 14400;
    public static int MISSION_FAILED_WAIT_TIME = 43200;
    public static int MISSION_ERROR_WAIT_TIME = 86400;
    /// <summary>
    /// MISSION_TYPE_FROM (1) and MISSION_TYPE_TO (2) bound exactly the two mission types,
    /// EXHIBITION and DANCE. A third type would need MISSION_TYPE_TO raised as well.
    /// </summary>
    public static int MISSION_TYPE_FROM = 1;
    public static int MISSION_TYPE_TO = 2;
    public static int MISSION_TYPE_EXHIBITION = 1;
    public static int MISSION_TYPE_DANCE = 2;
    /// <summary>
    /// LOST_DINO_INTERVAL (345600) is 4 × 86400 and MYSTERY_BOX_INTERVAL (518400) is 6 × 86400.
    /// VIDEO_REWARD_TO is exactly twice VIDEO_REWARD_FROM, and VIDEO_REWARD_MIN_DELAY (7200) is a
    /// quarter of VIDEO_REWARD_FROM.
    /// </summary>
    public static int LOST_DINO_INTERVAL = 345600;
    public static int MYSTERY_BOX_INTERVAL = 518400;
    public static int VIDEO_REWARD_FROM = 28800;
    public static int VIDEO_REWARD_TO = 57600;
    public static int VIDEO_REWARD_MIN_DELAY = 7200;
    public static int BREEDINGS_PER_DAY = 26;
    public static int BUILDING_SQUARES_PER_DAY = 6;
    public static float AVERAGE_DINO_COST_DAY_COEF = 0.8F;
    public static float COINS_PERC_HAPPINESS = 0.75F;
    public static float COINS_TO_HAPPINESS_COEF = 0.02F;
    public static float LEVEL_UP_COINS_COEF = 0.075F;
    public static float ISLAND_UNLOCKING_COEF = 0.15F;
    public static float MATURATION_TIME_TO_COINS_COEF = 0.4F;
    public static float BREED_OLD_DINOS_COEF = 0.8617F;
    public static float FRIEND_VISIT_COINS_COEF = 0.01F;
    public static float MISSION_COINS_COEF = 0.6F;
    /// <summary>
    /// DEFAULT_LEVEL (999999) is far above every level threshold in this class, the highest being
    /// 15. Any greater-or-equal test against those thresholds passes for it.
    /// </summary>
    public static int DEFAULT_LEVEL = 999999;
    public static float UNDEFINED_LEVEL_XP_COEF = 10000.0F;
    public static int PREMIUM_BUILDING_HAPPINESS_COEF = 2;
    /// <summary>
    /// MIN_DAILY_VALUE and MAX_DAILY_VALUE bound an inclusive range of five values, 1 through 5.
    /// </summary>
    public static int MIN_DAILY_VALUE = 1;
    public static int MAX_DAILY_VALUE = 5;
    public static int MAX_FRIEND_OVERTAKE_SUM = 2;
    public static int MAX_FRIEND_OVERTAKE_WEEKLY = 5;
    public static int FRIEND_OVERTAKE_SUM_COINS = 100;
    public static int FRIEND_OVERTAKE_WEEKLY_COINS = 50;
    /// <summary>
    /// The five DINOSCORE_ coefficients range from 0.0006 for release to 0.002 for tame and
    /// collect. DINOSCORE_BASE_COST is the only integer in the group.
    /// </summary>
    public static int DINOSCORE_BASE_COST = 4000;
    public static float DINOSCORE_COEF_TAME = 0.002F;
    public static float DINOSCORE_COEF_BREED = 0.0015F;
    public static float DINOSCORE_COEF_COLLECT = 0.002F;
    public static float DINOSCORE_COEF_TRAIN = 0.001F;
    public static float DINOSCORE_COEF_RELEASE = 0.0006F;
    /// <summary>
    /// The dialog results are DIALOG_NO 0, DIALOG_YES 1 and DIALOG_CLOSE 2. A zeroed int therefore
    /// reads as DIALOG_NO.
    /// </summary>
    public static int DIALOG_NO = 0;
    public static int DIALOG_YES = 1;
    public static int DIALOG_CLOSE = 2;
    public static int USER_NONE = 0; //no user (for example not found)
    /// <summary>
    /// PLATFORM_START (0) through PLATFORM_END (5) is an inclusive range, so a loop from START to
    /// END also visits PLATFORM_UNKNOWN, which shares the value 0. A new platform above 5 would
    /// need PLATFORM_END raised.
    /// </summary>
    public static int PLATFORM_START = 0;
    public static int PLATFORM_UNKNOWN = 0; //for new versions, older ones treat it as facebook
    public static int PLATFORM_FACEBOOK = 1;
    public static int PLATFORM_ITUNES = 2;
    public static int PLATFORM_GOOGLE_PLAY = 3;
    public static int PLATFORM_AMAZON = 4;
    public static int PLATFORM_SAMSUNG = 5;
    public static int PLATFORM_END = 5;
    /// <summary>
    /// The STORY_TYPE_ codes run 1 through 4, and the STORY_LIMITED_ codes run 1 through 3. The two
    /// sets overlap in value, so a stored number only has meaning together with the set it came
    /// from.
    /// </summary>
    public static int STORY_TYPE_RECIPIENT_ONCE = 1;
    public static int STORY_TYPE_ANYONE_LIMITED = 2;
    public static int STORY_TYPE_ANYONE = 3;
    public static int STORY_TYPE_QUEST = 4;
    public static int STORY_REWARD_COINS = 1;
    public static int STORY_REWARD_COINS_MIN = 10;
    public static int FRIEND_VISIT_SEND_ENERGY = 1;
    public static int STORY_LIMITED_LOST_DINO = 1;
    public static int STORY_LIMITED_SHARE_RELEASED_DINO = 2;
    public static int STORY_LIMITED_SHARE_DINO = 3;
    /// <summary>
    /// MAX_NUM_RELEASED_DINO_SHARES (3) is one higher than MAX_NUM_DINO_SHARES (2).
    /// </summary>
    public static int MAX_NUM_RELEASED_DINO_SHARES = 3;
    public static int MAX_NUM_DINO_SHARES = 2;
    public static int RANDOM_FRIENDS_UNTIL_FRIEND_COUNT = 7;
    public static int NUM_RANDOM_FRIENDS = 3;
    public static int RANDOM_FRIENDS_START_INDEX = 3;
    /// <summary>
    /// MAX_REQUESTS_PER_DAY (50) is five times MAX_REQUESTS_PER_RANDOM_FRIEND (10).
    /// </summary>
    public static int MAX_REQUESTS_PER_DAY = 50;
    public static int MAX_REQUESTS_PER_RANDOM_FRIEND = 10;
    public static int SHOW_ADS_FROM_LEVEL = 3;
    public static int FRIEND_NONE = 0;
    /// <summary>
    /// The SETTINGS_ numbers are positions. Positions 0 through 6 and 9 through 13 each take one
    /// slot. SETTINGS_IZOOM_START with SETTINGS_IZOOM_LENGTH reserves two slots, 7 and 8, which is
    /// why the next entry after it is 9. A new setting must take 14 or higher and must not reuse 7
    /// or 8.
    /// </summary>
    public static int SETTINGS_BMUSIC = 0;
    public static int SETTINGS_BSOUNDS = 1;
    /// <summary>
    /// SETTINGS_BMINIGAME1 through SETTINGS_BMINIGAME4 sit at positions 2 through 5. Each is one
    /// more than the matching MINIGAME_ id, so ROCKET (1) corresponds to position 2.
    /// </summary>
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
    /// <summary>
    /// 0x7ffffec3 is below int.MaxValue (0x7fffffff), so the top bit is clear and the value stays
    /// positive as an int.
    /// </summary>
    public static int SETTINGS_INITIAL_VALUE = 0x7ffffec3;
    /// <summary>
    /// ATYPE_ and ACHIEVEMENT_ICON_ are numbered independently. For example, ATYPE_BREED is 2 while
    /// ACHIEVEMENT_ICON_BREED is 4, so a value from one set cannot be used directly as a value in
    /// the other.
    /// </summary>
    public static int ATYPE_COLLECT = 1;
    public static int ATYPE_BREED = 2;
    public static int ATYPE_COINS = 3;
    public static int ATYPE_TRAIN = 4;
    public static int ATYPE_LEVEL = 5;
    public static int ATYPE_COLLECTION_SIZE = 6;
    public static int ATYPE_RELEASE = 7;
    public static int ATYPE_HAPPINESS = 8;
    public static int ATYPE_COLLECT_MARKING = 9;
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
    /// <summary>
    /// The REWARD_ kinds run 1 through 8, with REWARD_NONE at 0. The two QUEST_CHAIN_REWARD_ codes,
    /// 100 and 101, sit well above that range, so a range check from 1 to 8 would exclude them.
    /// </summary>
    public static int REWARD_BUILDING = 1;
    public static int REWARD_DINO = 2;
    public static int REWARD_COINS = 3;
    public static int REWARD_GEMS = 4;
    public static int REWARD_ENERGY = 5;
    public static int REWARD_XP = 6;
    public static int REWARD_BASE_COINS = 7;
    public static int REWARD_BASE_COINS_XP = 8;
    public static int QUEST_CHAIN_REWARD_DINO_RARE = 100;
    public static int QUEST_CHAIN_REWARD_DINO_ENDANGERED = 101;
    public static int REWARD_NONE = 0;
    /// <summary>
    /// DEAL_NEW (101) and DEAL_HOT (102) lie above DEAL_MAX (99). In each discount pair the FROM
    /// value is below the TO value: 30 to 50 for dinos and 20 to 30 for buildings.
    /// </summary>
    public static int MIN_DEAL_ITEMS = 12;
    public static int DEAL_MAX = 99;
    public static int DEAL_NEW = 101;
    public static int DEAL_HOT = 102;
    public static int DEAL_DISCOUNT_FROM_DINO = 30;
    public static int DEAL_DISCOUNT_TO_DINO = 50;
    public static int DEAL_DISCOUNT_FROM_BUILDING = 20;
    public static int DEAL_DISCOUNT_TO_BUILDING = 30;
    /// <summary>
    /// Both fields stay null until initDEALS runs. After that, DEALSList holds exactly the CDeal
    /// objects stored as DEALS values, the same references in both.
    /// </summary>
    private static Dictionary<int, CDeal> DEALS = null;
    private static List<CDeal> DEALSList = null;

    /// <summary>
    /// Builds the CDeal table once. Only DEALS is tested, and DEALSList is assigned right after it
    /// in the same block, so the pair is filled together. All entries go into a local dictionary
    /// first and are stored in the field only at the end. If a constructor call throws, DEALS
    /// therefore stays null and the next getter call rebuilds the table from scratch.
    /// </summary>
    private static void initDEALS()
    {
        // The null test is the only guard. Every call after the first that completes skips the
        // whole block and keeps the existing instances.
        if (DEALS == null)
        {
            // Entries are set with the indexer rather than Add. A repeated key would silently
            // replace the earlier entry instead of throwing, so each new id must be checked
            // against the existing ones by hand.
            var builder = new Dictionary<int, CDeal>();
            // Each key equals the first constructor argument, and the table holds 176 entries with
            // keys 1 through 176, each used once. For entry 176 the third argument minus the
            // second is 1451951999 − 1451347200 = 604799, and entries 14 through 176 all span the
            // same 604799.
            builder[176] = new CDeal(176, 1451347200, 1451951999);
            builder[175] = new CDeal(175, 1450742400, 1451347199);
            builder[174] = new CDeal(174, 1450137600, 1450742399);
            builder[173] = new CDeal(173, 1449532800, 1450137599);
            builder[172] = new CDeal(172, 1448928000, 1449532799);
            builder[171] = new CDeal(171, 1448323200, 1448927999);
            builder[170] = new CDeal(170, 1447718400, 1448323199);
            builder[169] = new CDeal(169, 1447113600, 1447718399);
            builder[168] = new CDeal(168, 1446508800, 1447113599);
            builder[167] = new CDeal(167, 1445904000, 1446508799);
            builder[166] = new CDeal(166, 1445299200, 1445903999);
            builder[165] = new CDeal(165, 1444694400, 1445299199);
            builder[164] = new CDeal(164, 1444089600, 1444694399);
            builder[163] = new CDeal(163, 1443484800, 1444089599);
            // In this run of entries, each window ends one below the next window's start. For
            // example, entry 161 ends at 1442879999 and entry 162 starts at 1442880000, so
            // consecutive windows neither overlap nor leave a gap.
            builder[162] = new CDeal(162, 1442880000, 1443484799);
            builder[161] = new CDeal(161, 1442275200, 1442879999);
            builder[160] = new CDeal(160, 1441670400, 1442275199);
            builder[159] = new CDeal(159, 1441065600, 1441670399);
            builder[158] = new CDeal(158, 1440460800, 1441065599);
            builder[157] = new CDeal(157, 1439856000, 1440460799);
            builder[156] = new CDeal(156, 1439251200, 1439855999);
            builder[155] = new CDeal(155, 1438646400, 1439251199);
            builder[154] = new CDeal(154, 1438041600, 1438646399);
            builder[153] = new CDeal(153, 1437436800, 1438041599);
            builder[152] = new CDeal(152, 1436832000, 1437436799);
            builder[151] = new CDeal(151, 1436227200, 1436831999);
            builder[150] = new CDeal(150, 1435622400, 1436227199);
            builder[149] = new CDeal(149, 1435017600, 1435622399);
            builder[148] = new CDeal(148, 1434412800, 1435017599);
            builder[147] = new CDeal(147, 1433808000, 1434412799);
            builder[146] = new CDeal(146, 1433203200, 1433807999);
            builder[145] = new CDeal(145, 1432598400, 1433203199);
            builder[144] = new CDeal(144, 1431993600, 1432598399);
            builder[143] = new CDeal(143, 1431388800, 1431993599);
            builder[142] = new CDeal(142, 1430784000, 1431388799);
            builder[141] = new CDeal(141, 1430179200, 1430783999);
            builder[140] = new CDeal(140, 1429574400, 1430179199);
            builder[139] = new CDeal(139, 1428969600, 1429574399);
            builder[138] = new CDeal(138, 1428364800, 1428969599);
            builder[137] = new CDeal(137, 1427760000, 1428364799);
            builder[136] = new CDeal(136, 1427155200, 1427759999);
            builder[135] = new CDeal(135, 1426550400, 1427155199);
            builder[134] = new CDeal(134, 1425945600, 1426550399);
            builder[133] = new CDeal(133, 1425340800, 1425945599);
            builder[132] = new CDeal(132, 1424736000, 1425340799);
            builder[131] = new CDeal(131, 1424131200, 1424735999);
            builder[130] = new CDeal(130, 1423526400, 1424131199);
            builder[129] = new CDeal(129, 1422921600, 1423526399);
            builder[128] = new CDeal(128, 1422316800, 1422921599);
            builder[127] = new CDeal(127, 1421712000, 1422316799);
            builder[126] = new CDeal(126, 1421107200, 1421711999);
            builder[125] = new CDeal(125, 1420502400, 1421107199);
            builder[124] = new CDeal(124, 1419897600, 1420502399);
            builder[123] = new CDeal(123, 1419292800, 1419897599);
            builder[122] = new CDeal(122, 1418688000, 1419292799);
            builder[121] = new CDeal(121, 1418083200, 1418687999);
            builder[120] = new CDeal(120, 1417478400, 1418083199);
            builder[119] = new CDeal(119, 1416873600, 1417478399);
            builder[118] = new CDeal(118, 1416268800, 1416873599);
            builder[117] = new CDeal(117, 1415664000, 1416268799);
            builder[116] = new CDeal(116, 1415059200, 1415663999);
            builder[115] = new CDeal(115, 1414454400, 1415059199);
            builder[114] = new CDeal(114, 1413849600, 1414454399);
            builder[113] = new CDeal(113, 1413244800, 1413849599);
            builder[112] = new CDeal(112, 1412640000, 1413244799);
            builder[111] = new CDeal(111, 1412035200, 1412639999);
            builder[110] = new CDeal(110, 1411430400, 1412035199);
            builder[109] = new CDeal(109, 1410825600, 1411430399);
            builder[108] = new CDeal(108, 1410220800, 1410825599);
            builder[107] = new CDeal(107, 1409616000, 1410220799);
            builder[106] = new CDeal(106, 1409011200, 1409615999);
            builder[105] = new CDeal(105, 1408406400, 1409011199);
            builder[104] = new CDeal(104, 1407801600, 1408406399);
            builder[103] = new CDeal(103, 1407196800, 1407801599);
            builder[102] = new CDeal(102, 1406592000, 1407196799);
            builder[101] = new CDeal(101, 1405987200, 1406591999);
            builder[100] = new CDeal(100, 1405382400, 1405987199);
            builder[99] = new CDeal(99, 1404777600, 1405382399);
            builder[98] = new CDeal(98, 1404172800, 1404777599);
            builder[97] = new CDeal(97, 1403568000, 1404172799);
            builder[96] = new CDeal(96, 1402963200, 1403567999);
            builder[95] = new CDeal(95, 1402358400, 1402963199);
            builder[94] = new CDeal(94, 1401753600, 1402358399);
            builder[93] = new CDeal(93, 1401148800, 1401753599);
            builder[92] = new CDeal(92, 1400544000, 1401148799);
            builder[91] = new CDeal(91, 1399939200, 1400543999);
            builder[90] = new CDeal(90, 1399334400, 1399939199);
            builder[89] = new CDeal(89, 1398729600, 1399334399);
            builder[88] = new CDeal(88, 1398124800, 1398729599);
            builder[87] = new CDeal(87, 1397520000, 1398124799);
            builder[86] = new CDeal(86, 1396915200, 1397519999);
            builder[85] = new CDeal(85, 1396310400, 1396915199);
            builder[84] = new CDeal(84, 1395705600, 1396310399);
            builder[83] = new CDeal(83, 1395100800, 1395705599);
            builder[82] = new CDeal(82, 1394496000, 1395100799);
            builder[81] = new CDeal(81, 1393891200, 1394495999);
            builder[80] = new CDeal(80, 1393286400, 1393891199);
            builder[79] = new CDeal(79, 1392681600, 1393286399);
            builder[78] = new CDeal(78, 1392076800, 1392681599);
            builder[77] = new CDeal(77, 1391472000, 1392076799);
            builder[76] = new CDeal(76, 1390867200, 1391471999);
            builder[75] = new CDeal(75, 1390262400, 1390867199);
            builder[74] = new CDeal(74, 1389657600, 1390262399);
            builder[73] = new CDeal(73, 1389052800, 1389657599);
            builder[72] = new CDeal(72, 1388448000, 1389052799);
            builder[71] = new CDeal(71, 1387843200, 1388447999);
            builder[70] = new CDeal(70, 1387238400, 1387843199);
            builder[69] = new CDeal(69, 1386633600, 1387238399);
            builder[68] = new CDeal(68, 1386028800, 1386633599);
            builder[67] = new CDeal(67, 1385424000, 1386028799);
            builder[66] = new CDeal(66, 1384819200, 1385423999);
            builder[65] = new CDeal(65, 1384214400, 1384819199);
            builder[64] = new CDeal(64, 1383609600, 1384214399);
            builder[63] = new CDeal(63, 1383004800, 1383609599);
            builder[62] = new CDeal(62, 1382400000, 1383004799);
            builder[61] = new CDeal(61, 1381795200, 1382399999);
            builder[60] = new CDeal(60, 1381190400, 1381795199);
            builder[59] = new CDeal(59, 1380585600, 1381190399);
            builder[58] = new CDeal(58, 1379980800, 1380585599);
            builder[57] = new CDeal(57, 1379376000, 1379980799);
            builder[56] = new CDeal(56, 1378771200, 1379375999);
            builder[55] = new CDeal(55, 1378166400, 1378771199);
            builder[54] = new CDeal(54, 1377561600, 1378166399);
            builder[53] = new CDeal(53, 1376956800, 1377561599);
            builder[52] = new CDeal(52, 1376352000, 1376956799);
            builder[51] = new CDeal(51, 1375747200, 1376351999);
            builder[50] = new CDeal(50, 1375142400, 1375747199);
            builder[49] = new CDeal(49, 1374537600, 1375142399);
            builder[48] = new CDeal(48, 1373932800, 1374537599);
            builder[47] = new CDeal(47, 1373328000, 1373932799);
            builder[46] = new CDeal(46, 1372723200, 1373327999);
            builder[45] = new CDeal(45, 1372118400, 1372723199);
            builder[44] = new CDeal(44, 1371513600, 1372118399);
            builder[43] = new CDeal(43, 1370908800, 1371513599);
            builder[42] = new CDeal(42, 1370304000, 1370908799);
            builder[41] = new CDeal(41, 1369699200, 1370303999);
            builder[40] = new CDeal(40, 1369094400, 1369699199);
            builder[39] = new CDeal(39, 1368489600, 1369094399);
            builder[38] = new CDeal(38, 1367884800, 1368489599);
            builder[37] = new CDeal(37, 1367280000, 1367884799);
            builder[36] = new CDeal(36, 1366675200, 1367279999);
            builder[35] = new CDeal(35, 1366070400, 1366675199);
            builder[34] = new CDeal(34, 1365465600, 1366070399);
            builder[33] = new CDeal(33, 1364860800, 1365465599);
            builder[32] = new CDeal(32, 1364256000, 1364860799);
            builder[31] = new CDeal(31, 1363651200, 1364255999);
            // The windows are not contiguous everywhere. Entry 30 ends at 1363478399, but entry 31
            // starts at 1363651200, leaving 172800 uncovered between them. Code searching this
            // table for a window that contains a given value can find none.
            builder[30] = new CDeal(30, 1362873600, 1363478399);
            builder[29] = new CDeal(29, 1362268800, 1362873599);
            builder[28] = new CDeal(28, 1361664000, 1362268799);
            builder[27] = new CDeal(27, 1361059200, 1361663999);
            // A second gap sits here: entry 26 ends at 1359849599 and entry 27 starts at
            // 1361059200, leaving 1209600 between them.
            builder[26] = new CDeal(26, 1359244800, 1359849599);
            builder[25] = new CDeal(25, 1358640000, 1359244799);
            builder[24] = new CDeal(24, 1358035200, 1358639999);
            builder[23] = new CDeal(23, 1357430400, 1358035199);
            builder[22] = new CDeal(22, 1356825600, 1357430399);
            builder[21] = new CDeal(21, 1356220800, 1356825599);
            builder[20] = new CDeal(20, 1355616000, 1356220799);
            builder[19] = new CDeal(19, 1355011200, 1355615999);
            builder[18] = new CDeal(18, 1354406400, 1355011199);
            builder[17] = new CDeal(17, 1353801600, 1354406399);
            builder[16] = new CDeal(16, 1353196800, 1353801599);
            builder[15] = new CDeal(15, 1352592000, 1353196799);
            builder[14] = new CDeal(14, 1351987200, 1352591999);
            // Entry 13 spans 1351987199 − 1351296000 = 691199, longer than the 604799 of entries 7
            // through 12 and 14 onward, yet it still meets its neighbours edge to edge.
            builder[13] = new CDeal(13, 1351296000, 1351987199);
            builder[12] = new CDeal(12, 1350691200, 1351295999);
            builder[11] = new CDeal(11, 1350086400, 1350691199);
            builder[10] = new CDeal(10, 1349481600, 1350086399);
            builder[9] = new CDeal(9, 1348876800, 1349481599);
            builder[8] = new CDeal(8, 1348272000, 1348876799);
            builder[7] = new CDeal(7, 1347667200, 1348271999);
            // The earliest windows vary in length. Entry 6 spans 518399, entries 2 through 5 span
            // 86399 each, and entry 1 spans 345599. Each still ends one below the next entry's
            // start.
            builder[6] = new CDeal(6, 1347148800, 1347667199);
            builder[5] = new CDeal(5, 1347062400, 1347148799);
            builder[4] = new CDeal(4, 1346976000, 1347062399);
            builder[3] = new CDeal(3, 1346889600, 1346975999);
            builder[2] = new CDeal(2, 1346803200, 1346889599);
            builder[1] = new CDeal(1, 1346457600, 1346803199);
            // Storing builder in DEALS only after all 176 entries exist means a getter never sees
            // a half-filled table.
            DEALS = builder;
            // The list copies the dictionary's values at this moment. Dictionary makes no
            // documented promise about the order of its values, so code reading DEALSList should
            // not assume it is sorted by id. Entries added to DEALS later would not appear in the
            // list.
            DEALSList = new List<CDeal>(builder.Values);
        }
    }

    /// <summary>
    /// Ensures the table exists, then returns the shared dictionary itself. Once initDEALS has
    /// returned normally, the result is non-null, and a caller that adds or removes entries changes
    /// what every later caller sees.
    /// </summary>
    public static Dictionary<int, CDeal> getDEALS()
    {
        initDEALS();
        return DEALS;
    }

    /// <summary>
    /// Returns the shared list built alongside DEALS. Its order comes from the dictionary's value
    /// enumeration, and it is not updated if DEALS is changed later.
    /// </summary>
    public static List<CDeal> getDEALSList()
    {
        initDEALS();
        return DEALSList;
    }

    /// <summary>
    /// These fields follow the same pattern as DEALS and DEALSList: both are null until
    /// initDEALS_GEMS runs, then they hold the same CDealGems references.
    /// </summary>
    private static Dictionary<int, CDealGems> DEALS_GEMS = null;
    private static List<CDealGems> DEALS_GEMSList = null;

    /// <summary>
    /// Builds the 34 CDealGems entries once, keyed 1 through 34. Each key matches the first
    /// constructor argument, and the table is filled in a local dictionary and stored at the end,
    /// as in initDEALS. Each entry also receives its own newly created CDealGems0items dictionary,
    /// so no item table is shared between deals.
    /// </summary>
    private static void initDEALS_GEMS()
    {
        if (DEALS_GEMS == null)
        {
            var builder = new Dictionary<int, CDealGems>();
            // Entry 34 spans 1451087999 − 1450310400 = 777599, while most other gem windows, such
            // as entry 33's, span 691199. The gaps between windows also vary: entry 34 starts
            // 2419200 after entry 33, and entry 32 starts 3024000 after entry 31.
            builder[34] = new CDealGems(34, 1450310400, 1451087999, new Dictionary<int, CDealGems0items>()
            {
                {1, new CDealGems0items(1, 0.0f)},
                {2, new CDealGems0items(2, 0.16f)},
                {3, new CDealGems0items(3, 0.3f)},
                {4, new CDealGems0items(4, 0.5f)},
                {5, new CDealGems0items(5, 0.6f)},
                {6, new CDealGems0items(6, 0.75f)},
            });
            builder[33] = new CDealGems(33, 1447891200, 1448582399, new Dictionary<int, CDealGems0items>()
            {
                {1, new CDealGems0items(1, 0.0f)},
                {2, new CDealGems0items(2, 0.16f)},
                {3, new CDealGems0items(3, 0.3f)},
                {4, new CDealGems0items(4, 0.5f)},
                {5, new CDealGems0items(5, 0.6f)},
                {6, new CDealGems0items(6, 0.75f)},
            });
            builder[32] = new CDealGems(32, 1445472000, 1446163199, new Dictionary<int, CDealGems0items>()
            {
                {1, new CDealGems0items(1, 0.0f)},
                {2, new CDealGems0items(2, 0.16f)},
                {3, new CDealGems0items(3, 0.3f)},
                {4, new CDealGems0items(4, 0.5f)},
                {5, new CDealGems0items(5, 0.6f)},
                {6, new CDealGems0items(6, 0.75f)},
            });
            builder[31] = new CDealGems(31, 1442448000, 1443139199, new Dictionary<int, CDealGems0items>()
            {
                {1, new CDealGems0items(1, 0.0f)},
                {2, new CDealGems0items(2, 0.16f)},
                {3, new CDealGems0items(3, 0.3f)},
                {4, new CDealGems0items(4, 0.5f)},
                {5, new CDealGems0items(5, 0.6f)},
                {6, new CDealGems0items(6, 0.75f)},
            });
            // The gem windows leave gaps between them. Entry 30 ends at 1440719999, well before
            // entry 31 starts at 1442448000, so a lookup by value may match no gem deal.
            builder[30] = new CDealGems(30, 1440028800, 1440719999, new Dictionary<int, CDealGems0items>()
            {
                {1, new CDealGems0items(1, 0.0f)},
                {2, new CDealGems0items(2, 0.16f)},
                {3, new CDealGems0items(3, 0.3f)},
                {4, new CDealGems0items(4, 0.5f)},
                {5, new CDealGems0items(5, 0.6f)},
                {6, new CDealGems0items(6, 0.75f)},
            });
            builder[29] = new CDealGems(29, 1437609600, 1438300799, new Dictionary<int, CDealGems0items>()
            {
                {1, new CDealGems0items(1, 0.0f)},
                {2, new CDealGems0items(2, 0.16f)},
                {3, new CDealGems0items(3, 0.3f)},
                {4, new CDealGems0items(4, 0.5f)},
                {5, new CDealGems0items(5, 0.6f)},
                {6, new CDealGems0items(6, 0.75f)},
            });
            builder[28] = new CDealGems(28, 1434585600, 1435276799, new Dictionary<int, CDealGems0items>()
            {
                {1, new CDealGems0items(1, 0.0f)},
                {2, new CDealGems0items(2, 0.16f)},
                {3, new CDealGems0items(3, 0.3f)},
                {4, new CDealGems0items(4, 0.5f)},
                {5, new CDealGems0items(5, 0.6f)},
                {6, new CDealGems0items(6, 0.75f)},
            });
            builder[27] = new CDealGems(27, 1432166400, 1432857599, new Dictionary<int, CDealGems0items>()
            {
                {1, new CDealGems0items(1, 0.0f)},
                {2, new CDealGems0items(2, 0.16f)},
                {3, new CDealGems0items(3, 0.3f)},
                {4, new CDealGems0items(4, 0.5f)},
                {5, new CDealGems0items(5, 0.6f)},
                {6, new CDealGems0items(6, 0.75f)},
            });
            builder[26] = new CDealGems(26, 1429142400, 1429833599, new Dictionary<int, CDealGems0items>()
            {
                {1, new CDealGems0items(1, 0.0f)},
                {2, new CDealGems0items(2, 0.16f)},
                {3, new CDealGems0items(3, 0.3f)},
                {4, new CDealGems0items(4, 0.5f)},
                {5, new CDealGems0items(5, 0.6f)},
                {6, new CDealGems0items(6, 0.75f)},
            });
            builder[25] = new CDealGems(25, 1426723200, 1427414399, new Dictionary<int, CDealGems0items>()
            {
                {1, new CDealGems0items(1, 0.0f)},
                {2, new CDealGems0items(2, 0.16f)},
                {3, new CDealGems0items(3, 0.3f)},
                {4, new CDealGems0items(4, 0.5f)},
                {5, new CDealGems0items(5, 0.6f)},
                {6, new CDealGems0items(6, 0.75f)},
            });
            builder[24] = new CDealGems(24, 1424304000, 1424995199, new Dictionary<int, CDealGems0items>()
            {
                {1, new CDealGems0items(1, 0.0f)},
                {2, new CDealGems0items(2, 0.16f)},
                {3, new CDealGems0items(3, 0.3f)},
                {4, new CDealGems0items(4, 0.5f)},
                {5, new CDealGems0items(5, 0.6f)},
                {6, new CDealGems0items(6, 0.75f)},
            });
            builder[23] = new CDealGems(23, 1421884800, 1422575999, new Dictionary<int, CDealGems0items>()
            {
                {1, new CDealGems0items(1, 0.0f)},
                {2, new CDealGems0items(2, 0.16f)},
                {3, new CDealGems0items(3, 0.3f)},
                {4, new CDealGems0items(4, 0.5f)},
                {5, new CDealGems0items(5, 0.6f)},
                {6, new CDealGems0items(6, 0.75f)},
            });
            builder[22] = new CDealGems(22, 1418860800, 1419551999, new Dictionary<int, CDealGems0items>()
            {
                {1, new CDealGems0items(1, 0.0f)},
                {2, new CDealGems0items(2, 0.16f)},
                {3, new CDealGems0items(3, 0.3f)},
                {4, new CDealGems0items(4, 0.5f)},
                {5, new CDealGems0items(5, 0.6f)},
                {6, new CDealGems0items(6, 0.75f)},
            });
            builder[21] = new CDealGems(21, 1416441600, 1417132799, new Dictionary<int, CDealGems0items>()
            {
                {1, new CDealGems0items(1, 0.0f)},
                {2, new CDealGems0items(2, 0.16f)},
                {3, new CDealGems0items(3, 0.3f)},
                {4, new CDealGems0items(4, 0.5f)},
                {5, new CDealGems0items(5, 0.6f)},
                {6, new CDealGems0items(6, 0.75f)},
            });
            builder[20] = new CDealGems(20, 1414022400, 1414713599, new Dictionary<int, CDealGems0items>()
            {
                {1, new CDealGems0items(1, 0.0f)},
                {2, new CDealGems0items(2, 0.16f)},
                {3, new CDealGems0items(3, 0.3f)},
                {4, new CDealGems0items(4, 0.5f)},
                {5, new CDealGems0items(5, 0.6f)},
                {6, new CDealGems0items(6, 0.75f)},
            });
            builder[19] = new CDealGems(19, 1410998400, 1411689599, new Dictionary<int, CDealGems0items>()
            {
                {1, new CDealGems0items(1, 0.0f)},
                {2, new CDealGems0items(2, 0.16f)},
                {3, new CDealGems0items(3, 0.3f)},
                {4, new CDealGems0items(4, 0.5f)},
                {5, new CDealGems0items(5, 0.6f)},
                {6, new CDealGems0items(6, 0.75f)},
            });
            builder[18] = new CDealGems(18, 1408579200, 1409270399, new Dictionary<int, CDealGems0items>()
            {
                {1, new CDealGems0items(1, 0.0f)},
                {2, new CDealGems0items(2, 0.16f)},
                {3, new CDealGems0items(3, 0.3f)},
                {4, new CDealGems0items(4, 0.5f)},
                {5, new CDealGems0items(5, 0.6f)},
                {6, new CDealGems0items(6, 0.75f)},
            });
            builder[17] = new CDealGems(17, 1406160000, 1406851199, new Dictionary<int, CDealGems0items>()
            {
                {1, new CDealGems0items(1, 0.0f)},
                {2, new CDealGems0items(2, 0.16f)},
                {3, new CDealGems0items(3, 0.3f)},
                {4, new CDealGems0items(4, 0.5f)},
                {5, new CDealGems0items(5, 0.6f)},
                {6, new CDealGems0items(6, 0.75f)},
            });
            // Entries are written in descending key order, but keys are looked up by value, so the
            // order of these statements does not affect lookups in DEALS_GEMS.
            builder[16] = new CDealGems(16, 1403136000, 1403827199, new Dictionary<int, CDealGems0items>()
            {
                {1, new CDealGems0items(1, 0.0f)},
                {2, new CDealGems0items(2, 0.16f)},
                {3, new CDealGems0items(3, 0.3f)},
                {4, new CDealGems0items(4, 0.5f)},
                {5, new CDealGems0items(5, 0.6f)},
                {6, new CDealGems0items(6, 0.75f)},
            });
            builder[15] = new CDealGems(15, 1400716800, 1401407999, new Dictionary<int, CDealGems0items>()
            {
                {1, new CDealGems0items(1, 0.0f)},
                {2, new CDealGems0items(2, 0.16f)},
                {3, new CDealGems0items(3, 0.3f)},
                {4, new CDealGems0items(4, 0.5f)},
                {5, new CDealGems0items(5, 0.6f)},
                {6, new CDealGems0items(6, 0.75f)},
            });
            builder[14] = new CDealGems(14, 1397692800, 1398383999, new Dictionary<int, CDealGems0items>()
            {
                {1, new CDealGems0items(1, 0.0f)},
                {2, new CDealGems0items(2, 0.16f)},
                {3, new CDealGems0items(3, 0.3f)},
                {4, new CDealGems0items(4, 0.5f)},
                {5, new CDealGems0items(5, 0.6f)},
                {6, new CDealGems0items(6, 0.75f)},
            });
            builder[13] = new CDealGems(13, 1395273600, 1395964799, new Dictionary<int, CDealGems0items>()
            {
                {1, new CDealGems0items(1, 0.0f)},
                {2, new CDealGems0items(2, 0.16f)},
                {3, new CDealGems0items(3, 0.3f)},
                {4, new CDealGems0items(4, 0.5f)},
                {5, new CDealGems0items(5, 0.6f)},
                {6, new CDealGems0items(6, 0.75f)},
            });
            builder[12] = new CDealGems(12, 1392854400, 1393545599, new Dictionary<int, CDealGems0items>()
            {
                {1, new CDealGems0items(1, 0.0f)},
                {2, new CDealGems0items(2, 0.16f)},
                {3, new CDealGems0items(3, 0.3f)},
                {4, new CDealGems0items(4, 0.5f)},
                {5, new CDealGems0items(5, 0.6f)},
                {6, new CDealGems0items(6, 0.75f)},
            });
            builder[11] = new CDealGems(11, 1390435200, 1391126399, new Dictionary<int, CDealGems0items>()
            {
                {1, new CDealGems0items(1, 0.0f)},
                {2, new CDealGems0items(2, 0.16f)},
                {3, new CDealGems0items(3, 0.3f)},
                {4, new CDealGems0items(4, 0.5f)},
                {5, new CDealGems0items(5, 0.6f)},
                {6, new CDealGems0items(6, 0.75f)},
            });
            builder[10] = new CDealGems(10, 1387411200, 1388102399, new Dictionary<int, CDealGems0items>()
            {
                {1, new CDealGems0items(1, 0.0f)},
                {2, new CDealGems0items(2, 0.16f)},
                {3, new CDealGems0items(3, 0.3f)},
                {4, new CDealGems0items(4, 0.5f)},
                {5, new CDealGems0items(5, 0.6f)},
                {6, new CDealGems0items(6, 0.75f)},
            });
            builder[9] = new CDealGems(9, 1384992000, 1385683199, new Dictionary<int, CDealGems0items>()
            {
                {1, new CDealGems0items(1, 0.0f)},
                {2, new CDealGems0items(2, 0.16f)},
                {3, new CDealGems0items(3, 0.3f)},
                {4, new CDealGems0items(4, 0.5f)},
                {5, new CDealGems0items(5, 0.6f)},
                {6, new CDealGems0items(6, 0.75f)},
            });
            builder[8] = new CDealGems(8, 1382572800, 1383263999, new Dictionary<int, CDealGems0items>()
            {
                {1, new CDealGems0items(1, 0.0f)},
                {2, new CDealGems0items(2, 0.16f)},
                {3, new CDealGems0items(3, 0.3f)},
                {4, new CDealGems0items(4, 0.5f)},
                {5, new CDealGems0items(5, 0.6f)},
                {6, new CDealGems0items(6, 0.75f)},
            });
            builder[7] = new CDealGems(7, 1379548800, 1380239999, new Dictionary<int, CDealGems0items>()
            {
                {1, new CDealGems0items(1, 0.0f)},
                {2, new CDealGems0items(2, 0.16f)},
                {3, new CDealGems0items(3, 0.3f)},
                {4, new CDealGems0items(4, 0.5f)},
                {5, new CDealGems0items(5, 0.6f)},
                {6, new CDealGems0items(6, 0.75f)},
            });
            builder[6] = new CDealGems(6, 1377129600, 1377820799, new Dictionary<int, CDealGems0items>()
            {
                {1, new CDealGems0items(1, 0.0f)},
                {2, new CDealGems0items(2, 0.16f)},
                {3, new CDealGems0items(3, 0.3f)},
                {4, new CDealGems0items(4, 0.5f)},
                {5, new CDealGems0items(5, 0.6f)},
                {6, new CDealGems0items(6, 0.75f)},
            });
            builder[5] = new CDealGems(5, 1374105600, 1374796799, new Dictionary<int, CDealGems0items>()
            {
                {1, new CDealGems0items(1, 0.0f)},
                {2, new CDealGems0items(2, 0.16f)},
                {3, new CDealGems0items(3, 0.3f)},
                {4, new CDealGems0items(4, 0.5f)},
                {5, new CDealGems0items(5, 0.6f)},
                {6, new CDealGems0items(6, 0.75f)},
            });
            builder[4] = new CDealGems(4, 1371686400, 1372377599, new Dictionary<int, CDealGems0items>()
            {
                {1, new CDealGems0items(1, 0.0f)},
                {2, new CDealGems0items(2, 0.16f)},
                {3, new CDealGems0items(3, 0.3f)},
                {4, new CDealGems0items(4, 0.5f)},
                {5, new CDealGems0items(5, 0.6f)},
                {6, new CDealGems0items(6, 0.75f)},
            });
            builder[3] = new CDealGems(3, 1369267200, 1369958399, new Dictionary<int, CDealGems0items>()
            {
                {1, new CDealGems0items(1, 0.0f)},
                {2, new CDealGems0items(2, 0.16f)},
                {3, new CDealGems0items(3, 0.3f)},
                {4, new CDealGems0items(4, 0.5f)},
                {5, new CDealGems0items(5, 0.6f)},
                {6, new CDealGems0items(6, 0.75f)},
            });
            builder[2] = new CDealGems(2, 1366243200, 1366934399, new Dictionary<int, CDealGems0items>()
            {
                {1, new CDealGems0items(1, 0.0f)},
                {2, new CDealGems0items(2, 0.16f)},
                {3, new CDealGems0items(3, 0.3f)},
                {4, new CDealGems0items(4, 0.5f)},
                {5, new CDealGems0items(5, 0.6f)},
                {6, new CDealGems0items(6, 0.75f)},
            });
            // Entry 1 is inserted last. Its window spans 1364515199 − 1363824000 = 691199, like
            // most others in this table.
            builder[1] = new CDealGems(1, 1363824000, 1364515199, new Dictionary<int, CDealGems0items>()
            {
                {1, new CDealGems0items(1, 0.0f)},
                {2, new CDealGems0items(2, 0.16f)},
                {3, new CDealGems0items(3, 0.3f)},
                {4, new CDealGems0items(4, 0.5f)},
                {5, new CDealGems0items(5, 0.6f)},
                {6, new CDealGems0items(6, 0.75f)},
            });
            // Publishing the finished builder in one assignment keeps a partly built gem table out
            // of DEALS_GEMS if any constructor throws.
            DEALS_GEMS = builder;
            // As with DEALSList, the list order follows the dictionary's value enumeration, and
            // the list is a snapshot of the values taken at this point.
            DEALS_GEMSList = new List<CDealGems>(builder.Values);
        }
    }

    /// <summary>
    /// Triggers initDEALS_GEMS if needed, then returns the shared dictionary. Edits made through
    /// the returned reference affect every other caller.
    /// </summary>
    public static Dictionary<int, CDealGems> getDEALS_GEMS()
    {
        initDEALS_GEMS();
        return DEALS_GEMS;
    }

    /// <summary>
    /// Returns the list of the same CDealGems objects held in DEALS_GEMS, building both on first
    /// use.
    /// </summary>
    public static List<CDealGems> getDEALS_GEMSList()
    {
        initDEALS_GEMS();
        return DEALS_GEMSList;
    }

    /// <summary>
    /// This pair of fields is null until initINITIAL_DEAL_GEMS runs, following the same lazy
    /// pattern as the two tables above.
    /// </summary>
    private static Dictionary<int, CInitialDealGems> INITIAL_DEAL_GEMS = null;
    private static List<CInitialDealGems> INITIAL_DEAL_GEMSList = null;

    /// <summary>
    /// Builds a six-entry table, keys 1 through 6. The second argument rises with the key from 0.0
    /// to 0.75, and the key-value pairs are the same ones repeated inside every CDealGems item
    /// table. Each key again equals the first constructor argument.
    /// </summary>
    private static void initINITIAL_DEAL_GEMS()
    {
        if (INITIAL_DEAL_GEMS == null)
        {
            var builder = new Dictionary<int, CInitialDealGems>();
            // Key 1 carries 0.0, the lowest value in the table. Each later key carries a larger
            // value, up to 0.75 at key 6.
            builder[1] = new CInitialDealGems(1, 0.0f);
            builder[2] = new CInitialDealGems(2, 0.16f);
            builder[3] = new CInitialDealGems(3, 0.3f);
            builder[4] = new CInitialDealGems(4, 0.5f);
            builder[5] = new CInitialDealGems(5, 0.6f);
            builder[6] = new CInitialDealGems(6, 0.75f);
            // As in the other init methods, the field is assigned only after every entry is in
            // place, and the list is copied from the values immediately afterwards.
            INITIAL_DEAL_GEMS = builder;
            INITIAL_DEAL_GEMSList = new List<CInitialDealGems>(builder.Values);
        }
    }

    /// <summary>
    /// Returns the shared INITIAL_DEAL_GEMS dictionary, building it on the first call. After that,
    /// every call returns the same instance.
    /// </summary>
    public static Dictionary<int, CInitialDealGems> getINITIAL_DEAL_GEMS()
    {
        initINITIAL_DEAL_GEMS();
        return INITIAL_DEAL_GEMS;
    }

    /// <summary>
    /// Returns the list of the same CInitialDealGems objects held in the dictionary. Its order
    /// follows the dictionary's value enumeration rather than a guaranteed key order.
    /// </summary>
    public static List<CInitialDealGems> getINITIAL_DEAL_GEMSList()
    {
        initINITIAL_DEAL_GEMS();
        return INITIAL_DEAL_GEMSList;
    }
}
