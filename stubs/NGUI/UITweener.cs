// Stand-in for NGUI's UITweener: moves a value from 0 to 1 over duration seconds after delay, shaped by method,
// once, in a loop or back and forth. A Once tween ends by sampling 1 (0 when played in reverse), switching itself off
// and running onFinished (UITweener.current is the tween meanwhile).
using System.Collections.Generic;
using UnityEngine;

public abstract class UITweener : MonoBehaviour {
	public enum Method { Linear, EaseIn, EaseOut, EaseInOut, BounceIn, BounceOut, Spring }
	public enum Style { Once, Loop, PingPong }

	public static UITweener current;
	public Method method = Method.Linear;
	public Style style = Style.Once;
	public AnimationCurve animationCurve;
	public bool ignoreTimeScale = true, steeperCurves;
	public float delay, duration = 1;
	public List<EventDelegate> onFinished = new List<EventDelegate>();
	public GameObject eventReceiver;
	public string callWhenFinished;
	bool mStarted;
	float mStartTime, mFactor, mAmountPerDelta = 1000;

	public float amountPerDelta {
		get {
			if (duration == 0) return 1000;
			float a = 1 / duration;
			if (Mathf.Abs(mAmountPerDelta) != a) mAmountPerDelta = mAmountPerDelta < 0 ? -a : a;
			return mAmountPerDelta;
		}
	}

	protected virtual void Start() { Update(); }

	void Update() {
		float delta = ignoreTimeScale ? Time.unscaledDeltaTime : Time.deltaTime;
		if (!mStarted) { mStarted = true; mStartTime = Time.time + delay; delta = 0; }
		if (Time.time < mStartTime - 1e-4f) return;
		mFactor += duration == 0 ? (amountPerDelta > 0 ? 1 : -1) : amountPerDelta * delta;
		if (style == Style.Loop) {
			if (mFactor > 1 || mFactor < 0) mFactor -= Mathf.Floor(mFactor);
		} else if (style == Style.PingPong) {
			if (mFactor > 1) { mFactor = 1 - (mFactor - Mathf.Floor(mFactor)); mAmountPerDelta = -mAmountPerDelta; }
			else if (mFactor < 0) { mFactor = -mFactor; mFactor -= Mathf.Floor(mFactor); mAmountPerDelta = -mAmountPerDelta; }
		}
		if (style == Style.Once && (duration == 0 || mFactor > 1 || mFactor < 0)) {
			mFactor = Mathf.Clamp01(mFactor);
			Sample(mFactor, true);
			enabled = false;
			UITweener was = current;
			current = this;
			EventDelegate.Execute(onFinished);
			if (eventReceiver != null && !string.IsNullOrEmpty(callWhenFinished)) eventReceiver.SendMessage(callWhenFinished, this);
			current = was;
		} else Sample(mFactor, false);
	}

	public void Sample(float factor, bool isFinished) {
		float v = Mathf.Clamp01(factor);
		switch (method) {
			case Method.EaseIn: v = 1 - Mathf.Sin(0.5f * Mathf.PI * (1 - v)); if (steeperCurves) v *= v; break;
			case Method.EaseOut: v = Mathf.Sin(0.5f * Mathf.PI * v); if (steeperCurves) { v = 1 - v; v = 1 - v * v; } break;
			case Method.EaseInOut: v = v - Mathf.Sin(v * 2 * Mathf.PI) / (2 * Mathf.PI); break;
			case Method.BounceIn: v = 1 - Bounce(1 - v); break;
			case Method.BounceOut: v = Bounce(v); break;
			case Method.Spring: v = v >= 1 ? 1 : (Mathf.Sin(v * Mathf.PI * (0.2f + 2.5f * v * v * v)) * Mathf.Pow(1 - v, 2.2f) + v) * (1 + 1.2f * (1 - v)); break;
		}
		OnUpdate(animationCurve != null && animationCurve.length > 0 ? animationCurve.Evaluate(v) : v, isFinished);
	}
	static float Bounce(float v) {
		if (v < 1 / 2.75f) return 7.5625f * v * v;
		if (v < 2 / 2.75f) { v -= 1.5f / 2.75f; return 7.5625f * v * v + 0.75f; }
		if (v < 2.5f / 2.75f) { v -= 2.25f / 2.75f; return 7.5625f * v * v + 0.9375f; }
		v -= 2.625f / 2.75f;
		return 7.5625f * v * v + 0.984375f;
	}

	protected abstract void OnUpdate(float factor, bool isFinished);

	// The tween of that type on the object (added if missing), set to play once from the start.
	public static T Begin<T>(GameObject go, float duration) where T : UITweener { return Begin<T>(go, duration, 0); }
	public static T Begin<T>(GameObject go, float duration, float delay) where T : UITweener {
		T comp = go.GetComponent<T>();
		if (comp == null) comp = go.AddComponent<T>();
		comp.mStarted = false;
		comp.mFactor = 0;
		comp.duration = duration;
		comp.delay = delay;
		comp.mAmountPerDelta = Mathf.Abs(comp.amountPerDelta);
		comp.style = Style.Once;
		comp.animationCurve = null;
		comp.eventReceiver = null;
		comp.callWhenFinished = null;
		comp.onFinished.Clear();
		comp.enabled = true;
		return comp;
	}
}
