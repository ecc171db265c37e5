/*
 * Holds the game's shared numeric and string codes as public static fields of the partial
 * Achievements class, so other parts of that class read them unqualified and outside code reads
 * them as Achievements.NAME. The groups are build versions, Unity layer indices, stats-server
 * action and result codes, event kinds, prices, level thresholds, time spans in seconds, dino
 * kind, marking and color ids, and achievement ids. The fields are static but neither const nor
 * readonly. They get their values once, when the type initializes, any code can reassign them at
 * runtime, and none can serve as a switch case label. Groups reuse the same small integers, so a
 * value only has meaning within the group it came from.
 */
using System;
using UnityEngine;

public partial class Achievements
{
	/// <summary>
	/// These are plain ints, so code can compare two builds numerically. The "not editable!" note
	/// is only a comment, because the field itself can still be assigned at runtime.
	/// </summary>
	public static int VERSION = 67; // not editable!	
	public static int VERSION_FLASH = 16; // not editable!
	public static int VERSION_SERVER = 16;
	/// <summary>
	/// The mobile version fields are strings, so any ordering between them is character by
	/// character unless they are parsed first. For example, "1.0.10" sorts before "1.0.8" because
	/// '1' comes before '8'.
	/// </summary>
	public static string VERSION_MOBILE = "1.0.8"; 
	public static string VERSION_MOBILE_RC = "01"; // not editable!
	public static string VERSION_MOBILE_DEBUG = "1.034"; // not editable!

	/// <summary>
	/// These two store variants use 1 and 2, while the PLATFORM_ codes further down give the same
	/// two stores 4 and 5. A value from one group must never be passed where the other group is
	/// expected.
	/// </summary>
	public static int ANDROID_VERSION_AMAZON = 1;
	public static int ANDROID_VERSION_SAMSUNG = 2;

	// new version's type
	public static int NEW_VERSION_KIND = 1;
	/// <summary>
	/// New-version kinds run from 1 (NEW_VERSION_KIND, just above) to 7 without gaps, so a new kind
	/// appended here would take 8.
	/// </summary>
	public static int NEW_VERSION_MARKING = 2;
	public static int NEW_VERSION_SKIN_COLOR = 3;
	public static int NEW_VERSION_MARKING_COLOR = 4;
	public static int NEW_VERSION_DINO = 5;
	public static int NEW_VERSION_BUILDING = 6;
	public static int NEW_VERSION_MAX_LEVEL = 7;
	
	// layers
	public static int LAYER_DEFAULT = 1; // Unity standard layer
	/// <summary>
	/// These are Unity layer indices, not masks. Unity has 32 layers numbered 0 to 31, so every
	/// value here must stay in that range. A LayerMask or culling mask for one layer is 1 &lt;&lt;
	/// index, so LAYER_DINOS (11) gives 2048, and a mask for ground plus buildings is (1 &lt;&lt;
	/// 8) | (1 &lt;&lt; 9) = 768.
	/// </summary>
	public static int LAYER_GROUND = 8;
	public static int LAYER_BUILDINGS = 9;
	public static int LAYER_BUILDING_SELECTIONS = 10; 
	public static int LAYER_DINOS = 11;
	public static int LAYER_FOG = 12;
	public static int LAYER_MINIGAME = 13;
	public static int LAYER_SIGNS = 14;
	public static int LAYER_DINO_SIGNS = 15;	
	/// <summary>
	/// A mask built only from layers 8 to 15 has no bit for layer 29 (1 &lt;&lt; 29 = 536870912).
	/// An object moved to LAYER_HIDDEN therefore drops out of any raycast or camera filter that
	/// uses such a mask.
	/// </summary>
	public static int LAYER_HIDDEN = 29; // for users that don't have permissions to manipulate a building / dino
	public static int LAYER_GUI = 31; // Unity standard layer

	// request types to Stats Server

	/// Buildings
	public static int ACTION_BUILDING_BUY = 1;
	/// <summary>
	/// Action codes are mostly grouped by tens per feature: buildings 1–6, dinos 11–17, and so on
	/// up to the shop at 120–128. The numbers left free inside a group, such as 7 to 10 here, let a
	/// new action join its group without renumbering. The comment above calls these request types
	/// sent to the stats server, so changing an existing value changes what that server receives.
	/// </summary>
	public static int ACTION_BUILDING_MOVE = 2;
	public static int ACTION_BUILDING_SELL = 3;
	public static int ACTION_BUILDING_STORAGE = 4;
	public static int ACTION_BUILDING_GET_FROM_STORAGE = 5;
	public static int ACTION_BUILDING_UNLOCK = 6;

	/// Dinos
	public static int ACTION_DINO_BREED = 11;
	/// <summary>
	/// The dino block ends at 17 and the minigame codes follow directly at 18 and 19. There is no
	/// spare number in this range, so a new dino action has to go elsewhere.
	/// </summary>
	public static int ACTION_DINO_MOVE = 12;
	public static int ACTION_DINO_GIFT = 13;
	public static int ACTION_DINO_RELEASE = 14;
	public static int ACTION_DINO_GROW_UP = 15;
	public static int ACTION_DINO_TAME = 16;
	public static int ACTION_DINO_TRAIN = 17;

	/// Minigames
	public static int ACTION_GENERATE_MINIGAME = 18;
	/// <summary>
	/// Feeding, at 20, fills the next ten directly after the minigame results code.
	/// </summary>
	public static int ACTION_MINIGAME_RESULTS = 19;
	
	/// Feeding
	public static int ACTION_DINO_FEED_ISLAND = 20;
	
	/// Collection
	public static int ACTION_UNLOCK_COLLECTION_DINO = 30;
	/// <summary>
	/// Collection codes 30–31 and the dino store codes 32–35 share the thirties, so all of that
	/// range is in use except 36–39.
	/// </summary>
	public static int ACTION_GET_DINO_FROM_COLLECTION = 31;
	
	/// Dino store
	public static int ACTION_BUY_DINO_STORE_DINO = 32;
	public static int ACTION_GET_DINO_FROM_STORAGE = 33;
	public static int ACTION_REMOVE_ITEM_FROM_STORAGE = 34;
	public static int ACTION_UNLOCK_LIMITED_DINO_FINAL = 35;

	/// Islands
	public static int ACTION_ISLAND_FILL_POSITION = 41;
	/// <summary>
	/// Island codes take 41 and 42, leaving 43–49 free before the quest block.
	/// </summary>
	public static int ACTION_ISLAND_EXPAND = 42;

	/// Quests
	public static int ACTION_QUEST_PROGRESS = 50;
	/// <summary>
	/// ACTION_ACHIEVEMENT_COMPLETED (52) sits inside the quest block, between the progress codes 50
	/// and 53.
	/// </summary>
	public static int ACTION_QUEST_DONE = 51;
	public static int ACTION_ACHIEVEMENT_COMPLETED = 52;
	public static int ACTION_QUEST_PROGRESS_FINISH = 53;

	/// Friends
	public static int ACTION_FRIEND_COLLECT = 60;
	
	/// Players interactions
	public static int ACTION_FRIEND_QUEST_ACTION = 61;
	/// <summary>
	/// The player-interaction codes 61 and 62 continue the sixties right after
	/// ACTION_FRIEND_COLLECT (60).
	/// </summary>
	public static int ACTION_QUEST_ACTION = 62;
	
	/// Requests
	public static int ACTION_REQUEST_PROCESS = 70;
	/// <summary>
	/// These two request codes are separate from ACTION_GET_REQUESTS, which lives in the misc block
	/// at 103.
	/// </summary>
	public static int ACTION_REQUEST_SEND = 71;

	/// Missions
	public static int ACTION_MISSION_COMPLETE = 80;
	/// <summary>
	/// After the missions at 80–81, single-code groups fill 90 through 95: story, lost dino,
	/// overtake, share, mystery box and level up.
	/// </summary>
	public static int ACTION_MISSION_FILL_DINO = 81;

