/*
 * Fills a caller-supplied dictionary with ten quest chains, ids 978 to 987, and defines the plain
 * data holders CQuest, CQuestImage and CQuestChain. AddQuestChains978To987 writes into the
 * dictionary it is given and returns nothing, so the caller owns the dictionary and its contents
 * afterwards. The three classes only copy constructor arguments into public fields, with no
 * checks. Any agreement between a chain's quest_ids, its last_quest_id and CQuest.chain_id
 * therefore depends entirely on the data passed in.
 */
using System.Collections.Generic;

public partial class Quests {
	/// <summary>
	/// Uses indexer assignment, so a key already present is overwritten instead of raising an
	/// exception, and calling this twice leaves the same ten entries. Each chain holds one quest
	/// whose id is also its last_quest_id. The quest ids rise by 20 per chain, from 49560 for chain
	/// 978 to 49740 for chain 987.
	/// </summary>
	private static void AddQuestChains978To987(Dictionary<int, CQuestChain> builder) {
		// Each valid_to is one less than the valid_from of the chain with the next-lower id. For
		// example, 979 ends at 1433116799 and 978 starts at 1433116800, so the windows abut
		// without overlap when both ends are read as inclusive.
		builder[978] = new CQuestChain(978, "Diabolic Damien", "Diabolic Damien", 2, 1433116800, 1435708799, 7, 20, 0, new List<int> {
			49560
		}, 49560, false, false);
		builder[979] = new CQuestChain(979, "Chef Christopher", "Chef Christopher", 2, 1430438400, 1433116799, 7, 20, 0, new List<int> {
			49580
		}, 49580, false, false);
		builder[980] = new CQuestChain(980, "Angelic Alice", "Angelic Alice", 2, 1427846400, 1430438399, 7, 20, 0, new List<int> {
			49600
		}, 49600, false, false);
		builder[981] = new CQuestChain(981, "Proud Patrick", "Proud Patrick", 2, 1423958400, 1427846399, 7, 20, 0, new List<int> {
			49620
		}, 49620, false, false);
		builder[982] = new CQuestChain(982, "Magical Max", "Magical Max", 2, 1420070400, 1423958399, 7, 20, 0, new List<int> {
			49640
		}, 49640, false, false);
		builder[983] = new CQuestChain(983, "Stunning Santa", "Stunning Santa", 2, 1417392000, 1420070399, 7, 20, 0, new List<int> {
			49660
		}, 49660, false, false);
		builder[984] = new CQuestChain(984, "Pilgrim Pete", "Pilgrim Pete", 2, 1414800000, 1417391999, 7, 20, 0, new List<int> {
			49680
		}, 49680, false, false);
		builder[985] = new CQuestChain(985, "Pumpkin Percy", "Pumpkin Percy", 2, 1413417600, 1414799999, 7, 20, 0, new List<int> {
			49700
		}, 49700, false, false);
		builder[986] = new CQuestChain(986, "Zombie Zoe", "Zombie Zoe", 2, 1412121600, 1413417599, 7, 20, 0, new List<int> {
			49720
		}, 49720, false, false);
		builder[987] = new CQuestChain(987, "Cowboy Colin", "Cowboy Colin", 2, 1409529600, 1412121599, 7, 20, 0, new List<int> {
			49740
		}, 49740, false, false);
	}
}
/// <summary>
/// Fields ending in 2 form a second set parallel to the unsuffixed progress_ and hint fields, and
/// each is filled from its own constructor argument.
/// </summary>
public class CQuest {
	public int id;
	public int coins;
	public int xp;
	public int coins_xp_daily_base;
	public int image;
	public int giver;
	public string title;
	public string initial;
	public string progress_text;
	public int progress_max;
	public int progress_finish;
	public int progress_special;
	public int progress_type;
	public int progress_param;
	public int progress_paramx;
	public int progress_image;
	public string progress_text2;
	public int progress_max2;
	public int progress_finish2;
	public int progress_special2;
	public int progress_type2;
	public int progress_param2;
	public int progress_paramx2;
	public int progress_image2;
	public string hint;
	public string hint2;
	public string hint_mobile;
	public string hint_mobile2;
	public string final;
	public int requires_id;
	public int requires_level;
	public int reward_type;
	public int reward_value;
	public bool mobile_only;
	public bool facebook_only;
	public int chain_id;
	/// <summary>
	/// Copies each of the 36 arguments into the field of the same name, with no validation, so null
	/// strings and any numeric values are stored exactly as given.
	/// </summary>
	public CQuest(int _id, int _coins, int _xp, int _coins_xp_daily_base, int _image, int _giver, string _title, string _initial, string _progress_text, int _progress_max, int _progress_finish, int _progress_special, int _progress_type, int _progress_param, int _progress_paramx, int _progress_image, string _progress_text2, int _progress_max2, int _progress_finish2, int _progress_special2, int _progress_type2, int _progress_param2, int _progress_paramx2, int _progress_image2, string _hint, string _hint2, string _hint_mobile, string _hint_mobile2, string _final, int _requires_id, int _requires_level, int _reward_type, int _reward_value, bool _mobile_only, bool _facebook_only, int _chain_id) {
		id = _id;
		coins = _coins;
		xp = _xp;
		coins_xp_daily_base = _coins_xp_daily_base;
		image = _image;
		giver = _giver;
		title = _title;
		initial = _initial;
		progress_text = _progress_text;
		progress_max = _progress_max;
		progress_finish = _progress_finish;
		progress_special = _progress_special;
		progress_type = _progress_type;
		progress_param = _progress_param;
		progress_paramx = _progress_paramx;
		progress_image = _progress_image;
		progress_text2 = _progress_text2;
		progress_max2 = _progress_max2;
		progress_finish2 = _progress_finish2;
		progress_special2 = _progress_special2;
		progress_type2 = _progress_type2;
		progress_param2 = _progress_param2;
		progress_paramx2 = _progress_paramx2;
		progress_image2 = _progress_image2;
		hint = _hint;
		hint2 = _hint2;
		hint_mobile = _hint_mobile;
		hint_mobile2 = _hint_mobile2;
		final = _final;
		requires_id = _requires_id;
		requires_level = _requires_level;
		reward_type = _reward_type;
		reward_value = _reward_value;
		mobile_only = _mobile_only;
		facebook_only = _facebook_only;
		chain_id = _chain_id;
	}
}
/// <summary>
/// Pairs an id with a name and a filename, and the constructor stores all three unchecked.
/// </summary>
public class CQuestImage {
	public int id;
	public string name;
	public string filename;
	public CQuestImage(int _id, string _name, string _filename) {
		id = _id;
		name = _name;
		filename = _filename;
	}
}
public class CQuestChain {
	public int id;
	public string name;
	public string event_name;
	public int type;
	/// <summary>
	/// valid_from and valid_to are plain int, so they are limited to the signed 32-bit range; the
	/// chains above use values around 1.4 billion.
	/// </summary>
	public int valid_from;
	public int valid_to;
	public int reward_type;
	public int reward_value;
	public int reward_class;
	/// <summary>
	/// Keeps the caller's list reference rather than a copy, so later changes to that list show
	/// through this chain. In every chain above it holds a single id equal to last_quest_id.
	/// </summary>
	public List<int> quest_ids;
	public int last_quest_id;
	public bool mobile_only;
	public bool facebook_only;
	public CQuestChain(int _id, string _name, string _event_name, int _type, int _valid_from, int _valid_to, int _reward_type, int _reward_value, int _reward_class, List<int> _quest_ids, int _last_quest_id, bool _mobile_only, bool _facebook_only) {
		id = _id;
		name = _name;
		event_name = _event_name;
		type = _type;
		valid_from = _valid_from;
		valid_to = _valid_to;
		reward_type = _reward_type;
		reward_value = _reward_value;
		reward_class = _reward_class;
		quest_ids = _quest_ids;
		last_quest_id = _last_quest_id;
		mobile_only = _mobile_only;
		facebook_only = _facebook_only;
	}
}
