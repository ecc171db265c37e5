/*
 * Shows the end-of-round dialog with Play Again and Exit buttons, a dino reward preview and a
 * score box. OnWindowInit records the open time and the caller's callback. ButtonCallback ignores
 * presses within half a second, then closes the window and reports the choice as a dialog result.
 */
using UnityEngine;

public class MinigameDialogWindowScript : MonoBehaviour
{
	public GUIButton yesButton;
	public GUIButton noButton;
	public tk2dTextMesh titleText;
	public GUIIndentedText mainText;
	public tk2dTextMesh bottomText;
	public RewardItemScript rewardItem;
	public DinoscoreVerticalBox dinoscoreBox;
	
	private WindowCallback callback;

	// prevent accidental double click
	private float startTime;
	private float TIME_DIFF_ALLOW_BUTTONS = 0.5f;
	
	//-------------------------------------------------------------------------
	public void OnWindowInit(WindowEvent evt)
	{
		startTime = Time.realtimeSinceStartup;
		callback = evt.callback;
		titleText.Text = evt.title;
		// The event's yesButton and noButton strings fill the body and bottom texts; the button
		// labels themselves are fixed.
		mainText.Text = evt.yesButton;
		bottomText.Text = evt.noButton;
		yesButton.Text = T._("Play Again");
		noButton.Text = T._("Exit");
		GameObject obj = rewardItem.Init(Achievements.REWARD_DINO, evt.rewardParam, false, true);
		if (obj != null)
		{
			// Random.Range with int bounds excludes the maximum, so the animation number runs from
			// 1 to NUM_DINO_ANIMATIONS.
			Utils.PlayDinoAnimationRandomTime(obj, "Play" + Random.Range(1, Constants.NUM_DINO_ANIMATIONS + 1));
		}
		dinoscoreBox.Init(evt.param);
	}
	
	public void ButtonCallback(string param)
	{
		// ignore rapid clicks on buttons
		if (Time.realtimeSinceStartup - startTime < TIME_DIFF_ALLOW_BUTTONS)
		{
			return;
		}
		SendMessage("CloseWindow");
		if (callback != null)
		{
			if (param.Equals("Yes"))
			{
				callback(Constants.DIALOG_YES);
			} else if (param.Equals("No"))
			{
				callback(Constants.DIALOG_NO);
			} else if (param.Equals("Close"))
			{
				callback(Constants.DIALOG_CLOSE);
			} else
			{
				// Any unrecognized button counts as No.
				callback(Constants.DIALOG_NO);
			}
		}
	}
}
