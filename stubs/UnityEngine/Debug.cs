// Stand-in for the engine: Debug, writing the log to standard output.
using System;

namespace UnityEngine
{
	public static class Debug
	{

		public static void Log(object message) { Console.WriteLine(Text(message)); }
		/// <summary>
		/// This stub drops the context object, while Unity uses it to highlight that object when
		/// the log entry is selected in the Editor console.
		/// </summary>
		public static void Log(object message, Object context) { Log(message); }
		public static void LogError(object message) { Console.WriteLine("Error: " + Text(message)); }
		public static void LogError(object message, Object context) { LogError(message); }
		public static void LogException(Exception exception) { Console.WriteLine("Exception: " + exception); }
		public static void LogException(Exception exception, Object context) { LogException(exception); }

		// Nothing is drawn here.
		public static void DrawLine(Vector3 start, Vector3 end) { }
		public static void DrawLine(Vector3 start, Vector3 end, Color color) { }
		public static void DrawLine(Vector3 start, Vector3 end, Color color, float duration) { }
		public static void DrawLine(Vector3 start, Vector3 end, Color color, float duration, bool depthTest) { }

		static string Text(object message) { return message != null ? message.ToString() : "Null"; }
	}
}
