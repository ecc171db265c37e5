// Stand-in for the engine: Screen, with the size the host sets.
namespace UnityEngine
{
	public static class Screen
	{
		public static int width { get; private set; } = 1024;
		public static int height { get; private set; } = 768;
		public static float dpi { get; set; } = 160f;

		public static void SetResolution(int width, int height, bool fullscreen)
		{
			Screen.width = width;
			Screen.height = height;
		}
	}
}
