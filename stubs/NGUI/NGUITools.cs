// Stand-in for NGUI's NGUITools: making children and colliders that fit a widget.
using UnityEngine;

public static class NGUITools {
	public static GameObject AddChild(GameObject parent) {
		GameObject go = new GameObject();
		if (parent != null) go.transform.SetParent(parent.transform, false);
		return go;
	}
	// A copy of the prefab under parent, at its origin.
	public static GameObject AddChild(GameObject parent, GameObject prefab) {
		GameObject go = prefab.Clone();
		if (parent != null) {
			Transform t = go.transform;
			t.SetParent(parent.transform, false);
			t.localPosition = Vector3.zero;
			t.localRotation = Quaternion.identity;
			t.localScale = Vector3.one;
		}
		return go;
	}

	// A box the size of the widget on the object (else of the widgets under it).
	public static BoxCollider AddWidgetCollider(GameObject go) {
		BoxCollider box = go.Has<BoxCollider>() ?? go.AddComponent<BoxCollider>();
		UIWidget w = go.Has<UIWidget>();
		if (w != null) {
			box.center = w.localCenter;
			box.size = new Vector3(w.width, w.height, 0);
		} else {
			Bounds b = NGUIMath.CalculateRelativeWidgetBounds(go.transform, go.transform);
			box.center = b.center;
			box.size = new Vector3(b.size.x, b.size.y, 0);
		}
		return box;
	}
}
