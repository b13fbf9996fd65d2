using System.Collections;
using System.Collections.Generic;
using UnityEngine;

namespace com.rg.VeldeTor
{
	/// <summary>
	/// The maze: its cells around the player (the start cell at the centre, a cell 80 wide), the fog on them,
	/// the event icons, the player walking from cell to cell, the log of what happened, and the way out (离开).
	/// A tap on a cell walks there; on an event cell next to the player it runs the event. A lesson's step held
	/// for the maze shows when it opens.
	/// </summary>
	public class UWinMaze : UWin
	{
		public UMain mRt;
		public RgContainer mMainCont;
		public RgContainer mGridCont;
		public RgContainer mLogCont;
		public RgSprite mPlayer;
		public List<MazeLogItem> mLogs = new List<MazeLogItem>();
		public ITask mMoveTask;

		public override void Init(UMain _rt)
		{
			base.Init(_rt);
			mRt = _rt;
			MazeMgr.inst.StartMaze(Dt.inst.dMaze.m);
			mMainCont = RgCreator.CreateContainer(this, "mMainCont");
			mMainCont.SetPanel().depth = 30;
			RgSprite tBg = UtilUI.CreateCoverLayer(mMainCont, 0x000000FF, 1f, -1);
			tBg.GetEventLis().onDrag += DragMaze;
			Vector2 tStart = MazeMgr.inst.mPlayerPos;
			mGridCont = RgCreator.CreateContainer(mMainCont, "mGridCont", -tStart.x * 80, -tStart.y * 80);
			foreach (MazeGrid tGrid in MazeMgr.inst.mGrids)
			{
				tGrid.mItemBg = RgCreator.CreateSprite(mGridCont, "externalNGUI/Atlas/Maze/Maze", MazeMgr.inst.GetGround(tGrid.mCoordinate).icon, tGrid.mLocalPosition.x, tGrid.mLocalPosition.y, 1);
				tGrid.mItemBg.SetWH(78, 78);
				tGrid.mItemBg.GetEventLis().parameter = tGrid;
				tGrid.mItemBg.GetEventLis().onClick += ClickGrid;
			}
			mPlayer = RgCreator.CreateSprite(mGridCont, "externalNGUI/Atlas/Maze/Maze", "maze_player", tStart.x * 80, tStart.y * 80, 4);
			RgCreator.CreateText(mMainCont, MazeMgr.inst.mField.mapname, 0, 280, 6, 30);
			RgSprite tLeave = RgCreator.CreateSprite(mMainCont, Atlas.Base4, "dorm_btn", 365, 260, 6);
			tLeave.SetWH(165, 70);
			RgCreator.CreateText(tLeave.tf, "离开", 0, 0, 7, 26);
			tLeave.GetEventLis().onClick += (GameObject _go) =>
			{
				mRt.uWinBattle.EmptyLeave();
			};
			mLogCont = RgCreator.CreateContainer(mMainCont, "mLogCont", -380, -200, 6);
			UpdateGrids();
			AddLog(1, string.Empty);
			if (LessonMgr.inst.mCurLesson != null && LessonMgr.inst.mCurLesson.mCurStep != null && LessonMgr.inst.mCurLesson.mCurStep.mPause)
			{
				LessonMgr.inst.mCurLesson.SetPause(false);
			}
		}

		/// <summary>
		/// Each cell as it stands: its event icon, and its fog while it has some.
		/// </summary>
		public void UpdateGrids()
		{
			foreach (MazeGrid tGrid in MazeMgr.inst.mGrids)
			{
				tGrid.mItemHd = UtilG.Destory(tGrid.mItemHd);
				if (tGrid.mHasEvent)
				{
					tGrid.mItemHd = RgCreator.CreateSprite(mGridCont, "externalNGUI/Atlas/Maze/Maze", tGrid.mData.icon, tGrid.mLocalPosition.x, tGrid.mLocalPosition.y, 2);
					tGrid.mItemHd.SetWH(78, 78);
				}
				if (tGrid.mFogState == 0)
				{
					tGrid.grid = UtilG.Destory(tGrid.grid);
				}
				else if (tGrid.grid == null)
				{
					tGrid.grid = RgCreator.CreateSprite(mGridCont, "externalNGUI/Atlas/Maze/Maze", "fog", tGrid.mLocalPosition.x, tGrid.mLocalPosition.y, 3);
					tGrid.grid.SetWH(80, 80);
				}
			}
		}

