/*
 * On Init, announces CameraEnabled and then removes itself, reacting once.
 */
using UnityEngine;

public class MinigameCameraScript : MinigameBase {
	
	protected override void initGame(MinigameEvent evt) {
		EventManager.instance.QueueEvent(new MinigameEvent("CameraEnabled"));
		Object.Destroy(this);
	}
}
