using System.Collections.Generic;

namespace com.rg.VeldeTor{
	/// <summary>
	/// 背包: n1/n2 the capacities, u1/u2 the enlarge needs ("id,num;id,num", empty when full size).
	/// </summary>
	public class RDBag{
		public int n1;
		public int n2;
		public string u1;
		public string u2;
		public List<Ts> ts = new List<Ts>();

		/// <summary>
		/// i item id, n count, t 1 for a material.
		/// </summary>
		public class Ts{
			public int i;
			public int n;
			public int t;
		}
	}
}
