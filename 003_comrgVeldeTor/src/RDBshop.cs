using System.Collections.Generic;

namespace com.rg.VeldeTor{
	/// <summary>
	/// 建筑商店: a the shop's tab, ts its buildings (i the build id, s the price in silver).
	/// </summary>
	public class RDBshop{
		public int a;
		public List<Ts> ts = new List<Ts>();

		public class Ts{
			public int i;
			public int s;
		}
	}
}
