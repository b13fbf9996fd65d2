namespace com.rg.VeldeTor
{
	/// <summary>
	/// The battle. A card's stat columns hold one value a level, separated by '|' (a value may hold
	/// ',' and ';'); its property icon is that of its type.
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
			return _perLevel.Split('|')[_lv];
		}

		public RgSprite CreateProSprite(UnityEngine.Transform _parent, int _clothesId, float _x, float _y, int _depth)
		{
			return RgCreator.CreateSprite(_parent, Atlas.Base4, "pro_" + TableMgr.inst.GetClothesData(_clothesId).type, _x, _y, _depth);
		}
	}
}
