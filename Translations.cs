/*
 * Holds the game's shared numeric codes, tuning values and text symbols as public static fields of
 * a partial class, plus lookup tables for languages and translation catalogues that are built
 * lazily. The fields are mutable statics, not constants, so their values are read at run time and
 * any code can reassign them. getLANGUAGES builds its list and its id-keyed dictionary on the
 * first call, and getLANGUAGESList calls it first so that the list exists. Both translation
 * getters run initTRANSLATION_LANGUAGES, which fills a fresh dictionary through
 * AddTranslationLanguage_0 and then stores it with a list of its values. Later calls reuse the
 * same instances.
 */
using System.Collections.Generic;

public partial class Translations
{
    public static int VERSION = 67;
    public static int VERSION_FLASH = 16;
    public static int VERSION_SERVER = 16;
    /// <summary>
    /// The mobile version values are strings, unlike the int VERSION fields, so they compare as
    /// text and cannot be ordered with &lt; or &gt;.
    /// </summary>
    public static string VERSION_MOBILE = "1.0.8";
    public static string VERSION_MOBILE_RC = "01";
    public static string VERSION_MOBILE_DEBUG = "1.034";
    /// <summary>
    /// ANDROID_VERSION_GOOGLE has no initializer, so it is 0 and the three store codes are 0, 1 and
    /// 2. MOBILE_VERSION_DEFAULT is also 0, so it equals ANDROID_VERSION_GOOGLE.
    /// </summary>
    public static int ANDROID_VERSION_GOOGLE;
    public static int ANDROID_VERSION_AMAZON = 1;
    public static int ANDROID_VERSION_SAMSUNG = 2;
    public static int MOBILE_VERSION_DEFAULT;
    
    /// <summary>
    /// The NEW_VERSION codes run from 1 to 7 with no gaps.
    /// </summary>
    public static int NEW_VERSION_KIND = 1;
    public static int NEW_VERSION_MARKING = 2;
    public static int NEW_VERSION_SKIN_COLOR = 3;
    public static int NEW_VERSION_MARKING_COLOR = 4;
    public static int NEW_VERSION_DINO = 5;
    public static int NEW_VERSION_BUILDING = 6;
    public static int NEW_VERSION_MAX_LEVEL = 7;
    
    /// <summary>
    /// Layer numbers 8 to 15 are contiguous, then jump to 29 and 31. LAYER_DEFAULT is 1, not 0.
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
    /// The action codes are grouped by tens with gaps (1–6, 11–20, 30–35, 41–42, and so on), and
    /// every value below is distinct. A new action needs an unused number. ACTION_NONE is 111, not
    /// 0, so a zero action value matches no named action.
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
    /// The event codes run from 1 to 9 with no gaps or repeats.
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
    /// The result codes run from 1 to 10. RESULT_OK is 1, so a default 0 result matches none of
    /// them.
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
    /// DINO_LEVEL_UNTAMED defaults to 0, which gives a ladder from 0 to 6. Each trick level is the
    /// trick count plus one, for example two tricks is 3. DINO_MAX_LEVEL repeats the value of
    /// DINO_LEVEL_5TRICKS, so the two must change together.
    /// </summary>
    public static int DINO_LEVEL_UNTAMED;
    public static int DINO_LEVEL_TAMED = 1;
    public static int DINO_LEVEL_1TRICK = 2;
    public static int DINO_LEVEL_2TRICKS = 3;
    public static int DINO_LEVEL_3TRICKS = 4;
    public static int DINO_LEVEL_4TRICKS = 5;
    public static int DINO_LEVEL_5TRICKS = 6;
    public static int DINO_MAX_LEVEL = 6;
    public static int DINO_TAME_XP_COEF = 4;

    /// <summary>
    /// The retrieval gem values keep MIN (1) ≤ BASE (40) ≤ MAX (60).
    /// </summary>
    public static int RETRIEVE_DINO_STORAGE_BASE_GEMS = 40;
    public static int RETRIEVE_DINO_STORAGE_MIN_GEMS = 1;
    public static int RETRIEVE_DINO_STORAGE_MAX_GEMS = 60;

