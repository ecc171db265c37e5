/// <summary>
/// Holds one gem purchase entry as a plain record with no logic. The nineteen constructor arguments
/// map one to one, in declaration order, onto the public fields of the same name, so callers must
/// pass them in exactly that sequence. Swapping two arguments of the same type, such as the several
/// int, string or float values, still compiles and stores each value in the other's field. No value
/// is validated or defaulted, and any field can be reassigned later.
/// </summary>
public class CCurrencyBuyGems
{
    public int id;
    public int amount;
    public int amount_facebook;
    public int cost;
    public int cost_facebook;
    public float free;
    public int index;
    public string ios_name;
    public string google_name;
    public string facebook_name;
    public string amazon_name;
    public string samsung_name;
    public float scale;
    public string title;
    public string description;
    public string image;
    public float fb_price_usd;
    public float fb_price_eur;
    public float fb_price_gbp;

    public CCurrencyBuyGems(int _id, int _amount, int _amount_facebook, int _cost, int _cost_facebook, float _free, int _index, string _ios_name, string _google_name, string _facebook_name, string _amazon_name, string _samsung_name, float _scale, string _title, string _description, string _image, float _fb_price_usd, float _fb_price_eur, float _fb_price_gbp)
    {
        id = _id;
        amount = _amount;
        amount_facebook = _amount_facebook;
        cost = _cost;
        cost_facebook = _cost_facebook;
        free = _free;
        index = _index;
        ios_name = _ios_name;
        google_name = _google_name;
        facebook_name = _facebook_name;
        amazon_name = _amazon_name;
        samsung_name = _samsung_name;
        scale = _scale;
        title = _title;
        description = _description;
        image = _image;
        fb_price_usd = _fb_price_usd;
        fb_price_eur = _fb_price_eur;
        fb_price_gbp = _fb_price_gbp;
    }
}
