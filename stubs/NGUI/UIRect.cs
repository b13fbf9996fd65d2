// Stand-in for NGUI's UIRect: the base of widgets and panels; its alpha multiplies down to what lies under it.
using UnityEngine;

public abstract class UIRect : MonoBehaviour {
	public abstract float alpha { get; set; }

	// The nearest widget or panel above this one.
	public UIRect parent { get { return transform.parent == null ? null : transform.parent.GetComponentInParent<UIRect>(); } }
	public float finalAlpha { get { UIRect p = parent; return alpha * (p == null ? 1 : p.finalAlpha); } }
}
