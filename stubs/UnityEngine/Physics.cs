// Stand-in for the engine: Physics.Raycast against the colliders' boxes.
using System.Collections.Generic;

namespace UnityEngine
{
	public static class Physics
	{
		const int IgnoreRaycastLayer = 4;
		const int DefaultRaycastLayers = ~IgnoreRaycastLayer;

		public static bool Raycast(Ray ray) { RaycastHit h; return Raycast(ray, out h, Mathf.Infinity, DefaultRaycastLayers); }
		public static bool Raycast(Ray ray, float distance) { RaycastHit h; return Raycast(ray, out h, distance, DefaultRaycastLayers); }
		public static bool Raycast(Ray ray, float distance, int layerMask) { RaycastHit h; return Raycast(ray, out h, distance, layerMask); }
		public static bool Raycast(Ray ray, out RaycastHit hitInfo) { return Raycast(ray, out hitInfo, Mathf.Infinity, DefaultRaycastLayers); }
		public static bool Raycast(Ray ray, out RaycastHit hitInfo, float distance) { return Raycast(ray, out hitInfo, distance, DefaultRaycastLayers); }
		public static bool Raycast(Vector3 origin, Vector3 direction) { RaycastHit h; return Raycast(new Ray(origin, direction), out h, Mathf.Infinity, DefaultRaycastLayers); }
		public static bool Raycast(Vector3 origin, Vector3 direction, float distance) { RaycastHit h; return Raycast(new Ray(origin, direction), out h, distance, DefaultRaycastLayers); }
		public static bool Raycast(Vector3 origin, Vector3 direction, float distance, int layerMask) { RaycastHit h; return Raycast(new Ray(origin, direction), out h, distance, layerMask); }
		public static bool Raycast(Vector3 origin, Vector3 direction, out RaycastHit hitInfo) { return Raycast(new Ray(origin, direction), out hitInfo, Mathf.Infinity, DefaultRaycastLayers); }
		public static bool Raycast(Vector3 origin, Vector3 direction, out RaycastHit hitInfo, float distance) { return Raycast(new Ray(origin, direction), out hitInfo, distance, DefaultRaycastLayers); }
		public static bool Raycast(Vector3 origin, Vector3 direction, out RaycastHit hitInfo, float distance, int layerMask) { return Raycast(new Ray(origin, direction), out hitInfo, distance, layerMask); }

		public static bool Raycast(Ray ray, out RaycastHit hitInfo, float distance, int layerMask)
		{
			RaycastHit[] all = RaycastAll(ray, distance, layerMask);
			if (all.Length == 0) { hitInfo = new RaycastHit(); return false; }
			hitInfo = all[0];
			return true;
		}

		// Every hit, nearest first.
		static RaycastHit[] RaycastAll(Ray ray, float distance, int layerMask)
		{
			List<RaycastHit> hits = new List<RaycastHit>();
			foreach (Object o in Object.FindObjectsOfType(typeof(Collider)))
			{
				Collider c = (Collider)o;
				if (!c.enabled || ((1 << c.gameObject.layer) & layerMask) == 0) continue;
				RaycastHit hit;
				if (RaycastCollider(c, ray, distance, out hit)) hits.Add(hit);
			}
			hits.Sort((a, b) => a.distance.CompareTo(b.distance));
			return hits.ToArray();
		}

		internal static bool RaycastCollider(Collider c, Ray ray, float maxDistance, out RaycastHit hit)
		{
			hit = new RaycastHit();
			Vector3 center, size;
			if (!c.LocalBox(out center, out size)) return false;
			Matrix4x4 toLocal = c.transform.worldToLocalMatrix;
			Vector3 o = toLocal.MultiplyPoint3x4(ray.origin) - center;
			Vector3 d = toLocal.MultiplyVector(ray.direction);
			Vector3 e = size * 0.5f;
			float tmin = 0f, tmax = maxDistance;
			int axis = -1;
			for (int i = 0; i < 3; i++)
			{
				float ext = Mathf.Abs(e[i]);
				if (Mathf.Abs(d[i]) < 1E-12f)
				{
					if (o[i] < -ext || o[i] > ext) return false;
					continue;
				}
				float t1 = (-ext - o[i]) / d[i], t2 = (ext - o[i]) / d[i];
				if (t1 > t2) { float t = t1; t1 = t2; t2 = t; }
				if (t1 > tmin) { tmin = t1; axis = i; }
				if (t2 < tmax) tmax = t2;
				if (tmin > tmax) return false;
			}
			// A ray that starts inside the box is reported here at distance 0 with a zero normal;
			// Unity does not report a collider that contains the ray's origin.
			hit.m_Distance = tmin;
			hit.m_Point = ray.GetPoint(tmin);
			Vector3 n = Vector3.zero;
			if (axis >= 0) n[axis] = d[axis] > 0f ? -1f : 1f;
			hit.m_Normal = c.transform.TransformDirection(n).normalized;
			hit.m_Collider = c;
			return true;
		}
	}
}
