using System.Collections.Generic;

namespace com.rg.VeldeTor{
	/// <summary>
	/// 好友交易所: the seller fid and fname; each slot id, f 0 free/1 on sale/2 sold, c 1 locked, item.
	/// </summary>
	public class RDFriStall{
		public long fid;
		public string fname;
		public List<Ts> ts = new List<Ts>();

		public class Ts{
			public int id;
			public int f;
			public int c;
			public string item;
		}
	}
}
