using System.Collections.Generic;

namespace com.rg.VeldeTor{
	/// <summary>
	/// 交易所: pt advert cooldown in seconds, fm friends still needed, gn compared for the gem unlock.
	/// Each slot: f 0 free/1 on sale/2 sold, id listing, b slot, item "itemId,count,price", g advert
	/// seconds left, fri the buyer.
	/// </summary>
	public class RDStall{
		public int pt;
		public int fm;
		public int gn;
		public List<Ts> ts = new List<Ts>();

		public class Ts{
			public int f;
			public int id;
			public int b;
			public int g;
			public string item;
			public string fri;
		}
	}
}
