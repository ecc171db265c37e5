// Stand-in for the engine: Transform, position, rotation, scale and the parent/child hierarchy.
using System.Collections;
using System.Collections.Generic;

namespace UnityEngine
{
	public class Transform : Component, IEnumerable
	{
		internal Vector3 m_LocalPosition = Vector3.zero;
		internal Quaternion m_LocalRotation = Quaternion.identity;
		internal Vector3 m_LocalScale = Vector3.one;
		internal Transform m_Parent;
		internal readonly List<Transform> m_Children = new List<Transform>();

		internal Transform() { }

		public Vector3 localPosition { get { return m_LocalPosition; } set { m_LocalPosition = value; } }
		public Quaternion localRotation { get { return m_LocalRotation; } set { m_LocalRotation = value; } }
		public Vector3 localScale { get { return m_LocalScale; } set { m_LocalScale = value; } }

		public Vector3 position
		{
			get { return (object)m_Parent == null ? m_LocalPosition : m_Parent.localToWorldMatrix.MultiplyPoint3x4(m_LocalPosition); }
			set { m_LocalPosition = (object)m_Parent == null ? value : m_Parent.worldToLocalMatrix.MultiplyPoint3x4(value); }
		}

		public Quaternion rotation
		{
			get { return (object)m_Parent == null ? m_LocalRotation : m_Parent.rotation * m_LocalRotation; }
			set { m_LocalRotation = (object)m_Parent == null ? value : Quaternion.Inverse(m_Parent.rotation) * value; }
		}

		public Vector3 eulerAngles
		{
			get { return rotation.eulerAngles; }
			set { rotation = Quaternion.Euler(value); }
		}

		public Vector3 lossyScale
		{
			get { return (object)m_Parent == null ? m_LocalScale : Vector3.Scale(m_Parent.lossyScale, m_LocalScale); }
		}

		public Vector3 right { get { return rotation * Vector3.right; } set { rotation = Quaternion.FromToRotation(Vector3.right, value); } }
		public Vector3 up { get { return rotation * Vector3.up; } set { rotation = Quaternion.FromToRotation(Vector3.up, value); } }
		public Vector3 forward { get { return rotation * Vector3.forward; } set { rotation = Quaternion.LookRotation(value); } }

		/// <summary>
		/// Public in Unity, internal here, as is worldToLocalMatrix.
		/// </summary>
		internal Matrix4x4 localToWorldMatrix
		{
			get
			{
				Matrix4x4 local = Matrix4x4.TRS(m_LocalPosition, m_LocalRotation, m_LocalScale);
				return (object)m_Parent == null ? local : m_Parent.localToWorldMatrix * local;
			}
		}

		internal Matrix4x4 worldToLocalMatrix { get { return localToWorldMatrix.inverse; } }

		public Transform parent
		{
			get { return m_Parent; }
			set { SetParent(value, true); }
		}


		/// <summary>
		/// Public in Unity; here code outside this assembly reaches it only through the parent
		/// setter.
		/// </summary>
		internal void SetParent(Transform parent, bool worldPositionStays)
		{
			if ((object)parent == (object)m_Parent) return;
			for (Transform p = parent; (object)p != null; p = p.m_Parent)
			{
				if ((object)p == (object)this) return;
			}
			Vector3 pos = position;
			Quaternion rot = rotation;
			Vector3 scale = lossyScale;
			Loop.ChangeActive(m_GameObject, () =>
			{
				if ((object)m_Parent != null) m_Parent.m_Children.Remove(this);
				m_Parent = parent;
				if ((object)parent != null) parent.m_Children.Add(this);
			});
			if (worldPositionStays)
			{
				position = pos;
				rotation = rot;
				if ((object)m_Parent == null) m_LocalScale = scale;
				else
				{
					Vector3 ps = m_Parent.lossyScale;
					m_LocalScale = new Vector3(Div(scale.x, ps.x), Div(scale.y, ps.y), Div(scale.z, ps.z));
				}
			}
		}

