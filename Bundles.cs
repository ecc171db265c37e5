/*
 * Holds the game's shared numeric and string constants as public static fields, plus three lookup
 * tables of bundle data that are built on first use. Each table has a private init method that
 * fills a local Dictionary through its statics method, stores that dictionary, and then copies its
 * values into a List. Both public getters of a table call that init first, so whichever getter
 * runs first builds both collections, and every later call returns the same two instances. The
 * CBundle entries list numbers from 1 to 4, which are keys of the CBundleItem table. The statues
 * table lists BUILDING_* ids declared among the constants.
 */
using System.Collections.Generic;

public class Bundles
{
	/// <summary>
	/// None of these fields is const or readonly, so any code can reassign them at run time, and
	/// readers always see the current value rather than a value fixed at compile time.
	/// VERSION_FLASH and VERSION_SERVER hold the same number. The three VERSION_MOBILE* values are
	/// strings rather than ints, so compare them as text.
	/// </summary>
	public static int VERSION = 67;
	public static int VERSION_FLASH = 16;
	public static int VERSION_SERVER = 16;
	public static string VERSION_MOBILE = "1.0.8";
	public static string VERSION_MOBILE_RC = "01";
	public static string VERSION_MOBILE_DEBUG = "1.034";
	/// <summary>
	/// Android store variants: GOOGLE is 0, AMAZON is 1 and SAMSUNG is 2. MOBILE_VERSION_DEFAULT is
	/// also 0, so it cannot be told apart from ANDROID_VERSION_GOOGLE by value.
	/// </summary>
	public static int ANDROID_VERSION_AMAZON = 1;
	public static int ANDROID_VERSION_GOOGLE = 0;
	public static int ANDROID_VERSION_SAMSUNG = 2;
	public static int MOBILE_VERSION_DEFAULT = 0;
	/// <summary>
	/// The NEW_VERSION_* kinds run from 1 to 7 with no gaps. A new kind added at the end would take
	/// 8.
	/// </summary>
	public static int NEW_VERSION_KIND = 1;
	public static int NEW_VERSION_MARKING = 2;
	public static int NEW_VERSION_SKIN_COLOR = 3;
	public static int NEW_VERSION_MARKING_COLOR = 4;
	public static int NEW_VERSION_DINO = 5;
	public static int NEW_VERSION_BUILDING = 6;
	public static int NEW_VERSION_MAX_LEVEL = 7;
	/// <summary>
	/// Layer numbers are not contiguous. They are 1, then 8 to 15, then 29 and 31. Values 2 to 7,
	/// 16 to 28 and 30 are not used by any constant shown here.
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
	/// Action codes are grouped in blocks of ten. Building actions use 1 to 6, dino actions 11 to
	/// 20, collection and storage actions 30 to 35, island actions 41 and 42, quest actions 50 to
	/// 53, and friend actions 60 to 62. Requests use 70 and 71, missions 80 and 81, story and
	/// miscellaneous actions 90 to 95, settings and account actions 100 to 111, and purchases 120
	/// to 128. No two ACTION_* constants share a value. Pick a new code from the free numbers
	/// inside the right block.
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
	/// ACTION_NONE is 111, not 0. A zero action code therefore matches no named action.
	/// </summary>
	public static int ACTION_NONE = 111;
	/// <summary>
	/// The purchase codes run from 120 to 128. The five ACTION_BUY_GEMS_* codes, 123 to 127, differ
	/// only by store.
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
	/// Event codes run from 1 to 9 with no gaps. They overlap numerically with other constant
	/// groups such as RESULT_*, so an event code only means something where the code expects an
	/// event.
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
	/// RESULT_OK is 1, so 0 is not a valid result code. The result codes cover 1 to 10 with no
	/// gaps.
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
	public static int REMOTE_NOTIFICATION_IOS = 1;
	public static int REMOTE_NOTIFICATION_ANDROID = 2;
	/// <summary>
	/// The wheel kinds run from 1 to 5.
	/// </summary>
	public static int GAMBLING_WHEEL_DINO = 1;
	public static int GAMBLING_WHEEL_NATURE = 2;
	public static int GAMBLING_WHEEL_DECOR = 3;
	public static int GAMBLING_WHEEL_COINS = 4;
	public static int GAMBLING_WHEEL_ENERGY = 5;
	/// <summary>
	/// Dino levels run from 0 (UNTAMED) to 6. From level 2 up, the number of tricks in the name is
	/// the level minus one. For example, DINO_LEVEL_3TRICKS is 4.
	/// </summary>
	public static int DINO_LEVEL_UNTAMED = 0;
	public static int DINO_LEVEL_TAMED = 1;
	public static int DINO_LEVEL_1TRICK = 2;
	public static int DINO_LEVEL_2TRICKS = 3;
	public static int DINO_LEVEL_3TRICKS = 4;
	public static int DINO_LEVEL_4TRICKS = 5;
	public static int DINO_LEVEL_5TRICKS = 6;
	/// <summary>
	/// DINO_MAX_LEVEL equals DINO_LEVEL_5TRICKS, which is 6. If the level list grows, these two
	/// have to be changed together.
	/// </summary>
	public static int DINO_MAX_LEVEL = 6;
	public static int DINO_TAME_XP_COEF = 4;
	/// <summary>
	/// BASE (40) lies between MIN (1) and MAX (60). Changing one bound without the others can put
	/// BASE outside that range.
	/// </summary>
	public static int RETRIEVE_DINO_STORAGE_BASE_GEMS = 40;
	public static int RETRIEVE_DINO_STORAGE_MIN_GEMS = 1;
	public static int RETRIEVE_DINO_STORAGE_MAX_GEMS = 60;
	/// <summary>
	/// These float coefficients are fractional multipliers. DINO_TAME_COINS_XP_COEF is 1f, so
	/// scaling by it leaves a value unchanged.
	/// </summary>
	public static float DINO_TRAIN_COINS_XP_ALL = 0.5f;
	public static float DINO_RELEASE_COINS_XP_ALL = 0.3f;
	public static float DINO_TAME_COINS_XP_COEF = 1f;
	public static float DINO_LEVELUP_COINS_XP_COEF = 0.1f;
	/// <summary>
	/// Rotation indices run from 0 to 3. Multiplying an index by ROTATION_AMOUNT (90) gives the
	/// number in its name: for example, 3 × 90 = 270 for ROTATION_270. NUM_ROTATIONS_HALF (2)
	/// equals ROTATION_180.
	/// </summary>
	public static int ROTATION_NONE = 0;
	public static int ROTATION_90 = 1;
	public static int ROTATION_180 = 2;
	public static int ROTATION_270 = 3;
	/// <summary>
	/// NUM_ROTATIONS and NUM_ROTATION, declared further down, both hold 4. They are separate
	/// fields, so if one is changed the other must be changed with it.
	/// </summary>
	public static int NUM_ROTATIONS = 4;
	public static int NUM_ROTATIONS_HALF = 2;
	/// <summary>
	/// Coins are 1 and gems are 2. No currency constant is 0.
	/// </summary>
	public static int CURRENCY_COINS = 1;
	public static int CURRENCY_GEMS = 2;
	/// <summary>
	/// Each SIGN_* string is the matching RAW_SIGN_* character wrapped between the same "^0" prefix
	/// and "^d" suffix. A new sign should follow the same pattern and get a RAW_ twin.
	/// </summary>
	public static string SIGN_COINS = "^0Ⓐ^d";
	public static string SIGN_GEMS = "^0Ⓑ^d";
	public static string SIGN_ENERGY = "^0Ⓒ^d";
	public static string SIGN_DINOSCORE = "^0Ⓓ^d";
	public static string SIGN_XP = "^0Ⓔ^d";
	/// <summary>
	/// These are the bare single characters that the SIGN_* strings above wrap. Edit each pair
	/// together so the two stay the same character.
	/// </summary>
	public static string RAW_SIGN_COINS = "Ⓐ";
	public static string RAW_SIGN_GEMS = "Ⓑ";
	public static string RAW_SIGN_ENERGY = "Ⓒ";
	public static string RAW_SIGN_DINOSCORE = "Ⓓ";
	public static string RAW_SIGN_XP = "Ⓔ";
	public static string SIGN_EM_DASH = "–";
	public static string SIGN_EUR = "€";
	public static string SIGN_GBP = "£";
	/// <summary>
	/// ROBUST (20f) is lower than FINE (30f).
	/// </summary>
	public static float MOBILE_TOUCH_SENSITIVITY_ROBUST = 20f;
	public static float MOBILE_TOUCH_SENSITIVITY_FINE = 30f;
	/// <summary>
	/// Text color indices are not unique: TEXT_COLOR_HEADER and TEXT_COLOR_BUTTON are both 1. A
	/// switch over these values therefore cannot give them separate case labels.
	/// </summary>
	public static int TEXT_COLOR_WHITE = 0;
	public static int TEXT_COLOR_HEADER = 1;
	public static int TEXT_COLOR_BUTTON = 1;
	public static int TEXT_COLOR_MAIN = 2;
	public static int TEXT_COLOR_HIGHLIGHT = 8;
	public static int TEXT_COLOR_RED = 9;
	/// <summary>
	/// Dinos scale from 0.3 to 1 between the hatch and mature values. Eggs scale from 0.5 to 1
	/// between the born and hatch values.
	/// </summary>
	public static float DINO_SCALE_HATCH = 0.3f;
	public static float DINO_SCALE_MATURE = 1f;
	public static float EGG_SCALE_BORN = 0.5f;
	public static float EGG_SCALE_HATCH = 1f;
	public static int MIN_GENERATED_FRIEND_TREASURES = 10;
	public static int MIN_GENERATED_MINIGAMES = 5;
	/// <summary>
	/// This field duplicates NUM_ROTATIONS (4). ROTATION_AMOUNT × NUM_ROTATION = 90 × 4 = 360.
	/// </summary>
	public static int NUM_ROTATION = 4;
	public static float ROTATION_AMOUNT = 90f;
	/// <summary>
	/// These are level thresholds. Most fall between 2 and 6, and STARTER_PACK_MAX_LEVEL is 15.
	/// DEFAULT_LEVEL, declared further down as 999999, is above all of them.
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
	/// MAX_FUTURE_SAFE (14400) is larger than MAX_FUTURE (10800) by 3600. It also equals
	/// MISSION_COMPLETED_WAIT_TIME_INITIAL.
	/// </summary>
	public static int MAX_FUTURE = 10800;
	public static int MAX_FUTURE_SAFE = 14400;
	public static int MIN_QUEST_COINS = 10;
	public static int MIN_QUEST_XP = 5;
	/// <summary>
	/// Every time bound in the CBundle table lies between UNIX_TIMESTAMP_MIN and
	/// UNIX_TIMESTAMP_MAX. The earliest start, 1362528000, is above 1234567890, and the latest end,
	/// 1451692799, is below 2000000000.
	/// </summary>
	public static int UNIX_TIMESTAMP_MAX = 2000000000;
	public static int UNIX_TIMESTAMP_MIN = 1234567890;
	public static float MINIGAME_LENGTH = 30f;
	/// <summary>
	/// The reward type values are 0, 2 and 3. No reward type uses 1, although the GEMS_FROM and
	/// GEMS_TO bounds declared next are both 1.
	/// </summary>
	public static int MINIGAME_REWARD_TYPE_NONE = 0;
	public static int MINIGAME_REWARD_TYPE_COINS = 2;
	public static int MINIGAME_REWARD_TYPE_GEMS = 3;
	/// <summary>
	/// FROM and TO are equal here, and in FRIEND_COLLECT_GEMS_FROM/TO as well. A span between
	/// either pair contains a single value.
	/// </summary>
	public static int MINIGAME_REWARD_TYPE_GEMS_FROM = 1;
	public static int MINIGAME_REWARD_TYPE_GEMS_TO = 1;
	public static float MINIGAME_REWARD_TYPE_COINS_COEF = 0.001f;
	public static int MINIGAME_REWARD_TYPE_COINS_MIN = 5;
	public static int FRIEND_COLLECT_GEMS_FROM = 1;
	public static int FRIEND_COLLECT_GEMS_TO = 1;
	public static float BUILDING_SELL_COEF = 0.2f;
	public static float COINS_XP_COEF = 0.5f;
	public static float EGG_TIME_COEF = 0.3f;
	public static float COLLECTION_CLONE_DINO_COEF = 5f;
	/// <summary>
	/// Friend roles run from 0 (none) to 2.
	/// </summary>
	public static int FRIEND_NONE = 0;
	public static int FRIEND_HELPER = 1;
	public static int FRIEND_ACE = 2;
	public static int SHOW_BUY_GEMS_REMINDER_AFTER_MINIGAMES = 5;
	/// <summary>
	/// Gem prices are plain integers. GAMBLING_COST_LEGENDARY_DISCOUNT (14) is below
	/// GAMBLING_COST_LEGENDARY (29).
	/// </summary>
	public static int DINO_ATTRIBUTE_UNLOCK_COST = 19;
	public static float DINO_COLLECTION_ACCEPT_COEF = 0.25f;
	public static int ISLAND_UNLOCK_LEVEL_GEMS = 29;
	public static int ISLAND_FRIEND_FILL_GEMS = 7;
	public static int BUILDING_UNLOCK_GEMS = 35;
	public static int BUILDING_FROM_STORAGE_GEMS = 20;
	public static int GAMBLING_COST_LUCKY = 9;
	public static int GAMBLING_COST_LEGENDARY = 29;
	public static int GAMBLING_COST_LEGENDARY_DISCOUNT = 14;
	public static int MISSION_FILL_GEMS = 9;
	public static float BREED_POTION_PRICE_COEF = 0.5f;
	/// <summary>
	/// The disabled cost (499) is above the enabled cost (99).
	/// </summary>
	public static int CANNOT_BE_BRED_UNLOCK_ENABLED_COST = 99;
	public static int CANNOT_BE_BRED_UNLOCK_DISABLED_COST = 499;
	public static int MYSTERY_BOX_OPEN_GEMS = 34;
	/// <summary>
	/// The remaining durations are integers. Some of them share values: DINO_STORE_REFRESH_TIME and
	/// MISSION_ERROR_WAIT_TIME are both 86400, and DINO_HUNGER_TIME and MISSION_FAILED_WAIT_TIME
	/// are both 43200.
	/// </summary>
	public static int DINO_HUNGER_TIME = 43200;
	public static int DINOS_FED_PER_BOWL = 6;
	public static float DINO_STORE_COST_COEF = 10f;
	public static int DINO_STORE_REFRESH_TIME = 86400;
	public static int DINO_STORE_PREMIUM_COST = 29;
	public static int NUM_DINO_ANIMATIONS = 5;
	public static int DINO_UNHAPINESS_SULK_FROM_LEVEL = 5;
	public static int GEMS_SALE_BANNER_FROM_LEVEL = 6;
	public static int MINIGAME_GENERATE_NONCOINS_FROM_LEVEL = 4;
	public static float LEVEL_UP_BUILDING_DISCOUNT = 0.3f;
	public static int LEVEL_UP_DINO_COST = 19;
	/// <summary>
	/// MINIGAME_MAX_SCORE (200) and MINIGAME_SCORE_MAX (127) are different fields with different
	/// values. Check which one a caller reads before changing either.
	/// </summary>
	public static int MINIGAME_MAX_SCORE = 200;
	/// <summary>
	/// MINIGAME_START (1) and NUM_MINIGAMES (4) together cover ids 1 to 4, which are exactly the
	/// four MINIGAME_* ids below. A fifth minigame would need NUM_MINIGAMES raised to 5.
	/// </summary>
	public static int MINIGAME_START = 1;
	public static int NUM_MINIGAMES = 4;
	public static int MINIGAME_SCORE_MIN = 0;
	/// <summary>
	/// The span from 0 to 127, bounds included, holds 128 values.
	/// </summary>
	public static int MINIGAME_SCORE_MAX = 127;
	/// <summary>
	/// The minigame ids 1 to 4 match the span set by MINIGAME_START and NUM_MINIGAMES above.
	/// </summary>
	public static int MINIGAME_ROCKET = 1;
	public static int MINIGAME_TWIN = 2;
	public static int MINIGAME_FLYING = 3;
	public static int MINIGAME_HURDLE = 4;
	public static float UNIT_SIZE = 1f;
	/// <summary>
	/// OBJECT_NONE (0) is declared separately, below MAX_STORAGE, but it belongs with these object
	/// kinds.
	/// </summary>
	public static int OBJECT_BUILDING = 1;
	public static int OBJECT_DINO = 2;
	public static int MAX_STORAGE = 30;
	public static int SHOW_INCREASE_HAPPINESS_LEVEL_FROM = 5;
	public static int OBJECT_NONE = 0;
	public static int FRIEND_VISIT_ENERGY_BONUS = 1;
	public static int SHOW_ADD_ENERGY_BUTTON_FROM = 5;
	public static int MAX_FRIEND_ENERGY = 5;
	/// <summary>
	/// MAX_ENERGY_INITIAL (13) plus MAX_ENERGY_ADD_TOTAL (7) is 20. Breeding, minigames and quest
	/// progress each list an energy value of 1.
	/// </summary>
	public static int MAX_ENERGY_INITIAL = 13;
	public static int MAX_ENERGY_ADD_TOTAL = 7;
	public static int ENERGY_UPDATE_TIME = 360;
	public static int BREED_ENERGY = 1;
	public static int MINIGAME_ENERGY = 1;
	public static int QUEST_PROGRESS_ENERGY = 1;
	/// <summary>
	/// MISSION_RUN_TIME (604800) has the same value as the length of each weekly window in the
	/// CBundle table.
	/// </summary>
	public static int NUM_MISSION_DINOS = 6;
	public static int MISSION_REWARD_GEMS = 5;
	public static int MISSION_RUN_TIME = 604800;
	public static int MISSION_COMPLETED_WAIT_TIME = 129600;
	public static int MISSION_COMPLETED_WAIT_TIME_INITIAL = 14400;
	public static int MISSION_FAILED_WAIT_TIME = 43200;
	public static int MISSION_ERROR_WAIT_TIME = 86400;
	/// <summary>
	/// MISSION_TYPE_FROM and MISSION_TYPE_TO span 1 to 2. These are the ids of
	/// MISSION_TYPE_EXHIBITION and MISSION_TYPE_DANCE, so adding a third type means raising
	/// MISSION_TYPE_TO.
	/// </summary>
	public static int MISSION_TYPE_FROM = 1;
	public static int MISSION_TYPE_TO = 2;
	public static int MISSION_TYPE_EXHIBITION = 1;
	public static int MISSION_TYPE_DANCE = 2;
	public static int LOST_DINO_INTERVAL = 345600;
	public static int MYSTERY_BOX_INTERVAL = 518400;
	/// <summary>
	/// VIDEO_REWARD_TO (57600) is twice VIDEO_REWARD_FROM (28800). VIDEO_REWARD_MIN_DELAY (7200) is
	/// smaller than both.
	/// </summary>
	public static int VIDEO_REWARD_FROM = 28800;
	public static int VIDEO_REWARD_TO = 57600;
	public static int VIDEO_REWARD_MIN_DELAY = 7200;
	public static int BREEDINGS_PER_DAY = 26;
	public static int BUILDING_SQUARES_PER_DAY = 6;
	public static float AVERAGE_DINO_COST_DAY_COEF = 0.8f;
	public static float COINS_PERC_HAPPINESS = 0.75f;
	public static float COINS_TO_HAPPINESS_COEF = 0.02f;
	public static float LEVEL_UP_COINS_COEF = 0.075f;
	public static float ISLAND_UNLOCKING_COEF = 0.15f;
	public static float MATURATION_TIME_TO_COINS_COEF = 0.4f;
	public static float BREED_OLD_DINOS_COEF = 0.8617f;
	public static float FRIEND_VISIT_COINS_COEF = 0.01f;
	public static float MISSION_COINS_COEF = 0.6f;
	/// <summary>
	/// DEFAULT_LEVEL (999999) is far above every level threshold in this class. A comparison such
	/// as level &gt;= threshold is therefore true for it against any of them.
	/// </summary>
	public static int DEFAULT_LEVEL = 999999;
	public static float UNDEFINED_LEVEL_XP_COEF = 10000f;
	public static int PREMIUM_BUILDING_HAPPINESS_COEF = 2;
	/// <summary>
	/// Daily values span 1 to 5.
	/// </summary>
	public static int MIN_DAILY_VALUE = 1;
	public static int MAX_DAILY_VALUE = 5;
	public static int MAX_FRIEND_OVERTAKE_SUM = 2;
	public static int MAX_FRIEND_OVERTAKE_WEEKLY = 5;
	public static int FRIEND_OVERTAKE_SUM_COINS = 100;
	public static int FRIEND_OVERTAKE_WEEKLY_COINS = 50;
	/// <summary>
	/// Each DINOSCORE_COEF_* is a small fraction. For example, DINOSCORE_BASE_COST ×
	/// DINOSCORE_COEF_TAME = 4000 × 0.002 = 8.
	/// </summary>
	public static int DINOSCORE_BASE_COST = 4000;
	public static float DINOSCORE_COEF_TAME = 0.002f;
	public static float DINOSCORE_COEF_BREED = 0.0015f;
	public static float DINOSCORE_COEF_COLLECT = 0.002f;
	public static float DINOSCORE_COEF_TRAIN = 0.001f;
	public static float DINOSCORE_COEF_RELEASE = 0.0006f;
	/// <summary>
	/// DIALOG_NO is 0 and DIALOG_YES is 1. DIALOG_CLOSE is 2, a third outcome distinct from both.
	/// </summary>
	public static int DIALOG_YES = 1;
	public static int DIALOG_NO = 0;
	public static int DIALOG_CLOSE = 2;
	/// <summary>
	/// PLATFORM_START (1) and PLATFORM_END (5) bound the platform ids FACEBOOK to SAMSUNG, both
	/// ends included. PLATFORM_UNKNOWN (0) lies outside that span. Note that PLATFORM_START equals
	/// PLATFORM_FACEBOOK.
	/// </summary>
	public static int PLATFORM_START = 1;
	public static int PLATFORM_UNKNOWN = 0;
	public static int PLATFORM_FACEBOOK = 1;
	public static int PLATFORM_ITUNES = 2;
	public static int PLATFORM_GOOGLE_PLAY = 3;
	public static int PLATFORM_AMAZON = 4;
	public static int PLATFORM_SAMSUNG = 5;
	/// <summary>
	/// PLATFORM_END must equal the highest platform id. A sixth platform means raising it to 6.
	/// </summary>
	public static int PLATFORM_END = 5;
	/// <summary>
	/// Story types run from 1 to 4. STORY_REWARD_COINS is an independent value that happens to be
	/// 1.
	/// </summary>
	public static int STORY_TYPE_RECIPIENT_ONCE = 1;
	public static int STORY_TYPE_ANYONE_LIMITED = 2;
	public static int STORY_TYPE_ANYONE = 3;
	public static int STORY_TYPE_QUEST = 4;
	public static int STORY_REWARD_COINS = 1;
	public static int STORY_REWARD_COINS_MIN = 10;
	public static int FRIEND_VISIT_SEND_ENERGY = 1;
	/// <summary>
	/// The limited story kinds run from 1 to 3. MAX_NUM_RELEASED_DINO_SHARES is 3 and
	/// MAX_NUM_DINO_SHARES is 2.
	/// </summary>
	public static int STORY_LIMITED_LOST_DINO = 1;
	public static int STORY_LIMITED_SHARE_RELEASED_DINO = 2;
	public static int STORY_LIMITED_SHARE_DINO = 3;
	public static int MAX_NUM_RELEASED_DINO_SHARES = 3;
	public static int MAX_NUM_DINO_SHARES = 2;
	public static int RANDOM_FRIENDS_UNTIL_FRIEND_COUNT = 7;
	public static int NUM_RANDOM_FRIENDS = 3;
	public static int RANDOM_FRIENDS_START_INDEX = 3;
	public static int MAX_REQUESTS_PER_DAY = 50;
	public static int MAX_REQUESTS_PER_RANDOM_FRIEND = 10;
	public static int SHOW_ADS_FROM_LEVEL = 3;
	/// <summary>
	/// The SETTINGS_* values are position numbers from 0 (BMUSIC) up to 13. They are not in
	/// declaration order: BSOUNDS is 1 and BMUSIC is 0.
	/// </summary>
	public static int SETTINGS_BSOUNDS = 1;
	public static int SETTINGS_BMUSIC = 0;
	public static int SETTINGS_BMINIGAME1 = 2;
	public static int SETTINGS_BMINIGAME2 = 3;
	public static int SETTINGS_BMINIGAME3 = 4;
	public static int SETTINGS_BMINIGAME4 = 5;
	public static int SETTINGS_BSETTINGS_BAR = 6;
	/// <summary>
	/// The zoom entry takes IZOOM_LENGTH (2) positions starting at 7, so it covers 7 and 8. That is
	/// why the next entry, SETTINGS_BNOTIFICATION_DINO_HATCHED, starts at 9. Growing the length
	/// would collide with 9.
	/// </summary>
	public static int SETTINGS_IZOOM_START = 7;
	public static int SETTINGS_IZOOM_LENGTH = 2;
	public static int SETTINGS_BNOTIFICATION_DINO_HATCHED = 9;
	public static int SETTINGS_BNOTIFICATION_DINO_MATURED = 10;
	public static int SETTINGS_BNOTIFICATION_NEWS = 11;
	public static int SETTINGS_BACE_ENABLED = 12;
	public static int SETTINGS_BSHOW_STARTER = 13;
	/// <summary>
	/// This is a single packed int constant that sits alongside the SETTINGS_* positions above.
	/// </summary>
	public static int SETTINGS_INITIAL_VALUE = 2147483331;
	/// <summary>
	/// Zero is the shared "none" value for these ids. The same holds for OBJECT_NONE,
	/// BUILDING_NONE, UNIQUE_BUILDING_NONE and FRIEND_NONE.
	/// </summary>
	public static int DINO_NONE = 0;
	public static int NEST_NONE = 0;
	public static int USER_NONE = 0;
	/// <summary>
	/// The three kinds are 1 (TREX), 2 (BRONTO) and 3 (TRICE). The keys of the statues table in
	/// statics2 use the same 1, 2 and 3 order.
	/// </summary>
	public static int DINO_KIND_TREX = 1;
	public static int DINO_KIND_BRONTO = 2;
	public static int DINO_KIND_TRICE = 3;
	/// <summary>
	/// Markings are numbered in blocks of ten per kind: TREX uses 1 to 10, BRONTO 11 to 20 and
	/// TRICE 21 to 30. Each id is unique across kinds, and the kind can be read from the block the
	/// id falls in. For example, 14 is in the BRONTO block.
	/// </summary>
	public static int DINO_TREX_MARKING_DOTTED = 1;
	public static int DINO_TREX_MARKING_CORDIS = 2;
	public static int DINO_TREX_MARKING_SAVANNA = 3;
	public static int DINO_TREX_MARKING_ZEBRA = 4;
	public static int DINO_TREX_MARKING_STELLAR = 5;
	public static int DINO_TREX_MARKING_APIS = 6;
	public static int DINO_TREX_MARKING_SIGNI = 7;
	public static int DINO_TREX_MARKING_STRIPED = 8;
	public static int DINO_TREX_MARKING_LUCKY = 9;
	public static int DINO_TREX_MARKING_CIRCI = 10;
	public static int DINO_BRONTO_MARKING_DOTTED = 11;
	public static int DINO_BRONTO_MARKING_SAVANNA = 12;
	public static int DINO_BRONTO_MARKING_ZEBRA = 13;
	public static int DINO_BRONTO_MARKING_APIS = 14;
	public static int DINO_BRONTO_MARKING_SNOWY = 15;
	public static int DINO_BRONTO_MARKING_FLORAL = 16;
	public static int DINO_BRONTO_MARKING_CIRCI = 17;
	public static int DINO_BRONTO_MARKING_CORDIS = 18;
	public static int DINO_BRONTO_MARKING_STELLAR = 19;
	public static int DINO_BRONTO_MARKING_STRIPED = 20;
	public static int DINO_TRICE_MARKING_SHARK = 21;
	public static int DINO_TRICE_MARKING_CHECKY = 22;
	public static int DINO_TRICE_MARKING_SOLAR = 23;
	public static int DINO_TRICE_MARKING_QUADRIC = 24;
	public static int DINO_TRICE_MARKING_MAPLE = 25;
	public static int DINO_TRICE_MARKING_LUNAR = 26;
	public static int DINO_TRICE_MARKING_STELLAR = 27;
	public static int DINO_TRICE_MARKING_ZEBRA = 28;
	public static int DINO_TRICE_MARKING_FLORAL = 29;
	public static int DINO_TRICE_MARKING_NIVIS = 30;
	/// <summary>
	/// Marking colors use the same layout as markings. TREX uses 1 to 10, BRONTO 11 to 20 and TRICE
	/// 21 to 30, and the color names appear in a different order in each block. For example, BLACK
	/// is 1, 11 and 21, but YELLOW is 2, 20 and 22.
	/// </summary>
	public static int DINO_TREX_MCOLOR_BLACK = 1;
	public static int DINO_TREX_MCOLOR_YELLOW = 2;
	public static int DINO_TREX_MCOLOR_LIME = 3;
	public static int DINO_TREX_MCOLOR_MALACHITE = 4;
	public static int DINO_TREX_MCOLOR_GRAY = 5;
	public static int DINO_TREX_MCOLOR_RAINBOW = 6;
	public static int DINO_TREX_MCOLOR_SCARLET = 7;
	public static int DINO_TREX_MCOLOR_CERULEAN = 8;
	public static int DINO_TREX_MCOLOR_OCHRE = 9;
	public static int DINO_TREX_MCOLOR_TURQUOISE = 10;
	public static int DINO_BRONTO_MCOLOR_BLACK = 11;
	public static int DINO_BRONTO_MCOLOR_CERULEAN = 12;
	public static int DINO_BRONTO_MCOLOR_GRAY = 13;
	public static int DINO_BRONTO_MCOLOR_LIME = 14;
	public static int DINO_BRONTO_MCOLOR_MALACHITE = 15;
	public static int DINO_BRONTO_MCOLOR_OCHRE = 16;
	public static int DINO_BRONTO_MCOLOR_RAINBOW = 17;
	public static int DINO_BRONTO_MCOLOR_SCARLET = 18;
	public static int DINO_BRONTO_MCOLOR_TURQUOISE = 19;
	public static int DINO_BRONTO_MCOLOR_YELLOW = 20;
	public static int DINO_TRICE_MCOLOR_BLACK = 21;
	public static int DINO_TRICE_MCOLOR_YELLOW = 22;
	public static int DINO_TRICE_MCOLOR_CERULEAN = 23;
	public static int DINO_TRICE_MCOLOR_SCARLET = 24;
	public static int DINO_TRICE_MCOLOR_RAINBOW = 25;
	public static int DINO_TRICE_MCOLOR_GRAY = 26;
	public static int DINO_TRICE_MCOLOR_TURQUOISE = 27;
	public static int DINO_TRICE_MCOLOR_MALACHITE = 28;
	public static int DINO_TRICE_MCOLOR_LIME = 29;
	public static int DINO_TRICE_MCOLOR_OCHRE = 30;
	/// <summary>
	/// Skin colors follow the same three blocks of ten. As with marking colors, a name's position
	/// changes per kind: BLUE is 5 for TREX, 11 for BRONTO and 21 for TRICE.
	/// </summary>
	public static int DINO_TREX_SCOLOR_CARMINE = 1;
	public static int DINO_TREX_SCOLOR_WHITE = 2;
	public static int DINO_TREX_SCOLOR_VIOLET = 3;
	public static int DINO_TREX_SCOLOR_GREEN = 4;
	public static int DINO_TREX_SCOLOR_BLUE = 5;
	public static int DINO_TREX_SCOLOR_LEMON = 6;
	public static int DINO_TREX_SCOLOR_BROWN = 7;
	public static int DINO_TREX_SCOLOR_OLIVE = 8;
	public static int DINO_TREX_SCOLOR_NAVY = 9;
	public static int DINO_TREX_SCOLOR_PINK = 10;
	public static int DINO_BRONTO_SCOLOR_BLUE = 11;
	public static int DINO_BRONTO_SCOLOR_OLIVE = 12;
	public static int DINO_BRONTO_SCOLOR_CARMINE = 13;
	public static int DINO_BRONTO_SCOLOR_GREEN = 14;
	public static int DINO_BRONTO_SCOLOR_LEMON = 15;
	public static int DINO_BRONTO_SCOLOR_PINK = 16;
	public static int DINO_BRONTO_SCOLOR_BROWN = 17;
	public static int DINO_BRONTO_SCOLOR_NAVY = 18;
	public static int DINO_BRONTO_SCOLOR_VIOLET = 19;
	public static int DINO_BRONTO_SCOLOR_WHITE = 20;
	public static int DINO_TRICE_SCOLOR_BLUE = 21;
	public static int DINO_TRICE_SCOLOR_NAVY = 22;
	public static int DINO_TRICE_SCOLOR_VIOLET = 23;
	public static int DINO_TRICE_SCOLOR_LEMON = 24;
	public static int DINO_TRICE_SCOLOR_GREEN = 25;
	public static int DINO_TRICE_SCOLOR_PINK = 26;
	public static int DINO_TRICE_SCOLOR_WHITE = 27;
	public static int DINO_TRICE_SCOLOR_BROWN = 28;
	public static int DINO_TRICE_SCOLOR_OLIVE = 29;
	public static int DINO_TRICE_SCOLOR_CARMINE = 30;
	/// <summary>
	/// Rarity ranks run from 1 (common) to 5 (legendary) with no gaps.
	/// </summary>
	public static int RARITY_COMMON = 1;
	public static int RARITY_UNCOMMON = 2;
	public static int RARITY_RARE = 3;
	public static int RARITY_ENDANGERED = 4;
	public static int RARITY_LEGENDARY = 5;
	public static int HIGHEST_DINO_ID = 3000;
	public static int LIMITED_DINO_INDEPENDENT_ISAAC = 645;
	public static int LIMITED_DINO_ANGELIC_ALICE = 3393;
	public static int LIMITED_DINO_UNICORN_UNO = 943;
	public static int LIMITED_DINO_COWBOY_COLIN = 885;
	public static int LIMITED_DINO_ZOMBIE_ZOE = 3372;
	public static int LIMITED_DINO_PUMPKIN_PERCY = 3731;
	public static int LIMITED_DINO_PILGRIM_PETE = 3778;
	public static int LIMITED_DINO_STUNNING_SANTA = 3790;
	public static int LIMITED_DINO_DIABOLIC_DAMIEN = 3935;
	public static int LIMITED_DINO_PROUD_PATRICK = 3975;
	public static int LIMITED_DINO_MAGICAL_MAX = 3979;
	public static int LIMITED_DINO_CHEF_CHRISTOPHER = 4035;
	/// <summary>
	/// Building types start at 2. No BTYPE_* constant is 1.
	/// </summary>
	public static int BTYPE_NATURE = 2;
	public static int BTYPE_DECORATIONS = 3;
	public static int BTYPE_SPECIAL = 4;
	/// <summary>
	/// Unique statue ids 1 to 3 are the plain statues for TREX, BRONTO and TRICE. Ids 4 to 6 are
	/// the PROSPERITY statues for the same kinds in the same order.
	/// </summary>
	public static int UNIQUE_BUILDING_NONE = 0;
	public static int UNIQUE_BUILDING_STATUE_TREX = 1;
	public static int UNIQUE_BUILDING_STATUE_BRONTO = 2;
	public static int UNIQUE_BUILDING_STATUE_TRICE = 3;
	public static int UNIQUE_BUILDING_STATUE_TREX_PROSPERITY = 4;
	public static int UNIQUE_BUILDING_STATUE_BRONTO_PROSPERITY = 5;
	public static int UNIQUE_BUILDING_STATUE_TRICE_PROSPERITY = 6;
	/// <summary>
	/// The fertility coefficient (0.5) and the prosperity coefficient (2) are reciprocals of each
	/// other.
	/// </summary>
	public static float DINO_FERTILITY_STATUE_COEF = 0.5f;
	public static float DINO_PROSPERITY_STATUE_COEF = 2f;
	/// <summary>
	/// The number at the end of each BUILDING_* name equals its value, from 1 to 128. Several names
	/// recur with different suffixes, for example STONES_27 and STONES_33, or WELL_30 and WELL_68.
	/// The suffix is what keeps those names unique, so a new building should carry its value as its
	/// suffix.
	/// </summary>
	public static int BUILDING_NONE = 0;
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
	public static int BUILDING_LOVE_NEST_35 = 35;
	public static int BUILDING_FOLIAGE_36 = 36;
	public static int BUILDING_FOLIAGE_37 = 37;
	public static int BUILDING_FOLIAGE_38 = 38;
	public static int BUILDING_FOLIAGE_39 = 39;
	public static int BUILDING_FOLIAGE_40 = 40;
	public static int BUILDING_CORNER_FENCE_41 = 41;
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
	/// The fertility statues are numbered 119, 120 and 121, in the order TREX, BRONTO, TRICE.
	/// </summary>
	public static int BUILDING_TREX_FERTILITY_STATUE_119 = 119;
	public static int BUILDING_BRONTO_FERTILITY_STATUE_120 = 120;
	public static int BUILDING_TRICE_FERTILITY_STATUE_121 = 121;
	public static int BUILDING_COBBLESTONE_ROAD_122 = 122;
	public static int BUILDING_FLAGSTONE_ROAD_123 = 123;
	public static int BUILDING_FLAT_STONE_124 = 124;
	public static int BUILDING_TILE_ROAD_125 = 125;
	/// <summary>
	/// The prosperity statues are not in TREX, BRONTO, TRICE order: BRONTO is 126 and TREX is 127.
	/// statics2 pairs 119 with 127 and 120 with 126 for exactly this reason.
	/// </summary>
	public static int BUILDING_BRONTO_PROSPERITY_STATUE_126 = 126;
	public static int BUILDING_TREX_PROSPERITY_STATUE_127 = 127;
	public static int BUILDING_TRICE_PROSPERITY_STATUE_128 = 128;
	/// <summary>
	/// These five values, 1 to 5, are the same numbers as the keys that statics puts into the
	/// CBundleItem table.
	/// </summary>
	public static int BUNDLE_DINOS = 1;
	public static int BUNDLE_BUILDINGS = 2;
	public static int BUNDLE_NESTS = 3;
	public static int BUNDLE_STATUES = 4;
	public static int BUNDLE_STARTER = 5;

