/*
 * Holds the game's shared numbers and strings as public static fields: action, event and result
 * codes, layers, prices, timers, level gates, currency glyph strings and settings indices. None of
 * them is const or readonly, so any code can reassign them at runtime, and they cannot be used as
 * case labels in a switch. Static initializers run top to bottom when the class is first used,
 * which matters where one field reads another. Fields with no initializer start at zero.
 */
using System.Linq;

using P31RestKit;

public class Constants {
    public static int VERSION = 67;

    public static int VERSION_FLASH = 16;
    public static int VERSION_SERVER = 16;
    public static string VERSION_MOBILE = "1.0.8";
    public static string VERSION_MOBILE_RC = "01";
    public static string VERSION_MOBILE_DEBUG = "1.034";
    public static int ANDROID_VERSION_AMAZON = 1;
    public static int ANDROID_VERSION_SAMSUNG = 2;
    /// <summary>
    /// With no initializer, ANDROID_VERSION_GOOGLE and MOBILE_VERSION_DEFAULT are both 0, below the
    /// Amazon value of 1 and the Samsung value of 2, so the two names share one value.
    /// </summary>
    public static int ANDROID_VERSION_GOOGLE;
    public static int MOBILE_VERSION_DEFAULT;

    // constatnts used for determining whether the version should have
    // certain redesigned aspects or should behave differently minor parts of the game
    // keep these here for reference!
    public static int NEW_VERSION_KIND = 1;
    public static int NEW_VERSION_MARKING = 2;
    public static int NEW_VERSION_SKIN_COLOR = 3;
    public static int NEW_VERSION_MARKING_COLOR = 4;
    public static int NEW_VERSION_DINO = 5;
    public static int NEW_VERSION_BUILDING = 6;
    public static int NEW_VERSION_MAX_LEVEL = 7;

    /// <summary>
    /// Layer numbers here stay within 0 to 31, with a gap between 15 and 29 that puts LAYER_HIDDEN
    /// and LAYER_GUI apart from the others.
    /// </summary>
    public static int LAYER_DEFAULT = 0;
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
    /// Action codes are grouped in decades: 1-6 buildings, 11-20 dinos and minigames, 30-35
    /// collection and storage, 41-42 islands, 50-53 quests, 60-62 friends, 70-71 requests, 80-81
    /// missions, 90-95 assorted, 100-111 settings and accounts, 120-128 purchases and rewards.
    /// Every value in the list is distinct; a new code must not reuse one, since they are plain
    /// ints with nothing else to tell them apart.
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
    /// ACTION_NONE is 111, not 0, so a zero action code does not stand for none in this list.
    /// </summary>
    public static int ACTION_NONE = 111;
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
    /// Event codes 1 to 9 are their own numbering and overlap action and result codes by value, so
    /// an int alone does not show which list it comes from.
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
    /// Result codes start at 1 with RESULT_OK and run to 10; none is 0, so a zero result matches no
    /// name here.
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

    public static int GAMBLING_WHEEL_DINO = 1;
    public static int GAMBLING_WHEEL_NATURE = 2;
    public static int GAMBLING_WHEEL_DECOR = 3;
    public static int GAMBLING_WHEEL_COINS = 4;
    public static int GAMBLING_WHEEL_ENERGY = 5;

