// Stand-in for NGUI's TweenScale: scales the object's localScale from `from` to `to`.
using UnityEngine;

public class TweenScale : UITweener {
	public Vector3 from = Vector3.one, to = Vector3.one;
	protected override void OnUpdate(float f, bool isFinished) { transform.localScale = from * (1 - f) + to * f; }

	public static TweenScale Begin(GameObject go, float duration, Vector3 scale) {
		TweenScale comp = Begin<TweenScale>(go, duration);
		comp.from = comp.transform.localScale;
		comp.to = scale;
		return EndIfInstant(comp);
	}
}
