// Stand-in for UnityEngine.MonoBehaviour (Unity engine, not available here). Its message methods (Awake, Start,
// Update, LateUpdate, OnEnable, OnDisable, OnDestroy, ...) are found by name, like Unity does.
using System.Collections;

namespace UnityEngine {
	public class MonoBehaviour : Behaviour {
		internal bool mStarted;
		public Coroutine StartCoroutine(IEnumerator routine) { return Player.Start(this, routine); }
	}
}
