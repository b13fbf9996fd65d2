using System.Collections.Generic;
using UnityEngine;

namespace com.rg.VeldeTor
{
	/// <summary>
	/// The maze launcher behind the home's door: the map, the girls to send (魔女 opens the list, a girl taps on
	/// and off the team, three at most), the bread to take (+), and 出发, which sends them into the maze. While the
	/// maze runs it holds the maze's prompts: a battle met (迎战), the talk before it (开始战斗), its end and a
	/// reward (全部领取, 离开), and leaving (离开). A battle lesson handed on in the maze starts here: Battle2 when a
	/// reward is taken, Battle3 and GetEmpty when the launcher opens again.
	/// </summary>
	public class UWinBattle : UWin
	{
		public UMain mRt;
		public RgContainer mMainCont;
		public RgContainer mGirlCont;
		public RgContainer mTeamCont;
		public RgContainer mPanelCont;
		public RgLabel mBreadTxt;
		public List<RDDorm.Ts> mGirls = new List<RDDorm.Ts>();
		public List<RDDorm.Ts> mUpGirls = new List<RDDorm.Ts>();
		public int mBread;
		public int mLeader;
		public bool mShuoldCheckFetteShow;
		public RgContainer mFetteCont;
		public RgContainer mTeamScreen;
		public TeamGirl[] mTeamGirls = new TeamGirl[0];
		public UWinWaitForExpend mExpendOn;
		public RgContainer mItemCont;
		public RgContainer mSelectCont;
		public List<ItemForBattle> mSelectItems = new List<ItemForBattle>();

		public override void Init(UMain _rt)
		{
			base.Init(_rt);
			mRt = _rt;
			mMainCont = RgCreator.CreateContainer(this, "mMainCont");
			mMainCont.SetPanel().depth = 20;
			UtilUI.CreateCoverLayer(mMainCont, 0xFF, 0.8f, -1);
			foreach (obdelin.ACT_FIELD tField in TableMgr.inst.FieldArray.items)
			{
				if (tField.id == Dt.inst.dMaze.m)
				{
					RgCreator.CreateText(mMainCont, tField.mapname, -320, 123, 2, 30);
				}
			}
			RgSprite tClose = RgCreator.CreateSprite(mMainCont, Atlas.Base, "btn_close4", 530, 280, 2);
			tClose.GetEventLis().onClick += CloseWin;
			AddBtn(mMainCont, "魔女", -375, -190, 120, 190, OpenGirls);
			AddBtn(mMainCont, "道具", 385, 160, 100, 100, OpenItems);
			AddBtn(mMainCont, "+", 515, 5, 100, 100, () =>
			{
				UpBread(mBread + 1);
			});
			AddBtn(mMainCont, "出发", 470, -140, 190, 80, () =>
			{
				GetInArea(true);
			});
			mBreadTxt = RgCreator.CreateText(mMainCont, string.Empty, 380, 5, 2, 24);
			UpBread(0);
			UpdateTeam();
			LessonMgr.inst.LessonContinue(1, 14);
			LessonMgr.inst.LessonContinue(1, 15);
		}

		private RgSprite AddBtn(RgContainer _cont, string _name, float _x, float _y, float _w, float _h, MDele.MCallback _onClick)
		{
			RgSprite tBtn = RgCreator.CreateSprite(_cont, Atlas.Base4, "dorm_btn", _x, _y, 3);
			tBtn.SetWH(_w, _h);
			RgCreator.CreateText(tBtn.tf, _name, 0, 0, 4, 26);
			tBtn.GetEventLis().onClick += (GameObject _go) =>
			{
				_onClick();
			};
			return tBtn;
		}

