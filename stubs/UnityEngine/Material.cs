// Stand-in for UnityEngine.Material and Shader (Unity engine, not available here): what is set on them is kept.
namespace UnityEngine {
	public class Material : Object {
		public Shader shader;
		public Texture mainTexture;
		public Color color = Color.white;
		public int renderQueue = -1;
		public Material() { }
		public Material(Shader shader) { this.shader = shader; name = shader == null ? "" : shader.name; }
		public Material(Material source) {
			name = source.name; shader = source.shader; mainTexture = source.mainTexture;
			color = source.color; renderQueue = source.renderQueue;
		}
	}

	public class Shader : Object {
	}
}
