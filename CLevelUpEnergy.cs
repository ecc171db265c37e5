/// <summary>
/// The energy given on level-up for levels fromLevel to toLevel, both included.
/// </summary>
public class CLevelUpEnergy
{
	public int fromLevel;
	public int toLevel;
	public int val;

	public CLevelUpEnergy(int _fromLevel, int _toLevel, int _val)
	{
		this.fromLevel = _fromLevel;
		this.toLevel = _toLevel;
		this.val = _val;
	}
}