    /// <summary>
    /// Dino levels run from 0 for untamed to 6 for five tricks; from DINO_LEVEL_1TRICK on, the
    /// trick count is the level minus one, e.g. DINO_LEVEL_2TRICKS is 3 and gives 2.
    /// </summary>
    public static int DINO_LEVEL_UNTAMED = 0;
    public static int DINO_LEVEL_TAMED = 1;
    public static int DINO_LEVEL_1TRICK = 2;
    public static int DINO_LEVEL_2TRICKS = 3;
    public static int DINO_LEVEL_3TRICKS = 4;
    public static int DINO_LEVEL_4TRICKS = 5;
    public static int DINO_LEVEL_5TRICKS = 6;
    /// <summary>
    /// Copies DINO_LEVEL_5TRICKS during class initialization, so it is 6; since static initializers
    /// run in textual order, moving this line above that field would make it 0, and reassigning
    /// DINO_LEVEL_5TRICKS later does not change it.
    /// </summary>
    public static int DINO_MAX_LEVEL = DINO_LEVEL_5TRICKS;
    public static int DINO_TAME_XP_COEF = 4;
    /// <summary>
    /// The base of 40 lies within the bounds of 1 and 60 given on the next two lines.
    /// </summary>
    public static int RETRIEVE_DINO_STORAGE_BASE_GEMS = 40;
    public static int RETRIEVE_DINO_STORAGE_MIN_GEMS = 1;
    public static int RETRIEVE_DINO_STORAGE_MAX_GEMS = 60;
    public static float DINO_TRAIN_COINS_XP_ALL = 0.5f;
    public static float DINO_RELEASE_COINS_XP_ALL = 0.3f;
    public static float DINO_TAME_COINS_XP_COEF = 1;
    public static float DINO_LEVELUP_COINS_XP_COEF = 0.1f;
    /// <summary>
    /// Rotation indices 0 to 3 step by quarter turns; with NUM_ROTATIONS at 4, an index taken
    /// modulo 4 stays in range, e.g. (3 + 1) % 4 is ROTATION_NONE, and adding NUM_ROTATIONS_HALF to
    /// ROTATION_90 gives ROTATION_270.
    /// </summary>
    public static int ROTATION_NONE = 0;
    public static int ROTATION_90 = 1;
    public static int ROTATION_180 = 2;
    public static int ROTATION_270 = 3;
    public static int NUM_ROTATIONS = 4;
    public static int NUM_ROTATIONS_HALF = 2;
    public static int CURRENCY_COINS = 1;
    public static int CURRENCY_GEMS = 2;
    /// <summary>
    /// Each SIGN_ string is the matching RAW_SIGN_ glyph wrapped in the same leading and trailing
    /// markup, so changing a glyph means changing it in both lists.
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

    public static float MOBILE_TOUCH_SENSITIVITY_ROBUST = 20;
    public static float MOBILE_TOUCH_SENSITIVITY_FINE = 30;
    /// <summary>
    /// TEXT_COLOR_HEADER and TEXT_COLOR_BUTTON share the value 1, so they select the same entry;
    /// the values also jump from 2 to 8, so they are not contiguous.
    /// </summary>
    public static int TEXT_COLOR_WHITE = 0;
    public static int TEXT_COLOR_HEADER = 1;
    public static int TEXT_COLOR_BUTTON = 1;
    public static int TEXT_COLOR_MAIN = 2;
    public static int TEXT_COLOR_HIGHLIGHT = 8;
    public static int TEXT_COLOR_RED = 9;
    public static float DINO_SCALE_HATCH = 0.3f;
    public static float DINO_SCALE_MATURE = 1;
    public static float EGG_SCALE_BORN = 0.5f;
    public static float EGG_SCALE_HATCH = 1;
    public static int MIN_GENERATED_FRIEND_TREASURES = 10;
    public static int MIN_GENERATED_MINIGAMES = 5;
    /// <summary>
    /// NUM_ROTATION holds the same 4 as NUM_ROTATIONS; with ROTATION_AMOUNT at 90, four steps cover
    /// 360, and index 3 times 90 is 270, which matches ROTATION_270.
    /// </summary>
    public static int NUM_ROTATION = 4;
    public static float ROTATION_AMOUNT = 90;
    /// <summary>
    /// Zero is the none value for dinos, nests, buildings, users and friends, so a real id of any
    /// of these kinds has to be nonzero to be told apart from none.
    /// </summary>
    public static int DINO_NONE = 0;
    public static int NEST_NONE = 0;
    public static int SHOW_FRIEND_OVERTAKE_FROM_LEVEL = 4;
    public static int SHOW_NEW_DINOS_FROM_LEVEL = 4;
    public static int SHOW_INITIAL_POPUPS_FROM_LEVEL = 6;
    public static int MIN_QUEST_CHAIN_LEVEL = 6;
    public static int MIN_QUEST_CHAIN_LEVEL_LIMITED_DINO = 5;
    public static int SHOW_ALL_COLLECTION_DINOS_FROM_LEVEL = 5;
    public static int MIN_BREED_POTION_LEVEL = 4;
    public static int BUILDING_NONE = 0;

