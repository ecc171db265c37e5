using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// Delivers events by name to the listeners registered for that name. TriggerEvent delivers at
/// once; QueueEvent keeps the event for a later frame, where this object's Update delivers the
/// queued events in the order they were queued.
/// </summary>
public class EventManager : SafeDestroyScript
{
	private static EventManager _instance = null;
	public static EventManager instance {
		get {
			if(_instance == null) {
				GameObject go = new GameObject("EventManager");
				_instance = go.AddComponent<EventManager>();
			}
			return _instance;
		}
	}

	private Dictionary<string, List<IEventListener>> listeners = new Dictionary<string, List<IEventListener>>();
	private Queue<QueuedEvent> queue = new Queue<QueuedEvent>();

	private class QueuedEvent
	{
		public IEvent evt;
		public int frame;
	}

	protected override void safeDestroy() {
		if(_instance == this) {
			_instance = null;
		}
	}

	/// <summary>
	/// A listener added twice for the same name still gets each event once.
	/// </summary>
	public void AddListener(IEventListener listener, string eventName) {
		if(listener == null || eventName == null) {
			return;
		}
		List<IEventListener> list;
		if(!listeners.TryGetValue(eventName, out list)) {
			list = new List<IEventListener>();
			listeners[eventName] = list;
		}
		if(!list.Contains(listener)) {
			list.Add(listener);
		}
	}

	public void DetachListener(IEventListener listener, string eventName) {
		List<IEventListener> list;
		if(eventName != null && listeners.TryGetValue(eventName, out list)) {
			list.Remove(listener);
		}
	}

	/// <summary>
	/// Handlers may add or detach listeners while an event is delivered: the event goes to the
	/// listeners registered when delivery began, except those detached meanwhile. A script whose
	/// object has been destroyed without detaching is dropped instead.
	/// </summary>
	public void TriggerEvent(IEvent evt) {
		List<IEventListener> list;
		if(evt == null || !listeners.TryGetValue(evt.GetName(), out list)) {
			return;
		}
		foreach(IEventListener listener in list.ToArray()) {
			if(listener is Object && (Object)listener == null) {
				list.Remove(listener);
			} else if(list.Contains(listener)) {
				listener.HandleEvent(evt);
			}
		}
	}

	public void QueueEvent(IEvent evt) {
		if(evt != null) {
			QueuedEvent item = new QueuedEvent();
			item.evt = evt;
			item.frame = Time.frameCount;
			queue.Enqueue(item);
		}
	}

	/// <summary>
	/// Delivers the events queued in earlier frames; those queued in this frame, by scripts updated
	/// before this one or by the handlers, wait for the next.
	/// </summary>
	void Update() {
		int frame = Time.frameCount;
		while(queue.Count > 0 && queue.Peek().frame != frame) {
			TriggerEvent(queue.Dequeue().evt);
		}
	}
}