		private void ClickGrid(GameObject _go)
		{
			MazeGrid tGrid = (MazeGrid)RgView.GetListener(_go).parameter;
			Vector2 tAway = tGrid.mCoordinate - MazeMgr.inst.mPlayerPos;
			if (tGrid.mHasEvent && tGrid.mFogState == 0 && Mathf.Abs(tAway.x) + Mathf.Abs(tAway.y) == 1)
			{
				MazeMgr.inst.StartEvent(tGrid.mCoordinate);
			}
			else
			{
				AutoMoveToTargetPos(tGrid.mCoordinate);
			}
		}

		private void DragMaze(GameObject _go, Vector2 _delta)
		{
			if (MazeMgr.inst.mCanDrag)
			{
				mGridCont.SetPos(mGridCont.X + _delta.x, mGridCont.Y + _delta.y);
			}
		}

		/// <summary>
		/// Walks the player to a cell, a step each 0.2 s, lifting the fog around each step; up to the cell when
		/// it holds an event. A cell that can't be reached is not walked to. While the maze takes no input
		/// (a request is out) only a forced walk (a lesson's) goes.
		/// </summary>
		public void AutoMoveToTargetPos(Vector2 _tile, bool _force = false)
		{
			if (!MazeMgr.inst.mCanInput && !_force)
			{
				return;
			}
			List<Vector2> tPath = MazeMgr.inst.FindPath(_tile);
			if (tPath.Count == 0)
			{
				return;
			}
			if (mMoveTask != null)
			{
				TaskManager.inst.StopTask(mMoveTask);
			}
			mMoveTask = TaskManager.inst.RunSimpleTask(Walk(tPath));
		}

		private IEnumerator Walk(List<Vector2> _path)
		{
			foreach (Vector2 tStep in _path)
			{
				mPlayer.SetTweenTowardPos(tStep.x * 80, tStep.y * 80, 0.2f);
				float tTime = 0;
				while (tTime < 0.2f)
				{
					tTime += Time.deltaTime;
					yield return null;
				}
				MazeMgr.inst.mPlayerPos = tStep;
				MazeMgr.inst.OpenFog(tStep);
				UpdateGrids();
			}
			mMoveTask = null;
		}

		/// <summary>
		/// An event's reply: a battle goes to the launcher's pre-battle prompt; a reward is logged and the
		/// cleared cell shown again.
		/// </summary>
		public void UpdateEvent()
		{
			if (Dt.inst.dMaze.b > 0)
			{
				AddLog(1001, string.Empty);
				mRt.uWinBattle.MeetBattle(Dt.inst.dMaze.b, MazeMgr.inst.GetGrid(MazeMgr.inst.mEventPos).mEventID);
			}
			else
			{
				AddLog(1002, RewardText(Dt.inst.dMaze.r));
				MazeMgr.inst.UpdateEvents();
				UpdateGrids();
				mRt.uWinBattle.ShowReward(Dt.inst.dMaze.r);
			}
		}

		/// <summary>
		/// "item,count" as the item's name and count.
		/// </summary>
		public string RewardText(string _reward)
		{
			string[] tParts = _reward.Split(',');
			return MultiLanguage.inst.Format(TableMgr.inst.GetItemData(int.Parse(tParts[0])).name) + "x" + tParts[1];
		}

		/// <summary>
		/// A line of the map info row _id in the log; the last four lines show, the newest at the bottom.
		/// </summary>
		public void AddLog(int _id, string _param)
		{
			mLogs.Add(new MazeLogItem(_id, _param));
			mLogCont = UtilG.Destory(mLogCont);
			mLogCont = RgCreator.CreateContainer(mMainCont, "mLogCont", -380, -200, 6);
			int tFirst = Mathf.Max(0, mLogs.Count - 4);
			for (int i = tFirst; i < mLogs.Count; i++)
			{
				RgCreator.CreateText(mLogCont, string.Format(mLogs[i].mLog, mLogs[i].mParam), 0, (mLogs.Count - 1 - i) * 30, 7, 22);
			}
		}

		public override void CloseWin(GameObject _go = null)
		{
			base.CloseWin(_go);
			if (mMoveTask != null)
			{
				TaskManager.inst.StopTask(mMoveTask);
			}
			mMainCont = UtilG.Destory(mMainCont);
		}
	}
}
