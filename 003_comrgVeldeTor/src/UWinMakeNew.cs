using System.Collections.Generic;
using UnityEngine;

namespace com.rg.VeldeTor
{
	/// <summary>
	/// The make window, opened by the "make" reply (the header's bag button asks for tab 2): the items of
	/// the tab's type that have a recipe, with how many storage holds and what one more costs. The chosen
	/// one (the first at first) goes up by one with the upgrade button (action c12).
	/// </summary>
	public class UWinMakeNew : UWin
	{
		public UMain mRt;
		public RgContainer mMakeCont;
		public RgContainer mItemCont;
		public List<obdelin.CONFIG_MAKE> mMakes = new List<obdelin.CONFIG_MAKE>();
		public obdelin.CONFIG_MAKE mCurMake;

		public override void Init(UMain _rt)
		{
			base.Init(_rt);
			mRt = _rt;
			foreach (obdelin.CONFIG_MAKE tMake in TableMgr.inst.MakeArray.items)
			{
				if (TableMgr.inst.GetItemData(tMake.id).type == Dt.inst.dMake.a.ToString())
				{
					mMakes.Add(tMake);
				}
			}
			mCurMake = mMakes[0];
			mMakeCont = UtilUI.CreateWinCont(this, "mMakeCont", "制作", 530, 280);
			RgSprite tUp = RgCreator.CreateSprite(mMakeCont, Atlas.Base, "btn_05", 0, -225, 3);
			tUp.SetWH(210, 90);
			RgCreator.CreateText(tUp.tf, "升级", 0, 0, 4, 30);
			tUp.GetEventLis().onClick += (GameObject _go) =>
			{
				RgNetwork.SendHttp(mRt, "action", "&key=c12&a=" + mCurMake.id + "&c=1", 7);
			};
			MakeRefresh();
		}

		/// <summary>
		/// The items anew from storage; the chosen one framed.
		/// </summary>
		public void MakeRefresh()
		{
			mItemCont = UtilG.Destory(mItemCont);
			mItemCont = RgCreator.CreateContainer(mMakeCont, "mItemCont");
			for (int i = 0; i < mMakes.Count; i++)
			{
				obdelin.CONFIG_MAKE tMake = mMakes[i];
				obdelin.CONFIG_ITEM tItem = TableMgr.inst.GetItemData(tMake.id);
				float tX = -490 + i * 280;
				RgSprite tCard = RgCreator.CreateSprite(mItemCont, Atlas.Base, "bg_white", tX, -195, 3);
				tCard.SetWH(120, 200);
				RgCreator.CreateSprite(tCard.tf, Atlas.Item, tItem.icon, 0, 0, 4).SetWH(120, 120);
				tCard.GetEventLis().onClick += (GameObject _go) =>
				{
					mCurMake = tMake;
					MakeRefresh();
				};
				if (tMake == mCurMake)
				{
					RgCreator.CreateSprite(mItemCont, Atlas.Base, "make_select", tX, -195, 2).SetWH(140, 220);
				}
				RgCreator.CreateText(mItemCont, tItem.name + " 拥有:" + Count(tMake.id), tX, -10, 3, 24);
				List<string> tNeeds = new List<string>();
				foreach (string tPart in tMake.material.Split(';'))
				{
					string[] tNeed = tPart.Split(',');
					tNeeds.Add((tNeed[1] == "1" ? "金币" : TableMgr.inst.GetItemData(int.Parse(tNeed[0])).name) + "x" + tNeed[2]);
				}
				RgCreator.CreateText(mItemCont, string.Join(" ", tNeeds), tX, -50, 3, 22);
			}
		}

		private int Count(int _id)
		{
			int tCount = 0;
			foreach (RDBag.Ts tStack in Dt.inst.dBag.ts)
			{
				if (tStack.i == _id)
				{
					tCount += tStack.n;
				}
			}
			return tCount;
		}

		public override void CloseWin(GameObject _go = null)
		{
			base.CloseWin(_go);
			mRt.RemoveWinMakeNew();
		}
	}
}
