// Stand-in for the engine: finds and calls script messages by name, as the engine does.
using System;
using System.Collections.Generic;
using System.Reflection;

namespace UnityEngine
{
	internal static class Messages
	{
		static readonly Dictionary<(Type, string, int), MethodInfo> s_Cache = new Dictionary<(Type, string, int), MethodInfo>();

		// argc: 0 or 1 for that many parameters, -1 for either (no-parameter form first).
		internal static MethodInfo Find(Type type, string name, int argc)
		{
			var key = (type, name, argc);
			lock (s_Cache)
			{
				MethodInfo found;
				if (s_Cache.TryGetValue(key, out found)) return found;
				if (argc == -1) found = Find(type, name, 0) ?? Find(type, name, 1);
				else
				{
					for (Type t = type; t != null && t != typeof(MonoBehaviour) && t != typeof(object); t = t.BaseType)
					{
						foreach (MethodInfo m in t.GetMethods(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly))
						{
							if (m.Name == name && !m.IsGenericMethodDefinition && m.GetParameters().Length == argc) { found = m; break; }
						}
						if (found != null) break;
					}
				}
				s_Cache[key] = found;
				return found;
			}
		}

		internal static object Invoke(object target, MethodInfo m, object[] args, bool logErrors)
		{
			try
			{
				return m.Invoke(target, args);
			}
			catch (TargetInvocationException e)
			{
				if (!logErrors) throw;
				Debug.LogException(e.InnerException ?? e);
				return null;
			}
			catch (ArgumentException e)
			{
				if (!logErrors) throw;
				Debug.LogException(e);
				return null;
			}
		}

		// Calls a no-parameter message on a script if it has one; returns what the method returned.
		internal static object Call(MonoBehaviour mb, string name)
		{
			MethodInfo m = Find(mb.GetType(), name, 0);
			if (m == null) return null;
			return Invoke(mb, m, null, true);
		}

		internal static bool Has(MonoBehaviour mb, string name)
		{
			return Find(mb.GetType(), name, -1) != null;
		}

		// The SendMessage of a GameObject: every script on it with a method of that name.
		internal static bool Send(GameObject go, string name, object value)
		{
			if (!Object.IsAlive(go) || go.m_IsAsset || !go.activeInHierarchy) return false;
			bool received = false;
			foreach (Component c in go.m_Components.ToArray())
			{
				MonoBehaviour mb = c as MonoBehaviour;
				if (!Object.IsAlive(mb)) continue;
				MethodInfo m = value != null ? (Find(mb.GetType(), name, 1) ?? Find(mb.GetType(), name, 0)) : Find(mb.GetType(), name, -1);
				if (m == null) continue;
				received = true;
				object[] args = m.GetParameters().Length == 1 ? new object[] { value } : null;
				Invoke(mb, m, args, true);
			}
			return received;
		}
	}
}
