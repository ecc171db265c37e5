// Stand-in for the engine: GameObject, holder of a Transform and components.
using System;
using System.Collections.Generic;

namespace UnityEngine
{
	public sealed class GameObject : Object
	{
		internal readonly List<Component> m_Components = new List<Component>();
		internal Transform m_Transform;
		internal bool m_ActiveSelf = true;
		internal bool m_IsAsset;
		internal bool m_DontDestroyOnLoad;
		string m_Tag = "Untagged";

		public GameObject(string name) : this(name, false) { }

		internal GameObject(string name, bool asset)
		{
			this.name = name;
			m_IsAsset = asset;
			m_Transform = new Transform();
			m_Transform.m_GameObject = this;
			m_Components.Add(m_Transform);
			if (!asset) Loop.Register(this);
		}

		public GameObject gameObject { get { return this; } }
		public Transform transform { get { return m_Transform; } }
		/// <summary>
		/// This stub takes any int, while Unity only accepts layers 0 to 31.
		/// </summary>
		public int layer { get; set; }
		/// <summary>
		/// This stub takes any string as a tag and turns null into Untagged, while Unity only
		/// accepts tags defined in the project's tag list.
		/// </summary>
		public string tag { get { return m_Tag; } set { m_Tag = value ?? "Untagged"; } }

		public bool activeSelf { get { return m_ActiveSelf; } }

		public bool activeInHierarchy
		{
			get
			{
				for (Transform t = m_Transform; (object)t != null; t = t.m_Parent)
				{
					if (!t.m_GameObject.m_ActiveSelf) return false;
				}
				return true;
			}
		}

		public bool active
		{
			get { return activeInHierarchy; }
			set { SetActive(value); }
		}

		public void SetActive(bool value)
		{
			if (m_ActiveSelf == value) return;
			Loop.ChangeActive(this, () => m_ActiveSelf = value);
		}

		public void SetActiveRecursively(bool state)
		{
			Loop.ChangeActive(this, () => SetSelfRecursive(m_Transform, state));
		}

		static void SetSelfRecursive(Transform t, bool state)
		{
			t.m_GameObject.m_ActiveSelf = state;
			foreach (Transform c in t.m_Children) SetSelfRecursive(c, state);
		}

		public Component AddComponent(Type componentType)
		{
			return Loop.AddComponent(this, componentType, true);
		}

		public T AddComponent<T>() where T : Component
		{
			return (T)AddComponent(typeof(T));
		}

		public Component GetComponent(Type type)
		{
			foreach (Component c in m_Components)
			{
				if (IsAlive(c) && type.IsInstanceOfType(c)) return c;
			}
			return null;
		}

		public T GetComponent<T>()
		{
			foreach (Component c in m_Components)
			{
				if (IsAlive(c) && c is T found) return found;
			}
			return default(T);
		}

		public Component GetComponent(string type)
		{
			foreach (Component c in m_Components)
			{
				if (IsAlive(c) && (c.GetType().Name == type || c.GetType().FullName == type)) return c;
			}
			return null;
		}

		public Component[] GetComponents(Type type)
		{
			List<Component> result = new List<Component>();
			foreach (Component c in m_Components)
			{
				if (IsAlive(c) && type.IsInstanceOfType(c)) result.Add(c);
			}
			return result.ToArray();
		}

		public T[] GetComponents<T>()
		{
			List<T> result = new List<T>();
			foreach (Component c in m_Components)
			{
				if (IsAlive(c) && c is T found) result.Add(found);
			}
			return result.ToArray();
		}

		public Component GetComponentInChildren(Type type)
		{
			Component[] all = GetComponentsInChildren(type, false);
			return all.Length > 0 ? all[0] : null;
		}

		public T GetComponentInChildren<T>()
		{
			T[] all = GetComponentsInChildren<T>(false);
			return all.Length > 0 ? all[0] : default(T);
		}

		public Component[] GetComponentsInChildren(Type type) { return GetComponentsInChildren(type, false); }

		public Component[] GetComponentsInChildren(Type type, bool includeInactive)
		{
			List<Component> result = new List<Component>();
			CollectInChildren(m_Transform, type, includeInactive, result);
			return result.ToArray();
		}

		public T[] GetComponentsInChildren<T>() { return GetComponentsInChildren<T>(false); }

		public T[] GetComponentsInChildren<T>(bool includeInactive)
		{
			List<Component> found = new List<Component>();
			CollectInChildren(m_Transform, typeof(T), includeInactive, found);
			T[] result = new T[found.Count];
			for (int i = 0; i < found.Count; i++) result[i] = (T)(object)found[i];
			return result;
		}

		static void CollectInChildren(Transform t, Type type, bool includeInactive, List<Component> result)
		{
			GameObject go = t.m_GameObject;
			if (!IsAlive(go)) return;
			if (includeInactive || go.activeInHierarchy)
			{
				foreach (Component c in go.m_Components)
				{
					if (IsAlive(c) && type.IsInstanceOfType(c)) result.Add(c);
				}
			}
			foreach (Transform child in t.m_Children.ToArray()) CollectInChildren(child, type, includeInactive, result);
		}


		public void SendMessage(string methodName) { SendMessage(methodName, null, SendMessageOptions.RequireReceiver); }
		public void SendMessage(string methodName, object value) { SendMessage(methodName, value, SendMessageOptions.RequireReceiver); }
		public void SendMessage(string methodName, SendMessageOptions options) { SendMessage(methodName, null, options); }
		public void SendMessage(string methodName, object value, SendMessageOptions options)
		{
			bool received = Messages.Send(this, methodName, value);
			if (!received && options == SendMessageOptions.RequireReceiver)
			{
				Debug.LogError("SendMessage " + methodName + " has no receiver!");
			}
		}

		public Camera camera { get { return GetComponent<Camera>(); } }
		public Renderer renderer { get { return GetComponent<Renderer>(); } }
		public Collider collider { get { return GetComponent<Collider>(); } }
		public Animation animation { get { return GetComponent<Animation>(); } }
		public AudioSource audio { get { return GetComponent<AudioSource>(); } }
		public ParticleEmitter particleEmitter { get { return GetComponent<ParticleEmitter>(); } }

		public static GameObject Find(string name)
		{
			return Loop.Find(name);
		}


		public static GameObject[] FindGameObjectsWithTag(string tag)
		{
			List<GameObject> result = new List<GameObject>();
			foreach (GameObject go in Loop.SceneObjects())
			{
				// A tag that is not defined returns an empty array in this stub, unlike Unity,
				// which throws for a tag that is not in the project's tag list.
				if (go.m_Tag == tag && go.activeInHierarchy) result.Add(go);
			}
			return result.ToArray();
		}
	}

	public enum SendMessageOptions
	{
		RequireReceiver,
		DontRequireReceiver
	}
}
