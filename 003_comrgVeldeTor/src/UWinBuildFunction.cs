using UnityEngine;

namespace com.rg.VeldeTor
{
	/// <summary>
	/// A building's functions (the function table's rows whose functiongroup is its build id), opened by a
	/// tap on it: each row's name and text; a tap on one opens its teaching window,
	/// which closes with it.
	/// </summary>
	public class UWinBuildFunction : UWin
	{
		public UMain mRt;
		public Build mBuild;
		public RgContainer mFunctionCont;

		public override void Init(UMain _rt)
		{
			base.Init(_rt);
			mRt = _rt;
			mFunctionCont = UtilUI.CreateWinCont(this, "mFunctionCont", mBuild.mData.name, 410, 260);
			int i = 0;
			foreach (obdelin.CONFIG_BUILD_FUNCTION tFunction in TableMgr.inst.BuildFunctionArray.items)
			{
				if (tFunction.functiongroup != mBuild.mId.ToString())
				{
					continue;
				}
				RgSprite tRow = RgCreator.CreateSprite(mFunctionCont, Atlas.Base, "bg_white", 0, 120 - i * 120, 3);
				tRow.SetWH(600, 100);
				RgCreator.CreateText(tRow.tf, tFunction.name, 0, 20, 4, 28);
				RgCreator.CreateText(tRow.tf, tFunction.info, 0, -25, 4, 20);
				tRow.GetEventLis().onClick += (GameObject _go) =>
				{
					mRt.UpdateWinTeachUse(tFunction);
				};
				i++;
			}
		}

		public override void CloseWin(GameObject _go = null)
		{
			if (mRt.uWinTeachUse != null)
			{
				mRt.uWinTeachUse.CloseWin();
			}
			base.CloseWin(_go);
			mRt.RemoveWinBuildFunction();
		}
	}
}
