// Stand-in for UnityEngine.Time (Unity engine, not available here): a fixed 1/30 s a frame, so a run repeats.
namespace UnityEngine {
	public static class Time {
		public const float Step = 1f / 30f;
		public static float timeScale = 1;
		public static float deltaTime { get { return Step * timeScale; } }
		public static float unscaledDeltaTime { get { return Step; } }
		public static float time { get; internal set; }
		public static float realtimeSinceStartup { get; internal set; }
		public static int frameCount { get; internal set; }
	}
}
