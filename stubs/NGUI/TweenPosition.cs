// Stand-in for NGUI's TweenPosition: moves the object's local (or world) position from `from` to `to`.
using UnityEngine;

public class TweenPosition : UITweener {
	public Vector3 from, to;
	public bool worldSpace;
	public Vector3 value {
		get { return worldSpace ? transform.position : transform.localPosition; }
		set { if (worldSpace) transform.position = value; else transform.localPosition = value; }
	}
	protected override void OnUpdate(float f, bool isFinished) { value = from * (1 - f) + to * f; }

	public static TweenPosition Begin(GameObject go, float duration, Vector3 pos) { return Begin(go, duration, pos, false); }
	public static TweenPosition Begin(GameObject go, float duration, Vector3 pos, bool worldSpace) {
		TweenPosition comp = Begin<TweenPosition>(go, duration);
		comp.worldSpace = worldSpace;
		comp.from = comp.value;
		comp.to = pos;
		if (duration <= 0) { comp.Sample(1, true); comp.enabled = false; }
		return comp;
	}
}
