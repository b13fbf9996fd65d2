using UnityEngine;

namespace com.rg.VeldeTor
{
	/// <summary>
	/// The start: the one object of the first scene. It builds the cameras and UI root, the sound and
	/// network hosts, the managers and the UI, opens the title screen and ticks the tasks, effects and lessons.
	/// </summary>
	public class VeldeTor : MonoBehaviour
	{
		public static VeldeTor instance;

		void Awake()
		{
			instance = this;
			Cam.Init();
			gameObject.AddComponent<Sound>();
			gameObject.AddComponent<TimeEffectConfig>();
			gameObject.AddComponent<RgNetwork>();
			TableMgr.inst = new TableMgr();
			TaskManager.inst = new TaskManager();
			EffectMgr.inst = new EffectMgr();
			LessonMgr.inst = new LessonMgr();
			TalkMgr.inst = new TalkMgr();
			TalkOnUIMgr.inst = new TalkOnUIMgr();
			Dt.inst = new Dt();
			BSGameSdk.onLogin -= OnLogin;
			BSGameSdk.onLogin += OnLogin;
			UMain.mr = new UMain();
			UMain.mr.UpdateAccount();
		}

		void Update()
		{
			TaskManager.inst.Tick();
			EffectMgr.inst.Tick();
			LessonMgr.inst.Tick();
		}

		/// <summary>
		/// The sign-in SDK reports here, inside the title's tap: the signed-in player logs in to the
		/// server, whose reply goes to UAccount.ProcessLoginOrReg.
		/// </summary>
		private static void OnLogin(bool _ok, string _name, string _pwd)
		{
			if (_ok)
			{
				RgNetwork.SendHttp(UMain.mr, "server", "&type=login&username=" + WWW.EscapeURL(_name) + "&password=" + WWW.EscapeURL(_pwd));
			}
		}
	}
}
