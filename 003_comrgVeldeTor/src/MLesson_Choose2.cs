/*
 * Tutorial with a single step that has no callback and is marked free. Init adds that step and
 * starts the lesson at once.
 */
using UnityEngine;

namespace com.rg.VeldeTor
{
    public class MLesson_Choose2:Lesson
    {

        public MLesson_Choose2(int id, bool hasNext)
        {
            mid = id;
            mHasNext = hasNext;
        }

        public override void Init()
        {
            base.Init();
           
            Step step = new Step(null);
            step.IsFree();
            mSteps.Add(step);

            RunLesson();
        }

        public void Close()
        {
            UMain.mr.uWinChooseCard.CloseWin(null);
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
