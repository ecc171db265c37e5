/*
 * Describes one unlock entry: id, level, cost, an integer rectangle from start corner and size, a
 * list of int nests and a list of signs.
 */
using System.Collections.Generic;

public class CIsland0unlocks
{
	public int id;
	public int level;
	public int cost;
	public int startx;
	public int starty;
	public int width;
	public int height;
	public List<int> nests;
	public List<CIsland0unlocks0signs> signs;
	/// <summary>
	/// Keeps the passed lists themselves, with no copies or null checks.
	/// </summary>
	public CIsland0unlocks(int _id, int _level, int _cost, int _startx, int _starty, int _width, int _height, List<int> _nests, List<CIsland0unlocks0signs> _signs)
	{
		this.id = _id;
		this.level = _level;
		this.cost = _cost;
		this.startx = _startx;
		this.starty = _starty;
		this.width = _width;
		this.height = _height;
		this.nests = _nests;
		this.signs = _signs;
	}
}
