using UnityEngine;

/// <summary>
/// One running tween, a component on the object it animates (see pTweenParams). Each Update
/// computes the value for the time passed and hands it to the pUpdate method by message; the
/// pComplete message follows the last value. The ptu* update names are done here: ptuLocalPosition
/// sets the local position, ptuLocalScale the local scale (a number scales all axes alike) and
/// ptuAudioVolume the volume of the object's AudioSource.
/// </summary>
public class pTween : MonoBehaviour
{
	public enum EaseType
	{
		linear,
		easeInQuad,
		easeOutQuad,
		easeInCubic,
		easeOutCubic,
		easeInQuint,
		easeOutQuint,
		easeInOutSine,
		easeInElastic,
		easeOutElastic
	}

	private pTweenParams param;
	private float elapsed = 0f;
	private bool stopped = false;

	public static void AddTween(GameObject parent, pTweenParams param) {
		pTween tween = parent.AddComponent<pTween>();
		tween.param = param;
	}

	/// <summary>
	/// Ends every tween of the object where it stands, without their pComplete.
	/// </summary>
	public static void Stop(GameObject parent) {
		foreach(pTween tween in parent.GetComponents<pTween>()) {
			tween.stopped = true;
			Destroy(tween);
		}
	}

	void Update() {
		if(stopped || param == null) {
			return;
		}
		elapsed += Time.deltaTime;
		float t = param.pTime > 0f ? Mathf.Clamp(elapsed / param.pTime, 0f, 1f) : 1f;
		setValue(valueAt(ease(param.pEase, t)));
		if(t >= 1f && !stopped) {
			// Removed before pComplete, so that pComplete may start the next tween.
			stopped = true;
			Destroy(this);
			if(!string.IsNullOrEmpty(param.pComplete)) {
				gameObject.SendMessage(param.pComplete);
			}
		}
	}

	/// <summary>
	/// Numbers give a float, vectors a Vector3. e runs from 0 at pFrom to 1 at pTo and may overshoot.
	/// </summary>
	private object valueAt(float e) {
		if(param.pFrom is Vector3 || param.pTo is Vector3) {
			Vector3 from = (Vector3)param.pFrom;
			Vector3 to = (Vector3)param.pTo;
			return new Vector3(from.x + (to.x - from.x) * e, from.y + (to.y - from.y) * e, from.z + (to.z - from.z) * e);
		}
		float fromVal = System.Convert.ToSingle(param.pFrom);
		float toVal = System.Convert.ToSingle(param.pTo);
		return fromVal + (toVal - fromVal) * e;
	}

	private void setValue(object value) {
		if(string.IsNullOrEmpty(param.pUpdate)) {
			return;
		}
		if(param.pUpdate.Equals("ptuLocalPosition")) {
			transform.localPosition = (Vector3)value;
		} else if(param.pUpdate.Equals("ptuLocalScale")) {
			if(value is Vector3) {
				transform.localScale = (Vector3)value;
			} else {
				float scale = (float)value;
				transform.localScale = new Vector3(scale, scale, scale);
			}
		} else if(param.pUpdate.Equals("ptuAudioVolume")) {
			GetComponent<AudioSource>().volume = (float)value;
		} else {
			gameObject.SendMessage(param.pUpdate, value);
		}
	}

	/// <summary>
	/// The eased share of the way for the share of time t (both 0 to 1 at the ends).
	/// </summary>
	private static float ease(EaseType type, float t) {
		switch(type) {
		case EaseType.easeInQuad:
			return t * t;
		case EaseType.easeOutQuad:
			return -t * (t - 2f);
		case EaseType.easeInCubic:
			return t * t * t;
		case EaseType.easeOutCubic:
			t -= 1f;
			return t * t * t + 1f;
		case EaseType.easeInQuint:
			return t * t * t * t * t;
		case EaseType.easeOutQuint:
			t -= 1f;
			return t * t * t * t * t + 1f;
		case EaseType.easeInOutSine:
			return -0.5f * (Mathf.Cos(Mathf.PI * t) - 1f);
		case EaseType.easeInElastic:
			if(t <= 0f || t >= 1f) {
				return t;
			}
			t -= 1f;
			return -((float)System.Math.Pow(2.0, 10.0 * t) * Mathf.Sin((t - 0.075f) * (2f * Mathf.PI) / 0.3f));
		case EaseType.easeOutElastic:
			if(t <= 0f || t >= 1f) {
				return t;
			}
			return (float)System.Math.Pow(2.0, -10.0 * t) * Mathf.Sin((t - 0.075f) * (2f * Mathf.PI) / 0.3f) + 1f;
		default:
			return t;
		}
	}
}
