/*
 * Holds one island's data: an id, two names, an integer rectangle given by startx, starty, width
 * and height, a camera_edge value, unlock entries and connections keyed by int, and a list of
 * disabled x/y points.
 */
using System.Collections.Generic;

public class CIsland
{
	public int id;
	public string name;
	public string name_sign;
	public int startx;
	public int starty;
	public int width;
	public int height;
	public int camera_edge;
	public Dictionary<int, CIsland0unlocks> unlocks;
	public Dictionary<int, CIsland0connections> connections;
	public List<CIsland0disabled> disabled;
	/// <summary>
	/// Stores every argument as given with no checks, so the dictionaries and list are shared with
	/// the caller and nulls are kept.
	/// </summary>
	public CIsland(int _id, string _name, string _name_sign, int _startx, int _starty, int _width, int _height, int _camera_edge, Dictionary<int, CIsland0unlocks> _unlocks, Dictionary<int, CIsland0connections> _connections, List<CIsland0disabled> _disabled)
	{
		this.id = _id;
		this.name = _name;
		this.name_sign = _name_sign;
		this.startx = _startx;
		this.starty = _starty;
		this.width = _width;
		this.height = _height;
		this.camera_edge = _camera_edge;
		this.unlocks = _unlocks;
		this.connections = _connections;
		this.disabled = _disabled;
	}
}
