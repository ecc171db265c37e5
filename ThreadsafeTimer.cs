using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// Calls a callback with its parameter once a delay in seconds of game time has passed. Timers may
/// be set from any thread; the callbacks always run in the engine's Update, in the order they fall
/// due.
/// </summary>
public class ThreadsafeTimer : SafeDestroyScript
{
	public delegate void TimerCallback(object param);

	private class TimerItem
	{
		public float due;
		public TimerCallback callback;
		public object param;
	}

	private static ThreadsafeTimer _instance = null;
	private static readonly object instanceLock = new object();
	public static ThreadsafeTimer Instance {
		get {
			lock(instanceLock) {
				if(_instance == null) {
					GameObject go = new GameObject("ThreadsafeTimer");
					_instance = go.AddComponent<ThreadsafeTimer>();
				}
				return _instance;
			}
		}
	}

	private readonly object itemsLock = new object();
	private List<TimerItem> items = new List<TimerItem>();
	/// <summary>
	/// Game time passed, added up from the frames' deltaTime.
	/// </summary>
	private float now = 0f;

	protected override void safeDestroy() {
		lock(instanceLock) {
			if(_instance == this) {
				_instance = null;
			}
		}
	}

	public void Later(float seconds, TimerCallback callback, object param) {
		lock(itemsLock) {
			TimerItem item = new TimerItem();
			item.due = now + seconds;
			item.callback = callback;
			item.param = param;
			items.Add(item);
		}
	}

	/// <summary>
	/// Calls every waiting timer of this callback now and drops it.
	/// </summary>
	public void FireAll(TimerCallback callback) {
		foreach(TimerItem item in take(callback, float.MaxValue)) {
			item.callback(item.param);
		}
	}

	/// <summary>
	/// Drops every waiting timer of this callback without calling it.
	/// </summary>
	public void Clear(TimerCallback callback) {
		take(callback, float.MaxValue);
	}

	void Update() {
		float time;
		lock(itemsLock) {
			now += Time.deltaTime;
			time = now;
		}
		foreach(TimerItem item in take(null, time)) {
			item.callback(item.param);
		}
	}

	/// <summary>
	/// Removes and returns the timers due by time (of callback, if given), earliest first.
	/// </summary>
	private List<TimerItem> take(TimerCallback callback, float time) {
		List<TimerItem> result = new List<TimerItem>();
		lock(itemsLock) {
			for(int i = 0; i < items.Count; i++) {
				if(items[i].due <= time && (callback == null || items[i].callback == callback)) {
					result.Add(items[i]);
					items.RemoveAt(i);
					i--;
				}
			}
		}
		// A stable sort, so timers falling due together keep the order they were set in.
		List<TimerItem> sorted = new List<TimerItem>();
		foreach(TimerItem item in result) {
			int pos = sorted.Count;
			while(pos > 0 && sorted[pos - 1].due > item.due) {
				pos--;
			}
			sorted.Insert(pos, item);
		}
		return sorted;
	}
}
