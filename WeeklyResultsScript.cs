/*
 * Fills a weekly-results window. OnWindowInit sets the texts, takes the rank from the event,
 * queues a celebration window and places two dino models. ButtonCallback posts a feed share built
 * from the weekly stats and closes the window. OnWindowClose queues an acknowledgement action
 * through ConnectionManager and returns both models to ObjectPool.
 */
using UnityEngine;

public class WeeklyResultsScript : MonoBehaviour
{
	public tk2dTextMesh headerText;
	public GUIIndentedText mainText;
	public GUIButton shareButton;
	public Rect imageAreaLeft;
	public Rect imageAreaRight;
	
	private GameObject leftDino;
	private GameObject rightDino;
	/// <summary>
	/// Stays 1 until OnWindowInit copies evt.userId into it; it fills the %d in the share message.
	/// </summary>
	private int rank = 1;

	public void OnWindowInit(WindowEvent evt) {
		headerText.Text = T._("What You Did Last Week");
		rank = evt.userId;

		EventManager.instance.QueueEvent(new WindowEvent("Open", "Celebration"));
		
		mainText.Text = evt.message;
		
		// GUIManager always sets isMobile to true, so this picks the shorter label.
		shareButton.Text = GUIManager.Instance.isMobile ? T._("Share!") : T._("Share Coins!");
		
		leftDino = ObjectPool.Instance.GetObject("arnie");
		leftDino.transform.parent = gameObject.transform;
		Utils.ScaleAndPositionDino(leftDino, imageAreaLeft);
		Utils.PlayDinoAnimationRandomTime(leftDino, "Play1");
		leftDino.transform.localRotation *= Quaternion.Euler(0, -75, 0);
		
		rightDino = GameUtils.GetDinoById(1148).GetObject();
		rightDino.transform.parent = gameObject.transform;
		Utils.ScaleAndPositionDino(rightDino, imageAreaRight);
		Utils.PlayDinoAnimationRandomTime(rightDino, "Play2");
	}
	
	public void ButtonCallback(string param)
	{
		string caption = T._("Last week was a BLAST!");
		// Sprintf fills the placeholders in order: first name, rank, then the formatted dinoscore
		// and coin totals.
		string message = Sprintf.s(T._("%s ended up %d. of their friends with %s dinoscore and %s coins!"),
			GameManager.Instance.FirstName, 
			rank,
			Utils.FormatNumber(GameManager.Instance.WeeklyResults.weeklyDinoscore),
			Utils.FormatNumber(GameManager.Instance.WeeklyResults.weeklyCoinsEarned));	
		string footer = Sprintf.s(T._("%s also hatched %s dinos and collected %s dinos! Wonderful!"),
			GameManager.Instance.FirstName,
			Utils.FormatNumber(GameManager.Instance.WeeklyResults.weeklyDinosBred),
			Utils.FormatNumber(GameManager.Instance.WeeklyResults.weeklyDinosCollected));
		string linkCaption = T._("Play Happy Dinos");
		
		SocialManager.Instance.FeedShare(
			string.Empty, 
			Gifts.FEED_MEDIA_OVERALL_DINOSCORE,
			0,
			"WeeklyResults", 
			caption, 
			message, 
			footer, 
			linkCaption, 
			Constants.STORY_TYPE_ANYONE, 
			Achievements.REWARD_COINS,
			Constants.STORY_REWARD_COINS,
			0,
			0,
			0
		);
		
		gameObject.SendMessage("CloseWindow");
	}
	
	private void OnWindowClose() {
		// Queues an action marking the weekly results event as acknowledged before the dino
		// objects are returned.
		ActionData action = new ActionData();
		action.action = Constants.ACTION_EVENT_ACKNOWLEDGED;
		action.intParam1 = Constants.EVENT_WEEKLY_RESULTS;
		ConnectionManager.Instance.QueueAction(action);
		
		ObjectPool.Instance.Reclaim(leftDino);
		ObjectPool.Instance.Reclaim(rightDino);
	}
}
