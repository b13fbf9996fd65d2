// Stand-in for UnityEngine.TextAsset (Unity engine, not available here): a file's bytes and text.
namespace UnityEngine {
	public class TextAsset : Object {
		byte[] mBytes;
		internal TextAsset(byte[] bytes) { mBytes = bytes; }
		public byte[] bytes { get { return mBytes; } }
		public string text { get { return WWW.Decode(mBytes); } }
	}
}
