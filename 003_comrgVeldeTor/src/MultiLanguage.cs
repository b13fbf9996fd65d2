namespace com.rg.VeldeTor
{
	/// <summary>
	/// Text ids to display texts, from the text table (config_textunit). Format gives the row's
	/// info with {0}, {1}... replaced by the arguments, or the id itself when no row has it.
	/// </summary>
	public class MultiLanguage
	{
		private static MultiLanguage mInstance;

		public static MultiLanguage inst
		{
			get
			{
				if (mInstance == null)
				{
					mInstance = new MultiLanguage();
				}
				return mInstance;
			}
		}

		public string Format(string _key, params object[] _args)
		{
			foreach (obdelin.CONFIG_TEXTUNIT info in TableMgr.inst.TextUnitArray.items)
			{
				if (info.id == _key)
				{
					return _args == null || _args.Length == 0 ? info.info : string.Format(info.info, _args);
				}
			}
			return _key;
		}
	}
}
