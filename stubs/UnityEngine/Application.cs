// Stand-in for UnityEngine.Application (Unity engine, not available here). The data folder comes from the
// environment variable VELDETOR_DATA, else a folder under the temp dir.
using System;
using System.IO;

namespace UnityEngine {
	public static class Application {
		public static string persistentDataPath = Environment.GetEnvironmentVariable("VELDETOR_DATA") is string s && s.Length > 0
			? s : Path.Combine(Path.GetTempPath(), "VeldeTor");
		public static string dataPath { get { return AppContext.BaseDirectory; } }
		public static string streamingAssetsPath { get { return Path.Combine(AppContext.BaseDirectory, "StreamingAssets"); } }
		public static string temporaryCachePath { get { return Path.GetTempPath(); } }
		public static RuntimePlatform platform = RuntimePlatform.Android;
		public static bool isMobilePlatform { get { return platform == RuntimePlatform.Android || platform == RuntimePlatform.IPhonePlayer; } }
		public static bool isEditor { get { return false; } }
		public static bool isPlaying { get { return true; } }
		public static string version = "1.0";
		public static int targetFrameRate = 30;
		public static bool runInBackground;
		public static void OpenURL(string url) { Player.sOut.WriteLine("open " + url); }
		public static void Quit() { Player.sQuit = true; }
	}

	public enum RuntimePlatform { WindowsEditor, WindowsPlayer, Android, IPhonePlayer, OSXEditor }
}
