/*
 * Draggable scroll bar built from top, middle and bottom sprites. Dragging moves the bar between
 * local y 0 and -scrollingHeight and reports the position to the container as a fraction. The
 * container calls SetHeight and SetPosition to size and place the bar.
 */
using UnityEngine;
 
public class GUIScrollBarScript : MonoBehaviour
{
	public float edgeHeight;
	public float midHeight;
	public GUIScrollContainerScript scrollCont;
	
	private float contHeight;
	private float barHeight;
	private float scrollingHeight;
	
	private bool isMouseDown;
	private float initialMouseHeight;
	private float initialBarHeight;
	
	public tk2dSprite topPart;
	public tk2dSprite midPart;
	public tk2dSprite botPart;
	
	private void OnMouseDown()
	{
		isMouseDown = true;
		initialMouseHeight = Input.mousePosition.y;
		// The drag is measured from this starting pair, not from the previous frame.
		initialBarHeight = transform.localPosition.y;
	}
	
	private void Update()
	{
		if(isMouseDown) {
			// The drag ends on the first frame the left button is no longer held.
			if(!Input.GetMouseButton(0)) {
				isMouseDown = false;
				return;
			}
			
			float deltaHeight = Input.mousePosition.y - initialMouseHeight;
			float newHeight = initialBarHeight + deltaHeight;
			
			if(newHeight > 0) newHeight = 0;
			if(newHeight < -scrollingHeight) newHeight = -scrollingHeight;

			transform.localPosition = new Vector3(transform.localPosition.x, newHeight, transform.localPosition.z);

			// The fraction is 0 at the top and 1 at the bottom.
			scrollCont.SetTopPerc(-newHeight / scrollingHeight);
		}
	}
	
	public void SetHeight(float cHeight, float bHeightPerc)
	{
		Enabled = true;
		contHeight = cHeight;
		// With a 400-unit container and 0.25, the bar is 100 high and can travel 300.
		barHeight = bHeightPerc * contHeight;
		scrollingHeight = contHeight - barHeight;
		
		// The middle sprite stretches to fill the space between the edges. With edges of 10 and a
		// middle of 20, a 100-high bar scales it by 4.
		midPart.scale = new Vector3(1, 1 / midHeight * (barHeight - 2 * edgeHeight), 1);
		midPart.transform.localPosition = new Vector3(0, -edgeHeight, 0);
		botPart.transform.localPosition = new Vector3(0, -(barHeight - edgeHeight), 0);
		
		BoxCollider box = collider as BoxCollider;
		box.center = new Vector3(8.5f, -barHeight/2, 0);
		box.size = new Vector3(16, barHeight, 1);
	}
	
	public void SetPosition(float perc)
	{
		transform.localPosition = new Vector3(transform.localPosition.x, -perc * scrollingHeight, transform.localPosition.z);
	}
	
	public bool Enabled
	{
		get { return topPart.Enabled; }
		set { topPart.Enabled = midPart.Enabled = botPart.Enabled = value; }
	}
}
