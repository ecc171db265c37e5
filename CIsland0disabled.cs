/*
 * Holds one integer x/y pair; CIsland keeps a list of these.
 */
using UnityEngine;
public class CIsland0disabled
{
	public int x;
	public int y;
	public CIsland0disabled(int _x, int _y)
	{
		this.x = _x;
		this.y = _y;
	}
}