	/// <summary>
	/// Each table is a dictionary keyed by id, paired with a list of the same objects. Both stay
	/// null until the matching init method runs.
	/// </summary>
	static Dictionary<int, CBundleItem> BUNDLE_ITEMS;
	/// <summary>
	/// The list is filled from the dictionary's Values in the dictionary's enumeration order.
	/// Adding to or removing from one collection does not change the other.
	/// </summary>
	static List<CBundleItem> BUNDLE_ITEMSList;
	static Dictionary<int, CBundleStatuesItem> BUNDLE_STATUES_ITEMS;
	static List<CBundleStatuesItem> BUNDLE_STATUES_ITEMSList;
	/// <summary>
	/// The CBundle table uses the ids 1 to 147 as its keys.
	/// </summary>
	static Dictionary<int, CBundle> BUNDLES;
	static List<CBundle> BUNDLESList;

	/// <summary>
	/// Runs only while BUNDLE_ITEMS is null. The dictionary is filled in a local variable and
	/// assigned to the field only when complete, so the getters never return a partly filled table.
	/// After the first run, calls to this method do nothing.
	/// </summary>
	static void initBUNDLE_ITEMS()
	{
		if (BUNDLE_ITEMS == null)
		{
			var builder = new Dictionary<int, CBundleItem>();
			// The indexer assignments in statics replace an earlier entry with the same key
			// instead of throwing. A repeated key therefore leaves only the last item.
			statics(builder);
			BUNDLE_ITEMS = builder;
			// The list is created after the dictionary field is set. Because both getters call
			// init first, a caller of either getter sees both collections built.
			BUNDLE_ITEMSList = new List<CBundleItem>(builder.Values);
		}
	}
	/// <summary>
	/// Returns the shared dictionary, so changes a caller makes are visible to every later caller.
	/// Looking up an absent key with the indexer throws KeyNotFoundException. TryGetValue returns
	/// false instead.
	/// </summary>
	public static Dictionary<int, CBundleItem> getBUNDLE_ITEMS()
	{
		initBUNDLE_ITEMS();
		return BUNDLE_ITEMS;
	}

