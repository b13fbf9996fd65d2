// Stand-in for UnityEngine.YieldInstruction, Coroutine, WaitForSeconds and CustomYieldInstruction
// (Unity engine, not available here): what a coroutine may yield.
using System.Collections;

namespace UnityEngine {
	public class YieldInstruction { }

	public sealed class Coroutine : YieldInstruction {
		internal MonoBehaviour mOwner;
		internal IEnumerator mRoutine;
		internal bool mDone;
		internal object mWait;
		internal float mUntil;
		internal int mFrame = -1;
	}

	public sealed class WaitForSeconds : YieldInstruction {
		internal float mSeconds;
		public WaitForSeconds(float seconds) { mSeconds = seconds; }
	}

	public abstract class CustomYieldInstruction : IEnumerator {
		public abstract bool keepWaiting { get; }
		public object Current { get { return null; } }
		public bool MoveNext() { return keepWaiting; }
		public void Reset() { }
	}
}
