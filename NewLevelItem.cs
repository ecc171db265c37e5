/*
 * Builds one row of a level-up or what's-new list: a preview of a building, dino or island
 * expansion, and for some level-up items a discounted gem purchase. Init sets up level-up rows and
 * stores the item type, id and price in fields that ButtonCallback and doBuyItem read later. A
 * purchase goes from ButtonCallback to a yes/no dialog, then to doBuyItem, which charges gems,
 * stores the item, confirms it and reports it. InitNewVersion is the other way to set up a row,
 * for the what's-new list. It keeps the deal hidden, except for markings, whose button goes to
 * MarkingCallback.
 */
using System.Runtime.CompilerServices;
using UnityEngine;

public class NewLevelItem : MonoBehaviour {
	public GUIIndentedText midText;
	public GUIIndentedText title;
	public GameObject dealObj;
	public GUIIndentedText dealText;
	public GUIButton dealButton;
	public Rect imageArea;

	/// <summary>
	/// Building, dino, or any other value, which Init treats as an island; kept with the id for the
	/// purchase callbacks.
	/// </summary>
	private int _type;
	private int _id;
	
	/// <summary>
	/// Gem price of the deal; only set when Init offers one.
	/// </summary>
	private int _cost;
	
	public void Init(int type, int id, string text) {
		_type = type;
		_id = id;
		title.Text = text;
		bool deal = false;
		if (type == Constants.OBJECT_BUILDING) {
			Utils.CreateBuildingAndPosition(id, imageArea, base.gameObject);
			// Building and dino rows use the title, so the middle label is removed.
			Destroy(midText.gameObject);
			CBuilding building = GameUtils.GetBuildingById(id);
			// Only gem-priced buildings get a deal, and the discounted price is rounded. With a
			// cost of 50 and a discount of 0.2, this gives 50 * 0.8 = 40 gems, and the label shows
			// 20.
			if (building.currency == Constants.CURRENCY_GEMS) {
				_cost = Utils.PreciseRoundToInt(building.cost * (1f-Constants.LEVEL_UP_BUILDING_DISCOUNT));
				deal = true;
				dealText.Text = Sprintf.s(T._("Level Up Discount!\n-%d%%!"), Utils.PreciseRoundToInt(Constants.LEVEL_UP_BUILDING_DISCOUNT*100));
				dealButton.Text = Sprintf.s(T._("Buy %s %d"), Constants.SIGN_GEMS, _cost);
			}
		} else if (type == Constants.OBJECT_DINO) {
			GameObject icon = GameUtils.GetDinoById(id).GetObject();
			icon.transform.parent = base.gameObject.transform;
			Utils.ScaleAndPositionDino(icon, imageArea);
			Utils.PlayDinoAnimationRandomTime(icon, "Idle");
			Destroy(midText.gameObject);
			CDinoInfo dino = GameUtils.GetDinoById(id);
			// Dinos qualify only when breedable and of common rarity. Their price is the flat
			// LEVEL_UP_DINO_COST, not taken from the dino's own cost.
			if (!dino.cannot_be_bred && dino.rarity.id == Dinos.RARITY_COMMON) {
				_cost = Constants.LEVEL_UP_DINO_COST;
				deal = true;
				dealText.Text = T._("Level Up Discount!");
				dealButton.Text = Sprintf.s(T._("Buy %s %d"), Constants.SIGN_GEMS, _cost);
			}
		} else {
			Destroy(title.gameObject);
			midText.Text = Sprintf.s(T._("New %s Expansion!"), T._(GameUtils.GetIslandById(id).name));
		}
		if (!deal) {
			Utils.ObjectActive(dealObj, false);
			dealButton.Enabled = false;
		}
	}
	
