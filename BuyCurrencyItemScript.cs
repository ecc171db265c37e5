/*
 * Drives one shop row that offers either a gem pack or a coin pack. Init stores the pack kind, its
 * index into the Gifts purchase tables and an optional price label. It then fills in the title,
 * icon, button text and deal badge, and Update refreshes the badge once per second after that. A
 * click on a gem pack is only passed on to callbackObject. A click on a coin pack is paid in gems
 * right here: the coins are credited, the gain is shown, an action is queued through
 * ConnectionManager and analytics events are sent.
 */
using UnityEngine;

public class BuyCurrencyItemScript : MonoBehaviour
{
    public tk2dTextMesh titleText;
    public tk2dTextMesh titleFreeText;

    public tk2dSprite iconSprite;

    public GUIButton button;

    public GameObject dealCont;
    public tk2dTextMesh dealText2;
    public tk2dTextMesh dealText3;
    public GameObject callbackObject;

    /// <summary>
    /// Time in seconds between badge refreshes.
    /// </summary>
    private const float DEALS_UPDATE_INTERVAL = 1;

    private bool _isGem;
    private int _type;
    private string _costLabel;
    /// <summary>
    /// Starts at zero, so the first Update already drops below zero and refreshes the badge.
    /// </summary>
    private float dealsUpdateTimeLeft;
    /// <summary>
    /// The coin reward is a percentage of the current level's base_coins, using the pack at _type.
    /// For example, amount 150 with base_coins 40 gives 150 / 100 * 40 = 60 before
    /// PreciseRoundToSpaces is applied with 2.
    /// </summary>
    int getCoinsByType(int type)
    {
        CCurrencyBuyCoins coinsCurrency = Gifts.getCURRENCY_BUY_COINS()[_type];

        CLevel cLevel = GameUtils.GetLevel(GameManager.Instance.Level);

        return Utils.PreciseRoundToSpaces(coinsCurrency.amount / 100f * cLevel.base_coins, 2);
    }


    /// <summary>
    /// A null costLabel makes the gem button read just "Buy".
    /// </summary>
    public void Init(bool isGem, int type, string costLabel)
    {
        _isGem = isGem;
        _type = type;
        _costLabel = costLabel;

        updateTexts();
        updateDeals();
    }

    void Update()
    {
        dealsUpdateTimeLeft -= Time.deltaTime;
        if (dealsUpdateTimeLeft < 0)
        {
            updateDeals();
            dealsUpdateTimeLeft = DEALS_UPDATE_INTERVAL;
        }
    }

    /// <summary>
    /// Bonus gems are the raw amount times a free fraction. That fraction comes from the active
    /// deal's item at the same index, or from the pack itself when no deal is active. For example,
    /// raw 500 with free 0.2 gives 100.
    /// </summary>
    public static int GetAdditionalGemsByType(int type)
    {
        CCurrencyBuyGems gem = Gifts.getCURRENCY_BUY_GEMS()[type];

        CDealGems deal = GameManager.Instance.GetActiveDealGems();
        if (deal == null)
        {
            return Utils.PreciseRoundToInt(GameUtils.GetRawGemsAmount(gem) * gem.free);
        }

        return Utils.PreciseRoundToInt(GameUtils.GetRawGemsAmount(gem) * deal.items[type].free);
    }

    /// <summary>
    /// Total gems the pack grants: its raw amount plus the bonus.
    /// </summary>
    public static int GetGemsByType(int type)
    {
        CCurrencyBuyGems gemsCurrency = Gifts.getCURRENCY_BUY_GEMS()[type];

        return GetAdditionalGemsByType(type) + GameUtils.GetRawGemsAmount(gemsCurrency);
    }

