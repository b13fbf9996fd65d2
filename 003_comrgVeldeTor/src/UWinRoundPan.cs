using UnityEngine;

namespace com.rg.VeldeTor
{
	/// <summary>
	/// The 招财猫 round pan, opened by the "cmoney" reply: the money rows (a spin's gem cost and its silver, times
	/// the crit the pan lands on), the pan with the next row's crits and the start button. A spin (action c7)
	/// turns the pan to the crit the server gives and shows the silver; after a lesson's spin it shows the talk.
	/// Its opening starts the dial lesson when the guide stands at it.
	/// </summary>
	public class UWinRoundPan : UWin
	{
		public UMain mRt;
		public bool isRunning;
		private RgContainer mPanCont;
		private RgContainer mRowCont;
		private RgContainer mPan;
		private RgLabel mResultTxt;
		private string[] mCrits;

		public override void Init(UMain _rt)
		{
			base.Init(_rt);
			mRt = _rt;
			mPanCont = UtilUI.CreateWinCont(this, "mPanCont", "招财猫", 535, 260);
			RgCreator.CreateSprite(mPanCont, Atlas.Base, "roundpan_point", -200, 190, 5);
			mResultTxt = RgCreator.CreateText(mPanCont, string.Empty, 305, -150, 3, 28);
			RgSprite tStart = RgCreator.CreateSprite(mPanCont, Atlas.Base, "btn_05", 305, -250, 3);
			tStart.SetWH(250, 100);
			RgCreator.CreateText(tStart.tf, "开始", 0, 0, 4, 30);
			tStart.GetEventLis().onClick += (GameObject _go) =>
			{
				if (!isRunning)
				{
					isRunning = true;
					Start();
				}
			};
			RowRefresh();
			PanRefresh();
			LessonMgr.inst.LessonContinue(6, 25);
		}

		/// <summary>
		/// The row of the next spin: times t + 1, or the last row once the spins are past the table.
		/// </summary>
		private obdelin.CONFIG_MONEY GetNextMoney()
		{
			foreach (obdelin.CONFIG_MONEY tMoney in TableMgr.inst.MoneyArray.items)
			{
				if (tMoney.times == (Dt.inst.dMoney.t + 1).ToString())
				{
					return tMoney;
				}
			}
			return TableMgr.inst.MoneyArray.items[TableMgr.inst.MoneyArray.items.Count - 1];
		}

		/// <summary>
		/// The rows, the next one marked.
		/// </summary>
		private void RowRefresh()
		{
			obdelin.CONFIG_MONEY tNext = GetNextMoney();
			mRowCont = UtilG.Destory(mRowCont);
			mRowCont = RgCreator.CreateContainer(mPanCont, "mRowCont");
			for (int i = 0; i < TableMgr.inst.MoneyArray.items.Count; i++)
			{
				obdelin.CONFIG_MONEY tMoney = TableMgr.inst.MoneyArray.items[i];
				RgSprite tRow = RgCreator.CreateSprite(mRowCont, Atlas.Base, tMoney == tNext ? "make_select" : "bg_white", 305, 180 - i * 70, 3);
				tRow.SetWH(420, 60);
				RgCreator.CreateText(tRow.tf, "第" + tMoney.times + "次 " + tMoney.cost + "水晶 " + tMoney.cardinal + "金币×" + tMoney.crit.Replace(',', '/'), 0, 0, 4, 22);
			}
		}

		/// <summary>
		/// The pan anew, unturned, with the next row's crits around it clockwise from the pointer.
		/// </summary>
		private void PanRefresh()
		{
			mCrits = GetNextMoney().crit.Split(',');
			mPan = UtilG.Destory(mPan);
			mPan = RgCreator.CreateContainer(mPanCont, "mPan", -200, -20);
			RgSprite tPanBg = RgCreator.CreateSprite(mPan, Atlas.Base, "roundpan_bg", 0, 0, 3);
			tPanBg.SetWH(400, 400);
			for (int i = 0; i < mCrits.Length; i++)
			{
				float tAngle = i * 2 * Mathf.PI / mCrits.Length;
				RgCreator.CreateText(mPan, "x" + mCrits[i], 150 * Mathf.Sin(tAngle), 150 * Mathf.Cos(tAngle), 4, 30);
			}
		}

		/// <summary>
		/// One spin of the next row.
		/// </summary>
		public void Start()
		{
			mResultTxt.Text = string.Empty;
			PanRefresh();
			RgNetwork.SendHttp(mRt, "action", "&key=c7");
		}

		/// <summary>
		/// A spin's reply: the pan turns three rounds and stops with the crit it landed on under the pointer,
		/// then shows the silver, the next row, and the talk a lesson asked for.
		/// </summary>
		public void PlayRefresh()
		{
			RgTweenRotation tTurn = mPan.SetTweenTowardRot(0, 0, 1080 + Dt.inst.dMoney.c * 360f / mCrits.Length, 2f);
			EventDelegate.Add(tTurn.onFinished, () =>
			{
				mResultTxt.Text = "+" + Dt.inst.dMoney.s + "金币";
				isRunning = false;
				RowRefresh();
				if (Dt.inst.dShowPlayTalk)
				{
					TalkMgr.inst.AddTalkGroups(1818, -1, false);
					Dt.inst.dShowPlayTalk = false;
				}
			}, true);
		}

		public override void CloseWin(GameObject _go = null)
		{
			base.CloseWin(_go);
			mRt.RemoveWinRoundPan();
		}
	}
}
