// Stand-in for the engine: the calls the host and the tests use to drive the engine stand-in.
namespace UnityEngine
{
	public static class EngineLoop
	{
		public const float MaximumDeltaTime = 1f / 3f;

		static readonly System.Diagnostics.Stopwatch s_FrameClock = new System.Diagnostics.Stopwatch();

		// Runs one frame: level loads, Start, Update, invokes, coroutines, LateUpdate, camera render messages,
		// end of frame, destruction. Without an argument Time.deltaTime is the real time since the last frame
		// (as the engine measures it, at most MaximumDeltaTime); tests pass a fixed one.
		public static void RunFrame()
		{
			float dt = s_FrameClock.IsRunning ? (float)s_FrameClock.Elapsed.TotalSeconds : 1f / 60f;
			s_FrameClock.Restart();
			Loop.RunFrame(System.Math.Min(dt, MaximumDeltaTime));
		}

		public static void RunFrame(float deltaTime)
		{
			s_FrameClock.Restart();
			Loop.RunFrame(deltaTime);
		}

		// Destroys every object (OnDisable/OnDestroy as usual) and clears time, coroutines, invokes, input and loaded resources.
		public static void Reset()
		{
			s_FrameClock.Reset();
			Loop.Reset();
		}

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
		// As the engine does on quitting: OnApplicationQuit to every script, then PlayerPrefs written.
		public static void SendApplicationQuit()
		{
			Loop.SendToAll("OnApplicationQuit", null);
			PlayerPrefs.Save();
		}

		// Input the host feeds; the Down/Up states are worked out per frame.
		public static void SetMousePosition(Vector3 position) { Input.s_MousePosition = position; }
		public static void SetMouseButton(int button, bool pressed) { Input.SetMouseButton(button, pressed); }
		public static void SetKey(KeyCode key, bool pressed) { Input.SetKey(key, pressed); }
		public static void SetAxis(string axis, float value) { Input.s_Axes[axis] = value; }
		public static void SetTouches(params Touch[] touches) { Input.s_Touches = touches ?? new Touch[0]; }
	}
}
