/*
 * Tutorial that leads to the card draw. While a maze run is active, it first collects everything,
 * leaves the battle window and closes the maze. Then it opens the menu, sends the gacha request
 * and closes the menu, and finally starts the draw. StartGet clears the card window's done flag
 * before it sends the action request.
 */
using UnityEngine;

namespace com.rg.VeldeTor
{
    public class MLesson_Choose:Lesson
    {

        public MLesson_Choose(int id, bool hasNext)
        {
            mid = id;
            mHasNext = hasNext;
        }

        public override void Init()
        {
            base.Init();
              
            Vector2 up;
            Step step;

            if (MazeMgr.inst.mIsMazeStart)
            {
                up = new Vector2(-10, -215);
                step = new Step(up, 175, 75, GetAll, 1843);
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
            // The menu step waits only after the three maze steps; when none were added, Count is
            // 0.
            if(mSteps.Count > 0)
                step.ShouldWait();
            mSteps.Add(step);

            up = new Vector2(-205, -270);
            step = new Step(up, 100, 100, ClickChoose, -1, -1, 2f);
            mSteps.Add(step);

            up = new Vector2(420, -240);
            step = new Step(up, 200, 100, StartGet);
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

        public void ClickChoose()
        {
            // The gacha request is sent before the menu closes, and menu must exist because it is
            // not checked.
            RgNetwork.SendHttp(UMain.mr, "gacha", string.Empty);
            UMain.mr.menu.CloseMenu();
        }

        public void StartGet()
        {
            // isChooseOver is reset before the request goes out, and uWinChooseCard must already
            // be open.
            UMain.mr.uWinChooseCard.isChooseOver = false;
            RgNetwork.SendHttp(UMain.mr, "action", "&key=c9&a=1", 1);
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
