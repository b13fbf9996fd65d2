using UnityEngine;

namespace com.rg.VeldeTor
{
	/// <summary>
	/// The teaching window of a building's function: its name and how it is used. After CantOut its close
	/// button only shows a tip.
	/// </summary>
	public class UWinTeachUse : UWin
	{
		public UMain mRt;
		public obdelin.CONFIG_BUILD_FUNCTION mFunction;
		public RgContainer mTeachCont;
		public bool mCanOut = true;

		public override void Init(UMain _rt)
		{
			base.Init(_rt);
			mRt = _rt;
			mTeachCont = RgCreator.CreateContainer(this, "mTeachCont");
			mTeachCont.SetPanel().depth = 28;
			UtilUI.CreateCoverLayer(mTeachCont, 0x000000FF, 0.5f, -1);
			RgCreator.CreateText(mTeachCont, mFunction.name, 0, 150, 2, 34);
			RgCreator.CreateText(mTeachCont, mFunction.info, 0, 0, 2, 26);
			RgSprite tClose = RgCreator.CreateSprite(mTeachCont, Atlas.Base, "btn_close4", 410, 260, 10);
			tClose.GetEventLis().onClick += (GameObject _go) =>
			{
				if (!mCanOut)
				{
					UWinTool.ShowTextPrompt(mRt, "先学会使用吧", 10);
					return;
				}
				CloseWin();
			};
			LessonMgr.inst.LessonContinue(0, 6);
			LessonMgr.inst.LessonContinue(0, 9);
		}

		public void CantOut()
		{
			mCanOut = false;
		}

		public override void CloseWin(GameObject _go = null)
		{
			base.CloseWin(_go);
			mRt.RemoveWinTeachUse();
		}
	}
}
