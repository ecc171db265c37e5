/*
 * Shows a map arrow that fades in and then bobs up and down over its starting position until it is
 * removed. Init records the position, hides the renderer, subscribes to QuestArrowEvent and calls
 * Show. Show starts a one-second alpha fade and a tween loop that re-arms itself on each
 * completion. Hide, or a matching event, destroys the object.
 */
using UnityEngine;

public class QuestArrowMapScript : SafeDestroyScript, IEventListener
{
	void IEventListener.HandleEvent(IEvent e)
	{
		QuestArrowEvent qe = (QuestArrowEvent)e;
		// Only a Hide event with id 0 acts, and arrows flagged doNotRemove ignore it.
		if(qe.type.Equals("Hide") && qe.id == 0 && !doNotRemove)
		{
			Hide();
		}
	}
	
	public bool doNotRemove = false;
	
	private bool back = true;
	
	private float ANIM_DY = 0.5f;
	private float ANIM_TIME = 1.0f;
	
	private tk2dSprite sprite;
	private Vector3 targetPos;
	private bool isInitialized = false;
	
    void Start()
	{
		Init();
	}
	
	public void Init()
	{
        // Guards against double subscription when Init is called directly before Start.
        if (isInitialized) {
            return;
        }

		isInitialized = true;
		
		targetPos = transform.localPosition;
		renderer.enabled = false;
		sprite = GetComponent<tk2dSprite>();
        EventManager.instance.AddListener(this, "QuestArrowEvent");
		
		Show();
	}
	
	protected override void safeDestroy()
	{
        EventManager.instance.DetachListener(this, "QuestArrowEvent");
	}
	
	// Update is called once per frame
	void Update ()
	{
	}
	
	public void Show()
	{
		animate(true);
	}
	
	public void Hide()
	{
		animate(false);
	}
	
	private void animate(bool show)
	{
		try
		{
			if(show)
			{
				// A visible arrow is already animating, so showing it again would start a second
				// bob loop.
				if(renderer.enabled)
					return;
				
				back = false;
				pTweenParams p = new pTweenParams();
				p.pFrom = 0;
				p.pTo = 1;
				p.pTime = ANIM_TIME;
				p.pUpdate = "setAlpha";
				
				pTween.AddTween(gameObject, p);
				
				renderer.enabled = true;
				
				updateAnimation();
			}
			else
			{
				Object.Destroy(gameObject);
			}
		}
		catch{}
	}
	
	private void updateAnimation()
	{
		// Flips direction on each run. Show sets back to false first, so the first leg goes from
		// 0.5 above down to the start point; legs then alternate, easing out on the way down and
		// in on the way up.
		back = !back;
		
		Vector3 bottom = targetPos;
		Vector3 up = targetPos + new Vector3(0, ANIM_DY, 0);
			
		pTweenParams p = new pTweenParams();
		p.pFrom = back ? up : bottom;
		p.pTo = back ? bottom : up;
		p.pEase = back ? pTween.EaseType.easeOutQuad : pTween.EaseType.easeInQuad;
		p.pTime = ANIM_TIME;
		p.pUpdate = "setPosition";
		p.pComplete = "updateAnimation";
			
		pTween.AddTween(gameObject, p);
	}
	
	private void setPosition(Vector3 pos)
	{
		transform.localPosition = pos;
	}
	
	private void setAlpha(float val)
	{
		Color c = sprite.color;
		c.a = val;
		sprite.color = c;
	}
}
