// Stand-in for NGUI's UIDragScrollView: a press or drag on its object drags the scroll view.
using UnityEngine;

public class UIDragScrollView : MonoBehaviour {
	public UIScrollView scrollView;

	void Start() { if (scrollView == null) scrollView = GetComponentInParent<UIScrollView>(); }
	void OnPress(bool pressed) { if (scrollView != null && enabled) scrollView.Press(pressed); }
	void OnDrag(Vector2 delta) { if (scrollView != null && enabled) scrollView.Drag(delta); }
}
