using System.Collections.Generic;

namespace com.rg.VeldeTor{
	/// <summary>
	/// NPC赞助: id visit, a the target value, ts the items offered (i).
	/// </summary>
	public class RDNpcfund{
		public int id;
		public int a;
		public List<Ts> ts = new List<Ts>();

		public class Ts{
			public int i;
		}
	}
}
