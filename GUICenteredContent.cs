/*
 * Keeps a list of child items for layout. AddItem parents an object under this transform, counts
 * it and calls positionItems, which is empty here for subclasses to fill. ResetItems hands every
 * item back to ObjectPool.
 */
using UnityEngine;
using System.Collections.Generic;

public class GUICenteredContent : MonoBehaviour
{
	public Vector2 itemDimensions;
	public bool isPacked;

	public bool itemCentered = true;
	/// <summary>
	/// Counts only items added through AddItem; assigning Items leaves it unchanged.
	/// </summary>
	protected int numItems;
	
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
	
	public void ResetItems()
	{
		foreach(GameObject obj in items) {
			ObjectPool.Instance.Reclaim(obj);
		}
		items = new List<GameObject>();
		numItems = 0;
	}
	
	public void AddItem(GameObject obj)
	{
		obj.transform.parent = transform;
		items.Add(obj);
		numItems++;
		
		positionItems();
	}
	
	protected virtual void positionItems()
	{
	}
}
