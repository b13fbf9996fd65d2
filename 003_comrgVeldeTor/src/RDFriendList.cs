using System.Collections.Generic;

namespace com.rg.VeldeTor{
	/// <summary>
	/// 好友列表 (dFriendList, dFriendInvite): each friend's id.
	/// </summary>
	public class RDFriendList{
		public List<Ts> ts = new List<Ts>();

		public class Ts{
			public long id;
		}
	}
}
