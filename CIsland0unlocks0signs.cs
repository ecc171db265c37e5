/*
 * Holds a sign's integer x/y position and integer rotation, stored without any range checks.
 */
using UnityEngine;
public class CIsland0unlocks0signs
{
	public int x;
	public int y;
	public int rotation;
	public CIsland0unlocks0signs(int _x, int _y, int _rotation)
	{
		this.x = _x;
		this.y = _y;
		this.rotation = _rotation;
	}
}
