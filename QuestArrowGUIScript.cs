/*
 * Drives a quest arrow sprite that points diagonally at a spot and bobs toward it. Init, guarded
 * to run once, takes the current local position as the target, rotates the arrow for its corner,
 * hides it and registers for QuestArrowEvent. Show fades alpha from 0 to 1 and starts a position
 * loop in which updateAnimation flips back and names itself as the tween's completion callback.
 * The arrow keeps moving between the offset point and the target until Hide stops the tweens.
 * DelayedDestruction counts down in Update.
 */
using System;
using UnityEngine;

public class QuestArrowGUIScript : SafeDestroyScript, IEventListener {
	public enum ArrowPosition {
		TopLeft,
		TopRight,
		BottomLeft,
		BottomRight
	}
	public ArrowTypes type;
	public QuestArrowGUIScript.ArrowPosition position;
	private tk2dSprite sprite;
	private Vector3 targetPos;
	private bool isInitialized;
	private bool autoDestructionActive;
	private float autoDestructionLeft;
	private bool back = true;
	
	private float ANIM_DX = 30f;
	private float ANIM_DY = 30f;
	
	private float ANIM_DX_MOBILE = 80f;
	private float ANIM_DY_MOBILE = 80f;
	
	private float ANIM_TIME = 1f;
	void IEventListener.HandleEvent(IEvent e) {
		QuestArrowEvent v = (QuestArrowEvent)e;
		if (v.type.Equals("Show")) {
			// An event id of 0 reaches every arrow, whatever its type.
			if (v.id == type
			|| ((int)v.id == 0)) {
				if (v.size > 0f) {
					if (v.size != sprite.scale.x) {
						sprite.scale = new Vector3(v.size, v.size, v.size);
					}
				}
				Show();
			}
		} else if (v.type.Equals("Hide") && (v.id == type ||
				((int)v.id == 0))) {
			Hide();
		}
	}
	private void Start() {
		Init();
	}
	/// <summary>
	/// Calling this after moving the arrow recenters the bob from the next tween leg on, since each
	/// leg is built from targetPos.
	/// </summary>
	public void InitPos() {
		targetPos = base.transform.localPosition;
	}
	public void Init() {
		if (isInitialized) {
			return;
		}
		isInitialized = true;
		InitPos();
		Quaternion rotation;
		if (position == QuestArrowGUIScript.ArrowPosition.TopLeft) {
			rotation = Quaternion.Euler(0f, 0f, -45f);
		} else if (position == QuestArrowGUIScript.ArrowPosition.TopRight) {
			rotation = Quaternion.Euler(0f, 0f, -135f);
		} else if (position == QuestArrowGUIScript.ArrowPosition.BottomLeft) {
			rotation = Quaternion.Euler(0f, 0f, 45f);
		} else {
			rotation = Quaternion.Euler(0f, 0f, 135f);
		}
		base.transform.localRotation = rotation;
		base.renderer.enabled = false;
		sprite = base.GetComponent<tk2dSprite>();
		EventManager.instance.AddListener(this, "QuestArrowEvent");
	}
	protected override void safeDestroy() {
		EventManager.instance.DetachListener(this, "QuestArrowEvent");
	}
	public void DelayedDestruction(float seconds) {
		autoDestructionActive = true;
		autoDestructionLeft = seconds;
	}
	private void Update() {
		if (autoDestructionActive) {
			autoDestructionLeft -= Time.deltaTime;
			if (autoDestructionLeft <= 0f) {
				UnityEngine.Object.Destroy(base.gameObject);
			}
		}
	}
	public void Show() {
		animate(true);
	}
	public void Hide() {
		animate(false);
	}
	private void animate(bool show) {
		if (show) {
			// An arrow that is already visible is not restarted, so tweens do not stack.
			if (base.renderer.enabled) {
				return;
			}
			// updateAnimation flips this to true, so the first leg runs from the offset point into
			// the target with easeInCubic.
			back = false;
			pTweenParams param = new pTweenParams();
			param.pFrom = 0f;
			param.pTo = 1f;
			param.pTime = ANIM_TIME;
			param.pUpdate = "setAlpha";
			pTween.AddTween(base.gameObject, param);
			base.renderer.enabled = true;
			updateAnimation();
		} else {
			pTween.Stop(base.gameObject);
			base.renderer.enabled = false;
		}
	}
	private void updateAnimation() {
		back = !back;
		float dx = GUIManager.Instance.isMobile ? ANIM_DX_MOBILE : ANIM_DX;
		float dy = GUIManager.Instance.isMobile ? ANIM_DY_MOBILE : ANIM_DY;
		Vector3 diff;
		// The offset points away from the arrow's corner. On desktop, TopLeft gives (-30, 30, 0):
		// the arrow starts 30 left and 30 up from its target.
		if (position == QuestArrowGUIScript.ArrowPosition.TopLeft) {
			diff = new Vector3(-dx, dy, 0f);
		} else if (position == QuestArrowGUIScript.ArrowPosition.TopRight) {
			diff = new Vector3(dx, dy, 0f);
		} else if (position == QuestArrowGUIScript.ArrowPosition.BottomLeft) {
			diff = new Vector3(-dx, -dy, 0f);
		} else {
			diff = new Vector3(dx, -dy, 0f);
		}
		Vector3 from = targetPos + diff;
		Vector3 to = targetPos;
		pTweenParams param = new pTweenParams();
		param.pFrom = (back ? from : to);
		param.pTo = (back ? to : from);
		param.pEase = (back ? pTween.EaseType.easeInCubic : pTween.EaseType.easeOutCubic);
		param.pTime = ANIM_TIME;
		param.pUpdate = "setPosition";
		param.pComplete = "updateAnimation";
		pTween.AddTween(base.gameObject, param);
	}
	private void setPosition(Vector3 pos) {
		base.transform.localPosition = pos;
	}
	private void setAlpha(float val) {
		Color c = sprite.color;
		c.a = val;
		sprite.color = c;
	}
}
