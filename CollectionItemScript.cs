/*
 * Drives one cell of the dino collection, which shows either a single dino (dinoId >= 0) or a dino
 * group (dinoId < 0). Init fills the matching half of the cell, destroys the other half's info
 * object and places a pooled dino model inside imageArea. For a single dino, the button clones it
 * for coins if it is already collected, or unlocks it for gems if not. That gem cost is refreshed
 * on DinoUnlockCost updates, on click and again before charging. For a group, the button sends
 * callbackParam to callbackObject. CollectionDinoAttributes is the plain data that Init reads.
 */
using UnityEngine;

public class CollectionItemScript : SafeDestroyScript, IEventListener {
	public GameObject dinoBreedInfo = null;
	public GameObject dinoGroupInfo = null;
	public GUIIndentedText titleTextBreed = null;
	public tk2dTextMesh requiresLevelText = null;
	public tk2dTextMesh inCollectionText = null;
	public tk2dTextMesh rarityText = null;
	public tk2dTextMesh rarityLabel = null;
	public tk2dTextMesh valueText = null;
	public tk2dTextMesh valueLabel = null;
	public tk2dSprite uncommonBgSprite = null;
	public GUIIndentedText midText = null;
	public GUIIndentedText titleTextGroup = null;
	public tk2dTextMesh collectedText = null;
	public tk2dTextMesh collectedPercentage = null;
	public tk2dTextMesh requiresLevelGroupText = null;
	public GUIButton button = null;
	public GameObject callbackObject = null;
	public Rect imageArea;
	public tk2dSprite bgSprite = null;
	public GUIButton bgButton = null;
	public tk2dSprite[] infoIcons;
	public GameObject infoIconsCont;
	public float infoIconsDiff;
	
	/// <summary>
	/// Starts as dino.param, becomes "Close" for dinoId &gt; 0, and is sent to callbackObject after
	/// an expand click or a successful purchase.
	/// </summary>
	private string callbackParam;
	private GameObject image;
	private bool inCollection;
	private CollectionDinoAttributes dino;
	/// <summary>
	/// Holds coins when inCollection is true (the clone price) and gems otherwise (the unlock
	/// price).
	/// </summary>
	private int cost;
	/// <summary>
	/// Chosen in ButtonCallback and kept until the dialog answer reaches doCloneDino, which places
	/// the dino in this nest.
	/// </summary>
	private int nestId;
	
	void IEventListener.HandleEvent(IEvent e) {
		ValueUpdateEvent evt = (ValueUpdateEvent)e;
		if (evt.type.Equals("DinoUnlockCost")) {
			// Only dinos not yet collected refresh their price; once collected, the gem cost no
			// longer applies.
			if (!GameManager.Instance.IsDinoInCollection(dino.dinoId)) {
				updateUnlockCost();
			}
		}
	}
	
	/// <summary>
	/// Detaches the listener that Init adds for uncollected dinos, so HandleEvent is no longer
	/// routed to this item.
	/// </summary>
	protected override void safeDestroy() {
		EventManager.instance.DetachListener(this, "ValueUpdateEvent");
	}
		
