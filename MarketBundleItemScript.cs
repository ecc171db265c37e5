/*
 * Shows one market bundle entry and runs its gem purchase. The public Init looks up the bundle and
 * stores its id, parameter, gem cost and a coin reward scaled to the player's level, then fills
 * the texts through the private Init overload. The button callback asks for confirmation. On yes
 * and a successful gem payment, dino and building bundles send their action and wait for
 * buyCallback to open the reward window from the server's reply. Nest, statue and starter bundles
 * queue their action and open the reward window at once from local data. The market is closed
 * after every successful purchase.
 */
using UnityEngine;

public class MarketBundleItemScript : MonoBehaviour {
	public tk2dTextMesh titleText;
	public GUIIndentedText mainText;
	public GUIButton button;
	public tk2dTextMesh dealLabel;
	public MarketBundleDino[] dinos;
	public GameObject[] conts;

	public GameObject callbackObject;
	
	private int _id;
	private int _param;
	private int _cost;
	private int _coins;
	
	
	public int GetId()
	{
		return _id;
	}
	
	public void Init(int id, int param)
	{
		CBundleItem bundleInfo = GameUtils.GetBundleItemById(id);
		
		_id = id;
		_param = param;
		_cost = bundleInfo.cost;
		
		// Colour index of the legendary rarity, used to highlight key words in every bundle text.
		int levelColor = Dinos.getRARITIES()[Dinos.RARITY_LEGENDARY].color_index;
		
		CLevel levelInfo = GameUtils.GetLevel(GameManager.Instance.Level);
		// bundleInfo.coins is read as a percentage of the current level's base coins: 50 with
		// base_coins 1000 gives 500 before rounding.
		_coins = Utils.PreciseRoundToSpaces((float)bundleInfo.coins / 100f * (float)(levelInfo.base_coins), 2);
		string coinsStr = Sprintf.s(T._("%s ^%dcoins^d"), Utils.FormatNumber(_coins), levelColor);
		
		// An id matching no branch never reaches the private Init, so the prefab's texts stay as
		// they are.
		if (id == Bundles.BUNDLE_DINOS)
			Init(id, T._("Epic Dino Bundle"),  new string[] { Sprintf.s(T._("5 truly epic dinos - a ^%dLegendary^d guaranteed!"), levelColor), coinsStr }, bundleInfo.cost);
		else if (id == Bundles.BUNDLE_BUILDINGS)
			Init(id, T._("Blast of Happiness"), new string[] { Sprintf.s(T._("5 premium ^%dnature^d & ^%ddecor^d items!"), levelColor, levelColor), coinsStr }, bundleInfo.cost);
		else if (id == Bundles.BUNDLE_NESTS)
			Init(id, T._("Breeding Kit"), new string[] { Sprintf.s(T._("5 nests including a ^%dlove nest^d!"), levelColor), coinsStr }, bundleInfo.cost);
		else if (id == Bundles.BUNDLE_STATUES)
		{
			// For statue bundles, param indexes the dino kinds table.
			string kind = Sprintf.s(T._("%s Statue Bundle"), T._(Dinos.getKINDS()[param].name));
			string desc = Sprintf.s(T._("All ^%d%s^d grow ^%d2x faster^d and give ^%d2x more coins and xp^d!"), levelColor, T._(Dinos.getKINDS()[param].name), levelColor, levelColor);
				
			Init(id,  kind, new string[] { desc, coinsStr }, bundleInfo.cost);
			initStatueBundle();
		}
		else if (id == Bundles.BUNDLE_STARTER)
			Init(id, T._("Starter Mega Pack"),  new string[] { Sprintf.s(T._("^%dALL Dino colors^d!"), levelColor), Sprintf.s(T._("A premium ^%dlighthouse^d!"), levelColor), coinsStr }, bundleInfo.cost);
		
	}
	
