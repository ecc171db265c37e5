/*
 * Lays items out in a grid of as many columns as fit the container width and scrolls it
 * vertically. A single drag, from a touch or the emulated left mouse button, changes currentTop,
 * with momentum after release, and positionTop clamps the offset and moves the transform. Items
 * arrive ready-made through AddItems, or as null placeholders through AddItemsDelayed. initItem
 * builds each placeholder with the stored callback when it scrolls into view, or during idle time
 * in LateUpdate under a creation-time budget. Both entry points call clear, which sets the
 * container size used by layout and scrolling.
 */
using UnityEngine;
using System.Collections;
using System.Collections.Generic;

public class MobileGUIScroller : GUIScroller
{
	protected const float SPEED_THRESHOLD = 0.01f;
	protected const float SPEED_DAMPING = 2.0f;
	
	public float topGap;
	public float botGap;
	public float leftGap;
	public Vector2 constraints;
	
	public bool isFullscreen = true;
	public bool preloadOffscreenItems = true;
	
	protected bool shouldMoveMinimal;
	protected Vector2 startingMousePosition;
	
	protected float contHeight, contWidth;
	
	protected float currentTop;
	protected float currentLeft;
	
	/// <summary>
	/// These start far from any real offset, so the first checkDelayedItems call sees movement
	/// above its 5-unit threshold.
	/// </summary>
	protected float lastTop = 100000000, lastLeft = 100000000;
	
	protected float speedX, speedY;
	
	protected List<Rect> itemPositions = new List<Rect>();
	
	protected Vector2 contDimensions;
	
	protected bool touchActive;
	
	protected float lastTouchY, lastTouchX;
	
	protected Vector2 initialLocalPos;
	
	protected GameObject _template;
	protected IList _parameters;
	protected DelayedItemAdd _callback;
	protected GameObject _callbackObject;
	
	protected float intervalLeft;
	/// <summary>
	/// Idle-time creation budget: LateUpdate builds placeholders only while intervalInitTime, the
	/// seconds spent building in the current 0.1 s window, is under 0.01 s.
	/// </summary>
	protected float INTERVAL_SIZE = .1f;
	protected float INTERVAL_MAX_INIT_TIME = .01f;
	protected float intervalInitTime = 0;
	
	protected float savedPosition = 0;
	
	protected float lastPositionTop = -10000000000;
	protected float lastPositionLeft = -10000000000;
	
	protected float POSITION_TOP_DIFF = .1f;

	void Start () 
	{
		initialLocalPos = new Vector2(transform.localPosition.x, transform.localPosition.y);
	}
	
	/// <summary>
	/// A fullscreen scroller takes the virtual screen size and sits at the origin; otherwise each
	/// constraint above zero replaces the matching virtual dimension.
	/// </summary>
	private void clear()
	{
		items = new List<GameObject>();
		speedY = speedX = 0;
		currentLeft = currentTop = 0;
		
		lastLeft = lastTop = 10000;
		itemPositions = new List<Rect>();
		_parameters = null;
		intervalLeft = 0;
		
		if(isFullscreen)
		{
			contDimensions = new Vector2(GUIManager.Instance.virtualWidth, GUIManager.Instance.virtualHeight);
			
			transform.localPosition = new Vector3(0, 0, 0);
			
			initialLocalPos = new Vector2(0, 0);
		}
		else
		{
			contDimensions = new Vector2(constraints.x > 0 ? constraints.x : GUIManager.Instance.virtualWidth,  constraints.y > 0 ? constraints.y : GUIManager.Instance.virtualHeight);
		}
	}
	
	/// <summary>
	/// Fills items with one null placeholder per parameter; computeItemPositions reads the
	/// parameters to get span data for these placeholders.
	/// </summary>
	public override void AddItemsDelayed(GameObject template, IList parameters, GameObject callbackObject, DelayedItemAdd callback)
	{	
		clear();
		
		_template = template;
		_parameters = parameters;
		_callback = callback;
		_callbackObject = callbackObject;
		
		for(int i = 0; i < parameters.Count; i++)
		{
			items.Add(null);
		}
		computeItemPositions();
	}
	
	public override void AddItems(List<GameObject> items)
	{
		clear();
		
		this.items = items;
		
		computeItemPositions();
		
		for(int i = 0; i < items.Count; i++)
		{
			items[i].transform.parent = this.transform;
			positionItem(items[i], i);
		}
	}
	
