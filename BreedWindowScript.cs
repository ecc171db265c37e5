/*
 * Runs the two-step breeding window. With no partner chosen, Refresh shows the select screen, and
 * FillMates lists candidates of the left dino's kind, one per dino type, ranked by the new
 * offspring they could give. Picking a card calls BreedItemCallback, which stores the partner and
 * queues a Call event. That event runs Refresh again, which now shows the confirm screen with
 * every possible offspring. From there the player can breed for energy, open the potion window,
 * cycle partners or go back. leftDino, rightDino and possibleDinos carry the state between these
 * steps.
 */
using UnityEngine;
using System;
using System.Collections.Generic;

public class BreedWindowScript : MonoBehaviour {
	
	public tk2dTextMesh headerText;
	public BreedWindowItemScript leftDinoItemSelect;
	public BreedWindowItemScript leftDinoItem;
	public BreedWindowItemScript rightDinoItem;
	public GUIScroller scrollBar;
	public GUICenteredContent resultsContent;
	public GameObject selectPartnerScreen;
	public GameObject confirmBreedScreen;
	public GameObject mainCont;
	public GameObject itemObj;
	public GameObject resultObj;
	public GUIButton breedButton;
	public GUIButton potionButton;
	
	public ParticleSystem potionParticleSystem;
	
	public GUIIndentedText noPartnersText;
	public GameObject buttonsCont;
	public float buttonsContDiff;
	
	public GUIButton backButton;
	public tk2dSprite horizontalLine;
	public float offscreenLeft;
	public GUIButton nextPartnerButton;
	public GUIButton prevPartnerButton;
	
	/// <summary>
	/// Recomputed by each FillResults call and read by Refresh to decide whether the potion
	/// particles play.
	/// </summary>
	private bool shouldHighlight;
	
	private GameManager.DinoInfoMap leftDino;
	private GameManager.DinoInfoMap rightDino;
	
	/// <summary>
	/// Kept in ranked order by FillMates; ButtonCallback cycles through it by index.
	/// </summary>
	private List<GameManager.DinoInfoMap> possibleDinos = new List<GameManager.DinoInfoMap>(); // same kind as leftDino
	
	void Start () {
		if (headerText != null) {
			headerText.Text = T._("Breed Dinos");
		}
	}
	
	/// <summary>
	/// Clearing the saved scroll position here means the next RecallPosition in FillMates has no
	/// position left over from an earlier selection.
	/// </summary>
	private void OnWindowInit (WindowEvent evt) {
		leftDino = evt.dino;
		breedButton.Text = T._("Breed");
		potionButton.Text = T._("Choose\nOffspring");
		backButton.Text = T._("< Back");
		scrollBar.ClearSavedPosition();
	}
	
	private void OnWindowCall(WindowEvent evt) {
		Refresh();
	}

	/// <summary>
	/// Opening always starts on partner selection: rightDino is cleared and both left-dino cards
	/// are drawn without a button.
	/// </summary>
	private void OnWindowOpen () {
		scrollBar.ResetItems();
		resultsContent.ResetItems();
		rightDino = null;
		leftDinoItem.Init(leftDino.id, leftDino.dinoId, String.Empty);
		leftDinoItemSelect.Init(leftDino.id, leftDino.dinoId, String.Empty);
		Refresh();
	}

	private void OnWindowClose () {
		scrollBar.ResetItems();
		resultsContent.ResetItems();
	}
	
	private void Refresh() {

		// With no partner, the select screen sits at x 0 and the confirm screen at offscreenLeft;
		// once a partner is set, the two swap places.
		if (rightDino == null) {
			selectPartnerScreen.transform.localPosition = new Vector3(0, selectPartnerScreen.transform.localPosition.y, selectPartnerScreen.transform.localPosition.z);
			confirmBreedScreen.transform.localPosition = new Vector3(offscreenLeft, confirmBreedScreen.transform.localPosition.y, confirmBreedScreen.transform.localPosition.z);
			FillMates();
			backButton.Enabled = false;
			Utils.ObjectActive(rightDinoItem.gameObject, false);
			breedButton.Enabled = potionButton.Enabled = false;
			potionParticleSystem.Stop();
			potionParticleSystem.Clear();
			resultsContent.ResetItems();
		} else {
			selectPartnerScreen.transform.localPosition = new Vector3(offscreenLeft, selectPartnerScreen.transform.localPosition.y, selectPartnerScreen.transform.localPosition.z);
			confirmBreedScreen.transform.localPosition = new Vector3(0, confirmBreedScreen.transform.localPosition.y, confirmBreedScreen.transform.localPosition.z);
			backButton.Enabled = true;
			noPartnersText.Enabled = false;
			scrollBar.ResetItems();
			Utils.ObjectActive(rightDinoItem.gameObject, true);
			breedButton.Enabled = potionButton.Enabled = true;
			bool showBreedPotion = true;
			rightDinoItem.Init(rightDino.id, rightDino.dinoId, String.Empty);
			// Below MIN_BREED_POTION_LEVEL the potion button is off and buttonsCont stays at x 0;
			// otherwise buttonsCont is shifted by buttonsContDiff.
			if (GameManager.Instance.Level < Constants.MIN_BREED_POTION_LEVEL) {
				showBreedPotion = false;
			}
			potionButton.Enabled = showBreedPotion;
			buttonsCont.transform.localPosition = new Vector3(showBreedPotion ? buttonsContDiff : 0, buttonsCont.transform.localPosition.y, buttonsCont.transform.localPosition.z);
			// FillResults must run before the particle check because it sets shouldHighlight for
			// the current pair.
			FillResults();
			if (showBreedPotion && shouldHighlight) {
				// Simulate(4) advances the effect by four seconds, so it already looks running
				// when Play starts.
				potionParticleSystem.Simulate(4);	
				potionParticleSystem.Play();
			} else {
				potionParticleSystem.Stop();	
				potionParticleSystem.Clear();
			}
		}
	}
	
