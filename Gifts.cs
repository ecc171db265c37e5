/*
 * Holds the game's shared settings as static fields of one class: codes for client actions,
 * events, results, requests and gifts, plus render layers, rotations, level thresholds, prices,
 * timings, building ids and friend bit masks. Twenty int fields have no initializer and so start
 * at 0, the value their NONE, NO, UNKNOWN and START names share. Five catalogs are built lazily:
 * the gift building list and dictionaries of coin packs, gem packs, energy purchases and feed
 * media. Each public getter calls its init method, which runs the matching builder only while the
 * cache field is still null, then stores the result. None of the fields is const or readonly, so
 * any assignment changes the value every later reader sees.
 */
using System.Collections.Generic;

public class Gifts{
/// <summary>
/// This field and every field through FACEBOOK_DISPUTE_NEW have no initializer, so each holds int's
/// default 0. That makes the untamed dino level, no rotation, white text, DIALOG_NO, the first
/// settings index, PLATFORM_START, PLATFORM_UNKNOWN and every NONE marker equal to 0.
/// </summary>
public static int ANDROID_VERSION_GOOGLE;
public static int MOBILE_VERSION_DEFAULT;
public static int DINO_LEVEL_UNTAMED;
public static int ROTATION_NONE;
public static int TEXT_COLOR_WHITE;
public static int DINO_NONE;
public static int NEST_NONE;
public static int BUILDING_NONE;
public static int USER_NONE;
public static int MINIGAME_REWARD_TYPE_NONE;
public static int FRIEND_NONE;
public static int MINIGAME_SCORE_MIN;
public static int OBJECT_NONE;
public static int DIALOG_NO;
/// <summary>
/// With PLATFORM_START at 0 and PLATFORM_END at 5, the range from start to end spans 0 to 5. It
/// therefore takes in the unknown value as well as the five named platforms.
/// </summary>
public static int PLATFORM_START;
public static int PLATFORM_UNKNOWN;
public static int SETTINGS_BMUSIC;
public static int UNIQUE_BUILDING_NONE;
public static int RESPONSE_NONE;
public static int FACEBOOK_DISPUTE_NEW;
/// <summary>
/// Cache for the gift building list. It stays null until getGIFTS_BUILDINGS first runs, and it is
/// set only after the list is fully built.
/// </summary>
private static List<int> GIFTS_BUILDINGS;
/// <summary>
/// Coin pack table keyed by id, with its List twin on the next line. Both stay null until either
/// coin getter runs initCURRENCY_BUY_COINS, which sets the two of them in the same call.
/// </summary>
private static Dictionary<int, CCurrencyBuyCoins> CURRENCY_BUY_COINS;
private static List<CCurrencyBuyCoins> CURRENCY_BUY_COINSList;
/// <summary>
/// Gem pack table and its List twin. Both are filled together by initCURRENCY_BUY_GEMS on the first
/// call to either gem getter.
/// </summary>
private static Dictionary<int, CCurrencyBuyGems> CURRENCY_BUY_GEMS;
private static List<CCurrencyBuyGems> CURRENCY_BUY_GEMSList;
/// <summary>
/// Energy purchase table and its List twin. Both are filled together by initBUY_ENERGY.
/// </summary>
private static Dictionary<int, CBuyEnergy> BUY_ENERGY;
private static List<CBuyEnergy> BUY_ENERGYList;
/// <summary>
/// Feed media table and its List twin. Both are filled together by initFEED_MEDIA.
/// </summary>
private static Dictionary<int, CFeedMedia> FEED_MEDIA;
private static List<CFeedMedia> FEED_MEDIAList;
public static int VERSION = 67;
public static int VERSION_FLASH = 16;
public static int VERSION_SERVER = 16;
public static string VERSION_MOBILE = "1.0.8";
public static string VERSION_MOBILE_RC = "01";
public static string VERSION_MOBILE_DEBUG = "1.034";
/// <summary>
/// ANDROID_VERSION_GOOGLE takes the default 0, so the three Android variants use the codes 0, 1 and
/// 2.
/// </summary>
public static int ANDROID_VERSION_AMAZON = 1;
public static int ANDROID_VERSION_SAMSUNG = 2;
public static int NEW_VERSION_KIND = 1;
public static int NEW_VERSION_MARKING = 2;
public static int NEW_VERSION_SKIN_COLOR = 3;
public static int NEW_VERSION_MARKING_COLOR = 4;
public static int NEW_VERSION_DINO = 5;
public static int NEW_VERSION_BUILDING = 6;
public static int NEW_VERSION_MAX_LEVEL = 7;
/// <summary>
/// The render layer numbers are all distinct and lie between 1 and 31. Two layers given the same
/// number could not be told apart by layer value.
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
/// Action codes are grouped in blocks of ten: buildings 1 to 6, dinos 11 to 20, collection and
/// storage 30 to 35, island 41 to 42, quests 50 to 53, friends 60 to 62, requests 70 to 71,
/// missions 80 to 81, sharing and boxes 90 to 95, settings and account 100 to 111, and purchases
/// 120 to 128. Each code must stay unique, or two actions would carry the same number.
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
/// ACTION_NONE is 111, not 0, unlike the other NONE markers in this class.
/// </summary>
public static int ACTION_NONE = 111;
public static int ACTION_BUY_ENERGY = 120;
public static int ACTION_BUY_COINS = 121;
public static int ACTION_BUY_BUNDLE = 122;
/// <summary>
/// Gem purchases have one action code for each store, plus a separate debug code, all placed in the
/// 120s block.
/// </summary>
public static int ACTION_BUY_GEMS_APPSTORE = 123;
public static int ACTION_BUY_GEMS_GOOGLE_PLAY = 124;
public static int ACTION_BUY_GEMS_AMAZON = 125;
public static int ACTION_BUY_GEMS_SAMSUNG = 126;
public static int ACTION_BUY_GEMS_DEBUG = 127;
public static int ACTION_VIDEO_REWARD = 128;
/// <summary>
/// Event codes run from 1 to 9 without gaps.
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
/// Result codes run from 1 to 10, with RESULT_OK at 1. A result left at int's default 0 therefore
/// matches none of these codes.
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
/// Dino levels run from 0 (untamed, by default) to 6. A level with n tricks has the value n + 1;
/// for example, DINO_LEVEL_3TRICKS is 4. DINO_MAX_LEVEL equals DINO_LEVEL_5TRICKS.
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
/// The gem cost bounds for retrieving a dino from storage are 1 and 60, and the base of 40 lies
/// inside that range.
/// </summary>
public static int RETRIEVE_DINO_STORAGE_BASE_GEMS = 40;
public static int RETRIEVE_DINO_STORAGE_MIN_GEMS = 1;
public static int RETRIEVE_DINO_STORAGE_MAX_GEMS = 60;
public static float DINO_TRAIN_COINS_XP_ALL = 0.5f;
public static float DINO_RELEASE_COINS_XP_ALL = 0.3f;
public static float DINO_TAME_COINS_XP_COEF = 1f;
public static float DINO_LEVELUP_COINS_XP_COEF = 0.1f;
/// <summary>
/// The rotation codes form a cycle from 0 to 3 with NUM_ROTATIONS at 4. Adding NUM_ROTATIONS_HALF
/// modulo 4 gives the opposite rotation; for example, ROTATION_90 (1) plus 2 is 3, which is
/// ROTATION_270.
/// </summary>
public static int ROTATION_90 = 1;
public static int ROTATION_180 = 2;
public static int ROTATION_270 = 3;
public static int NUM_ROTATIONS = 4;
public static int NUM_ROTATIONS_HALF = 2;
public static int CURRENCY_COINS = 1;
public static int CURRENCY_GEMS = 2;
/// <summary>
/// Each SIGN_ string wraps the matching RAW_SIGN_ symbol between the same leading and trailing
/// markers. Changing a RAW_ symbol therefore needs the matching SIGN_ string changed as well.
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
public static float MOBILE_TOUCH_SENSITIVITY_ROBUST = 20f;
public static float MOBILE_TOUCH_SENSITIVITY_FINE = 30f;
/// <summary>
/// TEXT_COLOR_HEADER and TEXT_COLOR_BUTTON share the value 1, so a color value alone cannot tell
/// them apart. TEXT_COLOR_WHITE is 0.
/// </summary>
public static int TEXT_COLOR_HEADER = 1;
public static int TEXT_COLOR_BUTTON = 1;
public static int TEXT_COLOR_MAIN = 2;
public static int TEXT_COLOR_HIGHLIGHT = 8;
public static int TEXT_COLOR_RED = 9;
/// <summary>
/// Dinos scale from 0.3 at hatch to 1 when mature, and eggs scale from 0.5 at birth to 1 at hatch.
/// </summary>
public static float DINO_SCALE_HATCH = 0.3f;
public static float DINO_SCALE_MATURE = 1f;
public static float EGG_SCALE_BORN = 0.5f;
public static float EGG_SCALE_HATCH = 1f;
public static int MIN_GENERATED_FRIEND_TREASURES = 10;
public static int MIN_GENERATED_MINIGAMES = 5;
/// <summary>
/// NUM_ROTATION holds the same 4 as NUM_ROTATIONS. Multiplying a rotation index by ROTATION_AMOUNT
/// gives its angle; for example, 2 × 90 = 180, which matches ROTATION_180.
/// </summary>
public static int NUM_ROTATION = 4;
public static float ROTATION_AMOUNT = 90f;
/// <summary>
/// Feature thresholds are plain player levels. Several of them share 4, 5 or 6, so changing one
/// does not move the others.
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
/// MAX_FUTURE_SAFE (14400) is larger than MAX_FUTURE (10800) by 3600.
/// </summary>
public static int MAX_FUTURE = 10800;
public static int MAX_FUTURE_SAFE = 14400;
public static int MIN_QUEST_COINS = 10;
public static int MIN_QUEST_XP = 5;
/// <summary>
/// The timestamp bounds satisfy MIN &lt; MAX, and both are below int.MaxValue (2147483647), so they
/// fit in this int field.
/// </summary>
public static int UNIX_TIMESTAMP_MAX = 2000000000;
public static int UNIX_TIMESTAMP_MIN = 1234567890;
public static float MINIGAME_LENGTH = 30f;
/// <summary>
/// MINIGAME_REWARD_TYPE_NONE is 0, coins are 2 and gems are 3; no reward type uses 1. The gem range
/// runs from 1 to 1, so it holds exactly one value. With the coin coefficient of 0.001, a base of
/// 3000 gives 3, which is below the minimum of 5, while a base of 10000 gives 10.
/// </summary>
public static int MINIGAME_REWARD_TYPE_COINS = 2;
public static int MINIGAME_REWARD_TYPE_GEMS = 3;
public static int MINIGAME_REWARD_TYPE_GEMS_FROM = 1;
public static int MINIGAME_REWARD_TYPE_GEMS_TO = 1;
public static float MINIGAME_REWARD_TYPE_COINS_COEF = 0.001f;
public static int MINIGAME_REWARD_TYPE_COINS_MIN = 5;
/// <summary>
/// The friend collect gem range also runs from 1 to 1, so it holds a single value.
/// </summary>
public static int FRIEND_COLLECT_GEMS_FROM = 1;
public static int FRIEND_COLLECT_GEMS_TO = 1;
public static float BUILDING_SELL_COEF = 0.2f;
public static float COINS_XP_COEF = 0.5f;
public static float EGG_TIME_COEF = 0.3f;
public static float COLLECTION_CLONE_DINO_COEF = 5f;
/// <summary>
/// Friend roles are 0 (FRIEND_NONE, by default), 1 for helper and 2 for ace.
/// </summary>
public static int FRIEND_HELPER = 1;
public static int FRIEND_ACE = 2;
public static int SHOW_BUY_GEMS_REMINDER_AFTER_MINIGAMES = 5;
public static int DINO_ATTRIBUTE_UNLOCK_COST = 19;
public static float DINO_COLLECTION_ACCEPT_COEF = 0.25f;
/// <summary>
/// These are fixed gem prices, kept separate from the coefficient-based costs that follow.
/// </summary>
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
/// DINO_HUNGER_TIME (43200) is half of DINO_STORE_REFRESH_TIME (86400), and
/// MISSION_FAILED_WAIT_TIME later uses the same 43200.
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
/// MINIGAME_MAX_SCORE (200) and MINIGAME_SCORE_MAX (127) have different values despite their
/// similar names, so one cannot be used in place of the other.
/// </summary>
public static int MINIGAME_MAX_SCORE = 200;
/// <summary>
/// Minigame ids start at MINIGAME_START (1) and number NUM_MINIGAMES (4). The range from START to
/// START + NUM − 1 is 1 to 4, which matches ROCKET to HURDLE.
/// </summary>
public static int MINIGAME_START = 1;
public static int NUM_MINIGAMES = 4;
/// <summary>
/// Together with MINIGAME_SCORE_MIN (default 0), this bounds scores to 0 to 127, which fits in a
/// signed byte.
/// </summary>
public static int MINIGAME_SCORE_MAX = 127;
public static int MINIGAME_ROCKET = 1;
public static int MINIGAME_TWIN = 2;
public static int MINIGAME_FLYING = 3;
public static int MINIGAME_HURDLE = 4;
public static float UNIT_SIZE = 1f;
/// <summary>
/// Object kinds are 0 for none, 1 for building and 2 for dino.
/// </summary>
public static int OBJECT_BUILDING = 1;
public static int OBJECT_DINO = 2;
public static int MAX_STORAGE = 30;
public static int SHOW_INCREASE_HAPPINESS_LEVEL_FROM = 5;
public static int FRIEND_VISIT_ENERGY_BONUS = 1;
public static int SHOW_ADD_ENERGY_BUTTON_FROM = 5;
public static int MAX_FRIEND_ENERGY = 5;
/// <summary>
/// Energy settings: a starting cap of 13, with up to 7 more allowed through MAX_ENERGY_ADD_TOTAL.
/// Breeding, minigames and quest progress each cost 1.
/// </summary>
public static int MAX_ENERGY_INITIAL = 13;
public static int MAX_ENERGY_ADD_TOTAL = 7;
public static int ENERGY_UPDATE_TIME = 360;
public static int BREED_ENERGY = 1;
public static int MINIGAME_ENERGY = 1;
public static int QUEST_PROGRESS_ENERGY = 1;
public static int NUM_MISSION_DINOS = 6;
public static int MISSION_REWARD_GEMS = 5;
/// <summary>
/// The mission wait times are related by whole factors. MISSION_COMPLETED_WAIT_TIME (129600) is
/// three times MISSION_FAILED_WAIT_TIME (43200), and the initial wait (14400) is one third of it.
/// </summary>
public static int MISSION_RUN_TIME = 604800;
public static int MISSION_COMPLETED_WAIT_TIME = 129600;
public static int MISSION_COMPLETED_WAIT_TIME_INITIAL = 14400;
public static int MISSION_FAILED_WAIT_TIME = 43200;
public static int MISSION_ERROR_WAIT_TIME = 86400;
/// <summary>
/// The mission type range from 1 to 2 covers exactly EXHIBITION and DANCE.
/// </summary>
public static int MISSION_TYPE_FROM = 1;
public static int MISSION_TYPE_TO = 2;
public static int MISSION_TYPE_EXHIBITION = 1;
public static int MISSION_TYPE_DANCE = 2;
public static int LOST_DINO_INTERVAL = 345600;
public static int MYSTERY_BOX_INTERVAL = 518400;
/// <summary>
/// The video reward window runs from 28800 to 57600, so the upper end is twice the lower.
/// VIDEO_REWARD_MIN_DELAY (7200) is a quarter of the lower end.
/// </summary>
public static int VIDEO_REWARD_FROM = 28800;
public static int VIDEO_REWARD_TO = 57600;
public static int VIDEO_REWARD_MIN_DELAY = 7200;
/// <summary>
/// Economy tuning coefficients are multipliers for the game's formulas; each one can be changed on
/// its own.
/// </summary>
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
/// DEFAULT_LEVEL (999999) is far above every level threshold in this class.
/// </summary>
public static int DEFAULT_LEVEL = 999999;
public static float UNDEFINED_LEVEL_XP_COEF = 10000f;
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
/// <summary>
/// Dialog results are 0 (DIALOG_NO, by default), 1 for yes and 2 for close.
/// </summary>
public static int DIALOG_YES = 1;
public static int DIALOG_CLOSE = 2;
/// <summary>
/// Platform codes 1 to 5 run without gaps, and PLATFORM_END equals the last code, PLATFORM_SAMSUNG.
/// </summary>
public static int PLATFORM_FACEBOOK = 1;
public static int PLATFORM_ITUNES = 2;
public static int PLATFORM_GOOGLE_PLAY = 3;
public static int PLATFORM_AMAZON = 4;
public static int PLATFORM_SAMSUNG = 5;
public static int PLATFORM_END = 5;
public static int STORY_TYPE_RECIPIENT_ONCE = 1;
public static int STORY_TYPE_ANYONE_LIMITED = 2;
public static int STORY_TYPE_ANYONE = 3;
public static int STORY_TYPE_QUEST = 4;
public static int STORY_REWARD_COINS = 1;
public static int STORY_REWARD_COINS_MIN = 10;
public static int FRIEND_VISIT_SEND_ENERGY = 1;
/// <summary>
/// Limited story kinds 1 to 3 sit beside the share caps: 3 for released dinos and 2 for other
/// dinos.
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
/// Settings indices run from SETTINGS_BMUSIC (0) to 13. The zoom field starts at 7 and spans 2
/// positions, 7 and 8, which is why the next index is 9. A new setting must not reuse 7 or 8.
/// </summary>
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
/// Starting value for the packed settings int.
/// </summary>
public static int SETTINGS_INITIAL_VALUE = 2147483331;
/// <summary>
/// Building types here use 2, 3 and 4.
/// </summary>
public static int BTYPE_NATURE = 2;
public static int BTYPE_DECORATIONS = 3;
public static int BTYPE_SPECIAL = 4;
/// <summary>
/// Unique building codes 4 to 6 are the prosperity versions of 1 to 3, offset by 3; for example,
/// TREX is 1 and TREX_PROSPERITY is 4.
/// </summary>
public static int UNIQUE_BUILDING_STATUE_TREX = 1;
public static int UNIQUE_BUILDING_STATUE_BRONTO = 2;
public static int UNIQUE_BUILDING_STATUE_TRICE = 3;
public static int UNIQUE_BUILDING_STATUE_TREX_PROSPERITY = 4;
public static int UNIQUE_BUILDING_STATUE_BRONTO_PROSPERITY = 5;
public static int UNIQUE_BUILDING_STATUE_TRICE_PROSPERITY = 6;
public static float DINO_FERTILITY_STATUE_COEF = 0.5f;
public static float DINO_PROSPERITY_STATUE_COEF = 2f;
/// <summary>
/// Building ids run from 1 to 128 without gaps, and each id equals the number at the end of its
/// name. The gift list below stores these ids as literals, so renumbering a constant does not
/// change that list.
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
/// Request types run from 1 to 6.
/// </summary>
public static int REQUEST_GIFT_SENT = 1;
public static int REQUEST_EXPAND_CREW = 2;
public static int REQUEST_ADD_NEIGHBOR = 3;
public static int REQUEST_INVITE_FRIENDS = 4;
public static int REQUEST_QUEST_GIVE = 5;
public static int REQUEST_SEND_ENERGY = 6;
/// <summary>
/// Gift kinds run from 1 to 8, and mystery gift kinds from 1 to 4.
/// </summary>
public static int GIFT_BUILDING = 1;
public static int GIFT_DINO = 2;
public static int GIFT_ENERGY = 3;
public static int GIFT_MYSTERY = 4;
public static int GIFT_COINS = 5;
public static int GIFT_FRIEND = 6;
public static int GIFT_EXPAND = 7;
public static int GIFT_LIMITED_DINO = 8;
public static int GIFT_ENERGY_AMOUNT = 1;
public static int GIFT_COINS_AMOUNT = 20;
public static int MYSTERY_GIFT_COINS = 1;
public static int MYSTERY_GIFT_ENERGY = 2;
public static int MYSTERY_GIFT_BUILDING = 3;
public static int MYSTERY_GIFT_DINO = 4;
public static int GIFT_RESPONSE_COINS = 10;
public static int QUEST_RESPONSE_COINS = 10;
public static int EXPAND_RESPONSE_COINS = 10;
/// <summary>
/// Response types run from 0 (RESPONSE_NONE, by default) to 6.
/// </summary>
public static int RESPONSE_GIFT = 1;
public static int RESPONSE_QUEST = 2;
public static int RESPONSE_EXPAND = 3;
public static int RESPONSE_NEIGHBOR_ADD = 4;
public static int RESPONSE_SEND_ENERGY = 5;
public static int RESPONSE_FRIEND_VISIT_ENERGY = 6;
/// <summary>
/// Bit layout of the friend flags: the requests mask 63 covers bits 0 to 5, the energy mask 448
/// covers bits 6 to 8, and the single flags sit at bits 12 to 15. For example, 16384 | (3 &lt;&lt;
/// 6) | 5 = 16581. Then (16581 &amp; 448) &gt;&gt; 6 gives 3, 16581 &amp; 63 gives 5, and 16581
/// &amp; 16384 is nonzero. The three energy bits hold at most 7, which is enough for
/// MAX_FRIEND_ENERGY (5).
/// </summary>
public static int FRIEND_GIFT_BIT = 32768;
public static int FRIEND_ENERGY_BIT = 16384;
public static int FRIEND_NEIGHBOR_BIT = 8192;
public static int FRIEND_EXPAND_BIT = 4096;
public static int FRIEND_REQUESTS_BITS = 63;
public static int FRIEND_ENERGY_BITS = 448;
public static int FRIEND_ENERGY_SHIFT_AMOUNT = 6;
public static int FACEBOOK_DISPUTE_REFUNDED = 1;
public static int FACEBOOK_DISPUTE_OTHER = 2;
/// <summary>
/// These ids match the keys that BUY_ENERGY_builder sets.
/// </summary>
public static int BUY_ENERGY_SMALL = 1;
public static int BUY_ENERGY_FULL = 2;
public static int BUY_ENERGY_MAX = 3;
/// <summary>
/// The feed media ids skip 7, and the FEED_MEDIA table below has no key 7 either.
/// </summary>
public static int FEED_MEDIA_DINO_ID = 1;
public static int FEED_MEDIA_BUILDING_ID = 2;
public static int FEED_MEDIA_QUEST_ID = 3;
public static int FEED_MEDIA_ENERGY = 4;
public static int FEED_MEDIA_COINS = 5;
public static int FEED_MEDIA_MISSION = 6;
public static int FEED_MEDIA_OVERALL_DINOSCORE = 8;
public static int FEED_MEDIA_WEEKLY_DINOSCORE = 9;
public static int FEED_MEDIA_WHEEL = 10;
public static int FEED_MEDIA_LEVEL = 11;
public static int FEED_MEDIA_GEMS = 12;
public static int FEED_MEDIA_BUILDING_NATURE = 13;
public static int FEED_MEDIA_BUILDING_DECOR = 14;
/// <summary>
/// The null check makes the builder run only on the first call. The list is filled in a local
/// variable and stored in the field only after every Add has finished.
/// </summary>
private static void initGIFTS_BUILDINGS(){
  if(GIFTS_BUILDINGS == null) {
    List<int> builder = new List<int>();
    GIFTS_BUILDINGS_builder(builder);
    GIFTS_BUILDINGS = builder;
  }
}
/// <summary>
/// Returns the shared instance rather than a new list, so an Add or Remove by any caller is seen by
/// every later caller.
/// </summary>
public static List<int> getGIFTS_BUILDINGS() {
  initGIFTS_BUILDINGS();
  return GIFTS_BUILDINGS;
}
/// <summary>
/// Adds 16 building ids in a fixed order, and each trailing comment names the matching constant.
/// Because List allows duplicates, an id added twice would appear twice.
/// </summary>
private static void GIFTS_BUILDINGS_builder(List<int> builder) {
  builder.Add(9); //BUILDING_LEAN_CACTUS_9
  builder.Add(6); //BUILDING_PALM_TREE_6
  builder.Add(60); //BUILDING_TALL_PINK_MUSHROOM_60
  builder.Add(3); //BUILDING_FLOWERS_3
  builder.Add(78); //BUILDING_FLOWERS_78
  builder.Add(79); //BUILDING_FLOWERS_79
  builder.Add(80); //BUILDING_FLOWERS_80
  builder.Add(39); //BUILDING_FOLIAGE_39
  builder.Add(38); //BUILDING_FOLIAGE_38
  builder.Add(37); //BUILDING_FOLIAGE_37
  builder.Add(36); //BUILDING_FOLIAGE_36
  builder.Add(40); //BUILDING_FOLIAGE_40
  builder.Add(27); //BUILDING_STONES_27
  builder.Add(33); //BUILDING_STONES_33
  builder.Add(8); //BUILDING_BROKEN_STONE_8
  builder.Add(48); //BUILDING_BROKEN_STONE_48
}
/// <summary>
/// Stores the dictionary first and then builds the list from its Values at that moment. Entries
/// later added to or removed from the dictionary through the getter do not show up in the list, and
/// changes to the list do not reach the dictionary.
/// </summary>
private static void initCURRENCY_BUY_COINS(){
  if(CURRENCY_BUY_COINS == null) {
    Dictionary<int, CCurrencyBuyCoins> builder = new Dictionary<int, CCurrencyBuyCoins>();
    CURRENCY_BUY_COINS_builder(builder);
    CURRENCY_BUY_COINS = builder;
    CURRENCY_BUY_COINSList = new List<CCurrencyBuyCoins>(builder.Values);
  }
}
/// <summary>
/// Returns the shared dictionary; calling either coin getter first fills both caches.
/// </summary>
public static Dictionary<int, CCurrencyBuyCoins> getCURRENCY_BUY_COINS() {
  initCURRENCY_BUY_COINS();
  return CURRENCY_BUY_COINS;
}
/// <summary>
/// Returns the list built once from the dictionary's values in the same init call.
/// </summary>
public static List<CCurrencyBuyCoins> getCURRENCY_BUY_COINSList() {
  initCURRENCY_BUY_COINS();
  return CURRENCY_BUY_COINSList;
}
/// <summary>
/// Each key equals the first constructor argument. The indexer replaces an entry with a repeated
/// key rather than throwing, as Add would. The fourth argument is 1 for ids 1 to 3 and 2 for ids 4
/// to 6, and the last argument repeats 0.7, 0.85, 1 within each half.
/// </summary>
private static void CURRENCY_BUY_COINS_builder(Dictionary<int, CCurrencyBuyCoins> builder) {
  builder[1] = new CCurrencyBuyCoins(1, 50, 15, 1, 0.7f);
  builder[2] = new CCurrencyBuyCoins(2, 110, 30, 1, 0.85f);
  builder[3] = new CCurrencyBuyCoins(3, 240, 60, 1, 1);
  builder[4] = new CCurrencyBuyCoins(4, 650, 150, 2, 0.7f);
  builder[5] = new CCurrencyBuyCoins(5, 1400, 300, 2, 0.85f);
  builder[6] = new CCurrencyBuyCoins(6, 3000, 600, 2, 1);
}
/// <summary>
/// Same lazy pattern as the coin packs: the dictionary is stored first, then the list is copied
/// from its values.
/// </summary>
private static void initCURRENCY_BUY_GEMS(){
  if(CURRENCY_BUY_GEMS == null) {
    Dictionary<int, CCurrencyBuyGems> builder = new Dictionary<int, CCurrencyBuyGems>();
    CURRENCY_BUY_GEMS_builder(builder);
    CURRENCY_BUY_GEMS = builder;
    CURRENCY_BUY_GEMSList = new List<CCurrencyBuyGems>(builder.Values);
  }
}
/// <summary>
/// Returns the shared gem dictionary, building it and its list on first use.
/// </summary>
public static Dictionary<int, CCurrencyBuyGems> getCURRENCY_BUY_GEMS() {
  initCURRENCY_BUY_GEMS();
  return CURRENCY_BUY_GEMS;
}
/// <summary>
/// Returns the gem list, which shares its build with the dictionary getter.
/// </summary>
public static List<CCurrencyBuyGems> getCURRENCY_BUY_GEMSList() {
  initCURRENCY_BUY_GEMS();
  return CURRENCY_BUY_GEMSList;
}
/// <summary>
/// Each key equals the first argument. In every entry, the fourth and fifth numbers are ten times
/// the second and third; for example, 200 and 250 become 2000 and 2500. The thirteenth argument
/// repeats the 0.7, 0.85, 1 cycle, and the last three floats never increase from left to right, as
/// in 9.99, 7.99, 6.49.
/// </summary>
private static void CURRENCY_BUY_GEMS_builder(Dictionary<int, CCurrencyBuyGems> builder) {
  builder[1] = new CCurrencyBuyGems(1, 20, 20, 200, 200, 0, 1, "com.zalrizo.happydinos.newgems1", "gemsless1", "gemsless1", "gemsless1", "YOUR_ITEM_GROUP_ID", 0.7f, "Handful of Gems", "A handful of gems.", "gems_big.png", 1.99f, 1.99f, 1.49f);
  builder[2] = new CCurrencyBuyGems(2, 50, 50, 500, 500, 0.1f, 1, "com.zalrizo.happydinos.newgems2", "gemsless2", "gemsless2", "gemsless2", "YOUR_ITEM_GROUP_ID", 0.85f, "Jar of Gems", "A jar of gems.", "gems_big.png", 4.99f, 3.99f, 3.49f);
  builder[3] = new CCurrencyBuyGems(3, 100, 100, 1000, 1000, 0.2f, 1, "com.zalrizo.happydinos.newgems3", "gemsless3", "gemsless3", "gemsless3", "YOUR_ITEM_GROUP_ID", 1, "Pot of Gems", "A pot of gems.", "gems_big.png", 9.99f, 7.99f, 6.49f);
  builder[4] = new CCurrencyBuyGems(4, 200, 250, 2000, 2500, 0.25f, 2, "com.zalrizo.happydinos.newgems4", "gemsless4", "gemsless4", "gemsless4", "YOUR_ITEM_GROUP_ID", 0.7f, "Pile of Gems", "A pile of gems.", "gems_big.png", 24.99f, 19.99f, 15.99f);
  builder[5] = new CCurrencyBuyGems(5, 350, 500, 3500, 5000, 0.3f, 2, "com.zalrizo.happydinos.newgems5", "gemsless5", "gemsless5", "gemsless5", "YOUR_ITEM_GROUP_ID", 0.85f, "Bag of Gems", "A bag of gems.", "gems_big.png", 49.99f, 37.99f, 32.99f);
  builder[6] = new CCurrencyBuyGems(6, 500, 1000, 5000, 10000, 0.4f, 2, "com.zalrizo.happydinos.newgems6", "gemsless6", "gemsless6", "gemsless6", "YOUR_ITEM_GROUP_ID", 1, "Chest of Gems", "A chest full of gems.", "gems_big.png", 99.99f, 74.99f, 63.99f);
}
/// <summary>
/// Builds the energy table and its list once, on the first call to either getter.
/// </summary>
private static void initBUY_ENERGY(){
  if(BUY_ENERGY == null) {
    Dictionary<int, CBuyEnergy> builder = new Dictionary<int, CBuyEnergy>();
    BUY_ENERGY_builder(builder);
    BUY_ENERGY = builder;
    BUY_ENERGYList = new List<CBuyEnergy>(builder.Values);
  }
}
/// <summary>
/// Returns the shared energy dictionary keyed by the BUY_ENERGY_ ids.
/// </summary>
public static Dictionary<int, CBuyEnergy> getBUY_ENERGY() {
  initBUY_ENERGY();
  return BUY_ENERGY;
}
/// <summary>
/// Returns the energy list taken from the dictionary's values when it was built.
/// </summary>
public static List<CBuyEnergy> getBUY_ENERGYList() {
  initBUY_ENERGY();
  return BUY_ENERGYList;
}
/// <summary>
/// Keys 1 to 3 match BUY_ENERGY_SMALL, FULL and MAX. The display texts are separate from the
/// numeric arguments, so changing the 7 in the first entry does not update the "Gives you 7 Energy"
/// text.
/// </summary>
private static void BUY_ENERGY_builder(Dictionary<int, CBuyEnergy> builder) {
  builder[1] = new CBuyEnergy(1, "Energy Drink", "Gives you 7 Energy", 7, 5, "energy_add1");
  builder[2] = new CBuyEnergy(2, "Full Energy Drink", "Refills all your Energy", 0, 9, "energy_add_full");
  builder[3] = new CBuyEnergy(3, "Max Energy Booster", "+1 to Max Energy", 1, 29, "energy_add_max");
}
/// <summary>
/// Builds the feed media table and its list once, on the first call to either getter.
/// </summary>
private static void initFEED_MEDIA(){
  if(FEED_MEDIA == null) {
    Dictionary<int, CFeedMedia> builder = new Dictionary<int, CFeedMedia>();
    FEED_MEDIA_builder(builder);
    FEED_MEDIA = builder;
    FEED_MEDIAList = new List<CFeedMedia>(builder.Values);
  }
}
/// <summary>
/// Returns the shared feed media dictionary. Reading key 7 through the indexer throws
/// KeyNotFoundException, while TryGetValue returns false instead.
/// </summary>
public static Dictionary<int, CFeedMedia> getFEED_MEDIA() {
  initFEED_MEDIA();
  return FEED_MEDIA;
}
/// <summary>
/// Returns the feed media values as a list, so it holds 13 entries, not 14.
/// </summary>
public static List<CFeedMedia> getFEED_MEDIAList() {
  initFEED_MEDIA();
  return FEED_MEDIAList;
}
/// <summary>
/// Keys 1 to 14 except 7 match the FEED_MEDIA_ constants. Only entry 1 has a non-empty second
/// string, and only the first three set the fourth argument to true. The %d markers are not
/// string.Format items, so whatever fills them must replace that text itself.
/// </summary>
private static void FEED_MEDIA_builder(Dictionary<int, CFeedMedia> builder) {
  builder[1] = new CFeedMedia(1, "dino_%d", "dino.swf?id=%d", true, false);
  builder[2] = new CFeedMedia(2, "building_%d", "", true, false);
  builder[3] = new CFeedMedia(3, "quest%d", "", true, false);
  builder[4] = new CFeedMedia(4, "energy", "", false, false);
  builder[5] = new CFeedMedia(5, "coins", "", false, false);
  builder[6] = new CFeedMedia(6, "mission", "", false, false);
  builder[8] = new CFeedMedia(8, "overall_dinoscore", "", false, false);
  builder[9] = new CFeedMedia(9, "weekly_dinoscore", "", false, false);
  builder[10] = new CFeedMedia(10, "wheel", "", false, false);
  builder[11] = new CFeedMedia(11, "level_up", "", false, false);
  builder[12] = new CFeedMedia(12, "gems", "", false, false);
  builder[13] = new CFeedMedia(13, "nature", "", false, false);
  builder[14] = new CFeedMedia(14, "decor", "", false, false);
}
}
