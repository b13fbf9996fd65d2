// Stand-in for NGUI's UIScrollView, on a clipping panel: a drag moves the panel's object and shifts its clipOffset
// back, so the content moves inside a clip region that stays put. On release the content is put back
// within the clip region at once; there is no momentum.
using UnityEngine;

public class UIScrollView : MonoBehaviour {
	public enum Movement { Horizontal, Vertical }
	public enum DragEffect { MomentumAndSpring }

	public Movement movement = Movement.Horizontal;
	public DragEffect dragEffect = DragEffect.MomentumAndSpring;
	public bool restrictWithinPanel = true;
	public float momentumAmount = 35;
	public UIWidget.Pivot contentPivot = UIWidget.Pivot.TopLeft;

	UIPanel panel { get { return GetComponent<UIPanel>(); } }
	bool horizontal { get { return movement == Movement.Horizontal; } }

	public void Press(bool pressed) { if (!pressed && restrictWithinPanel) RestrictWithinBounds(); }

	public void Drag(Vector2 delta) { MoveRelative(horizontal ? new Vector3(delta.x, 0) : new Vector3(0, delta.y)); }

	void MoveRelative(Vector3 relative) {
		transform.localPosition += relative;
		UIPanel p = panel;
		if (p != null) p.clipOffset -= new Vector2(relative.x, relative.y);
	}

	// Content that lies inside the clip region stays put; content dragged past an edge comes back to it, and larger
	// content leaves no gap at an edge.
	void RestrictWithinBounds() {
		if (panel == null) return;
		Bounds b = NGUIMath.CalculateRelativeWidgetBounds(transform, transform);
		Vector4 c = panel.ClipRect;
		Vector3 d = horizontal ? new Vector3(Fit(b.min.x, b.max.x, c.x, c.z), 0) : new Vector3(0, Fit(b.min.y, b.max.y, c.y, c.w));
		if (d.sqrMagnitude >= 0.01f) MoveRelative(d);
	}
	static float Fit(float b0, float b1, float c0, float c1) {
		if (b1 - b0 <= c1 - c0) return b0 < c0 ? c0 - b0 : b1 > c1 ? c1 - b1 : 0;
		return b0 > c0 ? c0 - b0 : b1 < c1 ? c1 - b1 : 0;
	}
}
