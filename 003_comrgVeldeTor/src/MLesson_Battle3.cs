/*
 * Builds the third battle tutorial, which places two girls, changes the team leader and then
 * starts a battle. Init chooses the first steps from the state of the battle window. With no
 * window, it adds door and map steps. With a window whose expend panel is open, it adds one
 * closing step. With a window and no open panel, it adds nothing. The remaining steps are always
 * added: open the girl list, place girls 0 and 1, enter the area, move to and trigger maze cell
 * (9, 8), enter the build, open the team panel, change the leader and start. MoveRight and
 * ClickEvent share the maze manager's drag flag between them.
 */
using UnityEngine;

namespace com.rg.VeldeTor
{
    public class MLesson_Battle3:Lesson
    {

        public MLesson_Battle3(int id, bool hasNext)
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
            }
            else
            {
                // With the battle window open, only an open expend panel needs a step, so this
                // branch adds zero or one step.
                if(UMain.mr.uWinBattle.mExpendOn != null)
                {
                    Vector2 up = new Vector2(330, 255);
                    Step step = new Step(up, 100, 100, CloseExpend, 1845);
                    mSteps.Add(step);
                }
            }

            Vector2 up2 = new Vector2(-375, -190);
            Step step2 = new Step(up2, 120, 190, OpenGirls, 1846);
            // This step waits only when at least two steps come before it. The door and map steps
            // give a Count of 2, so it waits. A lone close-expend step gives 1, so it does not.
            if(mSteps.Count > 1)
            	step2.ShouldWait();
            mSteps.Add(step2);

            up2 = new Vector2(-271,192);
            // ChooseOne and ChooseGirl target the same region, so two taps on one spot place girls
            // 0 and 1 in turn.
            step2 = new Step(up2, 100, 100, ChooseOne);
            mSteps.Add(step2);

            up2 = new Vector2(-271,192);
            step2 = new Step(up2, 100, 100, ChooseGirl, 1855);
            mSteps.Add(step2);

            up2 = new Vector2(470, -140);
            step2 = new Step(up2, 190, 80, GetInArea);
            mSteps.Add(step2);

            up2 = new Vector2(0, 0);
            step2 = new Step(up2, 400, 300, MoveRight);
            // Cell (9, 8) here must match the event step, MoveRight and ClickEvent.
            step2.IsClickMazeBuild(new Vector2(9, 8));
            step2.ShouldWait();
            step2.ShouldPause();
            mSteps.Add(step2);

            up2 = new Vector2(0, 0);
            // Passes 4f where the other steps in these lessons pass 0.5f or 0.2f.
            step2 = new Step(up2, 160, 80, ClickEvent, -1, -1, 4f);
            step2.IsClickMazeBuild(new Vector2(9, 8));
            mSteps.Add(step2);

            up2 = new Vector2(-13, -200);
            step2 = new Step(up2, 180, 80, GetInBuild);
            step2.ShouldWait();
            mSteps.Add(step2);

            up2 = new Vector2(430, -171);
            step2 = new Step(up2, 150, 70, ShowTeam, 1856, -1, 0.5f);
            step2.ShouldPause();
            mSteps.Add(step2);

            up2 = new Vector2(180, 260);
            step2 = new Step(up2, 240, 80, null, 1862, -1, 0.2f, true, "make_select");
            mSteps.Add(step2);

            up2 = new Vector2(430, 170);
            step2 = new Step(up2, 260, 100, ChangeLeader);
            mSteps.Add(step2);

            up2 = new Vector2(430, -260);
            step2 = new Step(up2, 255,100, StartBattle);
            mSteps.Add(step2);

            RunLesson();
        }

        public void ClickDoor()
        {
            UMain.mr.newBoard.OpenDoor();
        }

        public void ClickMap()
        {
            RgNetwork.SendHttp(UMain.mr, "choose", string.Empty);
        }

        public void CloseExpend()
        {
            UMain.mr.uWinBattle.CloseExpend();
        }

        public void OpenGirls()
        {
            UMain.mr.uWinBattle.OpenGirls();
        }

        public void ChooseOne()
        {
            UMain.mr.uWinBattle.PutUp(UMain.mr.uWinBattle.mGirls[0]);
        }

        public void ChooseGirl()
        {
            // The check flag is set before the second girl is placed, and mGirls must hold at
            // least two entries.
            UMain.mr.uWinBattle.mShuoldCheckFetteShow = true;
            UMain.mr.uWinBattle.PutUp(UMain.mr.uWinBattle.mGirls[1]);
        }

        public void GetInArea()
        {
            UMain.mr.uWinBattle.GetInArea(true);
        }

        public void MoveRight()
        {
            // Dragging is switched off here and back on only in ClickEvent, so it stays off
            // between these two steps.
            UMain.mr.uWinMaze.AutoMoveToTargetPos(new Vector2(9, 8));
            MazeMgr.inst.mCanDrag = false;
        }

        public void ClickEvent()
        {
            MazeMgr.inst.StartEvent(new Vector2(9, 8));
            MazeMgr.inst.mCanDrag = true;
        }

        public void GetInBuild()
        {
            UMain.mr.uWinBattle.Ready2Battle(10013, 0, "0i");
        }

        public void ShowTeam()
        {
            UMain.mr.uWinBattle.OpenTeam();
        }

        public void ChangeLeader()
        {
            // Guards index 1, so with one team girl or none the step does nothing.
            if (UMain.mr.uWinBattle.mTeamGirls.Length > 1)
            {
                UMain.mr.uWinBattle.mTeamGirls[1].ChangeLeader(UMain.mr.uWinBattle);
            }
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
