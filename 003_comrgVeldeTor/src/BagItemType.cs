namespace com.rg.VeldeTor
{
	/// <summary>
	/// Tab of the storage window; 0 is items.
	/// </summary>
	public enum BagItemType
	{
		Item
	}
}