	/// Story
	public static int ACTION_GENERATE_STORY = 90;

	/// Lost dino
	public static int ACTION_LOST_DINO_REMOVE = 91;

	/// Overtake
	public static int ACTION_OVERTAKE_FRIEND = 92;

	/// Share
	public static int ACTION_ADD_RELEASED_DINO_SHARED = 93;

	/// Mystery box
	public static int ACTION_MYSTERY_BOX = 94;

	/// Level up
	public static int ACTION_LEVEL_UP_BUY = 95;

	/// Misc
	public static int ACTION_SAVE_SETTINGS = 100;
	/// <summary>
	/// Misc codes run from 100 to 111 without gaps.
	/// </summary>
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
	/// ACTION_NONE is a real numbered value, 111, not zero. Every action code is 1 or higher, so an
	/// int field left at its default of 0 matches no action at all, including this one.
	/// </summary>
	public static int ACTION_NONE = 111;

	/// Shop
	public static int ACTION_BUY_ENERGY = 120;
	/// <summary>
	/// The shop codes run from 120 to 128. Gem purchases take 123 to 127: one code per store, plus
	/// ACTION_BUY_GEMS_DEBUG.
	/// </summary>
	public static int ACTION_BUY_COINS = 121;
	public static int ACTION_BUY_BUNDLE = 122;
	public static int ACTION_BUY_GEMS_APPSTORE = 123;
	public static int ACTION_BUY_GEMS_GOOGLE_PLAY = 124;
	public static int ACTION_BUY_GEMS_AMAZON = 125;
	public static int ACTION_BUY_GEMS_SAMSUNG = 126;
	public static int ACTION_BUY_GEMS_DEBUG = 127;
	/// <summary>
	/// ACTION_VIDEO_REWARD (128) is the highest action code, so a new shop action would take 129.
	/// </summary>
	public static int ACTION_VIDEO_REWARD = 128;

	/// Events
	public static int EVENT_WEEKLY_RESULTS = 1;	
	/// <summary>
	/// Event kinds restart at 1 and run to 9. They overlap the action codes numerically:
	/// EVENT_WEEKLY_RESULTS and ACTION_BUILDING_BUY are both 1. The int type does not keep the two
	/// groups apart.
	/// </summary>
	public static int EVENT_NEW_DEALS = 2;
	public static int EVENT_NEW_VERSION = 3;
	public static int EVENT_ACTION_TIME = 4;
	public static int EVENT_NEW_DEALS_GEMS = 5;
	public static int EVENT_LIMITED_DINO = 6;
	public static int EVENT_MISSION_VIEWED = 7;
	public static int EVENT_LIMITED_DINO_FINAL = 8;
	public static int EVENT_INITIAL_DINO_STORE = 9;
	
	// request data
	public static int MAX_NETWORK_DELAY = 130;
	/// <summary>
	/// MAX_ACTIONS_QUEUE and MAX_NETWORK_DELAY are grouped here as request data. Both are mutable
	/// statics like the rest, so every reader sees the same current value.
	/// </summary>
	public static int MAX_ACTIONS_QUEUE = 10;
	
	// result codes
	public static int RESULT_OK = 1;
	/// <summary>
	/// Result codes start at RESULT_OK = 1, just above, and run to 10 without gaps. Zero, the
	/// default of an int, matches none of them, so an unset result never compares equal to
	/// RESULT_OK.
	/// </summary>
	public static int RESULT_INVALID_INPUT = 2;
	public static int RESULT_INVALID_ACTION = 3;
	public static int RESULT_NOT_LOGGED_IN = 4;
	public static int RESULT_OLD_VERSION = 5;
	public static int RESULT_INVALID_LOGIN = 6;
	public static int RESULT_NOT_AUTHORIZED = 7;
	public static int RESULT_NOT_REGISTERED = 8;
	public static int RESULT_SESSION_EXPIRED = 9;
	public static int RESULT_DUPLICATE_ACTION = 10;

	// Remote notification types
	public static int REMOTE_NOTIFICATION_IOS = 1;
	/// <summary>
	/// There are only two notification types, 1 and 2. These are separate from the PLATFORM_ codes,
	/// which also start at 1.
	/// </summary>
	public static int REMOTE_NOTIFICATION_ANDROID = 2;

	// Gambling types
	public static int GAMBLING_WHEEL_DINO = 1;
	/// <summary>
	/// Wheel types run from 1 to 5, starting with GAMBLING_WHEEL_DINO just above. Their prices are
	/// the GAMBLING_COST_ fields further down.
	/// </summary>
	public static int GAMBLING_WHEEL_NATURE = 2;
	public static int GAMBLING_WHEEL_DECOR = 3;
	public static int GAMBLING_WHEEL_COINS = 4;
	public static int GAMBLING_WHEEL_ENERGY = 5;

	// dino's training levels
	public static int DINO_LEVEL_TAMED = 1;
	/// <summary>
	/// Training levels run from DINO_LEVEL_TAMED = 1 to 6, the level for five tricks.
	/// DINO_MAX_LEVEL repeats that top value, so a loop from DINO_LEVEL_TAMED to DINO_MAX_LEVEL
	/// inclusive visits all six levels.
	/// </summary>
	public static int DINO_LEVEL_1TRICK = 2;
	public static int DINO_LEVEL_2TRICKS = 3;
	public static int DINO_LEVEL_3TRICKS = 4;
	public static int DINO_LEVEL_4TRICKS = 5;
	public static int DINO_LEVEL_5TRICKS = 6;
	public static int DINO_MAX_LEVEL = 6;
	/// <summary>
	/// DINO_TAME_XP_COEF is an int, unlike the float XP multipliers below. Any arithmetic that
	/// mixes the two is promoted to float.
	/// </summary>
	public static int DINO_TAME_XP_COEF = 4;
	
	// retrieving dino from storage
	public static int RETRIEVE_DINO_STORAGE_BASE_GEMS = 40;
	/// <summary>
	/// The base of 40 lies inside the bounds of 1 and 60 given by the MIN and MAX fields.
	/// </summary>
	public static int RETRIEVE_DINO_STORAGE_MIN_GEMS = 1;
	public static int RETRIEVE_DINO_STORAGE_MAX_GEMS = 60;
	
	// Xp multipliers
	public static float DINO_TRAIN_COINS_XP_ALL = 0.50f; // level ups!
	/// <summary>
	/// These multipliers are fractions of a whole: 0.50 is half and 0.30 is less than a third.
	/// DINO_TAME_COINS_XP_COEF at 1.0 leaves a value unchanged.
	/// </summary>
	public static float DINO_RELEASE_COINS_XP_ALL = 0.30f;
	public static float DINO_TAME_COINS_XP_COEF = 1.0f;
	public static float DINO_LEVELUP_COINS_XP_COEF = 0.1f;
	
	// multiple of 90 degrees ( 1 (up)- 0 (right) ) * 90
	public static int ROTATION_90 = 1;
	/// <summary>
	/// Rotation values count quarter turns, so the angle in degrees is the value times 90.
	/// ROTATION_180 = 2 gives 180, and ROTATION_270 = 3 gives 270.
	/// </summary>
	public static int ROTATION_180 = 2;
	public static int ROTATION_270 = 3;
	/// <summary>
	/// NUM_ROTATIONS counts the four quarter turns that make 360 degrees. NUM_ROTATIONS_HALF is
	/// half of that, 2, which equals ROTATION_180.
	/// </summary>
	public static int NUM_ROTATIONS = 4;
	public static int NUM_ROTATIONS_HALF = 2;

	// Currency kinds
	public static int CURRENCY_COINS = 1;
	/// <summary>
	/// Currency kinds are 1 and 2, starting with CURRENCY_COINS just above. Zero, the int default,
	/// names no currency.
	/// </summary>
	public static int CURRENCY_GEMS = 2;
	
