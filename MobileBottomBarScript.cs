/*
 * Drives the bottom menu bar. It listens for BottomBarEvent messages that switch which of the
 * main, move, road-move and friend menus is visible, or that move the whole bar on or off screen.
 * Button presses become queued map, window and quest events. Which button names are acted on
 * depends on which menus report Active at the moment of the press. lastActiveMenu remembers the
 * last player menu chosen, so the friend view can hand back to it. The static Show* helpers open
 * windows the same way the buttons do.
 */
using System;
using UnityEngine;

public class MobileBottomBarScript : MonoBehaviour, IEventListener
{
    public MobileMenuBarScript mainMenu;
    public MobileMenuBarScript moveMenu;
    public MobileMenuBarScript moveRoadMenu;
    public MobileMenuBarScript friendMenu;

    /// <summary>
    /// Last player menu chosen by a mode event, which PlayerButtons restores. Start sets it in the
    /// same place it registers the listener, so no event can reach HandleEvent before it has a
    /// value.
    /// </summary>
    private MobileMenuBarScript lastActiveMenu;

    public GUIIndentedText moveMenuHint;
    public GUIIndentedText roadMoveMenuHint;

    /// <summary>
    /// Only BottomBarEvent is registered, so the cast is expected to hold. Each mode branch hides
    /// the friend menu at once, shows one player menu, hides the other two with animation and
    /// records the shown one.
    /// </summary>
    void IEventListener.HandleEvent(IEvent e)
    {
        BottomBarEvent ae = (BottomBarEvent)e;

        if (ae.type.Equals("MenuMain"))
        {
            friendMenu.HideImmediate();

            mainMenu.Show();
            moveMenu.Hide();
            moveRoadMenu.Hide();

            lastActiveMenu = mainMenu;
        }
        else if (ae.type.Equals("MenuMove"))
        {
            friendMenu.HideImmediate();

            moveMenu.Show();
            mainMenu.Hide();
            moveRoadMenu.Hide();

            lastActiveMenu = moveMenu;
        }
        else if (ae.type.Equals("MenuRoadMove"))
        {
            friendMenu.HideImmediate();

            moveMenu.Hide();
            mainMenu.Hide();
            moveRoadMenu.Show();

            lastActiveMenu = moveRoadMenu;
        }
        else if (ae.type.Equals("HideBar"))
        {
            // Parks the bar far off screen by setting y to 10000 and keeping x and z. ShowBar puts
            // y back to the value Start uses.
            transform.localPosition = new Vector3(transform.localPosition.x, 10000, transform.localPosition.z);
        }
        else if (ae.type.Equals("ShowBar"))
        {
            transform.localPosition = new Vector3(transform.localPosition.x, -GUIManager.Instance.virtualHeight, transform.localPosition.z);
        }
        else if (ae.type.Equals("PlayerButtons"))
        {
            // Returns from the friend view: the remembered player menu reappears without animation
            // and the friend menu goes away.
            lastActiveMenu.ShowImmediate();
            friendMenu.HideImmediate();
        }
        else if (ae.type.Equals("FriendButtons"))
        {
            // Entering the friend view hides the main and move menus without animation before the
            // friend menu appears.
            mainMenu.HideImmediate();
            moveMenu.HideImmediate();
            friendMenu.ShowImmediate();
        }
    }

    void Start()
    {
        // Starts at x = virtualWidth and y = -virtualHeight in the parent's local space; ShowBar
        // relies on the same y.
        transform.localPosition = new Vector3(GUIManager.Instance.virtualWidth, -GUIManager.Instance.virtualHeight, 0);

        EventManager.instance.AddListener(this, "BottomBarEvent");
        mainMenu.GetComponent<MobileMainMenuScript>().ShowCont(true);
        lastActiveMenu = mainMenu;

        moveMenuHint.Text = T._("Drag to Move");
        roadMoveMenuHint.Text = T._("Tap to Add or Remove");
    }

