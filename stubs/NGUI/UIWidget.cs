// Stand-in for NGUI's UIWidget: a rectangle with a depth, a size, a pivot and a colour. A plain UIWidget draws
// nothing (a container); its subclasses are what the renderer (UIDrawCall.Screen) shows.
using UnityEngine;

public class UIWidget : UIRect {
	public enum Pivot { TopLeft, Top, TopRight, Left, Center, Right }

	static UIWidget() { Player.sDraw = UIDrawCall.Screen; }

	protected Color mColor = Color.white;
	protected Pivot mPivot = Pivot.Center;
	protected const int MinSize = 2;
	protected int mWidth = 100, mHeight = 100, mDepth;

	public Color color { get { return mColor; } set { mColor = value; } }
	public override float alpha { get { return mColor.a; } set { mColor.a = value; } }
	public Pivot pivot { get { return mPivot; } set { mPivot = value; } }
	public int depth { get { return mDepth; } set { mDepth = value; } }
	public virtual int width { get { return mWidth; } set { mWidth = Mathf.Max(value, MinSize); } }
	public int height { get { return mHeight; } set { mHeight = Mathf.Max(value, MinSize); } }
	public virtual void MakePixelPerfect() { }

	public virtual Material material { get; set; }
	public virtual Texture mainTexture { get { return material == null ? null : material.mainTexture; } set { } }

	// left, bottom, right, top in local space
	public Vector4 drawingDimensions {
		get {
			Vector2 po = NGUIMath.GetPivotOffset(mPivot);
			float x0 = -po.x * width, y0 = -po.y * height;
			return new Vector4(x0, y0, x0 + width, y0 + height);
		}
	}
	// bottom left, top left, top right, bottom right
	public Vector3[] worldCorners {
		get {
			Vector4 d = drawingDimensions;
			Vector3[] c = { new Vector3(d.x, d.y), new Vector3(d.x, d.w), new Vector3(d.z, d.w), new Vector3(d.z, d.y) };
			for (int i = 0; i < 4; i++) c[i] = transform.TransformPoint(c[i]);
			return c;
		}
	}
	public Vector3 localCenter { get { Vector4 d = drawingDimensions; return new Vector3((d.x + d.z) / 2, (d.y + d.w) / 2); } }

	// The nearest panel above (or on) this widget.
	public UIPanel panel { get { return GetComponentInParent<UIPanel>(); } }
	public bool isVisible {
		get { return enabled && gameObject.activeInHierarchy && finalAlpha > 0.001f && (panel == null || panel.IsVisible(worldCorners)); }
	}

	// What the renderer prints for it ("sprite atlas/name"); null for a plain widget, which draws nothing.
	internal virtual string Describe() { return null; }
}
