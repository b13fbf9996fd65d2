// Stand-in for UnityEngine.Random (Unity engine, not available here): seeded, so a run repeats.
namespace UnityEngine {
	public static class Random {
		static System.Random sRandom = new System.Random(1);
		internal static void InitState(int seed) { sRandom = new System.Random(seed); }
		public static int Range(int min, int max) { return max <= min ? min : sRandom.Next(min, max); }
	}
}
