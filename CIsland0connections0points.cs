/*
 * Holds one float x/y pair, the element type of a connection's point list.
 */
using UnityEngine;
public class CIsland0connections0points
{
	public float x;
	public float y;
	public CIsland0connections0points(float _x, float _y)
	{
		this.x = _x;
		this.y = _y;
	}
}
