/*
 * Tutorial that leads to buying a building from the build shop. When a maze run is active, it
 * first adds three steps that collect everything, leave the battle window and close the maze. It
 * then opens the menu, requests the build shop with parameter a=3 and buys, which leaves the
 * building unable to go into the bag and sets the menu so it cannot go out.
 */
using UnityEngine;

namespace com.rg.VeldeTor
{
    public class MLesson_BuildXC:Lesson
    {

        public MLesson_BuildXC(int id, bool hasNext)
        {
            mid = id;
            mHasNext = hasNext;
        }

        public override void Init()
        {
            base.Init();

            Vector2 up;
            Step step;

            // The maze exit steps are added only while a maze run is active, so the shop steps
            // keep their order whether or not a run is active.
            if (MazeMgr.inst.mIsMazeStart)
            {
                up = new Vector2(-10, -215);
                step = new Step(up, 175, 75, GetAll, 1837);
                mSteps.Add(step);

                up = new Vector2(410, 230);
                step = new Step(up, 75, 75, GetOut);
                mSteps.Add(step);

                up = new Vector2(500, 270);
                step = new Step(up, 130, 80, GetBack);
                step.ShouldWait();
                mSteps.Add(step);
            }

            step = new Step(OpenMenu);
            // The menu step waits only when the three maze steps were added. Otherwise Count is 0
            // and it has nothing to wait behind.
            if(mSteps.Count > 0)
                step.ShouldWait();
            mSteps.Add(step);

            up = new Vector2(395, -260);
            step = new Step(up, 100, 100, OpenBuildShop);
            mSteps.Add(step);

            up = new Vector2(-420, -265);
            step = new Step(up, 206, 73, BuyBuild);
            step.ShouldWait();
            mSteps.Add(step);

            RunLesson();
        }

        public void GetAll()
        {
            UMain.mr.uWinBattle.GetAll();
        }

        public void GetOut()
        {
            UMain.mr.uWinBattle.WinLeave();
        }

        public void GetBack()
        {
            MazeMgr.inst.CloseMaze();
        }

        public void OpenMenu()
        {
            if (UMain.mr.menu != null)
            {
                UMain.mr.menu.ClickBook();
            }
        }

        public void OpenBuildShop()
        {
            if (UMain.mr.menu != null)
            {
                // Parameter a=3 here, where the other build lessons send a=2.
                RgNetwork.SendHttp(UMain.mr, "bshop", "&a=3");
                UMain.mr.menu.CloseMenu();
            }
        }

        public void BuyBuild()
        {
            if (UMain.mr.uWinShop != null)
            {
                // Expects newBoard.mCurMoveBuild and menu to exist once ClickBuy returns, since
                // both are used without checks.
                UMain.mr.uWinShop.ClickBuy(15, 9);
                UMain.mr.newBoard.mCurMoveBuild.mCanPutInBag = false;
                UMain.mr.menu.SetCantOut();
            }
        }

        public override void RunLesson()
        {
            base.RunLesson();
        }

        public override void Tick()
        {
            base.Tick();
        }
    }
}
