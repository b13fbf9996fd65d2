// Stand-in for UnityEngine.Material (Unity engine, not available here): what is set on it is kept.
namespace UnityEngine {
	public class Material : Object {
		public Texture mainTexture;
		public int renderQueue = -1;
		public Material(Material source) { name = source.name; mainTexture = source.mainTexture; renderQueue = source.renderQueue; }
		internal Material() { }
	}
}
