/*
 * Hosts a GUI layer that shows stat-change pop-ups one at a time and handles the Escape key.
 * Incoming StatChangedEvents are queued, and updateQueue spawns one statChangedObj every
 * TIME_DELAY seconds; an event far from the last shown one skips the wait. WindowEvents whose name
 * matches windowName move the container on or off screen. A static cooldown shared by all
 * instances makes Escape be ignored for NEXT_ESCAPE_DELAY seconds after each handled press.
 */
using System;
using System.Collections.Generic;
using UnityEngine;

public class MobileGUIContainerScript : MonoBehaviour, IEventListener
{
    public string windowName;
    public GameObject statChangedObj;
    private List<StatChangedEvent> queue = new List<StatChangedEvent>();

    private const float TIME_DELAY = 0.6f;
    private static float NEXT_ESCAPE_DELAY = 1f;
    private static float lastEscape;

    private Vector2 lastPosition;
    private float timeLeft;

    void IEventListener.HandleEvent(IEvent e)
    {
        if (e is StatChangedEvent)
        {
            StatChangedEvent sce = (StatChangedEvent)e;

            queue.Add(sce);
            // The skip applies only to an event that arrives on an empty queue. If it lands more
            // than 5% of the virtual height from the last pop-up (for example, over 30 units when
            // virtualHeight is 600), timeLeft becomes -1 and the pop-up shows on the next Update.
            if (queue.Count == 1)
            {
                float distance = (sce.GetPosition2() - lastPosition).magnitude;
                Utils.DebugLog(distance + " vs " + GUIManager.Instance.virtualHeight * 0.05f);
                if (distance > GUIManager.Instance.virtualHeight * 0.05f)
                {
                    timeLeft = -1;
                }
            }
        }
        else if (e is WindowEvent)
        {
            WindowEvent we = (WindowEvent)e;
            if (we.name.Equals(windowName))
            {
                if (we.action.Equals("Show"))
                {
                    updatePosition();
                }
                else if (we.action.Equals("Hide"))
                {
                    // Hide moves the container ten virtual widths to the right instead of
                    // deactivating it, so it stays a registered listener.
                    transform.localPosition = new Vector3(GUIManager.Instance.virtualWidth * 10, 0, transform.localPosition.z);
                }
            }
        }
    }

    void Start()
    {
        lastEscape = 0;
        EventManager.instance.AddListener(this, "StatChangedEvent");
        EventManager.instance.AddListener(this, "WindowEvent");

        updatePosition();
    }

    private void updatePosition()
    {
        transform.localPosition = new Vector3(-GUIManager.Instance.virtualWidth / 2, GUIManager.Instance.virtualHeight / 2, transform.localPosition.z);
    }

    void Update()
    {
        // timeLeft keeps dropping while the queue is empty, so after a quiet spell the next pop-up
        // shows at once.
        timeLeft -= Time.deltaTime;

        updateQueue();

        // While the cooldown runs, Escape is not read at all. Start sets it to 0, which still
        // counts as running for one frame, and every instance's Update subtracts from the same
        // static value.
        if (lastEscape >= 0)
        {
            lastEscape -= Time.deltaTime;
        }
        else if (Input.GetKeyDown(KeyCode.Escape))
        {
            if (GUIWindowScript.CloseTopmostWindow())
            {
                lastEscape = NEXT_ESCAPE_DELAY;
            }
            else
            {
                EventManager.instance.TriggerEvent(new MapEvent("EscapePressed"));
                lastEscape = NEXT_ESCAPE_DELAY;
            }
        }
    }

    /// <summary>
    /// True during the Escape cooldown, that is for about a second after Escape closed a window or
    /// was passed on as EscapePressed.
    /// </summary>
    public static bool HasRecentlyClosed()
    {
        return lastEscape >= 0;
    }

    private void updateQueue()
    {
        // Takes the oldest event first, restarts the delay, parents the pop-up under this
        // container and remembers its position for the distance check in HandleEvent.
        if (queue.Count > 0 && timeLeft <= 0)
        {
            timeLeft = TIME_DELAY;

            StatChangedEvent sce = queue[0];
            queue.RemoveAt(0);

            GameObject sceobj = Instantiate(statChangedObj) as GameObject;
            sceobj.transform.parent = transform;
            sceobj.transform.localPosition = sce.GetPosition3();
            lastPosition = sce.GetPosition2();

            StatChangedScript scs = sceobj.GetComponent<StatChangedScript>();
            scs.Init(sce.text, sce.anchor, sce.towardsBottom, sce.isFast);
        }
    }
}
