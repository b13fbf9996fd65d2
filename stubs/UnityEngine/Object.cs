// Stand-in for UnityEngine.Object (Unity engine, not available here): a destroyed object compares equal to null.
namespace UnityEngine {
	public class Object {
		string mName;
		internal bool mDead;
		public virtual string name { get { return mName; } set { mName = value; } }
		public int GetInstanceID() { return System.Runtime.CompilerServices.RuntimeHelpers.GetHashCode(this); }
		internal Object Copy() { return (Object)MemberwiseClone(); }

		public static bool operator ==(Object a, Object b) {
			bool an = (object)a == null || a.mDead, bn = (object)b == null || b.mDead;
			return an || bn ? an && bn : (object)a == (object)b;
		}
		public static bool operator !=(Object a, Object b) { return !(a == b); }
		public override bool Equals(object o) { return ReferenceEquals(this, o) || o == null && mDead; }
		public override int GetHashCode() { return GetInstanceID(); }
		public override string ToString() { return name + " (" + GetType().Name + ")"; }

		// Destroyed at the end of the frame, or t seconds later.
		public static void Destroy(Object o, float t) { if ((object)o != null) Player.Kill(o, t); }
		public static void Destroy(Object o) { Destroy(o, 0); }
		public static void DestroyImmediate(Object o, bool allowDestroyingAssets) { if ((object)o != null) Player.KillNow(o); }

		public static Object Instantiate(Object o, Vector3 position, Quaternion rotation) {
			Object c = Clone(o, null);
			Transform t = c is GameObject ? ((GameObject)c).transform : c is Component ? ((Component)c).transform : null;
			if (t != null) { t.position = position; t.rotation = rotation; }
			return c;
		}
		public static T Instantiate<T>(T o) where T : Object { return (T)Clone(o, null); }

		static Object Clone(Object o, Transform parent) {
			if (o is GameObject) return ((GameObject)o).Clone(parent);
			if (o is Component) {
				Component c = (Component)o;
				return c.gameObject.Clone(parent).GetComponent(c.GetType());
			}
			Object copy = o.Copy();
			copy.mDead = false;
			return copy;
		}
	}
}