	public void Init(CollectionDinoAttributes pdino) {
		dino = pdino;
		
		callbackParam = dino.param.ToString();
				
		// split with dinos and dino groups
		string dinoName = dino.name;
		titleTextGroup.Text = dinoName;
		titleTextBreed.Text = dinoName;
		
		// dinoId 0 still takes the single-dino branch below but keeps dino.param as its callback
		// parameter, since only ids above 0 switch to "Close".
		if (dino.dinoId > 0) {
			callbackParam = "Close";
		}
		
		bool validDinosInGroup = false;
		bool updateImage = true;
		midText.Text = string.Empty;
		
		if (dino.dinoId >= 0) {
			CDinoInfo cdi = GameUtils.GetDinoById(dino.dinoId);
			
			cdi.InitInfoIcons(infoIcons);
			
			if (dinoGroupInfo != null) {
				// A single dino has no use for the group panel, so it is removed and the field is
				// cleared.
				Destroy(dinoGroupInfo);
			}
			dinoGroupInfo = null;
			
			inCollection = GameManager.Instance.IsDinoInCollection(dino.dinoId);
			
			inCollectionText.Text = inCollection ? T._("Collected") : string.Empty;
			rarityLabel.Text = T._("Rarity:");
			valueLabel.Text = T._("Value:");
			rarityText.Text = Sprintf.s("^%d%s (%d)", cdi.rarity.color_index, T._(cdi.rarity.name), cdi.rarity.id);
			valueText.Text = Sprintf.s("%s %s", Constants.SIGN_COINS, Utils.FormatNumber(cdi.cost));
			
			if (inCollection) {
				// The icon row is shifted by infoIconsDiff here or in the requires-level case
				// below, never both, because that case needs !inCollection.
				infoIconsCont.transform.localPosition += new Vector3(0, infoIconsDiff, 0);
				// The clone price is the dino's coin value times the clone coefficient, rounded.
				// For example, a coefficient of 0.5 on a 1000-coin dino gives 500.
				cost = Utils.PreciseRoundToInt(cdi.cost * Constants.COLLECTION_CLONE_DINO_COEF);
				button.Text = Sprintf.s(T._("Clone %s%s"), Constants.SIGN_COINS, Utils.FormatNumber(cost));
				
				Color bgColor = new Color(1.0f, 1.0f, 0.5f, 1.0f);
				
				// bgButton takes precedence; bgSprite is tinted only when there is no button
				// background.
				if (bgButton != null) {
					bgButton.SetSpriteColor(bgColor);
				} else if (bgSprite != null) {
					bgSprite.color = bgColor;
				}
				
			} else {
				// Only uncollected dinos listen, so their gem price follows deal changes while the
				// cell is shown.
				EventManager.instance.AddListener(this, "ValueUpdateEvent");
				updateUnlockCost();
			}
			
			// Uncommon and higher rarities get a tinted background from the rarity colour. Alpha
			// is set to 0.2, 0.25 or 0.3 for the listed tiers; any other qualifying id keeps the
			// alpha from its hex colour.
			if (cdi.rarity.id >= Dinos.RARITY_UNCOMMON) {
				validDinosInGroup = true;
				
				Color c = Utils.HexColorToFloatSolidColor(cdi.rarity.color_hex);
				if (cdi.rarity.id == Dinos.RARITY_RARE || cdi.rarity.id == Dinos.RARITY_UNCOMMON) {
					c.a = 0.2f;
				} else if (cdi.rarity.id == Dinos.RARITY_ENDANGERED) {
					c.a = 0.25f;
				} else if (cdi.rarity.id == Dinos.RARITY_LEGENDARY) {
					c.a = 0.3f;
				}
				
				uncommonBgSprite.color = c;
			}
			
			int unlockLevel = GameUtils.GetDinoById(dino.dinoId).marking.unlock_level;
			// The level gate shows only for dinos that are not collected and whose unlock level is
			// above the player's level.
			if (!inCollection && unlockLevel > GameManager.Instance.Level) {
				requiresLevelText.Text = Sprintf.s(T._("Requires level %d"), unlockLevel);
				infoIconsCont.transform.localPosition += new Vector3(0, infoIconsDiff, 0);
			} else if (requiresLevelText != null) {
				requiresLevelText.Text = string.Empty;
			}
			
			if (cdi.cannot_be_bred) {
				if (!cdi.IsCannotBeBredUnlocked() && !GameManager.Instance.IsDinoInCollection(cdi.id)) {
					// Seconds until the dino becomes available: its enabled_from timestamp minus
					// the current Unix time.
					int t = Dinos.getDINOS()[cdi.id].enabled_from - Utils.GetUnixTimestamp();
					string tStr = Utils.FormatTimeLeftSimple(t);
					// Past this threshold the wait is shown as "???" instead of a formatted time.
					if (t > 31536000) {
						tStr = "???";
					}
					midText.Text = Sprintf.s(T._("Unlocks in %s"), tStr);
					// A locked limited dino loses its buttons and texts and gets no model. button
					// is set to null, so later updateUnlockCost calls skip the label.
					Destroy(button.gameObject);
					Destroy(bgButton);
					button = null;
					
					rarityLabel.Text = 
						titleTextGroup.Text = titleTextBreed.Text =
					    inCollectionText.Text = valueText.Text =
					    valueLabel.Text = rarityText.Text = string.Empty;
					
					updateImage = false;
				} else if (!cdi.IsCannotBeBredEnabled()) {
					// A limited dino that is collected or unlocked but no longer enabled gets a
					// note saying it can no longer be hatched.
					requiresLevelText.Text = T._("Limited Dino,\ncan't be hatched anymore");
				}
			}
			
		} else {
			CDinoInfo.HideInfoIcons(infoIcons);
			
			Destroy(dinoBreedInfo);
			
			// For 1000 or more, the spaces around the slash are dropped, for example "12/1500"
			// against "3 / 40".
			if (dino.maxDinos >= 1000) {
				collectedText.Text = Sprintf.s("^%d%d^d/%d", Constants.TEXT_COLOR_HEADER, dino.numDinos, dino.maxDinos);
				
			} else {
				collectedText.Text = Sprintf.s("^%d%d^d / %d", Constants.TEXT_COLOR_HEADER, dino.numDinos, dino.maxDinos);
			}
			
			// The percentage is numDinos × 100 / maxDinos, for example 3 of 40 gives 7.5 before
			// formatting. The colour switches to the header colour once at least one dino is
			// collected.
			collectedPercentage.Text = Sprintf.s("^%d%1.0f%%", dino.numDinos > 0 ? Constants.TEXT_COLOR_HEADER : Constants.TEXT_COLOR_WHITE, dino.numDinos * 100f / dino.maxDinos);
			
			if (pdino.requiresLevel > 0 && pdino.requiresLevel > GameManager.Instance.Level) {
				requiresLevelGroupText.Text = Sprintf.s(T._("Requires level %d"), pdino.requiresLevel);
			} else {
				// Without a level gate above the player's level, the group's level text is
				// destroyed and its field is set to null.
				Destroy(requiresLevelGroupText.gameObject);
				requiresLevelGroupText = null;
			}
			
			button.Text = T._("Expand");
		}
		
		// pool object
		if (image != null) {
			ObjectPool.Instance.Reclaim(image);
		}
		
		if (updateImage) {
			// The model is built from the attribute marking and colours, not from the dino id, so
			// groups get a model as well.
			GameObject o = CDinoInfo.GetObjectFromAttributes(dino.marking, dino.skinColor, dino.markingColor, pdino.isRealDino);
			o.transform.parent = this.gameObject.transform;
			Utils.ScaleAndPositionDino(o, imageArea);
			Utils.PlayDinoAnimationRandomTime(o, "Idle");
			image = o;
		}
		
		// Groups never enable this sprite, because validDinosInGroup is only set in the
		// single-dino branch.
		uncommonBgSprite.Enabled = validDinosInGroup;
	}
	
