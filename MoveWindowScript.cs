/*
 * Builds the "Move Dino" window, listing every available island except the one the given dino is
 * on. An item sends back the chosen island id as a string; it is parsed and the window closes with
 * that id as its result.
 */
using System.Collections.Generic;

using UnityEngine;

public class MoveWindowScript : MonoBehaviour {
    public tk2dTextMesh headerText;
    public GUIScroller contBar;
    public GameObject itemObj;

    private GameManager.DinoInfoMap _dino;

    public void OnWindowInit(WindowEvent evt) {
        headerText.Text = T._("Move Dino");
        // Must be stored before init, which uses it to leave out the dino's current island.
        _dino = evt.dino;
        init();
    }

    private void OnWindowClose() {
        contBar.ResetItems();
    }

    void ButtonCallback(string param) {
        int islandId = Utils.parseInt(param);
        // Passes the island id to the window's close handler as its result.
        SendMessage("CloseWithParam", islandId);
    }

    private void init() {
        contBar.ResetItems();

        List<GameObject> islands = new List<GameObject>();
        foreach (CIsland info in Map.getISLANDSList()) {
            if (GameManager.Instance.GetIsland(info.id).IsAvailable() && info.id != GameManager.Instance.GetIslandIdByMapDino(_dino.id)) {
                GameObject newItemObj = Instantiate(itemObj) as GameObject;
                MoveWindowItemScript newItem = newItemObj.GetComponent<MoveWindowItemScript>();
                newItem.Init(info.id);
                newItem.callbackObject = gameObject;
                islands.Add(newItemObj);
            }
        }
        contBar.AddItems(islands);
    }
}
