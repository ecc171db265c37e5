/*
 * Displays coins and gems and updates them on value update events. A param of 0 sets the new total
 * at once; any other value counts from the number currently shown to the new total, the tween
 * calling updateCoins or updateGems by name. UpdateText stops running tweens before setting both
 * totals.
 */
using UnityEngine;

public class CurrencyTextScript : MonoBehaviour, IEventListener
{
    public tk2dTextMesh coinsText;
    public tk2dTextMesh gemsText;
    
    #region Unity callback methods

    void IEventListener.HandleEvent(IEvent e)
    {
        ValueUpdateEvent vue = (ValueUpdateEvent) e;
        
        if (vue.type.Equals("Coins"))
        {
            if (vue.param == 0)
                coinsText.Text = Utils.FormatNumber(GameManager.Instance.Coins);
            else
                Utils.AnimateTextNumber(gameObject, "updateCoins", Utils.parseInt(coinsText.text), GameManager.Instance.Coins, 1);
        }
        else if (vue.type.Equals("Gems"))
        {
            if (vue.param == 0)
                gemsText.Text = Utils.FormatNumber(GameManager.Instance.Gems);
            else
                Utils.AnimateTextNumber(gameObject, "updateGems", Utils.parseInt(gemsText.text), GameManager.Instance.Gems, 1);
        }
    }

    private void Start()
    {
        EventManager.instance.AddListener(this, "ValueUpdateEvent");
        UpdateText();
    }

    #endregion

    private void updateCoins(float val)
    {
        // Tween values are fractional, so they are rounded before formatting.
        coinsText.Text = Utils.FormatNumber((int) Mathf.Round(val));
    }
    
    private void updateGems(float val)
    {
        gemsText.Text = Utils.FormatNumber((int) Mathf.Round(val));
    }
    
    public void UpdateText()
    {
        // Stopping tweens first keeps a running count from overwriting the totals set here.
        pTween.Stop(gameObject);
        coinsText.Text = Utils.FormatNumber(GameManager.Instance.Coins);
        gemsText.Text = Utils.FormatNumber(GameManager.Instance.Gems);
    }
}