    /// <summary>
    /// Called with the pressed button's name. The four checks are separate ifs rather than
    /// else-ifs, so a name is looked up in every menu that is Active at that moment. Names not
    /// listed for an active menu are ignored.
    /// </summary>
    public void ButtonCallback(string param)
    {
        if (mainMenu.Active)
        {
            if (param.Equals("Market"))
            {
                ShowMarket();
            }
            else if (param.Equals("ControlsIcon"))
            {
                // Records quest progress before cancelling the current building selection;
                // MMCancel below does the same pair.
                QuestManager.Progress(QuestEventTypes.MainMenuControls);
                EventManager.instance.QueueEvent(new MapEvent("SelectedBuildingCancel", 0));
            }
            else if (param.Equals("Friends"))
            {
                QuestManager.Progress(QuestEventTypes.MainMenuFriends);
                EventManager.instance.QueueEvent(new WindowEvent("Open", "Friends"));
            }
            else if (param.Equals("Storage"))
            {
                ShowStorage();
            }
            else if (param.Equals("Achievements"))
            {
                ShowAchievements();
            }
            else if (param.Equals("Collection"))
            {
                ShowCollection();
            }
            else if (param.Equals("Settings"))
            {
                EventManager.instance.QueueEvent(new WindowEvent("Open", "SettingsWindow"));
            }
            else if (param.Equals("GoHome"))
            {
                MapEvent me = new MapEvent("SelectCoords");
                // Centres the map on the nursery by converting its map-space midpoint to world
                // coordinates.
                me.coords = Utils.MapToWorldCoords(MapScript.NURSERY_MID_POINT);
                EventManager.instance.QueueEvent(me);
            }
        }

        if (moveMenu.Active)
        {
            if (param.Equals("MMConfirm"))
            {
                EventManager.instance.QueueEvent(new MapEvent("SelectedBuildingConfirm", 0));
            }
            else if (param.Equals("MMRotate"))
            {
                EventManager.instance.QueueEvent(new MapEvent("SelectedBuildingRotate", 0));
            }
            else if (param.Equals("MMCancel"))
            {
                QuestManager.Progress(QuestEventTypes.MainMenuControls);
                EventManager.instance.QueueEvent(new MapEvent("SelectedBuildingCancel", 0));
            }
        }

        if (moveRoadMenu.Active)
        {
            // Ends road editing by queuing a selection cancel.
            if (param.Equals("MMRoadConfirm"))
            {
                EventManager.instance.QueueEvent(new MapEvent("SelectedBuildingCancel", 0));
            }
        }

        if (friendMenu.Active)
        {
            if (param.Equals("MMHome"))
            {
                // Leaving a friend's map refreshes the quest arrows right away, while the exit
                // event itself is only queued.
                EventManager.instance.QueueEvent(new MapEvent("FriendExit"));
                GameManager.Instance.GetQuestManager().UpdateArrows();
            }
        }
    }

    /// <summary>
    /// Each Show* helper records its quest step first, then queues DeselectAll ahead of the
    /// window-open event. ShowAchievements queues no deselect.
    /// </summary>
    public static void ShowMarket()
    {
        QuestManager.Progress(QuestEventTypes.MainMenuMarket);
        EventManager.instance.QueueEvent(new MapEvent("DeselectAll", 0));
        EventManager.instance.QueueEvent(new WindowEvent("Open", "Market"));
    }

    public static void ShowStorage()
    {
        QuestManager.Progress(QuestEventTypes.MainMenuStorage);
        EventManager.instance.QueueEvent(new MapEvent("DeselectAll", 0));
        EventManager.instance.QueueEvent(new WindowEvent("Open", "Storage"));
    }

    public static void ShowAchievements()
    {
        QuestManager.Progress(QuestEventTypes.MainMenuAchievements);
        EventManager.instance.QueueEvent(new WindowEvent("Open", "Achievements"));
    }

    public static void ShowCollection()
    {
        QuestManager.Progress(QuestEventTypes.MainMenuCollection);
        EventManager.instance.QueueEvent(new MapEvent("DeselectAll", 0));
        EventManager.instance.QueueEvent(new WindowEvent("Open", "Collection"));
    }
}
