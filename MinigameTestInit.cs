/*
 * Starts a test minigame by queuing an Init event that offers five gems as reward, then triggers
 * Play half a second later through a timer.
 */
using UnityEngine;

public class MinigameTestInit : MonoBehaviour {
	
	// Use this for initialization
	void Start () {
		var evt = new MinigameEvent("Init");
		evt.param = 194;
		evt.rewardType = Achievements.REWARD_GEMS;
		evt.rewardParam = 5;
		
		EventManager.instance.QueueEvent(evt);
		ThreadsafeTimer.Instance.Later(0.5f, playWithDelayCallback, 0);
	}
	
	private void playWithDelayCallback(object param) {
		EventManager.instance.TriggerEvent(new MinigameEvent("Play"));
	}
}
