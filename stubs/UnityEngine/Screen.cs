// Stand-in for UnityEngine.Screen (Unity engine, not available here): the 1136x640 layout, one pixel a unit.
namespace UnityEngine {
	public static class Screen {
		public static int width = 1136;
		public static int height = 640;
	}
}
