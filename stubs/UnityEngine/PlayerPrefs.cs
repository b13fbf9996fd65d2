// Stand-in for UnityEngine.PlayerPrefs (Unity engine, not available here): kept in a file under
// Application.persistentDataPath, one "key<TAB>value" a line, written on each change.
using System.Collections.Generic;
using System.IO;

namespace UnityEngine {
	public static class PlayerPrefs {
		static Dictionary<string, string> sValues;
		static string FilePath { get { return Path.Combine(Application.persistentDataPath, "PlayerPrefs.txt"); } }

		static Dictionary<string, string> Values {
			get {
				if (sValues != null) return sValues;
				sValues = new Dictionary<string, string>();
				if (File.Exists(FilePath))
					foreach (string line in File.ReadAllLines(FilePath)) {
						int i = line.IndexOf('\t');
						if (i > 0) sValues[Unescape(line.Substring(0, i))] = Unescape(line.Substring(i + 1));
					}
				return sValues;
			}
		}
		static string Escape(string s) { return s.Replace("\\", "\\\\").Replace("\t", "\\t").Replace("\n", "\\n").Replace("\r", "\\r"); }
		static string Unescape(string s) { return System.Text.RegularExpressions.Regex.Unescape(s); }

		static void Set(string key, string value) { Values[key] = value; Save(); }
		static string Get(string key) { string v; return Values.TryGetValue(key, out v) ? v : null; }

		public static void SetString(string key, string value) { Set(key, value ?? ""); }
		public static string GetString(string key) { return GetString(key, ""); }
		public static string GetString(string key, string defaultValue) { return Get(key) ?? defaultValue; }

		static void Save() {
			Directory.CreateDirectory(Application.persistentDataPath);
			List<string> lines = new List<string>();
			foreach (KeyValuePair<string, string> kv in Values) lines.Add(Escape(kv.Key) + "\t" + Escape(kv.Value));
			File.WriteAllLines(FilePath, lines);
		}

		// Forget what was read, so the file is read again (a new run, or a test that changed persistentDataPath).
		internal static void Reload() { sValues = null; }
	}
}
