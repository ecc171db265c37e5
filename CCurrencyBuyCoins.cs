/// <summary>
/// Holds one coin purchase entry; the constructor stores its five arguments as given, and every
/// field stays publicly writable afterwards.
/// </summary>
public class CCurrencyBuyCoins
{
    public int id;
    public int amount;
    public int cost;
    public int index;
    public float scale;

    public CCurrencyBuyCoins(int _id, int _amount, int _cost, int _index, float _scale)
    {
        id = _id;
        amount = _amount;
        cost = _cost;
        index = _index;
        scale = _scale;
    }
}