	/// <summary>
	/// Returns the shared list built from the dictionary's values. It holds the same CBundleItem
	/// objects as the dictionary, not copies of them.
	/// </summary>
	public static List<CBundleItem> getBUNDLE_ITEMSList()
	{
		initBUNDLE_ITEMS();
		return BUNDLE_ITEMSList;
	}

	/// <summary>
	/// Fills the table with keys 1 to 5, and each key is also the first constructor argument. All
	/// five items pass 200 as the second argument. Only item 5 gets a non-empty id list.
	/// </summary>
	static void statics(Dictionary<int, CBundleItem> builder)
	{
		builder[1]= new CBundleItem(1, 200, 199, new List<int>());
		builder[2]= new CBundleItem(2, 200, 139, new List<int>());
		builder[3]= new CBundleItem(3, 200, 189, new List<int>());
		builder[4]= new CBundleItem(4, 200, 349, new List<int>());
		// Key 5 is the same value as BUNDLE_STARTER. None of the CBundle lists in statics3
		// contains 5; they use only 1 to 4.
		builder[5]= new CBundleItem(5, 200, 69, new List<int>
		{
			527,
			516,
			507,
			30,
			8,
			4,
			3951
		});
	}
	/// <summary>
	/// Same lazy pattern as initBUNDLE_ITEMS, but for statue items. Its state is separate, so
	/// building one table never builds another.
	/// </summary>
	static void initBUNDLE_STATUES_ITEMS()
	{
		if (BUNDLE_STATUES_ITEMS == null)
		{
			var builder = new Dictionary<int, CBundleStatuesItem>();
			statics2(builder);
			BUNDLE_STATUES_ITEMS = builder;
			BUNDLE_STATUES_ITEMSList = new List<CBundleStatuesItem>(builder.Values);
		}
	}
	/// <summary>
	/// Returns the shared statue dictionary with keys 1 to 3. Looking up key 4 with the indexer
	/// throws KeyNotFoundException.
	/// </summary>
	public static Dictionary<int, CBundleStatuesItem> getBUNDLE_STATUES_ITEMS()
	{
		initBUNDLE_STATUES_ITEMS();
		return BUNDLE_STATUES_ITEMS;
	}

