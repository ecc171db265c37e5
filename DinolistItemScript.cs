using UnityEngine;

/// <summary>
/// One of the player's map dinos in the collection's dino list. A tap selects the dino on the map
/// and closes the collection.
/// </summary>
public class DinolistItemScript : MonoBehaviour
{
	public tk2dTextMesh nameText;

	private GameManager.DinoInfoMap _dino;

	public void Init(GameManager.DinoInfoMap dino)
	{
		_dino = dino;
		nameText.Text = dino.GetInfo().GetName();
	}

	public void ButtonCallback(string param)
	{
		EventManager.instance.QueueEvent(new MapEvent("SelectDinoById", _dino.id));
		EventManager.instance.QueueEvent(new WindowEvent("Close", "Collection"));
	}
}
