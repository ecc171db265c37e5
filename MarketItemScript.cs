/*
 * Builds one shop or storage entry for a building or dino and forwards its button presses. Init
 * fills a shop entry, covering price, lock and quest gating through updateBuildingButtons, deal
 * banners through checkDeals, and a 3D preview. InitStorage fills an owned-item entry with discard
 * or reject and place or accept buttons. Both write callbackParam as "type|id|flag", with flag 1
 * on unlock, level-gated and discounted-dino paths, and ButtonCallback appends the pressed
 * button's parameter before messaging callbackObject. While a timed discount runs, Update
 * refreshes the countdown and struck-through price once per second.
 */
using UnityEngine;

public class MarketItemScript : SafeDestroyScript, IEventListener {
	
	public GUIIndentedText topText;
	public GUIIndentedText detailsText;
	public GUIIndentedText midText;
	public tk2dTextMesh costText;
	public tk2dTextMesh costDiscountedText;		
	public tk2dTextMesh sizeText;

	public GUIButton buttonObj;
	public GUIButton buttonObj2;
	public GameObject callbackObject;

	public Rect imageArea;
	public GameObject dealObject;
	public tk2dTextMesh dealLeftLabel;
	public tk2dTextMesh dealLeftText;
	public tk2dTextMesh dealSpecialText;
	public tk2dTextMesh dealOffLabel;
	public tk2dTextMesh dealOffText;
	public tk2dSprite overlaySprite;
	public GameObject highlightObject;
	
	public tk2dTextMesh dinoAvailable;
	
	public Vector3 arrowTopPosition;
	public Vector3 arrowBotPosition;
	
	public tk2dSprite playIcon;
	
	public tk2dSprite[] infoIcons;
	
	/// <summary>
	/// "type|id|flag" string sent ahead of the button parameter; rewritten by each init path and by
	/// Update during a dino deal.
	/// </summary>
	private string callbackParam;
	private GameObject dinoObj;
	private string dinoAnim = string.Empty;
	
	private int _type;
	private int _id;

	/// <summary>
	/// Unix timestamp when the active deal ends; the countdown is measured against it.
	/// </summary>
	private int finalTime;
	private float UPDATE_TIME_INTERVAL = 1f;
	
	private bool updateTimeLeft = false;
	private float updateTimeIn = 0.0f;
	
	private bool isHighlight = false;
	
	private bool isStorage = false;
	
	/// <summary>
	/// Registration is only for "ValueUpdateEvent", so the cast holds. "BuildingItemButtons"
	/// recomputes gating for shop buildings. "StorageItemButtons" removes both buttons only on the
	/// entry whose id and type match.
	/// </summary>
	void IEventListener.HandleEvent(IEvent e)
	{
		ValueUpdateEvent valueUpdateEvent = (ValueUpdateEvent) e;
		if (valueUpdateEvent.type.Equals("BuildingItemButtons") && !isStorage && _type == Constants.OBJECT_BUILDING)
		{
			updateBuildingButtons();
		}
		else if (valueUpdateEvent.type.Equals("StorageItemButtons") && valueUpdateEvent.param == _id && valueUpdateEvent.param2 == _type)
		{
			// Any exception raised while destroying the buttons is ignored.
			try
			{
				Destroy(buttonObj.gameObject);
				Destroy(buttonObj2.gameObject);
			}
			catch { }
		}
	}
	
	public int GetId()
	{
		return _id;
	}

	/// <summary>
	/// Drops the ValueUpdateEvent registration made in updateBuildingButtons or InitStorage, so the
	/// event manager stops calling this item.
	/// </summary>
	protected override void safeDestroy()
	{
		EventManager.instance.DetachListener(this, "ValueUpdateEvent");
	}
	
	/// <summary>
	/// Set false wherever a shop button is grayed; ButtonCallback ignores every press while it is
	/// false.
	/// </summary>
	private bool canBuy = true;
	