    public static int SHOW_MOBILE_OFFERS_FROM_LEVEL = 5;
    public static int USER_NONE = 0;
    public static int SHOW_RATE_DIALOG_FROM_LEVEL = 6; // default 6
    public static int SHOW_RATE_DIALOG_AFTER_STARTUPS = 3; // default 3
    public static int GET_NOTIFICATION_TOKEN_FROM_LEVEL = 2;
    public static int STARTER_PACK_MAX_LEVEL = 15;
    public static int SHOW_INITIAL_DEAL_POPUP_AT_LEVEL = 6;
    public static int SHOW_VIDEO_REWARD_FROM_LEVEL = 6;
    public static int FACEBOOK_PAYMENT_STATE_CHARGE = 1;
    public static int FACEBOOK_PAYMENT_STATE_REFUNDED = 2;
    public static int CONFIRM_REMOVE_STORAGE_STACK_SIZE = 5;
    public static int MAX_FUTURE = 10800; // 3 hours in seconds
    public static int MAX_FUTURE_SAFE = 14400; // 4 hours in seconds
    public static int MIN_QUEST_COINS = 10;
    public static int MIN_QUEST_XP = 5;
    /// <summary>
    /// Both timestamp bounds fit in a signed 32-bit int, whose maximum is 2147483647, so they can
    /// be compared with int second counts without overflow.
    /// </summary>
    public static int UNIX_TIMESTAMP_MAX = 2000000000;
    public static int UNIX_TIMESTAMP_MIN = 1234567890;
    public static float MINIGAME_LENGTH = 30;
    /// <summary>
    /// With no initializer, MINIGAME_REWARD_TYPE_NONE is 0, so the reward types are 0, 2 and 3 and
    /// none of them is 1.
    /// </summary>
    public static int MINIGAME_REWARD_TYPE_NONE;
    public static int MINIGAME_REWARD_TYPE_COINS = 2;
    public static int MINIGAME_REWARD_TYPE_GEMS = 3;
    /// <summary>
    /// FROM and TO are both 1, so an inclusive range between them holds only 1;
    /// FRIEND_COLLECT_GEMS_FROM and FRIEND_COLLECT_GEMS_TO below have the same values.
    /// </summary>
    public static int MINIGAME_REWARD_TYPE_GEMS_FROM = 1;
    public static int MINIGAME_REWARD_TYPE_GEMS_TO = 1;
    public static float MINIGAME_REWARD_TYPE_COINS_COEF = 0.001f;
    public static int MINIGAME_REWARD_TYPE_COINS_MIN = 5;
    public static int FRIEND_COLLECT_GEMS_FROM = 1;
    public static int FRIEND_COLLECT_GEMS_TO = 1;
    public static int FRIEND_NONE = 0;
    public static float BUILDING_SELL_COEF = 0.2f;
    public static float COINS_XP_COEF = 0.5f; // cost to base coins and xp coef
    public static float EGG_TIME_COEF = 0.3f;
    public static float COLLECTION_CLONE_DINO_COEF = 5;
    public static int FRIEND_HELPER = 1;
    public static int FRIEND_ACE = 2;
    public static int SHOW_BUY_GEMS_REMINDER_AFTER_MINIGAMES = 5;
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
    public static int CANNOT_BE_BRED_UNLOCK_ENABLED_COST = 99;
    public static int CANNOT_BE_BRED_UNLOCK_DISABLED_COST = 499;
    public static int MYSTERY_BOX_OPEN_GEMS = 34;
    /// <summary>
    /// This is the same 43200 as MISSION_FAILED_WAIT_TIME, whose comment gives it as 12 hours;
    /// likewise DINO_STORE_REFRESH_TIME at 86400 matches the 24-hour MISSION_ERROR_WAIT_TIME.
    /// </summary>
    public static int DINO_HUNGER_TIME = 43200;
    public static int DINOS_FED_PER_BOWL = 6;
    public static float DINO_STORE_COST_COEF = 10; // gems
    public static int DINO_STORE_REFRESH_TIME = 86400;
    public static int DINO_STORE_PREMIUM_COST = 29;
    public static int NUM_DINO_ANIMATIONS = 5;
    public static int DINO_UNHAPINESS_SULK_FROM_LEVEL = 5;
    public static int GEMS_SALE_BANNER_FROM_LEVEL = 6;
    public static int MINIGAME_GENERATE_NONCOINS_FROM_LEVEL = 4;
    public static float LEVEL_UP_BUILDING_DISCOUNT = 0.3f;
    public static int LEVEL_UP_DINO_COST = 19;
    public static int MINIGAME_MAX_SCORE = 200;

