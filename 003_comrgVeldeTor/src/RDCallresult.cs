using System.Collections.Generic;

namespace com.rg.VeldeTor{
	/// <summary>
	/// 召唤结果: type 1 clothes card, 2 item; oid the owned card an item was turned from, else 0.
	/// </summary>
	public class RDCallresult{
		public int id;
		public List<Ts> ts = new List<Ts>();

		public class Ts{
			public int type;
			public int id;
			public int oid;
		}
	}
}
