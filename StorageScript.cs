/*
 * Shows the player's storage as a scrolling list and handles taking items out of it or throwing
 * them away. On init the window remembers which type and id to highlight, and on open FillStorage
 * sorts the storage list, builds one list item per entry through the scroller and points a quest
 * arrow at the highlighted one. Item buttons call ButtonCallback with a packed string: accepting a
 * building hands it to the map, accepting a dino places it in a free nest, and rejecting may go
 * through a confirmation dialog whose answer reaches doRejectBuilding or doRejectDino. Those
 * callbacks read the id from _id, so ButtonCallback must set it before any dialog opens.
 */
using System.Collections.Generic;
using UnityEngine;    
using System;

public class StorageScript : MonoBehaviour
{
    public tk2dTextMesh headerText;
    public tk2dTextMesh topLeftText;
    public tk2dTextMesh storageEmptyText;
    public GUIScroller scrollBar;
    public GameObject itemObj;
    
    /// <summary>
    /// Type and id of the entry to scroll to and mark with the quest arrow; FillStorage compares
    /// each sorted entry against this pair.
    /// </summary>
    private int selectedType;
    private int selectedParam;
    /// <summary>
    /// Id of the item last pressed, kept here because the dialog callbacks receive only the dialog
    /// answer and not the id.
    /// </summary>
    private int _id;

    void OnWindowInit(WindowEvent evt)
    {
        selectedType = evt.param;
        selectedParam = evt.param2;
        
        int questId = GameManager.Instance.GetQuestManager().CurrentQuest;
        // During this quest the highlight is forced onto a dino whose id is the reward value of
        // level 4, whatever the event asked for.
        if(questId == Quests.QUEST_SAVING_WHITE_DINO_28)
        {
            selectedType = Constants.OBJECT_DINO;
            selectedParam = GameUtils.GetLevel(4).reward_value;
        }
    }

    void OnWindowOpen()
    {
        FillStorage();
    }

    void OnWindowClose()
    {
        scrollBar.ResetItems();
    }

