/*
 * Shows a window that advertises more nests, with a small scene of nests holding dinos.
 * OnWindowInit clears any earlier scene, then, for each image area, places a nest building and
 * parents a random common dino of the matching kind into it. It tracks the nests in nestObjs so
 * clearNests can return them to the pool on the next init and on close. The button opens the
 * Market's Special view with the nest building as rewardParam.
 */
using UnityEngine;
using System.Collections.Generic;

public class BuyNestsScript : MonoBehaviour {
	public GUIIndentedText headerText = null;
	public GUIIndentedText titleText = null;
	public GUIButton button = null;
	public Rect[] imageAreas;
	
	/// <summary>
	/// kindIds and rotations are read in step with imageAreas by index, so imageAreas must have at
	/// most three entries.
	/// </summary>
	private int[] kindIds = new int[]{ Dinos.DINO_KIND_TREX, Dinos.DINO_KIND_BRONTO, Dinos.DINO_KIND_TRICE};
	private float[] rotations = new float[]{-150.0f, -160.0f, -140.0f};
	private List<GameObject> nestObjs = new List<GameObject>();
	
	public void OnWindowInit(WindowEvent evt) {
		headerText.Text = T._("Running out of space?");
		titleText.Text = T._("Get more nests for your dinos!");
		button.Text = T._("Get Now!");
		
		// Clearing first keeps a repeated init from leaving the previous nests in place.
		clearNests();
		for (int i = 0; i < imageAreas.Length; i++) {
			Rect area = imageAreas[i];
			int kind = kindIds[i];
			float rot = rotations[i];
			
			GameObject nestObj = Utils.CreateBuildingAndPosition(Buildings.BUILDING_NEST_21, area, gameObject);
			
			CDinoInfo cdi = GameUtils.GetDinoById(GameUtils.GetRandomCommonDinoIdByKind(kind));
			GameObject dinoObj = cdi.GetObject();
			// The dino gets an identity local scale and position under the nest, so only its Y
			// rotation differs per area. Only the nest is stored in nestObjs.
			dinoObj.transform.parent = nestObj.transform;
			dinoObj.transform.localScale = new Vector3(1.0f, 1.0f, 1.0f);
			dinoObj.transform.localPosition = new Vector3(0.0f, 0.0f, 0.0f);
			dinoObj.transform.localRotation = Quaternion.Euler(0.0f, rot, 0.0f);
			Utils.PlayDinoAnimationRandomTime(dinoObj, "Play1");
			
			nestObjs.Add(nestObj);
		}
	}
	
	public void OnWindowClose() {
		clearNests();
	}
		
	private void clearNests() {
		foreach (GameObject o in nestObjs) {			
			ObjectPool.Instance.Reclaim(o);
		}
		// A new list replaces the old one once every tracked nest has been handed to Reclaim.
		nestObjs = new List<GameObject>();
	}
	
	private void ButtonCallback(string param) {
		WindowEvent evt = new WindowEvent("Open", "Market");
		evt.message = "Special";
		evt.animated = true;
		evt.rewardParam = Buildings.BUILDING_NEST_21;
		EventManager.instance.QueueEvent(evt);
		
		SendMessage("CloseWindow");
	}
}
