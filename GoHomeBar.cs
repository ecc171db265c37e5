/*
 * Fades a "Go Home" bar in or out when a WindowEvent names its windowName with a Show or Hide
 * action, and its button queues a GoHome map event. The isShown flag keeps repeated Show or Hide
 * events from starting extra tweens.
 */
using UnityEngine;
using System;

public class GoHomeBar : MonoBehaviour, IEventListener
{
	public string windowName;
	public GUIButton button;
	public tk2dSprite bgSprite;

	private bool isShown = false;

	void IEventListener.HandleEvent(IEvent e)
	{
		WindowEvent we = (WindowEvent)e;
		
		if (we.name.Equals(windowName))
		{
			if (we.action.Equals("Show"))
				openWindow();
			else if (we.action.Equals("Hide"))
				closeWindow();
		}
	}
	
	private void Start()
	{
		button.Text = T._("Go Home");
		// Starts fully transparent until the first Show.
		SetAlpha(0f);

		EventManager.instance.AddListener(this, "WindowEvent");
	}

	private void ButtonCallback(string param)
	{
		EventManager.instance.QueueEvent(new MapEvent("GoHome"));
	}

	private void openWindow()
	{
		if (!isShown)
		{
			moveWindow(true);
			isShown = true;
		}
	}
	
	private void closeWindow()
	{
		if (isShown)
		{
			moveWindow(false);
			isShown = false;
		}
	}
	
	private void moveWindow(bool isIn)
	{
		pTweenParams o = new pTweenParams();
		
		// Both directions first snap the bar to the horizontal centre, one screen height down. A
		// finished hide then moves it two heights down through HidePosition.
		transform.localPosition = new Vector3(GUIManager.Instance.virtualWidth / 2f, -GUIManager.Instance.virtualHeight, transform.localPosition.z);
		if (isIn)
		{
			AudioManager.Instance.PlaySound("gui_window_open");
			// Fading from the current alpha lets a Hide during a running Show continue from
			// wherever the fade stands.
			o.pFrom = bgSprite.color.a;
			o.pTo = 1f;
		}
		else
		{
			o.pFrom = bgSprite.color.a;
			o.pTo = 0f;
			
			o.pComplete = "HidePosition";
		}
		
		o.pTime = 0.5f;
		// These strings name methods of this class, so they must be kept in step with any rename.
		o.pUpdate = "SetAlpha";
		
		pTween.AddTween(gameObject, o);
	}
	
	private void SetAlpha(float val)
	{
		button.SetSpriteColor(new Color(1, 1, 1, val));
		button.SetTextColor(new Color(1, 1, 1, val));
		
		Color color = bgSprite.color;
		color.a = val;
		bgSprite.color = color;
	}
	
	private void HidePosition()
	{
		transform.localPosition = new Vector3(GUIManager.Instance.virtualWidth / 2f, -2f * GUIManager.Instance.virtualHeight, transform.localPosition.z);
	}
}