		/// <summary>
		/// The girls of the "choose" reply in a row at the top, those off the team first, each with her name; a tap
		/// puts her up.
		/// </summary>
		public void OpenGirls()
		{
			mGirls = Dt.inst.dDorm.ts;
			mItemCont = UtilG.Destory(mItemCont);
			mGirlCont = UtilG.Destory(mGirlCont);
			mGirlCont = RgCreator.CreateContainer(mMainCont, "mGirlCont");
			List<RDDorm.Ts> tRow = mGirls.FindAll((RDDorm.Ts _girl) => !mUpGirls.Contains(_girl));
			tRow.AddRange(mUpGirls);
			for (int i = 0; i < tRow.Count; i++)
			{
				RDDorm.Ts tGirl = tRow[i];
				RgSprite tHead = RgCreator.CreateSprite(mGirlCont, Atlas.RoundHead, TableMgr.inst.GetClothesData(tGirl.z).smallhead, -270 + i * 140, 193, 5);
				tHead.SetWH(100, 100);
				RgCreator.CreateText(tHead.tf, MultiLanguage.inst.Format(TableMgr.inst.GetMagicGirlDataByID(tGirl.i).name), 0, -60, 6, 22);
				tHead.GetEventLis().onClick += (GameObject _go) =>
				{
					PutUp(tGirl);
				};
			}
		}

		/// <summary>
		/// Puts a girl on the team (three at most), or takes her off when she is on it; _close closes the list, else
		/// an open list shows the new order.
		/// </summary>
		public void PutUp(RDDorm.Ts _girl, bool _close = false)
		{
			if (mUpGirls.Contains(_girl))
			{
				mUpGirls.Remove(_girl);
			}
			else if (mUpGirls.Count < 3)
			{
				mUpGirls.Add(_girl);
			}
			UpdateTeam();
			if (mShuoldCheckFetteShow)
			{
				mShuoldCheckFetteShow = false;
				ShowFette();
			}
			if (_close)
			{
				mGirlCont = UtilG.Destory(mGirlCont);
			}
			else if (mGirlCont != null)
			{
				OpenGirls();
			}
		}

		/// <summary>
		/// The bonds on the team: a girl whose fette ("girl,percent") names another team girl shows it.
		/// </summary>
		private void ShowFette()
		{
			mFetteCont = UtilG.Destory(mFetteCont);
			mFetteCont = RgCreator.CreateContainer(mMainCont, "mFetteCont");
			int tRow = 0;
			foreach (RDDorm.Ts tGirl in mUpGirls)
			{
				string[] tFette = TableMgr.inst.GetMagicGirlDataByID(tGirl.i).fette.Split(',');
				foreach (RDDorm.Ts tOther in mUpGirls)
				{
					if (tOther.i.ToString() == tFette[0])
					{
						string tName = MultiLanguage.inst.Format(TableMgr.inst.GetMagicGirlDataByID(tGirl.i).name);
						string tOtherName = MultiLanguage.inst.Format(TableMgr.inst.GetMagicGirlDataByID(tOther.i).name);
						RgCreator.CreateText(mFetteCont, "羁绊 " + MultiLanguage.inst.Format("1097", tName + "-" + tOtherName, tFette[1] + "%"), -220, -100 - tRow * 30, 4, 22);
						tRow++;
					}
				}
			}
		}

		private void UpdateTeam()
		{
			mTeamCont = UtilG.Destory(mTeamCont);
			mTeamCont = RgCreator.CreateContainer(mMainCont, "mTeamCont");
			for (int i = 0; i < mUpGirls.Count; i++)
			{
				RgCreator.CreateText(mTeamCont, MultiLanguage.inst.Format(TableMgr.inst.GetMagicGirlDataByID(mUpGirls[i].i).name), -220 + i * 130, -190, 4, 26);
			}
		}

		/// <summary>
		/// The bag's food (items of type 1) in a row at the top (道具); a tap takes one along.
		/// </summary>
		public void OpenItems()
		{
			mGirlCont = UtilG.Destory(mGirlCont);
			mItemCont = UtilG.Destory(mItemCont);
			mItemCont = RgCreator.CreateContainer(mMainCont, "mItemCont");
			List<RDBag.Ts> tFood = Dt.inst.dBag.ts.FindAll((RDBag.Ts _item) => TableMgr.inst.GetItemData(_item.i).type == "1");
			for (int i = 0; i < tFood.Count; i++)
			{
				RDBag.Ts tItem = tFood[i];
				new ItemForBattle(i, this, true, tItem.i, tItem.n, true).AddIcon(mItemCont, -235 + i * 100, 175);
			}
		}

