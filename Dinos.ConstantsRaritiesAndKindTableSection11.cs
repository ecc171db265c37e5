public partial class Dinos {
    /// <summary>
    /// Every field in this class is public static and is neither const nor readonly, so any code in
    /// the program can reassign it at runtime, and later reads see the new value. The numbers
    /// written here are only the starting values.
    /// </summary>
    public static int VERSION = 67;
    public static int VERSION_FLASH = 16;
    public static int VERSION_SERVER = 16;
    /// <summary>
    /// The mobile version values are strings, not ints, so they can hold dotted forms such as
    /// "1.0.8" that an int cannot. VERSION_MOBILE_DEBUG uses a different shape with a single dot,
    /// so the three strings do not share one format.
    /// </summary>
    public static string VERSION_MOBILE = "1.0.8";
    public static string VERSION_MOBILE_RC = "01";
    public static string VERSION_MOBILE_DEBUG = "1.034";
    /// <summary>
    /// These Android numbers (1 and 2) are a separate numbering from PLATFORM_AMAZON (4) and
    /// PLATFORM_SAMSUNG (5) further down. Passing one kind of value where the other is expected
    /// would pick the wrong store.
    /// </summary>
    public static int ANDROID_VERSION_AMAZON = 1;
    public static int ANDROID_VERSION_SAMSUNG = 2;
    /// <summary>
    /// The NEW_VERSION_ codes run without gaps from 1 to 7. Their values overlap the EVENT_ and
    /// ACTION_ codes, so a bare 3 means nothing until you know which set it comes from.
    /// </summary>
    public static int NEW_VERSION_KIND = 1;
    public static int NEW_VERSION_MARKING = 2;
    public static int NEW_VERSION_SKIN_COLOR = 3;
    public static int NEW_VERSION_MARKING_COLOR = 4;
    public static int NEW_VERSION_DINO = 5;
    public static int NEW_VERSION_BUILDING = 6;
    public static int NEW_VERSION_MAX_LEVEL = 7;
    /// <summary>
    /// All layer numbers fall between 1 and 31. Values 2 to 7 and 16 to 28 are not assigned here,
    /// so a new layer constant can use one of those gaps without clashing.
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
    /// Action codes are grouped in tens: building actions 1–6, dino actions 11–20, collection and
    /// storage 30–35, island 41–42, quests 50–53, friends 60–62, requests 70–71, missions 80–81,
    /// stories and extras 90–95, account and settings 100–111, and purchases 120–128. Each value
    /// must stay unique, because two actions sharing a number could not be told apart.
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
    /// ACTION_NONE is an ordinary value, 111, inside the account block. It is not 0 or negative, so
    /// a default int of 0 does not equal it.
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
    /// Event codes 1–9 are their own numbering. EVENT_NEW_VERSION (3) has the same value as
    /// NEW_VERSION_SKIN_COLOR and ACTION_BUILDING_SELL, so compare it only against event values.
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
    /// RESULT_OK is 1, not 0, and every result code falls between 1 and 10. A result field that is
    /// still zero-initialised therefore matches no code, including success.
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
    /// The five gambling-wheel categories are numbered 1–5. Their gem prices are the GAMBLING_COST_
    /// values further down.
    /// </summary>
    public static int GAMBLING_WHEEL_DINO = 1;
    public static int GAMBLING_WHEEL_NATURE = 2;
    public static int GAMBLING_WHEEL_DECOR = 3;
    public static int GAMBLING_WHEEL_COINS = 4;
    public static int GAMBLING_WHEEL_ENERGY = 5;
    /// <summary>
    /// The levels go up by one per trick, from TAMED = 1 to 5TRICKS = 6, so a level minus one gives
    /// the trick count. For example, DINO_LEVEL_3TRICKS = 4, and 4 − 1 = 3. DINO_MAX_LEVEL below
    /// equals DINO_LEVEL_5TRICKS, so the two must change together.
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
    /// The base value of 40 lies inside the MIN (1) to MAX (60) bounds declared next to it.
    /// </summary>
    public static int RETRIEVE_DINO_STORAGE_BASE_GEMS = 40;
    public static int RETRIEVE_DINO_STORAGE_MIN_GEMS = 1;
    public static int RETRIEVE_DINO_STORAGE_MAX_GEMS = 60;
    /// <summary>
    /// These coefficients are floats, so any product with an int amount is a float and has to be
    /// rounded or cast before it can be stored as whole coins.
    /// </summary>
    public static float DINO_TRAIN_COINS_XP_ALL = 0.5f;
    public static float DINO_RELEASE_COINS_XP_ALL = 0.3f;
    public static float DINO_TAME_COINS_XP_COEF = 1f;
    public static float DINO_LEVELUP_COINS_XP_COEF = 0.1f;
    /// <summary>
    /// The rotation constants count quarter turns from an implied 0. Multiplying by ROTATION_AMOUNT
    /// (90) gives degrees: ROTATION_270 = 3, and 3 × 90 = 270. NUM_ROTATIONS_HALF (2) equals
    /// ROTATION_180.
    /// </summary>
    public static int ROTATION_90 = 1;
    public static int ROTATION_180 = 2;
    public static int ROTATION_270 = 3;
    /// <summary>
    /// Four quarter turns make a full cycle, so a quarter-turn count taken modulo NUM_ROTATIONS
    /// stays between 0 and 3.
    /// </summary>
    public static int NUM_ROTATIONS = 4;
    public static int NUM_ROTATIONS_HALF = 2;
    public static int CURRENCY_COINS = 1;
    public static int CURRENCY_GEMS = 2;
    /// <summary>
    /// Each SIGN_ string is the matching RAW_SIGN_ character placed between the prefix "^0" and the
    /// suffix "^d". If a raw sign changes, its wrapped form has to be edited to match.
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
    /// TEXT_COLOR_HEADER and TEXT_COLOR_BUTTON share the value 1, so checking a colour against one
    /// also matches the other.
    /// </summary>
    public static int TEXT_COLOR_HEADER = 1;
    public static int TEXT_COLOR_BUTTON = 1;
    public static int TEXT_COLOR_MAIN = 2;
    public static int TEXT_COLOR_HIGHLIGHT = 8;
    public static int TEXT_COLOR_RED = 9;
    /// <summary>
    /// Dinos scale from 0.3 to 1 and eggs from 0.5 to 1. The end value of 1 in both pairs is the
    /// unscaled size.
    /// </summary>
    public static float DINO_SCALE_HATCH = 0.3f;
    public static float DINO_SCALE_MATURE = 1f;
    public static float EGG_SCALE_BORN = 0.5f;
    public static float EGG_SCALE_HATCH = 1f;
    public static int MIN_GENERATED_FRIEND_TREASURES = 10;
    public static int MIN_GENERATED_MINIGAMES = 5;
    /// <summary>
    /// NUM_ROTATION repeats NUM_ROTATIONS with the same value, 4. Both times ROTATION_AMOUNT give 4
    /// × 90 = 360, one full turn, and changing only one of them breaks that match.
    /// </summary>
    public static int NUM_ROTATION = 4;
    public static float ROTATION_AMOUNT = 90f;
    /// <summary>
    /// These are level thresholds, and several share the values 4, 5 or 6. The limited-dino quest
    /// chain threshold (5) is one below the general quest chain threshold (6).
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
    /// MAX_FUTURE_SAFE (14400) is 3600 larger than MAX_FUTURE (10800).
    /// MISSION_COMPLETED_WAIT_TIME_INITIAL further down has the same value, 14400.
    /// </summary>
    public static int MAX_FUTURE = 10800;
    public static int MAX_FUTURE_SAFE = 14400;
    public static int MIN_QUEST_COINS = 10;
    public static int MIN_QUEST_XP = 5;
    /// <summary>
    /// Both bounds fit in an int. UNIX_TIMESTAMP_MAX, 2,000,000,000, stays below int.MaxValue,
    /// 2,147,483,647, so the values can be compared without overflow.
    /// </summary>
    public static int UNIX_TIMESTAMP_MAX = 2000000000;
    public static int UNIX_TIMESTAMP_MIN = 1234567890;
    public static float MINIGAME_LENGTH = 30f;
    /// <summary>
    /// The reward-type codes for coins (2) and gems (3) start at 2, not 1. GEMS_FROM and GEMS_TO
    /// are equal, and so are FRIEND_COLLECT_GEMS_FROM and TO below, so each of those pairs spans a
    /// single value.
    /// </summary>
    public static int MINIGAME_REWARD_TYPE_COINS = 2;
    public static int MINIGAME_REWARD_TYPE_GEMS = 3;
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
    /// FRIEND_HELPER and FRIEND_ACE are two codes for friends, 1 and 2.
    /// </summary>
    public static int FRIEND_HELPER = 1;
    public static int FRIEND_ACE = 2;
    public static int SHOW_BUY_GEMS_REMINDER_AFTER_MINIGAMES = 5;
    public static int DINO_ATTRIBUTE_UNLOCK_COST = 19;
    public static float DINO_COLLECTION_ACCEPT_COEF = 0.25f;
    /// <summary>
    /// The gem prices are whole ints, while the BREED_POTION_PRICE_COEF and DINO_STORE_COST_COEF
    /// prices nearby are float coefficients.
    /// </summary>
    public static int ISLAND_UNLOCK_LEVEL_GEMS = 29;
    public static int ISLAND_FRIEND_FILL_GEMS = 7;
    public static int BUILDING_UNLOCK_GEMS = 35;
    public static int BUILDING_FROM_STORAGE_GEMS = 20;
    /// <summary>
    /// The legendary discount price (14) sits next to the full legendary price (29). CANNOT_BE_BRED
    /// uses two fixed prices as well, 99 when enabled and 499 when disabled.
    /// </summary>
    public static int GAMBLING_COST_LUCKY = 9;
    public static int GAMBLING_COST_LEGENDARY = 29;
    public static int GAMBLING_COST_LEGENDARY_DISCOUNT = 14;
    public static int MISSION_FILL_GEMS = 9;
    public static float BREED_POTION_PRICE_COEF = 0.5f;
    public static int CANNOT_BE_BRED_UNLOCK_ENABLED_COST = 99;
    public static int CANNOT_BE_BRED_UNLOCK_DISABLED_COST = 499;
    public static int MYSTERY_BOX_OPEN_GEMS = 34;
    /// <summary>
    /// DINO_HUNGER_TIME (43200) equals MISSION_FAILED_WAIT_TIME. DINO_STORE_REFRESH_TIME (86400)
    /// equals MISSION_ERROR_WAIT_TIME and is the unit that the later interval values are multiples
    /// of.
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
    /// MINIGAME_MAX_SCORE (200) and MINIGAME_SCORE_MAX (127) differ, so the two are not
    /// interchangeable despite their near-identical names.
    /// </summary>
    public static int MINIGAME_MAX_SCORE = 200;
    /// <summary>
    /// Counting NUM_MINIGAMES (4) from MINIGAME_START (1) gives ids 1–4, which are exactly ROCKET,
    /// TWIN, FLYING and HURDLE. The SETTINGS_BMINIGAME1–4 values are numbered separately, 2–5.
    /// </summary>
    public static int MINIGAME_START = 1;
    public static int NUM_MINIGAMES = 4;
    public static int MINIGAME_SCORE_MAX = 127;
    public static int MINIGAME_ROCKET = 1;
    public static int MINIGAME_TWIN = 2;
    public static int MINIGAME_FLYING = 3;
    public static int MINIGAME_HURDLE = 4;
    public static float UNIT_SIZE = 1f;
    public static int OBJECT_BUILDING = 1;
    public static int OBJECT_DINO = 2;
    /// <summary>
    /// MAX_STORAGE (30) is six times CONFIRM_REMOVE_STORAGE_STACK_SIZE (5).
    /// </summary>
    public static int MAX_STORAGE = 30;
    public static int SHOW_INCREASE_HAPPINESS_LEVEL_FROM = 5;
    public static int FRIEND_VISIT_ENERGY_BONUS = 1;
    public static int SHOW_ADD_ENERGY_BUTTON_FROM = 5;
    public static int MAX_FRIEND_ENERGY = 5;
    public static int MAX_ENERGY_INITIAL = 13;
    public static int MAX_ENERGY_ADD_TOTAL = 7;
    public static int ENERGY_UPDATE_TIME = 360;
    /// <summary>
    /// Breeding, a minigame and quest progress each cost the same amount, 1.
    /// </summary>
    public static int BREED_ENERGY = 1;
    public static int MINIGAME_ENERGY = 1;
    public static int QUEST_PROGRESS_ENERGY = 1;
    public static int NUM_MISSION_DINOS = 6;
    public static int MISSION_REWARD_GEMS = 5;
    /// <summary>
    /// The mission times are multiples of the day-length values above. MISSION_RUN_TIME is 604800 =
    /// 7 × 86400, and MISSION_COMPLETED_WAIT_TIME is 129600 = 3 × 43200.
    /// </summary>
    public static int MISSION_RUN_TIME = 604800;
    public static int MISSION_COMPLETED_WAIT_TIME = 129600;
    public static int MISSION_COMPLETED_WAIT_TIME_INITIAL = 14400;
    public static int MISSION_FAILED_WAIT_TIME = 43200;
    public static int MISSION_ERROR_WAIT_TIME = 86400;
    /// <summary>
    /// MISSION_TYPE_FROM and MISSION_TYPE_TO bound the two mission types, EXHIBITION = 1 and DANCE
    /// = 2. A third type would need TO raised as well.
    /// </summary>
    public static int MISSION_TYPE_FROM = 1;
    public static int MISSION_TYPE_TO = 2;
    public static int MISSION_TYPE_EXHIBITION = 1;
    public static int MISSION_TYPE_DANCE = 2;
    /// <summary>
    /// LOST_DINO_INTERVAL is 4 × 86400 and MYSTERY_BOX_INTERVAL is 6 × 86400.
    /// </summary>
    public static int LOST_DINO_INTERVAL = 345600;
    public static int MYSTERY_BOX_INTERVAL = 518400;
    /// <summary>
    /// VIDEO_REWARD_TO (57600) is twice VIDEO_REWARD_FROM (28800). VIDEO_REWARD_MIN_DELAY (7200) is
    /// a quarter of FROM.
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
    /// DEFAULT_LEVEL (999999) is far above every level threshold in this class, so a check against
    /// any of them passes at this value.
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
    /// <summary>
    /// The DINOSCORE coefficients are small floats next to an int base cost of 4000.
    /// </summary>
    public static int DINOSCORE_BASE_COST = 4000;
    public static float DINOSCORE_COEF_TAME = 0.002f;
    public static float DINOSCORE_COEF_BREED = 0.0015f;
    public static float DINOSCORE_COEF_COLLECT = 0.002f;
    public static float DINOSCORE_COEF_TRAIN = 0.001f;
    public static float DINOSCORE_COEF_RELEASE = 0.0006f;
    public static int DIALOG_YES = 1;
    public static int DIALOG_CLOSE = 2;
    public static int PLATFORM_FACEBOOK = 1;
    public static int PLATFORM_ITUNES = 2;
    public static int PLATFORM_GOOGLE_PLAY = 3;
    public static int PLATFORM_AMAZON = 4;
    public static int PLATFORM_SAMSUNG = 5;
    /// <summary>
    /// Platform ids run without gaps from 1 to 5, and PLATFORM_END equals PLATFORM_SAMSUNG, the
    /// highest one. A new platform id would need PLATFORM_END moved to match.
    /// </summary>
    public static int PLATFORM_END = 5;
    /// <summary>
    /// Story types (1–4) and the limited story kinds (STORY_LIMITED_, 1–3) are separate numberings
    /// that share values.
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
    /// <summary>
    /// RANDOM_FRIENDS_START_INDEX and NUM_RANDOM_FRIENDS are both 3.
    /// </summary>
    public static int RANDOM_FRIENDS_UNTIL_FRIEND_COUNT = 7;
    public static int NUM_RANDOM_FRIENDS = 3;
    public static int RANDOM_FRIENDS_START_INDEX = 3;
    public static int MAX_REQUESTS_PER_DAY = 50;
    public static int MAX_REQUESTS_PER_RANDOM_FRIEND = 10;
    public static int SHOW_ADS_FROM_LEVEL = 3;
    /// <summary>
    /// Settings ids run from 1 to 13. The zoom entry starts at 7 and has a length of 2, so it
    /// covers positions 7 and 8, which is why no setting constant has the value 8 and the next one
    /// starts at 9.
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
    /// SETTINGS_INITIAL_VALUE is a single positive int close to int.MaxValue. It is kept as one
    /// value rather than built from the ids above.
    /// </summary>
    public static int SETTINGS_INITIAL_VALUE = 2147483331;
    /// <summary>
    /// The three kind ids (1–3) set the order of the blocks of ten in the marking and colour tables
    /// that follow: TREX first, then BRONTO, then TRICE.
    /// </summary>
    public static int DINO_KIND_TREX = 1;
    public static int DINO_KIND_BRONTO = 2;
    public static int DINO_KIND_TRICE = 3;
    /// <summary>
    /// Marking ids are unique across all kinds, not just within one kind: 1–10 are TREX, 11–20
    /// BRONTO and 21–30 TRICE. The same name gets a different id per kind, for example DOTTED is 1
    /// for TREX and 11 for BRONTO.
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
    /// From 31 on, markings for different kinds alternate (TREX 31–32, BRONTO 33–34, TRICE 35–37,
    /// BRONTO 38). The kind can no longer be read from an id's block of ten.
    /// </summary>
    public static int DINO_TREX_MARKING_CLOUDY = 31;
    public static int DINO_TREX_MARKING_IGNI = 32;
    public static int DINO_BRONTO_MARKING_IGNI = 33;
    public static int DINO_BRONTO_MARKING_LUNAR = 34;
    public static int DINO_TRICE_MARKING_IGNI = 35;
    public static int DINO_TRICE_MARKING_CORDIS = 36;
    public static int DINO_TRICE_MARKING_LUCKY = 37;
    public static int DINO_BRONTO_MARKING_MAPLE = 38;

    /// <summary>
    /// Marking colours use the same layout as markings, blocks of ten for TREX, BRONTO and TRICE.
    /// Each name repeats with a different id per kind.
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
    /// The additions past 30 cover only TREX (31) and BRONTO (32). TRICE has no AMETHYST id.
    /// </summary>
    public static int DINO_TREX_MCOLOR_AMETHYST = 31;
    public static int DINO_BRONTO_MCOLOR_AMETHYST = 32;
    /// <summary>
    /// Skin colours repeat the same three blocks of ten, and their ids overlap the marking-colour
    /// ids, so a value only has meaning together with its table.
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
    /// As with the marking colours, the values past 30 exist only for TREX and BRONTO.
    /// </summary>
    public static int DINO_TREX_SCOLOR_ORANGE = 31;
    public static int DINO_BRONTO_SCOLOR_ORANGE = 32;

    /// <summary>
    /// These five ids match the keys and the first constructor arguments that addRarities inserts,
    /// so the table is keyed by these values.
    /// </summary>
    public static int RARITY_COMMON = 1;
    public static int RARITY_UNCOMMON = 2;
    public static int RARITY_RARE = 3;
    public static int RARITY_ENDANGERED = 4;
    public static int RARITY_LEGENDARY = 5;

    /// <summary>
    /// HIGHEST_DINO_ID (4325) is above every LIMITED_DINO id listed (the largest is 4035). The
    /// limited ids are not declared in ascending order.
    /// </summary>
    public static int HIGHEST_DINO_ID = 4325;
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
    /// Builds the rarity table on first use; every later call finds RARITIES already set and does
    /// nothing.
    /// </summary>
    private static void initRARITIES() {
if (RARITIES == null) {
// Filling a local dictionary first means RARITIES stays null until the table is complete, so a
// reader never sees it half built.
System.Collections.Generic.Dictionary<int, CRarity> thing = new System.Collections.Generic.Dictionary<int, CRarity>();
addRarities(thing);
// RARITIES is assigned only after addRarities returns. If an Add throws, RARITIES stays null and
// the next call tries again.
RARITIES = thing;
// The list copies the dictionary's values once. A later change to RARITIES does not appear in
// RARITIESList, and the list's order follows the dictionary's enumeration order.
RARITIESList = new System.Collections.Generic.List<CRarity>(RARITIES.Values);
}
    }
    /// <summary>
    /// Each call returns the same shared dictionary instance, so changes a caller makes are seen by
    /// every other caller.
    /// </summary>
    public static System.Collections.Generic.Dictionary<int, CRarity> getRARITIES() {
initRARITIES();
return RARITIES;    }
    /// <summary>
    /// Returns the list built alongside the dictionary. It is shared the same way and has the same
    /// five entries.
    /// </summary>
    public static System.Collections.Generic.List<CRarity> getRARITIESList() {
initRARITIES();
return RARITIESList;    }

    /// <summary>
    /// Dictionary.Add throws ArgumentException on a key that is already present, so each rarity key
    /// may appear only once in this method.
    /// </summary>
    private static void addRarities(System.Collections.Generic.Dictionary<int, CRarity> builder) {
// Each key equals the CRarity's first argument and the matching RARITY_ constant. As the key rises
// from 1 to 5, the second argument falls (1, 0.285, 0.085, 0.025, 0.005) and the third rises (1,
// 1.3, 2.5, 5, 10).
builder.Add(1, new CRarity(1, 1f, 1f, 1f, 1f, "Common", 9, 3, "ffffff", 2, 1));
builder.Add(2, new CRarity(2, 0.285f, 1.3f, 1.2f, 1.3f, "Uncommon", 14, 4, "15fc00", 3, 1));
builder.Add(3, new CRarity(3, 0.085f, 2.5f, 1.3f, 1.5f, "Rare", 29, 5, "007afa", 4, 2));
builder.Add(4, new CRarity(4, 0.025f, 5f, 1.7f, 2.5f, "Endangered", 69, 6, "cc0187", 5, 2));
builder.Add(5, new CRarity(5, 0.005f, 10f, 1.9f, 3f, "Legendary", 139, 7, "fd8200", 6, 3));
    }

    /// <summary>
    /// Builds KINDS11 the same way as the rarity table: it fills a local dictionary once, then
    /// publishes it. AddTrexSection11, AddBrontoSection11 and AddTriceSection11 add to the same dictionary.
    /// </summary>
    private static void initKINDS11() {
// The null check makes the build run once. Later calls return without calling the three section
// methods again.
if (KINDS11 == null) {
System.Collections.Generic.Dictionary<int, CKind> thing = new System.Collections.Generic.Dictionary<int, CKind>();
// All three section methods add into the one dictionary in this order, so a key added by two of
// them makes the second Add throw.
AddTrexSection11(thing);
AddBrontoSection11(thing);
AddTriceSection11(thing);
// KINDS11 is published only after all three sections succeed. If one throws, the field stays null
// and the build is retried on the next access.
KINDS11 = thing;
// The list is a one-time copy of the dictionary's values. It does not follow later changes made to
// KINDS11.
KINDS11List = new System.Collections.Generic.List<CKind>(KINDS11.Values);
}
    }
    /// <summary>
    /// Goes through initKINDS11 first, so callers never get null as long as the build succeeds, and
    /// all of them share the same dictionary instance.
    /// </summary>
    public static System.Collections.Generic.Dictionary<int, CKind> getKINDS11() {
initKINDS11();
return KINDS11;    }
    /// <summary>
    /// Also forces the build, so this list and the dictionary come from the same single
    /// construction.
    /// </summary>
    public static System.Collections.Generic.List<CKind> getKINDS11List() {
initKINDS11();
return KINDS11List;    }
}