	/// <summary>
	/// Checks the gem balance before asking, so a player who cannot pay gets the
	/// not-enough-currency prompt instead of a confirmation. The dialog's answer goes to doBuyItem.
	/// </summary>
	private void ButtonCallback(string param) {
		if (!GameManager.Instance.CanBuy(_cost, Constants.CURRENCY_GEMS)) {
			Utils.NotEnoughCurrency(Constants.CURRENCY_GEMS);
			return;
		}
		if (_type == Constants.OBJECT_BUILDING) {
			CBuilding b = GameUtils.GetBuildingById(_id);
			Utils.YesNoDialogBuilding(T._("Buy this item?"), Sprintf.s(T._("Are you sure you want to buy this %s for %s%s?"), T._(b.name), Constants.SIGN_GEMS,  Utils.FormatNumber(_cost)), T._("Buy"), T._("Cancel"), b.id, new WindowCallback(doBuyItem));
		} else if (_type == Constants.OBJECT_DINO) {
			CDinoInfo i = GameUtils.GetDinoById(_id);
			Utils.YesNoDialogDino(T._("Buy this dino?"), Sprintf.s(T._("Are you sure you want to buy this %s for %s%s?"), name = i.GetName(), Constants.SIGN_GEMS, Utils.FormatNumber(_cost)), T._("Buy"), T._("Cancel"), i.id, new WindowCallback(doBuyItem));
		}
	}
	
	/// <summary>
	/// Reached from marking rows set up by InitNewVersion, whose callbackParam holds the marking
	/// index. It queues the Collection window with that parsed index, then the close of
	/// NewInThisVersion.
	/// </summary>
	private void MarkingCallback(string param) {
		EventManager.instance.QueueEvent(new WindowEvent("Open", "Collection", CollectionScript.LEVEL_SKIN_COLOR, Utils.parseInt(param)));
		EventManager.instance.QueueEvent(new WindowEvent("Close", "NewInThisVersion"));
	}
	
	/// <summary>
	/// Only a yes answer goes on, and only if Buy manages to take _cost gems; otherwise nothing
	/// changes. The item goes into storage, then a confirmation dialog and analytics events follow.
	/// </summary>
	private void doBuyItem(int doBuy) {
		if (doBuy == Constants.DIALOG_YES) {
			if (GameManager.Instance.Buy(_cost, Constants.CURRENCY_GEMS)) {
				if (_type == Constants.OBJECT_BUILDING) {
					CBuilding building = GameUtils.GetBuildingById(_id);
					GameManager.Instance.AddToStorage(Constants.OBJECT_BUILDING, _id, true);
					Utils.OKDialogBuilding(T._("Congratulations!"), Sprintf.s(T._("%s has been placed into your storage!"), T._(building.name)), T._("OK"), building.id);
					AnalyticsManager.Instance.EventBuildingBuy(_id, GameUtils.GetBuildingById(_id).name, Constants.CURRENCY_GEMS, _cost, "level_up_dino");
					AnalyticsManager.Instance.EventGemsSpend(_cost, "level_up_building", GameManager.Instance.Level);
					AnalyticsManager.Instance.EventBuyForGems("LevelUpBuilding", _cost, 0, GameUtils.GetBuildingById(_id).name, GameManager.Instance.Level);
				} else if (_type == Constants.OBJECT_DINO) {
					CDinoInfo dino = GameUtils.GetDinoById(_id);
					GameManager.Instance.AddToStorage(Constants.OBJECT_DINO, _id, true);
					Utils.OKDialogDino(T._("Congratulations!"), Sprintf.s(T._("%s has been placed into your storage!"), dino.GetName()), T._("OK"), dino.id);
					AnalyticsManager.Instance.EventDinoGet(_id, "gems", "level_up_dino");
					AnalyticsManager.Instance.EventGemsSpend(_cost, "level_up_dino", GameManager.Instance.Level);
					AnalyticsManager.Instance.EventBuyForGems("LevelUpDino", _cost, 0, _id.ToString(), GameManager.Instance.Level);
				}
				// Queued after any successful charge, with the item type in intParam1 and the id
				// in intParam2.
				ActionData action = new ActionData();
				action.action = Constants.ACTION_LEVEL_UP_BUY;
				action.intParam1 = _type;
				action.intParam2 = _id;
				ConnectionManager.Instance.QueueAction(action);
			}
		}
	}

