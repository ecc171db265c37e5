/*
 * Opens the minigame picker by setting the header and calling Init on every item card, and hides
 * every card on close. A button click queues a StartMinigame event carrying the name and its
 * looked-up id, then sends CloseWindow to this object.
 */
using UnityEngine;

public class SelectMinigameWindowScript : MonoBehaviour
{
	public tk2dTextMesh headerText;

	public SelectMinigameItemScript[] items;

	public SelectMinigameWindowScript(){}

	void OnWindowOpen()
	{
		headerText.Text = T._("Select Minigame");

		foreach (SelectMinigameItemScript val in items){
			val.Init();
		}
	}
	
	void OnWindowClose()
	{
		foreach (SelectMinigameItemScript val in items){
			val.Deinit ();
		}
	}

	public void ButtonCallback(string param)
	{
		MinigameEvent e = new MinigameEvent("StartMinigame");
		e.minigameName = param;
		e.minigameId = MinigameManager.GetMinigameIdByName(param);
		EventManager.instance.QueueEvent(e);

		SendMessage("CloseWindow");
	}

}