	// Currency signs ( these need to be match the Coinbella2D.font.xml )
	// but if you change the sign in xml, you need to change it here
	// otherwise text length calculation will be wrong. add single space where necessary
	public static string SIGN_COINS = "^0Ⓐ^d";
	/// <summary>
	/// Each SIGN_ string is the matching RAW_SIGN_ glyph below, wrapped in the same prefix and
	/// suffix. SIGN_COINS holds RAW_SIGN_COINS, SIGN_GEMS holds RAW_SIGN_GEMS, and so on through
	/// XP. Changing a glyph therefore means editing both the wrapped and the raw entry.
	/// </summary>
	public static string SIGN_GEMS = "^0Ⓑ^d";
	public static string SIGN_ENERGY = "^0Ⓒ^d";
	public static string SIGN_DINOSCORE = "^0Ⓓ^d";
	public static string SIGN_XP = "^0Ⓔ^d";
	
	// unmodified
	public static string RAW_SIGN_COINS = "Ⓐ";
	/// <summary>
	/// These raw glyphs are the bare single characters. Code that needs the symbol without the
	/// surrounding prefix and suffix uses these.
	/// </summary>
	public static string RAW_SIGN_GEMS = "Ⓑ";
	public static string RAW_SIGN_ENERGY = "Ⓒ";
	public static string RAW_SIGN_DINOSCORE = "Ⓓ";
	public static string RAW_SIGN_XP = "Ⓔ";
	
	/// <summary>
	/// These are single-character strings for punctuation and currency symbols. They are strings
	/// rather than chars, so they concatenate directly into text.
	/// </summary>
	public static string SIGN_EM_DASH = "–";
	public static string SIGN_EUR = "€";
	public static string SIGN_GBP = "£";
	
	// "distance" in been in inches to consider the motion a scroll
	public static float MOBILE_TOUCH_SENSITIVITY_ROBUST = 20.0f;
	/// <summary>
	/// Read as distances, as the comment above states, the FINE threshold of 30 needs a longer
	/// movement than the ROBUST threshold of 20 before a motion counts as a scroll.
	/// </summary>
	public static float MOBILE_TOUCH_SENSITIVITY_FINE = 30.0f;

	// text colors by group
	public static int TEXT_COLOR_HEADER = 1;
	/// <summary>
	/// TEXT_COLOR_HEADER and TEXT_COLOR_BUTTON both hold 1, so a comparison on the value cannot
	/// tell these two groups apart. No names are given here for values 3 to 7.
	/// </summary>
	public static int TEXT_COLOR_BUTTON = 1;
	public static int TEXT_COLOR_MAIN = 2;	
	public static int TEXT_COLOR_HIGHLIGHT = 8;
	public static int TEXT_COLOR_RED = 9;

	// Dino's scales
	public static float DINO_SCALE_HATCH = 0.30f;
	/// <summary>
	/// Scales are relative to 1.0 at full size. A hatched dino starts at 0.30 of its mature scale,
	/// and an egg starts at half of its hatching scale.
	/// </summary>
	public static float DINO_SCALE_MATURE = 1.0f;
	
	// egg's scales
	public static float EGG_SCALE_BORN = 0.5f;
	public static float EGG_SCALE_HATCH = 1f;
	
	/// <summary>
	/// Both values are lower bounds on how many items are generated: 10 friend treasures and 5
	/// minigames.
	/// </summary>
	public static int MIN_GENERATED_FRIEND_TREASURES = 10;
	public static int MIN_GENERATED_MINIGAMES = 5;
	
	// Breeding
	public static int NUM_ROTATION = 4;
	/// <summary>
	/// NUM_ROTATION times ROTATION_AMOUNT is 4 × 90 = 360 degrees, one full turn. The count is the
	/// same 4 as NUM_ROTATIONS above, held in a separate field.
	/// </summary>
	public static float ROTATION_AMOUNT = 90.0f;

	// Friend overtake level limits
	public static int SHOW_FRIEND_OVERTAKE_FROM_LEVEL = 4;

	// Show new dinos starting from this level
	public static int SHOW_NEW_DINOS_FROM_LEVEL = 4;

	// Initial popups appear when reaching level N
	public static int SHOW_INITIAL_POPUPS_FROM_LEVEL = 6;

	// Quest chaing appears when reaching level N
	public static int MIN_QUEST_CHAIN_LEVEL = 6;
	/// <summary>
	/// The limited-dino quest chain opens at level 5, one level before the general chain at
	/// MIN_QUEST_CHAIN_LEVEL 6.
	/// </summary>
	public static int MIN_QUEST_CHAIN_LEVEL_LIMITED_DINO = 5;
	
	// Show all dinos in collection from level
	public static int SHOW_ALL_COLLECTION_DINOS_FROM_LEVEL = 5;
	/// <summary>
	/// Breed potions become available from level 4, earlier than the level-5 threshold for showing
	/// every collection dino.
	/// </summary>
	public static int MIN_BREED_POTION_LEVEL = 4;

	// whenever users at this level change mobile platform - show mobile offers
	public static int SHOW_MOBILE_OFFERS_FROM_LEVEL = 5;

	// Rate dialog at level
	public static int SHOW_RATE_DIALOG_FROM_LEVEL = 6;
	/// <summary>
	/// The rate dialog has two thresholds: a player level of 6 and a count of 3 startups. They are
	/// kept as separate fields.
	/// </summary>
	public static int SHOW_RATE_DIALOG_AFTER_STARTUPS = 3;

	// get notification token from this level
	public static int GET_NOTIFICATION_TOKEN_FROM_LEVEL = 2;
	
	// Starter pack deal at level
	public static int STARTER_PACK_MAX_LEVEL = 15;
	/// <summary>
	/// The starter pack runs up to level 15, while its deal popup appears at level 6, inside that
	/// range.
	/// </summary>
	public static int SHOW_INITIAL_DEAL_POPUP_AT_LEVEL = 6;
	
	// video rewards from level
	public static int SHOW_VIDEO_REWARD_FROM_LEVEL = 6;

	// Facebook payment states
	public static int FACEBOOK_PAYMENT_STATE_CHARGE = 1;
	/// <summary>
	/// The payment states are 1 for a charge and 2 for a refund. Zero matches neither.
	/// </summary>
	public static int FACEBOOK_PAYMENT_STATE_REFUNDED = 2;

	// Storage size starting from which confirmation popup is shown
	public static int CONFIRM_REMOVE_STORAGE_STACK_SIZE = 5; // yes really - only from 5 +!
	
	// How long time is allowed to assume the client's valid
	public static int MAX_FUTURE = 10800; // 3 hours
	/// <summary>
	/// MAX_FUTURE_SAFE exceeds MAX_FUTURE by 14400 − 10800 = 3600 seconds, one hour of extra
	/// margin.
	/// </summary>
	public static int MAX_FUTURE_SAFE = 14400; // 4 hours
	
	// Favourite friend game rewards
	public static int MIN_QUEST_COINS = 10;
	/// <summary>
	/// These floors are whole amounts: 10 coins and 5 XP.
	/// </summary>
	public static int MIN_QUEST_XP = 5;

	/// <summary>
	/// Both bounds are Unix times in seconds and fit a signed 32-bit int, whose maximum is
	/// 2147483647. That leaves 147483647 seconds of headroom above UNIX_TIMESTAMP_MAX before int
	/// arithmetic on a timestamp overflows.
	/// </summary>
	public static int UNIX_TIMESTAMP_MAX = 2000000000;
	public static int UNIX_TIMESTAMP_MIN = 1234567890;
	
	/// <summary>
	/// MINIGAME_LENGTH is a float, so it combines with float time values without a cast.
	/// </summary>
	public static float MINIGAME_LENGTH = 30.0f;
	
