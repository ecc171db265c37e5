/*
 * Base scroller whose virtual methods do nothing, except that GetItem returns null and GetNumItems
 * counts Items. Two records hold per-item layout settings, one editable in the inspector and one
 * plain class.
 */
using System.Collections.Generic;
using UnityEngine;

public class GUIScroller : MonoBehaviour
{	
	public Vector2 itemGaps;
	public Vector2 itemDimensions;
	public bool itemCentered = true;
	
	[HideInInspector]
	public List<GameObject> items = new List<GameObject>();
	public List<GameObject> Items
	{
		set 
		{
			items = value;
		}
		get 
		{
			return items;
		}
	}

	/// <summary>
	/// Subclasses override these to lay out items, page through them and remember the scroll
	/// position; here each call is a no-op.
	/// </summary>
	virtual public void Refresh()
	{
	}
	
	virtual public void RemoveItemAt(int pos)
	{
	}
	
	virtual public void ResetItems()
	{
	}
	
	virtual public void AddItems(List<GameObject> obj)
	{
	}

	virtual public void AddItemsDelayed(GameObject template, System.Collections.IList items, GameObject callbackObject, DelayedItemAdd callback)
	{
	}

	virtual public void InitAllItems()
	{
	}

	virtual public void ScrollToItem(int pos)
	{
	}

	virtual public GameObject GetItem(int pos)
	{
		return(null);
	}
	
	virtual public int GetNumItems()
	{
		return Items.Count;
	}
	
	virtual public void SavePosition()
	{
	}
	
	virtual public void RecallPosition()
	{
	}
	
	virtual public void ClearSavedPosition()
	{
	}
}

/// <summary>
/// Layout settings for one item: spans in cells, whether to break the row, and two free integers.
/// </summary>
public class GUIScrollerItemMB : MonoBehaviour
{
	public bool rowBreak = false;
	public int xSpan = 1;
	public int ySpan = 1;
	public int intParam1 = 0;
	public int intParam2 = 0;
}

/// <summary>
/// Plain copy of the same settings, built from values or from a GUIScrollerItemMB.
/// </summary>
public class GUIScrollerItem
{
	public bool rowBreak = false;
	public int xSpan = 1;
	public int ySpan = 1;
	public int intParam1 = 0;
	public int intParam2 = 0;
	
	/// <summary>
	/// ip2 defaults to 0, matching the field default.
	/// </summary>
	public GUIScrollerItem(int x, int y, bool rb, int ip, int ip2 = 0)
	{
		xSpan = x;
		ySpan = y;
		rowBreak = rb;
		intParam1 = ip;
		intParam2 = ip2;
	}
	
	public GUIScrollerItem(GUIScrollerItemMB mb)
	{
		xSpan = mb.xSpan;
		ySpan = mb.ySpan;
		rowBreak = mb.rowBreak;
		intParam1 = mb.intParam1;
		intParam2 = mb.intParam2;
	}
}
