/*
 * Animates a small two-winged mesh: wings flap by swapping in precomputed vertex poses, while the
 * body either bobs up and down (Hover) or loops along a spline over smoothPath (MoveCycle). The
 * seven poses and the frame sequence are static and built by whichever instance runs build first.
 * Every instance still owns its own Mesh, destroyed with it.
 */
using UnityEngine;
using System.Collections.Generic;

[RequireComponent (typeof (MeshFilter))]
[RequireComponent (typeof (MeshRenderer))]
public class ButterflyScript : MonoBehaviour {
	static int[] animationIndices;
	Mesh mesh;
	int currentAnimationIndex = 0;
	/// <summary>
	/// Twelve frames at 0.05 s make one flap take 0.6 s.
	/// </summary>
	float frameLength = .05f; // amount of time each frame, in seconds

	float frameTimeLeft;

	public enum ActionType { Hover, MoveCycle }
	public ActionType action;
	public float hoverHeight;
	public float hoverTime;

	public float angle = 10f;

	public List<Vector3> rawPath = new List<Vector3>();
	[HideInInspector]
	public List<Vector3> smoothPath = new List<Vector3>();
	public float loopPeriod; // in seconds

	BSpline3DAccess splineAccess;

	Vector3 initialPosition;

	void Awake () {
		initialPosition = transform.localPosition;

		mesh = new Mesh ();
		GetComponent<MeshFilter> ().mesh = mesh;

		build ();
	}
	public static void DebugPath (List<Vector3> input, Color color, float time) {
		for (int i = 0; i < (input.Count - 1); i++) {
			Debug.DrawLine (input [i], input [i + 1], color, time, false);
		}
		// Closes the loop back to the first point; an empty list throws here.
		Debug.DrawLine (input [input.Count - 1], input [0], color, time, false);
	}

	protected void OnDestroy() {
		if (mesh) {
			Destroy(mesh);
		}
	}

	static ButterflyVertices[] vertices = null;
	private class ButterflyVertices {
		public Vector3[] meshVertices;
	}

	/// <summary>
	/// Six vertices: two at the body line (x = y = 0) and two wing tips per side at distance 11/16,
	/// lifted by angle, at z = ±w/2, all scaled by 0.2.
	/// </summary>
	Vector3[] getVerticesByAngle(float angle) {
		// 0 is straight forward
		float offset = 11f / 16 * 1;
		float w = 1f;
		float scale = .2f;
				
		float halfw = w / 2;
		return new Vector3[] {new Vector3(Mathf.Cos(Mathf.PI - angle) * offset, Mathf.Sin(Mathf.PI - angle) * offset, -halfw) * scale,
			new Vector3(                    0, 0, -halfw) * scale, 			// 1 left bottom
			new Vector3(Mathf.Cos(angle) * offset, Mathf.Sin(angle) * offset, -halfw) * scale, 	// 2 right bottom
			new Vector3(Mathf.Cos(angle) * offset, Mathf.Sin(angle) * offset,  halfw) * scale, 	// 3 right top
			new Vector3(                    0, 0,  halfw) * scale, 			// 4 left top
			new Vector3(Mathf.Cos(Mathf.PI - angle) * offset, Mathf.Sin(Mathf.PI - angle) * offset,  halfw) * scale};

	}

	void build () {
		if (vertices == null) {
			vertices = new ButterflyVertices[7];
			vertices [0] = new ButterflyVertices ();
			vertices [0].meshVertices = getVerticesByAngle (0);

			vertices [1] = new ButterflyVertices ();
			// Poses 1–3 raise the wings by 25°, 50° and 75°; poses 4–6 lower them by the same
			// amounts.
			vertices [1].meshVertices = getVerticesByAngle (12.5f * Mathf.Deg2Rad * 2);

			vertices [2] = new ButterflyVertices ();
			vertices [2].meshVertices = getVerticesByAngle (12.5f * Mathf.Deg2Rad * 4);

			vertices [3] = new ButterflyVertices ();
			vertices [3].meshVertices = getVerticesByAngle (12.5f * Mathf.Deg2Rad * 6);


			vertices [4] = new ButterflyVertices ();
			vertices [4].meshVertices = getVerticesByAngle (-12.5f * Mathf.Deg2Rad * 2);
			vertices [5] = new ButterflyVertices ();
			vertices [5].meshVertices = getVerticesByAngle (-12.5f * Mathf.Deg2Rad * 4);

			vertices [6] = new ButterflyVertices ();
			vertices [6].meshVertices = getVerticesByAngle (-12.5f * Mathf.Deg2Rad * 6);
		}

		if (animationIndices == null) {
			// Up from flat to 75° and back, then down to -75° and back.
			animationIndices = new int[] {0, 1, 2, 3, 2, 1, 0, 4, 5, 6, 5, 4}; 
		}

		Vector2[] UVs = new Vector2[] {
						new Vector2 (1, 1), // top right
						new Vector2 (0, 1), // top left
						new Vector2 (1, 1), // bottom right
						new Vector2 (1, 0), // bottom
						new Vector2 (0, 0), // left
						new Vector2 (1, 0), // right
		};

		// Each wing is listed with both windings so it shows from above and below.
		int[] triangles = new int[] {0, 1, 4, 0, 4, 5, 
			1, 2, 3, 1, 3, 4, // right wing
			0, 4, 1, 0, 5, 4, 
			1, 3, 2, 1, 4, 3}; // left wing
		
		if (mesh != null) {
			mesh.Clear ();
			
			mesh.vertices = vertices [0].meshVertices;
			mesh.uv = UVs;
			mesh.triangles = triangles;
		}

		if (action == ActionType.MoveCycle && smoothPath.Count > 2) {
			// The spline is only built here in Awake, so smoothPath needs more than two points by
			// then; otherwise the butterfly never moves along a path.
			splineAccess = new BSpline3DAccess (smoothPath, loopPeriod);
		}
	}

	void Update () {
		if (mesh != null && vertices != null && animationIndices != null) {
			if (action == ActionType.Hover) {
				// Uses real time since startup, so the bob keeps going when the time scale
				// changes.
				transform.localPosition = initialPosition + new Vector3 (0, Mathf.Sin(Time.realtimeSinceStartup * hoverTime) * hoverHeight, 0);
			}

			frameTimeLeft -= Time.deltaTime;
			
			// A long frame advances several animation frames at once instead of falling behind.
			while (frameTimeLeft < 0) {
				frameTimeLeft += frameLength;
				currentAnimationIndex = (currentAnimationIndex + 1) % animationIndices.Length;
			}
			mesh.vertices = vertices [animationIndices [currentAnimationIndex]].meshVertices;
		}
		if (splineAccess != null) {
			splineAccess.Update (Time.deltaTime);
			
			transform.localPosition = splineAccess.GetPosition ();
			bool fakeFoundDirection;
			Vector3 dir = splineAccess.GetRotation (out fakeFoundDirection);
		
			// The mesh's body lies along z with wings in x/y, so it is pitched 90° plus angle
			// after facing the spline direction.
			transform.localRotation = Quaternion.LookRotation (dir) * Quaternion.Euler (90 + angle, 0, 0);
		}
	}
}
