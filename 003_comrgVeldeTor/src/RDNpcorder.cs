using System.Collections.Generic;

namespace com.rg.VeldeTor{
	/// <summary>
	/// NPC订单: id visit, s gold and e exp reward; ts i item, n needed, m in stock.
	/// </summary>
	public class RDNpcorder{
		public int id;
		public int s;
		public int e;
		public List<Ts> ts = new List<Ts>();

		public class Ts{
			public int i;
			public int n;
			public int m;
		}
	}
}
