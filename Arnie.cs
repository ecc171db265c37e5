/*
 * Drives a looping character animation: Update counts nextActionTime down, and when it drops below
 * zero it picks the next clip, alternating between rests of 10 to 30 seconds and play clips held
 * for 4.7 seconds. Until the mission has been viewed, the roll is forced to 0, so Play1 follows
 * every rest.
 */
using UnityEngine;

using p31.rest;

public class Arnie : SafeDestroyScript {

	static float ACTION_FROM_TIME = 10;
	static float ACTION_TO_TIME = 30;
	static float ACTION_PLAY_TIME = 4.7f;

	private Animation anim;
	private string animName;
	private float nextActionTime;
	private bool wasLastIdle;

	public void Init() {
		foreach(Animation anim in GetComponentsInChildren<Animation>()) {
			if(anim.GetClipCount() > 0) {
				this.anim = anim;
				break;
			}
		}
		Instantiate(Resources.Load("CrateEffect"), transform.position, Quaternion.identity);
	}
	
	void Update() {
		if(nextActionTime < 0) {
			bool wasNotViewed = !GameManager.Instance.GetMission().wasViewed;

			if(wasNotViewed) {
				wasLastIdle = true;
			}
			
			nextActionTime = UnityEngine.Random.Range(ACTION_FROM_TIME, ACTION_TO_TIME);
			// From a play clip, the next pick is a rest: 25% Idle and 75% LayDownIdle.
			if(!wasLastIdle) {
				if(UnityEngine.Random.Range(0.0f, 1.0f) < 0.25f) {
					playAnim("Idle");
				} else {
					playAnim("LayDownIdle");
				}
				wasLastIdle = true;
			} else {
				wasLastIdle = false;
				float val = UnityEngine.Random.Range(0.0f, 1.0f);
				if(wasNotViewed) {
					val = 0;
				}
				// The roll gives 10% each to Play1, Play2, Play3 and Play5, 10% to Idle and 50% to
				// LayDownIdle; an idle pick keeps wasLastIdle true, so the next cycle rolls again.
				if(val < 0.1f) {
					playAnim("Play1");
					nextActionTime = ACTION_PLAY_TIME;
				} else if(val < 0.2f) {
					playAnim("Play2");
					nextActionTime = ACTION_PLAY_TIME;
				} else if(val < 0.3f) {
					playAnim("Play3");
					nextActionTime = ACTION_PLAY_TIME;
				} else if(val < 0.4f) {
					playAnim("Play5");
					nextActionTime = ACTION_PLAY_TIME;
				} else if(val < 0.5f) {
					playAnim("Idle");
					wasLastIdle = true;
				} else {
					playAnim("LayDownIdle");
					wasLastIdle = true;
				}
			}
		}
		
		nextActionTime -= Time.deltaTime;
		
		// CrossFade is reissued every frame for the current clip name.
		if(animName != null) {
			playAnim(animName);
		}
	}
	
	void playAnim(string name) {
		animName = name;
		this.playAnim(name, .3f);
	}
	
	void playAnim(string name, float fadeLength) {
		anim.CrossFade(name, fadeLength);
	}

}
