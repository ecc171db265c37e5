/*
 * Runs the market window. On opening it picks a starting tab from the window message or the
 * current quest, then each tab selection rebuilds a list: bundles and deals, buildings of one
 * type, dinos in the store, or island unlocks. An item click arrives in ButtonCallback as a
 * "type|id|unlock" string. ButtonCallback stores the item's id, cost, currency and nest in fields
 * and opens a yes/no dialog. The dialog answer calls doUnlockBuilding or doBuyDino, which read
 * those fields. Quest arrows point at set list entries, and scroll position is saved on close and
 * recalled when a tab is rebuilt.
 */
using System;
using System.Collections.Generic;
using UnityEngine;

public class MarketScript : MonoBehaviour
{
	public tk2dTextMesh headerText;
	public GUIScroller scrollBar;
	public GUICenteredContent unlockCont;
	public GUITabBarScript tabBar;
	public CurrencyTextScript currencyText;
	public GameObject itemObj;
	public GameObject islandObj;

	/// <summary>
	/// Tab shown last; it survives between openings, so opening with an empty message returns to
	/// it. It starts on "Hot".
	/// </summary>
	private string lastTabButton = "Hot";
	/// <summary>
	/// Marks a tab selection made by OnWindowInit, so the first TabBarCallback afterwards keeps the
	/// saved scroll position instead of clearing it.
	/// </summary>
	private bool isInitial;
	// Use this for initialization
	void Start()
	{
		if (headerText != null)
		{
			headerText.Text = T._("Market");
		}
	}

	public void OnWindowInit(WindowEvent evt)
	{
		// The first tab label is empty; the other five get translated names.
		tabBar.SetTexts(new string[] { string.Empty, T._("Dinos"), T._("Nature"), T._("Decor"), T._("Special"), T._("Expand") });

		// A non-empty message names the tab to open; an empty message keeps the previous tab.
		if (!evt.message.Equals(string.Empty))
		{
			lastTabButton = evt.message;
		}
		// The event's animated flag and rewardParam are reused to say whether to point a quest
		// arrow at an item and which item id to look for.
		highlightItem = evt.animated;
		highlightedId = evt.rewardParam;

		// Quests determine default tabs
		string oldTab = lastTabButton;
		// Quest checks run after the message, so during these quests they override any tab the
		// caller asked for.
		if (GameManager.Instance.GetQuestManager().CurrentQuest == Quests.QUEST_FEED_DINOS_1)
		{
			lastTabButton = "Special";
		} else if (GameManager.Instance.GetQuestManager().CurrentQuest == Quests.QUEST_MAKING_DINOS_HAPPY_6)
		{
			// Any progress on this quest switches the default from Nature to Decorations.
			bool questStart = GameManager.Instance.GetQuestManager().GetCurrentQuestInfo().progress > 0;
			if (questStart)
			{
				lastTabButton = "Decorations";
			} else
			{
				lastTabButton = "Nature";
			}
		} else if (GameManager.Instance.GetQuestManager().CurrentQuest == Quests.QUEST_DONT_WORRY_BE_HAPPY_29)
		{
			lastTabButton = "Decorations";	
		} else if (GameManager.Instance.GetQuestManager().CurrentQuest == Quests.QUEST_NEW_BLOOD_17 
			|| GameManager.Instance.GetQuestManager().CurrentQuest == Quests.QUEST_BROWSING_THE_DINO_MARKET_23)
		{
			lastTabButton = "Dinos";	
		}

		// Only opening the window on Expand reports this quest event; switching to Expand later
		// through the tab bar does not.
		if (lastTabButton == "Expand")
		{
			QuestManager.Progress(QuestEventTypes.MarketExpand);
		}
		// A scroll position saved for another tab would not fit the new list, so it is dropped.
		if (!oldTab.Equals(lastTabButton))
		{
			scrollBar.ClearSavedPosition();
		}

		// Set before SelectButton so the resulting tab callback counts as the initial one.
		isInitial = true;
		tabBar.SelectButton(lastTabButton);

		if (currencyText != null)
		{
			currencyText.UpdateText();
		}
	}

	/// <summary>
	/// Position is saved before the items are removed; TabBarCallback recalls it when the list is
	/// rebuilt.
	/// </summary>
	void OnWindowClose()
	{
		scrollBar.SavePosition();
		scrollBar.ResetItems();
		unlockCont.ResetItems();
	}