		/// <summary>
		/// Takes _n of an item along: its slot shows on the launcher and the item list closes.
		/// </summary>
		public void StartPutItemUp(ItemForBattle _item, int _n)
		{
			_item.mCount = _n;
			mSelectItems.Add(_item);
			mItemCont = UtilG.Destory(mItemCont);
			UpdateSelectItems();
		}

		/// <summary>
		/// The items taken along, in slots under 道具.
		/// </summary>
		public void UpdateSelectItems()
		{
			mSelectCont = UtilG.Destory(mSelectCont);
			mSelectCont = RgCreator.CreateContainer(mMainCont, "mSelectCont");
			for (int i = 0; i < mSelectItems.Count; i++)
			{
				mSelectItems[i].AddIcon(mSelectCont, 385 - i * 100, 60);
			}
		}

		/// <summary>
		/// The bread to take, against what the bag holds.
		/// </summary>
		public void UpBread(int _n)
		{
			mBread = _n;
			int tHave = 0;
			foreach (RDBag.Ts tItem in Dt.inst.dBag.ts)
			{
				if (tItem.i == 1001)
				{
					tHave += tItem.n;
				}
			}
			mBreadTxt.Text = "面包 " + mBread + "/" + tHave;
		}

		/// <summary>
		/// _send asks the server to enter the map with the team and the bread; its reply (or the end of a
		/// battle) comes back here without _send: the launcher hides and the maze shows.
		/// </summary>
		public void GetInArea(bool _send)
		{
			if (_send)
			{
				List<string> tIds = new List<string>();
				foreach (RDDorm.Ts tGirl in mUpGirls)
				{
					tIds.Add(tGirl.i.ToString());
				}
				RgNetwork.SendHttp(mRt, "maze", "&m=" + Dt.inst.dMaze.m + "&a=" + string.Join(",", tIds) + "&b=" + mBread);
				return;
			}
			mMainCont.active = false;
			if (mRt.uWinMaze == null)
			{
				mRt.UpdateWinMaze();
			}
			else
			{
				mRt.uWinMaze.active = true;
			}
		}

		private RgContainer NewPanel(string _text)
		{
			mPanelCont = UtilG.Destory(mPanelCont);
			mPanelCont = RgCreator.CreateContainer(this, "mPanelCont");
			mPanelCont.SetPanel().depth = 40;
			UtilUI.CreateCoverLayer(mPanelCont, 0xFF, 0.5f, -1);
			RgCreator.CreateText(mPanelCont, _text, 0, 60, 2, 30);
			return mPanelCont;
		}

		/// <summary>
		/// An event cell's battle: 迎战 goes to the talk before it, led by the first girl.
		/// </summary>
		public void MeetBattle(int _battleId, int _eventId)
		{
			AddBtn(NewPanel("遭遇了魔物！"), "迎战", -13, -200, 190, 80, () =>
			{
				Ready2Battle(_battleId, 0, _eventId + "i");
			});
		}

		/// <summary>
		/// Asks for a battle's monsters; team girl _leader will lead it. _key names the event it comes from.
		/// </summary>
		public void Ready2Battle(int _battleId, int _leader, string _key)
		{
			mLeader = _leader;
			RgNetwork.SendHttp(mRt, "battle", "&a=" + _battleId + "&c=" + _key);
		}

		/// <summary>
		/// The talk before the battle, from its reply: how many monsters stand there; 开始战斗 starts it. A lesson's
		/// step held for the talk shows.
		/// </summary>
		public void ShowBattleTalk()
		{
			AddBtn(NewPanel("前方有" + Dt.inst.dBattle.ts.Count + "只魔物，准备战斗吧！"), "开始战斗", 430, -260, 250, 100, SureToStartBattle);
			AddBtn(mPanelCont, "队伍", 430, -171, 150, 70, OpenTeam);
			if (LessonMgr.inst.mCurLesson != null && LessonMgr.inst.mCurLesson.mCurStep != null && LessonMgr.inst.mCurLesson.mCurStep.mPause)
			{
				LessonMgr.inst.mCurLesson.SetPause(false);
			}
		}

