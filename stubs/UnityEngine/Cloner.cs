// Stand-in for the engine: the copy made by Object.Instantiate.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Reflection;

namespace UnityEngine
{
	internal static class Cloner
	{
		internal static Object Clone(Object original, Vector3? position, Quaternion? rotation)
		{
			if ((object)original == null || original.m_Destroyed) throw new ArgumentException("The Object you want to instantiate is null.");
			GameObject src = original as GameObject;
			if ((object)src == null && original is Component) src = ((Component)original).m_GameObject;
			if ((object)src == null)
			{
				Object copy = original.CloneAsset();
				copy.name = original.name + "(Clone)";
				return copy;
			}

			Dictionary<object, object> map = new Dictionary<object, object>(ReferenceEqualityComparer.Instance);
			List<KeyValuePair<Component, Component>> pairs = new List<KeyValuePair<Component, Component>>();
			GameObject root = CopyTree(src.m_Transform, null, map, pairs);
			root.name = src.name + "(Clone)";
			Transform rt = root.m_Transform;
			rt.m_LocalPosition = position ?? src.m_Transform.position;
			rt.m_LocalRotation = rotation ?? src.m_Transform.rotation;
			rt.m_LocalScale = src.m_Transform.m_LocalScale;
			foreach (KeyValuePair<Component, Component> p in pairs) CopyFields(p.Key, p.Value, map);
			Loop.AwakenTree(root);
			return (Object)map[original];
		}

		static GameObject CopyTree(Transform src, Transform parent, Dictionary<object, object> map, List<KeyValuePair<Component, Component>> pairs)
		{
			GameObject from = src.m_GameObject;
			GameObject go = new GameObject(from.name);
			go.m_ActiveSelf = from.m_ActiveSelf;
			go.tag = from.tag;
			go.layer = from.layer;
			Transform t = go.m_Transform;
			t.m_LocalPosition = src.m_LocalPosition;
			t.m_LocalRotation = src.m_LocalRotation;
			t.m_LocalScale = src.m_LocalScale;
			if ((object)parent != null)
			{
				t.m_Parent = parent;
				parent.m_Children.Add(t);
			}
			map[from] = go;
			map[src] = t;
			foreach (Component c in from.m_Components.ToArray())
			{
				if (c is Transform || !Object.IsAlive(c)) continue;
				Component copy = Loop.AddComponent(go, c.GetType(), false, false);
				map[c] = copy;
				pairs.Add(new KeyValuePair<Component, Component>(c, copy));
			}
			foreach (Transform child in src.m_Children.ToArray()) CopyTree(child, t, map, pairs);
			return go;
		}

		static void CopyFields(Component src, Component dst, Dictionary<object, object> map)
		{
			bool engineType = src.GetType().Assembly == typeof(Object).Assembly;
			for (Type t = src.GetType(); t != null && t != typeof(Component); t = t.BaseType)
			{
				foreach (FieldInfo f in t.GetFields(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly))
				{
					if (f.IsInitOnly || f.IsLiteral) continue;
					if (t == typeof(MonoBehaviour)) continue;
					if (t == typeof(Behaviour))
					{
						if (f.Name != "m_Enabled") continue;
					}
					else if (!engineType)
					{
						// The engine copies only what it serializes; other fields keep the copy's own values.
						bool serialized = (f.IsPublic && !f.IsDefined(typeof(NonSerializedAttribute), false)) || f.IsDefined(typeof(SerializeField), false);
						if (!serialized || !Serializable(f.FieldType, true)) continue;
					}
					f.SetValue(dst, CopyValue(f.GetValue(src), map));
				}
			}
		}

		// Primitives, strings, enums, engine objects and value types, and arrays and lists of them.
		static bool Serializable(Type t, bool collection)
		{
			if (collection && t.IsArray && t.GetArrayRank() == 1) return Serializable(t.GetElementType(), false);
			if (collection && t.IsGenericType && t.GetGenericTypeDefinition() == typeof(List<>)) return Serializable(t.GetGenericArguments()[0], false);
			// User-defined classes and structs are left out here even when marked Serializable,
			// although Unity copies those field by field, so such a field on the copy keeps the
			// value the copy was constructed with.
			return t.IsPrimitive || t.IsEnum || t == typeof(string) || typeof(Object).IsAssignableFrom(t) || (t.IsValueType && t.Assembly == typeof(Object).Assembly);
		}

		static object CopyValue(object value, Dictionary<object, object> map)
		{
			if (value == null) return null;
			Object uo = value as Object;
			if ((object)uo != null)
			{
				object mapped;
				return map.TryGetValue(uo, out mapped) ? mapped : uo;
			}
			Array arr = value as Array;
			if (arr != null)
			{
				Array copy = (Array)arr.Clone();
				if (!arr.GetType().GetElementType().IsValueType)
				{
					for (int i = 0; i < arr.Length; i++) copy.SetValue(CopyValue(arr.GetValue(i), map), i);
				}
				return copy;
			}
			Type vt = value.GetType();
			if (vt.IsGenericType && vt.GetGenericTypeDefinition() == typeof(List<>))
			{
				IList list = (IList)Activator.CreateInstance(vt);
				foreach (object item in (IList)value) list.Add(CopyValue(item, map));
				return list;
			}
			return value;
		}
	}
}
