// Stand-in for UnityEngine.Component (Unity engine, not available here).
namespace UnityEngine {
	public class Component : Object {
		internal GameObject mGo;
		public GameObject gameObject { get { return mGo; } }
		public Transform transform { get { return mGo.transform; } }
		public override string name { get { return mGo.name; } set { mGo.name = value; } }
		// The old (Unity 4) shortcut.
		public Renderer renderer { get { return GetComponent<Renderer>(); } }
		public T GetComponent<T>() { return mGo.GetComponent<T>(); }
		public T GetComponentInChildren<T>() { return mGo.GetComponentInChildren<T>(); }
		public T[] GetComponentsInChildren<T>(bool includeInactive) { return mGo.GetComponentsInChildren<T>(includeInactive); }
		public T GetComponentInParent<T>() { return mGo.GetComponentInParent<T>(); }
	}
}
