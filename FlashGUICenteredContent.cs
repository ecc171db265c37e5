/*
 * Lays out the inherited items in a grid inside a box of size contDimensions, filling each row
 * left to right and then moving down. Y is negated because rows grow downward. By default the
 * leftover space becomes equal gaps around the items; with isPacked the gaps are zero and the
 * whole block is centred instead.
 */
using UnityEngine;

public class FlashGUICenteredContent : GUICenteredContent
{
	public Vector2 contDimensions;
	
	protected override void positionItems()
	{
        int nPerRow = Mathf.FloorToInt(contDimensions.x / itemDimensions.x);
        int nPerColumn = Mathf.FloorToInt(contDimensions.y / itemDimensions.y);

        int itemsPerRow = Mathf.Min(nPerRow, numItems);
        // Rows are the rows needed, capped by the rows that fit. For example, 7 items at 3 per row
        // need ceil(7/3) = 3 rows.
        int itemsPerColumn = Mathf.Min(nPerColumn, Mathf.CeilToInt((float)numItems / (float)itemsPerRow));
        
        float itemsWidth = itemsPerRow * itemDimensions.x;
        float itemsHeight = itemsPerColumn * itemDimensions.y;

        // Leftover width is split into itemsPerRow + 1 equal parts, so the outer margins match the
        // inner gaps. For example, a width of 100 with three items of 20 leaves 40, which gives
        // gaps of 10.
        float colGap = (contDimensions.x - itemsWidth) / (itemsPerRow + 1);
        float rowGap = (contDimensions.y - itemsHeight) / (itemsPerColumn + 1);
        
        float startX = 0;
        float startY = 0;
        if (isPacked)
        {
            colGap = 0;
            rowGap = 0;
            startX = (contDimensions.x - itemsWidth) / 2;
            startY = (contDimensions.y - itemsHeight) / 2;
        }

        float posX = startX + colGap;
        float posY = startY + rowGap;

        // With itemCentered, the position moves from the item's top-left corner to its centre.
        float offsetX = itemCentered ? itemDimensions.x / 2 : 0;
        float offsetY = itemCentered ? itemDimensions.y / 2 : 0;
        int itemsInRow = 0;

        foreach (GameObject item in items)
        {
            item.transform.localPosition = new Vector3(posX + offsetX, -posY - offsetY, -10);
            posX += colGap + itemDimensions.x;
            
            itemsInRow++;
            if (itemsInRow == itemsPerRow)
            {
                posX = startX + colGap;
                posY += rowGap + itemDimensions.y;
                
                itemsInRow = 0;
            }		
        }
	}
}
