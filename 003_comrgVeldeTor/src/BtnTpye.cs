namespace com.rg.VeldeTor
{
	/// <summary>
	/// Which girl list the dormitory shows.
	/// </summary>
	public enum BtnTpye
	{
		OriginalList, HeadList
	}
}
