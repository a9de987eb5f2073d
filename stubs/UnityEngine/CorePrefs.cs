// Stand-in of the engine's PlayerPrefs: kept in Application.persistentDataPath/prefs.txt, one entry a line
// (type, key, value; tab-separated, backslash-escaped), read at first use, written on each change and on Save.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Text;

namespace UnityEngine
{
	public partial class PlayerPrefs
	{
		static Dictionary<string, object> prefs;

		static string FilePath { get { return Path.Combine(Application.persistentDataPath, "prefs.txt"); } }

		static Dictionary<string, object> All
		{
			get {
				if (prefs != null) return prefs;
				prefs = new Dictionary<string, object>();
				if (File.Exists(FilePath))
					foreach (string line in File.ReadAllLines(FilePath, Encoding.UTF8)) {
						string[] p = line.Split('\t');
						if (p.Length != 3) continue;
						string k = Unescape(p[1]), v = Unescape(p[2]);
						int i; float f;
						// A line whose tag is not i, f or s, or whose number fails to parse, is
						// dropped without any warning.
						if (p[0] == "i" && int.TryParse(v, NumberStyles.Integer, CultureInfo.InvariantCulture, out i)) prefs[k] = i;
						else if (p[0] == "f" && float.TryParse(v, NumberStyles.Float, CultureInfo.InvariantCulture, out f)) prefs[k] = f;
						else if (p[0] == "s") prefs[k] = v;
					}
				return prefs;
			}
		}

		static void Set(string key, object value)
		{
			All[key] = value;
			// Unlike Unity, whose PlayerPrefs setters log nothing, each set here also writes the
			// key and its value to the host log.
			Host.Log("PlayerPrefs: " + key + " = " + Format(value));
			Save();
		}
		static string Format(object v) { return v is float ? ((float)v).ToString("R", CultureInfo.InvariantCulture) : Convert.ToString(v, CultureInfo.InvariantCulture); }
		static string Escape(string s) { return s.Replace("\\", "\\\\").Replace("\t", "\\t").Replace("\n", "\\n").Replace("\r", "\\r"); }
		static string Unescape(string s)
		{
			StringBuilder b = new StringBuilder();
			for (int i = 0; i < s.Length; i++) {
				if (s[i] != '\\' || i + 1 == s.Length) { b.Append(s[i]); continue; }
				char c = s[++i];
				b.Append(c == 't' ? '\t' : c == 'n' ? '\n' : c == 'r' ? '\r' : c);
			}
			return b.ToString();
		}

		public static void SetInt(string key, int value) { Set(key, value); }
		public static void SetFloat(string key, float value) { Set(key, value); }
		public static void SetString(string key, string value) { Set(key, value ?? ""); }
		public static int GetInt(string key) { return GetInt(key, 0); }
		public static int GetInt(string key, int defaultValue) { object v; return All.TryGetValue(key, out v) && v is int ? (int)v : defaultValue; }
		public static float GetFloat(string key) { return GetFloat(key, 0f); }
		public static float GetFloat(string key, float defaultValue) { object v; return All.TryGetValue(key, out v) && v is float ? (float)v : defaultValue; }
		public static string GetString(string key) { return GetString(key, ""); }
		public static string GetString(string key, string defaultValue) { object v; return All.TryGetValue(key, out v) && v is string ? (string)v : defaultValue; }
		public static bool HasKey(string key) { return All.ContainsKey(key); }
		public static void DeleteKey(string key) { if (All.Remove(key)) Save(); }
		public static void DeleteAll() { All.Clear(); Save(); }
		public static void Save()
		{
			StringBuilder b = new StringBuilder();
			foreach (KeyValuePair<string, object> p in All)
				b.Append(p.Value is int ? "i" : p.Value is float ? "f" : "s").Append('\t').Append(Escape(p.Key)).Append('\t').Append(Escape(Format(p.Value))).Append('\n');
			File.WriteAllText(FilePath, b.ToString(), Encoding.UTF8);
		}
		// Forgets the cache; the file is read again at next use.
		internal static void Reset() { prefs = null; }
	}
}
