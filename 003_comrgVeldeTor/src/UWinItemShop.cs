using System.Collections.Generic;
using UnityEngine;

namespace com.rg.VeldeTor
{
	/// <summary>
	/// The item shop (building 300009), opened by the "ishop" reply: its lots one under another; a tap
	/// on one shows the buy-a-lot panel, whose button buys it (action c22, a the lot's place from 1).
	/// </summary>
	public class UWinItemShop : UWin
	{
		public UMain mRt;
		public RgContainer mShopCont;
		public RgContainer mBuyLotCont;
		public List<ItemMsg> mItemMsgs = new List<ItemMsg>();
		public ItemMsg mCurShowItem;

		public override void Init(UMain _rt)
		{
			base.Init(_rt);
			mRt = _rt;
			mShopCont = UtilUI.CreateWinCont(this, "mShopCont", "道具屋", -470, -270);
			for (int i = 0; i < Dt.inst.dIshop.ts.Count; i++)
			{
				ItemMsg tMsg = new ItemMsg(i, Dt.inst.dIshop.ts[i]);
				mItemMsgs.Add(tMsg);
				RgSprite tRow = RgCreator.CreateSprite(mShopCont, Atlas.Base, "bg_white", 260, 135 - i * 130, 2);
				tRow.SetWH(380, 110);
				RgCreator.CreateSprite(tRow.tf, Atlas.Item, tMsg.mItem.icon, -130, 0, 3).SetWH(80, 80);
				RgCreator.CreateText(tRow.tf, tMsg.mItem.name + " x" + tMsg.mLot.n, 20, 20, 3, 24);
				RgCreator.CreateText(tRow.tf, tMsg.mLot.s.ToString(), 20, -25, 3, 24);
				tRow.GetEventLis().onClick += (GameObject _go) =>
				{
					mCurShowItem = tMsg;
					ShowBuyLot();
				};
			}
		}

		/// <summary>
		/// The lot of mCurShowItem on the left: its item, count and price, and the buy button.
		/// </summary>
		public void ShowBuyLot()
		{
			mBuyLotCont = UtilG.Destory(mBuyLotCont);
			mBuyLotCont = RgCreator.CreateContainer(mShopCont, "mBuyLotCont");
			RgCreator.CreateSprite(mBuyLotCont, Atlas.Item, mCurShowItem.mItem.icon, -340, 60, 3).SetWH(160, 160);
			RgCreator.CreateText(mBuyLotCont, mCurShowItem.mItem.name + " x" + mCurShowItem.mLot.n, -340, -60, 3, 28);
			RgCreator.CreateText(mBuyLotCont, "价格:" + mCurShowItem.mLot.s, -340, -110, 3, 26);
			RgSprite tBuy = RgCreator.CreateSprite(mBuyLotCont, Atlas.Base, "btn_05", -340, -200, 3);
			tBuy.SetWH(140, 50);
			RgCreator.CreateText(tBuy.tf, "购买", 0, 0, 4, 26);
			tBuy.GetEventLis().onClick += (GameObject _go) =>
			{
				RgNetwork.SendHttp(mRt, "action", "&key=c22&a=" + (mCurShowItem.mid + 1));
			};
		}

		/// <summary>
		/// A bought lot: the panel goes and a tip tells what came into storage.
		/// </summary>
		public void BuyRefresh()
		{
			mBuyLotCont = UtilG.Destory(mBuyLotCont);
			UWinTool.ShowTextPrompt(mRt, "获得 " + mCurShowItem.mItem.name + " x" + mCurShowItem.mLot.n, 10);
		}

		public override void CloseWin(GameObject _go = null)
		{
			base.CloseWin(_go);
			mRt.RemoveWinItemShop();
		}
	}
}
