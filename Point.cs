using UnityEngine;

/// <summary>
/// A tile position on the map, in whole map units.
/// </summary>
public class Point
{
	public int x;
	public int y;

	public Point() {}

	public Point(int x, int y) {
		this.x = x;
		this.y = y;
	}

	public static Point operator +(Point a, Point b) {
		return new Point(a.x + b.x, a.y + b.y);
	}

	/// <summary>
	/// Integer division, rounding towards zero like int division does.
	/// </summary>
	public static Point operator /(Point a, int d) {
		return new Point(a.x / d, a.y / d);
	}

	/// <summary>
	/// Scales a map position to world units (for example by Constants.UNIT_SIZE).
	/// </summary>
	public static Vector2 operator *(Point a, float f) {
		return new Vector2(a.x * f, a.y * f);
	}

	/// <summary>
	/// The squared distance, for comparing distances without a square root.
	/// </summary>
	public static float SquaredDistance(Point a, Point b) {
		float dx = a.x - b.x;
		float dy = a.y - b.y;
		return dx * dx + dy * dy;
	}
}
