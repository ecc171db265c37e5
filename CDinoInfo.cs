/*
 * Describes one dino variant: its kind, marking, skin and marking colours, rarity and prices, plus
 * ways to build its scene objects and to show its achievement and mission status.
 * GameUtils.GetDinoById fills the fields, turning the raw record's ids into lookup records. The
 * name, cost and status methods read global state through GameManager.Instance and the Dinos and
 * Achievements tables. Every object builder routes through getObjectAttrs or getObjectAttrsStatic,
 * which take a pooled prefab for the kind and give it a DinoSkin for the exact attribute
 * combination.
 */
using System;
using UnityEngine;

public class CDinoInfo
{
	/// <summary>
	/// Key into Dinos.getDINOS(); the cannot-be-bred checks read the raw record through it rather
	/// than these copied fields.
	/// </summary>
	public int id;
	public int cost;
	public int tame_xp;
	/// <summary>
	/// These records come from the raw dino's ids; the object builders pass the marking, skin_color
	/// and marking_color ids back to GameUtils to rebuild the dino id.
	/// </summary>
	public CKind kind;
	public CMarking marking;
	public CSkinColor skin_color;
	public CMarkingColor marking_color;
	public CRarity rarity;
	public int maturation_time;
	public bool cannot_be_bred;
	/// <summary>
	/// An empty name makes GetName compose one from the attribute records.
	/// </summary>
	public string name;

	public string GetName()
	{
		if (name.Length > 0)
			return T._(name);
		return GetRawName();
	}

	public string GetRawName()
	{
		// The translated template is filled in this order: skin colour, marking colour, marking,
		// kind.
		return Sprintf.s(T._("[SKIN_COLOR] - [MARKING_COLOR] [MARKING] [KIND]"), T._(skin_color.name), T._(marking_color.name), T._(marking.name), T._(kind.name));
	}

	public string GetColorName()
	{
		// Puts the same "^" plus number prefix as GetInCollectionText in front of the name, taking
		// the number from the rarity.
		return Sprintf.s("^%d%s", rarity.color_index, GetName());
	}
	
	public string GetEggName()
	{
		// Hides every attribute except the kind, so an unhatched egg names only its species.
		return Sprintf.s(T._("??? - ??? ??? [KIND]"), T._(kind.name));
	}

	public bool IsCannotBeBredEnabled()
	{
		// True only while now lies in the record's enabled_from..enabled_to window, both ends
		// inclusive.
		return GameUtils.IsCannotBeBredEnabled(Dinos.getDINOS()[id]);
	}
	
	public bool IsCannotBeBredUnlocked()
	{
		CDino dino = Dinos.getDINOS()[id];
		int time = Utils.GetUnixTimestamp();
		// Checks only the start of the window, so this stays true after enabled_to has passed.
		return dino.enabled_from <= time;
	}
	
	static GameObject getObjectAttrsStatic(int marking, int skinColor, int markingColor, bool createSkinEffects)
	{
		// The kind comes from the marking's kind_id, not from this instance, so the static helpers
		// need only the three attribute ids.
		CKind kind = Dinos.getKINDS()[Dinos.getMARKINGS()[marking].kind_id];
		
		// Loads the prefab named after the kind with a "_static" suffix and takes an instance of
		// it from the pool.
		GameObject obj = ObjectPool.Instance.GetDinoObject(Resources.Load(kind.object_name + "_static") as GameObject);
		DinoSkin skin = obj.AddComponent<DinoSkin>();
		// The skin is keyed by the dino id found again from the attribute triple.
		skin.Init(GameUtils.GetDinoIdFromAttributes(marking, skinColor, markingColor), createSkinEffects);
		
		return obj;
	}
	
