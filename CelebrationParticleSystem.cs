/*
 * Registers with the event manager in Start for WindowEvents, then plays both confetti systems,
 * the stars and an applause sound whenever a window named Celebration is opened.
 */
using UnityEngine;

public class CelebrationParticleSystem : MonoBehaviour, IEventListener {
	public ParticleSystem confettiSystem1;
	public ParticleSystem confettiSystem2;
	public ParticleSystem starsSystem;
	
	void IEventListener.HandleEvent(IEvent e) {
		// Every event on this channel is cast to WindowEvent; any other type would make the cast
		// throw.
		WindowEvent evt = (WindowEvent)e;
		if (evt.action.Equals("Open") && evt.name.Equals("Celebration")) {
			confettiSystem1.Play();
			confettiSystem2.Play();
			starsSystem.Play();
			AudioManager.Instance.PlaySound("gui_applause");
		}
	}
	
	// Use this for initialization
	private void Start () {
		EventManager.instance.AddListener(this, "WindowEvent");
	}
}