	void ButtonCallback(string param)
	{
		// Example: "x|12|1" gives id 12 and doUnlock true. A string with fewer than three parts
		// throws on indexing.
		string[] items = param.Split(new char[] {'|' });
		int type = Utils.parseInt(items[0]);
		int id = Utils.parseInt(items[1]);
		bool doUnlock = Utils.parseInt(items[2]) == 1;
		if (type == Constants.OBJECT_BUILDING)
		{
			if (doUnlock)
			{
				// Stored because doUnlockBuilding runs later from the dialog and reads _id instead
				// of an argument.
				_id = id;
				Utils.YesNoDialogBuilding(T._("Unlock this item?"),
				                          Sprintf.s(T._("Are you sure you want to unlock this %s for %s%s?"),
				              				T._(GameUtils.GetBuildingById(id).name),
				              				Constants.SIGN_GEMS,
				              				Utils.FormatNumber(GameUtils.GetBuildingUnlockCost(_id))),
				                          T._("Unlock"),
				                          T._("Cancel"),
				                          id,
				                          doUnlockBuilding);
			} else
			{
				// Without an unlock, no payment is taken here. The id goes to the map through a
				// MapBuildingAdd event, quest progress is reported and the window closes.
				EventManager.instance.QueueEvent(new MapEvent("MapBuildingAdd", id));
				QuestManager.Progress(QuestEventTypes.MarketBoughtBuilding, id);
				SendMessage("CloseWindow");
			}
		} else
		{
			// Every type other than a building is handled as a dino.
			CDinoInfo dinoInfo = GameUtils.GetDinoById(id);
			// Nest space is checked first, so a full island gets its message before any price is
			// worked out.
			int nestId = Utils.GetFreeNest(false);
			if (nestId == Constants.NEST_NONE)
			{
				Utils.OKDialog(T._("Islands Are Full!"), T._("All the nests on your islands are occupied! You'll have to release some dinos or unlock more space on your islands before buying this dino."), T._("OK"));
				return;
			}
			// check if dino is on sale anymore
			GameManager.DealItem deal = GameManager.Instance.GetActiveItemDeal(Achievements.REWARD_DINO, id);
			// A dino is still offered only while it is in the store or in an active deal. The deal
			// fetched here is used only for this test.
			if (!GameManager.Instance.IsDinoInDinoStore(id) && deal == null)
			{
				Utils.OKDialog(T._("Offer Expired!"), T._("This special offer has already expired!"), T._("OK"));
				return;
			}
			int cost;
			int currency = Constants.CURRENCY_COINS;
			// Reset so a discount from an earlier deal purchase is not reported for this one.
			dinoDiscount = 0;
			// The store wins over a deal for the same dino. Coin entries use the dino's store
			// cost, and other currencies pay a fixed premium cost in the store entry's currency.
			if (GameManager.Instance.IsDinoInDinoStore(id))
			{
				GameManager.DinostoreInfo dsi = GameManager.Instance.GetDinoInDinoStoreById(id);
				if (dsi.currency == Constants.CURRENCY_COINS)
				{
					cost = dinoInfo.GetStoreCost();
				} else
				{
					cost = Constants.DINO_STORE_PREMIUM_COST;
				}
				currency = dsi.currency;
			} else
			{
				// Deal purchases always cost gems. The discount is kept only when it is below
				// DEAL_MAX and is passed on only to analytics.
				cost = GameUtils.GetDinoById(id).GetDealBuyCost();
				currency = Constants.CURRENCY_GEMS;
				GameManager.DealItem item = GameManager.Instance.GetActiveItemDeal(Achievements.REWARD_DINO, id);
				if (item != null && item.discount < Deals.DEAL_MAX)
				{
					dinoDiscount = item.discount;
				}
			}
			// These fields carry the purchase to doBuyDino. The nest is the one found at click
			// time.
			_cost = cost;
			_currency = currency;
			_id = id;
			_nestId = nestId;
			_doUnlock = doUnlock;
			Utils.YesNoDialogDino(T._("Buy this dino?"),
			                      Sprintf.s(T._("Are you sure you want to buy this %s for %s%s?"),
			              				dinoInfo.GetName(),
			              				currency == Constants.CURRENCY_COINS ? Constants.SIGN_COINS : Constants.SIGN_GEMS,
			              				Utils.FormatNumber(cost)),
			                      T._("Buy"),
			                      T._("Cancel"),
			                      id,
			                      doBuyDino);
		}
	}
	/// <summary>
	/// Selection state shared between ButtonCallback and the dialog callbacks; it holds only the
	/// latest click.
	/// </summary>
	private int _cost;
	private int _currency;
	private int _id;
	private int _nestId;
	private bool _doUnlock;

