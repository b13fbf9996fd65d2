namespace com.rg.VeldeTor
{
	/// <summary>
	/// Page turning direction.
	/// </summary>
	public enum PageType
	{
		LAST_PAGE, NEXT_PAGE
	}
}
