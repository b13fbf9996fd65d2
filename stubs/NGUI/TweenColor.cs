// Stand-in for NGUI's TweenColor: tints the widget on the object, alpha included; on an object without a widget it
// fades the panel there (alpha only), else tints the first widget under it.
using UnityEngine;

public class TweenColor : UITweener {
	public Color from = Color.white, to = Color.white;
	UIRect Rect { get { return gameObject.Has<UIRect>() ?? GetComponentInChildren<UIWidget>(); } }
	public Color value {
		get {
			UIRect r = Rect;
			if (r is UIWidget) return ((UIWidget)r).color;
			Color c = Color.white;
			if (r != null) c.a = r.alpha;
			return c;
		}
		set {
			UIRect r = Rect;
			if (r is UIWidget) ((UIWidget)r).color = value;
			else if (r != null) r.alpha = value.a;
		}
	}
	protected override void OnUpdate(float f, bool isFinished) { value = Color.Lerp(from, to, f); }

	public static TweenColor Begin(GameObject go, float duration, Color color) {
		TweenColor comp = Begin<TweenColor>(go, duration);
		comp.from = comp.value;
		comp.to = color;
		return EndIfInstant(comp);
	}
}