	protected virtual void computeItemPositions()
	{
		itemPositions = new List<Rect>();
		
		// Columns counts how many item widths plus gaps fit after one gap and leftGap, and the
		// remainder is split on both sides. Example: width 1000, gap 20, leftGap 0 and item width
		// 300 give columns = floor(980 / 320) = 3 and xOffest = (1000 - 960 + 20) / 2 = 30, so
		// columns start at 30, 350 and 670.
		int columns = Mathf.FloorToInt((contDimensions.x - itemGaps.x - leftGap) / (itemDimensions.x + itemGaps.x));
		float xOffest = (contDimensions.x - leftGap - ((itemDimensions.x + itemGaps.x) * columns) + itemGaps.x) / 2 + leftGap;

		int col = 0;
		int row = 0;
		
		for(int i = 0; i < items.Count; i++)
		{
			GUIScrollerItem itemData = null;
			
			if(items[i] != null)
			{
				// Check for component
				GUIScrollerItemMB comp = items[i].GetComponent<GUIScrollerItemMB>();
				
				if(comp != null)
				{
					itemData = new GUIScrollerItem(comp);
				}	
			}
			else
			{
				object data = _parameters[i];
				if(data is GUIScrollerItem)
				{
					itemData = (data as GUIScrollerItem);
				}
			}
			
			// The simple case
			if(itemData == null)
			{
				itemPositions.Add(new Rect(xOffest + (itemGaps.x + itemDimensions.x) * col, -(topGap + (itemGaps.y + itemDimensions.y) * row), itemDimensions.x, -itemDimensions.y));
				col++;
			}
			else
			{
				// Bounds checking
				if(col + itemData.xSpan > columns)
				{
					col = 0;
					row++;
				}
				
				// A spanning item wraps first if it would overflow the row, and its rect is xSpan
				// item widths wide; rowBreak pushes col past columns so the check below starts a
				// new row.
				itemPositions.Add(new Rect(xOffest + (itemGaps.x + itemDimensions.x) * col, -(topGap + (itemGaps.y + itemDimensions.y) * row), itemDimensions.x * itemData.xSpan, -itemDimensions.y));
				col += itemData.xSpan;
				
				if(itemData.rowBreak)
				{
					col += columns;
				}
			}
				
			// Update row/col
			if(col >= columns)
			{
				col = 0;
				row++;
			}
			
		}
		
		// Account for any part-filled rows
		if(col > 0)
		{
			row++;
		}
		
		// Example: topGap 10, row gap 10, item height 100 and 3 rows give 10 + 330 + botGap.
		contHeight = topGap + (itemGaps.y + itemDimensions.y) * row + botGap;
	}
	
	public override void ResetItems()
	{
		foreach(GameObject go in items)
		{
			ObjectPool.Instance.Reclaim(go);
		}
		
		clear();
	}
	
	protected void positionItem(GameObject obj, int pos)
	{
		Rect r = itemPositions[pos];
		float x = r.x;
		float y = r.y;
		
		if (itemCentered)
		{
			x += r.width / 2;
			y += r.height / 2;
		}
		
		obj.transform.localPosition = new Vector3(x, y, -10);
	}
	
	protected class Touch
	{
		public int			fingerId;
		public Vector2		position;
		public Vector2		deltaPosition;
		public float		deltaTime;
		public int			tapCount;
		public TouchPhase	phase;
		public static implicit operator Touch(UnityEngine.Touch t)
		{
			return new Touch {
				fingerId = t.fingerId,
				position = t.position,
				deltaTime = t.deltaTime,
				deltaPosition = t.deltaPosition,
				tapCount = t.tapCount,
				phase = t.phase
			};
		}
	}
	
