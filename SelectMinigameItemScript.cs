/*
 * Builds the preview for one minigame card, chosen by the type string: a bonus XP badge, help
 * text, button caption and a set of dino models under cont. The first Init spawns the models and
 * records each one with its animation clip in dinoList. Later Init calls refresh the badge and
 * help text, show cont, and only restart those animations at random points. Deinit just hides cont
 * and leaves the models in place, and Start calls it so the card stays hidden until Init runs.
 */
using UnityEngine;
using System.Collections.Generic;

public class SelectMinigameItemScript : MonoBehaviour
{
	/// <summary>
	/// A layout preset (position, scale, clip name) plus the dino spawned from it, kept so
	/// restartAnimations can replay the same clip.
	/// </summary>
	class DinoStateInfo{
		public Vector3 pos;
		public Vector3 scale;
		public string anim;
		public GameObject go;
		public DinoStateInfo(){}
		public DinoStateInfo(Vector3 p, Vector3 s, string a) {
			pos = p;
			scale = s;
			anim = a;
		}
	}

	public string type;
	public GameObject cont;
	public GUIButton button;
	public GUIIndentedText helpText;

	public GameObject bonusXpCont;
	public tk2dTextMesh bonusXpText;
	public tk2dTextMesh bonusXpLabel;
	
	/// <summary>
	/// Set to 2.5 on mobile. It multiplies the x and y positions and the scale of previews made by
	/// addDino, and the rocket container scale.
	/// </summary>
	float sizeCoef = 1.0f;
	bool isInitialized = false;

	Vector3 dinoRotation = new Vector3 (15, -160, 0);
	/// <summary>
	/// The number of extra bronto previews in TwinFinder besides the one lying in front.
	/// </summary>
	int NUM_UNKNOWN_DINOS = 4;

	List<GameObject> removeItems = new List<GameObject>();
	GameObject rocketDino;

	List<DinoStateInfo> dinoList = new List<DinoStateInfo>();

	void Start(){
		if (GUIManager.Instance.isMobile){
			sizeCoef = 2.5f;
		}
		Deinit ();
	}

	/// <summary>
	/// Each clip restarts at a random normalized time so the dinos do not animate in sync. The
	/// rocket dino's "shadow" child is turned off again each time.
	/// </summary>
	void restartAnimations()
	{
		foreach (DinoStateInfo val in dinoList){
			UnityEngine.Animation anim = Utils.GetDinoAnimation(val.go);
			anim[val.anim].normalizedTime = Random.Range(0f, 1f);
			anim.Play(val.anim);
		}

		if (rocketDino != null) {
			Utils.ObjectActive(Utils.GetObjectByName(rocketDino, "shadow"), false);
		}
	}

