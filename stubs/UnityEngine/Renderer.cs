// Stand-in for UnityEngine.Renderer (Unity engine, not available here): it only holds its material.
namespace UnityEngine {
	public class Renderer : Component {
		Material mMaterial;
		public bool enabled = true;
		public Material material { get { return mMaterial ?? (mMaterial = new Material()); } set { mMaterial = value; } }
	}
}
