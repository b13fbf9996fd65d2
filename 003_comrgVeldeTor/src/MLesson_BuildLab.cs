/*
 * Tutorial that buys a building through the menu. If the item shop is open, the first step closes
 * it. Later steps open the menu, request the build shop and buy. The buy step leaves the placed
 * building unable to go into the bag and sets the menu so it cannot go out. Every step is added
 * before RunLesson starts the lesson.
 */
using UnityEngine;

namespace com.rg.VeldeTor
{
    public class MLesson_BuildLab:Lesson
    {

        public MLesson_BuildLab(int id, bool hasNext)
        {
            mid = id;
            mHasNext = hasNext;
        }

        public override void Init()
        {
            base.Init();

            Vector2 up;
            Step step;

            if (UMain.mr.uWinItemShop != null)
            {
                up = new Vector2(-470, -270);
                step = new Step(up, 90, 90, CloseItemShop, 1884);
                mSteps.Add(step);
            }
            
            // Built from the callback alone, without a screen region.
            step = new Step(OpenMenu);
            mSteps.Add(step);

            up = new Vector2(395, -260);
            step = new Step(up, 100, 100, OpenBuildShop);
            mSteps.Add(step);

            up = new Vector2(138, -265);
            step = new Step(up, 140, 52, BuyBuild);
            step.ShouldWait();
            mSteps.Add(step);

            RunLesson();
        }

        public void CloseItemShop()
        {
            UMain.mr.uWinItemShop.CloseWin(null);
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
                // Requests the build shop with parameter a=2 and then closes the menu; both are
                // skipped when there is no menu.
                RgNetwork.SendHttp(UMain.mr, "bshop", "&a=2");
                UMain.mr.menu.CloseMenu();
            }
        }

        public void BuyBuild()
        {
            // Only the shop window is checked here. newBoard.mCurMoveBuild and menu are used
            // directly, so both must exist.
            if (UMain.mr.uWinShop != null)
            {
                UMain.mr.uWinShop.mItemIndex = 2;
                UMain.mr.uWinShop.ClickBuy(18, 9);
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
