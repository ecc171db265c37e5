/*
 * Window offering a dino or building for watching a number of videos: it shows the offer with
 * progress, and once enough videos are counted it grants the reward into storage and switches to a
 * result view. OnWindowInit sets texts for the reward type, forces an immediate progress refresh
 * and runs the completion check at once; OnWindowCall repeats that check when called later.
 * Progress is read from GameManager's VideoRewardInfo and not kept here.
 */
using UnityEngine;

public class VideoRewardWindow : MonoBehaviour
{
    public GameObject normalCont;
    public GameObject resultCont;
    public tk2dTextMesh titleText;
    public GUIIndentedText title2Text;
    public tk2dTextMesh progressText;
    public GUIProgressBarScript progressBar;
    public RewardItemScript reward;
    public GUIButton button;
    public tk2dTextMesh resultHeaderText;
    public tk2dTextMesh resultStorageText;
    private float updateTimeIn = 0;
    private float UPDATE_TIME_INTERVAL = 1f;
    
    public void OnWindowInit(WindowEvent evt)
    {
        Utils.ObjectActive(normalCont, true);
        Utils.ObjectActive(resultCont, false);
        titleText.Text = T._("You've found a mystery box!");
        title2Text.Text = T._("Will you open it and discover what's inside?");
        button.Text = T._("Watch!");
        resultStorageText.Text = T._("Added to storage!");
        
        reward.Init(GameManager.Instance.VideoRewardInfo.rewardType, GameManager.Instance.VideoRewardInfo.rewardId, false);
        if(GameManager.Instance.VideoRewardInfo.rewardType == Achievements.REWARD_DINO)
        {
            CDinoInfo di = GameUtils.GetDinoById(GameManager.Instance.VideoRewardInfo.rewardId);
            titleText.Text = Sprintf.s(T._("Get a free %s %s!"), T._(di.rarity.name), T._(di.kind.name));
            title2Text.Text = Sprintf.s(T._("Watch %d videos from our partners and get this free %s!"), GameManager.Instance.VideoRewardInfo.pointsMax, T._(di.kind.name));
            resultHeaderText.Text = Sprintf.s(T._("%s is yours!"), T._(di.kind.name));
        }
        else if(GameManager.Instance.VideoRewardInfo.rewardType == Achievements.REWARD_BUILDING)
        {
            CBuilding b = GameUtils.GetBuildingById(GameManager.Instance.VideoRewardInfo.rewardId);
            titleText.Text = Sprintf.s(T._("Get a free %s!"), T._(b.name));
            title2Text.Text = Sprintf.s(T._("Watch %d videos from our partners and get this free %s!"), GameManager.Instance.VideoRewardInfo.pointsMax, T._(b.name));
            resultHeaderText.Text = Sprintf.s(T._("%s is yours!"), T._(b.name));
        }
        // Setting the timer below zero makes the direct Update call refresh the bar and text now
        // instead of after the first interval.
        updateTimeIn = -1;
        Update();
        OnWindowCall(null);
    }
    
    private void Update () 
    {
        updateTimeIn -= Time.deltaTime;
        if (updateTimeIn < 0)
        {
            updateTimeIn = UPDATE_TIME_INTERVAL;
            // For example 2 of 5 points gives a bar at 0.4 and "3 videos left".
            progressBar.Progress = (float)GameManager.Instance.VideoRewardInfo.points / (float)GameManager.Instance.VideoRewardInfo.pointsMax;
            progressText.Text = Sprintf.s(T._("%d videos left"), GameManager.Instance.VideoRewardInfo.pointsMax - GameManager.Instance.VideoRewardInfo.points);
        }
    }

    private void OnWindowCall(WindowEvent wevt)
    {
        // Completion means points at or above pointsMax; otherwise the window stays on the offer
        // view.
        if(GameManager.Instance.VideoRewardInfo.points >= GameManager.Instance.VideoRewardInfo.pointsMax)
        {
            Utils.ObjectActive(normalCont, false);
            Utils.ObjectActive(resultCont, true);

            if(GameManager.Instance.VideoRewardInfo.rewardType == Achievements.REWARD_DINO)
            {
                GameManager.Instance.AddToStorage(Constants.OBJECT_DINO, GameManager.Instance.VideoRewardInfo.rewardId, true);
            }
            else if(GameManager.Instance.VideoRewardInfo.rewardType == Achievements.REWARD_BUILDING)
            {
                GameManager.Instance.AddToStorage(Constants.OBJECT_BUILDING, GameManager.Instance.VideoRewardInfo.rewardId, true);
            }
            // Once the type is cleared, later calls add nothing to storage, and VideoRewardScript
            // sees REWARD_NONE and removes its button.
            GameManager.Instance.VideoRewardInfo.rewardType = Achievements.REWARD_NONE;

            ActionData act = new ActionData();
            act.action  = Constants.ACTION_VIDEO_REWARD;
            ConnectionManager.Instance.QueueAction(act);
        }
    }
    #region ButtonCallbacks
    private void ButtonCallback(string param)
    {
        // The button only starts the external video call; this window never changes points itself.
        FlashManager.Instance.ExternalCall("ShowSsaVideo", "");
    }
    #endregion
}
