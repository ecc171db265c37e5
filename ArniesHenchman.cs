/*
 * Runs the same rest and play cycle as Arnie, but with rests of 7 to 15 seconds, an extra Play4
 * clip and no mission check. Init randomizes where each idle clip starts, so several henchmen do
 * not move in step.
 */
using UnityEngine;

using p31.rest;

public class ArniesHenchman : SafeDestroyScript {

	static float ACTION_FROM_TIME = 7;
	static float ACTION_TO_TIME = 15;
	static float ACTION_PLAY_TIME = 4.7f;

	private Animation anim;
	private string animName;
	private float nextActionTime;
	private bool wasLastIdle;
	private bool preferStanding;

	public void Init(bool preferStanding) {
		this.preferStanding = preferStanding;
		foreach(Animation anim in GetComponentsInChildren<Animation>()) {
			if(anim.GetClipCount() > 0) {
				this.anim = anim;
				break;
			}
		}

		Instantiate(Resources.Load("CrateEffect"), transform.position, Quaternion.identity);

		anim["LayDownIdle"].normalizedTime = Random.Range(0f, 1f);
		anim["Idle"].normalizedTime = Random.Range(0f, 1f);

		// With preferStanding true, the first cycle goes straight to the play roll; otherwise it
		// starts with a rest clip.
		wasLastIdle = preferStanding;
	}
	
	/// <summary>
	/// nextActionTime starts at 0, so the first pick happens on the second frame, once the
	/// decrement has pushed it below zero.
	/// </summary>
	void Update() {
		if(nextActionTime < 0) {
			
			nextActionTime = UnityEngine.Random.Range(ACTION_FROM_TIME, ACTION_TO_TIME);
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
				// The roll gives 15% each to Play1 through Play5. The remaining 25% rests again,
				// with 25% Idle and 75% LayDownIdle, and keeps wasLastIdle true so the next cycle
				// rolls again.
				if(val < 0.15f) {
					playAnim("Play1");
					nextActionTime = ACTION_PLAY_TIME;
				} else if(val < 0.3f) {
					playAnim("Play2");
					nextActionTime = ACTION_PLAY_TIME;
				} else if(val < 0.45f) {
					playAnim("Play3");
					nextActionTime = ACTION_PLAY_TIME;
				} else if(val < 0.6f) {
					playAnim("Play4");
					nextActionTime = ACTION_PLAY_TIME;
				} else if(val < 0.75f) {
					playAnim("Play5");
					nextActionTime = ACTION_PLAY_TIME;
				} else {
					if(UnityEngine.Random.Range(0.0f, 1.0f) < 0.25f) {
						playAnim("Idle");
					} else {
						playAnim("LayDownIdle");
					}
					wasLastIdle = true;
				}
			}
		}
		
		nextActionTime -= Time.deltaTime;
		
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
