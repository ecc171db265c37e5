/*
 * Pairs an int id with an ordered list of float x/y points, keeping the passed list itself.
 */
using UnityEngine;
using System.Collections.Generic;
public class CIsland0connections
{
	public int id;
	public List<CIsland0connections0points> points;
	public CIsland0connections(int _id, List<CIsland0connections0points> _points)
	{
		this.id = _id;
		this.points = _points;
	}
}
