// Stand-in for the BSpline3DAccess helper: moves along a closed cubic B-spline through 3D points over a loop period.
using System.Collections.Generic;
using UnityEngine;

public class BSpline3DAccess
{
	private readonly List<Vector3> points;
	private readonly float period;
	private float time;
	private Vector3 lastDirection = new Vector3(0f, 0f, 1f);

	public BSpline3DAccess(List<Vector3> controlPoints, float loopPeriod)
	{
		points = new List<Vector3>(controlPoints);
		period = loopPeriod;
	}

	/// <summary>
	/// Advances along the loop; one period takes the whole loop once.
	/// </summary>
	public void Update(float deltaTime)
	{
		if (period <= 0f) {
			return;
		}
		time = Mathf.Repeat(time + deltaTime, period);
	}

	public Vector3 GetPosition()
	{
		int segment;
		float u;
		locate(out segment, out u);
		if (points.Count == 0) {
			return Vector3.zero;
		}
		float u2 = u * u, u3 = u2 * u, v = 1f - u;
		return (point(segment - 1) * (v * v * v)
			+ point(segment) * (3f * u3 - 6f * u2 + 4f)
			+ point(segment + 1) * (-3f * u3 + 3f * u2 + 3f * u + 1f)
			+ point(segment + 2) * u3) * (1f / 6f);
	}

	/// <summary>
	/// The unit direction of travel; found is false where the curve has no direction (then the last
	/// direction found is returned).
	/// </summary>
	public Vector3 GetRotation(out bool found)
	{
		found = false;
		if (points.Count < 2) {
			return lastDirection;
		}
		int segment;
		float u;
		locate(out segment, out u);
		float u2 = u * u, v = 1f - u;
		Vector3 derivative = (point(segment - 1) * (-v * v)
			+ point(segment) * (3f * u2 - 4f * u)
			+ point(segment + 1) * (-3f * u2 + 2f * u + 1f)
			+ point(segment + 2) * u2) * 0.5f;
		float length = derivative.magnitude;
		if (length > 1e-6f) {
			lastDirection = derivative * (1f / length);
			found = true;
		}
		return lastDirection;
	}

	private void locate(out int segment, out float u)
	{
		float t = period > 0f ? time / period * points.Count : 0f;
		segment = Mathf.Min(Mathf.FloorToInt(t), Mathf.Max(points.Count - 1, 0));
		u = t - segment;
	}

	private Vector3 point(int index)
	{
		int n = points.Count;
		return points[((index % n) + n) % n];
	}
}