	private void updateUnlockCost() {
		// The base unlock cost is replaced by the deal buy cost whenever an item deal for this
		// dino is active.
		cost = GameUtils.GetDinoById(dino.dinoId).GetUnlockCost();
		
		GameManager.DealItem dealItem = GameManager.Instance.GetActiveItemDeal(Achievements.REWARD_DINO, dino.dinoId);
		if (dealItem != null) {
			cost = GameUtils.GetDinoById(dino.dinoId).GetDealBuyCost();
		}		
		
		if (button != null) {
			button.Text = Sprintf.s(T._("Unlock %s%d"), Constants.SIGN_GEMS, cost);
		}
	}

	private void ButtonCallback(string param) {
		// A click before Init has set dino is ignored.
		if (dino == null) {
			return;
		}
		
		if (dino.dinoId < 0) { // expand
			if (callbackObject != null) {
				callbackObject.SendMessage("ButtonCallback", callbackParam);
			}
		} else {
			// clone	
			nestId = Utils.GetFreeNest(false);
			if (nestId == Constants.NEST_NONE) {
				// no free nest
				Utils.OKDialog(T._("Islands Are Full!"), T._("All the nests on your islands are occupied! You'll have to release some dinos or unlock more space on your islands before cloning this dino."), T._("OK"),
					null);
			} else {
				CDinoInfo cdi = GameUtils.GetDinoById(dino.dinoId);
				
				if (inCollection) {
					Utils.YesNoDialogDino(T._("Clone this dino?"), Sprintf.s(T._("Are you sure you want to clone this %s for %s%s?"), cdi.GetName(), Constants.SIGN_COINS, Utils.FormatNumber(cost)), T._("Clone"), T._("Cancel"), dino.dinoId, new WindowCallback(doCloneDino));
				} else {
					// The cost is refreshed so the dialog shows the current deal price.
					updateUnlockCost();
					Utils.YesNoDialogDino(T._("Unlock this dino?"), Sprintf.s(T._("Are you sure you want to unlock this %s for %s%s?"), cdi.GetName(), Constants.SIGN_GEMS, Utils.FormatNumber(cost)), T._("Unlock"), T._("Cancel"), dino.dinoId, new WindowCallback(doCloneDino));
				}
			}
		}
	}
	
