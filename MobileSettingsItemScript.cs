using UnityEngine;

/// <summary>
/// Shows a toggle row: taps or the Selected setter flip its state, update the button, and recolor
/// the title. Only taps send SettingsItemCallback with the item's key.
/// </summary>
public class MobileSettingsItemScript : MonoBehaviour
{
	public GUIButton button;
	public tk2dTextMesh title;

	public GameObject callback;
	
	private bool selected;
	private string itemName;
	private string titleText;
	
	public void Init(string name, string text) 
	{
		itemName = name;
		// Init only stores values; the title appears at the first Selected set or tap.
		titleText = text;
	}
	
	public bool Selected
	{
		get { return selected; }
		set {
			selected = value;
			updateButton();
		}
	}
	
	private void ButtonCallback(string param)
	{
		selected = !selected;
		updateButton();
		
		if(callback != null) {
			callback.SendMessage("SettingsItemCallback", itemName);
		}
	}
	
	private void updateButton()
	{
		button.Selected = selected;
		// The color code switches between header and white colors depending on selection.
		title.Text = Sprintf.s("^%d%s", selected?Constants.TEXT_COLOR_HEADER:Constants.TEXT_COLOR_WHITE, titleText);
	}
}