    public static float DINO_TRAIN_COINS_XP_ALL = 0.5f;
    public static float DINO_RELEASE_COINS_XP_ALL = 0.3f;
    public static float DINO_TAME_COINS_XP_COEF = 1f;
    public static float DINO_LEVELUP_COINS_XP_COEF = 0.1f;
    

    
    /// <summary>
    /// ROTATION_NONE defaults to 0, so the rotation codes are 0 to 3. Multiplying a code by
    /// ROTATION_AMOUNT (90) gives 0, 90, 180 and 270, matching the names. NUM_ROTATIONS_HALF equals
    /// ROTATION_180.
    /// </summary>
    public static int ROTATION_90 = 1;
    public static int ROTATION_180 = 2;
    public static int ROTATION_270 = 3;
    public static int ROTATION_NONE;
    public static int NUM_ROTATIONS = 4;
    public static int NUM_ROTATIONS_HALF = 2;

    


    public static int CURRENCY_COINS = 1;
    public static int CURRENCY_GEMS = 2;

    /// <summary>
    /// Each SIGN_ string wraps the RAW_SIGN_ character with the same suffix between the same two
    /// markers. If a raw character changes, both fields must change.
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
    /// TEXT_COLOR_WHITE defaults to 0. TEXT_COLOR_HEADER and TEXT_COLOR_BUTTON share the value 1,
    /// so the value cannot tell those two apart.
    /// </summary>
    public static int TEXT_COLOR_WHITE;
    public static int TEXT_COLOR_HEADER = 1;
    public static int TEXT_COLOR_BUTTON = 1;
    public static int TEXT_COLOR_MAIN = 2;
    public static int TEXT_COLOR_HIGHLIGHT = 8;
    public static int TEXT_COLOR_RED = 9;

    /// <summary>
    /// Dinos scale from 0.3 to 1 and eggs from 0.5 to 1.
    /// </summary>
    public static float DINO_SCALE_HATCH = 0.3f;
    public static float DINO_SCALE_MATURE = 1f;
    public static float EGG_SCALE_BORN = 0.5f;
    public static float EGG_SCALE_HATCH = 1f;

     
    public static int MIN_GENERATED_FRIEND_TREASURES = 10;
    public static int MIN_GENERATED_MINIGAMES = 5;
    
    /// <summary>
    /// NUM_ROTATION repeats the value of NUM_ROTATIONS (4). 4 × ROTATION_AMOUNT of 90 gives 360.
    /// </summary>
    public static int NUM_ROTATION = 4;
    public static float ROTATION_AMOUNT = 90f;
    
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
    /// MAX_FUTURE_SAFE exceeds MAX_FUTURE by 3600 (14400 − 10800).
    /// </summary>
    public static int MAX_FUTURE = 10800;
    public static int MAX_FUTURE_SAFE = 14400;

    public static int MIN_QUEST_COINS = 10;
    public static int MIN_QUEST_XP = 5;
    
    /// <summary>
    /// Both timestamp bounds stay below int.MaxValue (2147483647), so an int can hold them.
    /// </summary>
    public static int UNIX_TIMESTAMP_MAX = 2000000000;
    public static int UNIX_TIMESTAMP_MIN = 1234567890;


    /// <summary>
    /// MINIGAME_REWARD_TYPE_NONE defaults to 0, next to coins 2 and gems 3. The gem range FROM/TO
    /// is 1 to 1, so it holds the single value 1.
    /// </summary>
    public static float MINIGAME_LENGTH = 30f;
    public static int MINIGAME_REWARD_TYPE_COINS = 2;
    public static int MINIGAME_REWARD_TYPE_GEMS = 3;
    public static int MINIGAME_REWARD_TYPE_NONE;
    public static int MINIGAME_REWARD_TYPE_GEMS_FROM = 1;
    public static int MINIGAME_REWARD_TYPE_GEMS_TO = 1;
    public static float MINIGAME_REWARD_TYPE_COINS_COEF = 0.001f;
    public static int MINIGAME_REWARD_TYPE_COINS_MIN = 5;

    /// <summary>
    /// FROM and TO are both 1, so the range holds the single value 1.
    /// </summary>
    public static int FRIEND_COLLECT_GEMS_FROM = 1;
    public static int FRIEND_COLLECT_GEMS_TO = 1;

    public static float BUILDING_SELL_COEF = 0.2f;
    public static float COINS_XP_COEF = 0.5f;
    public static float EGG_TIME_COEF = 0.3f;
    