	// Challenge game
	public static int MINIGAME_REWARD_TYPE_COINS = 2;
	/// <summary>
	/// Minigame reward types start at 2, so 1 is unused in this group. GEMS_FROM and GEMS_TO are
	/// both 1, so the gem reward range holds the single value 1.
	/// </summary>
	public static int MINIGAME_REWARD_TYPE_GEMS = 3;
	public static int MINIGAME_REWARD_TYPE_GEMS_FROM = 1;
	public static int MINIGAME_REWARD_TYPE_GEMS_TO = 1;
	public static float MINIGAME_REWARD_TYPE_COINS_COEF = 0.001f;
	/// <summary>
	/// MINIGAME_REWARD_TYPE_COINS_COEF is a small float fraction, while
	/// MINIGAME_REWARD_TYPE_COINS_MIN is a whole-number floor of 5.
	/// </summary>
	public static int MINIGAME_REWARD_TYPE_COINS_MIN = 5;

	// Friend collect
	public static int FRIEND_COLLECT_GEMS_FROM = 1;
	/// <summary>
	/// As with the minigame gem range, FROM and TO are both 1, so this range has one value.
	/// </summary>
	public static int FRIEND_COLLECT_GEMS_TO = 1;
	
	/// <summary>
	/// These three coefficients are fractions below one: 0.2, 0.5 and 0.3.
	/// </summary>
	public static float BUILDING_SELL_COEF = 0.2f;
	public static float COINS_XP_COEF = 0.5f;
	public static float EGG_TIME_COEF = 0.3f;
	
	// Clone dino given friend colleciton opening bonus
	public static float COLLECTION_CLONE_DINO_COEF = 5.0f; // 20%
	
	// Friend reward modes
	public static int FRIEND_HELPER = 1;
	/// <summary>
	/// Friend reward modes are 1 and 2, starting with FRIEND_HELPER just above.
	/// </summary>
	public static int FRIEND_ACE = 2;
	
	// show gems add-reminder after N minigames ( when we're not earning gems from any other source )
	public static int SHOW_BUY_GEMS_REMINDER_AFTER_MINIGAMES = 5;
	
	// gems cost to unlock first dino attribute
	public static int DINO_ATTRIBUTE_UNLOCK_COST = 19;
	
	// collection adding price coefficient
	public static float DINO_COLLECTION_ACCEPT_COEF = 0.25f;
	
	// next island unlock cost in gems
	public static int ISLAND_UNLOCK_LEVEL_GEMS = 29;
	
	// cost to fill one island slot from friend
	public static int ISLAND_FRIEND_FILL_GEMS = 7;
	
	// buy building from friend's storage cost
	public static int BUILDING_UNLOCK_GEMS = 35;
	
	// buy building from own storage cost
	public static int BUILDING_FROM_STORAGE_GEMS = 20;

	// Gambling prices
	public static int GAMBLING_COST_LUCKY = 9;
	/// <summary>
	/// GAMBLING_COST_LEGENDARY is 29. Its discounted price of 14 is a little under half of that.
	/// </summary>
	public static int GAMBLING_COST_LEGENDARY = 29;
	public static int GAMBLING_COST_LEGENDARY_DISCOUNT = 14;

	// fill mission slot with item
	public static int MISSION_FILL_GEMS = 9;
	
	// buy breed potion able to breed unbreedable dinos
	public static float BREED_POTION_PRICE_COEF = 0.5f;
	/// <summary>
	/// CANNOT_BE_BRED_UNLOCK_DISABLED_COST (499) is about five times
	/// CANNOT_BE_BRED_UNLOCK_ENABLED_COST (99). BREED_POTION_PRICE_COEF, by contrast, is a
	/// fraction.
	/// </summary>
	public static int CANNOT_BE_BRED_UNLOCK_ENABLED_COST = 99;
	public static int CANNOT_BE_BRED_UNLOCK_DISABLED_COST = 499;

	// open mystery box
	public static int MYSTERY_BOX_OPEN_GEMS = 34;
	
	// how long until dino gets hungry
	public static int DINO_HUNGER_TIME = 43200; // 12 hours
	
	// how much dinos one dino can feed with one bowl
	public static int DINOS_FED_PER_BOWL = 6;
	
	// how much bowls=dinos cost per day
	public static float DINO_STORE_COST_COEF = 10f;
	
	// how often dino store gets refreshed
	public static int DINO_STORE_REFRESH_TIME = 86400; // one day
	
	// the gem cost to refresh after DINO_STORE_REFRESH
	public static int DINO_STORE_PREMIUM_COST = 29;
	
	// number of moving / breed animations that island dinos can have
	public static int NUM_DINO_ANIMATIONS = 5; 
	
	// level of last being auto-waken up from sulking dino's state
	public static int DINO_UNHAPINESS_SULK_FROM_LEVEL = 5;
	
	// from what level we show gems sale banner - or better from which level we generate gems-offer
	public static int GEMS_SALE_BANNER_FROM_LEVEL = 6;
	
	// From which level minigame should get generated
	public static int MINIGAME_GENERATE_NONCOINS_FROM_LEVEL = 4;
	
	/// <summary>
	/// LEVEL_UP_BUILDING_DISCOUNT is a float fraction, 0.3, while LEVEL_UP_DINO_COST is a whole
	/// amount, 19.
	/// </summary>
	public static float LEVEL_UP_BUILDING_DISCOUNT = 0.3f;
	public static int LEVEL_UP_DINO_COST = 19;

	// Minigames - NOT Editable
	public static int MINIGAME_MAX_SCORE = 200;
	
	// Minigames identificators
	public static int MINIGAME_START = 1;
	/// <summary>
	/// MINIGAME_START and NUM_MINIGAMES bound the minigame ids below, ROCKET = 1 through HURDLE =
	/// 4. Because NUM_MINIGAMES also equals the last id, a loop from MINIGAME_START to
	/// NUM_MINIGAMES inclusive visits every minigame once. A fifth minigame would need
	/// NUM_MINIGAMES raised to 5.
	/// </summary>
	public static int NUM_MINIGAMES = 4; // last

	// minigames score
	public static int MINIGAME_SCORE_MAX = 127;
	
	// minigame types
	public static int MINIGAME_ROCKET = 1;
	/// <summary>
	/// These ids match the range bounded by MINIGAME_START and NUM_MINIGAMES. The
	/// SETTINGS_BMINIGAME1 to SETTINGS_BMINIGAME4 entries below are a separate numbering, 2 to 5.
	/// </summary>
	public static int MINIGAME_TWIN = 2;
	public static int MINIGAME_FLYING = 3;
	public static int MINIGAME_HURDLE = 4;
	
	// painting
	public static float UNIT_SIZE = 1.0f; // size of "single grid space"

	// Object types
	public static int OBJECT_BUILDING = 1;
	/// <summary>
	/// Object types are 1 and 2, starting with OBJECT_BUILDING just above.
	/// </summary>
	public static int OBJECT_DINO = 2;

	// Storage limit
	public static int MAX_STORAGE = 30;
	
	// hapiness: after reaching this level, hapiness grows faster
	public static int SHOW_INCREASE_HAPPINESS_LEVEL_FROM = 5;

	// Friend visit
	public static int FRIEND_VISIT_ENERGY_BONUS = 1;

	// Energy meta
	public static int SHOW_ADD_ENERGY_BUTTON_FROM = 5;
	/// <summary>
	/// SHOW_ADD_ENERGY_BUTTON_FROM and MAX_FRIEND_ENERGY both hold 5, but they are unrelated
	/// fields: one is a level threshold and the other an energy amount.
	/// </summary>
	public static int MAX_FRIEND_ENERGY = 5;
		
	// Friend helper
	public static int MAX_ENERGY_INITIAL = 13;
	/// <summary>
	/// MAX_ENERGY_INITIAL is 13 and MAX_ENERGY_ADD_TOTAL is 7; their sum is 20.
	/// </summary>
	public static int MAX_ENERGY_ADD_TOTAL = 7;

	// User energy update
	public static int ENERGY_UPDATE_TIME = 360; // 6 mins