		static float Div(float a, float b) { return b != 0f ? a / b : a; }

		public Transform root
		{
			get
			{
				Transform t = this;
				while ((object)t.m_Parent != null) t = t.m_Parent;
				return t;
			}
		}

		public int childCount { get { return m_Children.Count; } }

		/// <summary>
		/// A bad index throws ArgumentOutOfRangeException from the list here, where Unity throws a
		/// UnityException.
		/// </summary>
		public Transform GetChild(int index) { return m_Children[index]; }


		public Transform Find(string name)
		{
			Transform current = this;
			foreach (string part in name.Split('/'))
			{
				Transform next = null;
				foreach (Transform c in current.m_Children)
				{
					if (c.m_GameObject.name == part) { next = c; break; }
				}
				if ((object)next == null) return null;
				current = next;
			}
			return current;
		}


		public IEnumerator GetEnumerator() { return m_Children.ToArray().GetEnumerator(); }

		public void Translate(Vector3 translation) { Translate(translation, Space.Self); }
		public void Translate(Vector3 translation, Space relativeTo)
		{
			if (relativeTo == Space.World) position += translation;
			else position += TransformDirection(translation);
		}
		public void Translate(float x, float y, float z) { Translate(new Vector3(x, y, z), Space.Self); }
		public void Translate(float x, float y, float z, Space relativeTo) { Translate(new Vector3(x, y, z), relativeTo); }
		public void Translate(Vector3 translation, Transform relativeTo)
		{
			if ((object)relativeTo != null) position += relativeTo.TransformDirection(translation);
			else position += translation;
		}

		public void Rotate(Vector3 eulerAngles) { Rotate(eulerAngles, Space.Self); }
		public void Rotate(Vector3 eulerAngles, Space relativeTo)
		{
			Quaternion q = Quaternion.Euler(eulerAngles);
			if (relativeTo == Space.Self) m_LocalRotation = m_LocalRotation * q;
			else rotation = q * rotation;
		}
		public void Rotate(float x, float y, float z) { Rotate(new Vector3(x, y, z), Space.Self); }
		public void Rotate(float x, float y, float z, Space relativeTo) { Rotate(new Vector3(x, y, z), relativeTo); }
		public void Rotate(Vector3 axis, float angle) { Rotate(axis, angle, Space.Self); }
		public void Rotate(Vector3 axis, float angle, Space relativeTo)
		{
			if (relativeTo == Space.Self) m_LocalRotation = m_LocalRotation * Quaternion.AngleAxis(angle, axis);
			else rotation = Quaternion.AngleAxis(angle, axis) * rotation;
		}

		public void LookAt(Transform target) { LookAt(target.position, Vector3.up); }
		public void LookAt(Transform target, Vector3 worldUp) { LookAt(target.position, worldUp); }
		public void LookAt(Vector3 worldPosition) { LookAt(worldPosition, Vector3.up); }
		public void LookAt(Vector3 worldPosition, Vector3 worldUp)
		{
			Vector3 dir = worldPosition - position;
			if (dir.sqrMagnitude > 1E-10f) rotation = Quaternion.LookRotation(dir, worldUp);
		}

		public Vector3 TransformPoint(Vector3 position) { return localToWorldMatrix.MultiplyPoint3x4(position); }
		public Vector3 TransformPoint(float x, float y, float z) { return TransformPoint(new Vector3(x, y, z)); }
		public Vector3 InverseTransformPoint(Vector3 position) { return worldToLocalMatrix.MultiplyPoint3x4(position); }
		public Vector3 InverseTransformPoint(float x, float y, float z) { return InverseTransformPoint(new Vector3(x, y, z)); }
		public Vector3 TransformDirection(Vector3 direction) { return rotation * direction; }
		public Vector3 TransformDirection(float x, float y, float z) { return TransformDirection(new Vector3(x, y, z)); }
	}

	public enum Space
	{
		World,
		Self
	}
}
