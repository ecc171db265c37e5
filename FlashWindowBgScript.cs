/*
 * Forwards clicks on this background's collider to the window set by Init, which decides whether
 * to close.
 */
using UnityEngine;

public class FlashWindowBgScript : MonoBehaviour
{
	private FlashWindowScript	parentWindow;

	public void Init(FlashWindowScript pw)
	{
		parentWindow = pw;
	}
	
	private void OnMouseUpAsButton()
	{
		parentWindow.BackgroundClicked();
	}
}
