// Stand-in for the MiniJSON reader: Json.Deserialize and its Deserializer helpers, handed on to System.Text.Json.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Globalization;
using System.Text.Json;

public static class Json
{
	/// <summary>
	/// Objects become Dictionary&lt;string, object&gt;, arrays List&lt;object&gt;, whole numbers long,
	/// other numbers double, then string, bool and null. Text that is not JSON gives null.
	/// </summary>
	public static object Deserialize(string json)
	{
		if (json == null) {
			return null;
		}
		try {
			using (JsonDocument doc = JsonDocument.Parse(json)) {
				return Convert(doc.RootElement, false);
			}
		}
		catch (JsonException) {
			return null;
		}
	}

	/// <summary>
	/// Converts a parsed element; with asHashtable objects become Hashtable and arrays ArrayList.
	/// </summary>
	internal static object Convert(JsonElement e, bool asHashtable)
	{
		switch (e.ValueKind) {
		case JsonValueKind.Object:
			if (asHashtable) {
				Hashtable table = new Hashtable();
				foreach (JsonProperty p in e.EnumerateObject()) {
					table[p.Name] = Convert(p.Value, true);
				}
				return table;
			}
			Dictionary<string, object> dict = new Dictionary<string, object>();
			foreach (JsonProperty p in e.EnumerateObject()) {
				dict[p.Name] = Convert(p.Value, false);
			}
			return dict;
		case JsonValueKind.Array:
			if (asHashtable) {
				ArrayList array = new ArrayList();
				foreach (JsonElement item in e.EnumerateArray()) {
					array.Add(Convert(item, true));
				}
				return array;
			}
			List<object> list = new List<object>();
			foreach (JsonElement item in e.EnumerateArray()) {
				list.Add(Convert(item, false));
			}
			return list;
		case JsonValueKind.String:
			return e.GetString();
		case JsonValueKind.Number:
			long l;
			if (e.TryGetInt64(out l)) {
				return l;
			}
			return e.GetDouble();
		case JsonValueKind.True:
			return true;
		case JsonValueKind.False:
			return false;
		default:
			return null;
		}
	}

	/// <summary>
	/// Typed reads from a deserialized object, falling back to a default when the key is missing or
	/// its value doesn't convert.
	/// </summary>
	public static class Deserializer
	{
		public static int SafeInt(Dictionary<string, object> dict, string key, int defaultValue)
		{
			object value;
			if (dict == null || key == null || !dict.TryGetValue(key, out value) || value == null) {
				return defaultValue;
			}
			try {
				if (value is string) {
					return int.Parse((string) value, NumberStyles.Integer, CultureInfo.InvariantCulture);
				}
				return System.Convert.ToInt32(value, CultureInfo.InvariantCulture);
			}
			catch (Exception) {
				return defaultValue;
			}
		}

		public static string SafeString(Dictionary<string, object> dict, string key, string defaultValue)
		{
			object value;
			if (dict == null || key == null || !dict.TryGetValue(key, out value) || value == null) {
				return defaultValue;
			}
			if (value is string) {
				return (string) value;
			}
			return System.Convert.ToString(value, CultureInfo.InvariantCulture);
		}
	}
}
