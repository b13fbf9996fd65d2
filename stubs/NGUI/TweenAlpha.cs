// Stand-in for NGUI's TweenAlpha: fades the alpha of the widget or panel on the object (else the first one under it).
using UnityEngine;

public class TweenAlpha : UITweener {
	public float from = 1, to = 1;
	UIRect Rect { get { return gameObject.Has<UIRect>() ?? GetComponentInChildren<UIRect>(); } }
	public float value {
		get { UIRect r = Rect; return r == null ? 1 : r.alpha; }
		set { UIRect r = Rect; if (r != null) r.alpha = value; }
	}
	protected override void OnUpdate(float f, bool isFinished) { value = Mathf.Lerp(from, to, f); }
	public override void SetStartToCurrentValue() { from = value; }
	public override void SetEndToCurrentValue() { to = value; }

	public static TweenAlpha Begin(GameObject go, float duration, float alpha) {
		TweenAlpha comp = Begin<TweenAlpha>(go, duration);
		comp.from = comp.value;
		comp.to = alpha;
		if (duration <= 0) { comp.Sample(1, true); comp.enabled = false; }
		return comp;
	}
}
