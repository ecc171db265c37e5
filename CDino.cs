/// <summary>
/// One creature of the catalogue: its kind, marking, colors and rarity by id, and its limited
/// window (times in seconds; some rows write them as long). The rows give the last four values positionally, after _SporeReward, or under the
/// el_ names; each of those names fills the same field.
/// </summary>
public class CDino
{
	public int id;
	public int cost;
	public int kind;
	public int marking;
	public int skin_color;
	public int marking_color;
	public int rarity;
	public int maturation_time;
	public int tame_xp;
	public bool cannot_be_bred;
	public int enabled_from;
	public int enabled_to;
	public string name;

	public CDino(int _id, int _cost, int _kind, int _marking, int _skin_color, int _marking_color, int _rarity, int _maturation_time, int _tame_xp, bool _SporeReward = false, long _enabled_from = 0, long _enabled_to = 0, string _name = "", bool? el_predator = null, long? el_ecotipo = null, long? el_tipo = null, string name = null)
	{
		this.id = _id;
		this.cost = _cost;
		this.kind = _kind;
		this.marking = _marking;
		this.skin_color = _skin_color;
		this.marking_color = _marking_color;
		this.rarity = _rarity;
		this.maturation_time = _maturation_time;
		this.tame_xp = _tame_xp;
		this.cannot_be_bred = el_predator ?? _SporeReward;
		this.enabled_from = (int)(el_ecotipo ?? _enabled_from);
		this.enabled_to = (int)(el_tipo ?? _enabled_to);
		this.name = name ?? _name;
	}
}
