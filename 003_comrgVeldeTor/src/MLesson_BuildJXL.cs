/*
 * Tutorial that buys one building from the shop window, first closing the unlock tip if it is
 * shown. The close step is added only while uUnlockTip exists, and the buy step always comes last.
 */
using UnityEngine;

namespace com.rg.VeldeTor
{
    public class MLesson_BuildJXL:Lesson
    {

        public MLesson_BuildJXL(int id, bool hasNext)
        {
            mid = id;
            mHasNext = hasNext;
        }

        public override void Init()
        {
            base.Init();
          
            Vector2 up;
            Step step;
            if (UMain.mr.uUnlockTip != null)
            {
                up = new Vector2(0, -260);
                step = new Step(up, 200, 80, CloseUnlock);
                mSteps.Add(step);
            }

            up = new Vector2(-140, -265);
            step = new Step(up, 206, 73, BuyBuild);
            mSteps.Add(step);

            RunLesson();
        }

        public void CloseUnlock()
        {
            UMain.mr.RemoveUnlockTip();
        }

        public void BuyBuild()
        {
            // Does nothing when the shop window is closed. mItemIndex is set before ClickBuy, and
            // newBoard.mCurMoveBuild must be non-null once ClickBuy returns, because its bag flag
            // is cleared next.
            if (UMain.mr.uWinShop != null)
            {
                UMain.mr.uWinShop.mItemIndex = 1;
                UMain.mr.uWinShop.ClickBuy(16, 1);
                UMain.mr.newBoard.mCurMoveBuild.mCanPutInBag = false;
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