	/// <summary>
	/// Chooses one of three states. A locked coin building shows an unlock-for-gems button. A coin
	/// building needing an unfinished quest shows an overlay on non-mobile. Anything else is
	/// buyable, subject to tutorial quest gating. buttonObj is null after the quest branch
	/// destroyed it, hence the early return.
	/// </summary>
	private void updateBuildingButtons()
	{
		if (buttonObj == null)
			return;

		overlaySprite.Enabled = false;
		buttonObj.Grayed = false;
		
		CBuilding bldgInfo = GameUtils.GetBuildingById(_id);
		
		// Locked means above the player's level and not already unlocked by type: a level 10
		// building at player level 8 is locked unless unlocked.
		bool locked = bldgInfo.level > GameManager.Instance.Level && !GameManager.Instance.IsBuildingTypeUnlocked(_id);
		bool quest = bldgInfo.quest_id != Quests.QUEST_NONE && !GameManager.Instance.GetQuestManager().GetQuestInfo(bldgInfo.quest_id).isDone;
		
		detailsText.Enabled = true;
		
		if (locked && bldgInfo.currency == Constants.CURRENCY_COINS)
		{
			detailsText.Enabled = false;
			
			// Listening lets a later "BuildingItemButtons" update rerun this method once the lock
			// may have changed.
			EventManager.instance.AddListener(this, "ValueUpdateEvent");

			string text = string.Empty;
						
			if (locked)
				text += Sprintf.s(T._("Unlocks at level %d"), bldgInfo.level);
			
			// The quest note is shown only on non-mobile.
			if (quest && !(GUIManager.Instance.isMobile))
			{
				if (text.Length > 0)
					text += "\n";

				text += T._("Requires a quest");
			}
			
			midText.Text = text;
			
			buttonObj.Text = Sprintf.s(T._("Unlock %s %d"), Constants.SIGN_GEMS, GameUtils.GetBuildingUnlockCost(_id));
			callbackParam = Sprintf.s("%d|%d|1", _type, _id);
			
			overlaySprite.Enabled = true;
		}
		else if (quest && bldgInfo.currency == Constants.CURRENCY_COINS && !(GUIManager.Instance.isMobile))
		{
			overlaySprite.Enabled = true;

			midText.Text = T._("Requires a quest");
			
			// An Unlock button is offered only when the building is also above the player's level;
			// otherwise the button is removed and the quest alone gates it.
			if (bldgInfo.level > GameManager.Instance.Level)
			{
				EventManager.instance.AddListener(this, "ValueUpdateEvent");				
				buttonObj.Text = T._("Unlock");
				callbackParam = Sprintf.s("%d|%d|1", _type, _id);
			}
			else
			{
				Destroy(buttonObj.gameObject);
				buttonObj = null;
			}
		}
		else
		{
			if (midText != null)
			{
				Destroy(midText.gameObject);
				midText = null;
			}

			// Coin buildings read "Buy" and gem buildings "Try".
			buttonObj.Text = bldgInfo.currency == Constants.CURRENCY_COINS ? T._("Buy") : T._("Try");
			callbackParam = Sprintf.s("%d|%d|0", _type, _id);
			
			// During the first feeding quest, only the dino food building can be bought.
			if (GameManager.Instance.GetQuestManager().IsQuestActive(Quests.QUEST_FEED_DINOS_1) && bldgInfo.id != Buildings.BUILDING_DINO_FOOD_42)
			{
				buttonObj.Grayed = true;
				canBuy = false;
			}
			else if ((!(GameManager.Instance.GetQuestManager().IsQuestActiveOrDone(Quests.QUEST_MAKING_DINOS_HAPPY_6))) &&
				(bldgInfo.type == Buildings.BTYPE_NATURE || bldgInfo.type == Buildings.BTYPE_DECORATIONS))
			{
				buttonObj.Grayed = true;
				canBuy = false;
			}
			else if (GameManager.Instance.GetQuestManager().IsQuestActive(Quests.QUEST_MAKING_DINOS_HAPPY_6))
			{
				bool natureOk = GameManager.Instance.GetQuestManager().GetCurrentQuestInfo().progress > 0;
				bool decorOk = GameManager.Instance.GetQuestManager().GetCurrentQuestInfo().progress2 > 0;
	
				if (bldgInfo.currency == Constants.CURRENCY_COINS)
				{
					if (natureOk && bldgInfo.type == Buildings.BTYPE_NATURE)
					{
						buttonObj.Grayed = true;
						canBuy = false;
					}
					if (decorOk && bldgInfo.type == Buildings.BTYPE_DECORATIONS)
					{
						buttonObj.Grayed = true;
						canBuy = false;
					}
				}
			}
			else if (GameManager.Instance.GetQuestManager().IsQuestActive(Quests.QUEST_BROWSING_THE_DINO_MARKET_23) ||
				GameManager.Instance.GetQuestManager().IsQuestActive(Quests.QUEST_NEW_BLOOD_17))
			{
				if (bldgInfo.type != Buildings.BTYPE_SPECIAL)
				{
					buttonObj.Grayed = true;
					canBuy = false;
				}
			}
		}
	}
	