	/// <summary>
	/// Quest highlight request from OnWindowInit, used while building the list.
	/// </summary>
	private bool highlightItem;
	private int highlightedId;

	/// <summary>
	/// Discount of the current deal purchase; it is sent only with the gem-spend analytics event.
	/// </summary>
	private int dinoDiscount;
	
	/// <summary>
	/// Acts only on a YES answer and when Buy succeeds; otherwise nothing changes. On success it
	/// queues the unlock for the server, marks the type unlocked locally, closes any linked quest
	/// and refreshes the item buttons. Unlike buying, it leaves the window open.
	/// </summary>
	void doUnlockBuilding(int doBuy)
	{
		if (doBuy == Constants.DIALOG_YES)
		{
			int cost = GameUtils.GetBuildingUnlockCost(_id);
			if (GameManager.Instance.Buy(cost, Constants.CURRENCY_GEMS))
			{
				ActionData action = new ActionData();
				action.action = Constants.ACTION_BUILDING_UNLOCK;
				action.intParam1 = _id;
				ConnectionManager.Instance.QueueAction(action);
				GameManager.Instance.SetBuildingTypeUnlocked(_id);
				CBuilding cb = GameUtils.GetBuildingById(_id);
				// A building tied to a quest marks that quest done once unlocked.
				if (cb.quest_id != Quests.QUEST_NONE)
				{
					GameManager.Instance.GetQuestManager().GetQuestInfo(cb.quest_id).isDone = true;
				}
				// Item buttons listening for this event redraw with the new unlocked state.
				EventManager.instance.QueueEvent(new ValueUpdateEvent("BuildingItemButtons"));
				AnalyticsManager.Instance.EventGemsSpend(cost, "building_unlock", GameManager.Instance.Level);
				AnalyticsManager.Instance.EventBuyForGems("BuildingUnlock", cost, 0, GameUtils.GetBuildingById(_id).name, GameManager.Instance.Level);
			}
		}
	}
	
	/// <summary>
	/// Acts only on YES and a successful Buy with the stored cost and currency. It places the dino
	/// in the stored nest and adds it to the collection view. It then queues the server action,
	/// reports quest progress and analytics by currency, and closes the window.
	/// </summary>
	void doBuyDino(int doBuy)
	{
		if (doBuy == Constants.DIALOG_YES)
		{
			if (GameManager.Instance.Buy(_cost, _currency))
			{
				int mapDinoId = GameManager.Instance.AddMapDino(_id, _nestId, true);
				EventManager.instance.QueueEvent(new MapEvent("AddDinoCollection", mapDinoId, _cost, _currency));
				ActionData action = new ActionData();
				action.action = Constants.ACTION_BUY_DINO_STORE_DINO;
				action.intParam1 = _id;
				action.intParam2 = _nestId;
				// The unlock flag from the clicked item goes to the server as 1 or 0.
				action.intParam3 = _doUnlock ? 1 : 0;
				ConnectionManager.Instance.QueueAction(action);
				QuestManager.Progress(QuestEventTypes.MarketBoughtDino, _id);
				AnalyticsManager.Instance.EventDinoGet(_id, _currency == Constants.CURRENCY_COINS ? "coins" : "gems", "dinostore");
				if (_currency == Constants.CURRENCY_COINS)
				{
					AnalyticsManager.Instance.EventCoinsSpend(_cost, "dino_buy_market", GameManager.Instance.Level);
				} else
				{
					AnalyticsManager.Instance.EventGemsSpend(_cost, "dino_buy_market", GameManager.Instance.Level);
					AnalyticsManager.Instance.EventBuyForGems("DinoMarket", _cost, dinoDiscount, _id.ToString(), GameManager.Instance.Level);
				}
				SocialManager.Instance.SendOpenGraphAction("buy", "dino", _id);
				SendMessage("CloseWindow");
			}
		}
	}