	// minigames, quest progress
	public static int BREED_ENERGY = 1;
	/// <summary>
	/// Breeding, each minigame and quest progress all cost the same single unit of energy.
	/// </summary>
	public static int MINIGAME_ENERGY = 1;
	public static int QUEST_PROGRESS_ENERGY = 1;
	
	// Missions
	public static int NUM_MISSION_DINOS = 6;
	/// <summary>
	/// The mission times below are in seconds and ordered from shortest to longest: initial
	/// completed wait 14400 &lt; failed wait 43200 &lt; error wait 86400 &lt; completed wait 129600
	/// &lt; run time 604800.
	/// </summary>
	public static int MISSION_REWARD_GEMS = 5;
	public static int MISSION_RUN_TIME = 604800; // 7 days
	public static int MISSION_COMPLETED_WAIT_TIME = 129600; // 36 hours
	public static int MISSION_COMPLETED_WAIT_TIME_INITIAL = 14400; // 4 hours
	public static int MISSION_FAILED_WAIT_TIME = 43200; // 12 hours
	public static int MISSION_ERROR_WAIT_TIME = 86400; // 24 hours
	
	// Mission types - start at
	public static int MISSION_TYPE_FROM = 1;
	/// <summary>
	/// MISSION_TYPE_FROM and MISSION_TYPE_TO bound the individual types below: EXHIBITION = 1 and
	/// DANCE = 2. A third type would need MISSION_TYPE_TO raised.
	/// </summary>
	public static int MISSION_TYPE_TO = 2;
	
	// Mission types individual
	public static int MISSION_TYPE_EXHIBITION = 1;
	public static int MISSION_TYPE_DANCE = 2;

	// Lost dinos
	public static int LOST_DINO_INTERVAL = 345600; // 4 days
	
	// Mystery boxes
	public static int MYSTERY_BOX_INTERVAL = 518400; // 6 days
	
	// Video rewards
	public static int VIDEO_REWARD_FROM = 28800; // 8 hours
	/// <summary>
	/// The video reward window runs from 28800 to 57600 seconds, a span of 28800.
	/// VIDEO_REWARD_MIN_DELAY, at 7200, is a quarter of the window's start.
	/// </summary>
	public static int VIDEO_REWARD_TO = 57600; // 16 hours
	public static int VIDEO_REWARD_MIN_DELAY = 7200; // 2 hours

	// new users
	public static int BREEDINGS_PER_DAY = 26;
	/// <summary>
	/// This new-user tuning group mixes whole per-day counts (ints) with fractional coefficients
	/// (floats).
	/// </summary>
	public static int BUILDING_SQUARES_PER_DAY = 6;
	public static float AVERAGE_DINO_COST_DAY_COEF = 0.8f;
	public static float COINS_PERC_HAPPINESS = 0.75f;
	public static float COINS_TO_HAPPINESS_COEF = 0.02f;
	public static float LEVEL_UP_COINS_COEF = 0.075f;
	public static float ISLAND_UNLOCKING_COEF = 0.15f;
	public static float MATURATION_TIME_TO_COINS_COEF = 0.40f;
	public static float BREED_OLD_DINOS_COEF = 0.8617f;
	public static float FRIEND_VISIT_COINS_COEF = 0.01f;
	/// <summary>
	/// All coefficients in this group are below one. BREED_OLD_DINOS_COEF is the only one given to
	/// four decimal places.
	/// </summary>
	public static float MISSION_COINS_COEF = 0.6f;

	// Default "most difficult" level for friends storage
	public static int DEFAULT_LEVEL = 999999;
	/// <summary>
	/// DEFAULT_LEVEL is six digits high, and UNDEFINED_LEVEL_XP_COEF is a float of 10000.
	/// </summary>
	public static float UNDEFINED_LEVEL_XP_COEF = 10000f;
	
	// Premium buildings
	public static int PREMIUM_BUILDING_HAPPINESS_COEF = 2;

	// dino training levels ( + tame, level range )
	public static int MIN_DAILY_VALUE = 1; // still values less than this will be consiered as errors
	/// <summary>
	/// The valid daily range is 1 to 5 inclusive.
	/// </summary>
	public static int MAX_DAILY_VALUE = 5;
	
	// Friend overtaking
	public static int MAX_FRIEND_OVERTAKE_SUM = 2;	
	/// <summary>
	/// The overtake limits are counts (2 and 5), and the two coin fields are the matching amounts
	/// (100 and 50).
	/// </summary>
	public static int MAX_FRIEND_OVERTAKE_WEEKLY = 5;
	public static int FRIEND_OVERTAKE_SUM_COINS = 100;
	public static int FRIEND_OVERTAKE_WEEKLY_COINS = 50;	
	
	// dinoscore
	public static int DINOSCORE_BASE_COST = 4000;	
	/// <summary>
	/// The dinoscore coefficients share the 4000 base. TAME and COLLECT are equal at 0.002, then
	/// BREED 0.0015, TRAIN 0.001 and RELEASE 0.0006, the smallest.
	/// </summary>
	public static float DINOSCORE_COEF_TAME = 0.002f;
	public static float DINOSCORE_COEF_BREED = 0.0015f;
	public static float DINOSCORE_COEF_COLLECT = 0.002f;
	public static float DINOSCORE_COEF_TRAIN = 0.001f;
	public static float DINOSCORE_COEF_RELEASE = 0.0006f;
	
	// quest dialog
	public static int DIALOG_YES = 1;
	/// <summary>
	/// The dialog answers are 1 for yes and 2 for close.
	/// </summary>
	public static int DIALOG_CLOSE = 2;
	
	// platform codes
	public static int PLATFORM_FACEBOOK = 1;
	/// <summary>
	/// Platform codes run from 1 to 5 without gaps. PLATFORM_END equals the last code, 5, so a loop
	/// from PLATFORM_FACEBOOK to PLATFORM_END inclusive covers all five. A new platform means
	/// raising PLATFORM_END as well.
	/// </summary>
	public static int PLATFORM_ITUNES = 2;
	public static int PLATFORM_GOOGLE_PLAY = 3;
	public static int PLATFORM_AMAZON = 4;
	public static int PLATFORM_SAMSUNG = 5;
	public static int PLATFORM_END = 5;
	
	// story types
	public static int STORY_TYPE_RECIPIENT_ONCE = 1;
	/// <summary>
	/// Story types run from 1 to 4, starting with STORY_TYPE_RECIPIENT_ONCE just above.
	/// </summary>
	public static int STORY_TYPE_ANYONE_LIMITED = 2;
	public static int STORY_TYPE_ANYONE = 3;
	public static int STORY_TYPE_QUEST = 4;

	// story reward types
	public static int STORY_REWARD_COINS = 1;
	/// <summary>
	/// STORY_REWARD_COINS (1) is a type id, while STORY_REWARD_COINS_MIN (10) is a coin amount.
	/// They share a prefix but not a meaning.
	/// </summary>
	public static int STORY_REWARD_COINS_MIN = 10;

	// story rewards
	public static int FRIEND_VISIT_SEND_ENERGY = 1;

	// story limited types
	public static int STORY_LIMITED_LOST_DINO = 1;
	/// <summary>
	/// Limited story types run from 1 to 3, starting with STORY_LIMITED_LOST_DINO just above.
	/// </summary>
	public static int STORY_LIMITED_SHARE_RELEASED_DINO = 2;
	public static int STORY_LIMITED_SHARE_DINO = 3;
	
	// maximum allowed different released dino shares per story
	public static int MAX_NUM_RELEASED_DINO_SHARES = 3;
	/// <summary>
	/// Released-dino shares are capped at 3 per story and other dino shares at 2.
	/// </summary>
	public static int MAX_NUM_DINO_SHARES = 2;
	