	void Update () 
	{	
		if(items.Count <= 0) return;
		
		Touch[] touchesTranslated = new Touch[Input.touches.Length];
		for (int i = 0; i < Input.touches.Length; i++)
		{
			touchesTranslated[i] = Input.touches[i];
		}
		
		if( Application.platform == RuntimePlatform.WindowsEditor || 
		    Application.platform == RuntimePlatform.WindowsPlayer || 
		    Application.platform == RuntimePlatform.OSXEditor ||
		    Application.platform == RuntimePlatform.OSXPlayer)
		{
			if(Input.GetMouseButton(0) || touchActive)
			{
				Touch t = new Touch();
				if(Input.GetMouseButtonDown(0))
					t.phase = TouchPhase.Began;
				else if(Input.GetMouseButton(0))
					t.phase = TouchPhase.Moved;
				else
					t.phase = TouchPhase.Ended;
				
				t.position = Input.mousePosition;
				touchesTranslated = new Touch[]{t};
			}
		}
		
		if(touchesTranslated.Length == 1)
		{
			Touch theTouch = touchesTranslated[0];
			if(theTouch.phase == TouchPhase.Began)
			{
				touchActive = true;
				lastTouchY = theTouch.position.y;
				lastTouchX = theTouch.position.x;
				shouldMoveMinimal = false;
				startingMousePosition = theTouch.position;
				
				speedY = speedX = 0;
			}
			else if(theTouch.phase == TouchPhase.Ended || theTouch.phase == TouchPhase.Canceled || theTouch.phase == TouchPhase.Moved || theTouch.phase == TouchPhase.Stationary)
			{
				if(touchActive)
				{
					if(theTouch.phase == TouchPhase.Ended || theTouch.phase == TouchPhase.Moved || theTouch.phase == TouchPhase.Stationary)
					{
						if(!shouldMoveMinimal)
						{
							// Scrolling starts only after the finger travels more than
							// Screen.width / Constants.MOBILE_TOUCH_SENSITIVITY_FINE pixels from
							// its start; the last position is reset then, so that travel is not
							// applied as a jump.
							if(Vector2.Distance(theTouch.position, startingMousePosition) > Screen.width / Constants.MOBILE_TOUCH_SENSITIVITY_FINE)
							{
								shouldMoveMinimal = true;
								lastTouchX = theTouch.position.x;
								lastTouchY = theTouch.position.y;
							}
						}
						if(shouldMoveMinimal)
						{
							// Screen pixels are scaled to container units: container height 768 on
							// a 1536-pixel screen turns a 40-pixel move into 20. Speed is a
							// running average that gives each frame's move a weight of 0.1.
							float diff = (theTouch.position.y - lastTouchY) * (contDimensions.y / Screen.height);
							currentTop += diff;
							
							lastTouchY = theTouch.position.y;
							speedY = diff * .1f + speedY * .9f;
							
							diff = (theTouch.position.x - lastTouchX) * (contDimensions.x / Screen.width);
							currentLeft += diff;
							
							lastTouchX = theTouch.position.x;
							speedX = diff * .1f + speedX * .9f;
						}
					}
					
					if(theTouch.phase == TouchPhase.Ended || theTouch.phase == TouchPhase.Canceled)
					{
						touchActive = false;
					}
				}
			}
		}
		else
		{	
			// Momentum runs only on frames without a single touch. Speed is added to the offset
			// each frame and decays toward zero by Time.deltaTime * 2 until it falls to 0.01.
			if(Mathf.Abs(speedX) > SPEED_THRESHOLD && !touchActive)
			{
				currentLeft += speedX;
				speedX = Mathf.Lerp(speedX, 0.0f, Time.deltaTime * SPEED_DAMPING);
			}
			
			if(Mathf.Abs(speedY) > SPEED_THRESHOLD && !touchActive)
			{
				currentTop += speedY;
				speedY = Mathf.Lerp(speedY, 0.0f, Time.deltaTime * SPEED_DAMPING);
			}
		}
		
		positionTop(false);
	}
	
	public override void SavePosition()
	{
		savedPosition = currentTop;
	}
	
	public override void RecallPosition()
	{
		currentTop = savedPosition;
		positionTop(true);
	}
	
	public override void ClearSavedPosition()
	{
		savedPosition = 0;
	}
	
	protected virtual void positionTop(bool force)
	{
		float left = 0;

		// Clamps currentTop to 0 through contHeight minus the container height. Content shorter
		// than the container makes that upper bound negative, and the second clamp pins the offset
		// to 0.
		float totalScroll = contHeight - contDimensions.y;
		
		if(currentTop > totalScroll)
			currentTop = totalScroll;

		if(currentTop < 0)
			currentTop = 0;

		// Unless forced, moves under 0.1 units leave the transform and lazy creation untouched;
		// only the vertical offset moves the transform.
		if(!force)
		{
			if(Mathf.Abs(currentTop - lastPositionTop) < POSITION_TOP_DIFF)
			{
				return;
			}
		}
		lastPositionTop = currentTop;

		transform.localPosition = new Vector3(initialLocalPos.x + left, initialLocalPos.y + currentTop, 0);
		
		checkDelayedItems();
	}
	
