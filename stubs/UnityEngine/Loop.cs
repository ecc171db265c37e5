// Stand-in for the engine: the world's state and the frame loop that runs the scripts.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Reflection;

namespace UnityEngine
{
	internal static class Loop
	{
		sealed class InvokeEntry
		{
			public MonoBehaviour owner;
			public string name;
			public float time;
			public float repeat;
			public bool cancelled;
		}

		sealed class PendingDestroy
		{
			public Object obj;
			public float time;
		}

		static readonly List<GameObject> s_Objects = new List<GameObject>();
		static readonly List<MonoBehaviour> s_Behaviours = new List<MonoBehaviour>();
		static readonly List<Coroutine> s_Coroutines = new List<Coroutine>();
		static readonly List<InvokeEntry> s_Invokes = new List<InvokeEntry>();
		static readonly List<PendingDestroy> s_Destroys = new List<PendingDestroy>();
		static readonly List<AsyncOperation> s_LevelLoads = new List<AsyncOperation>();
		static bool s_InEndOfFrame;

		// ---- objects ----

		internal static void Register(GameObject go) { s_Objects.Add(go); }

		internal static GameObject[] SceneObjects()
		{
			s_Objects.RemoveAll(g => !Object.IsAlive(g));
			return s_Objects.ToArray();
		}

		internal static Component AddComponent(GameObject go, Type type, bool runMessages, bool addRequired = true)
		{
			if (type == null || !typeof(Component).IsAssignableFrom(type) || type.IsAbstract || type == typeof(Transform))
			{
				Debug.LogError("AddComponent asking for invalid type " + type);
				return null;
			}
			foreach (RequireComponent req in addRequired ? type.GetCustomAttributes(typeof(RequireComponent), true) : new object[0])
			{
				foreach (Type t in new[] { req.m_Type0, req.m_Type1, req.m_Type2 })
				{
					if (t != null && go.GetComponent(t) == null && !t.IsAbstract) AddComponent(go, t, runMessages);
				}
			}
			Component c = (Component)Activator.CreateInstance(type, true);
			c.m_GameObject = go;
			go.m_Components.Add(c);
			MonoBehaviour mb = c as MonoBehaviour;
			if ((object)mb != null && !go.m_IsAsset) s_Behaviours.Add(mb);
			if (runMessages && !go.m_IsAsset && go.activeInHierarchy) Awaken(c);
			return c;
		}

		static void Awaken(Component c)
		{
			MonoBehaviour mb = c as MonoBehaviour;
			if ((object)mb == null || mb.m_Awoken || !Object.IsAlive(mb)) return;
			mb.m_Awoken = true;
			Messages.Call(mb, "Awake");
			if (Object.IsAlive(mb) && mb.m_Enabled && mb.m_GameObject.activeInHierarchy) Messages.Call(mb, "OnEnable");
		}

		// Runs Awake/OnEnable on a fresh tree (after Instantiate has filled its fields).
		internal static void AwakenTree(GameObject root)
		{
			List<GameObject> nodes = new List<GameObject>();
			CollectTree(root.m_Transform, nodes);
			foreach (GameObject go in nodes)
			{
				if (!Object.IsAlive(go) || !go.activeInHierarchy) continue;
				foreach (Component c in go.m_Components.ToArray()) Awaken(c);
			}
		}

		static void CollectTree(Transform t, List<GameObject> nodes)
		{
			nodes.Add(t.m_GameObject);
			foreach (Transform c in t.m_Children) CollectTree(c, nodes);
		}

		// Applies a change that may switch objects of the tree on or off, then sends the messages the switch causes.
		internal static void ChangeActive(GameObject go, Action change)
		{
			List<GameObject> nodes = new List<GameObject>();
			CollectTree(go.m_Transform, nodes);
			bool[] before = new bool[nodes.Count];
			for (int i = 0; i < nodes.Count; i++) before[i] = nodes[i].activeInHierarchy;
			change();
			if (go.m_IsAsset) return;
			for (int i = 0; i < nodes.Count; i++)
			{
				GameObject node = nodes[i];
				if (!Object.IsAlive(node)) continue;
				bool after = node.activeInHierarchy;
				if (after == before[i]) continue;
				foreach (Component c in node.m_Components.ToArray())
				{
					MonoBehaviour mb = c as MonoBehaviour;
					if (!Object.IsAlive(mb)) continue;
					if (after)
					{
						if (!mb.m_Awoken) Awaken(mb);
						else if (mb.m_Enabled) Messages.Call(mb, "OnEnable");
					}
					else
					{
						if (mb.m_Awoken && mb.m_Enabled) Messages.Call(mb, "OnDisable");
						StopCoroutines(mb, co => true);
					}
				}
			}
		}

