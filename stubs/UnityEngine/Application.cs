// Stand-in for UnityEngine.Application (Unity engine, not available here). The data folder comes from the
// environment variable VELDETOR_DATA, else a folder under the temp dir.
using System;
using System.IO;

namespace UnityEngine {
	public static class Application {
		public static string persistentDataPath = Environment.GetEnvironmentVariable("VELDETOR_DATA") is string s && s.Length > 0
			? s : Path.Combine(Path.GetTempPath(), "VeldeTor");
		public static void OpenURL(string url) { Player.sOut.WriteLine("open " + url); }
		public static void Quit() { Player.sQuit = true; }
	}
}
