// Stand-in for UnityEngine.Object (Unity engine, not available here): a destroyed object compares equal to null.
namespace UnityEngine {
	public class Object {
		string mName;
		internal bool mDead;
		public virtual string name { get { return mName; } set { mName = value; } }
		internal Object Copy() { return (Object)MemberwiseClone(); }

		public static bool operator ==(Object a, Object b) {
			bool an = (object)a == null || a.mDead, bn = (object)b == null || b.mDead;
			return an || bn ? an && bn : (object)a == (object)b;
		}
		public static bool operator !=(Object a, Object b) { return !(a == b); }
		public override bool Equals(object o) { return ReferenceEquals(this, o) || o == null && mDead; }
		public override int GetHashCode() { return System.Runtime.CompilerServices.RuntimeHelpers.GetHashCode(this); }
		public override string ToString() { return name + " (" + GetType().Name + ")"; }

		// Destroyed at the end of the frame, or t seconds later.
		public static void Destroy(Object o, float t) { if ((object)o != null) Player.Kill(o, t); }
		public static void Destroy(Object o) { Destroy(o, 0); }
		public static void DestroyImmediate(Object o, bool allowDestroyingAssets) { if ((object)o != null) Player.KillNow(o); }

		// A copy of the object (a GameObject, the one kind the client copies) in the scene, placed there.
		public static Object Instantiate(Object o, Vector3 position, Quaternion rotation) {
			GameObject c = ((GameObject)o).Clone();
			c.transform.position = position;
			c.transform.rotation = rotation;
			return c;
		}
	}
}
