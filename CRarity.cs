/// <summary>
/// A rarity step: its gem prices and the text color index and hex color it is shown in.
/// </summary>
public class CRarity
{
	public int id;
	public string name;
	public int collection_unlock_price;
	public int tame_gems;
	public string color_hex;
	public int color_index;
	public int train_gems;

	public CRarity(int _id, float _chance, float _factor1, float _factor2, float _factor3, string _name, int _collection_unlock_price, int _tame_gems, string _color_hex, int _color_index, int _train_gems)
	{
		this.id = _id;
		this.name = _name;
		this.collection_unlock_price = _collection_unlock_price;
		this.tame_gems = _tame_gems;
		this.color_hex = _color_hex;
		this.color_index = _color_index;
		this.train_gems = _train_gems;
	}
}
