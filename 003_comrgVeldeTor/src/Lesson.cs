using System.Collections.Generic;
using UnityEngine;

namespace com.rg.VeldeTor
{
	/// <summary>
	/// A tutorial: its steps run one after another. A step shows after its delay (not while it is
	/// paused, nor while it waits on a request), masks the screen and takes a tap on its highlight;
	/// the last step tells LessonMgr (a free or no-region one leaves its talk up for the player's tap).
	/// </summary>
	public abstract class Lesson
	{
		public int mid;
		public bool mHasNext;
		public List<Step> mSteps;
		public Step mCurStep;
		public Vector2 ToolV2;
		private int mStepIndex;
		private float mDelay;
		private bool mShown;
		private RgContainer mLessonCont;
		private RgSprite mLight;
		private RgSprite mHand;

		public virtual void Init()
		{
			mSteps = new List<Step>();
			mStepIndex = -1;
			mCurStep = null;
		}

		public virtual void RunLesson()
		{
			mStepIndex = -1;
			NextStep();
		}

		public virtual void Tick()
		{
			if (mShown && mLight != null)
			{
				Follow();
			}
			if (mCurStep == null || mShown || mCurStep.mPause)
			{
				return;
			}
			if (mCurStep.mWait && UMain.mr.uWinWait != null)
			{
				return;
			}
			mDelay -= Time.deltaTime;
			if (mDelay <= 0)
			{
				ShowStep();
			}
		}

		public void SetPause(bool _pause)
		{
			mCurStep.mPause = _pause;
		}

		/// <summary>
		/// The next step's highlight goes on the tick of the placing tools that stand at ToolV2.
		/// </summary>
		public void GetPosition()
		{
			mSteps[mStepIndex + 1].mPos = new Vector2(ToolV2.x, ToolV2.y + 40);
		}

		private void NextStep()
		{
			mStepIndex++;
			mShown = false;
			if (mStepIndex >= mSteps.Count)
			{
				mCurStep = null;
				mLessonCont = UtilG.Destory(mLessonCont);
				LessonMgr.inst.EndLesson(this);
				return;
			}
			mCurStep = mSteps[mStepIndex];
			mDelay = mCurStep.mDelay;
		}

		/// <summary>
		/// A free or no-region step runs at once, leaving its talk up; any other masks the screen.
		/// </summary>
		private void ShowStep()
		{
			mShown = true;
			mLessonCont = UtilG.Destory(mLessonCont);
			mLessonCont = RgCreator.CreateContainer(UMain.mr, "mLessonCont");
			mLessonCont.SetPanel().depth = 100;
			if (mCurStep.mTalkId != -1 || mCurStep.mTalkId2 != -1)
			{
				TalkMgr.inst.AddTalkGroups(mCurStep.mTalkId, mCurStep.mTalkId2, true);
			}
			if (!mCurStep.mHasRegion || mCurStep.mIsFree)
			{
				ClickStep(null);
				return;
			}
			RgSprite tCover = UtilUI.CreateCoverLayer(mLessonCont, 0x000000FF, 0.3f, 1);
			if (mCurStep.mAnyClick)
			{
				tCover.GetEventLis().onClick += ClickStep;
			}
			if (mCurStep.mIsGetBox)
			{
				mCurStep.mPos = new Vector2(UMain.mr.uWinFriendHome.mBox.X, UMain.mr.uWinFriendHome.mBox.Y);
			}
			if (mCurStep.mIsClickFriendBuild)
			{
				mCurStep.mPos = new Vector2(UMain.mr.uWinFriendHome.mCurEventBuild.X, UMain.mr.uWinFriendHome.mCurEventBuild.Y);
			}
			RgSprite tLight = RgCreator.CreateSprite(mLessonCont, Atlas.Base, mCurStep.mSpriteName == string.Empty ? "lesson_light" : mCurStep.mSpriteName, mCurStep.mPos.x, mCurStep.mPos.y, 2);
			tLight.SetWH(mCurStep.mWidth, mCurStep.mHeight);
			tLight.GetEventLis().onClick += ClickStep;
			mLight = tLight;
			mHand = null;
			if (mCurStep.mShowHand)
			{
				mHand = RgCreator.CreateSprite(mLessonCont, Atlas.Base, "lesson_hand", mCurStep.mPos.x + 30, mCurStep.mPos.y - 30, 3);
			}
			Follow();
		}

		/// <summary>
		/// A step on a maze cell or on the player's fighter keeps its highlight (and hand) there: the cell's
		/// local position in the maze's container, the leader's place in the battle.
		/// </summary>
		private void Follow()
		{
			Vector2 tPos;
			if (mCurStep.mIsMazeBuild && UMain.mr.uWinMaze != null)
			{
				MazeGrid tGrid = MazeMgr.inst.GetGrid(mCurStep.mMazeTile);
				tPos = new Vector2(UMain.mr.uWinMaze.mGridCont.X + tGrid.mLocalPosition.x, UMain.mr.uWinMaze.mGridCont.Y + tGrid.mLocalPosition.y);
			}
			else if (mCurStep.mIsPlayer && BattleMgr.inst.mLeaderTexture != null)
			{
				tPos = new Vector2(BattleMgr.inst.mLeaderTexture.X, BattleMgr.inst.mLeaderTexture.Y);
			}
			else
			{
				return;
			}
			mLight.SetPos(tPos.x, tPos.y);
			if (mHand != null)
			{
				mHand.SetPos(tPos.x + 30, tPos.y - 30);
			}
		}

		private void ClickStep(GameObject _go)
		{
			if (mCurStep.mHasRegion && !mCurStep.mIsFree)
			{
				mLight = null;
				mLessonCont = UtilG.Destory(mLessonCont);
				TalkMgr.inst.CloseTalk();
			}
			if (mCurStep.mCallback != null)
			{
				mCurStep.mCallback();
			}
			NextStep();
		}
	}
}
