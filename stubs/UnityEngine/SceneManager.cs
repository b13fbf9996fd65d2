// Stand-in for UnityEngine.SceneManagement (Unity engine, not available here): there is one scene, built by code.
namespace UnityEngine.SceneManagement {
	public static class SceneManager {
		public static Scene GetActiveScene() { return new Scene(); }
	}

	public struct Scene {
		public string name { get { return "Main"; } }
		public int buildIndex { get { return 0; } }
	}
}