	static GameObject getObjectAttrs(int marking, int skinColor, int markingColor, bool removeSprite, bool removeShadow, bool removeCollider, bool createSkinEffects)
	{
		CKind kind = Dinos.getKINDS()[Dinos.getMARKINGS()[marking].kind_id];
		
		GameObject obj = ObjectPool.Instance.GetDinoObject(Resources.Load(kind.object_name) as GameObject);
		DinoSkin skin = obj.AddComponent<DinoSkin>();
		skin.Init(GameUtils.GetDinoIdFromAttributes(marking, skinColor, markingColor), createSkinEffects);
		// The sprite stays enabled only when removeSprite is false; GetObjectMap is the one caller
		// here that passes false.
		obj.GetComponentInChildren<tk2dSprite>().Enabled = !removeSprite;
		Utils.ObjectActive(Utils.GetObjectByName(obj, "shadow"), !removeShadow);
		if (removeCollider)
		{
			// Unity's Destroy runs at the end of the frame, so the collider still exists until
			// then.
			UnityEngine.Object.Destroy(obj.GetComponent<Collider>());
		}
		else
		{
			// Objects that keep their collider get a kinematic, gravity-free Rigidbody, which
			// moves only when code moves it.
			Rigidbody body = obj.AddComponent<Rigidbody>();
			body.isKinematic = true;
			body.useGravity = false;
		}
		
		return obj;
	}

	public static GameObject GetObjectFromAttributes(int marking, int skinColor, int markingColor)
	{
		// Skin effects are on by default.
		return GetObjectFromAttributes(marking, skinColor, markingColor, true);
	}

	public static GameObject GetObjectFromAttributes(int marking, int skinColor, int markingColor, bool createSkinEffects)
	{
		// Same settings as GetObject, but for an attribute triple with no CDinoInfo.
		return getObjectAttrs(marking, skinColor, markingColor, /* remove sprite */ true, /* remove shadow */ false, false, createSkinEffects);
	}
	
	public int GetStoreCost()
	{
		// The coefficient scales the raw cost before rounding, e.g. cost 100 and a coefficient of
		// 1.5 give 150.
		return Utils.PreciseRoundToInt(this.cost * Constants.DINO_STORE_COST_COEF);
	}

	public int GetUnlockCost()
	{
		// Gem price is the rarity's base plus a per-dino extra from GameManager for this marking
		// and colour triple.
		int gemsUnlockPrice = this.rarity.collection_unlock_price + GameManager.Instance.GetDinoUnlockCost(this.marking.id, this.skin_color.id, this.marking_color.id);
		// Dinos that cannot be bred ignore that sum and take one of two fixed prices, depending on
		// whether their time window is open now.
		if (cannot_be_bred)
		{
			if (IsCannotBeBredEnabled())
				gemsUnlockPrice = Constants.CANNOT_BE_BRED_UNLOCK_ENABLED_COST;
			else
				gemsUnlockPrice = Constants.CANNOT_BE_BRED_UNLOCK_DISABLED_COST;
		}
		
		return gemsUnlockPrice;
	}

	public int GetDealBuyCost()
	{
		GameManager.DealItem deal = GameManager.Instance.GetActiveItemDeal(Achievements.REWARD_DINO, id);
		int unlockCost = GetUnlockCost();
		// discount is a percentage; a discount at or above DEAL_MAX leaves the price as it is.
		// Example: unlock cost 200 with a 25 discount gives 0.75 × 200 = 150.
		if (deal != null && deal.discount < Deals.DEAL_MAX)
			unlockCost = Utils.PreciseRoundToInt((100 - deal.discount) / 100.0f * unlockCost);
		
		return unlockCost;
	}

	public int GetStorageRetrieveCost()
	{
		CLevel level = GameUtils.GetLevel(GameManager.Instance.Level);
		// Scales the dino's cost by three reward coefficients, divides by the current level's base
		// coins and multiplies by the base gem amount.
		int gems = Utils.PreciseRoundToInt(
			this.cost * 
			(Constants.DINO_TAME_COINS_XP_COEF + Constants.DINO_TRAIN_COINS_XP_ALL + Constants.DINO_RELEASE_COINS_XP_ALL) / level.base_coins * 
			Constants.RETRIEVE_DINO_STORAGE_BASE_GEMS);
		// The result is clamped, minimum first and maximum second.
		if (gems < Constants.RETRIEVE_DINO_STORAGE_MIN_GEMS)
			gems = Constants.RETRIEVE_DINO_STORAGE_MIN_GEMS;
		if (gems > Constants.RETRIEVE_DINO_STORAGE_MAX_GEMS)
			gems = Constants.RETRIEVE_DINO_STORAGE_MAX_GEMS;
		
		return gems;
	}

	public GameObject GetObject()
	{
		return getObjectAttrs(this.marking.id, this.skin_color.id, this.marking_color.id, /* remove sprite */ true, /* remove shadow */ false, false, true);
	}

