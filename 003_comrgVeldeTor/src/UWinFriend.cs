using System.Collections.Generic;
using UnityEngine;

namespace com.rg.VeldeTor
{
	/// <summary>
	/// The friend window, opened by the "friendlist" reply (tab 0 the friends, tab 1 those whose home
	/// holds a box) or the "friendinvite" reply (tab 2 the invitations). A tap on a row chooses it; the
	/// button under the list visits the chosen friend's home, or on tab 2 accepts the invitation (i2).
	/// </summary>
	public class UWinFriend : UWin
	{
		public UMain mRt;
		public RgContainer mFriendCont;
		public RgContainer mListCont;
		public int mTab;
		public List<RDFriendList.Ts> mFriends = new List<RDFriendList.Ts>();
		public RDFriendList.Ts mCurFriend;

		public override void Init(UMain _rt)
		{
			base.Init(_rt);
			mRt = _rt;
			mFriendCont = UtilUI.CreateWinCont(this, "mFriendCont", "好友", 530, 280);
			AddTabBtn("好友", -10, "friendlist", 0);
			AddTabBtn("拜访", 190, "friendlist", 1);
			AddTabBtn("邀请", 390, "friendinvite", 2);
			RgSprite tOk = RgCreator.CreateSprite(mFriendCont, Atlas.Base, "btn_05", -185, -258, 3);
			tOk.SetWH(150, 70);
			RgCreator.CreateText(tOk.tf, "确定", 0, 0, 4, 26);
			tOk.GetEventLis().onClick += (GameObject _go) =>
			{
				if (mCurFriend == null)
				{
					return;
				}
				if (mTab == 2)
				{
					RgNetwork.SendHttp(mRt, "action", "&key=i2&fid=" + mCurFriend.id, 1);
				}
				else
				{
					RgNetwork.SendHttp(mRt, "fhome", "&fid=" + mCurFriend.id, 1);
				}
			};
			ShowTab(mTab);
		}

		private void AddTabBtn(string _name, float _x, string _request, int _tab)
		{
			RgSprite tBtn = RgCreator.CreateSprite(mFriendCont, Atlas.Base, "btn_05", _x, 95, 3);
			tBtn.SetWH(150, 80);
			RgCreator.CreateText(tBtn.tf, _name, 0, 0, 4, 26);
			tBtn.GetEventLis().onClick += (GameObject _go) =>
			{
				RgNetwork.SendHttp(mRt, _request, string.Empty, _tab);
			};
		}

		/// <summary>
		/// The rows of tab _tab from Dt, the first chosen.
		/// </summary>
		public void ShowTab(int _tab)
		{
			mTab = _tab;
			mFriends = new List<RDFriendList.Ts>();
			foreach (RDFriendList.Ts tFriend in (_tab == 2 ? Dt.inst.dFriendInvite : Dt.inst.dFriendList).ts)
			{
				if (_tab != 1 || tFriend.b == 1)
				{
					mFriends.Add(tFriend);
				}
			}
			mCurFriend = mFriends.Count > 0 ? mFriends[0] : null;
			ShowList();
		}

		private void ShowList()
		{
			mListCont = UtilG.Destory(mListCont);
			mListCont = RgCreator.CreateContainer(mFriendCont, "mListCont");
			for (int i = 0; i < mFriends.Count; i++)
			{
				RDFriendList.Ts tFriend = mFriends[i];
				RgSprite tRow = RgCreator.CreateSprite(mListCont, Atlas.Base, tFriend == mCurFriend ? "make_select" : "bg_white", 0, 20 - i * 70, 3);
				tRow.SetWH(500, 60);
				RgCreator.CreateText(tRow.tf, tFriend.n + "  Lv." + tFriend.l, 0, 0, 4, 24);
				tRow.GetEventLis().onClick += (GameObject _go) =>
				{
					mCurFriend = tFriend;
					ShowList();
				};
			}
		}

		/// <summary>
		/// An accepted invitation: the tip, and the invitations anew.
		/// </summary>
		public void InviteRefresh()
		{
			UWinTool.ShowTextPrompt(mRt, "已添加好友 " + mCurFriend.n, 10);
			ShowTab(2);
		}

		public override void CloseWin(GameObject _go = null)
		{
			base.CloseWin(_go);
			mRt.RemoveWinFriend();
		}
	}
}