	private void doCloneDino(int doClone) {
		// Both dialogs route here, and inCollection decides between the coin clone and the gem
		// unlock.
		if (doClone == Constants.DIALOG_YES) {
			if (inCollection) {
				if (GameManager.Instance.Buy(cost, Constants.CURRENCY_COINS)) {
					// The clone is placed in the nest chosen at click time, then a map event, a
					// server action with the dino and nest, analytics and the owner callback
					// follow.
					int mapDinoId = GameManager.Instance.AddMapDino(dino.dinoId, nestId, true);
					
					EventManager.instance.QueueEvent(new MapEvent("AddDinoCollection", mapDinoId, cost, Constants.CURRENCY_COINS));
					
					ActionData data = new ActionData();
					data.action = Constants.ACTION_GET_DINO_FROM_COLLECTION;
					data.intParam1 = dino.dinoId;
					data.intParam2 = nestId;
					ConnectionManager.Instance.QueueAction(data);

					AnalyticsManager.Instance.EventDinoGet(dino.dinoId, "coins", "collection");
					AnalyticsManager.Instance.EventCoinsSpend(cost, "dino_clone", GameManager.Instance.Level);

                    SocialManager.Instance.SendOpenGraphAction("buy", "dino", dino.dinoId);

					if (callbackObject != null) {
						callbackObject.SendMessage("ButtonCallback", (object)callbackParam);
					}
				}
			} else {
				// buy
				updateUnlockCost();
				if (GameManager.Instance.Buy(cost, Constants.CURRENCY_GEMS)) {
					
					// The unlock records the dino in the collection before the achievement event
					// and before placing it on the map.
					GameManager.Instance.AddDinoToCollection(dino.dinoId);
					EventManager.instance.QueueEvent(new ValueUpdateEvent("AchievementsProgressCollected", dino.dinoId));
					int mapDinoId = GameManager.Instance.AddMapDino(dino.dinoId, nestId, true);
					
					EventManager.instance.QueueEvent(new MapEvent("AddDinoCollection", mapDinoId, cost, Constants.CURRENCY_GEMS));
					
					ActionData data = new ActionData();
					data.action = Constants.ACTION_UNLOCK_COLLECTION_DINO;
					data.intParam1 = dino.dinoId;
					data.intParam2 = nestId;
					ConnectionManager.Instance.QueueAction(data);
					
					AnalyticsManager.Instance.EventDinoGet(dino.dinoId, "gems", "collection");
					AnalyticsManager.Instance.EventGemsSpend(cost, "collection_unlock", GameManager.Instance.Level);
					AnalyticsManager.Instance.EventBuyForGems("CollectionUnlockDino", cost, 0, dino.dinoId.ToString(), GameManager.Instance.Level);
					SocialManager.Instance.SendOpenGraphAction("buy", "dino", dino.dinoId);
					
					if (callbackObject != null) {
						callbackObject.SendMessage("ButtonCallback", (object)callbackParam);
					}
				}
			}
		}
	}
}

/// <summary>
/// Input for CollectionItemScript.Init. A dinoId of 0 or more selects a single dino and a negative
/// one selects a group. numDinos and maxDinos drive the group counter, param becomes the callback
/// parameter, and requiresLevel takes effect only when above 0 and above the player's level.
/// </summary>
public class CollectionDinoAttributes {
	public int dinoId = 0;
	public int kind = 0;
	public int marking = 0;
	public int skinColor = 0;
	public int markingColor = 0;
	public bool limitedDinos = false;
	public int numDinos = 0;
	public int maxDinos = 0;
	public string name = null;
	public int param = 0;
	public bool isRealDino = false;
	public int requiresLevel = -1;
}
