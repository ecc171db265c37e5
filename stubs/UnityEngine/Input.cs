// Stand-in for the engine: Input, with only what the host feeds (no device here).
using System.Collections.Generic;

namespace UnityEngine
{
	public static class Input
	{
		internal static Vector3 s_MousePosition;
		internal static Touch[] s_Touches = new Touch[0];
		internal static readonly Dictionary<string, float> s_Axes = new Dictionary<string, float>();
		static readonly HashSet<int> s_Buttons = new HashSet<int>();
		static readonly HashSet<int> s_ButtonsLast = new HashSet<int>();
		static readonly HashSet<int> s_ButtonsFrame = new HashSet<int>();
		static readonly HashSet<KeyCode> s_Keys = new HashSet<KeyCode>();
		static readonly HashSet<KeyCode> s_KeysLast = new HashSet<KeyCode>();
		static readonly HashSet<KeyCode> s_KeysFrame = new HashSet<KeyCode>();

		public static Vector3 mousePosition { get { return s_MousePosition; } }
		public static Touch[] touches { get { return (Touch[])s_Touches.Clone(); } }
		public static bool anyKey { get { return s_Keys.Count > 0 || s_Buttons.Count > 0; } }


		public static bool GetMouseButton(int button) { return s_ButtonsFrame.Contains(button); }
		public static bool GetMouseButtonDown(int button) { return s_ButtonsFrame.Contains(button) && !s_ButtonsLast.Contains(button); }
		public static bool GetMouseButtonUp(int button) { return !s_ButtonsFrame.Contains(button) && s_ButtonsLast.Contains(button); }

		public static bool GetKey(KeyCode key) { return s_KeysFrame.Contains(key); }
		public static bool GetKeyDown(KeyCode key) { return s_KeysFrame.Contains(key) && !s_KeysLast.Contains(key); }

		public static bool GetKey(string name) { return GetKey(KeyFromName(name)); }
		public static bool GetKeyDown(string name) { return GetKeyDown(KeyFromName(name)); }

		static KeyCode KeyFromName(string name)
		{
			KeyCode key;
			if (name != null && System.Enum.TryParse(name.Replace(" ", ""), true, out key)) return key;
			throw new System.ArgumentException("Input Key named: " + name + " is unknown");
		}

		/// <summary>
		/// An axis that was never set gives 0 in this stub, unlike Unity, which throws an
		/// ArgumentException for an axis name missing from its input settings.
		/// </summary>
		public static float GetAxis(string axisName)
		{
			float v;
			return s_Axes.TryGetValue(axisName, out v) ? v : 0f;
		}

		internal static void SetMouseButton(int button, bool pressed) { if (pressed) s_Buttons.Add(button); else s_Buttons.Remove(button); }
		internal static void SetKey(KeyCode key, bool pressed) { if (pressed) s_Keys.Add(key); else s_Keys.Remove(key); }

		// At the start of each frame the fed state becomes this frame's state; the previous one gives Down/Up.
		internal static void BeginFrame()
		{
			s_ButtonsLast.Clear(); s_ButtonsLast.UnionWith(s_ButtonsFrame);
			s_ButtonsFrame.Clear(); s_ButtonsFrame.UnionWith(s_Buttons);
			s_KeysLast.Clear(); s_KeysLast.UnionWith(s_KeysFrame);
			s_KeysFrame.Clear(); s_KeysFrame.UnionWith(s_Keys);
		}

		internal static void Reset()
		{
			s_MousePosition = Vector3.zero;
			s_Touches = new Touch[0];
			s_Axes.Clear();
			s_Buttons.Clear(); s_ButtonsLast.Clear(); s_ButtonsFrame.Clear();
			s_Keys.Clear(); s_KeysLast.Clear(); s_KeysFrame.Clear();
		}
	}

	public struct Touch
	{
		public int fingerId { get; set; }
		public Vector2 position { get; set; }
		public Vector2 deltaPosition { get; set; }
		public float deltaTime { get; set; }
		public int tapCount { get; set; }
		public TouchPhase phase { get; set; }
	}

	public enum TouchPhase
	{
		Began,
		Moved,
		Stationary,
		Ended,
		Canceled
	}

	/// <summary>
	/// Only five key codes exist here, so GetKey("a") or GetKey("left shift") throws an
	/// ArgumentException, where Unity accepts those names.
	/// </summary>
	public enum KeyCode
	{
		None = 0,
		Return = 13,
		Escape = 27,
		Space = 32,
		Menu = 319
	}
}
