namespace com.rg.VeldeTor
{
	/// <summary>
	/// Draw mode of the recruitment screen; LOW_GACHA (0) is the one it opens on.
	/// </summary>
	public enum ChooseCardType
	{
		LOW_GACHA, HIGH_GACHA, GEM_SINGLE, GEM_TEN
	}
}