    public static float COLLECTION_CLONE_DINO_COEF = 5f;
    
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
    /// MINIGAME_SCORE_MIN defaults to 0. MINIGAME_SCORE_MAX (127) and MINIGAME_MAX_SCORE (200) are
    /// separate fields with different values. The minigame ids 1 to 4 run from MINIGAME_START to
    /// MINIGAME_START + NUM_MINIGAMES − 1.
    /// </summary>
    public static int MINIGAME_MAX_SCORE = 200;
    public static int MINIGAME_START = 1;
    public static int NUM_MINIGAMES = 4;
    public static int MINIGAME_SCORE_MIN;
    public static int MINIGAME_SCORE_MAX = 127;
    
    public static int MINIGAME_ROCKET = 1;
    public static int MINIGAME_TWIN = 2;
    public static int MINIGAME_FLYING = 3;
    public static int MINIGAME_HURDLE = 4;
    
    public static float UNIT_SIZE = 1f;


    /// <summary>
    /// OBJECT_NONE and the DINO, NEST, BUILDING and USER _NONE ids below all default to 0.
    /// </summary>
    public static int OBJECT_BUILDING = 1;
    public static int OBJECT_DINO = 2;
    public static int OBJECT_NONE;
    
    public static int DINO_NONE;
    public static int NEST_NONE;
    public static int BUILDING_NONE;
    public static int USER_NONE;
    
    public static int MAX_STORAGE = 30;
    
    
    public static int SHOW_INCREASE_HAPPINESS_LEVEL_FROM = 5;
    public static int FRIEND_VISIT_ENERGY_BONUS = 1;

    
    public static int SHOW_ADD_ENERGY_BUTTON_FROM = 5;
    public static int MAX_FRIEND_ENERGY = 5;

    /// <summary>
    /// MAX_ENERGY_INITIAL (13) plus MAX_ENERGY_ADD_TOTAL (7) sums to 20.
    /// </summary>
    public static int MAX_ENERGY_INITIAL = 13;
    public static int MAX_ENERGY_ADD_TOTAL = 7;
    public static int ENERGY_UPDATE_TIME = 360;
    public static int BREED_ENERGY = 1;
    public static int MINIGAME_ENERGY = 1;
    public static int QUEST_PROGRESS_ENERGY = 1;
      
    /// <summary>
    /// MISSION_TYPE_FROM (1) to MISSION_TYPE_TO (2) spans exactly the EXHIBITION and DANCE codes.
    /// </summary>
    public static int NUM_MISSION_DINOS = 6;
    public static int MISSION_REWARD_GEMS = 5;
    public static int MISSION_RUN_TIME = 604800;
    public static int MISSION_COMPLETED_WAIT_TIME = 129600;
    public static int MISSION_COMPLETED_WAIT_TIME_INITIAL = 14400;
    public static int MISSION_FAILED_WAIT_TIME = 43200;
    public static int MISSION_ERROR_WAIT_TIME = 86400;
    public static int MISSION_TYPE_FROM = 1;
    public static int MISSION_TYPE_TO = 2;
    public static int MISSION_TYPE_EXHIBITION = 1;
    public static int MISSION_TYPE_DANCE = 2;

    
    public static int LOST_DINO_INTERVAL = 345600;

    public static int MYSTERY_BOX_INTERVAL = 518400;
    
    /// <summary>
    /// VIDEO_REWARD_FROM (28800) is half of VIDEO_REWARD_TO (57600), and both exceed
    /// VIDEO_REWARD_MIN_DELAY (7200).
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
    /// DIALOG_NO defaults to 0, so the dialog results are NO 0, YES 1 and CLOSE 2.
    /// </summary>
    public static int DIALOG_YES = 1;
    public static int DIALOG_NO;
    public static int DIALOG_CLOSE = 2;

    /// <summary>
    /// PLATFORM_START and PLATFORM_UNKNOWN both default to 0, and PLATFORM_END equals
    /// PLATFORM_SAMSUNG. START to END inclusive therefore covers all six platform values, 0 to 5.
    /// </summary>
    public static int PLATFORM_START;
    public static int PLATFORM_END = 5;
    public static int PLATFORM_UNKNOWN;
    public static int PLATFORM_FACEBOOK = 1;
    public static int PLATFORM_ITUNES = 2;
    public static int PLATFORM_GOOGLE_PLAY = 3;
    public static int PLATFORM_AMAZON = 4;
    public static int PLATFORM_SAMSUNG = 5;
    
    public static int STORY_TYPE_RECIPIENT_ONCE = 1;
    public static int STORY_TYPE_ANYONE_LIMITED = 2;
    public static int STORY_TYPE_ANYONE = 3;
    public static int STORY_TYPE_QUEST = 4;
    
