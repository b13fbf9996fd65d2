using UnityEngine;

namespace com.rg.VeldeTor
{
	/// <summary>
	/// One gift of the interaction panel: its icon, name, the affection it adds and the count in the bag;
	/// a tap sends one to the girl of the room.
	/// </summary>
	public class GiftItem
	{
		public obdelin.CONFIG_ITEM mData;
		public RgSprite mGiftBg;

		public GiftItem(RgContainer _parent, obdelin.CONFIG_ITEM _data, float _x, float _y)
		{
			mData = _data;
			int tCount = 0;
			foreach (RDBag.Ts tStack in Dt.inst.dBag.ts)
			{
				if (tStack.i == _data.id)
				{
					tCount += tStack.n;
				}
			}
			mGiftBg = RgCreator.CreateSprite(_parent, Atlas.Base4, "dorm_28", _x, _y, 5);
			mGiftBg.SetWH(100, 110);
			RgCreator.CreateSprite(mGiftBg.tf, Atlas.Item, _data.icon, 0, 15, 6);
			RgCreator.CreateText(mGiftBg.tf, _data.name, 0, -25, 7, 18);
			RgCreator.CreateText(mGiftBg.tf, "+" + _data.gift, -30, 40, 7, 16);
			RgCreator.CreateText(mGiftBg.tf, "x" + tCount, 30, -45, 7, 16);
			mGiftBg.GetEventLis().onClick += (GameObject _go) =>
			{
				Send();
			};
		}

		/// <summary>
		/// Gives one of this gift to the girl of the room (action f4, answered to the panel); a panel held by
		/// SetCantOut may be left again.
		/// </summary>
		public void Send()
		{
			UMain.mr.uWinDormitory.mDormInteration.mCanOut = true;
			RgNetwork.SendHttp(UMain.mr, "action", "&key=f4&a=" + UMain.mr.uWinDormitory.currentSwitchID + "&c=" + mData.id, 3);
		}
	}
}
