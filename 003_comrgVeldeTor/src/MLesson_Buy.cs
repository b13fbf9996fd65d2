/*
 * Tutorial with two steps. The first has no region and clears the ad window's out flag. The second
 * buys the first item of the friend stall.
 */
using UnityEngine;

namespace com.rg.VeldeTor
{
    public class MLesson_Buy:Lesson
    {

        public MLesson_Buy(int id, bool hasNext)
        {
            mid = id;
            mHasNext = hasNext;
        }

        public override void Init()
        {
            base.Init();
          
            Vector2 up;
            Step step = new Step(SetCantOut, 1814);
            step.IsFree();
            mSteps.Add(step);

            up = new Vector2(-325, 70);
            step = new Step(up, 140, 140, ClickBuy, 1815);
            step.ShouldPause();
            mSteps.Add(step);

            RunLesson();
        }

        public void SetCantOut()
        {
            UMain.mr.uWinAd.mCanOut = false;
        }

        public void ClickBuy()
        {
            // The Dt switch is raised before the purchase, and mCurIndex is set to 0 so it matches
            // the stall item bought.
            Dt.inst.switchForLesson36 = true;

            UMain.mr.uWinFriStall.mCurIndex = 0;
            UMain.mr.uWinFriStall.mStallItemList[0].BuyItem();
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
