// Stand-in for the engine: Object, the base of everything the engine owns.
using System;
using System.Collections.Generic;
using System.Threading;

namespace UnityEngine
{
	public class Object
	{
		static int s_NextId;

		internal int m_InstanceID = Interlocked.Increment(ref s_NextId);
		internal bool m_Destroyed;
		string m_Name;

		public virtual string name
		{
			get { return m_Name ?? ""; }
			set { m_Name = value; }
		}



		internal static bool IsAlive(Object o) { return (object)o != null && !o.m_Destroyed; }

		public static implicit operator bool(Object exists) { return IsAlive(exists); }

		public static bool operator ==(Object x, Object y)
		{
			bool xNull = (object)x == null, yNull = (object)y == null;
			if (xNull && yNull) return true;
			if (yNull) return !IsAlive(x);
			if (xNull) return !IsAlive(y);
			return ReferenceEquals(x, y);
		}

		public static bool operator !=(Object x, Object y) { return !(x == y); }

		public override bool Equals(object other)
		{
			Object o = other as Object;
			if (o == null && other != null && !(other is Object)) return false;
			return this == o;
		}

		public override int GetHashCode() { return m_InstanceID; }

		public override string ToString() { return name + " (" + GetType().FullName + ")"; }

		public static void Destroy(Object obj) { Destroy(obj, 0f); }
		public static void Destroy(Object obj, float t)
		{
			if (!IsAlive(obj)) return;
			Loop.ScheduleDestroy(obj, t);
		}

		public static void DestroyImmediate(Object obj) { DestroyImmediate(obj, false); }
		/// <summary>
		/// allowDestroyingAssets is ignored here; Unity refuses to destroy an asset unless it is
		/// true and logs an error instead.
		/// </summary>
		public static void DestroyImmediate(Object obj, bool allowDestroyingAssets)
		{
			if (!IsAlive(obj)) return;
			Loop.DestroyNow(obj);
		}


		public static void DontDestroyOnLoad(Object target)
		{
			GameObject go = target as GameObject;
			if ((object)go == null && target is Component) go = ((Component)target).gameObject;
			// Here a child GameObject marks its root instead; Unity applies DontDestroyOnLoad only
			// to root objects and warns for a child.
			if ((object)go != null) go.transform.root.gameObject.m_DontDestroyOnLoad = true;
		}

		public static Object Instantiate(Object original)
		{
			return Cloner.Clone(original, null, null);
		}

		public static Object Instantiate(Object original, Vector3 position, Quaternion rotation)
		{
			return Cloner.Clone(original, position, rotation);
		}

		public static T Instantiate<T>(T original) where T : Object
		{
			return (T)Cloner.Clone(original, null, null);
		}

		public static Object FindObjectOfType(Type type)
		{
			Object[] all = FindObjectsOfType(type);
			return all.Length > 0 ? all[0] : null;
		}

		public static T FindObjectOfType<T>() where T : Object
		{
			return (T)FindObjectOfType(typeof(T));
		}

		public static Object[] FindObjectsOfType(Type type)
		{
			List<Object> result = new List<Object>();
			foreach (GameObject go in Loop.SceneObjects())
			{
				if (!go.activeInHierarchy) continue;
				if (type.IsInstanceOfType(go)) result.Add(go);
				foreach (Component c in go.m_Components)
				{
					if (IsAlive(c) && type.IsInstanceOfType(c)) result.Add(c);
				}
			}
			return result.ToArray();
		}

		public static T[] FindObjectsOfType<T>() where T : Object
		{
			Object[] all = FindObjectsOfType(typeof(T));
			T[] result = new T[all.Length];
			for (int i = 0; i < all.Length; i++) result[i] = (T)all[i];
			return result;
		}

		internal virtual Object CloneAsset()
		{
			Object copy = (Object)MemberwiseClone();
			copy.m_InstanceID = Interlocked.Increment(ref s_NextId);
			return copy;
		}
	}
}
