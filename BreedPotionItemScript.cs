/*
 * Builds one offspring choice in the breeding-potion window and charges gems for it. Init works
 * out a gem price and fills in the name, the collection note, the info icons, an idle dino sprite
 * and the button label. The button calls ButtonCallback, which spends the gems, closes both
 * breeding windows and sends a breed action. That action names both parents, a free nest and the
 * chosen offspring. When the server replies, breedCallback adds the new dino to the map, reports
 * analytics and quest progress, then closes the loading window that ButtonCallback opened.
 */
using UnityEngine;
using System;

public class BreedPotionItemScript : MonoBehaviour {

	public GUIIndentedText nameText;
	public tk2dTextMesh collectionText;
	public GUIButton breedButton;
	public Rect imageArea;
	public tk2dSprite[] infoIcons;
	
	int _id;
	int _cost;
	int _leftDino;
	int _rightDino;
	
	public void Init(int dinoId, int leftDino, int rightDino) {
		_id = dinoId;
		_leftDino = leftDino;
		_rightDino = rightDino;
		CDinoInfo dino = GameUtils.GetDinoById(dinoId);
		// The base price is the rarity's collection unlock price times the potion coefficient,
		// rounded to an int.
		_cost = Utils.PreciseRoundToInt(Constants.BREED_POTION_PRICE_COEF * dino.rarity.collection_unlock_price);
		// For an unbreedable dino the rarity price is replaced by one of two fixed costs, picked
		// by whether breeding is enabled for it, and then scaled by the same coefficient.
		if (dino.cannot_be_bred) {
			if (dino.IsCannotBeBredEnabled()) {
				_cost = Constants.CANNOT_BE_BRED_UNLOCK_ENABLED_COST;
			} else {
				_cost = Constants.CANNOT_BE_BRED_UNLOCK_DISABLED_COST;
			}
			_cost = Utils.PreciseRoundToInt(Constants.BREED_POTION_PRICE_COEF * _cost);
		}
		nameText.Text = dino.GetColorName();
		// For a dino already in the collection, the note's object is destroyed rather than hidden.
		if (GameManager.Instance.IsDinoInCollection(dinoId)) {
			Destroy(collectionText.gameObject);	
		} else {
			collectionText.Text = T._("Not in Collection!");
		}
		dino.InitInfoIcons(infoIcons);
		
		GameObject obj = dino.GetObjectPriorityStatic();
		obj.transform.parent = this.gameObject.transform;
		Utils.ScaleAndPositionDino(obj, imageArea);
		Utils.PlayDinoAnimationRandomTime(obj, "Idle");
		
		breedButton.Text = Sprintf.s(T._("Breed %s %d"), Constants.SIGN_GEMS, _cost);
	}
	
	private void ButtonCallback(string param) {
		// If the gem purchase fails, nothing else happens and both windows stay open.
		if (GameManager.Instance.Buy(_cost, Constants.CURRENCY_GEMS)) {
			EventManager.instance.QueueEvent(new WindowEvent("Close", "BreedPotion"));
			EventManager.instance.QueueEvent(new WindowEvent("Close", "BreedWindow"));
			ActionData action = new ActionData();
			action.action = Constants.ACTION_DINO_BREED;
			action.intParam1 = _leftDino;
			action.intParam2 = _rightDino;
			action.intParam3 = GameManager.Instance.GetFreeBreedingNest();
			action.intParam4 = _id;
			ConnectionManager.Instance.SendAction(action, breedCallback);
			EventManager.instance.TriggerEvent(new WindowEvent("Open", "LoadingWindow"));
		}
	}
	
	private void breedCallback(ActionResponse response) {
		AnalyticsManager.Instance.EventGemsSpend(_cost, "breed_premium", GameManager.Instance.Level);
		AnalyticsManager.Instance.EventBuyForGems("BreedPremium", _cost, 0, response.intParam1.ToString(), GameManager.Instance.Level);
		int dudeIndex = GameManager.Instance.AddMapDino(response.intParam1, response.intParam2, false);
		MapEvent dudeEvent = new MapEvent("AddNewDino", dudeIndex);
		dudeEvent.param2 = _leftDino;
		dudeEvent.param3 = _rightDino;
		EventManager.instance.QueueEvent(dudeEvent);
		QuestManager.Progress(QuestEventTypes.DinoBredGems);
		AnalyticsManager.Instance.EventDinoGet(response.intParam1, "gems", "breed");
		EventManager.instance.TriggerEvent(new WindowEvent("Close", "LoadingWindow"));
	}
}