	public void Init()
	{
		int bonus = MinigameManager.GetBonusByMinigame(MinigameManager.GetMinigameIdByName(type));
		// With a printf-style format, a bonus of 25 shows as "+25%", where %% gives the literal
		// percent sign.
		if (bonus > 0) {
			Utils.ObjectActive(bonusXpCont, true);
			bonusXpText.Text = Sprintf.s("+%d%%", bonus);
			bonusXpLabel.Text = T._("xp");
		} else {
			Utils.ObjectActive(bonusXpCont, false);
		}

		helpText.Text = MinigameManager.GetHelpMessage(MinigameManager.GetMinigameIdByName(type));
		Utils.ObjectActive(cont, true);

		// The badge and help text are refreshed on every open, but the models are built only once
		// per card.
		if (isInitialized) {
			restartAnimations();
			return;
		}

		isInitialized = true;

		if (type.Equals("TwinFinder"))
		{
			button.Text = T._("Twin Finder");
			
			List<int> bronto = new List<int>();

			CKind kindBronto = Dinos.getKINDS()[Dinos.DINO_KIND_BRONTO];
			// The other picks come from the same common bronto list on their own, so they may
			// repeat realDino or each other.
			int realDino = kindBronto.dinos_common[UnityEngine.Random.Range(0, kindBronto.dinos_common.Count)];
			bronto.Add (realDino);
			for (int i = 1; i < NUM_UNKNOWN_DINOS; ++i){
				bronto.Add(kindBronto.dinos_common[Random.Range(0, kindBronto.dinos_common.Count)]);
			}

			// Slot 0 is the large lying dino; slots 1 to 4 are smaller ones placed around it.
			List<DinoStateInfo> tmpForRealDino = new List<DinoStateInfo>() {
				new DinoStateInfo(new Vector3(11, -36, 0), new Vector3(100, 100, 100), "LayDownIdle"),
				new DinoStateInfo(new Vector3(-95, -48, 0), new Vector3(60, 60, 60), "Idle"),
				new DinoStateInfo(new Vector3(-73, 22, 300), new Vector3(60, 60, 60), "PlayIdle"), 
				new DinoStateInfo(new Vector3(107, -48, -300), new Vector3(60, 60, 60), "PlayIdle"), 
				new DinoStateInfo(new Vector3(87, 26, 300), new Vector3(60, 60, 60), "Idle") 
			};

			// realDino takes slot 0 and is also one of the four entries in bronto. The loop below
			// removes a random entry each pass, which shuffles all four into slots 1 to 4 and
			// empties the list, so one of those slots holds the twin of the front dino.
			addDino(realDino, tmpForRealDino[0], dinoRotation, false);
			for (int i = 0; i < NUM_UNKNOWN_DINOS; ++i){
				int num = Random.Range(0, bronto.Count);
				int val = bronto[num];
				bronto.RemoveAt(num);

				addDino(val, tmpForRealDino[i + 1], dinoRotation , false);
			}			
		}
		else if (type.Equals("JumpDino"))
		{
			button.Text = T._("Dino Hurdle");
			
			int tmpDino = GameUtils.GetRandomCommonDinoIdByKind(Dinos.DINO_KIND_TREX);
			
			removeItems.Add(addDino(tmpDino, 
			                        new DinoStateInfo(new Vector3(0, -40, 0), new Vector3(100, 100, 100), "Play1"), 
			                        new Vector3 (20, -160, 0), 
			                        false));
		}
		else if (type.Equals("FlyingDinos"))
		{
			button.Text = T._("Flying Dinos");
			
			int tmpDino = GameUtils.GetRandomCommonDinoIdByKind(Dinos.DINO_KIND_BRONTO);
			
			// noShadow is true, so the plain model without a shadow is used. The added script
			// reads its start height in its own Start, after addDino has placed it.
			GameObject dinoObj = addDino(tmpDino, 
			                             new DinoStateInfo(new Vector3(-60, -28, 100), new Vector3(100, 100, 100), "Idle"), 
			                             new Vector3 (20, -160, 0), 
			                             true);
			dinoObj.AddComponent<SelectMinigameItemFlyingScript>();
			removeItems.Add(dinoObj);
			
			tmpDino = GameUtils.GetRandomCommonDinoIdByKind(Dinos.DINO_KIND_TREX);
			dinoObj = addDino(tmpDino,
			                  new DinoStateInfo(new Vector3(71, -10, 200), new Vector3(100, 100, 100), "Idle"),
			                  new Vector3 (20, -160, 0), 
			                  true);
			dinoObj.AddComponent<SelectMinigameItemFlyingScript>();
			removeItems.Add(dinoObj);
		}
		else if (type.Equals("RocketRide"))
		{
			button.Text = T._("Rocket Ride");
			
			// This branch does not use addDino: the dino goes inside a container loaded from
			// Resources, and its BoxCollider is removed.
			GameObject selectRocketRide = Instantiate(Resources.Load("MinigameRocketDinoDinoContainer")) as GameObject;
			selectRocketRide.transform.parent = cont.transform;
			selectRocketRide.transform.localPosition = new Vector3(0, 0, 0);
			Destroy(selectRocketRide.GetComponent<BoxCollider>());
			
			CDinoInfo info = GameUtils.GetDinoById(GameUtils.GetRandomCommonDinoIdByKind(Dinos.DINO_KIND_TRICE));
			GameObject dino = info.GetPlainObject();
			dino.transform.parent = selectRocketRide.transform;
			dino.transform.localPosition = new Vector3(0, 0, 0);
			dino.transform.localRotation = Quaternion.Euler(0, 90, 0);
			Utils.PlayDinoAnimationRandomTime(dino, "LayDownIdle");
			rocketDino = dino;

			// Only go and anim are set, which is all restartAnimations reads.
			DinoStateInfo tmp = new DinoStateInfo();
			tmp.go = dino;
			tmp.anim = "LayDownIdle";
			dinoList.Add(tmp);

			selectRocketRide.AddComponent<SelectMinigameItemRocketScript>();
			
			// The dino is parented to this container, so the 100 × sizeCoef scale applies to it as
			// well.
			selectRocketRide.transform.localScale = new Vector3(100, 100, 100) * sizeCoef;
			selectRocketRide.transform.localRotation = Quaternion.Euler(new Vector3(0, 110, -20));

			removeItems.Add(selectRocketRide); 
		}
	}
	
	public void Deinit()
	{	
		Utils.ObjectActive(cont, false);
	}

	/// <summary>
	/// Spawns a dino from a preset under cont and starts its clip at a random point. Only x and y
	/// are scaled by sizeCoef, not z; on mobile the preset (-95, -48, 0) at scale 60 becomes
	/// (-237.5, -120, 0) at scale 150. The preset object is stored in dinoList with its spawned
	/// dino, so restartAnimations can replay it.
	/// </summary>
	GameObject addDino(int dinoId, DinoStateInfo state, Vector3 dinoRotation, bool noShadow)
	{
		CDinoInfo info = GameUtils.GetDinoById(dinoId);
		GameObject dino = noShadow ? info.GetPlainObject() : info.GetObject();
		dino.transform.parent = cont.transform;
		dino.transform.localPosition = new Vector3(state.pos.x * sizeCoef, state.pos.y * sizeCoef, state.pos.z);
		dino.transform.localRotation = Quaternion.Euler(dinoRotation);
		dino.transform.localScale = state.scale * sizeCoef;

		UnityEngine.Animation anim = Utils.GetDinoAnimation(dino);
		anim[state.anim].normalizedTime = Random.Range(0f, 1f);
		anim.Play (state.anim);
		
		state.go = dino;
		dinoList.Add(state);

		return dino;
	}
}