    /// <summary>
    /// MINIGAME_START of 1 and NUM_MINIGAMES of 4 span ids 1 to 4, the same values as
    /// MINIGAME_ROCKET through MINIGAME_HURDLE below.
    /// </summary>
    public static int MINIGAME_START = 1;
    public static int NUM_MINIGAMES = 4;
    /// <summary>
    /// With no initializer, MINIGAME_SCORE_MIN is 0, so this range runs from 0 to 127; it is a
    /// separate value from MINIGAME_MAX_SCORE of 200 above.
    /// </summary>
    public static int MINIGAME_SCORE_MIN;
    public static int MINIGAME_SCORE_MAX = 127;

    public static int MINIGAME_ROCKET = 1;
    public static int MINIGAME_TWIN = 2;
    public static int MINIGAME_FLYING = 3;
    public static int MINIGAME_HURDLE = 4;

    public static float UNIT_SIZE = 1;
    public static int OBJECT_NONE = 0;
    public static int OBJECT_BUILDING = 1;
    public static int OBJECT_DINO = 2;
    /// <summary>
    /// DIALOG_NO is 0, while DIALOG_YES of 1 and DIALOG_CLOSE of 2 are declared further down, so
    /// the three dialog results sit in different places in the class.
    /// </summary>
    public static int DIALOG_NO = 0;
    public static int MAX_STORAGE = 30;

    public static int SHOW_INCREASE_HAPPINESS_LEVEL_FROM = 5;
    public static int FRIEND_VISIT_ENERGY_BONUS = 1;
    public static int SHOW_ADD_ENERGY_BUTTON_FROM = 5;
    public static int MAX_FRIEND_ENERGY = 5;
    public static int MAX_ENERGY_INITIAL = 13;
    public static int MAX_ENERGY_ADD_TOTAL = 7;// maximum amount to buy, 5+7=12 + 1 from level up = 13
    public static int ENERGY_UPDATE_TIME = 360;
    public static int BREED_ENERGY = 1;
    public static int MINIGAME_ENERGY = 1;
    public static int QUEST_PROGRESS_ENERGY = 1;
    public static int NUM_MISSION_DINOS = 6;
    public static int MISSION_REWARD_GEMS = 5;
    public static int MISSION_RUN_TIME = 604800; // 7 days
    public static int MISSION_COMPLETED_WAIT_TIME = 129600; // 36 hours		
    public static int MISSION_COMPLETED_WAIT_TIME_INITIAL = 14400; // 4 hours
    public static int MISSION_FAILED_WAIT_TIME = 43200; // 12 hours
    public static int MISSION_ERROR_WAIT_TIME = 86400; // 24 hours
    /// <summary>
    /// MISSION_TYPE_FROM and MISSION_TYPE_TO bound the range 1 to 2, which covers exactly
    /// MISSION_TYPE_EXHIBITION and MISSION_TYPE_DANCE.
    /// </summary>
    public static int MISSION_TYPE_FROM = 1;
    public static int MISSION_TYPE_TO = 2;
    public static int MISSION_TYPE_EXHIBITION = 1;
    public static int MISSION_TYPE_DANCE = 2;

    public static int LOST_DINO_INTERVAL = 345600; // 4 days
    public static int MYSTERY_BOX_INTERVAL = 518400; // 6 days
    public static int VIDEO_REWARD_FROM = 28800; // 8 hours
    public static int VIDEO_REWARD_TO = 57600; // 16 hours
    public static int VIDEO_REWARD_MIN_DELAY = 7200; // 2 hours