	public GameObject GetObjectNoShadow()
	{
		// Same arguments as GetPlainObject.
		return getObjectAttrs(this.marking.id, this.skin_color.id, this.marking_color.id, /* remove sprite */ true, /* remove shadow */ true, false, true);
	}

	public GameObject GetEggObject()
	{
		// Pooled egg, keyed by "dino_egg" plus the kind id; GetEggObjectNoReuse makes a fresh
		// instance from the same resource instead.
		return ObjectPool.Instance.GetObject("dino_egg" + this.kind.id);
	}

	public GameObject GetObjectPriorityStatic()
	{
		// Rarity ids at or above legendary get the full animated object; lower rarities get the
		// static prefab.
		bool legendaryPlus = (this.rarity.id >= Dinos.RARITY_LEGENDARY);
		return (legendaryPlus ? GetObject() : GetStaticObject());
	}

	public GameObject GetEggObjectNoReuse()
	{
		return UnityEngine.Object.Instantiate(Resources.Load("dino_egg" + this.kind.id)) as GameObject;
	}

	public GameObject GetObjectNoSkinEffects()
	{
		return getObjectAttrs(this.marking.id, this.skin_color.id, this.marking_color.id, /* remove sprite */ true, /* remove shadow */ false, false, false);
	}

	public GameObject GetStaticObject()
	{
		return getObjectAttrsStatic(this.marking.id, this.skin_color.id, this.marking_color.id, true);
	}

	public GameObject GetPlainObject()
	{
		return getObjectAttrs(this.marking.id, this.skin_color.id, this.marking_color.id, /* remove sprite */ true, /* remove shadow */ true, false, true);
	}

	public GameObject GetObjectMap()
	{
		return getObjectAttrs(this.marking.id, this.skin_color.id, this.marking_color.id, /* remove sprite */ false, /* remove shadow */ false, false, true);
	}

	public string GetInCollectionText()
	{
		// Order sets priority: missing from the collection first, then an island achievement, then
		// a running mission; otherwise the text is empty.
		if (!GameManager.Instance.IsDinoInCollection(this.id))
			return Sprintf.s("^%d%s", Constants.TEXT_COLOR_HEADER, T._("Not in Collection!"));
		else if (IsPartOfAchievementOnIslands())
			return Sprintf.s("^%d%s", Constants.TEXT_COLOR_HIGHLIGHT, T._("For Achievement"));
		else if (IsPartOfMission())
			return Sprintf.s("^%d%s", Constants.TEXT_COLOR_HIGHLIGHT, T._("For Mission"));
		return string.Empty;
	}
	
	public bool IsPartOfAchievement()
	{
		return IsPartOfAchievement(this.id);
	}
	
	public bool IsPartOfAchievementOnIslands()
	{
		return IsPartOfAchievementOnIslands(this.id);
	}
	
	public static bool IsPartOfAchievement(int dinoId)
	{
		// True if any collect achievement not yet completed lists this dino, whatever its
		// is_on_islands flag.
		foreach (var a in Achievements.getACHIEVEMENTSList())
		{
			if (a.type == Achievements.ATYPE_COLLECT && !GameManager.Instance.IsAchievementCompleted(a.id))
			{
				foreach (var p in a.parameters)
				{
					if (p.dinoId == dinoId)
						return true;
				}
			}
		}
		return false;
	}
	
	public static bool IsPartOfAchievementOnIslands(int dinoId)
	{
		foreach (var a in Achievements.getACHIEVEMENTSList())
		{
			// Same search as IsPartOfAchievement, limited to achievements with is_on_islands set.
			if (a.type == Achievements.ATYPE_COLLECT && !GameManager.Instance.IsAchievementCompleted(a.id) && a.is_on_islands)
			{
				foreach (var p in a.parameters)
				{
					if (p.dinoId == dinoId)
						return true;
				}
			}
		}
		return false;
	}

	public bool IsPartOfMission()
	{
		return IsPartOfMission(this.id);
	}

	public static bool IsPartOfMission(int dinoId)
	{
		var mission = GameManager.Instance.GetMission();
		
		// A mission's dino list counts only while the mission is running.
		if (mission.IsRunning())
		{
			foreach (var d in mission.dinos)
			{
				if (d == dinoId)
					return true;
			}
		}
		
		return false;
	}

