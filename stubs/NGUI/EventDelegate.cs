// Stand-in for NGUI's EventDelegate: a callback in a list (a tween's onFinished); a one-shot one is removed when it
// has run. The same callback is not added twice.
using System.Collections.Generic;

public class EventDelegate {
	public delegate void Callback();

	Callback mCallback;
	bool mOneShot;

	public static EventDelegate Add(List<EventDelegate> list, Callback callback) { return Add(list, callback, false); }
	public static EventDelegate Add(List<EventDelegate> list, Callback callback, bool oneShot) {
		foreach (EventDelegate d in list) if (d.mCallback == callback) return d;
		EventDelegate ed = new EventDelegate { mCallback = callback, mOneShot = oneShot };
		list.Add(ed);
		return ed;
	}

	// Runs each; one that an earlier one took out of the list (a tween begun again) does not run.
	public static void Execute(List<EventDelegate> list) {
		foreach (EventDelegate d in list.ToArray()) {
			if (!list.Contains(d)) continue;
			if (d.mOneShot) list.Remove(d);
			if (d.mCallback != null) d.mCallback();
		}
	}
}
