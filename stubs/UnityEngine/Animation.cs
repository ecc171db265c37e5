// Stand-in for the engine: Animation, keeping which clip plays; nothing moves.
using System.Collections.Generic;

namespace UnityEngine
{
	public sealed class Animation : Behaviour
	{
		// Not readonly, so a copy made by Instantiate keeps the clips of its original.
		List<AnimationState> m_States = new List<AnimationState>();
		readonly List<string> m_Queue = new List<string>();

		public bool playAutomatically { get; set; } = true;

		public bool isPlaying
		{
			get
			{
				foreach (AnimationState s in m_States) if (s.enabled) return true;
				return false;
			}
		}

		// The clips are art that is not here, so every name asked for is taken as a clip of this animation.
		public AnimationState this[string name] { get { return State(name, true); } }

		AnimationState State(string name, bool create)
		{
			foreach (AnimationState s in m_States) if (s.name == name) return s;
			if (!create) return null;
			AnimationState st = new AnimationState(name);
			m_States.Add(st);
			return st;
		}

		public int GetClipCount() { return m_States.Count; }

		// The default clip (art that is not here) is recorded under this name.
		internal const string DefaultClip = "default";

		public bool Play(PlayMode mode) { return Play(DefaultClip, mode); }

		public bool Play(string animation) { return Play(animation, PlayMode.StopSameLayer); }

		public bool Play(string animation, PlayMode mode)
		{
			foreach (AnimationState s in m_States) s.enabled = false;
			m_Queue.Clear();
			AnimationState st = State(animation, true);
			st.enabled = true;
			st.time = 0f;
			return true;
		}

		// Plays at once when nothing plays; otherwise the clip waits in the queue.
		public AnimationState PlayQueued(string animation)
		{
			if (!isPlaying) Play(animation);
			else m_Queue.Add(animation);
			return State(animation, true);
		}

		public void CrossFade(string animation) { Play(animation); }
		public void CrossFade(string animation, float fadeLength) { Play(animation); }
		public void CrossFade(string animation, float fadeLength, PlayMode mode) { Play(animation, mode); }

		public void Stop() { foreach (AnimationState s in m_States) { s.enabled = false; s.time = 0f; } m_Queue.Clear(); }

		public void Stop(string name)
		{
			AnimationState s = State(name, false);
			if (s != null) { s.enabled = false; s.time = 0f; }
		}

		public void Sample() { }

	}

	public sealed class AnimationState
	{
		internal AnimationState(string name) { this.name = name; speed = 1f; }

		public string name { get; set; }
		public bool enabled { get; set; }
		public float time { get; set; }
		public float speed { get; set; }
		public float normalizedTime { get; set; }
	}

	public enum PlayMode
	{
		StopSameLayer = 0,
		StopAll = 4
	}
}
