// Stand-in for the MiniJSON extension methods: hashtableFromJson, handed on to System.Text.Json.
using System.Collections;
using System.Text.Json;

public static class MiniJsonExtensions
{
	/// <summary>
	/// Nested objects become Hashtable and arrays ArrayList; text that is not a JSON object gives null.
	/// </summary>
	public static Hashtable hashtableFromJson(this string json)
	{
		if (json == null) {
			return null;
		}
		try {
			using (JsonDocument doc = JsonDocument.Parse(json)) {
				return Json.Convert(doc.RootElement, true) as Hashtable;
			}
		}
		catch (JsonException) {
			return null;
		}
	}
}