	public void Init(int type, int id)
	{
		_type = type;
		_id = id;
		callbackParam = Sprintf.s("%d|%d|0", type, id);
		
		overlaySprite.Enabled = false;
		
		playIcon.Enabled = false;
		
		costDiscountedText.Text = string.Empty;
		
		// Buildings get a highlight frame when priced in gems. Dinos are highlighted only through
		// a deal.
		if (type == Constants.OBJECT_BUILDING)
		{
			CDinoInfo.HideInfoIcons(infoIcons);
			
			CBuilding bldgInfo = GameUtils.GetBuildingById(id);
			topText.Text = T._(bldgInfo.name);
			
			updateBuildingButtons();	
			
			string desc =  GameUtils.GetBuildingDescription(bldgInfo.id);
			
			if (Agent.IsActionBuilding(bldgInfo.id))
			{
				playIcon.Enabled = true;
			}
			
			detailsText.Text = desc;
			costText.Text = Sprintf.s("%s %d", bldgInfo.currency == Buildings.CURRENCY_COINS ? Constants.SIGN_COINS : Constants.SIGN_GEMS, bldgInfo.cost);
			sizeText.Text = Sprintf.s("%d x %d", bldgInfo.width, bldgInfo.height);
			
			if (bldgInfo.currency == Buildings.CURRENCY_GEMS)
			{
				isHighlight = true;
			}
			
			addBuildingImage(bldgInfo);
		}
		else if (type == Constants.OBJECT_DINO)
		{
			CDinoInfo.InitInfoIcons(infoIcons, id);
			
			CDinoInfo dinoInfo = GameUtils.GetDinoById(id);
			topText.Text = dinoInfo.GetColorName();
			
			bool isInCollection =  GameManager.Instance.IsDinoInCollection(dinoInfo.id);
			
			// The details line exists for dinos only to say "Already in Collection"; otherwise it
			// is removed.
			if (isInCollection)
				detailsText.Text = Sprintf.s("^%d%s", Constants.TEXT_COLOR_HIGHLIGHT, T._("Already in Collection"));
			else
				Destroy(detailsText.gameObject);
				
			Destroy(sizeText.gameObject);
			
			GameManager.DinostoreInfo dinoStoreInfo = GameManager.Instance.GetDinoInDinoStoreById(id);
			
			int cost = dinoInfo.GetStoreCost();
			string sign = Constants.SIGN_COINS;
			
			// A dino offered for gems in the dino store uses the fixed premium price and skips
			// quest gating.
			if (dinoStoreInfo != null && dinoStoreInfo.currency == Constants.CURRENCY_GEMS)
			{
				cost = Constants.DINO_STORE_PREMIUM_COST;
				sign = Constants.SIGN_GEMS;
			}
			else
			{
				// Coin dinos are grayed before the browsing quest starts. During it, only its two
				// named dinos stay buyable, and not if already on the map. The new blood dino
				// stays hidden until its quest starts, and during that quest it is the only
				// buyable dino.
				bool qgray = false;
				if (!(GameManager.Instance.GetQuestManager().IsQuestActiveOrDone(Quests.QUEST_BROWSING_THE_DINO_MARKET_23)))
					qgray = true;
				if (GameManager.Instance.GetQuestManager().IsQuestActive(Quests.QUEST_BROWSING_THE_DINO_MARKET_23) && id != Quests.BROWSING_DINO_MARKET_DINO_1 &&
						id != Quests.BROWSING_DINO_MARKET_DINO_2)
					qgray = true;
				if (GameManager.Instance.GetQuestManager().IsQuestActive(Quests.QUEST_BROWSING_THE_DINO_MARKET_23) && GameManager.Instance.GetMapDinoByDinoId(id) != null)
					qgray = true;

				if (!(GameManager.Instance.GetQuestManager().IsQuestActiveOrDone(Quests.QUEST_NEW_BLOOD_17)) && id == Quests.NEW_BLOOD_DINO_ID)
					qgray = true;
				if (GameManager.Instance.GetQuestManager().IsQuestActive(Quests.QUEST_NEW_BLOOD_17) && id != Quests.NEW_BLOOD_DINO_ID)
					qgray = true;


				
				if (qgray)
				{
					buttonObj.Grayed = true;
					canBuy = false;
				}
			}						

			costText.Text = Sprintf.s("%s %s", sign, Utils.FormatNumber(cost));			
			
			buttonObj.Text = T._("Buy");	
			
			Destroy(midText.gameObject);
			addDinoImage(dinoInfo);
		}
		
		checkDeals(type, id);
		
		// The second button and the availability label are used only by storage entries.
		Destroy(buttonObj2.gameObject);
		Destroy(dinoAvailable.gameObject);

		// Runs after checkDeals, since a deal also turns the highlight on.
		if (!isHighlight)
			Destroy(highlightObject);
	}
	