	/// <summary>
	/// Returns the shared statue list, whose entries are the same objects as in the dictionary.
	/// </summary>
	public static List<CBundleStatuesItem> getBUNDLE_STATUES_ITEMSList()
	{
		initBUNDLE_STATUES_ITEMS();
		return BUNDLE_STATUES_ITEMSList;
	}

	/// <summary>
	/// Each key from 1 to 3 pairs two BUILDING_* ids, a fertility statue and a prosperity statue,
	/// for the kind whose DINO_KIND_* value equals the key. For example, key 2 lists 120
	/// (BRONTO_FERTILITY_STATUE) and 126 (BRONTO_PROSPERITY_STATUE).
	/// </summary>
	static void statics2(Dictionary<int, CBundleStatuesItem> builder)
	{
		// Key 1 lists 119 (TREX_FERTILITY_STATUE) and 127 (TREX_PROSPERITY_STATUE).
		builder[1] = new CBundleStatuesItem(1, new List<int>
		{
			119,
			127
		});
		builder[2] = new CBundleStatuesItem(2, new List<int>
		{
			120,
			126
		});
		// Key 3 lists 121 (TRICE_FERTILITY_STATUE) and 128 (TRICE_PROSPERITY_STATUE).
		builder[3] = new CBundleStatuesItem(3, new List<int>
		{
			121,
			128
		});
	}
	/// <summary>
	/// Same lazy pattern as the two tables above. This is the largest table, with 147 entries.
	/// </summary>
	static void initBUNDLES()
	{
		if (BUNDLES == null)
		{
			var builder = new Dictionary<int, CBundle>();
			statics3(builder);
			BUNDLES = builder;
			// statics3 inserts keys from 147 down to 1, and the list copies whatever order the
			// dictionary enumerates.
			BUNDLESList = new List<CBundle>(builder.Values);
		}
	}
	/// <summary>
	/// Returns the shared CBundle dictionary keyed by ids 1 to 147.
	/// </summary>
	public static Dictionary<int, CBundle> getBUNDLES()
	{
		initBUNDLES();
		return BUNDLES;
	}

