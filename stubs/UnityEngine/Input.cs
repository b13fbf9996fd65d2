// Stand-in for UnityEngine.Input (Unity engine, not available here): the one touch that the Player drives, in the
// 1136x640 layout centred on 0,0 (y up), and the text typed this frame. The client reads none of it; NGUI's
// UICamera and UIInput do.
namespace UnityEngine {
	public static class Input {
		internal static bool sHeld, sDown, sUp;
		internal static Vector2 sPos;
		internal static string sText = "";
	}
}