		/// <summary>
		/// The team screen over the battle's talk: a row a team girl, the leader marked; a tap on a row makes her
		/// the leader.
		/// </summary>
		public void OpenTeam()
		{
			mTeamScreen = UtilG.Destory(mTeamScreen);
			mTeamScreen = RgCreator.CreateContainer(mPanelCont, "mTeamScreen");
			mTeamGirls = new TeamGirl[mUpGirls.Count];
			for (int i = 0; i < mUpGirls.Count; i++)
			{
				mTeamGirls[i] = new TeamGirl(mUpGirls[i], i);
				mTeamGirls[i].AddRow(mTeamScreen, this);
			}
		}

		/// <summary>
		/// The expend panel scales out and goes.
		/// </summary>
		public void CloseExpend()
		{
			mExpendOn.RemoveExpand(() =>
			{
				mExpendOn = UtilG.Destory(mExpendOn);
			});
		}

		/// <summary>
		/// The maze hides and the battle starts with the team, its leader first.
		/// </summary>
		public void SureToStartBattle()
		{
			mPanelCont = UtilG.Destory(mPanelCont);
			mRt.uWinMaze.active = false;
			List<RDDorm.Ts> tTeam = new List<RDDorm.Ts>(mUpGirls);
			tTeam.Remove(mUpGirls[mLeader]);
			tTeam.Insert(0, mUpGirls[mLeader]);
			BattleMgr.inst.StartBattle(tTeam, Dt.inst.dBattle);
		}

		/// <summary>
		/// A side is at 0 HP: the server hears whether the team won.
		/// </summary>
		public void EndBattle(bool _win)
		{
			RgNetwork.SendHttp(mRt, "battleend", "&a=" + BattleMgr.inst.mBattleID + "&w=" + (_win ? 1 : 0));
		}

		/// <summary>
		/// The battle's end from the server: back to the maze, with the reward of a won battle logged and shown
		/// and its cell cleared.
		/// </summary>
		public void BattleResult()
		{
			BattleMgr.inst.CloseBattle();
			GetInArea(false);
			if (string.IsNullOrEmpty(Dt.inst.dMaze.r))
			{
				mRt.uWinMaze.AddLog(3, string.Empty);
				return;
			}
			mRt.uWinMaze.AddLog(2, mRt.uWinMaze.RewardText(Dt.inst.dMaze.r));
			MazeMgr.inst.UpdateEvents();
			mRt.uWinMaze.UpdateGrids();
			ShowReward(Dt.inst.dMaze.r);
		}

		/// <summary>
		/// What an event or a battle gave: 全部领取 goes on in the maze, 离开 leaves it (where the maze's own 离开 stands).
		/// </summary>
		public void ShowReward(string _reward)
		{
			RgContainer tPanel = NewPanel("获得 " + mRt.uWinMaze.RewardText(_reward));
			AddBtn(tPanel, "全部领取", 0, -230, 190, 80, GetAll);
			AddBtn(tPanel, "离开", 365, 260, 165, 70, EmptyLeave);
		}

		public void GetAll()
		{
			mPanelCont = UtilG.Destory(mPanelCont);
			LessonMgr.inst.LessonContinue(1, 13);
		}

		public void EmptyLeave()
		{
			mPanelCont = UtilG.Destory(mPanelCont);
			MazeMgr.inst.CloseMaze();
		}

		/// <summary>
		/// Asks whether to leave the maze.
		/// </summary>
		public void WinLeave()
		{
			UWinTool.ConfirmWinNew(mRt, "离开迷宫", "确定要离开迷宫吗？", MazeMgr.inst.CloseMaze, false, "确定", string.Empty, string.Empty, "取消", 0);
		}

		public override void CloseWin(GameObject _go = null)
		{
			base.CloseWin(_go);
			mRt.RemoveWinBattle();
		}
	}
}
