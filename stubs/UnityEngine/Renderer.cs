// Stand-in for UnityEngine.Renderer (Unity engine, not available here): it only holds its material.
namespace UnityEngine {
	public class Renderer : Component {
		Material mMaterial;
		public bool enabled = true;
		public int sortingOrder;
		public string sortingLayerName = "Default";
		public Material material { get { return mMaterial ?? (mMaterial = new Material()); } set { mMaterial = value; } }
		public Material sharedMaterial { get { return material; } set { mMaterial = value; } }
	}
}
