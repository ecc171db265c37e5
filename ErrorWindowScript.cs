using UnityEngine;

/// <summary>
/// The window of errors and notices that need the game to be loaded again (Utils.ErrorDialog,
/// Utils.RefreshDialog). Its button reloads the game; IS_SHOWN tells whether it is open.
/// </summary>
public class ErrorWindowScript : MonoBehaviour
{
	public static bool IS_SHOWN = false;

	public GUIIndentedText mainText;
	public GUIButton button;

	public void OnWindowInit(WindowEvent evt)
	{
		IS_SHOWN = true;
		mainText.Text = evt.message;
		// An error is acknowledged; a notice asks for the reload.
		button.Text = evt.acknowledge ? T._("OK") : T._("Refresh");
	}

	private void OnWindowClose()
	{
		IS_SHOWN = false;
	}

	public void ButtonCallback(string param)
	{
		IS_SHOWN = false;
		Utils.RefreshGame();
	}
}
