using UnityEngine;

/// <summary>
/// Ask for energy window script.
/// </summary>
public class AskEnergyWindowScript : MonoBehaviour
{
    public GUIButton askButton;
	public GUIIndentedText titleText;
    public GUIIndentedText imageMainText;

	/// <summary>
	/// When a window open
	/// </summary>
	/// <param name="evt">Evt.</param>
    public void OnWindowInit(WindowEvent evt)
    {
		titleText.Text = T._("Ask for Energy");
        imageMainText.Text = T._("You could use more energy! Ask your friends for more.");
        askButton.Text = T._("Ask");
    }

	/// <summary>
	/// When the Ask button is pressed
	/// </summary>
	/// <param name="param">Parameter.</param>
    public void ButtonCallback(string param)
    {
		// The list carries the request type and then the amount; the gift window reads them in
		// this order, and filterFriends is set on the request.
		WindowEvent evt = new WindowEvent("Open", "SendGift");
		evt.list.Add(Gifts.REQUEST_SEND_ENERGY);
		evt.list.Add(Gifts.GIFT_ENERGY_AMOUNT);
		evt.filterFriends = true;
		EventManager.instance.QueueEvent(evt);

        // The window closes after queueing, so the gift window opens in its place.
        SendMessage("CloseWindow");
    }

}
