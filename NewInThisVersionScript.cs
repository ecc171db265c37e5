/*
 * Lists the current content version's new_in_version entries as NewLevelItem tiles. OnWindowCall
 * and closing the window both queue the new-version acknowledgement, so it can be queued more than
 * once.
 */
using UnityEngine;

public class NewInThisVersionScript : MonoBehaviour {
    public GUIIndentedText titleText;
    public GUICenteredContent itemCont;
    public GameObject itemObj;

    public void OnWindowInit(WindowEvent evt) {
        titleText.Text = T._("Check out the cool new stuff we've added for you!");
        itemCont.ResetItems();
        // One tile per entry; type and param go straight to InitNewVersion.
        foreach (CContentVersion0new_in_version info in Versions.GetCurrentContentVersion().new_in_version) {
            GameObject newObj = Instantiate(itemObj) as GameObject;
            NewLevelItem newItem = newObj.GetComponent<NewLevelItem>();
            newItem.InitNewVersion(info.type, info.param);
            itemCont.AddItem(newObj);
        }
    }

    public void OnWindowCall(WindowEvent evt) {
        acknowledge();
    }

    private void OnWindowClose() {
        itemCont.ResetItems();
        acknowledge();
    }

    private void acknowledge() {
        ActionData action = new ActionData();
        action.action = Constants.ACTION_EVENT_ACKNOWLEDGED;
        action.intParam1 = Constants.EVENT_NEW_VERSION;
        ConnectionManager.Instance.QueueAction(action);
    }

    void ButtonCallback(string param) {
        SendMessage("CloseWindow");
    }
}
