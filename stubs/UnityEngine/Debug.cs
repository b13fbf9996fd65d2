// Stand-in for UnityEngine.Debug (Unity engine, not available here): the log goes to standard error.
namespace UnityEngine {
	public static class Debug {
		static void Write(string kind, object message) { System.Console.Error.WriteLine(kind + message); }
		public static void Log(object message) { Write("", message); }
		public static void LogError(object message) { Write("error: ", message); }
		public static void LogException(System.Exception e) { Write("exception: ", e); }
	}
}
