namespace com.rg.VeldeTor
{
	/// <summary>
	/// Sort order of the girl head list; ATK (0) is the first button and the default.
	/// </summary>
	public enum HeadTpye
	{
		ATK, GirlQ, Rare, HP
	}
}
