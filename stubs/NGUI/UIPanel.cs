// Stand-in for NGUI's UIPanel: a depth that orders the widgets under it, an alpha, and an optional clip region
// (baseClipRegion centre x, y and size z, w, shifted by clipOffset) outside of which nothing is drawn or hit.
using UnityEngine;

public class UIPanel : UIRect {
	public enum RenderQueue { Automatic, BuildQueue }

	float mAlpha = 1;
	public int depth;
	public RenderQueue renderQueue = RenderQueue.Automatic;
	public UIDrawCall.Clipping clipping = UIDrawCall.Clipping.None;
	public Vector4 baseClipRegion;
	public Vector2 clipOffset;
	public override float alpha { get { return mAlpha; } set { mAlpha = Mathf.Clamp01(value); } }

	// One above the deepest live panel of the scene.
	public static int nextUnusedDepth {
		get {
			int d = int.MinValue;
			foreach (GameObject go in Player.sObjects) if (!go.mDead) foreach (Component c in go.mComps) if (c is UIPanel && !c.mDead) d = Mathf.Max(d, ((UIPanel)c).depth);
			return d == int.MinValue ? 0 : d + 1;
		}
	}
	public static UIPanel Find(Transform t) { return t == null ? null : t.GetComponentInParent<UIPanel>(); }

	// The clip region in this panel's local space (left, bottom, right, top); without clipping, the screen's.
	internal Vector4 ClipRect {
		get {
			Vector4 c = clipping == UIDrawCall.Clipping.None ? new Vector4(0, 0, Screen.width, Screen.height)
				: new Vector4(baseClipRegion.x + clipOffset.x, baseClipRegion.y + clipOffset.y, baseClipRegion.z, baseClipRegion.w);
			return new Vector4(c.x - c.z / 2, c.y - c.w / 2, c.x + c.z / 2, c.y + c.w / 2);
		}
	}

	// Whether the box around these world points (a touch, or a widget's corners) reaches inside every clip region
	// above it.
	internal bool IsVisible(params Vector3[] world) {
		for (UIPanel p = this; p != null; p = Find(p.transform.parent)) {
			if (p.clipping == UIDrawCall.Clipping.None) continue;
			Vector4 r = p.ClipRect;
			float x0 = float.MaxValue, y0 = float.MaxValue, x1 = float.MinValue, y1 = float.MinValue;
			foreach (Vector3 c in world) {
				Vector3 l = p.transform.InverseTransformPoint(c);
				x0 = Mathf.Min(x0, l.x); y0 = Mathf.Min(y0, l.y); x1 = Mathf.Max(x1, l.x); y1 = Mathf.Max(y1, l.y);
			}
			if (x1 <= r.x || x0 >= r.z || y1 <= r.y || y0 >= r.w) return false;
		}
		return true;
	}

	// The draw and touch order of a widget (or object) under panel p: panel depth, then widget depth.
	internal static long Order(UIPanel p, UIWidget w) { return ((long)(p == null ? 0 : p.depth) << 32) + (w == null ? 0 : w.depth); }
}
