// Stand-in for NGUI's UITweener: moves a value from 0 to 1 over duration seconds, shaped by method, once, in a loop
// or back and forth. A Once tween ends by sampling 1, switching itself off and running onFinished.
using System.Collections.Generic;
using UnityEngine;

public abstract class UITweener : MonoBehaviour {
	public enum Method { Linear, EaseOut, Spring }
	public enum Style { Once, Loop, PingPong }

	public Method method = Method.Linear;
	public Style style = Style.Once;
	public float duration = 1;
	public List<EventDelegate> onFinished = new List<EventDelegate>();
	bool mStarted;
	float mFactor, mDir = 1;	// mDir: -1 on the way back of a PingPong

	protected virtual void Start() { Update(); }

	void Update() {
		float delta = mStarted ? Time.deltaTime : 0;
		mStarted = true;
		mFactor += duration == 0 ? 1 : mDir * (1 / duration) * delta;
		if (style == Style.Loop) {
			if (mFactor > 1 || mFactor < 0) mFactor -= Mathf.Floor(mFactor);
		} else if (style == Style.PingPong) {
			if (mFactor > 1) { mFactor = 1 - (mFactor - Mathf.Floor(mFactor)); mDir = -mDir; }
			else if (mFactor < 0) { mFactor = -mFactor; mFactor -= Mathf.Floor(mFactor); mDir = -mDir; }
		}
		if (style == Style.Once && (duration == 0 || mFactor > 1 || mFactor < 0)) {
			mFactor = Mathf.Clamp01(mFactor);
			Sample(mFactor, true);
			enabled = false;
			EventDelegate.Execute(onFinished);
		} else Sample(mFactor, false);
	}

	public void Sample(float factor, bool isFinished) {
		float v = Mathf.Clamp01(factor);
		if (method == Method.EaseOut) v = Mathf.Sin(0.5f * Mathf.PI * v);
		else if (method == Method.Spring) v = v >= 1 ? 1 : (Mathf.Sin(v * Mathf.PI * (0.2f + 2.5f * v * v * v)) * Mathf.Pow(1 - v, 2.2f) + v) * (1 + 1.2f * (1 - v));
		OnUpdate(v, isFinished);
	}

	protected abstract void OnUpdate(float factor, bool isFinished);

	// The tween of that type on the object (added if missing), set to play once from the start.
	public static T Begin<T>(GameObject go, float duration) where T : UITweener {
		T comp = go.GetComponent<T>();
		if (comp == null) comp = go.AddComponent<T>();
		comp.mStarted = false;
		comp.mFactor = 0;
		comp.mDir = 1;
		comp.duration = duration;
		comp.style = Style.Once;
		comp.onFinished.Clear();
		comp.enabled = true;
		return comp;
	}
	// A tween of no duration, its from and to set, ends at once.
	protected static T EndIfInstant<T>(T comp) where T : UITweener {
		if (comp.duration <= 0) { comp.Sample(1, true); comp.enabled = false; }
		return comp;
	}
}
