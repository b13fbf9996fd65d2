// Stand-in for Unity's player: the frame loop (Awake, Start, Update, coroutines, LateUpdate, end-of-frame
// destroy), the input that a person gives as commands, and the screen that the renderer (NGUI's) shows.
using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using System.Reflection;

[assembly: System.Runtime.CompilerServices.InternalsVisibleTo("NGUI")]

namespace UnityEngine {
	public static class Player {
		internal static List<GameObject> sObjects = new List<GameObject>();
		static List<Coroutine> sRoutines = new List<Coroutine>();
		static List<KeyValuePair<Object, float>> sKills = new List<KeyValuePair<Object, float>>();
		static Dictionary<(Type, string), MethodInfo> sMethods = new Dictionary<(Type, string), MethodInfo>();
		internal static Func<string> sDraw;	// the renderer, set by NGUI
		internal static TextWriter sOut = Console.Out;
		internal static bool sQuit;

		// One command a line until quit or the end of the input.
		public static void Run(TextReader input, TextWriter output) {
			string line;
			while (!sQuit && (line = input.ReadLine()) != null) if (!Do(line, output)) break;
		}

		// One command: tap X Y, drag X1 Y1 X2 Y2, type TEXT, wait S, screen, quit ('#' starts a comment). Returns
		// false on quit. X and Y are in the 1136x640 layout centred on 0,0, y up.
		public static bool Do(string line, TextWriter output) {
			TextWriter was = sOut;
			sOut = output;
			try {
				line = line.Trim();
				if (line.StartsWith("#")) return !sQuit;
				int sp = line.IndexOf(' ');
				string cmd = sp < 0 ? line : line.Substring(0, sp), rest = sp < 0 ? "" : line.Substring(sp + 1).Trim();
				float[] a = cmd == "type" ? null : Array.ConvertAll(rest.Split(new[] { ' ' }, StringSplitOptions.RemoveEmptyEntries), Num);
				switch (cmd) {
					case "": break;
					case "tap": Tap(a[0], a[1]); break;
					case "drag": Drag(a[0], a[1], a[2], a[3]); break;
					case "type": Type(rest); break;
					case "wait": Wait(a[0]); break;
					case "screen": output.Write(Screen()); break;
					case "quit": sQuit = true; break;
					default: output.WriteLine("? " + line); break;
				}
			} catch (Exception e) when (e is FormatException || e is IndexOutOfRangeException) {
				output.WriteLine("? " + line);
			} finally {
				sOut = was;
			}
			return !sQuit;
		}
		static float Num(string s) { return float.Parse(s, System.Globalization.CultureInfo.InvariantCulture); }

		public static void Frame() {
			Time.frameCount++;
			sObjects.RemoveAll(go => go.mDead);
			GameObject[] objs = sObjects.ToArray();
			foreach (GameObject go in objs) Each(go, "Start");
			foreach (GameObject go in objs) Each(go, "Update");
			foreach (Coroutine co in sRoutines.ToArray()) Step(co);
			sRoutines.RemoveAll(co => co.mDone);
			foreach (GameObject go in objs) Each(go, "LateUpdate");
			foreach (KeyValuePair<Object, float> k in sKills.ToArray()) {
				if (k.Value > Time.time + 1e-4f) continue;
				sKills.Remove(k);
				KillNow(k.Key);
			}
		}
		static void Each(GameObject go, string method) {
			if (go.mDead || !go.activeInHierarchy) return;
			foreach (Component c in go.mComps.ToArray()) {
				MonoBehaviour m = c as MonoBehaviour;
				if (m == null || m.mDead || !m.enabled) continue;
				if (method == "Start") {
					if (m.mStarted) continue;
					m.mStarted = true;
				} else if (!m.mStarted) continue;
				Call(m, method, null);
			}
		}

		public static void Wait(float seconds) {
			for (int n = (int)Math.Ceiling(seconds / Time.Step - 1e-3); n > 0 && !sQuit; n--) Frame();
		}

		// Presses on one frame, releases on the next, then a few frames.
		public static void Tap(float x, float y) {
			Touch(x, y, true);
			Frame();
			Touch(x, y, false);
			Frame();
			Wait(0.1f);
		}

		public static void Drag(float x1, float y1, float x2, float y2) {
			Touch(x1, y1, true);
			Frame();
			for (int i = 1; i <= 10; i++) {
				Touch(x1 + (x2 - x1) * i / 10, y1 + (y2 - y1) * i / 10, null);
				Frame();
			}
			Touch(x2, y2, false);
			Frame();
			Wait(0.1f);
		}
		// Press true/false, or null to move.
		static void Touch(float x, float y, bool? press) {
			Input.sPos = new Vector2(x, y);
			Input.sDown = press == true;
			Input.sUp = press == false;
			if (press != null) Input.sHeld = press.Value;
		}

		// Into the selected input field.
		public static void Type(string text) {
			Input.sText = text;
			Frame();
			Input.sText = "";
			Wait(0.1f);
		}

