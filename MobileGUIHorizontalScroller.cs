/*
 * Scrolls items horizontally by filling each column from top to bottom and then moving one column
 * to the right. computeItemPositions builds one rect per item and the total content width.
 * positionTop clamps the scroll offset to that width, moves the transform, and then checks the
 * delayed items. isItemVisible tests an item's x edges against the current viewport. itemPositions
 * must be computed before the other two methods index it.
 */
using UnityEngine;
using System.Collections.Generic;

public class MobileGUIHorizontalScroller : MobileGUIScroller
{
    protected override void computeItemPositions()
    {
        itemPositions = new List<Rect>();

		// For example, a height of 500, item height 100 and gap 20 fit floor(480 / 120) = 4 items
		// per column.
		int itemsPerCol = Mathf.FloorToInt((contDimensions.y - itemGaps.y) / (itemDimensions.y + itemGaps.y));
        // This centers the column vertically: with the numbers above, (500 - 480 + 20) / 2 = 20 on
        // top and below a 460-high column.
        float topGap = (contDimensions.y - (itemDimensions.y + itemGaps.y) * itemsPerCol + itemGaps.y) / 2f;

        int c = 0;
        int r = 0;
        for(int i=0; i<items.Count; i++) {
            GUIScrollerItem sItem = null;
            
            // An entry is a game object with a scroller item component, or a null slot whose
            // parameter is a scroller item; anything else takes one plain slot.
            if(items[i] != null) {
                GUIScrollerItemMB sItemMb = items[i].GetComponent<GUIScrollerItemMB>();
                if(sItemMb != null) {
                    sItem = new GUIScrollerItem(sItemMb);
                }
            }
            else if(_parameters[i] is GUIScrollerItem) {
                sItem = _parameters[i] as GUIScrollerItem;
            }
			
			if(sItem == null) {
				// Heights are negative because positions run downward from the top edge.
				itemPositions.Add(new Rect((itemGaps.x + itemDimensions.x) * c, -topGap - (itemGaps.y + itemDimensions.y) * r, itemDimensions.x, -itemDimensions.y));
				r++;
			}
			else {
	            itemPositions.Add(new Rect((itemGaps.x + itemDimensions.x) * c, -topGap - (itemGaps.y + itemDimensions.y) * r, itemDimensions.x, -itemDimensions.y * sItem.ySpan));
				r += sItem.ySpan;
				// Adding itemsPerCol pushes r past the limit, so the next item starts a new
				// column.
				if(sItem.rowBreak)
					r += itemsPerCol;
			}
			
            if(r >= itemsPerCol) {
                r = 0;
                c++;
            }
    	}
        // A partly filled last column still counts toward the width.
        if(r > 0)
            c++;
        
        contWidth = (itemGaps.x + itemDimensions.x) * c;
    }
    
    protected override bool isItemVisible(int i)
    {
        //calculate the horizontal border of the item
        Rect item = itemPositions[i];
        // Despite the names, these are the item's left and right x edges.
        float topBorder = item.x;
        float bottomBorder = item.x + item.width;

        //calculate the horizontal borders of the frame
        float topFrame = -currentLeft;
        float bottomFrame = -currentLeft + contDimensions.x;
        
        //check for intersection/overlap
        return (topBorder > topFrame && topBorder < bottomFrame) || (bottomBorder > topFrame && bottomBorder < bottomFrame);
    }
    
    protected override void positionTop(bool force)
    {
        // For example, content 1000 wide and a frame 400 wide keep currentLeft in [-600, 0];
        // content narrower than the frame is centered with a positive offset.
        float bottomMark = contWidth - contDimensions.x;
        if(currentLeft < -bottomMark)
            currentLeft = -bottomMark;
        if(currentLeft > 0)
            currentLeft = 0;
        if(contDimensions.x > contWidth)
            currentLeft = (contDimensions.x - contWidth)/2;
        
        //make position manipulation more restrictive for a null difference in position
        if(!force && Mathf.Abs(currentLeft - lastPositionLeft) < POSITION_TOP_DIFF)
            return;
        // The stored position is updated only when the transform actually moves.
        lastPositionLeft = currentLeft;
        
        transform.localPosition = new Vector3(initialLocalPos.x + currentLeft, initialLocalPos.y, transform.localPosition.z);

        checkDelayedItems();
    }
}