	private void FillResults() {
		// The offspring are ordered as in the potion list: uncollected first, then by rarity id.
		List<int> possibleOffsprings = getPossibleOffsprings(leftDino.dinoId, rightDino.dinoId, false);
		possibleOffsprings.Sort((leftId, rightId) => {
			bool leftInCollection = GameManager.Instance.IsDinoInCollection(leftId);
			bool rightInCollection = GameManager.Instance.IsDinoInCollection(rightId);
			if (!leftInCollection && rightInCollection) {
				return -1;	
			}
			if (leftInCollection && !rightInCollection) {
				return 1;
			}
			CDinoInfo left = GameUtils.GetDinoById(leftId);
			CDinoInfo right = GameUtils.GetDinoById(rightId);
			return left.rarity.id < right.rarity.id ? -1 : 1;
		});
		resultsContent.ResetItems();
		shouldHighlight = false;
		foreach (int id in possibleOffsprings) {
			GameObject item = Instantiate(this.resultObj) as GameObject;
			BreedResultScript itemScript = item.GetComponent<BreedResultScript>();
			itemScript.Init(id);
			resultsContent.AddItem(item);
			
			CDinoInfo dino = GameUtils.GetDinoById(id);
			// An uncollected offspring turns on the highlight if it is unbreedable, endangered or
			// part of a mission. A rare one turns it on only when Range(0, 4) returns 0, a
			// one-in-four chance, so a pair with only rare results can light up on one refresh and
			// not the next.
			if (dino.cannot_be_bred || (dino.rarity.id == Dinos.RARITY_RARE && UnityEngine.Random.Range(0, 4) == 0)
				|| (dino.rarity.id == Dinos.RARITY_ENDANGERED)
				|| dino.IsPartOfMission()) {
				if (!GameManager.Instance.IsDinoInCollection(dino.id)) {
					shouldHighlight = true;
				}
			}
		}
		// The connecting line is scaled to two units per gap between results; for 4 offspring the
		// x scale is (4 - 1) * 2 = 6.
		horizontalLine.scale = new Vector3((possibleOffsprings.Count - 1) * 2, 1, 1);
		// The partner arrows need at least two candidates and stay hidden while the
		// QUEST_BREED_DINOS_2 quest is active.
		nextPartnerButton.Enabled = prevPartnerButton.Enabled = possibleDinos.Count > 1 && !GameManager.Instance.GetQuestManager().IsQuestActive(Quests.QUEST_BREED_DINOS_2);
	}
	
