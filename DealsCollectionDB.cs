/*
 * Plain data holders for deal records; each constructor only copies its arguments into public
 * fields, and CDealGems groups per-item free values in a dictionary keyed by int.
 */
using UnityEngine;
using System.Collections.Generic;

public class CDeal
{
	public int id;
	public int valid_from;
	public int valid_to;

	public CDeal(int _id, int _valid_from, int _valid_to)
	{
		id = _id;
		valid_from = _valid_from;
		valid_to = _valid_to;
	}
}

public class CDealGems0items
{
	public int id;
	public float free;
	
	public CDealGems0items(int _id, float _free)
	{
		id = _id;
		free = _free;
	}
}
				
public class CDealGems
{
	public int id;
	public int valid_from;
	public int valid_to;
	/// <summary>
	/// Holds the caller's dictionary reference, not a copy, so later edits to it show here; a null
	/// argument is kept as null.
	/// </summary>
	public Dictionary<int, CDealGems0items> items;
	
	public CDealGems(int _id, int _valid_from, int _valid_to, Dictionary<int, CDealGems0items> _items)
	{
		id = _id;
		valid_from = _valid_from;
		valid_to = _valid_to;
		items = _items;
	}
}

public class CInitialDealGems
{
	public int id;
	public float free;
	
	public CInitialDealGems(int _id, float _free)
	{
		id = _id;
		free = _free;
	}
}
