/*
 * Keeps an island's name sign up to date. On a "Dinos" or "IslandUnlock" update it shows the
 * translated sign name and, when the island has unlocked nests, a second line of dinos / nests.
 * Start registers the listener and queues a "Dinos" update to fill the sign once.
 */
using UnityEngine;

public class IslandNameScript : MonoBehaviour, IEventListener {

	public int islandId;
	public tk2dTextMesh textScript;

	void IEventListener.HandleEvent(IEvent e) {
		ValueUpdateEvent vue = (ValueUpdateEvent) e;

		if (vue.type.Equals("Dinos") || vue.type.Equals("IslandUnlock")) {
			int numDinos = GameManager.Instance.GetNumIslandDinos(islandId);
			int numNests = GameManager.Instance.GetUnlockedNestsByIslandId(islandId).Count;

			string distr = numNests == 0 ? string.Empty : "\n" + Sprintf.s("%d / %d", numDinos, numNests);
			textScript.Text = T.@_(GameUtils.GetIslandById(islandId).name_sign) + distr;
		}
	}

	void Start() {
		EventManager.instance.AddListener(this, "ValueUpdateEvent");
		EventManager.instance.QueueEvent(new ValueUpdateEvent("Dinos"));
	}
}
