/*
 * Shows one entry in a gift list. Init packs the gift type and two parameters into a string and
 * lets Utils.InitGift fill in the label and image. On a press, ButtonCallback forwards that string
 * as a ButtonCallback message to callbackObject, if one is set.
 */
using UnityEngine;

public class GiftItemScript : MonoBehaviour
{
    public GUIIndentedText botText;
    public GUIButton sendButton;
    public tk2dSprite sprite;
    public GameObject callbackObject;

    public Rect imageArea;

    private string callbackParam;

    public Vector3 arrowPosition;

    public void Init(int type, int param1, int param2)
    {
        // For example, type 2 with parameters 5 and 0 becomes "2|5|0".
        callbackParam = Sprintf.s("%d|%d|%d", type, param1, param2);

        sendButton.Text = T._("Send");
        
        Utils.InitGift(type, param1, botText, sprite, imageArea, gameObject);
    }

    private void addBuildingImage(CBuilding bldg)
    {
        Utils.CreateBuildingAndPosition(bldg.id, imageArea, gameObject);
    }

    private void addDinoImage(CDinoInfo dino)
    {
        var dinoObj = dino.GetObject();
        dinoObj.transform.parent = gameObject.transform;
        Utils.ScaleAndPositionDino(dinoObj, imageArea);
    }

    private void ButtonCallback(string param)
    {
        if (callbackObject != null) {
            callbackObject.SendMessage("ButtonCallback", callbackParam);
        }
    }
}
