namespace com.rg.VeldeTor
{
	/// <summary>
	/// One girl of the dormitory, from her entry in Dt.inst.dDorm.ts and her config row: affection
	/// b counts 100 points a heart level, and l is her outfit's upgrade level (stars).
	/// </summary>
	public class MagicGirl
	{
		public obdelin.CONFIG_MAGICGIRL mData;
		public string magicGirlName;
		public int magicGirlNature;
		public string magicGirlFetter;
		public int magicGirlInfoID;
		public string magicGirlDec;
		public float magicGirlQPercent;
		public int heartLevel;
		public int magicGirlLevel;

		public MagicGirl(RDDorm.Ts _ts)
		{
			mData = TableMgr.inst.GetMagicGirlDataByID(_ts.i);
			magicGirlName = MultiLanguage.inst.Format(mData.name);
			magicGirlNature = mData.nature;
			magicGirlFetter = mData.fette;
			magicGirlInfoID = mData.info;
			foreach (obdelin.CONFIG_GIRLINFO tInfo in TableMgr.inst.GirlInfoArray.items)
			{
				if (tInfo.id == mData.info)
				{
					magicGirlDec = tInfo.desc;
				}
			}
			heartLevel = _ts.b / 100;
			magicGirlQPercent = _ts.b % 100 / 100f;
			magicGirlLevel = _ts.l;
		}
	}
}
