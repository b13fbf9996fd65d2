/*
 * Tutorial that opens the menu, opens the build shop, buys a building and confirms its placement.
 * BuyBuild shows the board's tool container and records its position in the inherited ToolV2
 * before it calls GetPosition. ConfirmBuild then confirms the building that is being moved. Both
 * callbacks skip their board work when no building is being moved.
 */
using UnityEngine;

namespace com.rg.VeldeTor
{
    public class MLesson_BuildSS:Lesson
    {

        public MLesson_BuildSS(int id, bool hasNext)
        {
            mid = id;
            mHasNext = hasNext;
        }

        public override void Init()
        {
            base.Init();

            Vector2 up = new Vector2(506, -260);
            Step step = new Step(up, 100, 100, OpenMenu, 1823);
            mSteps.Add(step);

            up = new Vector2(395, -260);
            step = new Step(up, 100, 100, OpenBuildShop);
            mSteps.Add(step);

            up = new Vector2(-420, -265);
            step = new Step(up, 206, 73, BuyBuild);
            step.ShouldWait();
            mSteps.Add(step);

            up = new Vector2(320, -155);
            step = new Step(up, 80, 80, ConfirmBuild, -1, -1, 0.5f);
            mSteps.Add(step);

            RunLesson();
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
                // Requests the build shop with parameter a=2 and then closes the menu.
                RgNetwork.SendHttp(UMain.mr, "bshop", "&a=2");
                UMain.mr.menu.CloseMenu();
            }
        }

        public void BuyBuild()
        {
            if (UMain.mr.uWinShop != null)
            {
                UMain.mr.uWinShop.ClickBuy(6,1);
                if (UMain.mr.newBoard != null && UMain.mr.newBoard.mCurMoveBuild != null)
                {
                    // The tool container is activated before its transform position is copied into
                    // ToolV2, and GetPosition is called only after ToolV2 is set.
                    UMain.mr.newBoard.mSetToolsCont.active = true;
                    ToolV2 = (Vector2)UMain.mr.newBoard.mSetToolsCont.tf.position;
                    GetPosition();
                }
            }
        }

        public void ConfirmBuild()
        {
            // Null-guarded, so the step does nothing if no building is being moved.
            if (UMain.mr.newBoard != null && UMain.mr.newBoard.mCurMoveBuild != null)
            {
                UMain.mr.newBoard.mCurMoveBuild.ConfirmBuild();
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
