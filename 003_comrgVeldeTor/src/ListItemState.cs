namespace com.rg.VeldeTor
{
	/// <summary>
	/// Tab of the goods list; Item (0) is the default.
	/// </summary>
	public enum ListItemState
	{
		Item, Material
	}
}