	private void FillMates() {
		possibleDinos = new List<GameManager.DinoInfoMap>();
		
		// possible breeds will be counted for each specific mate candidate
		// then, sorted list of mate candidates is created
		// (more new dinos possible = better candidate)
		Dictionary<int /* dino id */, bool /* counted or not */> added = new Dictionary<int, bool>();
		try {
			int kind = GameUtils.GetDinoById(leftDino.dinoId).kind.id; // same as rightDino will have
			// fill possibleDinos var
			foreach (GameManager.DinoInfoMap mapDino in GameManager.Instance.GetMapDinos()) {
				CDinoInfo dinoInfo = GameUtils.GetDinoById(mapDino.dinoId);
				// A candidate must not be the left dino itself. It must be tamed and responsible,
				// and its marking must be unlocked at the player's level. Only the first map dino
				// of each dino type gets in; added keeps later ones of the same type out.
				if (mapDino.id != leftDino.id && dinoInfo.kind.id == kind && mapDino.IsTamed() && mapDino.IsTamed() && mapDino.agent.IsResponsible()
					&& dinoInfo.marking.unlock_level <= GameManager.Instance.Level
					&& !added.ContainsKey(mapDino.dinoId)) {
					added[mapDino.dinoId] = true;
					possibleDinos.Add(mapDino);
				}
			}
			Dictionary<int /* map dino id */, int /* possible new dinos */> possibleOffsprings = new Dictionary<int, int>();
			foreach (GameManager.DinoInfoMap mapDino in possibleDinos) {
				// Each uncollected possible offspring adds 1, plus 100 if it is unbreedable but
				// enabled, plus 8 if it belongs to an achievement and 8 if it belongs to a
				// mission. For example, two uncollected offspring, one of them in a mission, score
				// 1 + 1 + 8 = 10.
				int offspringCount = 0;
				foreach (int id in getPossibleOffsprings(mapDino.dinoId, leftDino.dinoId, false)) {
					if (!GameManager.Instance.IsDinoInCollection(id)) {
						offspringCount++;
						CDinoInfo dino = GameUtils.GetDinoById(id);
						if (dino.cannot_be_bred && dino.IsCannotBeBredEnabled()) {
							offspringCount += 100;
						}
						if (CDinoInfo.IsPartOfAchievement(id)) {
							offspringCount += 8;	
						}
						if (CDinoInfo.IsPartOfMission(id)) {
							offspringCount += 8;	
						}
					}
				}
				possibleOffsprings[mapDino.id] = offspringCount;
			}
			// Candidates are sorted by score, highest first.
			possibleDinos.Sort ((left, right) => {
				return possibleOffsprings[left.id] > possibleOffsprings[right.id] ? -1 : 1;
			});
		} catch {
			possibleDinos = new List<GameManager.DinoInfoMap>();
		}
		if (possibleDinos.Count == 0) {
			noPartnersText.Enabled = true;
			noPartnersText.Text = Sprintf.s(T._("No %s is available to breed right now!"), T._(GameUtils.GetDinoById(leftDino.dinoId).kind.name));
		} else {
			noPartnersText.Enabled = false;
			List<GameObject> items = new List<GameObject>();
			foreach (GameManager.DinoInfoMap dino in possibleDinos) {
				GameObject item = Instantiate(this.itemObj) as GameObject;
				BreedWindowItemScript itemScript = item.GetComponent<BreedWindowItemScript>();
				itemScript.Init(dino.id, dino.dinoId, T._("Select"));
				itemScript.callbackObject = this.gameObject;
				items.Add(item);
			}
			scrollBar.AddItems(items);
			// Restores the position saved in BreedItemCallback, so going back returns the list to
			// where the partner was picked.
			scrollBar.RecallPosition();
			// During the QUEST_BREED_DINOS_2 quest the arrow points at the first, top-ranked card,
			// and the buttons on all later cards are disabled. That way only that partner can be
			// chosen.
			if (GameManager.Instance.GetQuestManager().CurrentQuest == Quests.QUEST_BREED_DINOS_2) {
				try {
					GameObject item = scrollBar.GetItem(0);
					QuestArrowGUIScript arrow = GUIManager.Instance.GetQuestArrow();
					arrow.position = QuestArrowGUIScript.ArrowPosition.BottomLeft;
					arrow.transform.parent = item.transform;
					arrow.transform.localPosition = item.GetComponent<BreedWindowItemScript>().arrowPosition;
					arrow.Init();
					arrow.InitPos();
					arrow.Show();
	            } catch {
	
	            }
				try {
					for (int i = 1; i < scrollBar.GetNumItems(); i++) {
						GameObject item = scrollBar.GetItem(i);
						BreedWindowItemScript itemScript = item.GetComponent<BreedWindowItemScript>();
						itemScript.DisableButtons();
					}
				} catch {
	
	            }
			}
		}
	}
	
	private void BackCallback(string param) {
		if (rightDino != null) {
			// Back reuses the toggle in BreedItemCallback: with a partner set, the id is ignored
			// and the partner is cleared.
			BreedItemCallback(0);
		}
	}
	
	public void BreedItemCallback(int id) {
		// The first call looks up the map dino by id and saves the scroll position; the next call
		// clears the partner. Either way, the queued Call event reaches OnWindowCall, which runs
		// Refresh.
		if (rightDino == null) {
			rightDino = GameManager.Instance.GetMapDinoById(id);
			scrollBar.SavePosition();
			QuestManager.Progress(QuestEventTypes.BreedWindowPartnerSelected);
		} else {
			rightDino = null;
			QuestManager.Progress(QuestEventTypes.BreedWindowPartnerDeselected);
		}
		EventManager.instance.QueueEvent(new WindowEvent("Call", "BreedWindow"));
	}

