/*
 * Holds one creature kind: its names, its default look, two distance values and the id lists of
 * the creatures of that kind, all set once by the constructor from positional arguments.
 */
using System.Collections.Generic;

/// <summary>
/// One kind of creature with its default look and the ids of the creatures of that kind.
/// </summary>
public class CKind
{
	public int id;
	public string name;
	public string name_plural;
	public string object_name;
	public int default_marking;
	public int default_skin_color;
	/// <summary>
	/// For the section 11 T-Rex kind this is the first of default_marking_colors, which is the
	/// kind's lowest marking colour id.
	/// </summary>
	public int default_marking_color;
	public List<int> default_marking_colors;
	public float additional_distance;
	public float additional_distance_feed;
	public List<int> dinos;
	public List<int> dinos_cannot_be_bred;
	public List<int> dinos_common;

	/// <summary>
	/// _factor1 and _factor2 fill additional_distance and additional_distance_feed. The lists are
	/// kept by reference, not copied, so later changes the caller makes to them show through this
	/// kind.
	/// </summary>
	public CKind(int _id, string _name, string _name_plural, string _object_name, int _default_marking, int _default_skin_color, int _default_marking_color, List<int> _default_marking_colors, float _factor1, float _factor2, int _flag, List<int> _dinos, List<int> _dinos_cannot_be_bred, List<int> _dinos_common)
	{
		this.id = _id;
		this.name = _name;
		this.name_plural = _name_plural;
		this.object_name = _object_name;
		this.default_marking = _default_marking;
		this.default_skin_color = _default_skin_color;
		this.default_marking_color = _default_marking_color;
		this.default_marking_colors = _default_marking_colors;
		this.additional_distance = _factor1;
		this.additional_distance_feed = _factor2;
		this.dinos = _dinos;
		this.dinos_cannot_be_bred = _dinos_cannot_be_bred;
		this.dinos_common = _dinos_common;
	}
}
