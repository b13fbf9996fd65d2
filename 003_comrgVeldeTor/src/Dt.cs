using System.Collections.Generic;

namespace com.rg.VeldeTor{
	/// <summary>
	/// 服务器数据: each field is named after a member of the server's replies, which RgNetwork maps
	/// onto it. The deal objects dNpcbuy, dNpcsell and dNpcneed stay null while no deal is on.
	/// </summary>
	public class Dt{
		/// <summary>
		/// Public and not readonly, so it can be replaced. Code that kept the old reference then
		/// reads stale data.
		/// </summary>
		public static Dt inst = new Dt();

		/// <summary>
		/// mguide, npcPricers and needrs have no initialiser. They stay null until a reply sets
		/// them.
		/// </summary>
		public string mguide;//新手引导进度
		public string npcPricers;
		public string needrs;
		public bool dShowSellTalk;
		public bool dShowPlayTalk;
		public bool switchForLesson36;

		/// <summary>
		/// Every object and list from here on starts non-null. Only the three deal fields begin as
		/// null.
		/// </summary>
		public RDVersion dVersion = new RDVersion();
		public List<RDList> dlist = new List<RDList>();
		public RDCub dCub = new RDCub();
		public List<RDBuild> dBuild = new List<RDBuild>();
		public RDBshop dBshop = new RDBshop();
		public RDIshop dIshop = new RDIshop();
		public RDMake dMake = new RDMake();
		public RDMail dMail = new RDMail();
		public List<string> dEvtNpc = new List<string>();//来访NPC: "bid,npcId"
		public RDBag dBag = new RDBag();
		public RDPoster dPoster = new RDPoster();
		public RDGacha dGacha = new RDGacha();
		public RDCall dCall = new RDCall();
		public RDCallresult dCallresult = new RDCallresult();
		public RDMoney dMoney = new RDMoney();
		public RDStall dStall = new RDStall();
		public RDFriStall dFriStall = new RDFriStall();
		public RDNpcTrade dNpcbuy;
		public RDNpcTrade dNpcsell;
		public RDNpcneed dNpcneed;
		public RDNpcorder dNpcorder = new RDNpcorder();
		public RDNpcfund dNpcfund = new RDNpcfund();
		public RDFriendList dFriendInvite = new RDFriendList();
		public RDFriendList dFriendList = new RDFriendList();
		public RDFhome dFhome = new RDFhome();
		public RDDorm dDorm = new RDDorm();
		public RDDormClothes dDormClothes = new RDDormClothes();
		public RDDormReceive dDormReceive = new RDDormReceive();
		public RDDormGift dDormGift = new RDDormGift();
		public RDMaze dMaze = new RDMaze();
		public RDBattle dBattle = new RDBattle();
	}
}
