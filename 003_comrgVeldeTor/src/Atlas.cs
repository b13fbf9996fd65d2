namespace com.rg.VeldeTor
{
	/// <summary>
	/// Resource paths of the NGUI atlases, for RgCreator.CreateSprite.
	/// </summary>
	public static class Atlas
	{
		public const string Base = "internalNGUI/Atlas/Base/Base";
		public const string Base4 = "internalNGUI/Atlas/Base4/Base4";
		public const string Item = "externalNGUI/Atlas/Item/Item";
		public const string RoundHead = "externalNGUI/Atlas/RoundHead/RoundHead";
	}
}
