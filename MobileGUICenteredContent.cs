/*
 * Lays items out in a grid inside a content area. In fullscreen mode the area is the whole virtual
 * screen below topGap; otherwise it uses the constraints, or the screen size where a constraint is
 * zero or less. The free space is either shared as equal gaps around the items or, when packed,
 * left as a centered margin.
 */
using UnityEngine;

public class MobileGUICenteredContent : GUICenteredContent
{	
	public float topGap;
	public Vector2 constraints;
	private Rect contDimensions;
	public bool isFullscreen = true;
	
	protected override void positionItems()
	{
		if(isFullscreen) {
			contDimensions = new Rect(0, topGap, GUIManager.Instance.virtualWidth, GUIManager.Instance.virtualHeight - topGap);
			transform.localPosition = new Vector3(0, 0, 0);
		}
		else {
			contDimensions = new Rect(0, topGap, constraints.x > 0 ? constraints.x : GUIManager.Instance.virtualWidth, constraints.y > 0 ? constraints.y : GUIManager.Instance.virtualHeight);
		}
		
		int maxCols = Mathf.FloorToInt(contDimensions.width / itemDimensions.x);
		int maxRows = Mathf.FloorToInt(contDimensions.height / itemDimensions.y);
		int cols = Mathf.Min(maxCols, numItems);
		// For example, width 900 and item width 200 give 4 columns at most; 6 items then give cols
		// 4 and rows ceil(6/4) = 2.
		int rows = Mathf.Min(maxRows, Mathf.CeilToInt((float)numItems / (float)cols));
		
		float totalItemsWidth = cols * itemDimensions.x;
		float totalItemsHeight = rows * itemDimensions.y;
		
		// There are cols + 1 gaps per row, so with width 900 and 4 items of 200 each, each gap is
		// (900 - 800) / 5 = 20.
		float gapX = (contDimensions.width - totalItemsWidth) / (cols + 1);
		float gapY = (contDimensions.height - totalItemsHeight) / (rows + 1);
		float startX = 0f;
		float startY = 0f;
		
		if(isPacked) {
			gapX = 0f;
			gapY = 0f;
			startX = (contDimensions.width - totalItemsWidth) / 2f;
			startY = (contDimensions.height - totalItemsHeight) / 2f;
		}
		
		float posX = startX + gapX;
		float posY = startY + gapY;
		
		float offsetX = itemCentered ? itemDimensions.x / 2f : 0f;
		float offsetY = itemCentered ? itemDimensions.y / 2f : 0f;
		offsetX += contDimensions.x;
		offsetY += contDimensions.y;
		
		int col = 0;
		foreach(GameObject item in items) {
			// Y is negated because rows grow downward, and z -10 places the items in front of the
			// container.
			item.transform.localPosition = new Vector3(posX + offsetX, -posY - offsetY, -10);
			posX += gapX + itemDimensions.x;
			col++;
			// The loop places every item; rows only affects the spacing, so items beyond rows ×
			// cols continue below the last row.
			if(col == cols) {
				posX = startX + gapX;
				posY += gapY + itemDimensions.y;
				col = 0;
			}
		}
	}
}
