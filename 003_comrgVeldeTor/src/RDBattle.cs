using System.Collections.Generic;

namespace com.rg.VeldeTor{
	/// <summary>
	/// 战斗: the battle b and its monsters (monster i, hp h, attack a).
	/// </summary>
	public class RDBattle{
		public int b;
		public List<Ts> ts = new List<Ts>();

		public class Ts{
			public int i;
			public int h;
			public int a;
		}
	}
}
