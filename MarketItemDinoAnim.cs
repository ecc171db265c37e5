/*
 * Replays the configured animation each time the object becomes enabled.
 */
using UnityEngine;

public class MarketItemDinoAnim : MonoBehaviour {
	public Animation anim;
	public string animName = "Idle";
	
	void OnEnable () {
		if (anim != null)
		{
			anim.Play(animName);
		}	
	}
}
