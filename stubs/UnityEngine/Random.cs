// Stand-in for the engine: Random.
namespace UnityEngine
{
	public static class Random
	{
		static System.Random s_Random = new System.Random();
		static int s_Seed;

		public static int seed
		{
			get { return s_Seed; }
			set { s_Seed = value; s_Random = new System.Random(value); }
		}

		// From 0 to 1, both included.
		public static float value { get { return s_Random.Next() / (float)(int.MaxValue - 1); } }

		// Upper bound excluded.
		public static int Range(int min, int max)
		{
			if (max <= min) return min;
			return s_Random.Next(min, max);
		}

		// Both bounds included.
		public static float Range(float min, float max)
		{
			return min + (max - min) * value;
		}
	}
}
