/*
 * Splits a list of GUI items into pages laid out as a grid. computeItemPositions gives each index
 * a rectangle and groups indices into pages. SetPage shows one page by moving its items to z -10
 * and every other created item to z -1e8. Items are either passed in ready-made or created lazily
 * through a DelayedItemAdd callback, with null slots in items marking objects not yet created. A
 * missing item is built when its page is shown, by GetItem, by InitAllItems, or one per frame in
 * LateUpdate while a time budget allows.
 */
using UnityEngine;
using System.Collections;
using System.Collections.Generic;

public class FlashGUIScroller : GUIScroller
{
	public Vector2 contDimensions;
	
	public FlashGUIButton leftArrow;
	public FlashGUIButton rightArrow;
	
	private int currentPage = 0;
	
	protected List<Rect> itemPositions = new List<Rect>();
	protected List<List<int>> pages = new List<List<int>>();
	
	private GameObject _template = null;
	private IList _parameters = null;
	private DelayedItemAdd _callback = null;
	private GameObject _callbackObject = null;
	
	/// <summary>
	/// Clamps currentPage to the existing pages and stores the result. With no pages it ends at 0.
	/// </summary>
	private int getCurrentPage()
	{
	    if (currentPage >= pages.Count)
	    {
	        currentPage = pages.Count - 1;
	    }
        if (currentPage < 0)
        {
            currentPage = 0;
        }
		return currentPage;
	}
	
	private void clear()
	{
		currentPage = 0;
		
		// The lists are replaced rather than cleared, so a list passed to an earlier AddItems is
		// not emptied.
		items = new List<GameObject>();
		pages = new List<List<int>>();
		
		if (leftArrow != null)
		{
			leftArrow.Enabled = false;
		}
		if (rightArrow != null)
		{
			rightArrow.Enabled = false;
		}
	}
	
	/// <summary>
	/// Within each INTERVAL_SIZE-second window, LateUpdate keeps creating items only while the time
	/// spent in initItem stays under INTERVAL_MAX_INIT_TIME.
	/// </summary>
	private float INTERVAL_SIZE = 1.0f;
	private float INTERVAL_MAX_INIT_TIME = 0.001f;
	
	private float intervalLeft = 0;
	private float intervalInitTime = 0;
	
	public override void AddItemsDelayed(GameObject template, IList parameters, GameObject callbackObject, DelayedItemAdd callback)
	{
		clear();
		
		_template = template;
		_parameters = parameters;
		_callback = callback;
		_callbackObject = callbackObject;
		
		// One null placeholder per parameter lets layout and paging run before any object exists.
		// Refresh then creates only the shown page's items.
		for (int i = 0; i < parameters.Count; ++i)
		{
			items.Add(null);
		}
		
		computeItemPositions();
		Refresh();
	}
	
	public override void AddItems(List<GameObject> items)
	{
		clear();
		
		this.items = items;
		computeItemPositions();
		
		for (int i = 0; i < items.Count; ++i)
		{
			items[i].transform.parent = transform;
			positionItem(items[i], i);
		}
		
		Refresh();
	}
	
	public override void ResetItems()
	{
		foreach (GameObject item in items)
		{
		    ObjectPool.Instance.Reclaim(item);
		}
		clear();
	}
	
