/*
 * Shows one destination island in the move-dino list with its dino and nest counts. When its
 * button is pressed and the island has a free nest, it sends the island id as a string to
 * callbackObject.
 */
using UnityEngine;

public class MoveWindowItemScript : MonoBehaviour {
    // Text objs
	public tk2dTextMesh titleText;
	public tk2dTextMesh statsText;
    public tk2dTextMesh freeSpaceText;
    public GUIButton button;

	public GameObject callbackObject;
	
    private string callbackParam;
    private bool canMove;

    public void Init(int islandId) {
        int numNests = GameManager.Instance.GetUnlockedNestsByIslandId(islandId).Count;
        int numDinos = GameManager.Instance.GetNumIslandDinos(islandId);

        titleText.Text = T._(GameUtils.GetIslandById(islandId).name);
        statsText.Text = Sprintf.s(T._("%d / %d Dinos"), numDinos, numNests);
        freeSpaceText.Text = Sprintf.s(T._("%d Free Nests"), numNests - numDinos);

        // An island can be chosen only when it has fewer dinos than unlocked nests; 4 dinos in 5
        // nests shows "1 Free Nests" and enables the button.
        canMove = button.Enabled = numDinos < numNests;
        
        // Formatted as a string because the parent's ButtonCallback parses it back to an int.
        callbackParam = Sprintf.s("%s", islandId);
    }

    void ButtonCallback(string param) {
        if (callbackObject != null && canMove) {
            callbackObject.SendMessage("ButtonCallback", callbackParam);
        }
    }
}