	/// <summary>
	/// Rebuilds the content for the named tab. Both containers are emptied first, and the tab name
	/// is remembered at the end.
	/// </summary>
	public void TabBarCallback(string param)
	{
		// While the feeding quest is active, any other tab is turned back to Special. isInitial
		// keeps the scroll position for that forced selection.
		if (GameManager.Instance.GetQuestManager().IsQuestActive(Quests.QUEST_FEED_DINOS_1) && !param.Equals("Special"))
		{
			tabBar.SelectButton("Special");
			isInitial = true;
			return;
		}
		// Only the first selection after opening keeps the saved position; a later tab change
		// starts fresh.
		if (isInitial)
		{
			isInitial = false;
		} else
		{
			scrollBar.ClearSavedPosition();
		}
		scrollBar.ResetItems();
		unlockCont.ResetItems();

		if (param.Equals("Hot"))
		{
			List<object> list = new List<object>();
			CBundle bundle = GameUtils.GetActiveBundle();
			if (bundle != null)
			{
				// Up to the starter level, one starter bundle card replaces all of the active
				// bundle's items.
				if (GameManager.Instance.Level <= Constants.STARTER_PACK_MAX_LEVEL)
				{
					list.Add(new GUIScrollerItem(2, 1, false, Bundles.BUNDLE_STARTER));
				} else
				{
					foreach (int item in bundle.items)
					{
						int mainType = item;
						int itemType = 0;
						// The statue bundle needs a concrete statue kind. A kind qualifies when
						// one of its markings is unlocked at the player's level and neither of its
						// statues, plain or prosperity, is owned. One qualifying kind is picked at
						// random; with none, the card becomes a dino bundle.
						if (item == Bundles.BUNDLE_STATUES)
						{
							// figure out which statue available
							Dictionary<int, bool> markingKinds = new Dictionary<int, bool>();
							foreach (CMarking m in Dinos.getMARKINGSList())
							{
								if (m.unlock_level <= GameManager.Instance.Level)
								{
									markingKinds[m.kind_id] = true;
								}
							}
							List<int> types = new List<int>();
							if (markingKinds.ContainsKey(Dinos.DINO_KIND_TREX)
							    && !GameManager.Instance.HasUniqueBuilding(Buildings.UNIQUE_BUILDING_STATUE_TREX)
							    && !GameManager.Instance.HasUniqueBuilding(Buildings.UNIQUE_BUILDING_STATUE_TREX_PROSPERITY))
							{
								types.Add(Dinos.DINO_KIND_TREX);
							}
							if (markingKinds.ContainsKey(Dinos.DINO_KIND_BRONTO)
							    && !GameManager.Instance.HasUniqueBuilding(Buildings.UNIQUE_BUILDING_STATUE_BRONTO)
							    && !GameManager.Instance.HasUniqueBuilding(Buildings.UNIQUE_BUILDING_STATUE_BRONTO_PROSPERITY))
							{
								types.Add(Dinos.DINO_KIND_BRONTO);
							}
							if (markingKinds.ContainsKey(Dinos.DINO_KIND_TRICE)
							    && !GameManager.Instance.HasUniqueBuilding(Buildings.UNIQUE_BUILDING_STATUE_TRICE)
							    && !GameManager.Instance.HasUniqueBuilding(Buildings.UNIQUE_BUILDING_STATUE_TRICE_PROSPERITY))
							{
								types.Add(Dinos.DINO_KIND_TRICE);
							}
							if (types.Count > 0)
							{
								itemType = Utils.GetRandomItemInt(types);
							} else
							{
								mainType = Bundles.BUNDLE_DINOS;
							}
						}
						list.Add(new GUIScrollerItem(2, 1, false, mainType, itemType));
					}
				}
			}
			GameManager.DealInfo deal = GameManager.Instance.GetActiveDeal();
			if (deal != null)
			{
				// create a copy & sort it
				List<GameManager.DealItem> sortedItems = new List<GameManager.DealItem>();
				foreach (GameManager.DealItem di in deal.items)
				{
					sortedItems.Add(di);
				}
				// Buildings come before dinos. Within the same type, the higher sort value comes
				// first.
				sortedItems.Sort(delegate(GameManager.DealItem left, GameManager.DealItem right)
				{
					if (left.type == Achievements.REWARD_BUILDING && right.type == Achievements.REWARD_DINO)
					{
						return -1;
					}
					if (left.type == Achievements.REWARD_DINO && right.type == Achievements.REWARD_BUILDING)
					{
						return 1;
					}
					return left.GetSortValue() > right.GetSortValue() ? -1 : 1;
				});
				foreach (GameManager.DealItem di in sortedItems)
				{
					list.Add(di);
				}
			}
			// Deal entries become market item cards. Bundle entries load a prefab by name, for
			// example "MarketBundleItem2", or "MobileMarketBundleItem2" on mobile when intParam1
			// is 2.
			scrollBar.AddItemsDelayed(itemObj, 
			                          list, 
			                          base.gameObject, 
			                          delegate(GameObject template, object oparam, GameObject callbackObject) 
			{
				if (oparam is GameManager.DealItem)
				{
					GameManager.DealItem item = oparam as GameManager.DealItem;
					GameObject obj = Instantiate(template) as GameObject;
					MarketItemScript script = obj.GetComponent<MarketItemScript>();
					if (item.type == Achievements.REWARD_DINO)
					{
						script.Init(Constants.OBJECT_DINO, item.id);
					} else if (item.type == Achievements.REWARD_BUILDING)
					{
						script.Init(Constants.OBJECT_BUILDING, item.id);
					}
					script.callbackObject = callbackObject;
					return obj;
				} else
				{
					GUIScrollerItem item = oparam as GUIScrollerItem;
					GameObject obj = Instantiate(Resources.Load((GUIManager.Instance.isMobile ? "Mobile" : string.Empty) + "MarketBundleItem" + item.intParam1)) as GameObject;
					MarketBundleItemScript script = obj.GetComponent<MarketBundleItemScript>();
					script.Init(item.intParam1, item.intParam2);
					script.callbackObject = callbackObject;
					return obj;
				}
			});
			// Only bundle cards can match here, because deal cards have no MarketBundleItemScript
			// and the null check skips them.
			if (highlightItem)
			{
				int count = scrollBar.GetNumItems();
				for (int i = 0; i < count; i++)
				{
					GameObject obj = scrollBar.GetItem(i);
					MarketBundleItemScript script = obj.GetComponent<MarketBundleItemScript>();
					if (script != null && script.GetId() == highlightedId)
					{
						// highlight quest item UI
						QuestArrowGUIScript arrow = GUIManager.Instance.GetQuestArrow();
						arrow.position = QuestArrowGUIScript.ArrowPosition.BottomRight;
						arrow.transform.parent = obj.transform;
						arrow.transform.localPosition = new Vector3(0, 0, -1000);
						arrow.Init();
						arrow.InitPos();
						arrow.Show();
						// The arrow removes itself after three seconds, and the list scrolls to
						// the matching card.
						arrow.DelayedDestruction(3.0f);
						scrollBar.ScrollToItem(i);
						break;
					}
				}
			}
			// On this tab the saved position is cleared before it is recalled, so a position saved
			// on close is not reused.
			scrollBar.ClearSavedPosition();
			scrollBar.RecallPosition();
		} else if (param.Equals("Nature") || param.Equals("Decorations") || param.Equals("Special"))
		{
			// Decorations, Nature and Special map to their building types.
			int type = 0;
			if (param.Equals("Nature"))
			{
				type = Buildings.BTYPE_NATURE;
			} else if (param.Equals("Decorations"))
			{
				type = Buildings.BTYPE_DECORATIONS;
			} else
			{
				type = Buildings.BTYPE_SPECIAL;
			}
			List<CBuilding> buildings = new List<CBuilding>();
			foreach (CBuilding item in Buildings.getBUILDINGSList())
			{
				// Only buildings of that type that can be bought are listed.
				if (item.type == type && item.can_be_bought)
				{
					buildings.Add(item);
				}
			}
			// Order is level ascending, then sort_index, then id. Example: a level 3 building
			// comes before a level 5 one. At equal level and sort_index, id 7 comes before id 9.
			buildings.Sort(delegate(CBuilding left, CBuilding right)
			{
				if (left.level < right.level)
				{
					return -1;
				}
				if (left.level > right.level)
				{
					return 1;
				}
				if (left.sort_index == right.sort_index)
				{
					return left.id < right.id ? -1 : 1;
				}
				return left.sort_index < right.sort_index ? -1 : 1;
			});
			scrollBar.AddItemsDelayed(itemObj, 
			                          buildings, 
			                          base.gameObject, 
			                          delegate(GameObject template, object oparam, GameObject callbackObject)
			{
				CBuilding cb = oparam as CBuilding;
				GameObject obj = Instantiate(template) as GameObject;
				MarketItemScript script = obj.GetComponent<MarketItemScript>();
				script.Init(Constants.OBJECT_BUILDING, cb.id);
				script.callbackObject = callbackObject;
				return obj;
			});
			if (highlightItem)
			{
				int count = scrollBar.GetNumItems();
				for (int i = 0; i < count; i++)
				{
					GameObject obj = scrollBar.GetItem(i);
					MarketItemScript script = obj.GetComponent<MarketItemScript>();
					// Every card on these tabs is a MarketItemScript, so the component is used
					// without a null check.
					if (script.GetId() == highlightedId)
					{
						// highlight quest item UI
						QuestArrowGUIScript arrow = GUIManager.Instance.GetQuestArrow();
						arrow.position = QuestArrowGUIScript.ArrowPosition.BottomRight;
						arrow.transform.parent = obj.transform;
						arrow.transform.localPosition = new Vector3(0, 0, -1000);
						arrow.Init();
						arrow.InitPos();
						arrow.Show();
						arrow.DelayedDestruction(3.0f);
						scrollBar.ScrollToItem(i);
						break;
					}
				}
			}
			// The feeding quest points at the first Special item. The try block swallows failures
			// such as an empty list.
			if (GameManager.Instance.GetQuestManager().CurrentQuest == Quests.QUEST_FEED_DINOS_1)
			{
				if (param.Equals("Special"))
				{
					try
					{
						GameObject obj = scrollBar.GetItem(0);
						QuestArrowGUIScript arrow = GUIManager.Instance.GetQuestArrow();
						arrow.position = QuestArrowGUIScript.ArrowPosition.BottomRight;
						arrow.transform.parent = obj.transform;
						arrow.transform.localPosition = obj.GetComponent<MarketItemScript>().arrowBotPosition;
						arrow.Init();
						arrow.InitPos();
						arrow.Show();
					} catch {}
				}
			}
			if (GameManager.Instance.GetQuestManager().CurrentQuest == Quests.QUEST_MAKING_DINOS_HAPPY_6)
			{
				if (param.Equals("Decorations") || param.Equals("Nature"))
				{
					try
					{
						GameObject obj = scrollBar.GetItem(0);
						QuestArrowGUIScript arrow = GUIManager.Instance.GetQuestArrow();
						arrow.position = QuestArrowGUIScript.ArrowPosition.BottomRight;
						arrow.transform.parent = obj.transform;
						arrow.transform.localPosition = obj.GetComponent<MarketItemScript>().arrowBotPosition;
						arrow.Init();
						arrow.InitPos();
						arrow.Show();
					} catch {}
				}
			}
			if (GameManager.Instance.GetQuestManager().CurrentQuest == Quests.QUEST_DONT_WORRY_BE_HAPPY_29)
			{
				if (param.Equals("Decorations") || param.Equals("Nature"))
				{
					try
					{
						// Arrow targets are fixed list positions, 4 on Decorations and 3 on
						// Nature, so they depend on the sort order above.
						GameObject obj = scrollBar.GetItem(param.Equals("Decorations") ? 4 : 3);
						QuestArrowGUIScript arrow = GUIManager.Instance.GetQuestArrow();
						arrow.position = QuestArrowGUIScript.ArrowPosition.BottomRight;
						arrow.transform.parent = obj.transform;
						arrow.transform.localPosition = obj.GetComponent<MarketItemScript>().arrowBotPosition;
						arrow.Init();
						arrow.InitPos();
						arrow.Show();
					} catch {}
				}
			}
			scrollBar.RecallPosition();
		}
		else if (param.Equals("Dinos"))
		{
			// One card per dino store entry, in the store's order.
			scrollBar.AddItemsDelayed(itemObj, 
			                          GameManager.Instance.GetDinoStore(), 
			                          base.gameObject, 
			                          delegate(GameObject template, object oparam, GameObject callbackObject)
			{
				GameManager.DinostoreInfo state = (GameManager.DinostoreInfo) oparam;
				GameObject obj = Instantiate(template) as GameObject;
				MarketItemScript script = obj.GetComponent<MarketItemScript>();
				script.Init(Constants.OBJECT_DINO, state.id);
				script.callbackObject = callbackObject;
				return obj;
			});
			scrollBar.RecallPosition();
			// This quest points at the second dino in the store.
			if (GameManager.Instance.GetQuestManager().CurrentQuest == Quests.QUEST_NEW_BLOOD_17)
			{
				try
				{
					GameObject obj = scrollBar.GetItem(1);
					QuestArrowGUIScript arrow = GUIManager.Instance.GetQuestArrow();
					arrow.position = QuestArrowGUIScript.ArrowPosition.BottomRight;
					arrow.transform.parent = obj.transform;
					arrow.transform.localPosition = obj.GetComponent<MarketItemScript>().arrowBotPosition;
					arrow.Init();
					arrow.InitPos();
					arrow.Show();
				} catch {}
			}
			if (GameManager.Instance.GetQuestManager().CurrentQuest == Quests.QUEST_BROWSING_THE_DINO_MARKET_23)
			{
				try
				{
					// The fourth and sixth dinos get an arrow only when the player has neither
					// collected the dino nor placed it on the map.
					GameObject obj = scrollBar.GetItem(3);
					int dinoId = obj.GetComponent<MarketItemScript>().GetId();
					if (!GameManager.Instance.IsDinoInCollection(dinoId)
					    && GameManager.Instance.GetMapDinoByDinoId(dinoId) == null)
					{
						QuestArrowGUIScript arrow = GUIManager.Instance.GetQuestArrow();
						arrow.position = QuestArrowGUIScript.ArrowPosition.TopRight;
						arrow.transform.parent = obj.transform;
						arrow.transform.localPosition = obj.GetComponent<MarketItemScript>().arrowBotPosition;
						arrow.Init();
						arrow.InitPos();
						arrow.Show();
					}
				} catch {}
				try
				{
					GameObject obj = scrollBar.GetItem(5);
					int dinoId = obj.GetComponent<MarketItemScript>().GetId();
					if (!GameManager.Instance.IsDinoInCollection(dinoId)
					    && GameManager.Instance.GetMapDinoByDinoId(dinoId) == null)
					{
						QuestArrowGUIScript arrow = GUIManager.Instance.GetQuestArrow();
						arrow.position = QuestArrowGUIScript.ArrowPosition.TopRight;
						arrow.transform.parent = obj.transform;
						arrow.transform.localPosition = obj.GetComponent<MarketItemScript>().arrowBotPosition;
						arrow.Init();
						arrow.InitPos();
						arrow.Show();
					}
				} catch {}
			}
		} else if (param.Equals("Expand"))
		{
			// Every island except the nursery gets an unlock card, placed in unlockCont instead of
			// the scroller.
			foreach (CIsland item in Map.getISLANDSList())
			{
				if (item.id != Map.ISLAND_NURSERY)
				{
					GameObject obj = Instantiate(islandObj) as GameObject;
					IslandUnlockItemScript script = obj.GetComponent<IslandUnlockItemScript>();
					script.Init(item.id);
					script.callbackObject = base.gameObject;
					unlockCont.AddItem(obj);
				}
			}
			if (GameManager.Instance.GetQuestManager().CurrentQuest == Quests.QUEST_EXPANDING_THE_ISLAND_19)
			{
				try
				{
					// The island quest points at the first unlock card.
					GameObject obj = unlockCont.Items[0];
					QuestArrowGUIScript arrow = GUIManager.Instance.GetQuestArrow();
					arrow.position = QuestArrowGUIScript.ArrowPosition.BottomRight;
					arrow.transform.parent = obj.transform;
					arrow.transform.localPosition = obj.GetComponent<IslandUnlockItemScript>().arrowPosition;
					arrow.Init();
					arrow.InitPos();
					arrow.Show();
				} catch {}
			}
		}
		// Recorded so OnWindowInit can return to this tab and detect a tab change.
		lastTabButton = param;
		Utils.ClearMemory();
	}
}
