// Stand-in for the BSplines helper: smooths a 2D path with a clamped uniform B-spline.
using System.Collections.Generic;
using UnityEngine;

public static class BSplines
{
	/// <summary>
	/// Samples a clamped uniform B-spline of the given degree over the control points at count evenly
	/// spaced parameters; the first and last samples are the first and last points. The degree is
	/// lowered when there are too few points for it.
	/// </summary>
	public static List<Vector2> bspline2d(int degree, List<Vector2> points, int count)
	{
		List<Vector2> result = new List<Vector2>();
		int n = points.Count;
		if (n <= 1 || degree < 1) {
			result.AddRange(points);
			return result;
		}
		int k = Mathf.Min(degree, n - 1);
		float[] knots = new float[n + k + 1];
		for (int i = 0; i < knots.Length; i++) {
			if (i <= k) {
				knots[i] = 0f;
			}
			else if (i >= n) {
				knots[i] = 1f;
			}
			else {
				knots[i] = (float) (i - k) / (n - k);
			}
		}

		int samples = Mathf.Max(count, 2);
		Vector2[] d = new Vector2[k + 1];
		for (int sample = 0; sample < samples; sample++) {
			float u = (float) sample / (samples - 1);
			int span = k;
			while (span < n - 1 && u >= knots[span + 1]) {
				span++;
			}
			for (int j = 0; j <= k; j++) {
				d[j] = points[j + span - k];
			}
			for (int r = 1; r <= k; r++) {
				for (int j = k; j >= r; j--) {
					int i = j + span - k;
					float denominator = knots[i + k + 1 - r] - knots[i];
					float alpha = denominator > 0f ? (u - knots[i]) / denominator : 0f;
					d[j] = d[j - 1] * (1f - alpha) + d[j] * alpha;
				}
			}
			result.Add(d[k]);
		}
		return result;
	}
}
