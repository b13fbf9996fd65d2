// Stand-in for UnityEngine.Application (Unity engine, not available here).
namespace UnityEngine {
	public static class Application {
		public static string persistentDataPath = System.IO.Path.Combine(System.IO.Path.GetTempPath(), "VeldeTor");
	}
}
