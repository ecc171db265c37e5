/*
 * Shows a looping sequence of texts in a speech bubble once Init supplies them. Each text pops in
 * with an elastic scale tween to targetScale, stays for its duration, then shrinks back to zero.
 * After its delay it gives way to the next text, wrapping to the first after the last. Update does
 * nothing until Init has run.
 */
using UnityEngine;
using System.Collections.Generic;

public class SpeechBubbleScript : MonoBehaviour {
	
	// CLASS VARS
	public GUIIndentedText textMesh;
	
	private List<BubbleTextInfo> texts;
	
	private int currentText;
	private float durationLeft;
	private float delayLeft;
	private int currentState;
	private int STATE_TEXT_SHOWN = 0;
	private float targetScale;
	
	private int STATE_DELAY_AFTER = 1;
	
	public SpeechBubbleScript() {
		
	}
	
	public void Init(List<BubbleTextInfo> txts, float scl) {
	
		texts = txts;
		targetScale = scl;
		// Starting at -1 makes the first initNextText show index 0.
		currentText = -1;
		
		initNextText();
	}
	
	void initNextText() {
		
		currentText += 1;
		// Wraps with modulo, e.g. with 3 texts, index 2 is followed by 0; an empty list makes this
		// divide by zero.
		currentText = currentText % texts.Count;
		BubbleTextInfo info = texts[currentText];
		
		durationLeft = info.duration;
		delayLeft = info.delayAfter;
		
		currentState = STATE_TEXT_SHOWN;
		
		textMesh.Text = info.text;
		
		pTweenParams tp = new pTweenParams();
		tp.pFrom = 0.0f;
		tp.pTo = targetScale;
		tp.pTime = 0.5f;
		tp.pEase = pTween.EaseType.easeOutElastic;
		tp.pUpdate = "ptuLocalScale";		
		pTween.AddTween(gameObject, tp);
	}
	
	void Update() {
		

		if(texts != null) {
			if(currentState == STATE_TEXT_SHOWN) {
				
				durationLeft -= Time.deltaTime;
				if(durationLeft < 0.0f) {
					
					currentState = STATE_DELAY_AFTER;
					
					pTweenParams tp = new pTweenParams();
					tp.pFrom = targetScale;
					tp.pTo = 0.0f;
					tp.pTime = 0.5f;
					tp.pEase = pTween.EaseType.easeInElastic;
					tp.pUpdate = "ptuLocalScale";
					pTween.AddTween(gameObject, tp);
				}
			}
			else if(currentState == STATE_DELAY_AFTER) {
				
				delayLeft -= Time.deltaTime;
				if(delayLeft < 0.0f) {
					initNextText();
				}
			}
		}
	}
	
}

public class BubbleTextInfo {
	
	public string text;
	public float duration;
	public float delayAfter;
	
	public BubbleTextInfo(string text, float duration, float delayAfter) {
		
		this.text = text;
		this.duration = duration;
		this.delayAfter = delayAfter;
	}
}