    public static int STORY_REWARD_COINS = 1;
    public static int STORY_REWARD_COINS_MIN = 10;
    
    
    public static int FRIEND_VISIT_SEND_ENERGY = 1;

    public static int FRIEND_NONE;
    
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
    /// SETTINGS_BMUSIC defaults to 0, so indexes 0 to 6 are single entries. IZOOM_START (7) with
    /// IZOOM_LENGTH (2) takes 7 and 8, which is why the next index, DINO_HATCHED, is 9. A longer
    /// zoom length would collide with it.
    /// </summary>
    public static int SETTINGS_BSOUNDS = 1;
    public static int SETTINGS_BMINIGAME1 = 2;
    public static int SETTINGS_BMINIGAME2 = 3;
    public static int SETTINGS_BMINIGAME3 = 4;
    public static int SETTINGS_BMINIGAME4 = 5;
    public static int SETTINGS_BMUSIC;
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
    /// The language ids 1 to 4 are the keys getLANGUAGES uses.
    /// </summary>
    public static int LANGUAGE_ENGLISH = 1;
    public static int LANGUAGE_FRENCH = 2;
    public static int LANGUAGE_GERMAN = 3;
    public static int LANGUAGE_SPANISH = 4;

    /// <summary>
    /// Each dictionary has a matching list. All four stay null until the first call to their
    /// getter.
    /// </summary>
    static Dictionary<int, CTranslationLanguage> TRANSLATION_LANGUAGES;
    static List<CTranslationLanguage> TRANSLATION_LANGUAGESList;
    static Dictionary<int, CLanguage> LANGUAGES;
    static List<CLanguage> LANGUAGESList;

    /// <summary>
    /// The languages the catalogue names, with the language code each device reports for it.
    /// </summary>
    public static Dictionary<int, CLanguage> getLANGUAGES()
    {
        // A null LANGUAGES marks "not built yet", so only the first call builds the tables. Later
        // calls skip straight to the return.
        if (LANGUAGES == null)
        {
            // The list is built first and keeps the order written here. The dictionary below is
            // derived from it.
            LANGUAGESList = new List<CLanguage>
            {
                new CLanguage { id = LANGUAGE_ENGLISH, name = "English", code_android = "en" },
                new CLanguage { id = LANGUAGE_FRENCH, name = "French", code_android = "fr" },
                new CLanguage { id = LANGUAGE_GERMAN, name = "German", code_android = "de" },
                new CLanguage { id = LANGUAGE_SPANISH, name = "Spanish", code_android = "es" },
            };
            // Keys come from each language's id through the indexer. If two entries shared an id,
            // the later one would replace the earlier one in the dictionary, while both would stay
            // in the list.
            LANGUAGES = new Dictionary<int, CLanguage>();
            foreach (CLanguage language in LANGUAGESList)
                LANGUAGES[language.id] = language;
        }
        // Every call returns the same instance, so any change a caller makes to it is seen by all
        // later callers.
        return LANGUAGES;
    }

    /// <summary>
    /// Returns the list in its written order: English, French, German, Spanish.
    /// </summary>
    public static List<CLanguage> getLANGUAGESList()
    {
        // The return value is discarded. The call exists only because LANGUAGESList is assigned
        // inside getLANGUAGES and would otherwise be null on a first call.
        getLANGUAGES();
        return LANGUAGESList;
    }

    
    /// <summary>
    /// Translation status codes, numbered from 1 to 3.
    /// </summary>
    public static int TRANSLATION_NEW = 1;
    public static int TRANSLATION_REMOVED = 2;
    public static int TRANSLATION_TRANSLATED = 3;

    /// <summary>
    /// Builds both translation tables once. A null TRANSLATION_LANGUAGES means they are not built
    /// yet.
    /// </summary>
    static void initTRANSLATION_LANGUAGES () {
        if (TRANSLATION_LANGUAGES == null){
            // The entries go into a local dictionary, and the field is assigned only after
            // AddTranslationLanguage_0 returns. If that method throws, the field stays null and
            // the next getter call tries again.
            Dictionary<int, CTranslationLanguage> builder = new Dictionary<int, CTranslationLanguage>();
            AddTranslationLanguage_0(builder);
            TRANSLATION_LANGUAGES = builder;
            // The list is a copy of the values taken now, in the dictionary's enumeration order,
            // which the framework does not promise. Entries added to the dictionary later will not
            // appear in it.
            TRANSLATION_LANGUAGESList = new List<CTranslationLanguage>(builder.Values);
        }
    }