		internal static void EnabledChanged(Behaviour b)
		{
			MonoBehaviour mb = b as MonoBehaviour;
			if ((object)mb == null || !mb.m_Awoken || (object)mb.m_GameObject == null || !mb.m_GameObject.activeInHierarchy) return;
			Messages.Call(mb, mb.m_Enabled ? "OnEnable" : "OnDisable");
		}

		internal static GameObject Find(string name)
		{
			if (name == null) return null;
			GameObject[] all = SceneObjects();
			if (name.IndexOf('/') < 0)
			{
				foreach (GameObject go in all)
				{
					if (go.name == name && go.activeInHierarchy) return go;
				}
				return null;
			}
			bool rooted = name.StartsWith("/");
			string[] parts = name.Trim('/').Split('/');
			foreach (GameObject go in all)
			{
				if (go.name != parts[parts.Length - 1] || !go.activeInHierarchy) continue;
				Transform t = go.m_Transform;
				bool ok = true;
				for (int i = parts.Length - 1; i >= 0; i--)
				{
					if ((object)t == null || t.m_GameObject.name != parts[i]) { ok = false; break; }
					t = t.m_Parent;
				}
				if (ok && (!rooted || (object)t == null)) return go;
			}
			return null;
		}

		// ---- destruction ----

		internal static void ScheduleDestroy(Object obj, float t)
		{
			s_Destroys.Add(new PendingDestroy { obj = obj, time = Time.time + t });
		}

		internal static void DestroyNow(Object obj)
		{
			if (!Object.IsAlive(obj)) return;
			GameObject go = obj as GameObject;
			if ((object)go != null) { DestroyGameObject(go); return; }
			if (obj is Transform)
			{
				Debug.LogError("Destroying the transform component is not allowed; destroy the GameObject instead.");
				return;
			}
			Component c = obj as Component;
			if ((object)c != null)
			{
				bool active = (object)c.m_GameObject != null && c.m_GameObject.activeInHierarchy;
				DestroyComponent(c, active);
				if ((object)c.m_GameObject != null) c.m_GameObject.m_Components.Remove(c);
				return;
			}
			obj.m_Destroyed = true;
		}

		static void DestroyGameObject(GameObject go)
		{
			if (!Object.IsAlive(go)) return;
			bool active = go.activeInHierarchy;
			foreach (Component c in go.m_Components.ToArray())
			{
				MonoBehaviour mb = c as MonoBehaviour;
				if (Object.IsAlive(mb) && mb.m_Awoken && mb.m_Enabled && active && !go.m_IsAsset) Messages.Call(mb, "OnDisable");
			}
			foreach (Transform child in go.m_Transform.m_Children.ToArray()) DestroyGameObject(child.m_GameObject);
			foreach (Component c in go.m_Components.ToArray())
			{
				if (!(c is Transform)) DestroyComponent(c, false);
			}
			Transform tr = go.m_Transform;
			if ((object)tr.m_Parent != null) tr.m_Parent.m_Children.Remove(tr);
			tr.m_Parent = null;
			tr.m_Destroyed = true;
			go.m_Destroyed = true;
			s_Objects.Remove(go);
		}

		static void DestroyComponent(Component c, bool sendDisable)
		{
			if (!Object.IsAlive(c)) return;
			MonoBehaviour mb = c as MonoBehaviour;
			if ((object)mb != null && mb.m_Awoken && !c.m_GameObject.m_IsAsset)
			{
				if (sendDisable && mb.m_Enabled) Messages.Call(mb, "OnDisable");
				Messages.Call(mb, "OnDestroy");
			}
			c.m_Destroyed = true;
			if ((object)mb != null)
			{
				StopCoroutines(mb, co => true);
				CancelInvoke(mb, null);
				s_Behaviours.Remove(mb);
			}
		}

		static void ProcessDestroys()
		{
			foreach (PendingDestroy p in s_Destroys.ToArray())
			{
				if (Time.time + 1E-06f < p.time) continue;
				s_Destroys.Remove(p);
				DestroyNow(p.obj);
			}
		}

		// ---- coroutines ----

		internal static Coroutine StartCoroutine(MonoBehaviour owner, IEnumerator routine, string methodName)
		{
			if ((object)owner.m_GameObject == null || !owner.m_GameObject.activeInHierarchy)
			{
				Debug.LogError("Coroutine couldn't be started because the the game object '" + owner.name + "' is inactive!");
				return null;
			}
			Coroutine c = new Coroutine();
			c.m_Owner = owner;
			c.m_Routine = routine;
			c.m_MethodName = methodName;
			c.m_Stack.Push(routine);
			s_Coroutines.Add(c);
			Step(c);
			return c;
		}

