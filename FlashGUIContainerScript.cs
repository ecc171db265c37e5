/*
 * Turns stat-change and on-screen-hint events into child objects of this container. HandleEvent
 * only queues stat changes. Update releases them one at a time, at most once every TIME_DELAY
 * seconds. Each release spawns a popup at the event's 2D or 3D position and passes the event's
 * text and flags to StatChangedScript.Init. Hint events create or reuse a single hint text object,
 * or destroy it, depending on the action string.
 */
using UnityEngine;
using System.Collections.Generic;
using Prime31;

public class FlashGUIContainerScript : MonoBehaviour, IEventListener
{
	public GameObject statChangedObj = null;
    public GameObject onscreenHintObj = null;
	
	private List<StatChangedEvent> queue = new List<StatChangedEvent>();
	private float TIME_DELAY = 0.4f;
	private float timeLeft = 0;
    private GameObject hintObject = null;
	
	void IEventListener.HandleEvent(IEvent e)
	{
		if (e is StatChangedEvent)
		{
			StatChangedEvent ev = (StatChangedEvent)e;
			// Events are queued rather than shown at once, so a burst of changes appears one after
			// another.
			queue.Add(ev);
		}
        else if (e is OnScreenHintEvent)
        {
            OnScreenHintEvent ev = (OnScreenHintEvent)e;
            if (ev.action.Equals("Position"))
            {
                // Only one hint object exists, and later Position events move it and change its
                // text.
                if (hintObject == null)
				{
					hintObject = Instantiate(onscreenHintObj) as GameObject;
					hintObject.transform.parent = transform;
				}
				
				hintObject.transform.localPosition = new Vector3(ev.position.x, -ev.position.y, -200);
				hintObject.GetComponent<tk2dTextMesh>().Text = ev.text;
            }
            else if (ev.action.Equals("Hide"))
            {
                if (hintObject != null)
                {
                    Destroy(hintObject);
                    hintObject = null;
                }
            }
        }
	}
	
	void Start()
    {
		EventManager.instance.AddListener(this, "StatChangedEvent");
        EventManager.instance.AddListener(this, "OnScreenHintEvent");
		
		transform.localPosition = new Vector3(-GUIManager.Instance.virtualWidth / 2, GUIManager.Instance.virtualHeight / 2, transform.localPosition.z);
    }
	
	void Update()
	{
		timeLeft -= Time.deltaTime;
		// timeLeft keeps falling while the queue is empty, so the first event after a quiet period
		// spawns right away.
		if (queue.Count > 0 && timeLeft <= 0)
		{
			timeLeft = TIME_DELAY;
			
			StatChangedEvent ev = queue[0];
			queue.RemoveAt(0);
			
			GameObject obj = Instantiate(statChangedObj) as GameObject;
			obj.transform.parent = transform;
			// 2D popups use a fixed depth of -20000, while 3D popups keep their own z. Y is
			// negated to match the downward layout.
			obj.transform.localPosition = ev.is3d ? new Vector3(ev.pos3d.x, -ev.pos3d.y, ev.pos3d.z) : new Vector3(ev.position.x, -ev.position.y, -20000);
			
			StatChangedScript script = obj.GetComponent<StatChangedScript>();
			script.Init(ev.text, ev.anchor, ev.towardsBottom, ev.isFast);
		}
	}
}
