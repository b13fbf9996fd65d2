// Stand-in for UnityEngine.TextAsset (Unity engine, not available here): a file's bytes and text.
namespace UnityEngine {
	public class TextAsset : Object {
		byte[] mBytes;
		public TextAsset() : this("") { }
		public TextAsset(string text) { mBytes = System.Text.Encoding.UTF8.GetBytes(text); }
		internal TextAsset(byte[] bytes) { mBytes = bytes; }
		public byte[] bytes { get { return mBytes; } }
		public string text { get { return WWW.Decode(mBytes); } }
	}
}
