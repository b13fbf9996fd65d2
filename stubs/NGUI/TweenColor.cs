// Stand-in for NGUI's TweenColor: tints the widget on the object (else the first one under it), alpha included.
using UnityEngine;

public class TweenColor : UITweener {
	public Color from = Color.white, to = Color.white;
	UIWidget Widget { get { return gameObject.Has<UIWidget>() ?? GetComponentInChildren<UIWidget>(); } }
	public Color value {
		get { UIWidget w = Widget; return w == null ? Color.white : w.color; }
		set { UIWidget w = Widget; if (w != null) w.color = value; }
	}
	protected override void OnUpdate(float f, bool isFinished) { value = Color.Lerp(from, to, f); }
	public override void SetStartToCurrentValue() { from = value; }
	public override void SetEndToCurrentValue() { to = value; }

	public static TweenColor Begin(GameObject go, float duration, Color color) {
		TweenColor comp = Begin<TweenColor>(go, duration);
		comp.from = comp.value;
		comp.to = color;
		if (duration <= 0) { comp.Sample(1, true); comp.enabled = false; }
		return comp;
	}
}
