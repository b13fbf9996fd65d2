// Stand-in for UnityEngine.Behaviour (Unity engine, not available here): a component that can be switched off.
namespace UnityEngine {
	public class Behaviour : Component {
		bool mEnabled = true;
		public bool enabled {
			get { return mEnabled; }
			set {
				if (mEnabled == value) return;
				mEnabled = value;
				if (mGo != null && mGo.activeInHierarchy) Player.Call(this, value ? "OnEnable" : "OnDisable", null);
			}
		}
		public bool isActiveAndEnabled { get { return mEnabled && mGo.activeInHierarchy; } }
	}
}
