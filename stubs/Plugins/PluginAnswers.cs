// Stand-in for the native side of the plug-ins: their answers reach the scripts on a later frame, as native callbacks do.
using System;
using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// Keeps the answers the plug-in stand-ins post and runs them from Update on a hidden object that
/// outlives scene loads, so a request never answers inside the call that made it.
/// </summary>
internal class PluginAnswers : MonoBehaviour
{
	private static readonly Queue<Action> pending = new Queue<Action>();
	private static PluginAnswers runner;

	public static void Post(Action answer)
	{
		pending.Enqueue(answer);
		if (runner == null) {
			GameObject obj = new GameObject("PluginAnswers");
			DontDestroyOnLoad(obj);
			runner = obj.AddComponent<PluginAnswers>();
		}
	}

	/// <summary>
	/// When the engine tears the world down, the answers still waiting go with it.
	/// </summary>
	private void OnDestroy()
	{
		if (runner == this) {
			runner = null;
			pending.Clear();
		}
	}

	private void Update()
	{
		// Answers posted while these run wait for the next frame.
		int count = pending.Count;
		for (int i = 0; i < count && pending.Count > 0; i++) {
			pending.Dequeue()();
		}
	}
}
