/// <summary>
/// A row of the hurry-up-maturation table; the catalogue holds no rows of it.
/// </summary>
public class CDinoHurryUpMaturation
{
}