	/// <summary>
	/// Each line gets the SIGN_XP prefix, and the lines are joined by newlines with none at the
	/// end: two entries give "X a\nX b", where X is the sign.
	/// </summary>
	private void Init(int id, string title, string[] main, int cost)
	{
		titleText.Text = title;
		
		string mainStr = string.Empty;
		for (int i = 0; i < main.Length; i++)
		{
			mainStr += Sprintf.s("%s ", Constants.SIGN_XP) + main[i];
			if (i < main.Length - 1)
				mainStr += "\n";
		}
		mainText.Text = mainStr;

		button.Text = Sprintf.s(T._("Buy %s %d"), Constants.SIGN_GEMS, cost);
		
		dealLabel.Text = Sprintf.s("^%d", Constants.TEXT_COLOR_RED) + T._("Great\ndeal!");
		
		foreach (MarketBundleDino dinoObj in dinos)
			dinoObj.Init();
	}
	
	private void initStatueBundle()
	{
		// param is one-based against conts, so only conts[param - 1] survives; param 0 gives index
		// -1 and every container is destroyed.
		int index = _param - 1;
		for (int i = 0; i < conts.Length; i++)
			if (i != index)
				Destroy(conts[i]);
	}
	
	/// <summary>
	/// The button parameter is ignored; the dialog's result is passed to doBuyBundle.
	/// </summary>
	private void ButtonCallback(string param)
	{
		Utils.YesNoDialog(
			T._("Buy this bundle?"),
			Sprintf.s(T._("Are you sure you want to buy this bundle for %s %s?"), Constants.SIGN_GEMS, Utils.FormatNumber(_cost)),
			T._("Buy"),
			T._("Cancel"),
			doBuyBundle
		);
	}
	
	private void doBuyBundle(int doBuy)
	{
		if (doBuy == Constants.DIALOG_YES)
		{
			if (GameManager.Instance.Buy(_cost, Constants.CURRENCY_GEMS))
			{
				ActionData actionData = new ActionData();
				actionData.action = Constants.ACTION_BUY_BUNDLE;
				actionData.intParam1 = _id;
				actionData.intParam2 = _param;
				// Dino and building bundle contents come back from the server, so a loading window
				// covers the wait for buyCallback; the other bundle types are queued and no reply
				// is awaited.
				if (_id == Bundles.BUNDLE_DINOS || _id == Bundles.BUNDLE_BUILDINGS)
				{
					EventManager.instance.TriggerEvent(new WindowEvent("Open", "LoadingWindow"));
					ConnectionManager.Instance.SendAction(actionData, buyCallback);
				}
				else if (_id == Bundles.BUNDLE_NESTS || _id == Bundles.BUNDLE_STATUES || _id == Bundles.BUNDLE_STARTER)
				{
					ConnectionManager.Instance.QueueAction(actionData);
				}
				AnalyticsManager.Instance.EventGemsSpend(_cost, "bundle" + _id, GameManager.Instance.Level);
				
				
				AnalyticsManager.Instance.EventBuyForGems("Bundle" + _id, _cost, 0, _id.ToString(), GameManager.Instance.Level);
				
				if (_id == Bundles.BUNDLE_NESTS || _id == Bundles.BUNDLE_STARTER)
				{
					WindowEvent eventData = new WindowEvent("Open", "BundleWindow");
					eventData.id = _id;
					eventData.rewardParam = _coins;
					EventManager.instance.QueueEvent(eventData);
				}
				else if (_id == Bundles.BUNDLE_STATUES)
				{
					WindowEvent eventData = new WindowEvent("Open", "BundleWindow");
					eventData.id = _id;
					eventData.rewardParam = _coins;
					eventData.list = new System.Collections.Generic.List<int>();
					
					// The reward window lists every building id from the statue item selected by
					// _param.
					foreach (int bldgId in Bundles.getBUNDLE_STATUES_ITEMS()[_param].buildings)
						eventData.list.Add(bldgId);
					
					EventManager.instance.QueueEvent(eventData);
				}
				
				EventManager.instance.QueueEvent(new WindowEvent("Close", "Market"));
			}
		}
	}
	
	/// <summary>
	/// Closes the loading window opened in doBuyBundle, then maps the reply's id, reward amount and
	/// item list onto the reward window.
	/// </summary>
	private void buyCallback(ActionResponse response)
	{
		EventManager.instance.TriggerEvent(new WindowEvent("Close", "LoadingWindow"));
		
		WindowEvent windowData = new WindowEvent("Open", "BundleWindow");
		windowData.id = response.intParam1;
		windowData.rewardParam = response.intParam2;
		windowData.list = response.intList;
		EventManager.instance.QueueEvent(windowData);
	}
}
