// Stand-in for UnityEngine.AnimationCurve (Unity engine, not available here). A curve's keys are set in Unity's
// editor, which this build has not, and nothing here adds any; a curve without keys is 0 everywhere.
namespace UnityEngine {
	public class AnimationCurve {
		public float Evaluate(float t) { return 0; }
	}
}
