using System.Collections.Generic;
using UnityEngine;

namespace com.rg.VeldeTor
{
	/// <summary>
	/// A girl's interaction panel in her room: her affection, and on the right the gifts (the items with a
	/// gift value, with the count the bag holds), three a row; a gift sent makes her smile. Its back button
	/// returns to the room menu, or after SetCantOut, until the next gift is given, only shows a tip.
	/// </summary>
	public class DormInteration
	{
		public RgContainer mInterCont;
		public RgContainer mRightCont;
		public RgLabel mFavorTxt;
		public List<GiftItem> mGiftItemList = new List<GiftItem>();
		public bool mCanOut = true;

		public DormInteration()
		{
			UWinDormitory tDorm = UMain.mr.uWinDormitory;
			mInterCont = RgCreator.CreateContainer(tDorm.mMainCont, "mInterCont");
			mFavorTxt = RgCreator.CreateText(mInterCont, string.Empty, -150, 250, 6, 26);
			RgSprite tBack = RgCreator.CreateSprite(mInterCont, Atlas.Base4, "dorm_24", -470, -260, 6);
			tBack.GetEventLis().onClick += (GameObject _go) =>
			{
				if (!mCanOut)
				{
					UWinTool.ShowTextPrompt(UMain.mr, "先送份礼物吧", 10);
					return;
				}
				mInterCont = UtilG.Destory(mInterCont);
				tDorm.mDormInteration = null;
				tDorm.AddRoomMenu();
			};
			AddRightItem();
		}

		/// <summary>
		/// The gift list and her affection, anew from the bag and the dorm data.
		/// </summary>
		public void AddRightItem()
		{
			UWinDormitory tDorm = UMain.mr.uWinDormitory;
			mFavorTxt.Text = "好感 " + Dt.inst.dDorm.ts[tDorm.mSwitchIndex].b;
			mRightCont = UtilG.Destory(mRightCont);
			mRightCont = RgCreator.CreateContainer(mInterCont, "mRightCont");
			mGiftItemList.Clear();
			foreach (obdelin.CONFIG_ITEM tItem in TableMgr.inst.ItemArray.items)
			{
				if (tItem.gift > 0)
				{
					int tIndex = mGiftItemList.Count;
					mGiftItemList.Add(new GiftItem(mRightCont, tItem, 270 + tIndex % 3 * 110, 185 - tIndex / 3 * 110));
				}
			}
		}

		public void SetCantOut()
		{
			mCanOut = false;
		}

		/// <summary>
		/// A gift was taken: the list and affection anew (also her entry in magicGirlList, which the girl
		/// list and the wardrobe read), and she answers with her happy face and voice.
		/// </summary>
		public void GiftRefresh()
		{
			UWinDormitory tDorm = UMain.mr.uWinDormitory;
			tDorm.magicGirlList[tDorm.mSwitchIndex] = new MagicGirl(Dt.inst.dDorm.ts[tDorm.mSwitchIndex]);
			AddRightItem();
			TalkMgr.inst.ClickChangeFeels(tDorm.tNpcActor, tDorm.mActorId, tDorm.mEyeTask, ref tDorm.tFaceMouth, ref tDorm.tFaceEye, 4);
			TaskManager.inst.RunSimpleTask(tDorm.SoundIEnumerator(tDorm.mCurActorData, 4));
		}
	}
}
