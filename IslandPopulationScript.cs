/*
 * Shows "dinos / nests" for one island on its BuildingTextScript and refreshes it on each "Dinos"
 * update. Start gets the text component before registering, then queues a "Dinos" update so the
 * text is filled right away.
 */
using UnityEngine;

public class IslandPopulationScript : MonoBehaviour, IEventListener {

	public int islandId;
	private BuildingTextScript textScript;
	
	void IEventListener.HandleEvent(IEvent e) {
		ValueUpdateEvent vue = (ValueUpdateEvent) e;

		// islands shouldnt... unlock!
		
		if (vue.type.Equals("Dinos")) {
			int numDinos = GameManager.Instance.GetNumIslandDinos(islandId);
			int numNests = GameManager.Instance.GetUnlockedNestsByIslandId(islandId).Count;
			textScript.Text = Sprintf.s(T.@_("%d / %d\nDinos"), numDinos, numNests);
		}
	}
	
	void Start () {
		textScript = GetComponent<BuildingTextScript>();
		EventManager.instance.AddListener(this, "ValueUpdateEvent");
		EventManager.instance.QueueEvent(new ValueUpdateEvent("Dinos"));
	}
}
