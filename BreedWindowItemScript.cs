/*
 * A card for one dino in the breed window. It can be reused across Init calls because the earlier
 * sprite goes back to the pool first. Its button passes the stored map id to BreedItemCallback on
 * callbackObject until DisableButtons is called.
 */
using UnityEngine;
using System;

public class BreedWindowItemScript : MonoBehaviour {
	
	public Rect imageArea;
	public GUIIndentedText titleText;
	public GUIButton button;
	public GameObject callbackObject;
	public Vector3 arrowPosition;
	
	private int _id;
	
	private GameObject image;
	private bool buttonEnabled = true;

	public void Init(int id, int dinoId, string buttonText) {
		_id = id;
		if (image != null) {
			ObjectPool.Instance.Reclaim(image);	
		}
		CDinoInfo dino = GameUtils.GetDinoById(dinoId);
		titleText.Text = dino.GetColorName();
		
		GameObject obj = dino.GetObjectPriorityStatic();
		obj.transform.parent = this.gameObject.transform;
		Utils.ScaleAndPositionDino(obj, imageArea);
		image = obj;
		Utils.PlayDinoAnimationRandomTime(image, "Idle");
		
		// An empty label turns the button off; the parent cards are drawn this way, with
		// String.Empty.
		button.Enabled = !buttonText.Equals(String.Empty);
		button.Text = buttonText;
	}
	
	public void DisableButtons() {
		button.Enabled = false;	
		buttonEnabled = false;
	}
	
	public void ButtonCallback(string param) {
		if (buttonEnabled) {
			callbackObject.SendMessage("BreedItemCallback", _id);
		}
	}
	
}