	private void checkDeals(int type, int id)
	{		
		GameManager.DealItem dealItem = GameManager.Instance.GetActiveItemDeal(type, id);
		
		if (dealItem != null)
		{
			isHighlight = true;
			
			// New and hot deals show only their label. Percentage deals show the discount and a
			// countdown instead.
			if (dealItem.discount == Deals.DEAL_NEW || dealItem.discount == Deals.DEAL_HOT)
			{
				Destroy(dealOffLabel.gameObject);
				Destroy(dealOffText.gameObject);
				Destroy(dealLeftLabel.gameObject);
				Destroy(dealLeftText.gameObject);
				
				dealSpecialText.Text = dealItem.discount == Deals.DEAL_NEW ? T._("New!") : T._("Hot!");
			
			}
			else
			{
				Destroy(dealSpecialText.gameObject);
				
				GameManager.DealInfo dealInfo = GameManager.Instance.GetActiveDeal();			
				// The countdown starts only while a global deal is active.
				if (dealInfo != null)
				{
					dealOffLabel.Text = T._("off!");
					dealOffText.Text = Sprintf.s("%d%%", dealItem.discount);
					dealLeftLabel.Text = T._("left");
					
					finalTime = dealInfo.validTo;
					updateTimeLeft = true;
					// A negative delay makes the direct Update call fill the timer and prices at
					// once, instead of after the first second.
					updateTimeIn = -1;
					Update();
				}
			}
		}
		else
		{
			Destroy(dealObject);
		}
	}
	
	void Update()
	{
		if (updateTimeLeft)
		{
			updateTimeIn -= Time.deltaTime;
			
			if (updateTimeIn < 0)
			{
				updateTimeIn = UPDATE_TIME_INTERVAL;
				
				// Clamped so an expired deal shows zero rather than a negative time.
				int timeLeft = finalTime - Utils.GetUnixTimestamp();
				if (timeLeft < 0)
					timeLeft = 0;

				dealLeftText.Text = Utils.FormatTimeLeftSimple(timeLeft);
				
				if (_type == Constants.OBJECT_BUILDING)
				{
					CBuilding bldgInfo = GameUtils.GetBuildingById(_id);
					
					int cost = GameUtils.GetBuildingById(_id).cost;
					int discountedCost = GameUtils.GetBuildingCost(_id);
					
					// costDiscountedText lays em dashes over the original price, one per digit: a
					// cost of 1500 gets four dashes, striking it through while the red discounted
					// price follows.
					int len = Sprintf.s("%d", cost).Length;
					string temp = string.Empty;
					
					for (int i = 0; i < len; i++)
						temp += Constants.SIGN_EM_DASH;
					
					costText.Text = Sprintf.s("%s%d^%d%d", bldgInfo.currency == Buildings.CURRENCY_COINS ? Constants.SIGN_COINS : Constants.SIGN_GEMS, cost, Constants.TEXT_COLOR_RED, discountedCost);
					costDiscountedText.Text = Sprintf.s("%s%s", bldgInfo.currency == Buildings.CURRENCY_COINS ? Constants.SIGN_COINS : Constants.SIGN_GEMS, temp);
				}
				else if (_type == Constants.OBJECT_DINO)
				{
					int cost = GameUtils.GetDinoById(_id).GetUnlockCost();
					int discountedCost = GameUtils.GetDinoById(_id).GetDealBuyCost();
					
					int len = Sprintf.s("%d", cost).Length;
					string temp = string.Empty;
					
					for (int i = 0; i < len; i++)
						temp += Constants.SIGN_EM_DASH;
					
					costText.Text = Sprintf.s("%s%d^%d%d", Constants.SIGN_GEMS, cost, Constants.TEXT_COLOR_RED, discountedCost);
					costDiscountedText.Text = Sprintf.s("%s%s", Constants.SIGN_GEMS, temp);
					
					// Dino deals are paid in gems, so the flag switches to 1.
					callbackParam = Sprintf.s("%d|%d|1", _type, _id);
				}
			}
		}
	}
	
