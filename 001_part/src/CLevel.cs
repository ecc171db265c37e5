/// <summary>
/// A player level: its coin amounts and the reward (REWARD_* type and value) for reaching it.
/// </summary>
public class CLevel
{
	public int id;
	public int base_coins;
	public int friend_coins;
	public int reward_type;
	public int reward_value;
	public int coins;

	public CLevel(int _id, int _base_coins, int _xp, int _friend_coins, int _reward_type, int _reward_value, int _energy, int _coins, int _gems)
	{
		this.id = _id;
		this.base_coins = _base_coins;
		this.friend_coins = _friend_coins;
		this.reward_type = _reward_type;
		this.reward_value = _reward_value;
		this.coins = _coins;
	}
}
