namespace com.rg.VeldeTor
{
	/// <summary>
	/// A lot of the item shop: mid its place in the shop's list, and the item, count and price it sells.
	/// </summary>
	public class ItemMsg
	{
		public int mid;
		public RDIshop.Ts mLot;
		public obdelin.CONFIG_ITEM mItem;

		public ItemMsg(int _mid, RDIshop.Ts _lot)
		{
			mid = _mid;
			mLot = _lot;
			mItem = TableMgr.inst.GetItemData(_lot.i);
		}
	}
}