    void ButtonCallback(string param)
    {
        // The parameter holds four fields separated by '|': object type, item id, a 1/0 flag for
        // paying gems and a 1/0 flag for accept versus reject.
        string[] paramSpl = param.Split('|');
        int type = Utils.parseInt(paramSpl[0]);
        int id = Utils.parseInt(paramSpl[1]);
        
        bool shouldPayGems = Utils.parseInt(paramSpl[2]) == 1;
        bool accept = Utils.parseInt(paramSpl[3]) == 1;
        
        _id = id;
        if (type == Constants.OBJECT_BUILDING)
        {
            //discard building
            if (accept)
            {
                // The building is not placed here; the map event takes over and the window closes
                // right away.
                EventManager.instance.QueueEvent(new MapEvent("MapBuildingAddStorage", id));
                SendMessage("CloseWindow");
            } else
            {
                // Confirmation is asked only for gem-priced buildings or when more than the stack
                // threshold are stored; any other discard runs at once as if the player had
                // answered yes.
                if (GameUtils.GetBuildingById(id).currency == Buildings.CURRENCY_GEMS || GameManager.Instance.AmountInStorage(type, id) > Constants.CONFIRM_REMOVE_STORAGE_STACK_SIZE)
                {
                    Utils.YesNoDialogBuilding(T._("Discard this item?"), T._("Are you sure you want to discard this item?"), T._("Discard"), T._("Cancel"), id, doRejectBuilding);
                } else
                {
                    doRejectBuilding(Constants.DIALOG_YES);
                }
            }
        }
        else
        {
            //accept dino
            if (accept)
            {
                // The nest check comes before any gems are spent, so with every nest taken the
                // flow stops without charging the player.
                int nestFreeId = Utils.GetFreeNest(false);
                if (nestFreeId == Constants.NEST_NONE)
                {
                    //player has no free nest for this dino
                    Utils.OKDialog(T._("Islands Are Full!"), T._("All the nests on your islands are occupied! You'll have to release some dinos or unlock more space on your islands before accepting this dino."), T._("OK"), null);
                    return;
                }
                
                ActionData act = new ActionData();
                act.action = Constants.ACTION_GET_DINO_FROM_STORAGE;
                act.intParam1 = id;
                act.intParam2 = nestFreeId;
                // intParam3 tells the action whether gems were paid; it stays 0 unless the
                // purchase below succeeds.
                act.intParam3 = 0;
                string source = "none";

                CDinoInfo dino = GameUtils.GetDinoById(id);
                bool enableAccept = true;
                if (shouldPayGems)
                {
                    int cost = dino.GetStorageRetrieveCost();
                    if (GameManager.Instance.Buy(cost, Constants.CURRENCY_GEMS))
                    {
                        AnalyticsManager.Instance.EventGemsSpend(cost, "storage_retrieve_dino", GameManager.Instance.Level);
                        AnalyticsManager.Instance.EventBuyForGems("StorageRetrieveDino", cost, 0, id.ToString(), GameManager.Instance.Level);
                        act.intParam3 = 1;
                        source = "gems";
                    }
                    else
                    {
                        // When the purchase fails nothing is queued or changed, and the window
                        // stays open.
                        enableAccept = false;
                    }
                }
                if (enableAccept)
                {
                    // The action is queued first; the local map and storage are then updated
                    // directly without waiting for it.
                    ConnectionManager.Instance.QueueAction(act);

                    int mapDinoId = GameManager.Instance.AddMapDino(id, nestFreeId, false);
                    GameManager.DinoInfoMap di = GameManager.Instance.GetMapDinoById(mapDinoId);
                    //yeah, this is ugly
                    int agerTime = Mathf.RoundToInt((di.maturationTime - di.birthTime) * Constants.EGG_TIME_COEF) + 2;
                    di.birthTime -= agerTime;
                    di.maturationTime -= agerTime;
                    // Retrieval calls RemoveFromStorage, while both reject paths call
                    // RemoveFromStorageAll to drop the whole stack.
                    GameManager.Instance.RemoveFromStorage(Constants.OBJECT_DINO, id);

                    EventManager.instance.QueueEvent(new MapEvent("AddDinoCollection", mapDinoId, 0));
                    
                    QuestManager.Progress(QuestEventTypes.StorageRetrieveDino, 1);

                    AnalyticsManager.Instance.EventDinoGet(id, source, "storage");

                    SendMessage("CloseWindow");
                }
            }
            else
            {
                // Rejecting a dino the player has never owned needs confirmation; a dino already
                // in the collection is dropped at once.
                if(!GameManager.Instance.IsDinoInCollection(id))
                {
                    Utils.YesNoDialogDino(T._("Reject this dino?"), T._("Are you sure you want to reject this dino? You don't have it in your collection yet!"), T._("Reject"), T._("Cancel"), id, doRejectDino);
                }
                else
                {
                    doRejectDino(Constants.DIALOG_YES);
                }
            }
        }
    }

    private void doRejectBuilding(int doReject)
    {
        // Any answer other than yes leaves storage unchanged.
        if (doReject == Constants.DIALOG_YES)
        {
            ActionData act = new ActionData();
            act.action = Constants.ACTION_REMOVE_ITEM_FROM_STORAGE;
            act.intParam1 = _id;
            act.intParam2 = Constants.OBJECT_BUILDING;
            ConnectionManager.Instance.QueueAction(act);
            GameManager.Instance.RemoveFromStorageAll(Constants.OBJECT_BUILDING, _id);
            // The event carries the id and type so the matching list item can update its buttons.
            EventManager.instance.QueueEvent(new ValueUpdateEvent("StorageItemButtons", _id, Constants.OBJECT_BUILDING));
        }
    }
    
