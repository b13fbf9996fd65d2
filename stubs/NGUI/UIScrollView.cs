// Stand-in for NGUI's UIScrollView, on a clipping panel: a drag moves the panel's object and shifts its clipOffset
// back, so the content moves inside a clip region that stays put. On release the content is put back
// within the clip region at once; there is no momentum.
using UnityEngine;

public class UIScrollView : MonoBehaviour {
	public enum Movement { Horizontal, Vertical, Unrestricted, Custom }
	public enum DragEffect { MomentumAndSpring }
	public delegate void OnDragNotification();

	public Movement movement = Movement.Horizontal;
	public DragEffect dragEffect = DragEffect.MomentumAndSpring;
	public bool restrictWithinPanel = true, disableDragIfFits;
	public float momentumAmount = 35;
	public UIWidget.Pivot contentPivot = UIWidget.Pivot.TopLeft;
	public Vector2 customMovement = new Vector2(1, 0);
	public OnDragNotification onDragStarted, onDragFinished, onStoppedMoving;

	public UIPanel panel { get { return GetComponent<UIPanel>(); } }
	public bool canMoveHorizontally { get { return movement == Movement.Horizontal || movement == Movement.Unrestricted || movement == Movement.Custom && customMovement.x != 0; } }
	public bool canMoveVertically { get { return movement == Movement.Vertical || movement == Movement.Unrestricted || movement == Movement.Custom && customMovement.y != 0; } }
	// The content, in the panel's local space.
	public Bounds bounds { get { return NGUIMath.CalculateRelativeWidgetBounds(transform, transform); } }
	public bool shouldMove {
		get {
			if (!disableDragIfFits || panel == null) return true;
			Bounds b = bounds;
			Vector4 c = panel.ClipRect;
			return canMoveHorizontally && b.size.x > c.z - c.x + 0.5f || canMoveVertically && b.size.y > c.w - c.y + 0.5f;
		}
	}

	public void Press(bool pressed) {
		if (pressed) { if (onDragStarted != null) onDragStarted(); return; }
		if (restrictWithinPanel) RestrictWithinBounds(true);
		if (onDragFinished != null) onDragFinished();
		if (onStoppedMoving != null) onStoppedMoving();
	}

	public void Drag(Vector2 delta) {
		if (!shouldMove) return;
		Vector3 move = new Vector3(canMoveHorizontally ? delta.x : 0, canMoveVertically ? delta.y : 0);
		if (movement == Movement.Custom) move = new Vector3(delta.x * customMovement.x, delta.y * customMovement.y);
		MoveRelative(move);
	}

	public virtual void MoveRelative(Vector3 relative) {
		transform.localPosition += relative;
		UIPanel p = panel;
		if (p != null) p.clipOffset -= new Vector2(relative.x, relative.y);
	}

	// Content smaller than the clip region sits at contentPivot; larger content leaves no gap at an edge.
	public bool RestrictWithinBounds(bool instant) {
		if (panel == null) return false;
		Bounds b = bounds;
		Vector4 c = panel.ClipRect;
		Vector2 pv = NGUIMath.GetPivotOffset(contentPivot);
		Vector3 d = new Vector3(canMoveHorizontally ? Fit(b.min.x, b.max.x, c.x, c.z, pv.x) : 0, canMoveVertically ? Fit(b.min.y, b.max.y, c.y, c.w, pv.y) : 0);
		if (d.sqrMagnitude < 0.01f) return false;
		MoveRelative(d);
		return true;
	}
	static float Fit(float b0, float b1, float c0, float c1, float pv) {
		if (b1 - b0 <= c1 - c0) return c0 + pv * (c1 - c0 - (b1 - b0)) - b0;
		return b0 > c0 ? c0 - b0 : b1 < c1 ? c1 - b1 : 0;
	}
}