		static void Step(Coroutine c)
		{
			c.m_Wait = null;
			while (!c.m_Done)
			{
				if (c.m_Stack.Count == 0) { c.m_Done = true; return; }
				IEnumerator top = c.m_Stack.Peek();
				bool moved;
				try
				{
					moved = top.MoveNext();
				}
				catch (Exception e)
				{
					Debug.LogException(e);
					c.m_Done = true;
					return;
				}
				if (c.m_Done) return;
				if (!moved) { c.m_Stack.Pop(); continue; }
				object y = top.Current;
				IEnumerator nested = y as IEnumerator;
				if (nested != null) { c.m_Stack.Push(nested); continue; }
				c.m_Wait = y;
				c.m_YieldFrame = Time.frameCount;
				c.m_YieldAtEnd = s_InEndOfFrame;
				WaitForSeconds w = y as WaitForSeconds;
				if (w != null) c.m_ResumeTime = Time.time + w.m_Seconds;
				return;
			}
		}

		static bool Ready(Coroutine c, bool endOfFrame)
		{
			object w = c.m_Wait;
			if (w is WaitForEndOfFrame) return endOfFrame && !(c.m_YieldAtEnd && c.m_YieldFrame == Time.frameCount);
			if (endOfFrame) return false;
			if (Time.frameCount <= c.m_YieldFrame) return false;
			if (w is WaitForSeconds) return Time.time + 1E-06f >= c.m_ResumeTime;
			Coroutine other = w as Coroutine;
			if (other != null) return other.m_Done;
			WWW www = w as WWW;
			if (www != null) return www.isDone;
			AsyncOperation op = w as AsyncOperation;
			if (op != null) return op.isDone;
			return true;
		}

		static void RunCoroutines(bool endOfFrame)
		{
			s_InEndOfFrame = endOfFrame;
			try
			{
				foreach (Coroutine c in s_Coroutines.ToArray())
				{
					if (c.m_Done) continue;
					if (!Object.IsAlive(c.m_Owner) || !c.m_Owner.m_GameObject.activeInHierarchy) { c.m_Done = true; continue; }
					if (Ready(c, endOfFrame)) Step(c);
				}
				s_Coroutines.RemoveAll(c => c.m_Done);
			}
			finally
			{
				s_InEndOfFrame = false;
			}
		}

		internal static void StopCoroutines(MonoBehaviour owner, Predicate<Coroutine> match)
		{
			foreach (Coroutine c in s_Coroutines)
			{
				if ((object)c.m_Owner == (object)owner && match(c)) c.m_Done = true;
			}
		}

		// ---- invokes ----

		internal static void AddInvoke(MonoBehaviour owner, string name, float time, float repeat)
		{
			s_Invokes.Add(new InvokeEntry { owner = owner, name = name, time = Time.time + time, repeat = repeat });
		}

		internal static void CancelInvoke(MonoBehaviour owner, string name)
		{
			foreach (InvokeEntry e in s_Invokes)
			{
				if ((object)e.owner == (object)owner && (name == null || e.name == name)) e.cancelled = true;
			}
			s_Invokes.RemoveAll(e => e.cancelled);
		}

		internal static bool IsInvoking(MonoBehaviour owner, string name)
		{
			foreach (InvokeEntry e in s_Invokes)
			{
				if (!e.cancelled && (object)e.owner == (object)owner && (name == null || e.name == name)) return true;
			}
			return false;
		}

		static void RunInvokes()
		{
			foreach (InvokeEntry e in s_Invokes.ToArray())
			{
				if (e.cancelled) continue;
				if (!Object.IsAlive(e.owner)) { e.cancelled = true; continue; }
				if (Time.time + 1E-06f < e.time) continue;
				if (e.repeat < 0f) e.cancelled = true;
				else e.time += e.repeat;
				MethodInfo m = Messages.Find(e.owner.GetType(), e.name, 0);
				if (m == null)
				{
					Debug.LogError("Trying to Invoke method: " + e.owner.GetType().Name + "." + e.name + " couldn't be called.");
					continue;
				}
				Messages.Invoke(e.owner, m, null, true);
			}
			s_Invokes.RemoveAll(e => e.cancelled);
		}

		// ---- levels ----

