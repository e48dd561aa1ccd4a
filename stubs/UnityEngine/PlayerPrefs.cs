// Part of the stand-in for the Unity engine: small saved settings, kept in PlayerPrefs.json under the
// persistent data path and written at each change.
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Text.Json;

namespace UnityEngine
{
	public static class PlayerPrefs
	{
		// key -> [kind ("i", "f" or "s"), value]
		static Dictionary<string, string[]> s_Prefs;
		static string s_File;

		static Dictionary<string, string[]> Prefs
		{
			get
			{
				string file = Path.Combine(Application.persistentDataPath, "PlayerPrefs.json");
				// The prefs are reloaded from file whenever persistentDataPath changes, so each
				// data path keeps its own set. Unity keeps a single store per product, not a file
				// under that path.
				if (s_Prefs == null || s_File != file)
				{
					s_File = file;
					s_Prefs = File.Exists(file)
						? JsonSerializer.Deserialize<Dictionary<string, string[]>>(File.ReadAllText(file))
						: new Dictionary<string, string[]>();
				}
				return s_Prefs;
			}
		}

		static void Set(string key, string kind, string value)
		{
			Prefs[key] = new string[] { kind, value };
			File.WriteAllText(s_File, JsonSerializer.Serialize(s_Prefs));
		}

		static string Get(string key, string kind)
		{
			string[] entry;
			return Prefs.TryGetValue(key, out entry) && entry[0] == kind ? entry[1] : null;
		}

		public static void SetInt(string key, int value)
		{
			Set(key, "i", value.ToString(CultureInfo.InvariantCulture));
		}

		public static int GetInt(string key)
		{
			return GetInt(key, 0);
		}

		public static int GetInt(string key, int defaultValue)
		{
			string v = Get(key, "i");
			return v == null ? defaultValue : int.Parse(v, CultureInfo.InvariantCulture);
		}

		public static void SetFloat(string key, float value)
		{
			Set(key, "f", value.ToString("R", CultureInfo.InvariantCulture));
		}

		public static float GetFloat(string key)
		{
			return GetFloat(key, 0f);
		}

		public static float GetFloat(string key, float defaultValue)
		{
			string v = Get(key, "f");
			return v == null ? defaultValue : float.Parse(v, CultureInfo.InvariantCulture);
		}

		public static void SetString(string key, string value)
		{
			Set(key, "s", value);
		}

		public static string GetString(string key)
		{
			return GetString(key, "");
		}

		public static string GetString(string key, string defaultValue)
		{
			return Get(key, "s") ?? defaultValue;
		}

		public static bool HasKey(string key)
		{
			return Prefs.ContainsKey(key);
		}

		public static void DeleteKey(string key)
		{
			if (Prefs.Remove(key))
				File.WriteAllText(s_File, JsonSerializer.Serialize(s_Prefs));
		}

		public static void Save()
		{
		}
	}
}
