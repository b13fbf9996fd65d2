// Stand-in for NGUI's TweenPosition: moves the object's local position from `from` to `to`.
using UnityEngine;

public class TweenPosition : UITweener {
	public Vector3 from, to;
	protected override void OnUpdate(float f, bool isFinished) { transform.localPosition = from * (1 - f) + to * f; }

	public static TweenPosition Begin(GameObject go, float duration, Vector3 pos) {
		TweenPosition comp = Begin<TweenPosition>(go, duration);
		comp.from = comp.transform.localPosition;
		comp.to = pos;
		return EndIfInstant(comp);
	}
}
