/*
 * Moves an object by an offset while shrinking it to zero scale over the same time, then returns
 * it to ObjectPool. Init starts two pTween tweens on the GameObject whose update callbacks write
 * position and scale; only the move tween reports completion, which stops the object's tweens and
 * reclaims it.
 */
using UnityEngine;

public class ShrinkObject : MonoBehaviour {
	public ShrinkObject() {
	}

	/// <summary>
	/// Reuses the component on the object or adds one; when the move ends, the object is reclaimed by
	/// ObjectPool.
	/// </summary>
	public static void Create(GameObject obj, float time, Vector3 diff) {
		ShrinkObject command = obj.GetComponent<ShrinkObject>();
		if (command == null) {
			command = obj.AddComponent<ShrinkObject>();
		}
		command.Init (time, diff);
	}


	public void Init(float time, Vector3 diff) {
		// 移動
		pTweenParams param = new pTweenParams();
		param.pFrom = this.transform.localPosition;
		param.pTo = this.transform.localPosition + diff;
		param.pTime = time;
		// Callbacks are passed by method name, so renaming onUpdatePos, onUpdateScale or
		// onComplete means changing these strings too.
		param.pUpdate = "onUpdatePos";
		param.pComplete = "onComplete";
		pTween.AddTween (this.gameObject, param);

		// 縮小
		param = new pTweenParams();
		param.pFrom = this.transform.localScale;
		param.pTo = new Vector3 (0.0f, 0.0f, 0.0f);
		param.pTime = time;
		param.pUpdate = "onUpdateScale";
		pTween.AddTween (this.gameObject, param);
	}


	private void onUpdatePos(Vector3 pos) {
		this.transform.localPosition = pos;
	}


	private void onUpdateScale(Vector3 scale) {
		this.transform.localScale = scale;
	}


	private void onComplete() {
		pTween.Stop (this.gameObject);
		ObjectPool.Instance.Reclaim( this.gameObject );
	}
}
