namespace com.rg.VeldeTor
{
	/// <summary>
	/// The battle. A card's stat columns hold one value a level, comma separated.
	/// </summary>
	public class BattleMgr
	{
		private static BattleMgr mInstance;

		public static BattleMgr inst
		{
			get
			{
				if (mInstance == null)
				{
					mInstance = new BattleMgr();
				}
				return mInstance;
			}
		}

		/// <summary>
		/// The value of level _lv (0 the first) in a per-level list.
		/// </summary>
		public string GetLvBattleData(int _lv, string _perLevel)
		{
			return _perLevel.Split(',')[_lv];
		}
	}
}
