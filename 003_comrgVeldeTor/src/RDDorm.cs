using System.Collections.Generic;

namespace com.rg.VeldeTor{
	/// <summary>
	/// 宿舍: per girl i, the outfit worn z, affection b and outfit level l.
	/// </summary>
	public class RDDorm{
		public List<Ts> ts = new List<Ts>();

		public class Ts{
			public int i;
			public int z;
			public int b;
			public int l;
		}
	}
}