		internal static AsyncOperation RequestLevel(string name, bool additive)
		{
			AsyncOperation op = new AsyncOperation();
			op.m_Level = name;
			op.m_Additive = additive;
			op.m_RequestFrame = Time.frameCount;
			s_LevelLoads.Add(op);
			return op;
		}

		static void CompleteLevelLoads()
		{
			foreach (AsyncOperation op in s_LevelLoads.ToArray())
			{
				// A load finishes on the first frame after the one that requested it. The level
				// name is never used and no objects are built from it.
				if (op.m_RequestFrame >= Time.frameCount) continue;
				s_LevelLoads.Remove(op);
				// A non-additive load here only destroys root objects not marked
				// DontDestroyOnLoad, unlike Unity, which also creates the named scene's objects.
				if (!op.m_Additive)
				{
					foreach (GameObject go in SceneObjects())
					{
						if (Object.IsAlive(go) && (object)go.m_Transform.m_Parent == null && !go.m_DontDestroyOnLoad) DestroyNow(go);
					}
				}
				op.m_Progress = 1f;
				op.m_IsDone = true;
			}
		}

		// ---- the frame ----

		internal static void RunFrame(float deltaTime)
		{
			// No FixedUpdate or physics step runs in this frame, unlike Unity, which calls
			// FixedUpdate on a fixed timestep before Update.
			Time.Advance(deltaTime);
			Input.BeginFrame();
			CompleteLevelLoads();
			foreach (MonoBehaviour mb in s_Behaviours.ToArray())
			{
				if (!Object.IsAlive(mb) || mb.m_Started || !mb.m_Awoken || !mb.isActiveAndEnabled) continue;
				mb.m_Started = true;
				IEnumerator routine = Messages.Call(mb, "Start") as IEnumerator;
				if (routine != null && Object.IsAlive(mb)) StartCoroutine(mb, routine, "Start");
			}
			foreach (MonoBehaviour mb in s_Behaviours.ToArray())
			{
				if (Object.IsAlive(mb) && mb.m_Started && mb.isActiveAndEnabled) Messages.Call(mb, "Update");
			}
			RunInvokes();
			RunCoroutines(false);
			foreach (MonoBehaviour mb in s_Behaviours.ToArray())
			{
				if (Object.IsAlive(mb) && mb.m_Started && mb.isActiveAndEnabled) Messages.Call(mb, "LateUpdate");
			}
			RenderCameras();
			RunCoroutines(true);
			// Pending Destroy calls here take effect after cameras render and after end-of-frame
			// coroutines, unlike Unity, which finishes them after the Update loop and before
			// rendering.
			ProcessDestroys();
		}

		// Nothing is drawn, but each enabled camera, lowest depth first, sends the render messages to the scripts beside it.
		static void RenderCameras()
		{
			List<Camera> cameras = new List<Camera>();
			foreach (Object o in Object.FindObjectsOfType(typeof(Camera)))
			{
				Camera c = (Camera)o;
				if (c.enabled) cameras.Add(c);
			}
			cameras.Sort((a, b) => a.depth.CompareTo(b.depth));
			foreach (Camera c in cameras)
			{
				if (Object.IsAlive(c) && c.isActiveAndEnabled) c.Render();
			}
		}

		internal static void SendToAll(string message, object value)
		{
			foreach (MonoBehaviour mb in s_Behaviours.ToArray())
			{
				if (!Object.IsAlive(mb) || !mb.m_Awoken || !mb.isActiveAndEnabled) continue;
				MethodInfo m = value != null ? (Messages.Find(mb.GetType(), message, 1) ?? Messages.Find(mb.GetType(), message, 0)) : Messages.Find(mb.GetType(), message, 0);
				if (m == null) continue;
				Messages.Invoke(mb, m, m.GetParameters().Length == 1 ? new object[] { value } : null, true);
			}
		}

		internal static void Reset()
		{
			foreach (GameObject go in s_Objects.ToArray())
			{
				if (Object.IsAlive(go) && (object)go.m_Transform.m_Parent == null)
				{
					try { DestroyNow(go); } catch (Exception e) { Debug.LogException(e); }
				}
			}
			foreach (GameObject go in s_Objects) go.m_Destroyed = true;
			foreach (MonoBehaviour mb in s_Behaviours) mb.m_Destroyed = true;
			s_Objects.Clear();
			s_Behaviours.Clear();
			s_Coroutines.Clear();
			s_Invokes.Clear();
			s_Destroys.Clear();
			s_LevelLoads.Clear();
			s_InEndOfFrame = false;
			Time.Reset();
			Input.Reset();
			Resources.Reset();
			Application.Reset();
			PlayerPrefs.Unload();
			RenderTexture.active = null;
		}
	}
}
