// Stand-in for UnityEngine.Camera (Unity engine, not available here): an orthographic camera mapping the world to the
// Screen's pixels (origin bottom left). With orthographicSize = Screen.height / 2, one unit is one pixel.
namespace UnityEngine {
	public class Camera : Behaviour {
		public bool orthographic = true;
		public float orthographicSize = 5;

		float PixelsPerUnit { get { return Screen.height / 2f / orthographicSize; } }
		public Vector3 WorldToScreenPoint(Vector3 p) {
			Vector3 v = Quaternion.Inverse(transform.rotation) * (p - transform.position) * PixelsPerUnit;
			return new Vector3(v.x + Screen.width / 2f, v.y + Screen.height / 2f, v.z);
		}
		public Vector3 ScreenToWorldPoint(Vector3 p) {
			Vector3 v = new Vector3(p.x - Screen.width / 2f, p.y - Screen.height / 2f, 0) / PixelsPerUnit;
			v.z = p.z;
			return transform.position + transform.rotation * v;
		}
	}
}
