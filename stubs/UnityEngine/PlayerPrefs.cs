// Stand-in for the engine: PlayerPrefs, kept in a file under Application.persistentDataPath.
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Text.Json;

namespace UnityEngine
{
	public static class PlayerPrefs
	{
		const string FileName = "PlayerPrefs.json";

		static Dictionary<string, string> s_Values;
		static readonly object s_Lock = new object();

		/// <summary>
		/// Unity keeps PlayerPrefs in a platform store, such as the Windows registry, rather than
		/// in a file under persistentDataPath.
		/// </summary>
		static string FilePath { get { return Path.Combine(Application.persistentDataPath, FileName); } }

		static Dictionary<string, string> Values
		{
			get
			{
				if (s_Values == null)
				{
					s_Values = new Dictionary<string, string>();
					string path = FilePath;
					if (File.Exists(path))
					{
						try
						{
							s_Values = JsonSerializer.Deserialize<Dictionary<string, string>>(File.ReadAllText(path)) ?? new Dictionary<string, string>();
						}
						catch (JsonException e)
						{
							Debug.LogError("PlayerPrefs: could not read " + path + ": " + e.Message);
						}
					}
				}
				return s_Values;
			}
		}

		public static void SetInt(string key, int value) { lock (s_Lock) Values[key] = "i:" + value.ToString(CultureInfo.InvariantCulture); }
		public static void SetString(string key, string value) { lock (s_Lock) Values[key] = "s:" + (value ?? ""); }

		public static int GetInt(string key) { return GetInt(key, 0); }
		public static int GetInt(string key, int defaultValue)
		{
			string v = Get(key, "i:");
			int result;
			return v != null && int.TryParse(v, NumberStyles.Integer, CultureInfo.InvariantCulture, out result) ? result : defaultValue;
		}

		public static string GetString(string key) { return GetString(key, ""); }
		public static string GetString(string key, string defaultValue)
		{
			string v = Get(key, "s:");
			return v ?? defaultValue;
		}

		static string Get(string key, string prefix)
		{
			lock (s_Lock)
			{
				string raw;
				if (key == null || !Values.TryGetValue(key, out raw) || !raw.StartsWith(prefix)) return null;
				return raw.Substring(prefix.Length);
			}
		}


		public static void Save()
		{
			lock (s_Lock)
			{
				string path = FilePath;
				File.WriteAllText(path, JsonSerializer.Serialize(Values));
			}
		}

		// Forgets what is in memory; the next call reads the file again.
		internal static void Unload()
		{
			lock (s_Lock) s_Values = null;
		}
	}
}
