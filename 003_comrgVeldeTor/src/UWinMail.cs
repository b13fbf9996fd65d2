using System.Collections.Generic;
using UnityEngine;

namespace com.rg.VeldeTor
{
	/// <summary>
	/// The mail window, opened by the "mail" reply: the mails' titles on the left; the chosen one's sender,
	/// text and attachment on the right, whose button takes the attachment (action e1). Its opening starts
	/// the mail lesson when the guide stands at it.
	/// </summary>
	public class UWinMail : UWin
	{
		public UMain mRt;
		public RgContainer mMailCont;
		public RgContainer mShowCont;
		public RDMail.Ts mCurMail;

		public override void Init(UMain _rt)
		{
			base.Init(_rt);
			mRt = _rt;
			mMailCont = UtilUI.CreateWinCont(this, "mMailCont", "邮件", 535, 260);
			if (Dt.inst.dMail.ts.Count > 0)
			{
				mCurMail = Dt.inst.dMail.ts[0];
			}
			MailRefresh();
			LessonMgr.inst.LessonContinue(4, 18);
		}

		/// <summary>
		/// The titles and the chosen mail anew from Dt.
		/// </summary>
		public void MailRefresh()
		{
			mShowCont = UtilG.Destory(mShowCont);
			mShowCont = RgCreator.CreateContainer(mMailCont, "mShowCont");
			for (int i = 0; i < Dt.inst.dMail.ts.Count; i++)
			{
				RDMail.Ts tMail = Dt.inst.dMail.ts[i];
				RgSprite tRow = RgCreator.CreateSprite(mShowCont, Atlas.Base, tMail.i == mCurMail.i ? "make_select" : "bg_white", -300, 150 - i * 80, 3);
				tRow.SetWH(360, 70);
				RgCreator.CreateText(tRow.tf, TableMgr.inst.GetMailData(tMail.i).title, 0, 0, 4, 24);
				tRow.GetEventLis().onClick += (GameObject _go) =>
				{
					mCurMail = tMail;
					MailRefresh();
				};
			}
			if (mCurMail == null)
			{
				return;
			}
			obdelin.CONFIG_MAIL tData = TableMgr.inst.GetMailData(mCurMail.i);
			RgCreator.CreateText(mShowCont, tData.from, 190, 150, 3, 24);
			RgCreator.CreateText(mShowCont, tData.desc, 190, 90, 3, 22);
			List<string> tGets = new List<string>();
			if (mCurMail.s > 0)
			{
				tGets.Add("金币x" + mCurMail.s);
			}
			if (mCurMail.g > 0)
			{
				tGets.Add("水晶x" + mCurMail.g);
			}
			if (mCurMail.e > 0)
			{
				tGets.Add("经验x" + mCurMail.e);
			}
			if (!string.IsNullOrEmpty(mCurMail.item))
			{
				string[] tItem = mCurMail.item.Split(',');
				tGets.Add(TableMgr.inst.GetItemData(int.Parse(tItem[0])).name + "x" + tItem[1]);
			}
			RgCreator.CreateText(mShowCont, string.Join(" ", tGets), 190, 0, 3, 24);
			RgSprite tGet = RgCreator.CreateSprite(mShowCont, Atlas.Base, "btn_05", 190, -140, 3);
			tGet.SetWH(210, 70);
			RgCreator.CreateText(tGet.tf, mCurMail.f == 1 ? "已领取" : "领取", 0, 0, 4, 26);
			tGet.GetEventLis().onClick += (GameObject _go) =>
			{
				GetMail();
			};
		}

		/// <summary>
		/// Takes the chosen mail's attachment.
		/// </summary>
		public void GetMail()
		{
			RgNetwork.SendHttp(mRt, "action", "&key=e1&a=" + mCurMail.i);
		}

		/// <summary>
		/// A taken attachment: the mail anew.
		/// </summary>
		public void GetMailRefresh()
		{
			mCurMail = Dt.inst.dMail.ts.Find((RDMail.Ts _mail) => _mail.i == mCurMail.i);
			MailRefresh();
		}

		public override void CloseWin(GameObject _go = null)
		{
			base.CloseWin(_go);
			mRt.RemoveWinMail();
		}
	}
}
