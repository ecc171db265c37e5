/*
 * Fades one shadow sprite in and out through the static Show and Hide. Awake stores the sprite
 * statically, makes it transparent and parks it off screen. Each fade stops any running tween,
 * moves the sprite into place and tweens alpha from its current value. A fade-out then parks the
 * sprite off screen again.
 */
using UnityEngine;

public class FlashWindowShadowScript : MonoBehaviour
{
	private static tk2dSprite instance = null;
	
	private static float ANIMATION_TIME = 0.5f;

	private void Awake()
	{
		instance = GetComponent<tk2dSprite>();
		SetAlpha(0);
		HideOffscreen();
	}
	
	public static void Show()
	{
		if (instance != null)
		{
			animate(true);
		}
	}
	
	public static void Hide()
	{
		if (instance != null)
		{
			animate(false);
		}
	}
	
	private static void animate(bool isIn)
	{
		// Stopping first lets a Show cancel a pending fade-out, so HideOffscreen never runs on a
		// shadow that is fading in.
		pTween.Stop(instance.gameObject);
		
		instance.transform.localPosition = new Vector3(360, -300, instance.transform.localPosition.z);
		
		pTweenParams p = new pTweenParams();
		p.pFrom = instance.color.a;
		p.pTo = isIn ? 1 : 0;
		p.pTime = ANIMATION_TIME;
		if (!isIn)
		{
			p.pComplete = "HideOffscreen";
		}
		p.pUpdate = "SetAlpha";
		
		pTween.AddTween(instance.gameObject, p);
	}
	
	public void SetAlpha(float val)
	{
		Color color = instance.color;
		color.a = val;
		
		instance.color = color;
	}
	
	public void HideOffscreen()
	{
		transform.localPosition = new Vector3(10000, 0, transform.localPosition.z);
	}
}
