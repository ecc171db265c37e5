// Stand-in for the engine: Camera, with the orthographic (and perspective) math over the screen; it draws nothing.
namespace UnityEngine
{
	public sealed class Camera : Behaviour
	{
		internal Matrix4x4? m_CustomProjection;

		/// <summary>
		/// A new camera is orthographic in this stub, while a camera newly added in Unity is
		/// perspective.
		/// </summary>
		internal bool orthographic { get; set; } = true;
		public float orthographicSize { get; set; } = 5f;
		internal float fieldOfView { get; set; } = 60f;
		internal float nearClipPlane { get; set; } = 0.3f;
		internal float farClipPlane { get; set; } = 1000f;
		public float depth { get; set; }
		public Rect rect { get; set; } = new Rect(0f, 0f, 1f, 1f);
		public RenderTexture targetTexture { get; set; }
		public TransparencySortMode transparencySortMode { get; set; }

		public static Camera main
		{
			get
			{
				foreach (GameObject go in GameObject.FindGameObjectsWithTag("MainCamera"))
				{
					Camera c = go.GetComponent<Camera>();
					if (c != null && c.enabled) return c;
				}
				return null;
			}
		}

		float TargetWidth { get { return targetTexture != null ? targetTexture.width : Screen.width; } }
		float TargetHeight { get { return targetTexture != null ? targetTexture.height : Screen.height; } }

		internal Rect pixelRect
		{
			get
			{
				Rect r = rect;
				float w = TargetWidth, h = TargetHeight;
				return new Rect(r.x * w, r.y * h, r.width * w, r.height * h);
			}
		}

		public float aspect { get { Rect p = pixelRect; return p.height != 0f ? p.width / p.height : 1f; } }

		public Matrix4x4 projectionMatrix
		{
			get
			{
				if (m_CustomProjection.HasValue) return m_CustomProjection.Value;
				if (orthographic)
				{
					float h = orthographicSize, w = h * aspect;
					return Matrix4x4.Ortho(-w, w, -h, h, nearClipPlane, farClipPlane);
				}
				return Matrix4x4.Perspective(fieldOfView, aspect, nearClipPlane, farClipPlane);
			}
			set { m_CustomProjection = value; }
		}

		public void ResetProjectionMatrix() { m_CustomProjection = null; }

		// Nothing is drawn; the scripts on the camera get their render messages as the engine sends them.
		public void Render()
		{
			Messages.Send(gameObject, "OnPreRender", null);
			Messages.Send(gameObject, "OnPostRender", null);
		}

		Vector3 ToCamera(Vector3 world)
		{
			Transform t = transform;
			return Quaternion.Inverse(t.rotation) * (world - t.position);
		}

		Vector3 FromCamera(Vector3 local)
		{
			Transform t = transform;
			return t.position + t.rotation * local;
		}

		public Vector3 WorldToViewportPoint(Vector3 position)
		{
			Vector3 p = ToCamera(position);
			if (orthographic)
			{
				float h = orthographicSize, w = h * aspect;
				return new Vector3((p.x / w + 1f) * 0.5f, (p.y / h + 1f) * 0.5f, p.z);
			}
			float th = Mathf.Tan(fieldOfView * Mathf.Deg2Rad * 0.5f);
			float z = p.z != 0f ? p.z : 1E-06f;
			return new Vector3((p.x / (z * th * aspect) + 1f) * 0.5f, (p.y / (z * th) + 1f) * 0.5f, p.z);
		}

		internal Vector3 ViewportToWorldPoint(Vector3 position)
		{
			float x = position.x * 2f - 1f, y = position.y * 2f - 1f;
			if (orthographic)
			{
				float h = orthographicSize, w = h * aspect;
				return FromCamera(new Vector3(x * w, y * h, position.z));
			}
			float th = Mathf.Tan(fieldOfView * Mathf.Deg2Rad * 0.5f);
			return FromCamera(new Vector3(x * position.z * th * aspect, y * position.z * th, position.z));
		}

		internal Vector3 ViewportToScreenPoint(Vector3 position)
		{
			Rect p = pixelRect;
			return new Vector3(p.x + position.x * p.width, p.y + position.y * p.height, position.z);
		}

		internal Vector3 ScreenToViewportPoint(Vector3 position)
		{
			Rect p = pixelRect;
			return new Vector3(p.width != 0f ? (position.x - p.x) / p.width : 0f, p.height != 0f ? (position.y - p.y) / p.height : 0f, position.z);
		}

		public Vector3 WorldToScreenPoint(Vector3 position) { return ViewportToScreenPoint(WorldToViewportPoint(position)); }

		internal Ray ViewportPointToRay(Vector3 position)
		{
			if (orthographic)
			{
				Vector3 origin = ViewportToWorldPoint(new Vector3(position.x, position.y, nearClipPlane));
				return new Ray(origin, transform.forward);
			}
			Vector3 near = ViewportToWorldPoint(new Vector3(position.x, position.y, nearClipPlane));
			return new Ray(transform.position, near - transform.position);
		}

		public Ray ScreenPointToRay(Vector3 position) { return ViewportPointToRay(ScreenToViewportPoint(position)); }
	}

	public enum TransparencySortMode
	{
		Default,
		Perspective,
		Orthographic
	}
}
