// Stand-in for the engine: Time, advanced by the frame loop.
using System.Diagnostics;

namespace UnityEngine
{
	public static class Time
	{
		static readonly Stopwatch s_Clock = Stopwatch.StartNew();

		public static float deltaTime { get; internal set; }
		public static float time { get; internal set; }
		public static int frameCount { get; internal set; }
		public static float realtimeSinceStartup { get { return (float)s_Clock.Elapsed.TotalSeconds; } }

		internal static void Advance(float dt)
		{
			frameCount++;
			deltaTime = dt;
			time += deltaTime;
		}

		internal static void Reset()
		{
			deltaTime = 0f;
			time = 0f;
			frameCount = 0;
			// Unlike Unity, this sets realtimeSinceStartup back to zero.
			s_Clock.Restart();
		}
	}
}
