// Stand-in for UnityEngine.GameObject (Unity engine, not available here). A blank GameObject stands for a prefab
// whose art is missing: asked for a behaviour or renderer it lacks, it gives a blank one.
using System;
using System.Collections.Generic;

namespace UnityEngine {
	public sealed class GameObject : Object {
		internal List<Component> mComps = new List<Component>();
		internal bool mActive = true;
		internal bool mAsset;	// a loaded prefab, outside the scene
		internal bool mBlank;	// a placeholder for missing art

		public GameObject() : this("New Game Object") { }
		public GameObject(string name) : this(name, false) { }
		internal GameObject(string name, bool asset) {
			this.name = name;
			mAsset = asset;
			Transform tf = new Transform();
			tf.mGo = this;
			mComps.Add(tf);
			if (!asset) Player.sObjects.Add(this);
		}

		public Transform transform { get { return (Transform)mComps[0]; } }
		public bool activeSelf { get { return mActive; } }
		public bool activeInHierarchy {
			get { return mActive && !mAsset && !mDead && (transform.parent == null || transform.parent.gameObject.activeInHierarchy); }
		}

		public void SetActive(bool value) {
			if (mActive == value) return;
			bool was = activeInHierarchy;
			mActive = value;
			if (was != activeInHierarchy) Player.Enabled(this, !was);
		}

		public T AddComponent<T>() where T : Component { return (T)AddComponent(typeof(T)); }
		public Component AddComponent(Type type) {
			Component c = (Component)Activator.CreateInstance(type, true);
			c.mGo = this;
			mComps.Add(c);
			Player.Added(c);
			return c;
		}

		public T GetComponent<T>() { return (T)(object)GetComponent(typeof(T)); }
		// Without the placeholder's blank components.
		internal T Has<T>() where T : class {
			foreach (Component c in mComps) if (c is T && !c.mDead) return (T)(object)c;
			return null;
		}
		public Component GetComponent(Type type) {
			foreach (Component c in mComps) if (type.IsInstanceOfType(c)) return c;
			if (mBlank && !type.IsAbstract && (typeof(Behaviour).IsAssignableFrom(type) || typeof(Renderer).IsAssignableFrom(type))) return AddComponent(type);
			return null;
		}
		public T GetComponentInChildren<T>() {
			T[] all = GetComponentsInChildren<T>(false);
			return all.Length > 0 ? all[0] : default(T);
		}
		public T[] GetComponentsInChildren<T>() { return GetComponentsInChildren<T>(false); }
		public T[] GetComponentsInChildren<T>(bool includeInactive) {
			List<T> list = new List<T>();
			Collect(this, list, includeInactive);
			return list.ToArray();
		}
		static void Collect<T>(GameObject go, List<T> list, bool all) {
			if (!all && !go.mActive) return;
			foreach (Component c in go.mComps) if (c is T) list.Add((T)(object)c);
			foreach (Transform ch in go.transform.mChildren) Collect(ch.gameObject, list, all);
		}
		public T GetComponentInParent<T>() {
			for (Transform t = transform; t != null; t = t.parent) {
				foreach (Component c in t.gameObject.mComps) if (c is T) return (T)(object)c;
			}
			return default(T);
		}

		// Calls the method of that name on every MonoBehaviour of this object.
		public void SendMessage(string method, object value) {
			foreach (Component c in mComps.ToArray()) if (c is MonoBehaviour && !c.mDead) Player.Call(c, method, value);
		}

		// A copy in the scene, children included, without a parent; the copies' Awake runs when all are made.
		internal GameObject Clone() {
			List<Component> fresh = new List<Component>();
			GameObject go = Clone(null, fresh);
			go.name = name.EndsWith("(Clone)") ? name : name + "(Clone)";
			foreach (Component c in fresh) Player.Added(c);
			return go;
		}
		GameObject Clone(Transform parent, List<Component> fresh) {
			GameObject go = new GameObject(name, false);
			go.mActive = mActive; go.mBlank = mBlank;
			Transform tf = transform, ctf = go.transform;
			ctf.localPosition = tf.localPosition; ctf.localRotation = tf.localRotation; ctf.localScale = tf.localScale;
			if (parent != null) ctf.SetParent(parent, false);
			for (int i = 1; i < mComps.Count; i++) {
				Component c = (Component)mComps[i].Copy();
				c.mGo = go;
				c.mDead = false;
				go.mComps.Add(c);
				fresh.Add(c);
			}
			foreach (Transform ch in tf.mChildren.ToArray()) ch.gameObject.Clone(ctf, fresh);
			return go;
		}
	}
}
