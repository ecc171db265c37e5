using System;
using UnityEngine;

/// <summary>
/// Container class for information related to buildings themselves
/// </summary>
public class CBuilding {
	/// <summary>
    /// ID of the building.
	/// </summary>
	public int id;

	/// <summary>
    /// Name of the building
	/// </summary>
	public string name;

	/// <summary>
    /// Description of the building.
	/// </summary>
	public string description;

	/// <summary>
	/// Type of the building.
	/// </summary>
	public int type;

	/// <summary>
	/// The cost to buy or upgrade building
	/// </summary>
	public int cost;

	/// <summary>
	/// Coefficient raising price of each floors
	/// </summary>
	public float cost_coef;

	/// <summary>
	/// Currency type.
	/// </summary>
	public int currency;

	/// <summary>
	/// How much happiness the building provides
	/// </summary>
	public int happiness;

	/// <summary>
	/// What level to unlock the building at
	/// </summary>
	public int level;

	/// <summary>
	/// If the building can be rotated by the user
	/// </summary>
	public bool can_rotate;

	/// <summary>
	/// If the building is rotated at only 90-degree increments
	/// </summary>
	public bool half_rotate;

	/// <summary>
	/// Width of the building
	/// </summary>
	public int width;

	/// <summary>
	/// Height of the building
	/// </summary>
	public int height;

	/// <summary>
	/// Resource name of the building.
	/// </summary>
	public string object_name;

	/// <summary>
	/// If the building can be bought in the first place
	/// </summary>
	public bool can_be_bought;

	/// <summary>
	/// If the player can place more than one of the building
	/// </summary>
	public bool multiple_placements;

	/// <summary>
	/// Whether the building is temporary or not
	/// </summary>
	public bool temporary;

	/// <summary>
	/// Pathfinding value of the building.
	/// </summary>
	public string pathfinding;

	/// <summary>
	/// Whether the building can only be sold, not moved
	/// </summary>
	public bool sell_only;

	/// <summary>
	/// The size coefficient for additional floors
	/// </summary>
	public float size_coef;

	/// <summary>
	/// ID of the quest linked to this building
	/// </summary>
	public int quest_id;

	/// <summary>
	/// The day that the building becomes unlocked
	/// </summary>
	public int unlock_day;

	/// <summary>
	/// Sorting index in ascending order
	/// </summary>
	public int sort_index;

	/// <summary>
    /// In-game id of the building.
	/// </summary>
	public int unique_id;

	/// <summary>
    /// The content version of the building.
	/// </summary>
	public int content_version;

	/// <summary>
	/// Copies every argument into the field of the same name, with no validation, clamping or
	/// defaulting. Null strings, zero sizes and negative costs or coefficients are stored exactly
	/// as given. The parameter list is positional and long, so adjacent arguments of the same type
	/// (width and height, level, quest_id, unlock_day, sort_index, unique_id and content_version,
	/// or cost_coef and size_coef) can be swapped by a caller without any compile error. Both id
	/// and unique_id are kept as separate values and nothing here ties one to the other.
	/// </summary>
	public CBuilding(int _id, string  _name, string _description, int _type, int _cost, float _cost_coef, int _currency, int _happiness, int _level, bool _can_rotate, bool _half_rotate, int _width, int _height, string _object_name, bool _can_be_bought, bool _multiple_placements, bool _temporary, string _pathfinding, bool _sell_only, float _size_coef, int _quest_id, int _unlock_day, int _sort_index, int _unique_id, int _content_version){
        id = _id;
        name = _name;
        description = _description;
        type = _type;
        cost = _cost;
        cost_coef = _cost_coef;
        currency = _currency;
        happiness = _happiness;
        level = _level;
        can_rotate = _can_rotate;
        half_rotate = _half_rotate;
        width = _width;
        height = _height;
        object_name = _object_name;
        can_be_bought = _can_be_bought;
        multiple_placements = _multiple_placements;
        temporary = _temporary;
        // Pathfinding is kept as a raw string; its meaning is left to whatever reads it.
        pathfinding = _pathfinding;
        sell_only = _sell_only;
        // The size coefficient is stored alongside the cost coefficient but nothing here applies
        // either one to a floor count.
        size_coef = _size_coef;
        quest_id = _quest_id;
        unlock_day = _unlock_day;
        sort_index = _sort_index;
        unique_id = _unique_id;
        content_version = _content_version;
	}
}
