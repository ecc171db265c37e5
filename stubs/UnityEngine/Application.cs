// Stand-in for the engine: Application, RuntimePlatform and AsyncOperation.
using System;
using System.IO;

namespace UnityEngine
{
	public static class Application
	{
		internal const string PersistentDataPathVariable = "GAME_PERSISTENT_DATA_PATH";

		static string s_PersistentDataPath;
		internal static bool s_QuitRequested;

		/// <summary>
		/// This stub always reports WindowsEditor, whatever machine it runs on, unlike Unity, which
		/// reports the platform it is actually running on.
		/// </summary>
		public static RuntimePlatform platform { get { return RuntimePlatform.WindowsEditor; } }
		public static int targetFrameRate { get; set; } = -1;

		public static string persistentDataPath
		{
			get
			{
				if (s_PersistentDataPath == null)
				{
					string path = Environment.GetEnvironmentVariable(PersistentDataPathVariable);
					if (string.IsNullOrEmpty(path))
					{
						string home = Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData);
						if (string.IsNullOrEmpty(home)) home = Path.GetTempPath();
						path = Path.Combine(home, "dinogame");
					}
					Directory.CreateDirectory(path);
					s_PersistentDataPath = path;
				}
				return s_PersistentDataPath;
			}
		}

		internal static void SetPersistentDataPath(string path)
		{
			s_PersistentDataPath = null;
			if (path != null)
			{
				Directory.CreateDirectory(path);
				s_PersistentDataPath = path;
			}
			PlayerPrefs.Unload();
		}

		public static void LoadLevel(string name) { Loop.RequestLevel(name, false); }



		public static AsyncOperation LoadLevelAdditiveAsync(string name) { return Loop.RequestLevel(name, true); }

		/// <summary>
		/// This stub only logs the URL, while Unity opens it.
		/// </summary>
		public static void OpenURL(string url) { Debug.Log("Application.OpenURL: " + url); }

		// There is no page around the player here: the call is logged.
		public static void ExternalCall(string functionName, params object[] args) { Debug.Log("Application.ExternalCall: " + functionName + "(" + string.Join(", ", args) + ")"); }

		public static void Quit()
		{
			Debug.Log("Application.Quit");
			s_QuitRequested = true;
		}

		internal static void Reset()
		{
			s_QuitRequested = false;
			targetFrameRate = -1;
		}
	}

	public enum RuntimePlatform
	{
		OSXEditor = 0,
		OSXPlayer = 1,
		WindowsPlayer = 2,
		WindowsEditor = 7,
		IPhonePlayer = 8,
		Android = 11,
		FlashPlayer = 15
	}

	public class AsyncOperation : YieldInstruction
	{
		internal string m_Level;
		internal bool m_Additive;
		internal int m_RequestFrame;
		internal bool m_IsDone;
		internal float m_Progress;

		public bool isDone { get { return m_IsDone; } }
		public float progress { get { return m_Progress; } }
	}
}