	protected virtual void computeItemPositions()
	{
		itemPositions = new List<Rect>();
		pages = new List<List<int>>();		
		
		// A row holds one leading gap plus one item-and-gap per slot. For example, width 500, item
		// 100 and gap 20 give floor(480/120) = 4 slots.
		int xSlots = Mathf.FloorToInt((contDimensions.x - itemGaps.x) / (itemDimensions.x + itemGaps.x));
		int ySlots = Mathf.FloorToInt((contDimensions.y - itemGaps.y) / (itemDimensions.y + itemGaps.y));
		// startX centres the block: (500 - 120*4 + 20) / 2 = 20. So four items and three gaps (460
		// wide) sit 20 from each side.
		float startX = (contDimensions.x - (itemDimensions.x + itemGaps.x) * xSlots + itemGaps.x) / 2;
		float startY = (contDimensions.y - (itemDimensions.y + itemGaps.y) * ySlots + itemGaps.y) / 2;
		
		int tmpX = 0;
		int tmpY = 0;
		List<int> page = new List<int>();
		for (int i = 0; i < items.Count; ++i)
		{
			GUIScrollerItem item = null;
			if (items[i] != null)
			{
				GUIScrollerItemMB itemMB = items[i].GetComponent<GUIScrollerItemMB>();
				if (itemMB != null)
				{
					item = new GUIScrollerItem(itemMB);
				}
			}
			else
			{
    			// For an item not yet created, the span and row-break hints come from its
    			// parameter when that is a GUIScrollerItem.
    			object prm = _parameters[i];
    			if (prm is GUIScrollerItem)
    			{
                    item = prm as GUIScrollerItem;
    			}
            }
			
			// A plain item takes one slot. The rectangle height is negative because Y runs
			// downward.
			if (item == null)
			{
				itemPositions.Add(new Rect(startX + (itemGaps.x + itemDimensions.x) * tmpX, 
				                           -(startY + (itemGaps.y + itemDimensions.y) * tmpY), 
				                           itemDimensions.x, -itemDimensions.y));
				tmpX++;
			}
			else
			{
				itemPositions.Add(new Rect(startX + (itemGaps.x + itemDimensions.x) * tmpX, 
				                           -(startY + (itemGaps.y + itemDimensions.y) * tmpY), 
				                           itemDimensions.x * item.xSpan, -itemDimensions.y));
				tmpX += item.xSpan;
				// Adding xSlots pushes tmpX past the row end, so the next item starts a new row.
				if (item.rowBreak)
				{
					tmpX += xSlots;
				}
			}
			page.Add(i);
			
			// An item wider than the slots left is not moved down. It keeps its place and the next
			// item wraps.
			if (tmpX >= xSlots)	// reset position
			{
				tmpX = 0;
				tmpY++;
			}
			
			// A full grid closes the page. For example, with 4x2 plain slots, indices 0-7 form
			// page 0 and index 8 starts page 1.
			if (tmpY >= ySlots)
			{
				tmpX = 0;
				tmpY = 0;
				pages.Add(page);
				page = new List<int>();
			}
		}
		
		// An empty list still gets one empty page, so page lookups find an entry.
		if (page.Count > 0 || items.Count == 0)
		{
			pages.Add(page);
		}
	}
	
	private void positionItem(GameObject obj, int pos)
	{
		Rect rect = itemPositions[pos];
		float posX = rect.x;
		float posY = rect.y;
		
		// The rectangle height is negative, so adding half of it moves the point down to the
		// centre.
		if (itemCentered)
		{
			posX = posX + rect.width / 2f;
			posY = posY + rect.height / 2f;
		}
		
		obj.transform.localPosition = new Vector3(posX, posY, -10);
	}
	
	public override void RemoveItemAt(int pos)
	{
	    ObjectPool.Instance.Reclaim(items[pos]);
	    
		items.RemoveAt(pos);
		// Parameters are removed in step with items, so the same index still matches for lazy
		// creation.
		if (_parameters != null)
		{
			_parameters.RemoveAt(pos);
		}
		
		computeItemPositions();
		// Removal shifts every later index, so each created item is moved to its new slot and its
		// visibility is checked against the new pages.
		for (int i = 0; i < items.Count; ++i)
		{
			if (items[i] != null)
			{
				positionItem(items[i], i);
				setItemActivity(i, isItemActive(i));
			}
		}
		Refresh();
	}
	
	public void NextPage(string param)
	{
		SetPage(currentPage + 1);
	}
	
	public void PrevPage(string param)
	{
		SetPage(currentPage - 1);
	}
	
	public override void Refresh()
	{
		SetPage(currentPage);
	}
	
	public override GameObject GetItem(int pos)
	{
		// An index past the end returns null. Otherwise the item is created if missing and given
		// its page visibility.
		if (pos >= items.Count)
		{
			return null;
		}
		
		initAndPositionItem(pos);
		return items[pos];
	}
	
