// Stand-in for UnityEngine.AnimationCurve and Keyframe (Unity engine, not available here): Hermite segments between
// keys, the ends held.
using System.Collections.Generic;

namespace UnityEngine {
	public class AnimationCurve {
		List<Keyframe> mKeys = new List<Keyframe>();
		public int length { get { return mKeys.Count; } }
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
	}

	public struct Keyframe {
		public float time, value, inTangent, outTangent;
	}
}