	// random friends related settings
	public static int RANDOM_FRIENDS_UNTIL_FRIEND_COUNT = 7;
	public static int NUM_RANDOM_FRIENDS = 3;
	public static int RANDOM_FRIENDS_START_INDEX = 3;
	public static int MAX_REQUESTS_PER_DAY = 50;
	/// <summary>
	/// The per-friend request limit of 10 is a fifth of the daily limit of 50.
	/// </summary>
	public static int MAX_REQUESTS_PER_RANDOM_FRIEND = 10;

	// show ads from level
	public static int SHOW_ADS_FROM_LEVEL = 3;
	
	// Settings
	public static int SETTINGS_BSOUNDS = 1;
	/// <summary>
	/// Settings entries are numbered positions starting at SETTINGS_BSOUNDS = 1.
	/// SETTINGS_IZOOM_START = 7 with SETTINGS_IZOOM_LENGTH = 2 covers positions 7 and 8, which is
	/// why the next entry is 9.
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
	/// <summary>
	/// SETTINGS_BSHOW_STARTER takes position 13, the last one, so a new entry would take 14.
	/// </summary>
	public static int SETTINGS_BSHOW_STARTER = 13;
	
	public static int SETTINGS_INITIAL_VALUE = 2147483331;

	// Achievements
	public static int ATYPE_COLLECT = 1;
	/// <summary>
	/// Achievement types run from 1 to 9 without gaps. They are a category, separate from the
	/// achievement ids further down.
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
	/// The first three icon ids match the dino kinds: ACHIEVEMENT_ICON_TREX, BRONTO and TRICE are
	/// 1, 2 and 3, the same as DINO_KIND_TREX, BRONTO and TRICE.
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
	
	// Quest types
	public static int REWARD_BUILDING = 1;
	/// <summary>
	/// Reward types run from 1 to 8. The quest-chain dino rewards use 100 and 101, so they never
	/// collide with these.
	/// </summary>
	public static int REWARD_DINO = 2;
	public static int REWARD_COINS = 3;
	public static int REWARD_GEMS = 4;
	public static int REWARD_ENERGY = 5;
	public static int REWARD_XP = 6;
	public static int REWARD_BASE_COINS = 7;
	public static int REWARD_BASE_COINS_XP = 8;

	public static int QUEST_CHAIN_REWARD_DINO_RARE = 100;
	public static int QUEST_CHAIN_REWARD_DINO_ENDANGERED = 101;

	// Dino kinds
	public static int DINO_KIND_TREX = 1;
	/// <summary>
	/// Dino kinds run from 1 to 3, starting with DINO_KIND_TREX just above.
	/// </summary>
	public static int DINO_KIND_BRONTO = 2;
	public static int DINO_KIND_TRICE = 3;

	// Dino markings
	public static int DINO_TREX_MARKING_DOTTED = 1;
	/// <summary>
	/// Markings 1–10 belong to TREX, 11–20 to BRONTO and 21–30 to TRICE. For these ids, (id − 1) /
	/// 10 gives 0, 1 or 2; for example, 14 gives 1, which is BRONTO.
	/// </summary>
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
	/// From 31 on, marking ids are not grouped by kind: 31–32 are TREX, 33–34 BRONTO, 35–37 TRICE
	/// and 38 BRONTO. The division by ten that works for ids 1 to 30 does not hold here.
	/// </summary>
	public static int DINO_TREX_MARKING_CLOUDY = 31;
	public static int DINO_TREX_MARKING_IGNI = 32;
	public static int DINO_BRONTO_MARKING_IGNI = 33;
	public static int DINO_BRONTO_MARKING_LUNAR = 34;
	public static int DINO_TRICE_MARKING_IGNI = 35;
	public static int DINO_TRICE_MARKING_CORDIS = 36;
	public static int DINO_TRICE_MARKING_LUCKY = 37;
	public static int DINO_BRONTO_MARKING_MAPLE = 38;
	
	// Dino skin colors
	public static int DINO_TREX_MCOLOR_BLACK = 1;
	/// <summary>
	/// Skin colors follow the same tens layout as markings: TREX 1–10, BRONTO 11–20, TRICE 21–30.
	/// </summary>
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
	/// The two extra skin colors are TREX at 31 and BRONTO at 32. There is no TRICE entry beyond
	/// 30.
	/// </summary>
	public static int DINO_TREX_MCOLOR_AMETHYST = 31;
	public static int DINO_BRONTO_MCOLOR_AMETHYST = 32;

	// Dino skels colors
	public static int DINO_TREX_SCOLOR_CARMINE = 1;
	/// <summary>
	/// Skel colors use the same layout: TREX 1–10, BRONTO 11–20, TRICE 21–30.
	/// </summary>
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
	/// The extra orange entries are TREX 31 and BRONTO 32, as with the amethyst skin colors.
	/// </summary>
	public static int DINO_TREX_SCOLOR_ORANGE = 31;
	public static int DINO_BRONTO_SCOLOR_ORANGE = 32;
	
	// Dino rarity ids
	public static int RARITY_COMMON = 1;
	/// <summary>
	/// Rarity ids run from 1 to 5 in rising order. QUEST_CHAIN_REWARD_DINO_RARE and ENDANGERED use
	/// 100 and 101, not RARITY_RARE 3 and RARITY_ENDANGERED 4.
	/// </summary>
	public static int RARITY_UNCOMMON = 2;
	public static int RARITY_RARE = 3;
	public static int RARITY_ENDANGERED = 4;
	public static int RARITY_LEGENDARY = 5;
	
	// Highest dino ( note - has to match the maximum database ID
	public static int HIGHEST_DINO_ID = 4325;
	