    // constants for calculating the best quest chain
    public static int BREEDINGS_PER_DAY = 26;
    public static int BUILDING_SQUARES_PER_DAY = 6;
    public static float AVERAGE_DINO_COST_DAY_COEF = 0.8f;
    public static float COINS_PERC_HAPPINESS = 0.75f; // 75%
    public static float COINS_TO_HAPPINESS_COEF = 0.02f;
    public static float LEVEL_UP_COINS_COEF = 0.075f; // ((coins/sec)*level+1)
    public static float ISLAND_UNLOCKING_COEF = 0.15f;
    public static float MATURATION_TIME_TO_COINS_COEF = 0.4f;
    public static float BREED_OLD_DINOS_COEF = 0.8617f; // dinos bred before first reset of time
    public static float FRIEND_VISIT_COINS_COEF = 0.01f;
    public static float MISSION_COINS_COEF = 0.6f;
    public static int DEFAULT_LEVEL = 999999;
    public static float UNDEFINED_LEVEL_XP_COEF = 10000;
    public static int PREMIUM_BUILDING_HAPPINESS_COEF = 2;
    public static int MIN_DAILY_VALUE = 1;
    public static int MAX_DAILY_VALUE = 5;

    public static int MAX_FRIEND_OVERTAKE_SUM = 2;
    public static int MAX_FRIEND_OVERTAKE_WEEKLY = 5;
    public static int FRIEND_OVERTAKE_SUM_COINS = 100;
    public static int FRIEND_OVERTAKE_WEEKLY_COINS = 50;

    public static int DINOSCORE_BASE_COST = 4000;
    public static float DINOSCORE_COEF_TAME = 0.002f;
    public static float DINOSCORE_COEF_BREED = 0.0015f;
    public static float DINOSCORE_COEF_COLLECT = 0.002f;
    public static float DINOSCORE_COEF_TRAIN = 0.001f;
    public static float DINOSCORE_COEF_RELEASE = 0.0006f;
    public static int DIALOG_YES = 1;
    public static int DIALOG_CLOSE = 2;
    /// <summary>
    /// With no initializer, PLATFORM_START is 0, the same as PLATFORM_UNKNOWN; with PLATFORM_END at
    /// 5, the span 0 to 5 includes the unknown value, while the named platforms are 1 to 5.
    /// </summary>
    public static int PLATFORM_START;
    public static int PLATFORM_FACEBOOK = 1;
    public static int PLATFORM_ITUNES = 2;
    public static int PLATFORM_GOOGLE_PLAY = 3;
    public static int PLATFORM_AMAZON = 4;
    public static int PLATFORM_SAMSUNG = 5;
    public static int PLATFORM_END = 5;
    public static int PLATFORM_UNKNOWN = 0;
    /// <summary>
    /// Story types 1 to 4 and the STORY_LIMITED_ kinds 1 to 3 below are separate numberings that
    /// reuse the same small ints.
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
    public static int MAX_NUM_RELEASED_DINO_SHARES = 3;
    public static int MAX_NUM_DINO_SHARES = 2;
    public static int RANDOM_FRIENDS_UNTIL_FRIEND_COUNT = 7;
    public static int NUM_RANDOM_FRIENDS = 3;
    public static int RANDOM_FRIENDS_START_INDEX = 3;
    public static int MAX_REQUESTS_PER_DAY = 50;
    public static int MAX_REQUESTS_PER_RANDOM_FRIEND = 10;
    public static int SHOW_ADS_FROM_LEVEL = 3;

    /// <summary>
    /// With no initializer, SETTINGS_BMUSIC is 0, and the indices count up to 13. The zoom entry
    /// starts at 7 and spans SETTINGS_IZOOM_LENGTH of 2, so it covers 7 and 8, and the next index
    /// is 9; a new entry needs 14 or above to avoid overlapping.
    /// </summary>
    public static int SETTINGS_BMUSIC;
    public static int SETTINGS_BSOUNDS = 1;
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
    /// The initial value is below int.MaxValue, 2147483647, so it fits in this int field.
    /// </summary>
    public static int SETTINGS_INITIAL_VALUE = 2147483331;
}
