using UnityEngine;

namespace com.rg.VeldeTor
{
	/// <summary>
	/// An item of the maze launcher: an entry of its item list (in the bag: a tap puts one up) or a slot of
	/// the items taken along (a tap takes it off), with its count shown or not.
	/// </summary>
	public class ItemForBattle
	{
		public int mIndex;
		public UWinBattle mWin;
		public bool mInBag;
		public int mItemId;
		public int mCount;
		public bool mShowCount;

		public ItemForBattle(int _index, UWinBattle _win, bool _inBag, int _itemId, int _count, bool _showCount)
		{
			mIndex = _index;
			mWin = _win;
			mInBag = _inBag;
			mItemId = _itemId;
			mCount = _count;
			mShowCount = _showCount;
		}

		/// <summary>
		/// Its icon at _x,_y in _cont.
		/// </summary>
		public void AddIcon(RgContainer _cont, float _x, float _y)
		{
			RgSprite tIcon = RgCreator.CreateSprite(_cont, Atlas.Item, TableMgr.inst.GetItemData(mItemId).icon, _x, _y, 5);
			tIcon.SetWH(90, 90);
			if (mShowCount)
			{
				RgCreator.CreateText(tIcon.tf, "x" + mCount, 30, -35, 6, 20);
			}
			tIcon.GetEventLis().onClick += (GameObject _go) =>
			{
				if (mInBag)
				{
					mWin.StartPutItemUp(new ItemForBattle(mWin.mSelectItems.Count, mWin, false, mItemId, 1, true), 1);
				}
				else
				{
					mWin.mSelectItems.Remove(this);
					mWin.UpdateSelectItems();
				}
			};
		}
	}
}
