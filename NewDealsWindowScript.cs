/*
 * Announces new market deals. OnWindowInit splits the active deal's items into dino and building
 * lists and sorts each by descending sort value. It then fills two rows of itemsPerRow tiles,
 * buildings first and dinos after. Closing acknowledges the new-deals event to the server, and the
 * button closes this window and opens the market with the message "Hot".
 */
using System.Collections.Generic;
using UnityEngine;

public class NewDealsWindowScript : MonoBehaviour {
    public GUIIndentedText titleText;
    public GUICenteredContent itemCont;
    public GUIButton button;
    public GameObject itemObj;

    private int itemsPerRow = 5;
    
    /// <summary>
    /// Buildings come before dinos, otherwise the higher GetSortValue comes first; here each list
    /// holds one kind, so only the value rule applies.
    /// </summary>
    private int sortDeals(GameManager.DealItem left, GameManager.DealItem right) {
        if ((left.type == Achievements.REWARD_BUILDING) && (right.type == Achievements.REWARD_DINO)) {
            return -1;
        } else if ((left.type == Achievements.REWARD_DINO) && (right.type == Achievements.REWARD_BUILDING)) {
            return 1;
        } else {
            return left.GetSortValue() > right.GetSortValue() ? -1 : 1;
        }
    }

    public void OnWindowInit(WindowEvent evt) {
        titleText.Text = T._("New exclusive deals are available!\nGet the amazing Dinos and Buildings from the Market at insane prices!");
        button.Text = T._("Get Now!");

        GameManager.DealInfo deal = GameManager.Instance.GetActiveDeal();
        // With no active deal, no tiles are built.
        if (deal != null) {
            List<GameManager.DealItem> dinoDeals = new List<GameManager.DealItem>();
            List<GameManager.DealItem> buildingDeals = new List<GameManager.DealItem>();

            foreach (GameManager.DealItem item in deal.items) {
                if (item.type == Achievements.REWARD_DINO) {
                    dinoDeals.Add(item);
                } else {
                    buildingDeals.Add(item);
                }
            }
            dinoDeals.Sort(sortDeals);
            buildingDeals.Sort(sortDeals);

            itemCont.ResetItems();

            // Buildings take at most one row.
            int num = Mathf.Min(itemsPerRow, buildingDeals.Count);
            for (int i = 0; i < num; ++i) {
                GameObject newObj = Instantiate(itemObj) as GameObject;
                NewDealItem newItem = newObj.GetComponent<NewDealItem>();
                newItem.Init(Constants.OBJECT_BUILDING, buildingDeals[i].id, buildingDeals[i].discount);

                itemCont.AddItem(newObj);
            }

            // Dinos fill what is left of the two rows; 3 buildings leave 10 - 3 = 7 dino slots.
            num = Mathf.Min(itemsPerRow * 2 - num, dinoDeals.Count);
            for (int i = 0; i < num; ++i) {
                GameObject newObj = Instantiate(itemObj) as GameObject;
                NewDealItem newItem = newObj.GetComponent<NewDealItem>();
                newItem.Init(Constants.OBJECT_DINO, dinoDeals[i].id, dinoDeals[i].discount);

                itemCont.AddItem(newObj);
            }
        }
    }

    private void OnWindowClose() {
        itemCont.ResetItems();

        // Sent on every close, so the announcement counts as seen however the window is left.
        ActionData action = new ActionData();
        action.action = Constants.ACTION_EVENT_ACKNOWLEDGED;
        action.intParam1 = Constants.EVENT_NEW_DEALS;
        ConnectionManager.Instance.QueueAction(action);
    }

    void ButtonCallback(string param) {
        SendMessage("CloseWindow");
        WindowEvent wevt = new WindowEvent("Open", "Market");
        wevt.message = "Hot";
        EventManager.instance.QueueEvent(wevt);
    }
}
