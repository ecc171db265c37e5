/*
 * Runs the messages window, which lists the player's pending requests as RequestItemScript entries
 * in a scroller. Opening rebuilds the list in sorted order and closing clears it. OnWindowCall
 * drops every entry whose isDone is set. After each rebuild or removal, checkSendGifts shows a
 * panel inviting the player to send gifts, or to connect to Facebook on mobile, when no open
 * entries remain.
 */
using UnityEngine;
using System;
using System.Collections.Generic;

public class RequestsScript : MonoBehaviour
{
    public GameObject sendGiftCont;
    public tk2dTextMesh headerText;
    public tk2dTextMesh sendGiftText;
    public GUIButton sendGiftButton;
    public GUIIndentedText sendGiftButtonText;
    public GUIButton connectButton;

    public GUIScroller scrollBar;
    public GameObject itemObj;

    void OnWindowOpen()
    {
        updateRequests();
    }

    void OnWindowClose()
    {
        scrollBar.ResetItems();
    }

    private void updateRequests()
    {
        headerText.Text = T._("Messages");
        scrollBar.ResetItems();
        List<GameManager.RequestInfo> requests = GameManager.Instance.GetRequests();

        // Sorts ascending by GetSortValue. Ties are broken by higher sender id first; for example,
        // equal values from senders 5 and 9 put 9 first. Equal values from the same sender compare
        // as 0.
        requests.Sort(delegate (GameManager.RequestInfo left, GameManager.RequestInfo right) {
            int leftVal = left.GetSortValue();
            int rightVal = right.GetSortValue();
            if (leftVal < rightVal) return -1;
            if (leftVal > rightVal) return 1;
            if (left.senderId == right.senderId) return 0;
            return left.senderId > right.senderId ? -1 : 1;
        });

        List<GameObject> items = new List<GameObject>();
        foreach (GameManager.RequestInfo request in requests)
        {
            GameObject itemObj1 = Instantiate(itemObj) as GameObject;
            RequestItemScript itemScript = itemObj1.GetComponent<RequestItemScript>();
            itemScript.Init(request);
            items.Add(itemObj1);
        }

        scrollBar.AddItems(items);
        scrollBar.Refresh();
        checkSendGifts();
    }

    private void OnWindowCall(WindowEvent evt)
    {
        // After RemoveItemAt the next item moves into slot i, so i is stepped back to check that
        // slot again.
        for (int i = 0; i < scrollBar.Items.Count; ++i)
        {
            GameObject item1 = scrollBar.Items[i];
            RequestItemScript requestItem1 = item1.GetComponent<RequestItemScript>();
            if (requestItem1.isDone)
            {
                scrollBar.RemoveItemAt(i);
                --i;
            }
        }
        scrollBar.Refresh();
        checkSendGifts();
    }

    private void checkSendGifts()
    {
        // The panel shows when the list is empty or every entry is done. A revealed mystery gift
        // is not done, so it keeps the panel hidden.
        if (scrollBar.Items.Count == 0 || getNumNotDone() == 0)
        {
            Utils.ObjectActive(sendGiftCont, true);

            // On mobile, a player without a Facebook uid (length 0 or 1) who meets the age
            // criteria is offered the connect button instead of sending gifts. connectButton may
            // be unset, so it is null-checked.
            if (GUIManager.Instance.isMobile && GameManager.Instance.Fbuid.Length <= 1 && MobilePrefs.Instance.IsAgeCriteriaMet)
            {
                sendGiftButton.Enabled = false;

                if (connectButton != null)
                {
                    connectButton.Enabled = true;
                }

                sendGiftText.Text = T._("You have no new messages...\nWhy not exchange gifts\nwith your Facebook friends?");
            }
            else
            {
                sendGiftButton.Enabled = true;
                sendGiftButtonText.Text = T._("Send Gifts");
                sendGiftText.Text = T._("You have no new messages...\nWhy not brighten someone's day\nby sending them a gift?");

                if (connectButton != null)
                {
                    connectButton.Enabled = false;
                }
            }
        }
        else
        {
            Utils.ObjectActive(sendGiftCont, false);
        }
    }

    private int getNumNotDone()
    {
        int count = 0;
        for (int i = 0; i < scrollBar.Items.Count; ++i)
        {
            GameObject item1 = scrollBar.Items[i];
            RequestItemScript requestItem1 = item1.GetComponent<RequestItemScript>();
            if (!requestItem1.isDone)
            {
                ++count;
            }
        }
        return count;
    }

    // from gui list
    private void ButtonCallback(string param)
    {
        // Any parameter closes this window and queues opening the Gifts window.
        SendMessage("CloseWindow");
        EventManager.instance.QueueEvent(new WindowEvent("Open", "Gifts"));
    }

    // from gui list
    private void ConnectCallback(string param)
    {
        // The connect call is triggered before this window closes, rather than queued.
        EventManager.instance.TriggerEvent(new WindowEvent("Call", "ConnectFacebookWindow", "Connect"));
        SendMessage("CloseWindow");
    }
}
