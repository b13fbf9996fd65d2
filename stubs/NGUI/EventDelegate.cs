// Stand-in for NGUI's EventDelegate: a callback in a list (onFinished, onChange, onSubmit); a one-shot one is
// removed when it has run. The same callback is not added twice.
using System.Collections.Generic;

public class EventDelegate {
	public delegate void Callback();

	Callback mCallback;
	public bool oneShot;
	public EventDelegate(Callback call) { mCallback = call; }
	public bool Execute() { if (mCallback == null) return false; mCallback(); return true; }
	public override bool Equals(object o) { return o is EventDelegate ? mCallback == ((EventDelegate)o).mCallback : o is Callback && mCallback == (Callback)o; }
	public override int GetHashCode() { return mCallback == null ? 0 : mCallback.GetHashCode(); }

	public static EventDelegate Add(List<EventDelegate> list, Callback callback) { return Add(list, callback, false); }
	public static EventDelegate Add(List<EventDelegate> list, Callback callback, bool oneShot) {
		foreach (EventDelegate d in list) if (d.Equals(callback)) return d;
		EventDelegate ed = new EventDelegate(callback) { oneShot = oneShot };
		list.Add(ed);
		return ed;
	}
	public static void Add(List<EventDelegate> list, EventDelegate ev) { Add(list, ev, ev.oneShot); }
	public static void Add(List<EventDelegate> list, EventDelegate ev, bool oneShot) {
		foreach (EventDelegate d in list) if (d.Equals(ev)) return;
		list.Add(new EventDelegate(ev.mCallback) { oneShot = oneShot });
	}
	public static bool Remove(List<EventDelegate> list, Callback callback) { return list != null && list.RemoveAll(d => d.Equals(callback)) > 0; }
	public static bool Remove(List<EventDelegate> list, EventDelegate ev) { return list != null && list.RemoveAll(d => d.Equals(ev)) > 0; }

	public static void Execute(List<EventDelegate> list) {
		if (list == null) return;
		foreach (EventDelegate d in list.ToArray()) {
			if (!list.Contains(d)) continue;
			if (d.oneShot) list.Remove(d);
			d.Execute();
		}
	}
}