	public int GetAchievementId()
	{
		// Uses the same filter as IsPartOfAchievement and returns the first match in list order,
		// or -1.
		foreach (var a in Achievements.getACHIEVEMENTSList())
		{
			if (a.type == Achievements.ATYPE_COLLECT && !GameManager.Instance.IsAchievementCompleted(a.id))
			{
				foreach (var p in a.parameters)
				{
					if (p.dinoId == this.id)
						return a.id;
				}
			}
		}
		return -1;
	}

	public void InitInfoIcons(tk2dSprite[] infoIcons)
	{
		InitInfoIcons(infoIcons, this.id);
	}

	/// <summary>
	/// Fills icon slots from the front: achievement icon first, mission icon next, and every later
	/// slot is hidden. Needs at least one slot, and two when the achievement icon is shown, because
	/// the mission check reads the slot after it.
	/// </summary>
	public static void InitInfoIcons(tk2dSprite[] infoIcons, int dinoId)
	{
		int counter = 0;

		var tooltip = infoIcons[counter].GetComponent<TooltipArea>();
		// Tests every incomplete collect achievement, not just those on islands.
		if (IsPartOfAchievement(dinoId))
		{
			infoIcons[counter].Enabled = true;
			infoIcons[counter].spriteId = infoIcons[counter].GetSpriteIdByName("dino_info_achievement");

			if (tooltip != null)
			{
				tooltip.type = TooltipType.DinoIconAchievement;
				// Only the achievement tooltip gets the dino id as its parameter; the mission
				// tooltip sets only its type.
				tooltip.param = dinoId;
				tooltip.isEnabled = true;
			}

			counter++;
		}
		else
		{
			if (tooltip != null)
				tooltip.isEnabled = false;
		}

		// If no achievement icon was placed, counter is still 0, so the mission icon takes the
		// first slot.
		tooltip = infoIcons[counter].GetComponent<TooltipArea>();
		if (IsPartOfMission(dinoId))
		{
			infoIcons[counter].Enabled = true;
			infoIcons[counter].spriteId = infoIcons[counter].GetSpriteIdByName("dino_info_mission");

			if (tooltip != null)
			{
				tooltip.type = TooltipType.DinoIconMission;
				tooltip.isEnabled = true;
			}

			counter++;
		}
		else
		{
			if (tooltip != null)
				tooltip.isEnabled = false;
		}

		// Clears every slot past the ones just used, so icons from an earlier call do not stay on
		// screen.
		for (int i = counter; i < infoIcons.Length; i++)
		{
			infoIcons[i].Enabled = false;

			tooltip = infoIcons[i].GetComponent<TooltipArea>();
			if (tooltip != null)
				tooltip.isEnabled = false;
		}
	}

	public static void HideInfoIcons(tk2dSprite[] infoIcons)
	{
		for (int i = 0; i < infoIcons.Length; i++)
		{
			infoIcons[i].Enabled = false;

			var tooltip = infoIcons[i].GetComponent<TooltipArea>();
			if (tooltip != null)
				tooltip.isEnabled = false;
		}
	}

	public bool IsFertility()
	{
		// Only the three kinds with a matching statue count; each needs its own statue building,
		// and any other kind is false.
		return ((kind.id == Dinos.DINO_KIND_TREX && GameManager.Instance.HasUniqueBuilding(Buildings.UNIQUE_BUILDING_STATUE_TREX)) ||
				(kind.id == Dinos.DINO_KIND_BRONTO && GameManager.Instance.HasUniqueBuilding(Buildings.UNIQUE_BUILDING_STATUE_BRONTO)) ||
				(kind.id == Dinos.DINO_KIND_TRICE && GameManager.Instance.HasUniqueBuilding(Buildings.UNIQUE_BUILDING_STATUE_TRICE)));
	}

	public bool IsProsperity()
	{
		// Same pattern as IsFertility, checking the prosperity statues instead.
		return ((kind.id == Dinos.DINO_KIND_TREX && GameManager.Instance.HasUniqueBuilding(Buildings.UNIQUE_BUILDING_STATUE_TREX_PROSPERITY)) ||
				(kind.id == Dinos.DINO_KIND_BRONTO && GameManager.Instance.HasUniqueBuilding(Buildings.UNIQUE_BUILDING_STATUE_BRONTO_PROSPERITY)) ||
				(kind.id == Dinos.DINO_KIND_TRICE && GameManager.Instance.HasUniqueBuilding(Buildings.UNIQUE_BUILDING_STATUE_TRICE_PROSPERITY)));
	}
}
