/*
 * Drives the main menu buttons. Start sets the localized labels and subscribes to
 * ValueUpdateEvent. On QuestDone, the quest-gated buttons are enabled from quest progress, and the
 * enabled entries of items are laid out from right to left. Six or more enabled entries show the
 * full menu through ShowCont; fewer hide both arrows. The arrow buttons route through
 * ButtonCallback to ShowCont, which toggles every named button except market together.
 */
using System;
using System.Collections.Generic;
using UnityEngine;

public class MobileMainMenuScript : MonoBehaviour, IEventListener
{
	public GUIButton marketButton;
	public GUIButton storageButton;
	public GUIButton collectionButton;
	public GUIButton achievementsButton;
	public GUIButton friendsButton;
	public GUIButton settingsButton;
	
	public GUIButton showArrow;
	public GUIButton hideArrow;
	
	public float horizontalInitialPosition;
	public float horizontalSpacing;
	
	public List<GUIButton> items = new List<GUIButton>();
	
	void IEventListener.HandleEvent(IEvent e)
	{
        // The cast is unchecked; it relies on this listener being registered only for
        // ValueUpdateEvent.
        ValueUpdateEvent ev = (ValueUpdateEvent)e;
		if(ev.type.Equals("QuestDone")) {
			updateButtons();
		}
	}

	// Use this for initialization
	void Start ()
	{
		EventManager.instance.AddListener(this, "ValueUpdateEvent");
		
		marketButton.Text = T._("Market");
		storageButton.Text = T._("Storage");
		collectionButton.Text = T._("Dino Center");
		achievementsButton.Text = T._("Achievements");
		friendsButton.Text = T._("Friends");
		settingsButton.Text = T._("Settings");
	}
	
	private void updateButtons()
	{
		// Each button unlocks once its quest is active or finished.
		storageButton.Enabled = GameManager.Instance.GetQuestManager().IsQuestActiveOrDone(Quests.QUEST_SAVING_WHITE_DINO_28);
		collectionButton.Enabled = GameManager.Instance.GetQuestManager().IsQuestActiveOrDone(Quests.QUEST_FINDING_DINO_31);
		achievementsButton.Enabled = GameManager.Instance.GetQuestManager().IsQuestActiveOrDone(Quests.QUEST_ACHIEVEMENTS_30);
		friendsButton.Enabled = GameManager.Instance.GetQuestManager().IsQuestActiveOrDone(Quests.QUEST_VISIT_A_FRIEND_24);
		
		int visibleButtonsForCompress = 6;
		
		int totalButtons = 0;
		foreach(GUIButton item in items) {
			if(!item.Enabled) continue;
			totalButtons++;
		}
		
		int i = 0;
		foreach(GUIButton item in items) {
			if(!item.Enabled) continue;
			Vector3 position = item.transform.localPosition;
			// For example, start 900 and spacing 120 give x = 900, 780, 660; disabled entries take
			// no slot.
			position.x = horizontalInitialPosition - i * horizontalSpacing;
			item.transform.localPosition = position;
			i++;
		}
		
		if(totalButtons >= visibleButtonsForCompress) {
			ShowCont(true);
		}
		else {
			showArrow.Enabled = false;
			hideArrow.Enabled = false;
		}
	}
	
	private void ButtonCallback(string param)
	{
		if(param.Equals("ShowArrow"))
			ShowCont(true);
		else if(param.Equals("HideArrow"))
			ShowCont(false);
	}
	
	public void ShowCont(bool doShow)
	{
		if(doShow)
		{
			showArrow.Enabled = false;
			// The chained assignment sets the hide arrow and all five non-market buttons to true.
			hideArrow.Enabled = friendsButton.Enabled = achievementsButton.Enabled = 
			collectionButton.Enabled = storageButton.Enabled = settingsButton.Enabled = true;
		}
		else
		{ 
			showArrow.Enabled = true;
			hideArrow.Enabled = friendsButton.Enabled = achievementsButton.Enabled = 
			collectionButton.Enabled = storageButton.Enabled = settingsButton.Enabled = false;
		}
	}
}
