// Stand-in for UnityEngine.Font and FontStyle (Unity engine, not available here): a name only.
namespace UnityEngine {
	public class Font : Object {
		public Font() { }
		public Font(string name) { this.name = name; }
	}

	public enum FontStyle { Normal, Bold, Italic, BoldAndItalic }
}
