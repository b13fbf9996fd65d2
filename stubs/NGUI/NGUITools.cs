// Stand-in for NGUI's NGUITools: making children and widgets, colliders that fit a widget, activation and sound.
using UnityEngine;

public static class NGUITools {
	public static float soundVolume = 1;
	static AudioSource sSound;

	public static GameObject AddChild(GameObject parent) { return AddChild(parent, true); }
	public static GameObject AddChild(GameObject parent, bool undo) {
		GameObject go = new GameObject();
		if (parent != null) {
			go.transform.SetParent(parent.transform, false);
			go.layer = parent.layer;
		}
		return go;
	}
	// A copy of the prefab under parent, at its origin.
	public static GameObject AddChild(GameObject parent, GameObject prefab) {
		GameObject go = Object.Instantiate(prefab);
		if (go != null && parent != null) {
			Transform t = go.transform;
			t.SetParent(parent.transform, false);
			t.localPosition = Vector3.zero;
			t.localRotation = Quaternion.identity;
			t.localScale = Vector3.one;
			go.layer = parent.layer;
		}
		return go;
	}
	public static T AddChild<T>(GameObject parent) where T : Component {
		GameObject go = AddChild(parent);
		go.name = typeof(T).Name;
		return go.AddComponent<T>();
	}
	public static T AddMissingComponent<T>(this GameObject go) where T : Component {
		T comp = go.GetComponent<T>();
		return comp != null ? comp : go.AddComponent<T>();
	}

	public static T AddWidget<T>(GameObject go) where T : UIWidget { return AddWidget<T>(go, CalculateNextDepth(go)); }
	public static T AddWidget<T>(GameObject go, int depth) where T : UIWidget {
		T w = AddChild<T>(go);
		w.depth = depth;
		return w;
	}
	public static UISprite AddSprite(GameObject go, UIAtlas atlas, string spriteName) { return AddSprite(go, atlas, spriteName, CalculateNextDepth(go)); }
	public static UISprite AddSprite(GameObject go, UIAtlas atlas, string spriteName, int depth) {
		UISprite s = AddWidget<UISprite>(go, depth);
		s.atlas = atlas;
		s.spriteName = spriteName;
		return s;
	}
	public static int CalculateNextDepth(GameObject go) {
		int depth = -1;
		foreach (UIWidget w in go.GetComponentsInChildren<UIWidget>()) depth = Mathf.Max(depth, w.depth);
		return depth + 1;
	}

	// A box the size of the widget on the object (else of the widgets under it).
	public static BoxCollider AddWidgetCollider(GameObject go) { return AddWidgetCollider(go, false); }
	public static BoxCollider AddWidgetCollider(GameObject go, bool considerInactive) {
		BoxCollider box = go.Has<BoxCollider>() ?? go.AddComponent<BoxCollider>();
		UpdateWidgetCollider(box, considerInactive);
		return box;
	}
	public static void UpdateWidgetCollider(GameObject go) { UpdateWidgetCollider(go, false); }
	public static void UpdateWidgetCollider(GameObject go, bool considerInactive) {
		BoxCollider box = go.Has<BoxCollider>();
		if (box != null) UpdateWidgetCollider(box, considerInactive);
	}
	public static void UpdateWidgetCollider(BoxCollider box, bool considerInactive) {
		UIWidget w = box.gameObject.Has<UIWidget>();
		if (w != null) {
			box.center = w.localCenter;
			box.size = new Vector3(w.width, w.height, 0);
		} else {
			Bounds b = NGUIMath.CalculateRelativeWidgetBounds(box.transform, considerInactive);
			box.center = b.center;
			box.size = new Vector3(b.size.x, b.size.y, 0);
		}
	}

	public static void SetActive(GameObject go, bool state) { SetActive(go, state, true); }
	public static void SetActive(GameObject go, bool state, bool compatibilityMode) { if (go != null) go.SetActive(state); }
	public static void SetActiveSelf(GameObject go, bool state) { go.SetActive(state); }
	public static void SetActiveChildren(GameObject go, bool state) { foreach (Transform t in go.transform) t.gameObject.SetActive(state); }
	public static bool GetActive(Behaviour mb) { return mb != null && mb.enabled && mb.gameObject.activeInHierarchy; }
	public static bool GetActive(GameObject go) { return go != null && go.activeInHierarchy; }
	public static void SetLayer(GameObject go, int layer) {
		go.layer = layer;
		foreach (Transform t in go.transform) SetLayer(t.gameObject, layer);
	}

	public static T FindInParents<T>(GameObject go) where T : Component { return go == null ? null : go.GetComponentInParent<T>(); }
	public static T FindInParents<T>(Transform t) where T : Component { return t == null ? null : t.GetComponentInParent<T>(); }

	// Out of its parent at once, gone at the end of the frame.
	public static void Destroy(Object obj) {
		if (obj == null) return;
		if (obj is GameObject) ((GameObject)obj).transform.parent = null;
		Object.Destroy(obj);
	}
	public static void DestroyImmediate(Object obj) { if (obj != null) Object.DestroyImmediate(obj); }
	public static void MarkParentAsChanged(GameObject go) { }
	public static void SetDirty(Object obj) { }
	public static Vector2 screenSize { get { return new Vector2(Screen.width, Screen.height); } }

	public static AudioSource PlaySound(AudioClip clip) { return PlaySound(clip, 1, 1); }
	public static AudioSource PlaySound(AudioClip clip, float volume) { return PlaySound(clip, volume, 1); }
	public static AudioSource PlaySound(AudioClip clip, float volume, float pitch) {
		if (clip == null || soundVolume * volume <= 0.01f) return null;
		if (sSound == null) sSound = new GameObject("NGUI Sound").AddComponent<AudioSource>();
		sSound.pitch = pitch;
		sSound.PlayOneShot(clip, volume * soundVolume);
		return sSound;
	}
}
