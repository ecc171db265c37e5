// Stand-in for the engine: Collider, BoxCollider, MeshCollider and Rigidbody; shapes kept for Physics.Raycast.
namespace UnityEngine
{
	public class Collider : Component
	{
		public bool enabled { get; set; } = true;

		// The collider's box in its own space, or false when it has no shape.
		internal virtual bool LocalBox(out Vector3 center, out Vector3 size)
		{
			center = Vector3.zero;
			size = Vector3.zero;
			return false;
		}

		public Bounds bounds
		{
			get
			{
				Vector3 c, s;
				// Unity gives an empty box for a disabled collider or an inactive object; this
				// stub measures the box whatever enabled is.
				if (!LocalBox(out c, out s)) return new Bounds(transform.position, Vector3.zero);
				Bounds b = new Bounds(transform.TransformPoint(c), Vector3.zero);
				Vector3 e = s * 0.5f;
				for (int i = 0; i < 8; i++)
				{
					b.Encapsulate(transform.TransformPoint(c + new Vector3((i & 1) != 0 ? e.x : -e.x, (i & 2) != 0 ? e.y : -e.y, (i & 4) != 0 ? e.z : -e.z)));
				}
				return b;
			}
		}

		public bool Raycast(Ray ray, out RaycastHit hitInfo, float distance)
		{
			return Physics.RaycastCollider(this, ray, distance, out hitInfo);
		}
	}

	public sealed class BoxCollider : Collider
	{
		public Vector3 center { get; set; } = Vector3.zero;
		public Vector3 size { get; set; } = Vector3.one;
		public Vector3 extents { get { return size * 0.5f; } set { size = value * 2f; } }

		internal override bool LocalBox(out Vector3 c, out Vector3 s)
		{
			c = center;
			s = size;
			return true;
		}
	}

	public sealed class MeshCollider : Collider
	{
		public Mesh sharedMesh { get; set; }

		// The mesh's bounding box stands for the mesh.
		internal override bool LocalBox(out Vector3 c, out Vector3 s)
		{
			if (sharedMesh == null) { c = Vector3.zero; s = Vector3.zero; return false; }
			Bounds b = sharedMesh.bounds;
			c = b.center;
			s = b.size;
			return true;
		}
	}

	public sealed class Rigidbody : Component
	{
		public bool isKinematic { get; set; }
		public bool useGravity { get; set; } = true;
		public Vector3 velocity { get; set; }
	}
}
