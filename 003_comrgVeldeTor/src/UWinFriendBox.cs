using UnityEngine;

namespace com.rg.VeldeTor
{
	/// <summary>
	/// A friend's box, opened from the friend's home: what it holds and the button that takes it
	/// (action i14); a tap beside it closes it.
	/// </summary>
	public class UWinFriendBox : UWin
	{
		public UMain mRt;
		public RgContainer mBoxCont;

		public override void Init(UMain _rt)
		{
			base.Init(_rt);
			mRt = _rt;
			mBoxCont = RgCreator.CreateContainer(this, "mBoxCont");
			mBoxCont.SetPanel().depth = 30;
			UtilUI.CreateCoverLayer(mBoxCont, 0x000000FF, 0.5f, -1).GetEventLis().onClick += ClickClose;
			RgCreator.CreateSprite(mBoxCont, Atlas.Base, "friend_box", 0, 60, 2).SetWH(200, 200);
			RgCreator.CreateText(mBoxCont, Dt.inst.dFhome.fname + "的宝箱", 0, -80, 3, 28);
			RgSprite tGet = RgCreator.CreateSprite(mBoxCont, Atlas.Base, "btn_05", -15, -220, 3);
			tGet.SetWH(144, 60);
			RgCreator.CreateText(tGet.tf, "领取", 0, 0, 4, 26);
			tGet.GetEventLis().onClick += (GameObject _go) =>
			{
				RgNetwork.SendHttp(mRt, "action", "&key=i14&fid=" + Dt.inst.dFhome.fid, 0);
			};
		}

		public void ClickClose(GameObject _go)
		{
			CloseWin(_go);
		}

		public override void CloseWin(GameObject _go = null)
		{
			base.CloseWin(_go);
			mRt.RemoveWinFriendBox();
		}
	}
}
