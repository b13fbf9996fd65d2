namespace com.rg.VeldeTor
{
	/// <summary>
	/// Kind of NPC visit in the product exchange window.
	/// </summary>
	public enum NpcExchangeType
	{
		Buy, Sell, Need, Order, Fund
	}
}
