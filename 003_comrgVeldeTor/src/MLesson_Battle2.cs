/*
 * Builds the second battle tutorial as an ordered list of Step objects and starts it. When no
 * battle window is open, Init first adds lead-in steps: open the door, request the map choice,
 * open the girl list, place the first girl, enter the area and move to maze cell (16, 12). The
 * maze event, entry and battle-start steps are added in every case. If the battle window is
 * already open, the list therefore begins at the maze event step. Each callback calls straight
 * into the game's windows, the network layer or the maze manager.
 */
using UnityEngine;

namespace com.rg.VeldeTor
{
    public class MLesson_Battle2:Lesson
    {

        public MLesson_Battle2(int id, bool hasNext)
        {
            mid = id;
            mHasNext = hasNext;
        }

        public override void Init()
        {
            base.Init();

            if (UMain.mr.uWinBattle == null)
            {
                Vector2 up = new Vector2(350, 25);
                Step step = new Step(up, 100, 100, ClickDoor);
                mSteps.Add(step);

                up = new Vector2(-320, 123);
                step = new Step(up, 350, 234, ClickMap);
                step.ShouldWait();
                mSteps.Add(step);

                up = new Vector2(-375, -190);
                step = new Step(up, 120, 190, OpenGirls);
                mSteps.Add(step);

                up = new Vector2(-271, 192);
                step = new Step(up, 100, 100, ChooseGirl);
                mSteps.Add(step);

                up = new Vector2(470, -140);
                step = new Step(up, 190, 80, GetInArea);
                mSteps.Add(step);

                up = new Vector2(0, 0);
                step = new Step(up, 160, 80, MoveRight);
                // Cell (16, 12) is shared by this step, the event step below, MoveRight and
                // ClickEvent, and they must stay equal.
                step.IsClickMazeBuild(new Vector2(16, 12));
                step.ShouldWait();
                step.ShouldPause();
                mSteps.Add(step);
            }

            Vector2 up2 = new Vector2(0, 0);
            // This step uses the same centred 160 by 80 region as the move step above.
            Step step2 = new Step(up2, 160, 80, ClickEvent, 1885);
            step2.IsClickMazeBuild(new Vector2(16, 12));
            mSteps.Add(step2);

            up2 = new Vector2(-13, -200);
            step2 = new Step(up2, 190, 80, ClickGetIn, 1842);
            step2.ShouldWait();
            mSteps.Add(step2);

            up2 = new Vector2(430, -260);
            step2 = new Step(up2, 250, 100, StartBattle, -1, -1, 0.5f);
            step2.ShouldPause();
            mSteps.Add(step2);

            RunLesson();
        }

        public void ClickDoor()
        {
            UMain.mr.newBoard.OpenDoor();
        }

        public void ClickMap()
        {
            // Sends the "choose" HTTP request with an empty parameter string.
            RgNetwork.SendHttp(UMain.mr, "choose", string.Empty);
        }

        public void OpenGirls()
        {
            UMain.mr.uWinBattle.OpenGirls();
        }

        public void ChooseGirl()
        {
            // Places the first entry of mGirls, so at least one girl must be listed.
            UMain.mr.uWinBattle.PutUp(UMain.mr.uWinBattle.mGirls[0]);
        }

        public void GetInArea()
        {
            UMain.mr.uWinBattle.GetInArea(true);
        }

        public void MoveRight()
        {
            UMain.mr.uWinMaze.AutoMoveToTargetPos(new Vector2(16, 12));
        }

        public void ClickEvent()
        {
            MazeMgr.inst.StartEvent(new Vector2(16, 12));
        }

        public void ClickGetIn()
        {
            // Ready2Battle receives fixed arguments that differ from the other battle lessons and
            // are passed as they stand.
            UMain.mr.uWinBattle.Ready2Battle(10032, 0, "1001i");
        }

        public void StartBattle()
        {
            UMain.mr.uWinBattle.SureToStartBattle();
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