    void updateTexts()
    {
        if (_isGem)
        {
            CCurrencyBuyGems gem = Gifts.getCURRENCY_BUY_GEMS()[_type];

            CDealGems deal = GameManager.Instance.GetActiveDealGems();

            int free = GetAdditionalGemsByType(_type);

            // With no bonus, the title shows only the raw amount and the second line is cleared.
            // Otherwise the title shows the total and the second line shows the split, with the
            // bonus after a red colour code.
            if (free <= 0)
            {
                titleText.Text = Sprintf.s("%s %s", Constants.SIGN_GEMS,Utils.FormatNumber(GameUtils.GetRawGemsAmount(gem)));
                titleFreeText.Text = string.Empty;
            }
            else
            {
                titleText.Text = Sprintf.s("%s %s", Constants.SIGN_GEMS,Utils.FormatNumber(GameUtils.GetRawGemsAmount(gem) + free));
                titleFreeText.Text = Sprintf.s(T._("%d + ^%d%d free!"), GameUtils.GetRawGemsAmount(gem), Constants.TEXT_COLOR_RED, free);
            }

            // The icon sprite is picked by the pack's index and scaled evenly on all axes.
            iconSprite.spriteId = iconSprite.GetSpriteIdByName("buy_gems" + gem.index);
            iconSprite.scale = new Vector3(gem.scale, gem.scale, gem.scale);

            if (_costLabel == null)
            {
                button.Text = T._("Buy");
            }
            else
            {
                button.Text = Sprintf.s(T._("Buy %s"), _costLabel);
            }
        } else
        {
            CCurrencyBuyCoins coins = Gifts.getCURRENCY_BUY_COINS()[_type];

            titleText.Text = Sprintf.s("%s %s", Constants.SIGN_COINS, Utils.FormatNumber(getCoinsByType(_type)));
            titleFreeText.Text = string.Empty;
            
            iconSprite.spriteId = iconSprite.GetSpriteIdByName("buy_coins" + coins.index);
            iconSprite.scale = new Vector3(coins.scale, coins.scale, coins.scale);
            
            // Coin packs are priced in gems, so the button shows the gem sign and the cost.
            button.Text = Sprintf.s(T._("Buy %s %d"), Constants.SIGN_GEMS, coins.cost);
        }
    }

    void updateDeals()
    {
        if (_isGem)
        {
            CDealGems deal = GameManager.Instance.GetActiveDealGems();

            // In the Amazon build with GemsOff set, the badge shows a fixed 50% off. This branch
            // leaves dealCont active or inactive as it already was.
            if (GameManager.Instance.GemsOff && (BuildInfo.ANDROID_VERSION == Versions.ANDROID_VERSION_AMAZON))
            {
                dealText2.Text = "50%";
                dealText3.Text = T._("off!");
            }
            else if (deal != null && GetAdditionalGemsByType(_type) > 0)
            {
                Utils.ObjectActive(dealCont, true);
                // Converts the deal's free fraction to a percent, so 0.25 becomes "25%". The
                // doubled %% prints a literal percent sign.
                dealText2.Text = Sprintf.s("%d%%", Mathf.RoundToInt(deal.items[_type].free * 100));
                dealText3.Text = T._("bonus!");
            }
            else
            {
                Utils.ObjectActive(dealCont, false);
            }
        } else
        {
            Utils.ObjectActive(dealCont, false);
        }
    }

    private void ButtonCallback(string param)
    {
        if (_isGem)
        {
            AnalyticsManager.Instance.EventBuyCurrencyClicked("gems", _type);
            if (callbackObject != null)
            {
                // The pack index is sent as a string, and the receiver handles the gem purchase
                // itself.
                callbackObject.SendMessage("GemBuyCallback", _type.ToString());
            }
        } else
        {
            CCurrencyBuyCoins coins = Gifts.getCURRENCY_BUY_COINS()[_type];

            // Nothing further happens when Buy returns false.
            if (GameManager.Instance.Buy(coins.cost, Constants.CURRENCY_GEMS))
            {
                AnalyticsManager.Instance.EventBuyCurrencyFinished("coins", coins.id, GameManager.Instance.Level);

                // Computed after payment from the current level, so it matches the title only
                // while the level stays the same.
                int coinsAdd = getCoinsByType(_type);

                GameManager.Instance.Coins += coinsAdd;
                // The floating gain text is placed at the centre of the virtual screen with z set
                // to -40000.
                EventManager.instance.TriggerEvent(new StatChangedEvent(Sprintf.s("+%s%s", Constants.SIGN_COINS, Utils.FormatNumber(coinsAdd)), new Vector3(GUIManager.Instance.virtualWidth / 2f, GUIManager.Instance.virtualHeight / 2f, -40000)));

                ActionData aEvent = new ActionData();
                aEvent.action = Constants.ACTION_BUY_COINS;
                aEvent.intParam1 = _type;
                // intParam1 carries the pack index.
                ConnectionManager.Instance.QueueAction(aEvent);
                
                AnalyticsManager.Instance.EventGemsSpend(coins.cost, "coins_buy", GameManager.Instance.Level);
                AnalyticsManager.Instance.EventCoinsEarn(coinsAdd, "coins_buy", GameManager.Instance.Level);
                AnalyticsManager.Instance.EventBuyForGems("Coins", coins.cost, 0, _type.ToString(), GameManager.Instance.Level);
            }
        }
    }
}
