/// <summary>
/// A player level: the xp and happiness it takes, its coin amounts and the reward (REWARD_* type
/// and value) for reaching it.
/// </summary>
public class CLevel
{
	public int id;
	public int xp;
	public int happiness;
	public int coins;
	public int reward_type;
	public int reward_value;
	public int friend_coins;
	public int base_coins;
	public int happiness_per_unit;

	public CLevel(int _id, int _xp, int _happiness, int _coins, int _reward_type, int _reward_value, int _friend_coins, int _base_coins, int _happiness_per_unit)
	{
		this.id = _id;
		this.xp = _xp;
		this.happiness = _happiness;
		this.coins = _coins;
		this.reward_type = _reward_type;
		this.reward_value = _reward_value;
		this.friend_coins = _friend_coins;
		this.base_coins = _base_coins;
		this.happiness_per_unit = _happiness_per_unit;
	}
}