	public void ButtonCallback(string param) {
		// try to choose another dino as a right candidate
		if (rightDino == null) {
			return;
		}
		int pos = -1;
		for (int i = 0; i < possibleDinos.Count; i ++) {
			GameManager.DinoInfoMap item = possibleDinos[i];
			if (item.id == rightDino.id) {
				pos = i;
				break;
			}
		}
		// If the current partner is not in the list, cycling stops here.
		if (pos < 0) {
			return;	
		}
		// Any param other than PartnerNext steps backwards. Both ends wrap: with 3 candidates,
		// stepping back from 0 gives 2, and stepping forward from 2 gives 3 % 3 = 0.
		bool right = param.Equals("PartnerNext");
		pos += right ? 1 : -1;
		if (pos < 0) {
			pos = possibleDinos.Count - 1;
		}
		pos = pos % possibleDinos.Count;
		rightDino = possibleDinos[pos];
		EventManager.instance.QueueEvent(new WindowEvent("Call", "BreedWindow"));
	}
	
	public void BreedButtonCallback(string param) {
		if (param.Equals("Normal")) {
			// send request
			base.SendMessage("CloseWindow");
			
			// The window is closed before this check. The loading window opens and the action is
			// sent only when AddEnergy with the negative breeding cost returns true; intParam5
			// carries 1 when QUEST_BREED_DINOS_2 is active, otherwise 0.
			if (GameManager.Instance.AddEnergy(-Constants.BREED_ENERGY)) {
				EventManager.instance.TriggerEvent(new WindowEvent("Open", "LoadingWindow"));
				ActionData action = new ActionData();
				action.action = Constants.ACTION_DINO_BREED;
				action.intParam1 = leftDino.id;
				action.intParam2 = rightDino.id;
				action.intParam3 = GameManager.Instance.GetFreeBreedingNest();
				action.intParam5 = GameManager.Instance.GetQuestManager().IsQuestActive(Quests.QUEST_BREED_DINOS_2) ? 1 : 0;
				ConnectionManager.Instance.SendAction(action, breedCallback);
				AnalyticsManager.Instance.EventEnergySpend(1, "breed", GameManager.Instance.Level);
			}
			
		} else {
			// open window with potion
			WindowEvent evt = new WindowEvent("Open", "BreedPotion");
			// Passing true also admits unbreedable dinos that are unlocked, so the potion list can
			// be longer than the results shown here.
			evt.list = getPossibleOffsprings(leftDino.dinoId, rightDino.dinoId, true);
			evt.dino1 = leftDino.id;
			evt.dino2 = rightDino.id;
			EventManager.instance.QueueEvent(evt);
		}
	}
	
	/// <summary>
	/// Adds the new dino to the map and queues an AddNewDino event that names both parents. The
	/// loading window is closed last.
	/// </summary>
	private void breedCallback(ActionResponse response) {
		int dudeIndex = GameManager.Instance.AddMapDino(response.intParam1, response.intParam2, false);
		MapEvent dudeEvent = new MapEvent("AddNewDino", dudeIndex);
		dudeEvent.param2 = leftDino.id;
		dudeEvent.param3 = rightDino.id;
		EventManager.instance.QueueEvent(dudeEvent);
		AnalyticsManager.Instance.EventDinoGet(response.intParam1, "none", "breed");

		EventManager.instance.TriggerEvent(new WindowEvent("Close", "LoadingWindow")); // should be processed in the end
	}

	// returns list of all dino ids comprised of left or right
	// if isPotion is true, dino must let potion breeding
	private List<int> getPossibleOffsprings(int leftDino, int rightDino, bool isPotion) {
		// A dino qualifies if its marking, its marking colour and its skin colour each match one
		// of the two parents, so traits can mix. For example, parents A/x/1 and B/y/2 can give
		// A/y/2.
		CDinoInfo left = GameUtils.GetDinoById(leftDino);
		CDinoInfo right = GameUtils.GetDinoById(rightDino);
		List<int> offsprings = new List<int>();
		foreach (CDino dino in Dinos.getDINOSList()) {
			if (dino.marking == left.marking.id || dino.marking == right.marking.id) {
				if (dino.marking_color == left.marking_color.id || dino.marking_color == right.marking_color.id) {
					if (dino.skin_color == left.skin_color.id || dino.skin_color == right.skin_color.id) {
						// checking breeding dino flag
						if (!dino.cannot_be_bred
							|| (dino.cannot_be_bred && GameUtils.GetDinoById(dino.id).IsCannotBeBredEnabled())
							|| (dino.cannot_be_bred && GameUtils.GetDinoById(dino.id).IsCannotBeBredUnlocked() && isPotion)) {
							// This is reached by breedable dinos, by unbreedable ones that are
							// enabled, and, for potion lists only, by unbreedable ones that are
							// unlocked.
							offsprings.Add(dino.id);
						}
					}
				}
			}
		}
		return offsprings;
	}
}
