// Stand-in for UnityEngine.Input (Unity engine, not available here): one mouse/touch that the Player drives, in
// screen pixels (origin bottom left), and the text typed this frame.
namespace UnityEngine {
	public static class Input {
		internal static bool sHeld, sDown, sUp;
		public static Vector3 mousePosition { get; internal set; }
		public static string inputString { get; internal set; } = "";
		public static bool GetMouseButton(int button) { return button == 0 && sHeld; }
		public static bool GetMouseButtonDown(int button) { return button == 0 && sDown; }
		public static bool GetMouseButtonUp(int button) { return button == 0 && sUp; }
	}
}
