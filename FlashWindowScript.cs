/*
 * Opens and closes a GUI window by tweening it in from the left and out to the right, or by
 * jumping there when animate is off. OpenWindow and CloseWindow check isShown first and call
 * WinBaseOpen or WinBaseClose. The object is deactivated only in closeComplete, after the slide
 * ends. With addBackground, Awake creates a clickable background child whose collider is enabled
 * only while the window is open, and the shared shadow fades with the open-window count.
 */
using UnityEngine;

public class FlashWindowScript : GUIWindowScript
{
	public bool closeOnBackgroundClick = false;
	public bool addBackground = false;
	public bool animate = true;
	
	private GameObject backgroundObj = null;
	private float MAX_WINDOW_SIZE = 700;

	private float ANIMATION_TIME = 0.5f;
	
	void Awake()
	{
		if (addBackground)
		{
			if (backgroundObj == null)
			{
				backgroundObj = Instantiate(Resources.Load("WindowBackground")) as GameObject;
				backgroundObj.transform.parent = transform;
				backgroundObj.transform.localPosition = new Vector3(380, -300, 10);
				backgroundObj.collider.enabled = false;
				backgroundObj.GetComponent<FlashWindowBgScript>().Init(this);
			}
			backgroundObj.collider.enabled = false;
		}
	}
	
	public override void OpenWindow()
	{
		if (isShown)
		{
			return;
		}
		// The object is reactivated first because closeComplete deactivates it.
		if (!gameObject.activeSelf)
		{
		    Utils.ObjectActive(gameObject, true);
		}
		
		WinBaseOpen();

		moveWindow(true);
		// This message is sent before isShown is set, so OnWindowOpen receivers still see the
		// window as not shown.
		SendMessage("OnWindowOpen", null, SendMessageOptions.DontRequireReceiver);
		
		isShown = true;
		
		if (addBackground)
		{
			backgroundObj.collider.enabled = true;
		}
	}
	
	public override void CloseWindow()
	{
		if (!isShown)
		{
			return;
		}
		
		WinBaseClose();
		// isShown drops before the slide starts. If the window reopens mid-slide, closeComplete
		// sees isShown true and skips deactivation.
		isShown = false;

		moveWindow(false);
	}
	
	public override void CloseCallback(string param)
	{
		CloseWindow();
	}
	
	public void BackgroundClicked()
	{
		if (closeOnBackgroundClick)
		{
			CloseWindow();
		}
	}
	
	private void moveWindow(bool isIn)
	{
		if (isIn)
		{
	  	    AudioManager.Instance.PlaySound("gui_window_open");
		}
		if (animate)
		{
			pTweenParams p = new pTweenParams();
			if (isIn)
			{
				p.pFrom = new Vector3(-MAX_WINDOW_SIZE, 0, transform.localPosition.z);
				p.pTo = new Vector3(0, 0, transform.localPosition.z);
				p.pEase = pTween.EaseType.easeOutQuint;
				p.pComplete = "openComplete";
			}
			else
			{
				p.pFrom = new Vector3(0, 0, transform.localPosition.z);
				// The close slide ends MAX_WINDOW_SIZE plus half the virtual width to the right.
				// For example, 700 + 512 = 1212 for a width of 1024.
				p.pTo = new Vector3(MAX_WINDOW_SIZE + GUIManager.Instance.virtualWidth / 2, 0, transform.localPosition.z);
				p.pEase = pTween.EaseType.easeInQuint;
				p.pComplete = "closeComplete";
			}
			p.pTime = ANIMATION_TIME;
			// These strings must match the names of setPosition, openComplete and closeComplete
			// below.
			p.pUpdate = "setPosition";
		
			pTween.AddTween(gameObject, p);
		}
		else
		{
		    if (isIn)
		    {
    			transform.localPosition = new Vector3(0, 0, transform.localPosition.z);
    		    openComplete();
    		}
    		else
    		{
    			transform.localPosition = new Vector3(2 * GUIManager.Instance.virtualWidth, 0, transform.localPosition.z);
    			closeComplete();
    		}
		}
		
		if (addBackground)
		{
			// Counted after WinBaseOpen or WinBaseClose in the callers. The shadow shows on
			// opening at a count of 1 and hides on closing at 0.
			if (isIn && NUM_OPEN_WINDOWS == 1)
			{
				FlashWindowShadowScript.Show();
			}
			else if (!isIn && NUM_OPEN_WINDOWS == 0)
			{
				FlashWindowShadowScript.Hide();
			}
		}
	}

	void openComplete()
	{
	}
		
	void closeComplete()
	{
		if (!isShown)
		{
		    SendMessage("OnWindowClose", null, SendMessageOptions.DontRequireReceiver);
		    if (addBackground)
			{
				backgroundObj.collider.enabled = false;
			}
			
			Utils.ObjectActive(gameObject, false);
		}
	}
	
	void setPosition(Vector3 pos)
	{
		transform.localPosition = pos;
	}
}