	// Limited time dinos
	public static int LIMITED_DINO_INDEPENDENT_ISAAC = 645;
	/// <summary>
	/// Each limited dino id here, from 645 to 4035, lies below HIGHEST_DINO_ID (4325). The list is
	/// not in numeric order.
	/// </summary>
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
	/// Achievement ids run from 1 to 201 without gaps, and each name ends in its own value.
	/// HEART_OF_GOLD appears twice, as 43 and 99, and only the suffix tells them apart.
	/// </summary>
	public static int ACHIEVEMENT_CONNECTING_THE_DOTS_1 = 1;
	public static int ACHIEVEMENT_IT_IS_PAYDAY_2 = 2;
	public static int ACHIEVEMENT_FIRSTTIME_PARENT_3 = 3;
	public static int ACHIEVEMENT_ATTABOY_4 = 4;	
	public static int ACHIEVEMENT_BABY_STEPS_5 = 5;
	public static int ACHIEVEMENT_BEGINNER_COLLECTOR_6 = 6;
	public static int ACHIEVEMENT_APPRENTICE_BANKER_7 = 7;
	public static int ACHIEVEMENT_MONEY_MONEY_MONEY_8 = 8;
	public static int ACHIEVEMENT_I_WANT_TO_BE_A_MILLIONAIRE_9 = 9;
	public static int ACHIEVEMENT_BUILDING_PARADISE_10 = 10;
	public static int ACHIEVEMENT_GROWING_PARADISE_11 = 11;
	public static int ACHIEVEMENT_STAIRWAY_TO_PARADISE_12 = 12;
	public static int ACHIEVEMENT_FAMOUS_PARADISE_13 = 13;
	public static int ACHIEVEMENT_LEGENDARY_PARADISE_14 = 14;
	public static int ACHIEVEMENT_A_BIG_FAMILY_15 = 15;
	public static int ACHIEVEMENT_THE_POWER_OF_LOVE_16 = 16;
	public static int ACHIEVEMENT_MASTER_BREEDER_17 = 17;
	public static int ACHIEVEMENT_GOTTA_GET_THEM_ALL_18 = 18;
	public static int ACHIEVEMENT_SIT_DOWN_STAY_19 = 19;
	public static int ACHIEVEMENT_EXPERT_TRAINER_20 = 20;
	public static int ACHIEVEMENT_MASTER_TRAINER_21 = 21;
	public static int ACHIEVEMENT_TRAINER_LEGEND_22 = 22;
	public static int ACHIEVEMENT_APPRENTICE_COLLECTOR_23 = 23;
	public static int ACHIEVEMENT_EXPERT_COLLECTOR_24 = 24;
	public static int ACHIEVEMENT_MASTER_COLLECTOR_25 = 25;
	public static int ACHIEVEMENT_LEGENDARY_COLLECTOR_26 = 26;
	public static int ACHIEVEMENT_TREX_RAINBOW_27 = 27;
	public static int ACHIEVEMENT_MARINE_CORPS_28 = 28;
	public static int ACHIEVEMENT_STARS_AND_STRIPES_29 = 29;
	public static int ACHIEVEMENT_TREX_POLKA_30 = 30;
	public static int ACHIEVEMENT_STARRY_NIGHT_31 = 31;
	public static int ACHIEVEMENT_LOVE_IS_IN_THE_AIR_32 = 32;
	public static int ACHIEVEMENT_SIGNALS_FROM_OUTER_SPACE_33 = 33;
	public static int ACHIEVEMENT_UNION_TREXES_34 = 34;
	public static int ACHIEVEMENT_THE_LEPRECHAUNS_35 = 35;
	public static int ACHIEVEMENT_TREX_SAFARI_36 = 36;
	public static int ACHIEVEMENT_BEEHIVE_37 = 37;
	public static int ACHIEVEMENT_TDECK_38 = 38;
	public static int ACHIEVEMENT_LEGENDARY_TREXES_39 = 39;
	public static int ACHIEVEMENT_PINKERTON_40 = 40; 
	public static int ACHIEVEMENT_GIVE_ME_FREEDOM_41 = 41;
	public static int ACHIEVEMENT_INTO_THE_WILD_42 = 42;
	public static int ACHIEVEMENT_HEART_OF_GOLD_43 = 43;
	public static int ACHIEVEMENT_FINDING_A_NEW_HOME_44 = 44;
	public static int ACHIEVEMENT_CALL_OF_THE_WILD_45 = 45;
	public static int ACHIEVEMENT_TREX_HOLD_EM_46 = 46;
	public static int ACHIEVEMENT_ZEBRA_CROSSING_47 = 47;
	public static int ACHIEVEMENT_STRIPASTIC_48 = 48;
	public static int ACHIEVEMENT_SAVANISSIMO_49 = 49;
	public static int ACHIEVEMENT_FUN_ALL_AROUND_50 = 50;
	public static int ACHIEVEMENT_HAPPY_DINOS_51 = 51;
	public static int ACHIEVEMENT_MERRY_DINOS_52 = 52;
	public static int ACHIEVEMENT_BRINGING_THE_FUN_IN_53 = 53;
	public static int ACHIEVEMENT_DINOS_REJOICE_54 = 54;
	public static int ACHIEVEMENT_8_ELEMENTS_55 = 55;
	public static int ACHIEVEMENT_CLOVERFIELD_56 = 56;
	public static int ACHIEVEMENT_OUROBOROS_57 = 57;
	public static int ACHIEVEMENT_GALILEO_58 = 58;
	public static int ACHIEVEMENT_ROMEO_AND_JULIET_59 = 59;
	public static int ACHIEVEMENT_THE_QUEENS_COURT_60 = 60;
	public static int ACHIEVEMENT_BLUEBERRIES_61 = 61;
	public static int ACHIEVEMENT_DOTTING_PARENT_62 = 62;
	public static int ACHIEVEMENT_SUNSPOTS_63 = 63;
	public static int ACHIEVEMENT_BRONTO_BLOSSOM_64 = 64;
	public static int ACHIEVEMENT_BLOOMING_BRONTOS_65 = 65;
	public static int ACHIEVEMENT_MYSTERY_OF_THE_ABBEY_66 = 66;
	public static int ACHIEVEMENT_BRONTO_AFRICANUS_67 = 67;
	public static int ACHIEVEMENT_STARGAZERS_68 = 68;
	public static int ACHIEVEMENT_PLANETARIUM_69 = 69;
	public static int ACHIEVEMENT_GARDENER_70 = 70;
	public static int ACHIEVEMENT_OCEAN_VIEW_71 = 71;
	public static int ACHIEVEMENT_LE_JOUR_DAMOUR_72 = 72;
	public static int ACHIEVEMENT_SWEETHEARTS_73 = 73;
	public static int ACHIEVEMENT_HONEYMOON_74 = 74;
	public static int ACHIEVEMENT_THE_WEB_75 = 75;
	public static int ACHIEVEMENT_FRISBEE_76 = 76;
	public static int ACHIEVEMENT_DISCOBOLUS_77 = 77;
	public static int ACHIEVEMENT_CAMOUFLAGE_78 = 78;
	public static int ACHIEVEMENT_GIRAFFE_BREAD_79 = 79;
	public static int ACHIEVEMENT_SNOWBLIND_80 = 80;
	public static int ACHIEVEMENT_CRISP_WINTER_DAY_81 = 81;
	public static int ACHIEVEMENT_BLACK__WHITE_82 = 82;
	public static int ACHIEVEMENT_COLOR_VISION_TEST_83 = 83;
	public static int ACHIEVEMENT_STORM_84 = 84;
	public static int ACHIEVEMENT_SAINT_PATRICK_85 = 85;
	public static int ACHIEVEMENT_LASER_BEAMS_86 = 86;
	public static int ACHIEVEMENT_MARBLES_87 = 87;
	public static int ACHIEVEMENT_BIG_DIPPER_88 = 88;
	public static int ACHIEVEMENT_HEART_OF_THINGS_89 = 89;
	public static int ACHIEVEMENT_GRAPHENE_90 = 90;
	public static int ACHIEVEMENT_LEGENDARY_BRONTOS_91 = 91;
	public static int ACHIEVEMENT_VIVALDI_92 = 92;
	public static int ACHIEVEMENT_BLACKJACK_93 = 93;
	public static int ACHIEVEMENT_MISS_BRONTO_94 = 94;
	public static int ACHIEVEMENT_FLOWER_BEDS_95 = 95;
	public static int ACHIEVEMENT_RAINY_DAY_96 = 96;
	public static int ACHIEVEMENT_CONSTELLATION_97 = 97;
	public static int ACHIEVEMENT_SPECTRUM_98 = 98;
	public static int ACHIEVEMENT_HEART_OF_GOLD_99 = 99;
	public static int ACHIEVEMENT_BADMINTON_100 = 100;
	public static int ACHIEVEMENT_CIRCLE_OF_LIFE_101 = 101;
	public static int ACHIEVEMENT_STRAWBERRIES_102 = 102;
	public static int ACHIEVEMENT_BLIZZARD_103 = 103;
	public static int ACHIEVEMENT_PYTHAGORAS_104 = 104;
	public static int ACHIEVEMENT_TOWN_SQUARE_105 = 105;
	public static int ACHIEVEMENT_SUMMER_106 = 106;
	public static int ACHIEVEMENT_JAWS_107 = 107;
	public static int ACHIEVEMENT_CRIMSON_TIDE_108 = 108;
	public static int ACHIEVEMENT_ZIGZAG_109 = 109;
	public static int ACHIEVEMENT_SNOWFLAKES_110 = 110;
	public static int ACHIEVEMENT_SASQUATCH_111 = 111;
	public static int ACHIEVEMENT_FROZEN_NORTH_112 = 112;
	public static int ACHIEVEMENT_THE_ROYAL_GAME_113 = 113;
	public static int ACHIEVEMENT_CHECKMATE_114 = 114;
	public static int ACHIEVEMENT_KINGS_AND_QUEENS_115 = 115;
	public static int ACHIEVEMENT_ROCK_STARS_116 = 116;
	public static int ACHIEVEMENT_NIGHT_SKY_117 = 117;
	public static int ACHIEVEMENT_SUPERSTARS_118 = 118;
	public static int ACHIEVEMENT_ECLIPSE_119 = 119;
	public static int ACHIEVEMENT_RISE_AND_SHINE_120 = 120;
	public static int ACHIEVEMENT_RED_DWARVES_121 = 121;
	public static int ACHIEVEMENT_BIFROST_122 = 122;
	public static int ACHIEVEMENT_WILDLIFE_123 = 123;
	public static int ACHIEVEMENT_WIND_OF_DESTINY_124 = 124;
	public static int ACHIEVEMENT_TWILIGHT_125 = 125;
	public static int ACHIEVEMENT_NEW_MOON_126 = 126;
	public static int ACHIEVEMENT_APOLLO_11_127 = 127;
	public static int ACHIEVEMENT_TRICES_ARE_BLUE_128 = 128;
	public static int ACHIEVEMENT_TESLA_129 = 129;
	public static int ACHIEVEMENT_BUDDING_TRICES_130 = 130;
	public static int ACHIEVEMENT_SPRING_131 = 131;
	public static int ACHIEVEMENT_MAPLE_SYRUP_132 = 132;
	public static int ACHIEVEMENT_AMARANTHE_133 = 133;
	public static int ACHIEVEMENT_BRONTOS_ARE_RED_134 = 134;
	public static int ACHIEVEMENT_MONOCHROME_135 = 135;
	public static int ACHIEVEMENT_FADE_TO_BLACK_136 = 136;
	public static int ACHIEVEMENT_RGB_137 = 137;
	public static int ACHIEVEMENT_DINO_PRIDE_138 = 138;
	public static int ACHIEVEMENT_LEGENDARY_TRICES_139 = 139;
	/// <summary>
	/// Ids 140–169 hold ten collector achievements per kind: TREX 140–149, BRONTO 150–159, TRICE
	/// 160–169. Each kind's set matches its markings 1–30, but in a different order, so a collector
	/// id cannot be computed from a marking id by adding an offset.
	/// </summary>
	public static int ACHIEVEMENT_DOTTED_TREX_COLLECTOR_140 = 140;
	public static int ACHIEVEMENT_ZEBRA_TREX_COLLECTOR_141 = 141;
	public static int ACHIEVEMENT_LUCKY_TREX_COLLECTOR_142 = 142;
	public static int ACHIEVEMENT_STRIPED_TREX_COLLECTOR_143 = 143;
	public static int ACHIEVEMENT_CIRCI_TREX_COLLECTOR_144 = 144;
	public static int ACHIEVEMENT_STELLAR_TREX_COLLECTOR_145 = 145;
	public static int ACHIEVEMENT_CORDIS_TREX_COLLECTOR_146 = 146;
	public static int ACHIEVEMENT_APIS_TREX_COLLECTOR_147 = 147;
	public static int ACHIEVEMENT_SAVANNA_TREX_COLLECTOR_148 = 148;
	public static int ACHIEVEMENT_SIGNI_TREX_COLLECTOR_149 = 149;
	public static int ACHIEVEMENT_CIRCI_BRONTO_COLLECTOR_150 = 150;
	public static int ACHIEVEMENT_FLORAL_BRONTO_COLLECTOR_151 = 151;
	public static int ACHIEVEMENT_ZEBRA_BRONTO_COLLECTOR_152 = 152;
	public static int ACHIEVEMENT_STELLAR_BRONTO_COLLECTOR_153 = 153;
	public static int ACHIEVEMENT_STRIPED_BRONTO_COLLECTOR_154 = 154;
	public static int ACHIEVEMENT_CORDIS_BRONTO_COLLECTOR_155 = 155;
	public static int ACHIEVEMENT_SNOWY_BRONTO_COLLECTOR_156 = 156;
	public static int ACHIEVEMENT_APIS_BRONTO_COLLECTOR_157 = 157;
	public static int ACHIEVEMENT_DOTTED_BRONTO_COLLECTOR_158 = 158;
	public static int ACHIEVEMENT_SAVANNA_BRONTO_COLLECTOR_159 = 159;
	public static int ACHIEVEMENT_QUADRIC_TRICE_COLLECTOR_160 = 160;
	public static int ACHIEVEMENT_SHARK_TRICE_COLLECTOR_161 = 161;
	public static int ACHIEVEMENT_NIVIS_TRICE_COLLECTOR_162 = 162;
	public static int ACHIEVEMENT_CHECKY_TRICE_COLLECTOR_163 = 163;
	public static int ACHIEVEMENT_STELLAR_TRICE_COLLECTOR_164 = 164;
	public static int ACHIEVEMENT_SOLAR_TRICE_COLLECTOR_165 = 165;
	public static int ACHIEVEMENT_ZEBRA_TRICE_COLLECTOR_166 = 166;
	public static int ACHIEVEMENT_LUNAR_TRICE_COLLECTOR_167 = 167;
	public static int ACHIEVEMENT_FLORAL_TRICE_COLLECTOR_168 = 168;
	public static int ACHIEVEMENT_MAPLE_TRICE_COLLECTOR_169 = 169;
	public static int ACHIEVEMENT_CLOUD_CONNECTED_170 = 170;
	public static int ACHIEVEMENT_TEMPEST_171 = 171;
	/// <summary>
	/// The later markings 31–38 each get one collector achievement, spread between 172 and 199 and
	/// interleaved with other achievements.
	/// </summary>
	public static int ACHIEVEMENT_CLOUDY_TREX_COLLECTOR_172 = 172;
	public static int ACHIEVEMENT_SKYFORGER_173 = 173;
	public static int ACHIEVEMENT_IGNI_TREX_COLLECTOR_174 = 174;
	public static int ACHIEVEMENT_VULCAN_175 = 175;
	public static int ACHIEVEMENT_FIRESTORM_176 = 176;
	public static int ACHIEVEMENT_FAHRENHEIT_177 = 177;
	public static int ACHIEVEMENT_LUNAR_BRONTO_COLLECTOR_178 = 178;
	public static int ACHIEVEMENT_FULL_MOON_179 = 179;
	public static int ACHIEVEMENT_WOLFPACK_180 = 180;
	public static int ACHIEVEMENT_CELESTIALS_181 = 181;
	public static int ACHIEVEMENT_IGNI_BRONTO_COLLECTOR_182 = 182;
	public static int ACHIEVEMENT_FIREFLIES_183 = 183;
	public static int ACHIEVEMENT_CONFLAGRATION_184 = 184;
	public static int ACHIEVEMENT_FIRE_AND_FLAMES_185 = 185;
	public static int ACHIEVEMENT_IGNI_TRICE_COLLECTOR_186 = 186;
	public static int ACHIEVEMENT_SERENITY_187 = 187;
	public static int ACHIEVEMENT_FIREFIGHTERS_188 = 188;
	public static int ACHIEVEMENT_FLAMENCO_189 = 189;
	public static int ACHIEVEMENT_CORDIS_TRICE_COLLECTOR_190 = 190;
	public static int ACHIEVEMENT_LIONHEART_191 = 191;
	public static int ACHIEVEMENT_VALENTINES_192 = 192;
	public static int ACHIEVEMENT_FOXY_193 = 193;
	public static int ACHIEVEMENT_LUCKY_TRICE_COLLECTOR_194 = 194;
	public static int ACHIEVEMENT_TUATHA_D_DANANN_195 = 195;
	public static int ACHIEVEMENT_END_OF_THE_RAINBOW_196 = 196;
	public static int ACHIEVEMENT_TRIFOLIUM_197 = 197;
	public static int ACHIEVEMENT_WILDWOODS_198 = 198;
	public static int ACHIEVEMENT_MAPLE_BRONTO_COLLECTOR_199 = 199;
	public static int ACHIEVEMENT_LAGOON_200 = 200;
	/// <summary>
	/// ACHIEVEMENT_AUTUMN_201 is the highest id, so a new achievement would take 202.
	/// </summary>
	public static int ACHIEVEMENT_AUTUMN_201 = 201;
}
