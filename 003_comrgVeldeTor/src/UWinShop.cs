using UnityEngine;

namespace com.rg.VeldeTor
{
	/// <summary>
	/// The build shop, opened by the "bshop" reply: its tabs, and one tab's buildings side by side, each
	/// with its price and a buy button. Buying closes the shop and stands the building on the board to be placed.
	/// </summary>
	public class UWinShop : UWin
	{
		public UMain mRt;
		public RgContainer mShopCont;
		public int mItemIndex;

		public override void Init(UMain _rt)
		{
			base.Init(_rt);
			mRt = _rt;
			mShopCont = UtilUI.CreateWinCont(this, "mShopCont", "建筑商店", 530, 280);
			string[] tTabs = { "生产", "功能", "仓储" };
			for (int i = 0; i < tTabs.Length; i++)
			{
				int tTab = i + 1;
				RgSprite tTabBtn = RgCreator.CreateSprite(mShopCont, Atlas.Base, tTab == Dt.inst.dBshop.a ? "make_select" : "btn_05", -200 + i * 200, 170, 3);
				tTabBtn.SetWH(150, 60);
				RgCreator.CreateText(tTabBtn.tf, tTabs[i], 0, 0, 4, 26);
				tTabBtn.GetEventLis().onClick += (GameObject _go) =>
				{
					RgNetwork.SendHttp(mRt, "bshop", "&a=" + tTab);
				};
			}
			for (int i = 0; i < Dt.inst.dBshop.ts.Count; i++)
			{
				RDBshop.Ts tItem = Dt.inst.dBshop.ts[i];
				float tX = -420 + i * 280;
				RgCreator.CreateSprite(mShopCont, "externalNGUI/Atlas/Build/Build", "build_" + tItem.i, tX, 0, 2).SetWH(180, 180);
				RgCreator.CreateText(mShopCont, TableMgr.inst.GetBuildData(tItem.i).name, tX, -120, 3, 24);
				RgCreator.CreateText(mShopCont, tItem.s.ToString(), tX, -170, 3, 24);
				RgSprite tBuy = RgCreator.CreateSprite(mShopCont, Atlas.Base, "btn_05", tX, -265, 3);
				tBuy.SetWH(206, 73);
				RgCreator.CreateText(tBuy.tf, "购买", 0, 0, 4, 26);
				tBuy.GetEventLis().onClick += (GameObject _go) =>
				{
					mItemIndex = Dt.inst.dBshop.ts.IndexOf(tItem);
					ClickBuy(10, 0);
				};
			}
			LessonMgr.inst.LessonContinue(0, 5);
		}

		/// <summary>
		/// Buys the building of row mItemIndex: short of silver, the tip; else the shop closes and the
		/// building stands at board tile (_x, _y) until it is placed.
		/// </summary>
		public void ClickBuy(int _x, int _y)
		{
			RDBshop.Ts tItem = Dt.inst.dBshop.ts[mItemIndex];
			if (Dt.inst.dCub.s < tItem.s)
			{
				UWinTool.ShowTextPrompt(mRt, MultiLanguage.inst.Format("15897"), 10);
				return;
			}
			CloseWin();
			mRt.newBoard.AddMoveBuild(tItem.i, _x, _y);
		}

		public override void CloseWin(GameObject _go = null)
		{
			base.CloseWin(_go);
			mRt.RemoveWinShop();
		}
	}
}
