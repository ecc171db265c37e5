/// <summary>
/// A mutable pair of float x and y values, both set by the constructor.
/// </summary>
public class FPoint
{
    public float x;
    public float y;

    public FPoint(float _x, float _y)
    {
        x = _x;
        y = _y;
    }
}
