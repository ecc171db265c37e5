/*
 * Base for minigame parts. Awake registers for MinigameEvent, and each event goes first to the
 * eventHandler hook. Then Play and Pause toggle gameIsRunning, Init calls initGame, and
 * safeDestroy removes the registration.
 */
using UnityEngine;

public class MinigameBase : SafeDestroyScript, IEventListener {
	
	public bool gameIsRunning = false;
	
	void IEventListener.HandleEvent(IEvent e) {
		MinigameEvent evt = (MinigameEvent)e;
		
		eventHandler(evt);
		
		if (evt.action.Equals("Play")) {
			gameIsRunning = true;
		}
		else if (evt.action.Equals("Pause")) {
			gameIsRunning = false;
		}
		else if (evt.action.Equals("Init")) {
			initGame(evt);
		}
	}
	
	void Awake() {
		OnStart();
	}
	
	protected void OnStart() {
		EventManager.instance.AddListener(this, "MinigameEvent");
	}
	
	protected virtual void initGame(MinigameEvent evt) {}
	
	protected virtual void eventHandler(MinigameEvent evt) {}
	
	protected override void safeDestroy() {
		EventManager.instance.DetachListener(this, "MinigameEvent");
	}
}
