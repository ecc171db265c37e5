/*
 * Sets up the map scene when it loads: Awake gives GUIManager the map camera, keeps only the map
 * component that suits the platform (mobile or not), and queues the minigame container for
 * listeners. From then on, Update queues an "Achievements" value update about once per second.
 */
using UnityEngine;

public class InitializeSceneScript : MonoBehaviour {
	public GameObject map;
	public GameObject minigameCont;
	public Camera mapCamera;

	private float nextAchiCheck = 0;
	private float ACHI_CHECK_TIME = 1.0f;

	void Awake() {
		bool isMobile = GUIManager.Instance.isMobile;
		GUIManager.Instance.mapCamera = mapCamera;
		if (isMobile) {
			// destroy all that is unnecesary
			DestroyImmediate(map.GetComponent<FlashMapScript>());
		} else {
			DestroyImmediate(map.GetComponent<MobileMapScript>());
		}
		// Hands the minigame container to listeners through the event system, queued so that
		// MinigameManager, which listens from its Start, gets it.
		MinigameEvent me = new MinigameEvent("SetCont");
		me.go = minigameCont;
		EventManager.instance.QueueEvent(me);

	}

	private void preloadAssets() {
		foreach (CBuilding b in Buildings.getBUILDINGSList()) {
			GameObject go = Instantiate(Resources.Load(b.object_name)) as GameObject;
			Destroy(go);
		}
		foreach (CMarking m in Dinos.getMARKINGSList()) {
			CKind k = Dinos.getKINDS()[m.kind_id];
			GameObject go = Instantiate( Resources.Load(k.object_name) ) as GameObject;
			DinoSkin ds = go.GetComponent<DinoSkin>();
			ds.Init(GameUtils.GetDinoIdFromAttributes(m.id, k.default_skin_color, k.default_marking_color), false);
			Destroy(go);
		}
	}

	void Update() {
		nextAchiCheck -= Time.deltaTime;
		if (nextAchiCheck <= 0) {
			// The interval is added rather than reset, so the average stays at one event per
			// second even when a frame overshoots. Because the countdown starts at 0, the first
			// event is queued on the first frame.
			nextAchiCheck += ACHI_CHECK_TIME;
			EventManager.instance.QueueEvent(new ValueUpdateEvent("Achievements"));
		}
	}
}
