/*
 * Each frame, sets the shadow's local y to minus this object's local y, plus 0.05.
 */
using UnityEngine;

public class MinigameDinoShadow : MonoBehaviour {
	
	public GameObject shadow;
	
	void LateUpdate () {
		var pos = shadow.transform.localPosition;
		pos.y = -transform.localPosition.y + 0.05f;
		shadow.transform.localPosition = pos;
	}
}
