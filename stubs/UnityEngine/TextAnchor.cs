// Stand-in for the engine: TextAnchor, where a text is anchored.
namespace UnityEngine
{
	public enum TextAnchor
	{
		UpperLeft,
		UpperCenter,
		UpperRight,
		MiddleLeft,
		MiddleCenter,
		MiddleRight,
		LowerLeft,
		LowerCenter,
		LowerRight
	}
}
