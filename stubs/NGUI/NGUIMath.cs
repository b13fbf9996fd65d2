// Stand-in for NGUI's NGUIMath: pivot offsets, colour packing and the bounds of widgets.
using UnityEngine;

public static class NGUIMath {
	public static Vector2 GetPivotOffset(UIWidget.Pivot pv) {
		int i = (int)pv;
		return new Vector2(i % 3 * 0.5f, 1 - i / 3 * 0.5f);
	}

	// 0xRRGGBBAA
	public static Color HexToColor(uint val) {
		return new Color((val >> 24 & 0xff) / 255f, (val >> 16 & 0xff) / 255f, (val >> 8 & 0xff) / 255f, (val & 0xff) / 255f);
	}

	// The enabled widgets under content, in relativeTo's local space.
	public static Bounds CalculateRelativeWidgetBounds(Transform relativeTo, Transform content) {
		bool any = false;
		Bounds b = new Bounds();
		foreach (UIWidget w in content.GetComponentsInChildren<UIWidget>(false)) {
			if (!w.enabled) continue;
			foreach (Vector3 c in w.worldCorners) {
				Vector3 p = relativeTo.InverseTransformPoint(c);
				if (any) b.Encapsulate(p); else { b = new Bounds(p, Vector3.zero); any = true; }
			}
		}
		return b;
	}
}
