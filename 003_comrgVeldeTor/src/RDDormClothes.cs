using System.Collections.Generic;

namespace com.rg.VeldeTor{
	/// <summary>
	/// 服装: ts per outfit i, level s and the material slot flags item ("1,0,0"); cs the materials
	/// owned (i item, n count).
	/// </summary>
	public class RDDormClothes{
		public List<Ts> ts = new List<Ts>();
		public List<Cs> cs = new List<Cs>();

		public class Ts{
			public int i;
			public int s;
			public string item;
		}

		public class Cs{
			public int i;
			public int n;
		}
	}
}
