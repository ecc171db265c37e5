// Stand-in for the plug-ins' result logger: writes an answer to the log.
using System;
using UnityEngine;

namespace Prime31
{
	public static class ResultLogger
	{
		public static void logObject(object result)
		{
			string text;
			try {
				text = Json.jsonEncode(result);
			}
			catch (Exception) {
				text = result == null ? "null" : result.ToString();
			}
			Debug.Log(text);
		}
	}
}