	public override GameObject GetItem(int pos)
	{
		if(pos >= items.Count)
		{
			return null;
		}	
		
		// Init the object right now
		initItem(pos, false);
		
		return items[pos];
	}
	
	protected void checkDelayedItems()
	{
		// Rescans only after a move of more than 5 units, building each placeholder now in view
		// and adding the time spent to the idle budget.
		if(Mathf.Abs(currentTop - lastTop) > 5 || Mathf.Abs(currentLeft - lastLeft) > 5)
		{
			lastTop = currentTop;
			
			for(int i = 0; i < items.Count; i++)
			{
				GameObject mo = items[i];
				
				if(mo == null)
				{
					intervalInitTime += initItem(i, true);
				}
			}
		}
	}
	
	void LateUpdate()
	{
		// Idle time initialization
		if(intervalInitTime < INTERVAL_MAX_INIT_TIME)
		{
			// Only init one item per check
			for(int i = 0; i < items.Count; i++)
			{
				GameObject mo = items[i];
				
				if(mo == null)
				{
					// With preloadOffscreenItems off, only the first placeholder is tried; if it
					// is offscreen, the break means nothing is built this frame.
					intervalInitTime += initItem(i, !preloadOffscreenItems);
					break;
				}
			}
		}
		
		intervalLeft -= Time.deltaTime;
		if(intervalLeft < 0)
		{
			intervalLeft = INTERVAL_SIZE;
			intervalInitTime = 0;
		}
	}
	
	public override void RemoveItemAt(int pos)
	{
		// Removes the entry from items and _parameters together so indices stay aligned, then
		// recomputes the layout and moves every built item.
		ObjectPool.Instance.Reclaim(items[pos]);
		items.RemoveAt(pos);
		if(_parameters != null)
		{
			_parameters.RemoveAt(pos);
		}
		
		computeItemPositions();
		
		for(int i = 0; i < items.Count; i++)
		{
			if(items[i] != null)
			{
				positionItem(items[i], i);
			}
		}
	}
	
	/// <summary>
	/// Returns the seconds spent building the item, or 0 when it already exists or is skipped as
	/// offscreen.
	/// </summary>
	private float initItem(int i, bool onlyIfVisible)
	{
		GameObject mo = items[i];
		
		if(mo == null)
		{
			bool visible = true;
			
			if(onlyIfVisible)
			{
				visible = isItemVisible(i);
			}
			
			if(visible)
			{
				float init = Time.realtimeSinceStartup;
				
				GameObject newEntry = _callback(_template, _parameters[i], _callbackObject);
				newEntry.transform.parent = this.transform;
				positionItem(newEntry, i);
				items[i] = newEntry;
				items[i].transform.localPosition = new Vector3(items[i].transform.localPosition.x, items[i].transform.localPosition.y, -10);
				
				return Time.realtimeSinceStartup - init;
			}
		}
		
		return 0;
	}
	
	protected virtual bool isItemVisible(int i)
	{
		Rect rect = itemPositions[i];
		
		// Rect y and height are negative, so realY and realY2 are the item's top and bottom below
		// the content top. The item counts as visible if either edge lies strictly inside
		// currentTop through currentTop plus the container height; an item at 300 to 400 is
		// visible in a 0 to 768 window.
		float realY = -rect.y;
		float realY2 = -rect.y - rect.height;
		
		float visibleY = currentTop;
		float visibleY2 = currentTop + contDimensions.y;
		
		return ((realY > visibleY && realY < visibleY2) || (realY2 > visibleY && realY2 < visibleY2));
	}
	
	public override void ScrollToItem(int pos)
	{
		// Puts the item topGap below the container top before clamping: rect.y -230 with topGap 10
		// gives currentTop 220.
		Rect rect = itemPositions[pos];
		
		// Position of item
		currentTop = -rect.y - topGap;
	
		positionTop(true);
	}
	
	public override void InitAllItems()
	{
		// Builds every remaining placeholder at once, ignoring visibility and the time budget,
		// using the callback stored by AddItemsDelayed.
		for(int i = 0; i < items.Count; i++)
		{
			GameObject mo = items[i];
			
			if(mo == null)
			{
				GameObject newEntry = _callback(_template, _parameters[i], _callbackObject);
				newEntry.transform.parent = this.transform;
				positionItem(newEntry, i);
				items[i] = newEntry;
				items[i].transform.localPosition = new Vector3(items[i].transform.localPosition.x, items[i].transform.localPosition.y, -10);
			}
		}
	}
}