    private void doRejectDino(int doReject)
    {
        if (doReject == Constants.DIALOG_YES)
        {
            ActionData act = new ActionData();
            act.action = Constants.ACTION_REMOVE_ITEM_FROM_STORAGE;
            act.intParam1 = _id;
            act.intParam2 = Constants.OBJECT_DINO;
            ConnectionManager.Instance.QueueAction(act);
            GameManager.Instance.RemoveFromStorageAll(Constants.OBJECT_DINO, _id);
            
            // Quest progress is reported with 0 here, unlike the 1 sent when a dino is retrieved.
            QuestManager.Progress(QuestEventTypes.StorageRetrieveDino, 0);
            
            EventManager.instance.QueueEvent(new ValueUpdateEvent("StorageItemButtons", _id, Constants.OBJECT_DINO));
        }
    }

    private void FillStorage()
    {
        headerText.Text = T._("Storage");
        // The counter shows the number of storage entries, not the sum of their counts.
        topLeftText.Text = Sprintf.s(T._("Items: %d / %d"), GameManager.Instance.GetStorage().Count, Constants.MAX_STORAGE);
        
        // Old items are cleared before new ones are added, so reopening the window does not
        // duplicate the list.
        scrollBar.ResetItems();

        List<GameManager.StorageInfo> storage = GameManager.Instance.GetStorage();

        storageEmptyText.Text = T._("Your storage is empty right now");
        storageEmptyText.Enabled = storage.Count == 0;

        // Sorts by sort value, then by type. Equal types compare as equal, so the order
        // of ties between them is not stable.
        storage.Sort((left, right) =>
                     {
                         int leftValue = left.GetSortValue();
                         int rightValue = right.GetSortValue();
                         if (leftValue < rightValue)
                             return -1;
                         else if (leftValue > rightValue)
                             return 1;
                         return left.type < right.type ? -1 : (left.type > right.type ? 1 : 0);
                     });
        
        // The index is searched after sorting so it matches the order the scroller shows; it stays
        // -1 when nothing matches, and then neither scrolling nor the arrow happens.
        int selectedIndex = -1;
        int index = 0;
        foreach(GameManager.StorageInfo si in storage)
        {
            if(si.type == selectedType && si.id == selectedParam)
                selectedIndex = index;
            
            index++;
        }

        // The scroller calls the delegate to build each item: it takes one StorageInfo, clones the
        // template, initialises it with that entry's type, id and count, and routes its button
        // presses to this window's object.
        scrollBar.AddItemsDelayed(itemObj, storage, gameObject,
                                  delegate(GameObject template, object param, GameObject callbackObject)
                                  {
                                      GameManager.StorageInfo si = param as GameManager.StorageInfo;
                                      
                                      GameObject item = Instantiate(template) as GameObject;
                                      MarketItemScript mis = item.GetComponent<MarketItemScript>();
                                      mis.InitStorage(si.type, si.id, si.count);
                                      mis.callbackObject = callbackObject;
                                      
                                      return item;
                                  });

        if(selectedIndex >= 0)
        {
            scrollBar.ScrollToItem(selectedIndex);
            
            // Attempting to focus on the gift for now
            // Even if it doesn't exist, the quest will make sure it gets there
            try
            {
                // Any exception while finding the item or placing the arrow is caught and ignored,
                // so the list still shows normally.
                GameObject item = scrollBar.GetItem(selectedIndex);

                // Quest Arrow
                QuestArrowGUIScript questArrow = GUIManager.Instance.GetQuestArrow();
                questArrow.position  = QuestArrowGUIScript.ArrowPosition.BottomRight;
			    // The arrow is parented to the item so it moves with it while scrolling, and is
			    // placed at the item's own arrow anchor.
			    questArrow.transform.parent = item.transform;
			    questArrow.transform.localPosition = item.GetComponent<MarketItemScript>().arrowTopPosition;
                questArrow.Init();
                questArrow.InitPos();
                questArrow.Show();
                questArrow.DelayedDestruction(30);
            }
            catch{}
        }
    }
}
