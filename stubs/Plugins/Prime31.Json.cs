// Stand-in for the store plug-ins' JSON writer (Prime31.Json.jsonEncode), handed on to System.Text.Json.
using System.Text.Encodings.Web;
using System.Text.Json;

namespace Prime31
{
	public static class Json
	{
		private static readonly JsonSerializerOptions options = new JsonSerializerOptions {
			IncludeFields = true,
			Encoder = JavaScriptEncoder.UnsafeRelaxedJsonEscaping
		};

		/// <summary>
		/// Writes an object's public fields and properties under their own names; lists become arrays.
		/// </summary>
		public static string jsonEncode(object obj)
		{
			if (obj == null) {
				return "null";
			}
			return JsonSerializer.Serialize(obj, obj.GetType(), options);
		}
	}
}
