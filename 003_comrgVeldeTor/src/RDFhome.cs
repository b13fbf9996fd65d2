using System.Collections.Generic;

namespace com.rg.VeldeTor{
	/// <summary>
	/// 好友家园: the friend's id and name, b 1 while its box is there, e the place of the building with
	/// an event (0 none), ts its buildings.
	/// </summary>
	public class RDFhome{
		public long fid;
		public string fname;
		public int b;
		public int e;
		public List<RDBuild> ts = new List<RDBuild>();
	}
}
