/*
 * On an OnScreenUIEvent, Show puts the UI at its local origin and Hide moves it 10000 units along
 * x.
 */
using System;
using UnityEngine;

public class OnScreenUIScript : MonoBehaviour, IEventListener {
	void IEventListener.HandleEvent(IEvent e) {
		OnScreenUIEvent v = (OnScreenUIEvent)e;
		if (v.type.Equals("Show")) {
			transform.localPosition = new Vector3(0f, 0f, 0f);
		} else if (v.type.Equals("Hide")) {
			transform.localPosition = new Vector3(10000f, 0f, 0f);
		}
	}

	private void Start() {
		EventManager.instance.AddListener(this, "OnScreenUIEvent");
	}
}
