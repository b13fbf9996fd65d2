// Stand-in for UnityEngine.AnimationCurve and Keyframe (Unity engine, not available here): Hermite segments between
// keys, the ends held.
using System.Collections.Generic;

namespace UnityEngine {
	public class AnimationCurve {
		List<Keyframe> mKeys = new List<Keyframe>();
		public AnimationCurve(params Keyframe[] keys) { this.keys = keys; }
		public Keyframe[] keys {
			get { return mKeys.ToArray(); }
			set { mKeys = new List<Keyframe>(value); mKeys.Sort((a, b) => a.time.CompareTo(b.time)); }
		}
		public int length { get { return mKeys.Count; } }
		public int AddKey(float time, float value) { mKeys.Add(new Keyframe(time, value)); keys = keys; return mKeys.FindIndex(k => k.time == time); }
		public float Evaluate(float t) {
			if (mKeys.Count == 0) return 0;
			if (t <= mKeys[0].time) return mKeys[0].value;
			for (int i = 1; i < mKeys.Count; i++) {
				Keyframe a = mKeys[i - 1], b = mKeys[i];
				if (t > b.time) continue;
				float d = b.time - a.time, s = d == 0 ? 1 : (t - a.time) / d, s2 = s * s, s3 = s2 * s;
				return (2 * s3 - 3 * s2 + 1) * a.value + (s3 - 2 * s2 + s) * d * a.outTangent + (-2 * s3 + 3 * s2) * b.value + (s3 - s2) * d * b.inTangent;
			}
			return mKeys[mKeys.Count - 1].value;
		}
		public static AnimationCurve Linear(float t0, float v0, float t1, float v1) {
			float k = t1 == t0 ? 0 : (v1 - v0) / (t1 - t0);
			return new AnimationCurve(new Keyframe(t0, v0, 0, k), new Keyframe(t1, v1, k, 0));
		}
		public static AnimationCurve EaseInOut(float t0, float v0, float t1, float v1) {
			return new AnimationCurve(new Keyframe(t0, v0), new Keyframe(t1, v1));
		}
	}

	public struct Keyframe {
		public float time, value, inTangent, outTangent;
		public Keyframe(float time, float value) : this(time, value, 0, 0) { }
		public Keyframe(float time, float value, float inTangent, float outTangent) {
			this.time = time; this.value = value; this.inTangent = inTangent; this.outTangent = outTangent;
		}
	}
}
