using System.Collections.Generic;

namespace com.rg.VeldeTor{
	/// <summary>
	/// 市场广告: i bid, item "itemId,count,price", fri "sellerId,head,level,name".
	/// </summary>
	public class RDPoster{
		public List<Ts> ts = new List<Ts>();

		public class Ts{
			public int i;
			public string item;
			public string fri;
		}
	}
}
