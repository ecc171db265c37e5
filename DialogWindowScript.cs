/*
 * Runs a message dialog with one OK button or Yes and No, an optional reward image, and a callback
 * that receives the choice. The type is chosen when the window opens and decides which buttons
 * show. Input is ignored for half a second after opening.
 */
using UnityEngine;

public class DialogWindowScript : MonoBehaviour
{
    public static int TYPE_OK = 1;
    public static int TYPE_YESNO = 2;

    public GUIButton okButton;
    public GUIButton yesButton;
    public GUIButton noButton;
    public tk2dTextMesh titleText;
    public GUIIndentedText mainText;
    public GUIIndentedText imageMainText;

    public RewardItemScript rewardItem;

    private WindowCallback callback;

    /// <summary>
    /// Real time since startup, so the input delay holds even when the game's time scale changes.
    /// </summary>
    private float startTime;
    private float TIME_DIFF_ALLOW_BUTTONS = 0.5f;

    private int type;

    public void OnWindowInit(WindowEvent evt)
    {
        startTime = Time.realtimeSinceStartup;
        
        callback = evt.callback;

        titleText.Text = evt.title;
        
        // An empty noButton label selects the single-button dialog, whose button shows the
        // yesButton text.
        if (evt.noButton.Equals(string.Empty))
        {
            type = TYPE_OK;
            okButton.Enabled = true;
            yesButton.Enabled = noButton.Enabled = false;
            okButton.Text = evt.yesButton;
        }
        else
        {
            type = TYPE_YESNO;
            okButton.Enabled = false;
            yesButton.Enabled = noButton.Enabled = true;
            yesButton.Text = evt.yesButton;
            noButton.Text = evt.noButton;
        }

        if (evt.rewardType == Achievements.REWARD_NONE)
        {
            // With no reward the item is reset so no earlier reward image stays visible.
            rewardItem.Init(Achievements.REWARD_NONE, 0, false);
            mainText.Enabled = true;
            imageMainText.Enabled = false;
            mainText.Text = evt.message;
        }
        else
        {
            mainText.Enabled = false;
            imageMainText.Enabled = true;
            imageMainText.Text = evt.message;
            
            GameObject obj = rewardItem.Init(evt.rewardType, evt.rewardParam, false, true);
            
            if (obj != null && evt.animated)
            {
                // Integer Random.Range excludes its upper bound, so the +1 lets the last animation
                // be picked.
                Utils.PlayDinoAnimationRandomTime(obj, "Play" + Random.Range(1, Constants.NUM_DINO_ANIMATIONS + 1));
            }
        }
    }

    private void OnWindowCall(WindowEvent wevt)
    {
        if (Time.realtimeSinceStartup - startTime < TIME_DIFF_ALLOW_BUTTONS)
            return;

        // External close request; it closes only when its param matches the dialog's type.
        if (wevt.param == type)
        {
            SendMessage("CloseWindow");
        }
    }

    public void ButtonCallback(string param)
    {
        if (Time.realtimeSinceStartup - startTime < TIME_DIFF_ALLOW_BUTTONS)
            return;

        // The window closes before the callback, which maps OK and Yes to yes, Close to close, and
        // No or any other param to no.
        SendMessage("CloseWindow");        
        
        if (callback != null)
        {
            if (param.Equals("OK"))
            {
                callback(Constants.DIALOG_YES);
            }
            else if (param.Equals("Yes"))
            {
                callback(Constants.DIALOG_YES);
            }
            else if (param.Equals("No"))
            {
                callback(Constants.DIALOG_NO);
            }
            else if (param.Equals("Close"))
            {
                callback(Constants.DIALOG_CLOSE);
            }
            else
            {
                callback(Constants.DIALOG_NO);
            }
        }
    }
}
