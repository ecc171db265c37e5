/*
 * Shows a time-limited dino under dinoParent, playing idle and play animations chosen at random,
 * with a countdown to its end time. Init must run before the first Update, since Update uses the
 * animation and info it sets. Once info.IsCannotBeBredEnabled() returns false, a crate effect is
 * spawned and the showcase destroys itself.
 */
using UnityEngine;

public class LimitedShowcase : MonoBehaviour {
	public GameObject dinoParent;
	public GUIIndentedText leftText;

	private static float ACTION_FROM_TIME = 10;
	private static float ACTION_TO_TIME = 30;
	private static float ACTION_PLAY_TIME = 4.7f;

	private Animation anim;
	private string animName;
	private float nextActionTime = 0;
	private bool wasLastIdle = false;
	private CDinoInfo info;
	public int dinoId;
	
	public void Init(int dinoId) {
		this.dinoId = dinoId;
		info = GameUtils.GetDinoById(dinoId);
		GameObject go = info.GetObject ();
		go.transform.parent = dinoParent.transform;
		go.transform.localRotation = Quaternion.identity;
		go.transform.localPosition = new Vector3 (0, 0, 0);
		go.transform.localScale = new Vector3 (1, 1, 1);
		anim = Utils.GetDinoAnimation(go);
	}

	void Update() {
		// nextActionTime starts at 0, so the first action comes once a frame's delta pushes it
		// below zero. After a non-rest turn, a rest pose is chosen (Idle 25%, LayDownIdle 75%) for
		// 10–30 s. After a rest, 40% pick a play clip held for 4.7 s, and the rest pick another
		// rest pose.
		if (nextActionTime < 0) {
			nextActionTime = Random.Range(ACTION_FROM_TIME, ACTION_TO_TIME);
			if (!wasLastIdle) {
				if (Random.Range(0.0f, 1.0f) < 0.25f) {
					playAnim("Idle");
				} else {
					playAnim("LayDownIdle");
				}
				wasLastIdle = true;
			} else {
				wasLastIdle = false;
				// random play
				float r = Random.Range(0.0f, 1.0f);
				if (r < 0.1f) {
					playAnim("Play1");
					nextActionTime = ACTION_PLAY_TIME;
				} else if (r < 0.2f) {
					playAnim("Play2");
					nextActionTime = ACTION_PLAY_TIME;
				} else if (r < 0.3f) {
					playAnim("Play3");
					nextActionTime = ACTION_PLAY_TIME;
				} else if (r < 0.4f) {
					playAnim("Play5");
					nextActionTime = ACTION_PLAY_TIME;
				} else if (r < 0.5f) {
					playAnim("Idle");
					wasLastIdle = true;
				} else {
					playAnim("LayDownIdle");
					wasLastIdle = true;
				}
			}
		}
		nextActionTime -= Time.deltaTime;

		if (animName != null) {
			playAnim(animName);
		}

		CDino dino = Dinos.getDINOS()[info.id];
		// enabled_to minus the current Unix time gives the seconds left.
		leftText.Text = Sprintf.s(T.@_("Get me!\n%s\nleft"), Utils.FormatTimeLeftSimple((dino.enabled_to - Utils.GetUnixTimestamp())));

		if (!info.IsCannotBeBredEnabled()) {
			Instantiate(Resources.Load("CrateEffect"), transform.position, Quaternion.identity);
			Destroy(gameObject);
		}
	}
	
	private void playAnim(string name) {
		animName = name;
		playAnim(name, 0.3f);
	}
	
	private void playAnim(string name, float fadeLength) {
		anim.CrossFade(name, fadeLength);
	}
}
