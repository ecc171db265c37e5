// Stand-in for the game's server: small helpers over the game_data JSON tree.
using System.Collections.Generic;
using System.Text.Json.Nodes;

namespace GameServer
{
	internal static class J
	{
		public static int Int(JsonObject o, string key)
		{
			JsonNode n;
			if (o == null || !o.TryGetPropertyValue(key, out n) || n == null)
			{
				return 0;
			}
			JsonValue v = n as JsonValue;
			if (v == null)
			{
				return 0;
			}
			int i;
			if (v.TryGetValue(out i)) return i;
			long l;
			if (v.TryGetValue(out l)) return (int)l;
			double d;
			if (v.TryGetValue(out d)) return (int)d;
			bool b;
			if (v.TryGetValue(out b)) return b ? 1 : 0;
			string s;
			if (v.TryGetValue(out s) && int.TryParse(s, out i)) return i;
			return 0;
		}

		public static string Str(JsonObject o, string key)
		{
			JsonNode n;
			if (o == null || !o.TryGetPropertyValue(key, out n) || n == null)
			{
				return string.Empty;
			}
			string s;
			return n is JsonValue && n.AsValue().TryGetValue(out s) ? s : n.ToJsonString();
		}

		public static JsonArray Arr(JsonObject o, string key)
		{
			JsonArray a = o[key] as JsonArray;
			if (a == null)
			{
				a = new JsonArray();
				o[key] = a;
			}
			return a;
		}

		public static JsonObject Obj(JsonObject o, string key)
		{
			JsonObject a = o[key] as JsonObject;
			if (a == null)
			{
				a = new JsonObject();
				o[key] = a;
			}
			return a;
		}

		public static List<int> Ints(JsonArray a)
		{
			List<int> list = new List<int>();
			if (a == null) return list;
			foreach (JsonNode n in a)
			{
				int i;
				long l;
				if (n is JsonValue && n.AsValue().TryGetValue(out i)) list.Add(i);
				else if (n is JsonValue && n.AsValue().TryGetValue(out l)) list.Add((int)l);
			}
			return list;
		}

		/// <summary>The first object of the list whose key has the value, or null.</summary>
		public static JsonObject Find(JsonArray a, string key, int val)
		{
			foreach (JsonNode n in a)
			{
				JsonObject o = n as JsonObject;
				if (o != null && Int(o, key) == val) return o;
			}
			return null;
		}

		public static void AddInt(JsonArray a, int val)
		{
			if (!Ints(a).Contains(val)) a.Add(val);
		}

		/// <summary>One above the highest id in the list, so ids stay unique.</summary>
		public static int NextId(JsonArray a)
		{
			int max = 0;
			foreach (JsonNode n in a)
			{
				int id = Int(n as JsonObject, "id");
				if (id > max) max = id;
			}
			return max + 1;
		}
	}
}
