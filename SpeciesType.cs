/// <summary>
/// Kind ids under the names some creature rows give them (the kind is the third CDino argument).
/// </summary>
public static class SpeciesType
{
	public const int herbi = 2;
	public const int omni = 3;
}
