using System.Collections.Generic;

namespace com.rg.VeldeTor{
	/// <summary>
	/// 道具屋: its lots, each i the item, n how many and s the price in silver.
	/// </summary>
	public class RDIshop{
		public List<Ts> ts = new List<Ts>();

		public class Ts{
			public int i;
			public int n;
			public int s;
		}
	}
}
