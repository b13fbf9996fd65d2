// Stand-in for UnityEngine.Collider and BoxCollider (Unity engine, not available here): a box in the object's local
// space that input can hit.
namespace UnityEngine {
	public class Collider : Component {
		public bool enabled = true;
	}

	public class BoxCollider : Collider {
		public Vector3 center;
		public Vector3 size = Vector3.one;
		// Whether the world point falls in the box (x and y only: the UI is flat).
		public bool Holds(Vector3 world) {
			Vector3 p = transform.InverseTransformPoint(world) - center;
			return Mathf.Abs(p.x) <= size.x / 2 && Mathf.Abs(p.y) <= size.y / 2;
		}
	}
}
