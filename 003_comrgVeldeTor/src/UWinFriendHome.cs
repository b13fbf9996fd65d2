using UnityEngine;

namespace com.rg.VeldeTor
{
	/// <summary>
	/// A friend's home, opened by the "fhome" reply over the board: its buildings where they stand, the
	/// one with an event marked (a tap helps there), and its box while there is one (a tap opens it).
	/// uHomeInfo.IsAskFriend is set while it is open. A lesson's step paused for the home goes on once it is built.
	/// </summary>
	public class UWinFriendHome : UWin
	{
		public UMain mRt;
		public RgContainer mHomeCont;
		public RgContainer mBuildCont;
		public Build mCurEventBuild;
		public RgSprite mEventIcon;
		public RgSprite mBox;

		public override void Init(UMain _rt)
		{
			base.Init(_rt);
			mRt = _rt;
			mRt.uHomeInfo.IsAskFriend = true;
			mHomeCont = RgCreator.CreateContainer(this, "mHomeCont");
			mHomeCont.SetPanel().depth = 24;
			UtilUI.CreateCoverLayer(mHomeCont, 0x000000FF, 1, -1);
			RgCreator.CreateText(mHomeCont, Dt.inst.dFhome.fname + "的家园", 0, 250, 2, 34);
			RgSprite tBack = RgCreator.CreateSprite(mHomeCont, Atlas.Base, "btn_close4", 530, 280, 10);
			tBack.GetEventLis().onClick += CloseWin;
			mBuildCont = RgCreator.CreateContainer(mHomeCont, "mBuildCont");
			foreach (RDBuild tData in Dt.inst.dFhome.ts)
			{
				Build tBuild = new Build();
				tBuild.mId = tData.i;
				tBuild.mBid = tData.id;
				tBuild.Show(mBuildCont, tData.x, tData.y);
				if (tData.id == Dt.inst.dFhome.e)
				{
					mCurEventBuild = tBuild;
					mEventIcon = RgCreator.CreateSprite(tBuild, Atlas.Base, "event_help", 0, 0, 5);
					mEventIcon.SetWH(140, 140);
					mEventIcon.GetEventLis().onClick += (GameObject _go) =>
					{
						ClickEvent(mCurEventBuild.mBid);
					};
				}
			}
			if (Dt.inst.dFhome.b == 1)
			{
				mBox = RgCreator.CreateSprite(mHomeCont, Atlas.Base, "friend_box", 0, 0, 5);
				mBox.SetWH(100, 100);
				mBox.GetEventLis().onClick += (GameObject _go) =>
				{
					mRt.UpdateWinFriendBox();
				};
			}
			if (LessonMgr.inst.mCurLesson != null && LessonMgr.inst.mCurLesson.mCurStep != null && LessonMgr.inst.mCurLesson.mCurStep.mPause)
			{
				LessonMgr.inst.mCurLesson.SetPause(false);
			}
		}

		/// <summary>
		/// Helps at the friend's building _bid (action i13).
		/// </summary>
		public void ClickEvent(int _bid)
		{
			RgNetwork.SendHttp(mRt, "action", "&key=i13&fid=" + Dt.inst.dFhome.fid + "&a=" + _bid);
		}

		/// <summary>
		/// After the box (i14) or the help (i13): what is gone from the home goes.
		/// </summary>
		public void HomeRefresh()
		{
			if (Dt.inst.dFhome.b == 0)
			{
				mBox = UtilG.Destory(mBox);
				mRt.RemoveWinFriendBox();
			}
			if (Dt.inst.dFhome.e == 0)
			{
				mEventIcon = UtilG.Destory(mEventIcon);
			}
		}

		public override void CloseWin(GameObject _go = null)
		{
			base.CloseWin(_go);
			mRt.uHomeInfo.IsAskFriend = false;
			mRt.RemoveWinFriendHome();
		}
	}
}