	/// <summary>
	/// type picks a Deals.NEW_VERSION_* case. param is the index or id that case needs, or the
	/// level shown for NEW_VERSION_MAX_LEVEL. The deal is hidden first, and only the marking case
	/// turns the button back on. An unknown type leaves both labels in place.
	/// </summary>
	public void InitNewVersion(int type, int param) {
		Utils.ObjectActive(dealObj, false);
		dealButton.Enabled = false;
		if (type == Deals.NEW_VERSION_KIND) {
			CKind kind = Dinos.getKINDS()[param];
			// A new kind is shown as the dino made from the kind's default marking, skin color and
			// marking color.
			GameObject icon = GameUtils.GetDinoById(GameUtils.GetDinoIdFromAttributes(kind.default_marking, kind.default_skin_color, kind.default_marking_color)).GetObject();
			icon.transform.parent = base.gameObject.transform;
			Utils.ScaleAndPositionDino(icon, imageArea);
			Utils.PlayDinoAnimationRandomTime(icon, "Idle");
			title.Text = T._(kind.name);
			Destroy(midText.gameObject);
		} else if (type == Deals.NEW_VERSION_MARKING) {
			CMarking marking = Dinos.getMARKINGS()[param];
			CKind kind2 = Dinos.getKINDS()[marking.kind_id];
			// The new marking is combined with its kind's default skin and marking colors, so only
			// the marking differs from the default dino.
			GameObject icon2 = GameUtils.GetDinoById(GameUtils.GetDinoIdFromAttributes(marking.id, kind2.default_skin_color, kind2.default_marking_color)).GetObject();
			icon2.transform.parent = base.gameObject.transform;
			Utils.ScaleAndPositionDino(icon2, imageArea);
			Utils.PlayDinoAnimationRandomTime(icon2, "Idle");
			title.Text = Sprintf.s(T._("[MARKING] [KIND_PLURAL]"), T._(marking.name), T._(kind2.name_plural));
			Destroy(midText.gameObject);
			dealButton.Enabled = true;
			dealButton.Text = T._("Show Me!");
			// The button calls the method it names, here MarkingCallback, and passes the marking
			// index as text.
			dealButton.callbackMethod = "MarkingCallback";
			dealButton.callbackParam = param.ToString();
		} else if (type == Deals.NEW_VERSION_SKIN_COLOR) {
			CSkinColor skinColor = Dinos.getSKIN_COLORS()[param];
			CKind kind3 = Dinos.getKINDS()[skinColor.kind_id];
			GameObject icon3 = GameUtils.GetDinoById(GameUtils.GetDinoIdFromAttributes(kind3.default_marking, skinColor.id, kind3.default_marking_color)).GetObject();
			icon3.transform.parent = base.gameObject.transform;
			Utils.ScaleAndPositionDino(icon3, imageArea);
			Utils.PlayDinoAnimationRandomTime(icon3, "Idle");
			title.Text = Sprintf.s(T._("[SKIN_COLOR]-? [KIND_PLURAL]"), T._(skinColor.name), T._(kind3.name_plural), T._(skinColor.name_plural));
			Destroy(midText.gameObject);
		} else if (type == Deals.NEW_VERSION_MARKING_COLOR) {
			CMarkingColor markingColor = Dinos.getMARKING_COLORS()[param];
			CKind kind4 = Dinos.getKINDS()[markingColor.kind_id];
			GameObject icon4 = GameUtils.GetDinoById(GameUtils.GetDinoIdFromAttributes(kind4.default_marking, kind4.default_skin_color, markingColor.id)).GetObject();
			icon4.transform.parent = base.gameObject.transform;
			Utils.ScaleAndPositionDino(icon4, imageArea);
			Utils.PlayDinoAnimationRandomTime(icon4, "Idle");
			title.Text = Sprintf.s(T._("?-[MARKING_COLOR] [KIND_PLURAL]"), T._(markingColor.name), T._(kind4.name_plural));
			Destroy(midText.gameObject);
		} else if (type == Deals.NEW_VERSION_DINO) {
			CDinoInfo dino = GameUtils.GetDinoById(param);
			GameObject icon5 = dino.GetObject();
			icon5.transform.parent = base.gameObject.transform;
			Utils.ScaleAndPositionDino(icon5, imageArea);
			Utils.PlayDinoAnimationRandomTime(icon5, "Idle");
			title.Text = dino.GetName();
			Destroy(midText.gameObject);
		} else if (type == Deals.NEW_VERSION_BUILDING) {
			CBuilding b = GameUtils.GetBuildingById(param);
			Utils.CreateBuildingAndPosition(param, imageArea, base.gameObject);
			title.Text = T._(b.name);
			Destroy(midText.gameObject);
		} else if (type == Deals.NEW_VERSION_MAX_LEVEL) {
			Destroy(title.gameObject);
			// The title is removed, so only the middle label with param remains.
			midText.Text = Sprintf.s(T._("New max level: %d"), param);
		}
	}
}
