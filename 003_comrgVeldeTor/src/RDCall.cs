using System.Collections.Generic;

namespace com.rg.VeldeTor{
	/// <summary>
	/// 图鉴: zid clothes id, f 1 when owned.
	/// </summary>
	public class RDCall{
		public List<Ts> ts = new List<Ts>();

		public class Ts{
			public int zid;
			public int f;
		}
	}
}
