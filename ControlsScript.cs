/*
 * Base for slide-in control panels: it listens for window events addressed to its windowName,
 * stores the target id and agent, and moves itself on or off screen. Show calls the subclass
 * InitControl before moving the panel in; Hide moves it out and calls DeinitControl only if it was
 * shown. HideAndShow sets a flag so Hide ends by showing again with the new id.
 */
using UnityEngine;


public class ControlsScript : MonoBehaviour, IEventListener
{
    /// <summary>
    /// Set only by HideAndShow and cleared when acted on.
    /// </summary>
    private bool showAfterHide = false;
    
    protected bool isShown = false;

    [HideInInspector]
    public int id;
    
    [HideInInspector]
    public Agent agent;
    
    public string windowName;
    
    /// <summary>
    /// Horizontal offsets from the virtual screen width. Example with width 1024: mobile onscreen
    /// 719, other onscreen 762, offscreen 1624.
    /// </summary>
    private static float OFFSCREEN = 600f;
    private static float ONSCREEN_FLASH = 250f;
    private static float ONSCREEN_MOBILE = -305f;

    void IEventListener.HandleEvent(IEvent e)
    {
        // The listener registers only for "WindowEvent", so the cast matches.
        WindowEvent ev = (WindowEvent) e;

        if (ev.name.Equals(windowName))
        {
            if (ev.action.Equals("Show"))
            {
                id = ev.id;
                agent = ev.agent;
                Show();
            }
            else if (ev.action.Equals("Hide"))
            {
                Hide();
            }
            else if (ev.action.Equals("HideAndShow"))
            {
                id = ev.id;
                agent = ev.agent;
                HideAndShow();
            }
            else if (ev.action.Equals("Refresh") && isShown && id == ev.id)
            {
                agent = ev.agent;
                EventManager.instance.QueueEvent(new MapEvent("SelectDinoById", id));
            }
        }
    }

    private void Start()
    {
        if (GUIManager.Instance.isMobile)
        {
            // On mobile the vertical position is set once here, since setLeft then changes only x.
            transform.localPosition = new Vector3(transform.localPosition.x,
                                                  -GUIManager.Instance.virtualHeight / 2, 
                                                  transform.localPosition.z);
        }

        EventManager.instance.AddListener(this, "WindowEvent");
    }

    public void HideCallback(string param)
    {
        showAfterHide = false;
        Hide();
    }
    
    public void HideAndShow()
    {
        showAfterHide = true;
        Hide();
    }

    protected virtual void InitControl()
    {
    }

    protected virtual void DeinitControl()
    {
    }
    
    public void Show()
    {
        Utils.DebugLog("initializing control");
        InitControl();

        float left;
        if (GUIManager.Instance.isMobile)
        {
            left = GUIManager.Instance.virtualWidth + ONSCREEN_MOBILE;
        }
        else
        {
            left = GUIManager.Instance.virtualWidth / 2 + ONSCREEN_FLASH;
        }
        setLeft(left);
        isShown = true;
    }

    public void Hide()
    {
        // Deinit runs only for a shown panel, so a repeated Hide does not release state twice.
        if (isShown)
        {
            setLeft(GUIManager.Instance.virtualWidth + OFFSCREEN);
            DeinitControl();
        }
        isShown = false;
        
        if (showAfterHide)
        {
            showAfterHide = false;
            Show();
        }
    }
    
    private void setLeft(float x)
    {
        if (GUIManager.Instance.isMobile)
        {
            transform.localPosition = new Vector3(x, transform.localPosition.y, transform.localPosition.z);
        }
        else
        {
            transform.localPosition = new Vector3(x,
                                                  -GUIManager.Instance.virtualHeight / 2, 
                                                  transform.localPosition.z);
        }
    }
}
