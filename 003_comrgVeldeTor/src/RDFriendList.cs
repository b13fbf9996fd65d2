using System.Collections.Generic;

namespace com.rg.VeldeTor{
	/// <summary>
	/// 好友列表 (dFriendList, dFriendInvite): each friend's id, name n, level l, and b 1 while the
	/// friend's home holds a box.
	/// </summary>
	public class RDFriendList{
		public List<Ts> ts = new List<Ts>();

		public class Ts{
			public long id;
			public string n;
			public int l;
			public int b;
		}
	}
}
