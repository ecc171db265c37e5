/*
 * Slides the menu bar horizontally between x = 0 (shown) and x = virtual width (off to the right).
 * The immediate variants jump there, while Show and Hide tween through setLeft. Active turns true
 * only when the show tween completes, but turns false as soon as Hide starts.
 */
using UnityEngine;

public class MobileMenuBarScript : MonoBehaviour
{
	private bool isActive = true;
	
	private static float ANIM_TIME = 0.3f;
	public bool Active {
		get {return isActive;}
		set {isActive = value;}
	}
	
	// Use this for initialization
	void Start ()
	{
		if(GUIManager.Instance.isTablet) {
			// Tablets draw the bar at 70% size.
			transform.localScale = new Vector3(0.7f, 0.7f, 0.7f);
		}
	}
	
	public void ShowImmediate()
	{
		isActive = true;
		
		transform.localPosition = new Vector3(0, transform.localPosition.y, transform.localPosition.z);
	}
	
	public void HideImmediate()
	{
		isActive = false;
		
		transform.localPosition = new Vector3(GUIManager.Instance.virtualWidth, transform.localPosition.y, transform.localPosition.z);
	}

	public void Show()
	{
		pTweenParams tweenParams = new pTweenParams();
		// Starting from the current x lets a slide reverse smoothly midway.
		tweenParams.pFrom = transform.localPosition.x;
		tweenParams.pTo = 0f;
		tweenParams.pTime = ANIM_TIME;
		tweenParams.pUpdate = "setLeft";
		tweenParams.pComplete = "showComplete";
		
		pTween.AddTween(gameObject, tweenParams);
	}
	
	public void Hide()
	{
		pTweenParams tweenParams = new pTweenParams();
		tweenParams.pFrom = transform.localPosition.x;
		tweenParams.pTo = GUIManager.Instance.virtualWidth;
		tweenParams.pTime = ANIM_TIME;
		tweenParams.pUpdate = "setLeft";
		
		pTween.AddTween(gameObject, tweenParams);
		
		
		// Hide has no completion callback, so the flag is cleared at once.
		isActive = false;
	}
	
	private void showComplete() {
		isActive = true;
	}
	
	private void setLeft(float x)
	{
		transform.localPosition = new Vector3(x, transform.localPosition.y, transform.localPosition.z);
	}
}
