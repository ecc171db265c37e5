/// <summary>
/// Holds one feed media entry; the constructor stores all five arguments as given, and does not
/// derive the two boolean flags from the picture and flash strings or check them against those
/// strings.
/// </summary>
public class CFeedMedia
{
    public int id;
    public string picture;
    public string flash;
    public bool hasParam;
    public bool hasFlash;

    public CFeedMedia(int _id, string _picture, string _flash, bool _hasParam, bool _hasFlash)
    {
        id = _id;
        picture = _picture;
        flash = _flash;
        hasParam = _hasParam;
        hasFlash = _hasFlash;
    }
}
