namespace com.rg.VeldeTor{
	/// <summary>
	/// NPC买卖 (dNpcbuy, dNpcsell): id visit, iid item, a patience, n stock, f badge, p price,
	/// t currency, minp/maxp the accepted percent range.
	/// </summary>
	public class RDNpcTrade{
		public int id;
		public int iid;
		public int a;
		public int n;
		public int f;
		public int p;
		public int t;
		public int minp;
		public int maxp;
	}
}