    /// <summary>
    /// Ensures the tables exist, then returns the shared dictionary keyed by the integers that
    /// AddTranslationLanguage_0 assigns.
    /// </summary>
    public static Dictionary<int, CTranslationLanguage> getTRANSLATION_LANGUAGES()
    {
        initTRANSLATION_LANGUAGES();
        return TRANSLATION_LANGUAGES;
    }
    
    /// <summary>
    /// Ensures the tables exist, then returns the list copied from the dictionary's values when it
    /// was built.
    /// </summary>
    public static List<CTranslationLanguage> getTRANSLATION_LANGUAGESList()
    {
        initTRANSLATION_LANGUAGES();
        return TRANSLATION_LANGUAGESList;
    }
/// <summary>
/// Adds one catalogue to the given dictionary under key 1. The catalogue maps each text key to a
/// translations entry built from that key and its text.
/// </summary>
private static
void AddTranslationLanguage_0(Dictionary<int, CTranslationLanguage> builder)
{
var langBuilder = builder;
// key and languageId are both 1, the same value as LANGUAGE_ENGLISH.
int key = 1;
int languageId = 1;
// The collection initializer calls Add for each pair, so a repeated key throws ArgumentException
// when this runs. Each key string appears twice, as the dictionary key and as the first argument,
// and nothing here checks that they match. The bracketed tokens line up in order with numbered
// %n$s placeholders: "[SKIN_COLOR] [MARKING] [KIND_PLURAL]" becomes "%1$s %2$s %3$s". In "??? -
// ??? ??? [KIND]" only [KIND] is a token, so it becomes %1$s. The island Sign texts use \n to
// split the name over two lines.
var tBuilder = new Dictionary<string, CTranslationLanguage.translations>
    {
    {"[MARKING] [KIND_PLURAL]", new CTranslationLanguage.translations("[MARKING] [KIND_PLURAL]", "%1$s %2$s")},
    {"[SKIN_COLOR] [MARKING] [KIND_PLURAL]", new CTranslationLanguage.translations("[SKIN_COLOR] [MARKING] [KIND_PLURAL]", "%1$s %2$s %3$s")},
    {"[SKIN_COLOR]-? [KIND_PLURAL]", new CTranslationLanguage.translations("[SKIN_COLOR]-? [KIND_PLURAL]", "%1$s-? %2$s")},
    {"?-[MARKING_COLOR] [KIND_PLURAL]", new CTranslationLanguage.translations("?-[MARKING_COLOR] [KIND_PLURAL]", "?-%1$s %2$s")},
    {"ABOUT_EULA_URL", new CTranslationLanguage.translations("ABOUT_EULA_URL", "http://terms.example/legalapp/mobileeula/US/en/OTHER/")},
    {"ABOUT_PP_URL", new CTranslationLanguage.translations("ABOUT_PP_URL", "http://terms.example/legalapp/WEBPRIVACY/US/en/PC/")},
    {"ABOUT_TOS_URL", new CTranslationLanguage.translations("ABOUT_TOS_URL", "http://terms.example/legalapp/WEBTERMS/US/en/PC/")},
    {"[SKIN_COLOR] - [MARKING_COLOR] [MARKING] [KIND]", new CTranslationLanguage.translations("[SKIN_COLOR] - [MARKING_COLOR] [MARKING] [KIND]", "%1$s - %2$s %3$s %4$s")},
    {"??? - ??? ??? [KIND]", new CTranslationLanguage.translations("??? - ??? ??? [KIND]", "??? - ??? ??? %1$s")},
    {"NurserySign", new CTranslationLanguage.translations("NurserySign", "Nursery")},
    {"West IslandSign", new CTranslationLanguage.translations("West IslandSign", "West\nIsland")},
    {"North IslandSign", new CTranslationLanguage.translations("North IslandSign", "North\nIsland")},
    {"East IslandSign", new CTranslationLanguage.translations("East IslandSign", "East\nIsland")},
    {"South IslandSign", new CTranslationLanguage.translations("South IslandSign", "South\nIsland")},
    };
// Indexer assignment replaces any entry already stored under key 1 instead of throwing.
langBuilder[key] = new CTranslationLanguage(languageId, tBuilder);
}
}
