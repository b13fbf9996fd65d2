// Stand-in for UnityEngine.Texture (Unity engine, not available here): a name and a size, read from the header of a
// PNG file when there is one (2x2 without).
namespace UnityEngine {
	public class Texture : Object {
		public int width = 2, height = 2;
		internal void LoadImage(byte[] data) {
			if (data.Length < 24 || data[1] != 'P' || data[2] != 'N' || data[3] != 'G') return;
			width = data[16] << 24 | data[17] << 16 | data[18] << 8 | data[19];
			height = data[20] << 24 | data[21] << 16 | data[22] << 8 | data[23];
		}
	}
}