		// What the renderer shows, one line a widget.
		public static string Screen() { return sDraw == null ? "" : sDraw(); }

		// Drops every object, coroutine and input; time back to 0.
		public static void Reset() {
			foreach (GameObject go in sObjects) { go.mDead = true; foreach (Component c in go.mComps) c.mDead = true; }
			sObjects.Clear();
			sRoutines.Clear();
			sKills.Clear();
			Input.sHeld = Input.sDown = Input.sUp = false;
			Input.sText = "";
			Input.sPos = new Vector2(0, 0);
			Time.frameCount = 0;
			Random.InitState(1);
			PlayerPrefs.Reload();
			Resources.Clear();
			sQuit = false;
		}

		// The frame's parts.
		internal static void Added(Component c) {
			if (c.mGo.mAsset) return;
			MonoBehaviour m = c as MonoBehaviour;
			if (m == null) return;
			m.mStarted = false;
			Call(m, "Awake", null);
			if (m.enabled && c.mGo.activeInHierarchy && !m.mDead) Call(m, "OnEnable", null);
		}

		internal static void Enabled(GameObject go, bool on) {
			foreach (Component c in go.mComps.ToArray()) if (c is Behaviour && ((Behaviour)c).enabled) Call(c, on ? "OnEnable" : "OnDisable", null);
			foreach (Transform t in go.transform.mChildren.ToArray()) if (t.gameObject.mActive) Enabled(t.gameObject, on);
		}

		// Calls a message method by name (with or without its one argument); an exception is logged, as Unity does.
		internal static void Call(Component c, string method, object arg) {
			Type type = c.GetType();
			(Type, string) key = (type, method);
			MethodInfo mi;
			if (!sMethods.TryGetValue(key, out mi)) {
				for (Type t = type; mi == null && t != null && t != typeof(MonoBehaviour); t = t.BaseType)
					foreach (MethodInfo m in t.GetMethods(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly))
						if (m.Name == method && m.GetParameters().Length <= 1) { mi = m; break; }
				sMethods[key] = mi;
			}
			if (mi == null) return;
			ParameterInfo[] ps = mi.GetParameters();
			object[] args = new object[ps.Length];
			if (args.Length == 1) {
				Type pt = ps[0].ParameterType;
				args[0] = arg != null && pt.IsInstanceOfType(arg) ? arg : pt.IsValueType ? Activator.CreateInstance(pt) : null;
			}
			try {
				mi.Invoke(c, args);
			} catch (TargetInvocationException e) {
				Debug.LogException(e.InnerException);
			}
		}

		internal static Coroutine Start(MonoBehaviour owner, IEnumerator routine) {
			Coroutine co = new Coroutine { mOwner = owner, mRoutine = routine };
			sRoutines.Add(co);
			Move(co);
			return co;
		}

		static void Step(Coroutine co) {
			if (co.mDone || co.mFrame == Time.frameCount) return;
			if (co.mOwner.mDead || co.mOwner.mGo.mDead) { co.mDone = true; return; }
			if (!co.mOwner.mGo.activeInHierarchy) return;
			object w = co.mWait;
			if (w is WaitForSeconds && Time.time + 1e-4f < co.mUntil) return;
			if (w is Coroutine && !((Coroutine)w).mDone) return;
			Move(co);
		}

		static void Move(Coroutine co) {
			co.mFrame = Time.frameCount;
			co.mWait = null;
			try {
				if (!co.mRoutine.MoveNext()) { co.mDone = true; return; }
			} catch (Exception e) {
				co.mDone = true;
				Debug.LogException(e);
				return;
			}
			object w = co.mRoutine.Current;
			if (w is WaitForSeconds) co.mUntil = Time.time + ((WaitForSeconds)w).mSeconds;
			else if (w is IEnumerator) w = Start(co.mOwner, (IEnumerator)w);
			co.mWait = w;
		}

		internal static void Kill(Object o, float t) { sKills.Add(new KeyValuePair<Object, float>(o, Time.time + t)); }

		// Destroys now: OnDestroy on every behaviour of the object and its children, then they are gone.
		internal static void KillNow(Object o) {
			if (o.mDead) return;
			GameObject go = o as GameObject;
			Component comp = o as Component;
			if (comp is Transform) go = comp.mGo;
			else if (comp != null) {
				if (comp is MonoBehaviour) Call(comp, "OnDestroy", null);
				comp.mDead = true;
				comp.mGo.mComps.Remove(comp);
				return;
			}
			if (go == null) { o.mDead = true; return; }
			Component[] all = go.GetComponentsInChildren<Component>(true);
			foreach (Component c in all) if (c is MonoBehaviour && !c.mDead) Call(c, "OnDestroy", null);
			foreach (Component c in all) { c.mDead = true; c.mGo.mDead = true; }
			if (go.transform.mParent != null) go.transform.mParent.mChildren.Remove(go.transform);
		}
	}
}