	public override void ScrollToItem(int pos)
	{
		// Shows the first page that holds pos. An index found on no page leaves the page
		// unchanged.
		for (int i = 0; i < pages.Count; ++i)
		{
			List<int> page = pages[i];
			foreach (int p in page)
			{
				if (p == pos)
				{
					SetPage(i);
					return;
				}
			}
		}
	}
	
	private void initItem(int i)
	{
		if (items[i] == null)
		{
			// Real time spent in the callback is added to the window total that LateUpdate checks.
			float tTime = Time.realtimeSinceStartup;
			GameObject obj = _callback(_template, _parameters[i], _callbackObject);
			obj.transform.parent = transform;
			positionItem(obj, i);
			items[i] = obj;
			intervalInitTime += (Time.realtimeSinceStartup - tTime);
		}
	}
	
	private bool isItemActive(int pos)
	{
		List<int> current = pages[getCurrentPage()];
		foreach (int p in current)
		{
			if (p == pos)
			{
				return true;
			}
		}
		return false;
	}
	
	private void initAndPositionItem(int i)
	{
		bool isVisible = isItemActive(i);
		
		initItem(i);
		setItemActivity(i, isVisible);
	}
	
	private void setItemActivity(int i, bool isActive)
	{
		if (items[i] != null)
		{
			// Only z changes, to -10 when shown and -1e8 when hidden. x and y stay as they are.
			items[i].transform.localPosition = new Vector3(items[i].transform.localPosition.x, items[i].transform.localPosition.y, isActive ? -10 : (float)-1e8);
		}
	}

	#region saving and recalling position
	
	/// <summary>
	/// The saved index is clamped only when RecallPosition passes it to SetPage.
	/// </summary>
	private int savedPage = 0;

	public override void SavePosition()
	{
    	savedPage = getCurrentPage();
	}
	
	public override void RecallPosition()
	{
    	SetPage(savedPage);
	}
	
	public override void ClearSavedPosition()
	{
    	savedPage = 0;
	}

	#endregion

	public void SetPage(int page)
	{
		// Starts a fresh budget window. The time spent creating this page's items then counts
		// against it, so a costly page holds back lazy creation until the next window.
		intervalLeft = INTERVAL_SIZE;
		intervalInitTime = 0;
		
		int numPages = pages.Count;
		// Out-of-range pages are clamped. With 3 pages, 5 becomes 2 and -1 becomes 0.
		if (page >= numPages)
		{
			page = numPages - 1;
		}
		if (page < 0)
		{
			page = 0;
		}
		
		for (int i = 0; i < pages.Count; ++i)
		{
			List<int> pg = pages[i];
			bool isVis = i == page;
			
			foreach (int j in pg)
			{
				// Only the shown page's missing items are created. Other pages touch only objects
				// that already exist.
				if (isVis)
				{
					initItem(j);
					setItemActivity(j, isVis);
				}
				else if (items[j] != null)
				{
					setItemActivity(j, isVis);
				}
			}
		}
		if (leftArrow != null)
		{
			// An arrow is enabled only when there is a page in its direction. With a single page,
			// both arrows are disabled.
			leftArrow.Enabled = page > 0;
		}
		if (rightArrow != null)
		{
			rightArrow.Enabled = page < numPages - 1;
		}
		
		currentPage = page;
	}
	
	private void LateUpdate()
	{
		intervalLeft -= Time.deltaTime;
		if (intervalLeft < 0)
		{
			intervalLeft = INTERVAL_SIZE;
			intervalInitTime = 0;
		}
		
		// While under budget, at most one missing item (the lowest index) is created per frame.
		if (intervalInitTime < INTERVAL_MAX_INIT_TIME)
		{
			for (int i = 0; i < items.Count; ++i)
			{
				if (items[i] == null)
				{
					initAndPositionItem(i);
					break;
				}
			}
		}
	}
	
	/// <summary>
	/// Creates every remaining item at once, without the time budget.
	/// </summary>
	public override void InitAllItems()
	{
		for (int i = 0; i < items.Count; ++i)
		{
			if (items[i] == null)
			{
				GameObject obj = _callback(_template, _parameters[i], _callbackObject);
				obj.transform.parent = transform;
				positionItem(obj, i);
				items[i] = obj;
				setItemActivity(i, isItemActive(i));
			}
		}
	}
}
