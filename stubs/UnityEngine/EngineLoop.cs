// Stand-in for the engine: the calls the host and the tests use to drive the engine stand-in.
namespace UnityEngine
{
	public static class EngineLoop
	{
		public const float DefaultDeltaTime = 1f / 60f;

		// Runs one frame: level loads, Start, Update, invokes, coroutines, LateUpdate, end of frame, destruction.
		public static void RunFrame() { Loop.RunFrame(DefaultDeltaTime); }
		public static void RunFrame(float deltaTime) { Loop.RunFrame(deltaTime); }

		// Destroys every object (OnDisable/OnDestroy as usual) and clears time, coroutines, invokes, input and loaded resources.
		public static void Reset() { Loop.Reset(); }

		public static void SetScreenSize(int width, int height) { Screen.SetResolution(width, height, false); }

		// The folder Application.persistentDataPath reports (PlayerPrefs live there); null goes back to the default.
		public static string PersistentDataPath
		{
			get { return Application.persistentDataPath; }
			set { Application.SetPersistentDataPath(value); }
		}

		// True once the game has called Application.Quit.
		public static bool QuitRequested { get { return Application.s_QuitRequested; } }

		public static void SendApplicationPause(bool paused) { Loop.SendToAll("OnApplicationPause", paused); }
		public static void SendApplicationQuit() { Loop.SendToAll("OnApplicationQuit", null); }

		// Input the host feeds; the Down/Up states are worked out per frame.
		public static void SetMousePosition(Vector3 position) { Input.s_MousePosition = position; }
		public static void SetMouseButton(int button, bool pressed) { Input.SetMouseButton(button, pressed); }
		public static void SetKey(KeyCode key, bool pressed) { Input.SetKey(key, pressed); }
		public static void SetAxis(string axis, float value) { Input.s_Axes[axis] = value; }
		public static void SetTouches(params Touch[] touches) { Input.s_Touches = touches ?? new Touch[0]; }
	}
}
