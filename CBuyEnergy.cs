/// <summary>
/// Holds one energy purchase entry; the constructor copies its six arguments unchanged into the
/// same-named public fields, with no checks, so null or negative values pass through.
/// </summary>
public class CBuyEnergy
{
    public int id;
    public string name;
    public string desc;
    public int param;
    public int cost;
    public string pic;
    
    public CBuyEnergy(int _id, string _name, string _desc, int _param, int _cost, string _pic)
    {
        id = _id;
        name = _name;
        desc = _desc;
        param = _param;
        cost = _cost;
        pic = _pic;
    }
}
