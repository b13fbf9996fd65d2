// Stand-in for UnityEngine.Time (Unity engine, not available here): a fixed 1/30 s a frame, so a run repeats.
namespace UnityEngine {
	public static class Time {
		internal const float Step = 1f / 30f;
		internal static int frameCount;
		public static float deltaTime { get { return Step; } }
		public static float time { get { return (float)(frameCount / 30.0); } }
	}
}
