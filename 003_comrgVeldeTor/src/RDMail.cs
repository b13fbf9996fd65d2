using System.Collections.Generic;

namespace com.rg.VeldeTor{
	/// <summary>
	/// 邮件: each mail's i (its row of the mail table), f 1 once its attachment is taken, and the attachment:
	/// s silver, g gems, e exp, item "id,count" ("" none).
	/// </summary>
	public class RDMail{
		public List<Ts> ts = new List<Ts>();

		public class Ts{
			public int i;
			public int f;
			public int s;
			public int g;
			public int e;
			public string item;
		}
	}
}
