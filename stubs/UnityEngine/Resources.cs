// Stand-in for the engine: Resources; the art is not here, so a load gives a blank object of the asked type named after the path.
using System;
using System.Collections.Generic;

namespace UnityEngine
{
	public static class Resources
	{
		static readonly Dictionary<(string, Type), Object> s_Loaded = new Dictionary<(string, Type), Object>();

		public static Object Load(string path) { return Load(path, typeof(GameObject)); }

		public static T Load<T>(string path) where T : Object { return (T)Load(path, typeof(T)); }

		public static Object Load(string path, Type systemTypeInstance)
		{
			if (path == null || systemTypeInstance == null) return null;
			var key = (path, systemTypeInstance);
			Object found;
			if (s_Loaded.TryGetValue(key, out found) && Object.IsAlive(found)) return found;
			// Unity gives null when no asset is at the path; here any path gets a placeholder.
			found = CreatePlaceholder(path, systemTypeInstance);
			s_Loaded[key] = found;
			return found;
		}

		static Object CreatePlaceholder(string path, Type type)
		{
			string name = path;
			int slash = name.LastIndexOf('/');
			if (slash >= 0) name = name.Substring(slash + 1);
			if (type == typeof(GameObject) || type == typeof(Object)) return new GameObject(name, true);
			if (typeof(Component).IsAssignableFrom(type))
			{
				GameObject go = new GameObject(name, true);
				return type == typeof(Transform) ? go.transform : Loop.AddComponent(go, type, false);
			}
			if (type.IsAbstract || !typeof(Object).IsAssignableFrom(type)) return null;
			Object o = (Object)Activator.CreateInstance(type, true);
			o.name = name;
			return o;
		}

		public static AsyncOperation UnloadUnusedAssets()
		{
			// Completed at once here; Unity's unload runs over frames.
			AsyncOperation op = new AsyncOperation();
			op.m_IsDone = true;
			op.m_Progress = 1f;
			return op;
		}

		internal static void Reset() { s_Loaded.Clear(); }
	}
}
