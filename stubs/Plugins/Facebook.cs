// Stand-in for the social plug-in's graph requests: with nobody signed in every request answers with an error.
using System;
using System.Collections.Generic;
using UnityEngine;

namespace Prime31
{
	public class Facebook
	{
		private static Facebook _instance;

		public static Facebook instance
		{
			get
			{
				if (_instance == null) {
					_instance = new Facebook();
				}
				return _instance;
			}
		}

		public void graphRequest(string path, Action<string, object> completionHandler)
		{
			graphRequest(path, HTTPVerb.GET, null, completionHandler);
		}

		public void graphRequest(string path, HTTPVerb verb, Dictionary<string, object> parameters, Action<string, object> completionHandler)
		{
			Debug.Log("Facebook: " + verb + " " + path + " without a session");
			if (completionHandler != null) {
				PluginAnswers.Post(() => completionHandler("no session: " + path + " needs a signed-in user", null));
			}
		}
	}
}
