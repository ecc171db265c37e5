using UnityEngine;

/// <summary>
/// Base of scripts that must let go of shared state (static instances, listeners) when their object
/// is destroyed or the game quits. safeDestroy runs once, on whichever comes first.
/// </summary>
public class SafeDestroyScript : MonoBehaviour
{
	private bool safeDestroyed = false;

	protected virtual void safeDestroy() {}

	void OnDestroy() {
		callSafeDestroy();
	}

	void OnApplicationQuit() {
		callSafeDestroy();
	}

	private void callSafeDestroy() {
		if(!safeDestroyed) {
			safeDestroyed = true;
			safeDestroy();
		}
	}
}
