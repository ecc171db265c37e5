/*
 * Shows one page of a vertical list at a time. AddItem only parents and counts, so callers must
 * call SetTop or Refresh afterwards to place anything. SetTop recomputes the page size, clamps the
 * top index, positions visible items, hides the rest and keeps the scroll bar in step. The bar
 * calls SetTopPerc while it is dragged.
 */
using System.Collections.Generic;
using UnityEngine;

public class GUIScrollContainerScript : MonoBehaviour
{	
	public float itemGap;
	public Vector2 itemDimensions;
	public Vector2 contDimensions;
	public GUIScrollBarScript scrollBar;
	public bool itemCentered = true;
	
	/// <summary>
	/// Starts at 1 and is recomputed only in SetTop.
	/// </summary>
	private int itemsPerPage = 1;
	private int numItems;
	private int currentTop;
	
	private List<GameObject> items = new List<GameObject>();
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
		foreach (GameObject obj in items) {
			ObjectPool.Instance.Reclaim(obj);
		}
		items = new List<GameObject>();
		numItems = 0;
		currentTop = 0;
		
		scrollBar.Enabled = false;
	}
	
	private void positionItem(GameObject obj, int pos)
	{
		float xOff = (contDimensions.x - itemDimensions.x) / 2;
		// Centres a full page of items vertically. With a container of 500, items of 90 and a gap
		// of 10, (500 - 100*4 + 10)/2 = 55, so row p sits at 55 + 100p, negated because y runs
		// downward.
		float yOff = (contDimensions.y - (itemDimensions.y + itemGap) * itemsPerPage + itemGap) / 2;
			
		float xPos = xOff;
		float yPos = yOff + (itemGap + itemDimensions.y) * pos;
		if(itemCentered) {
			xPos += itemDimensions.x / 2;
			yPos += itemDimensions.y / 2;
		}
		
		obj.transform.localPosition = new Vector3(xPos, -yPos, -10);
		Utils.ObjectActive(obj, true);
	}
	
	public void AddItem(GameObject obj)
	{
		obj.transform.parent = transform;
		items.Add(obj);
		numItems++;
	}
	
	public void SetTopPerc(float topPerc)
	{
		if(numItems <= itemsPerPage) {
			SetTop(0);
		} else {
			// Passes false so SetTop does not move the bar that is being dragged.
			SetTop(Mathf.RoundToInt(topPerc * (numItems - itemsPerPage)), false);
		}
	}
	
	public void Refresh() 
	{
		SetTop(currentTop);
	}
	
	public int GetTop()
	{
		return currentTop;
	}
	
	public void SetTop(int topIndex)
	{
		SetTop(topIndex, true);
	}
	
	public void SetTop(int topIndex, bool updateBar)
	{
		// A page holds n items and n-1 gaps: (500 - 10) / (90 + 10) floors to 4.
		itemsPerPage = Mathf.FloorToInt((contDimensions.y - itemGap) / (itemDimensions.y + itemGap));
		
		if(updateBar) {
			if(numItems <= itemsPerPage) {
				scrollBar.Enabled = false;
			} else {
				scrollBar.SetHeight(contDimensions.y, (float) itemsPerPage / (float) numItems);
			}
		}
		
		// Pulls the top index back so the last page stays full. With fewer items than a page this
		// goes negative, and the next check resets it to 0.
		if(topIndex + itemsPerPage > numItems) {
			topIndex = numItems - itemsPerPage;
		}
		if(topIndex < 0) {
			topIndex = 0;
		}
		
		int firstIndex = topIndex;
		int lastIndex = topIndex + itemsPerPage;
		
		if(lastIndex > numItems) {
			lastIndex = numItems;
		}
		
		for(int i = 0; i < numItems; i++) {
			if(firstIndex <= i && i < lastIndex) {
				positionItem(items[i], i - firstIndex);
			} else {
				Utils.ObjectActive(items[i], false);
				// Hidden items are also moved far out of view.
				items[i].transform.localPosition = new Vector3(-10000, 10000, 0);
			}
		}
		
		currentTop = topIndex;
		
		if(updateBar) {
			if(numItems <= itemsPerPage) {
				scrollBar.Enabled = false;
			} else {
				scrollBar.SetPosition((float) topIndex / (numItems - itemsPerPage));
			}
		}
	}
}