	/// <summary>
	/// Returns the shared CBundle list. Code that needs ascending ids should sort by id rather than
	/// rely on the list's order.
	/// </summary>
	public static List<CBundle> getBUNDLESList()
	{
		initBUNDLES();
		return BUNDLESList;
	}

	/// <summary>
	/// Each entry passes its key, a list of CBundleItem keys and two timestamps. Every second
	/// number is one less than the first number of the next id: entry 146 ends at 1451087999 and
	/// entry 147 starts at 1451088000. The spans therefore meet with no gap and no overlap, so any
	/// timestamp from 1362528000 to 1451692799 falls in exactly one span if both ends count. Keys
	/// are unique, and each key matches its first constructor argument.
	/// </summary>
	static void statics3(Dictionary<int, CBundle> builder)
	{
		// Spans from id 2 onward are 604800 long with both ends counted: 1451692799 − 1451088000 +
		// 1 = 604800. A new entry 148 would continue the chain by starting at 1451692800.
		builder[147]= new CBundle(147, new List<int>
		{
			2,
			4
		}, 1451088000, 1451692799);
		// Even ids list items 1 and 3, and odd ids above 1 list items 2 and 4, so consecutive
		// spans alternate between the two pairs. Every listed number is a key in the CBundleItem
		// table.
		builder[146]= new CBundle(146, new List<int>
		{
			1,
			3
		}, 1450483200, 1451087999);
		builder[145]= new CBundle(145, new List<int>
		{
			2,
			4
		}, 1449878400, 1450483199);
		builder[144]= new CBundle(144, new List<int>
		{
			1,
			3
		}, 1449273600, 1449878399);
		builder[143]= new CBundle(143, new List<int>
		{
			2,
			4
		}, 1448668800, 1449273599);
		builder[142]= new CBundle(142, new List<int>
		{
			1,
			3
		}, 1448064000, 1448668799);
		builder[141]= new CBundle(141, new List<int>
		{
			2,
			4
		}, 1447459200, 1448063999);
		builder[140]= new CBundle(140, new List<int>
		{
			1,
			3
		}, 1446854400, 1447459199);
		builder[139]= new CBundle(139, new List<int>
		{
			2,
			4
		}, 1446249600, 1446854399);
		builder[138]= new CBundle(138, new List<int>
		{
			1,
			3
		}, 1445644800, 1446249599);
		builder[137]= new CBundle(137, new List<int>
		{
			2,
			4
		}, 1445040000, 1445644799);
		builder[136]= new CBundle(136, new List<int>
		{
			1,
			3
		}, 1444435200, 1445039999);
		builder[135]= new CBundle(135, new List<int>
		{
			2,
			4
		}, 1443830400, 1444435199);
		builder[134]= new CBundle(134, new List<int>
		{
			1,
			3
		}, 1443225600, 1443830399);
		builder[133]= new CBundle(133, new List<int>
		{
			2,
			4
		}, 1442620800, 1443225599);
		builder[132]= new CBundle(132, new List<int>
		{
			1,
			3
		}, 1442016000, 1442620799);
		builder[131]= new CBundle(131, new List<int>
		{
			2,
			4
		}, 1441411200, 1442015999);
		builder[130]= new CBundle(130, new List<int>
		{
			1,
			3
		}, 1440806400, 1441411199);
		builder[129]= new CBundle(129, new List<int>
		{
			2,
			4
		}, 1440201600, 1440806399);
		builder[128]= new CBundle(128, new List<int>
		{
			1,
			3
		}, 1439596800, 1440201599);
		builder[127]= new CBundle(127, new List<int>
		{
			2,
			4
		}, 1438992000, 1439596799);
		builder[126]= new CBundle(126, new List<int>
		{
			1,
			3
		}, 1438387200, 1438991999);
		builder[125]= new CBundle(125, new List<int>
		{
			2,
			4
		}, 1437782400, 1438387199);
		builder[124]= new CBundle(124, new List<int>
		{
			1,
			3
		}, 1437177600, 1437782399);
		builder[123]= new CBundle(123, new List<int>
		{
			2,
			4
		}, 1436572800, 1437177599);
		builder[122]= new CBundle(122, new List<int>
		{
			1,
			3
		}, 1435968000, 1436572799);
		builder[121]= new CBundle(121, new List<int>
		{
			2,
			4
		}, 1435363200, 1435967999);
		builder[120]= new CBundle(120, new List<int>
		{
			1,
			3
		}, 1434758400, 1435363199);
		builder[119]= new CBundle(119, new List<int>
		{
			2,
			4
		}, 1434153600, 1434758399);
		builder[118]= new CBundle(118, new List<int>
		{
			1,
			3
		}, 1433548800, 1434153599);
		builder[117]= new CBundle(117, new List<int>
		{
			2,
			4
		}, 1432944000, 1433548799);
		builder[116]= new CBundle(116, new List<int>
		{
			1,
			3
		}, 1432339200, 1432943999);
		builder[115]= new CBundle(115, new List<int>
		{
			2,
			4
		}, 1431734400, 1432339199);
		builder[114]= new CBundle(114, new List<int>
		{
			1,
			3
		}, 1431129600, 1431734399);
		builder[113]= new CBundle(113, new List<int>
		{
			2,
			4
		}, 1430524800, 1431129599);
		builder[112]= new CBundle(112, new List<int>
		{
			1,
			3
		}, 1429920000, 1430524799);
		builder[111]= new CBundle(111, new List<int>
		{
			2,
			4
		}, 1429315200, 1429919999);
		builder[110]= new CBundle(110, new List<int>
		{
			1,
			3
		}, 1428710400, 1429315199);
		builder[109]= new CBundle(109, new List<int>
		{
			2,
			4
		}, 1428105600, 1428710399);
		builder[108]= new CBundle(108, new List<int>
		{
			1,
			3
		}, 1427500800, 1428105599);
		builder[107]= new CBundle(107, new List<int>
		{
			2,
			4
		}, 1426896000, 1427500799);
		builder[106]= new CBundle(106, new List<int>
		{
			1,
			3
		}, 1426291200, 1426895999);
		builder[105]= new CBundle(105, new List<int>
		{
			2,
			4
		}, 1425686400, 1426291199);
		builder[104]= new CBundle(104, new List<int>
		{
			1,
			3
		}, 1425081600, 1425686399);
		builder[103]= new CBundle(103, new List<int>
		{
			2,
			4
		}, 1424476800, 1425081599);
		builder[102]= new CBundle(102, new List<int>
		{
			1,
			3
		}, 1423872000, 1424476799);
		builder[101]= new CBundle(101, new List<int>
		{
			2,
			4
		}, 1423267200, 1423871999);
		builder[100]= new CBundle(100, new List<int>
		{
			1,
			3
		}, 1422662400, 1423267199);
		builder[99]= new CBundle(99, new List<int>
		{
			2,
			4
		}, 1422057600, 1422662399);
		builder[98]= new CBundle(98, new List<int>
		{
			1,
			3
		}, 1421452800, 1422057599);
		builder[97]= new CBundle(97, new List<int>
		{
			2,
			4
		}, 1420848000, 1421452799);
		builder[96]= new CBundle(96, new List<int>
		{
			1,
			3
		}, 1420243200, 1420847999);
		builder[95]= new CBundle(95, new List<int>
		{
			2,
			4
		}, 1419638400, 1420243199);
		builder[94]= new CBundle(94, new List<int>
		{
			1,
			3
		}, 1419033600, 1419638399);
		builder[93]= new CBundle(93, new List<int>
		{
			2,
			4
		}, 1418428800, 1419033599);
		builder[92]= new CBundle(92, new List<int>
		{
			1,
			3
		}, 1417824000, 1418428799);
		builder[91]= new CBundle(91, new List<int>
		{
			2,
			4
		}, 1417219200, 1417823999);
		builder[90]= new CBundle(90, new List<int>
		{
			1,
			3
		}, 1416614400, 1417219199);
		builder[89]= new CBundle(89, new List<int>
		{
			2,
			4
		}, 1416009600, 1416614399);
		builder[88]= new CBundle(88, new List<int>
		{
			1,
			3
		}, 1415404800, 1416009599);
		builder[87]= new CBundle(87, new List<int>
		{
			2,
			4
		}, 1414800000, 1415404799);
		builder[86]= new CBundle(86, new List<int>
		{
			1,
			3
		}, 1414195200, 1414799999);
		builder[85]= new CBundle(85, new List<int>
		{
			2,
			4
		}, 1413590400, 1414195199);
		builder[84]= new CBundle(84, new List<int>
		{
			1,
			3
		}, 1412985600, 1413590399);
		builder[83]= new CBundle(83, new List<int>
		{
			2,
			4
		}, 1412380800, 1412985599);
		builder[82]= new CBundle(82, new List<int>
		{
			1,
			3
		}, 1411776000, 1412380799);
		builder[81]= new CBundle(81, new List<int>
		{
			2,
			4
		}, 1411171200, 1411775999);
		builder[80]= new CBundle(80, new List<int>
		{
			1,
			3
		}, 1410566400, 1411171199);
		builder[79]= new CBundle(79, new List<int>
		{
			2,
			4
		}, 1409961600, 1410566399);
		builder[78]= new CBundle(78, new List<int>
		{
			1,
			3
		}, 1409356800, 1409961599);
		builder[77]= new CBundle(77, new List<int>
		{
			2,
			4
		}, 1408752000, 1409356799);
		builder[76]= new CBundle(76, new List<int>
		{
			1,
			3
		}, 1408147200, 1408751999);
		builder[75]= new CBundle(75, new List<int>
		{
			2,
			4
		}, 1407542400, 1408147199);
		builder[74]= new CBundle(74, new List<int>
		{
			1,
			3
		}, 1406937600, 1407542399);
		builder[73]= new CBundle(73, new List<int>
		{
			2,
			4
		}, 1406332800, 1406937599);
		builder[72]= new CBundle(72, new List<int>
		{
			1,
			3
		}, 1405728000, 1406332799);
		builder[71]= new CBundle(71, new List<int>
		{
			2,
			4
		}, 1405123200, 1405727999);
		builder[70]= new CBundle(70, new List<int>
		{
			1,
			3
		}, 1404518400, 1405123199);
		builder[69]= new CBundle(69, new List<int>
		{
			2,
			4
		}, 1403913600, 1404518399);
		builder[68]= new CBundle(68, new List<int>
		{
			1,
			3
		}, 1403308800, 1403913599);
		builder[67]= new CBundle(67, new List<int>
		{
			2,
			4
		}, 1402704000, 1403308799);
		builder[66]= new CBundle(66, new List<int>
		{
			1,
			3
		}, 1402099200, 1402703999);
		builder[65]= new CBundle(65, new List<int>
		{
			2,
			4
		}, 1401494400, 1402099199);
		builder[64]= new CBundle(64, new List<int>
		{
			1,
			3
		}, 1400889600, 1401494399);
		builder[63]= new CBundle(63, new List<int>
		{
			2,
			4
		}, 1400284800, 1400889599);
		builder[62]= new CBundle(62, new List<int>
		{
			1,
			3
		}, 1399680000, 1400284799);
		builder[61]= new CBundle(61, new List<int>
		{
			2,
			4
		}, 1399075200, 1399679999);
		builder[60]= new CBundle(60, new List<int>
		{
			1,
			3
		}, 1398470400, 1399075199);
		builder[59]= new CBundle(59, new List<int>
		{
			2,
			4
		}, 1397865600, 1398470399);
		builder[58]= new CBundle(58, new List<int>
		{
			1,
			3
		}, 1397260800, 1397865599);
		builder[57]= new CBundle(57, new List<int>
		{
			2,
			4
		}, 1396656000, 1397260799);
		builder[56]= new CBundle(56, new List<int>
		{
			1,
			3
		}, 1396051200, 1396655999);
		builder[55]= new CBundle(55, new List<int>
		{
			2,
			4
		}, 1395446400, 1396051199);
		builder[54]= new CBundle(54, new List<int>
		{
			1,
			3
		}, 1394841600, 1395446399);
		builder[53]= new CBundle(53, new List<int>
		{
			2,
			4
		}, 1394236800, 1394841599);
		builder[52]= new CBundle(52, new List<int>
		{
			1,
			3
		}, 1393632000, 1394236799);
		builder[51]= new CBundle(51, new List<int>
		{
			2,
			4
		}, 1393027200, 1393631999);
		builder[50]= new CBundle(50, new List<int>
		{
			1,
			3
		}, 1392422400, 1393027199);
		builder[49]= new CBundle(49, new List<int>
		{
			2,
			4
		}, 1391817600, 1392422399);
		builder[48]= new CBundle(48, new List<int>
		{
			1,
			3
		}, 1391212800, 1391817599);
		builder[47]= new CBundle(47, new List<int>
		{
			2,
			4
		}, 1390608000, 1391212799);
		builder[46]= new CBundle(46, new List<int>
		{
			1,
			3
		}, 1390003200, 1390607999);
		builder[45]= new CBundle(45, new List<int>
		{
			2,
			4
		}, 1389398400, 1390003199);
		builder[44]= new CBundle(44, new List<int>
		{
			1,
			3
		}, 1388793600, 1389398399);
		builder[43]= new CBundle(43, new List<int>
		{
			2,
			4
		}, 1388188800, 1388793599);
		builder[42]= new CBundle(42, new List<int>
		{
			1,
			3
		}, 1387584000, 1388188799);
		builder[41]= new CBundle(41, new List<int>
		{
			2,
			4
		}, 1386979200, 1387583999);
		builder[40]= new CBundle(40, new List<int>
		{
			1,
			3
		}, 1386374400, 1386979199);
		builder[39]= new CBundle(39, new List<int>
		{
			2,
			4
		}, 1385769600, 1386374399);
		builder[38]= new CBundle(38, new List<int>
		{
			1,
			3
		}, 1385164800, 1385769599);
		builder[37]= new CBundle(37, new List<int>
		{
			2,
			4
		}, 1384560000, 1385164799);
		builder[36]= new CBundle(36, new List<int>
		{
			1,
			3
		}, 1383955200, 1384559999);
		builder[35]= new CBundle(35, new List<int>
		{
			2,
			4
		}, 1383350400, 1383955199);
		builder[34]= new CBundle(34, new List<int>
		{
			1,
			3
		}, 1382745600, 1383350399);
		builder[33]= new CBundle(33, new List<int>
		{
			2,
			4
		}, 1382140800, 1382745599);
		builder[32]= new CBundle(32, new List<int>
		{
			1,
			3
		}, 1381536000, 1382140799);
		builder[31]= new CBundle(31, new List<int>
		{
			2,
			4
		}, 1380931200, 1381535999);
		builder[30]= new CBundle(30, new List<int>
		{
			1,
			3
		}, 1380326400, 1380931199);
		builder[29]= new CBundle(29, new List<int>
		{
			2,
			4
		}, 1379721600, 1380326399);
		builder[28]= new CBundle(28, new List<int>
		{
			1,
			3
		}, 1379116800, 1379721599);
		builder[27]= new CBundle(27, new List<int>
		{
			2,
			4
		}, 1378512000, 1379116799);
		builder[26]= new CBundle(26, new List<int>
		{
			1,
			3
		}, 1377907200, 1378511999);
		builder[25]= new CBundle(25, new List<int>
		{
			2,
			4
		}, 1377302400, 1377907199);
		builder[24]= new CBundle(24, new List<int>
		{
			1,
			3
		}, 1376697600, 1377302399);
		builder[23]= new CBundle(23, new List<int>
		{
			2,
			4
		}, 1376092800, 1376697599);
		builder[22]= new CBundle(22, new List<int>
		{
			1,
			3
		}, 1375488000, 1376092799);
		builder[21]= new CBundle(21, new List<int>
		{
			2,
			4
		}, 1374883200, 1375487999);
		builder[20]= new CBundle(20, new List<int>
		{
			1,
			3
		}, 1374278400, 1374883199);
		builder[19]= new CBundle(19, new List<int>
		{
			2,
			4
		}, 1373673600, 1374278399);
		builder[18]= new CBundle(18, new List<int>
		{
			1,
			3
		}, 1373068800, 1373673599);
		builder[17]= new CBundle(17, new List<int>
		{
			2,
			4
		}, 1372464000, 1373068799);
		builder[16]= new CBundle(16, new List<int>
		{
			1,
			3
		}, 1371859200, 1372463999);
		builder[15]= new CBundle(15, new List<int>
		{
			2,
			4
		}, 1371254400, 1371859199);
		builder[14]= new CBundle(14, new List<int>
		{
			1,
			3
		}, 1370649600, 1371254399);
		builder[13]= new CBundle(13, new List<int>
		{
			2,
			4
		}, 1370044800, 1370649599);
		builder[12]= new CBundle(12, new List<int>
		{
			1,
			3
		}, 1369440000, 1370044799);
		builder[11]= new CBundle(11, new List<int>
		{
			2,
			4
		}, 1368835200, 1369439999);
		builder[10]= new CBundle(10, new List<int>
		{
			1,
			3
		}, 1368230400, 1368835199);
		builder[9]= new CBundle(9, new List<int>
		{
			2,
			4
		}, 1367625600, 1368230399);
		builder[8]= new CBundle(8, new List<int>
		{
			1,
			3
		}, 1367020800, 1367625599);
		builder[7]= new CBundle(7, new List<int>
		{
			2,
			4
		}, 1366416000, 1367020799);
		builder[6]= new CBundle(6, new List<int>
		{
			1,
			3
		}, 1365811200, 1366415999);
		builder[5]= new CBundle(5, new List<int>
		{
			2,
			4
		}, 1365206400, 1365811199);
		builder[4]= new CBundle(4, new List<int>
		{
			1,
			3
		}, 1364601600, 1365206399);
		builder[3]= new CBundle(3, new List<int>
		{
			2,
			4
		}, 1363996800, 1364601599);
		// Entry 2 starts at 1363392000, one more than the end of entry 1 (1363391999). This is the
		// same join rule that holds between every other pair of neighbours.
		builder[2]= new CBundle(2, new List<int>
		{
			1,
			3
		}, 1363392000, 1363996799);
		// Entry 1 differs from the rest in two ways. It lists all four items 1 to 4, and its span
		// is 864000 long: 1363391999 − 1362528000 + 1. That is ten times 86400, rather than the
		// 604800 used by every later entry.
		builder[1]= new CBundle(1, new List<int>
		{
			1,
			2,
			3,
			4
		}, 1362528000, 1363391999);
	}
}
