// Stand-in for UnityEngine.Coroutine and WaitForSeconds (Unity engine, not available here): a running coroutine,
// and what it may yield to wait a while. Anything else yielded (null, a WWW) waits one frame; an IEnumerator runs
// as a nested coroutine.
using System.Collections;

namespace UnityEngine {
	public sealed class Coroutine {
		internal MonoBehaviour mOwner;
		internal IEnumerator mRoutine;
		internal bool mDone;
		internal object mWait;
		internal float mUntil;
		internal int mFrame = -1;
	}

	public sealed class WaitForSeconds {
		internal float mSeconds;
		public WaitForSeconds(float seconds) { mSeconds = seconds; }
	}
}
