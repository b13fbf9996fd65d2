using System.Collections.Generic;

namespace com.rg.VeldeTor{
	/// <summary>
	/// NPC需求: id visit, iid item, a patience, ts the items asked for (i).
	/// </summary>
	public class RDNpcneed{
		public int id;
		public int iid;
		public int a;
		public List<Ts> ts = new List<Ts>();

		public class Ts{
			public int i;
		}
	}
}