	/// <summary>
	/// Sets up an owned-item entry. The first button discards or rejects, and the second places or
	/// accepts, charging gems when the player is below the required level. Listening lets a
	/// "StorageItemButtons" event remove both buttons later.
	/// </summary>
	public void InitStorage(int type, int id, int count)
	{
		_type = type;
		_id = id;
		isStorage = true;
		
		callbackParam = Sprintf.s("%d|%d|0", type, id);
		
		overlaySprite.Enabled = false;
		
		costDiscountedText.Text = string.Empty;
		
		playIcon.Enabled = false;
		
		if (type == Constants.OBJECT_BUILDING)
		{
			CDinoInfo.HideInfoIcons(infoIcons);
			
			CBuilding bldgInfo = GameUtils.GetBuildingById(id);
			topText.Text = T._(bldgInfo.name);
			
			Destroy(detailsText.gameObject);
				
			Destroy(sizeText.gameObject);
			Destroy(costText.gameObject);
			
			buttonObj.Text = T._("Discard");
			
			EventManager.instance.AddListener(this, "ValueUpdateEvent");
			
			
			dinoAvailable.Text = Sprintf.s(T._("Available: %d"),count);
			
			// Same lock test as the shop, for coin buildings: placing early costs
			// BUILDING_FROM_STORAGE_GEMS gems.
			if (bldgInfo.level > GameManager.Instance.Level && !GameManager.Instance.IsBuildingTypeUnlocked(bldgInfo.id) && bldgInfo.currency == Constants.CURRENCY_COINS)
			{
				buttonObj2.Text = Sprintf.s(T._("Place %s %d"), Constants.SIGN_GEMS, Constants.BUILDING_FROM_STORAGE_GEMS);			
				midText.Text = Sprintf.s(T._("Requires level %d"), bldgInfo.level);
	
				callbackParam = Sprintf.s("%d|%d|1", type, id);
			}
			else
			{
				buttonObj2.Text = T._("Place");
				Destroy(midText.gameObject);
				
				callbackParam = Sprintf.s("%d|%d|0", type, id);
			}
			addBuildingImage(bldgInfo);
		}
		else if (type == Constants.OBJECT_DINO)
		{
			CDinoInfo.InitInfoIcons(infoIcons, id);
			
			CDinoInfo dinoInfo = GameUtils.GetDinoById(id);
			topText.Text = dinoInfo.GetColorName();
			
			Destroy(detailsText.gameObject);

			Destroy(sizeText.gameObject);
			Destroy(costText.gameObject);			
			
			buttonObj.Text = T._("Reject");
			
			EventManager.instance.AddListener(this, "ValueUpdateEvent");
			
			string dinoText = Sprintf.s(T._("Available: %d"), count);
			// Dinos not yet in the collection get a highlighted note above the count.
			if (!(GameManager.Instance.IsDinoInCollection(dinoInfo.id)))
				dinoText = Sprintf.s("^%d%s^d", Constants.TEXT_COLOR_HIGHLIGHT, T._("Not in Collection")) + "\n" + dinoText;
						
			dinoAvailable.Text = dinoText;
			
			if (dinoInfo.marking.unlock_level > GameManager.Instance.Level)
			{
				buttonObj2.Text = Sprintf.s(T._("Accept %s %d"), Constants.SIGN_GEMS, dinoInfo.GetStorageRetrieveCost());			
				midText.Text = Sprintf.s(T._("Requires level %d"), dinoInfo.marking.unlock_level);
				
				callbackParam = Sprintf.s("%d|%d|1", type, id);
			}
			else
			{
				buttonObj2.Text = T._("Accept");
				Destroy(midText.gameObject);
				
				callbackParam = Sprintf.s("%d|%d|0", type, id);
			}
			// During the white dino quest, the quest's dino cannot be rejected.
			if (GameManager.Instance.GetQuestManager().IsQuestActive(Quests.QUEST_SAVING_WHITE_DINO_28) &&
				id == Quests.SAVING_WHITE_DINO_DINO_ID)
			{
				buttonObj.Grayed = true;
			}
			addDinoImage(dinoInfo);
		}
		
		Destroy(dealObject);
		Destroy(highlightObject);
	}
	
	
	/// <summary>
	/// Action buildings other than the love nest get a random dino posed at the building's agent
	/// spot. Nest 21 is turned around, and the love nest gets a pooled egg at its origin.
	/// </summary>
	private void addBuildingImage(CBuilding bldg)
	{						
		GameObject bldgObj = Utils.CreateBuildingAndPosition(bldg.id, imageArea, this.gameObject);
		
		if (Agent.IsActionBuilding(bldg.id) && bldg.id != Buildings.BUILDING_LOVE_NEST_35)
		{
			CDinoInfo dinoInfo = GameUtils.GetRandomDino();
			dinoObj = dinoInfo.GetObjectNoSkinEffects();
			dinoObj.transform.parent = bldgObj.transform;
			
			Agent.BuildingActionInfo actionInfo = Agent.getBUILDING_ACTION_INFO()[bldg.id];
			
			dinoObj.transform.localScale = new Vector3(1f, 1f, 1f);
			// The agent position is measured from the building's corner, so half the footprint is
			// subtracted to center it: width 2 with agentPosition.x 1.5 gives 0.5, then times
			// UNIT_SIZE.
			dinoObj.transform.localPosition = new Vector3(actionInfo.agentPosition.x - bldg.width / 2f,0, actionInfo.agentPosition.y - bldg.height / 2f) * Constants.UNIT_SIZE;
			dinoObj.transform.localRotation = Quaternion.Euler(0, actionInfo.agentRotation, 0);
			
			dinoAnim = Agent.GetAnimationName(actionInfo.animation);
			
			Animation anim = Utils.GetDinoAnimation(dinoObj);
			
			anim.playAutomatically = false;
			anim.Play(dinoAnim);
			// Sample applies the first frame immediately; the added MarketItemDinoAnim restarts
			// the pose whenever the preview is re-enabled.
			anim.Sample();
			
			MarketItemDinoAnim dinoAnimScript = dinoObj.AddComponent<MarketItemDinoAnim>();
			dinoAnimScript.anim = anim;
			dinoAnimScript.animName = dinoAnim;
		}
		
		if (bldg.id == Buildings.BUILDING_NEST_21)
		{
			bldgObj.transform.localRotation *= Quaternion.Euler(0, 180, 0);
		}
		
		if (bldg.id == Buildings.BUILDING_LOVE_NEST_35)
		{
			GameObject eggObj = ObjectPool.Instance.GetObject("dino_egg1");
			eggObj.transform.parent = bldgObj.transform;
			eggObj.transform.localScale = new Vector3(1f, 1f, 1f);
			eggObj.transform.localPosition = new Vector3(0f, 0, 0);
		}
	}
	
	private void addDinoImage(CDinoInfo dino)
	{		
		// This local variable shadows the dinoObj field, which is left unchanged.
		GameObject dinoObj = dino.GetObjectPriorityStatic();
		dinoObj.transform.parent = this.gameObject.transform;
		
		Utils.ScaleAndPositionDino(dinoObj, imageArea);
		
				
		// A random start time keeps neighbouring dino previews from animating in step.
		Utils.PlayDinoAnimationRandomTime(dinoObj, "Idle");
	}
	
	private void ButtonCallback(string param)
	{
		if (callbackObject != null && canBuy)
		{
			// The background press "Bg" becomes "1" on storage entries and "0" in the shop:
			// callbackParam "a|b|0" with Bg on a storage entry sends "a|b|0|1".
			if (param.Equals("Bg"))
				if (isStorage)
					param = "1";
				else
					param = "0";
						
			callbackObject.SendMessage("ButtonCallback", callbackParam + "|" + param);
		}
	}	
}
