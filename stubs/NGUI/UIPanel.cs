// Stand-in for NGUI's UIPanel: a depth that orders the widgets under it, an alpha, and an optional clip region
// (baseClipRegion centre x, y and size z, w, shifted by clipOffset) outside of which nothing is drawn or hit.
using System.Collections.Generic;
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

	// The live panels of the scene.
	public static List<UIPanel> list {
		get {
			List<UIPanel> l = new List<UIPanel>();
			foreach (GameObject go in Player.sObjects) if (!go.mDead) foreach (Component c in go.mComps) if (c is UIPanel && !c.mDead) l.Add((UIPanel)c);
			return l;
		}
	}
	public static int nextUnusedDepth {
		get { int d = int.MinValue; foreach (UIPanel p in list) d = Mathf.Max(d, p.depth); return d == int.MinValue ? 0 : d + 1; }
	}
	public static UIPanel Find(Transform t) { return t == null ? null : t.GetComponentInParent<UIPanel>(); }

	public bool hasClipping { get { return clipping == UIDrawCall.Clipping.SoftClip || clipping == UIDrawCall.Clipping.TextureMask; } }
	public Vector4 finalClipRegion {
		get { return hasClipping ? new Vector4(baseClipRegion.x + clipOffset.x, baseClipRegion.y + clipOffset.y, baseClipRegion.z, baseClipRegion.w) : new Vector4(0, 0, Screen.width, Screen.height); }
	}
	// The clip region in this panel's local space: left, bottom, right, top.
	internal Vector4 ClipRect { get { Vector4 c = finalClipRegion; return new Vector4(c.x - c.z / 2, c.y - c.w / 2, c.x + c.z / 2, c.y + c.w / 2); } }

	// A world point inside every clip region above it.
	public bool IsVisible(Vector3 world) {
		for (UIPanel p = this; p != null; p = Find(p.transform.parent)) {
			if (!p.hasClipping) continue;
			Vector3 l = p.transform.InverseTransformPoint(world);
			Vector4 r = p.ClipRect;
			if (l.x < r.x || l.x > r.z || l.y < r.y || l.y > r.w) return false;
		}
		return true;
	}
	// A widget at least partly inside every clip region above it.
	public bool IsVisible(UIWidget w) {
		for (UIPanel p = this; p != null; p = Find(p.transform.parent)) {
			if (!p.hasClipping) continue;
			Vector4 r = p.ClipRect;
			float x0 = float.MaxValue, y0 = float.MaxValue, x1 = float.MinValue, y1 = float.MinValue;
			foreach (Vector3 c in w.worldCorners) {
				Vector3 l = p.transform.InverseTransformPoint(c);
				x0 = Mathf.Min(x0, l.x); y0 = Mathf.Min(y0, l.y); x1 = Mathf.Max(x1, l.x); y1 = Mathf.Max(y1, l.y);
			}
			if (x1 <= r.x || x0 >= r.z || y1 <= r.y || y0 >= r.w) return false;
		}
		return true;
	}
}
