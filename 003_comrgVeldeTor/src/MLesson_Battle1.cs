/*
 * Builds the first battle tutorial as an ordered list of Step objects and then starts it. Init
 * appends steps to the inherited mSteps list in this order: close the make window if it is open,
 * open the door, request the map choice, place the first girl, enter an area, and move to and
 * trigger the maze event at cell (13, 12). It then adds the battle-start, health bar, fever and
 * skill steps. Most steps get a screen position, a size and a callback that calls straight into
 * the game's windows, the network layer or the battle manager. RunLesson is called only after
 * every step has been added.
 */
using UnityEngine;

namespace com.rg.VeldeTor
{
    public class MLesson_Battle1:Lesson
    {

        /// <summary>
        /// Only stores the id and the follow-on flag in inherited fields; no steps exist until Init
        /// builds them.
        /// </summary>
        public MLesson_Battle1(int id, bool hasNext)
        {
            mid = id;
            mHasNext = hasNext;
        }
        
        public override void Init()
        {
            base.Init();

            Vector2 up;
            Step step;

            // The close step is added only while the make window exists, so every later step keeps
            // its place in the order either way.
            if (UMain.mr.uWinMakeNew != null)
            {
                up = new Vector2(510, 248);
                step = new Step(up, 100, 100, CloseMake, 1829);
                mSteps.Add(step);
            }

            up = new Vector2(350, 25);
            step = new Step(up, 100, 100, ClickDoor);
            mSteps.Add(step);

            up = new Vector2(-320, 123);
            step = new Step(up, 350, 234, ClickMap);
            step.ShouldWait();
            mSteps.Add(step);

            up = new Vector2(-375, -190);
            step = new Step(up, 120, 190, OpenGirls, 1830);
            mSteps.Add(step);

            step.ShouldWait();

            up = new Vector2(-270,193);
            step = new Step(up, 100, 100, ChooseGirl);
            mSteps.Add(step);

            up = new Vector2(515, 5);
            step = new Step(up, 100, 100, UpBread);
            mSteps.Add(step);

            up = new Vector2(470, -140);
            step = new Step(up, 190, 80, GetInArea);
            mSteps.Add(step);

            up = new Vector2(45, 100);
            step = new Step(up, 150, 150, MoveRight, 1831);
            // Maze cell (13, 12) here must match the cell in the next step, MoveRight and
            // ClickEvent; change all four together.
            step.IsClickMazeBuild(new Vector2(13, 12));
            step.ShouldWait();
            step.ShouldPause();
            mSteps.Add(step);

            up = new Vector2(45, 100);
            step = new Step(up, 150, 150, ClickEvent, -1, -1, 0.5f);
            step.IsClickMazeBuild(new Vector2(13, 12));
            mSteps.Add(step);

            up = new Vector2(-13, -200);
            step = new Step(up, 190, 80, StartTalk);
            step.ShouldWait();
            mSteps.Add(step);

            up = new Vector2(430, -260);
            step = new Step(up, 250, 100, StartBattle, -1, -1, 0.5f);
            step.ShouldPause();
            mSteps.Add(step);

            up = new Vector2(0, 0);
            // A 1136 by 640 region at the origin covers the widest area of any step in this
            // lesson.
            step = new Step(up, 1136, 640, StopBlood, 1833, -1, 0.2f, true);
            step.ShouldPause();
            step.ShouldWait();
            mSteps.Add(step);

            up = new Vector2(-90, 235);
            // This step and the next pass no callback and end with a string key instead.
            step = new Step(up, 189, 52, null, 1834, -1, 0.2f, true, "new_fever");
            mSteps.Add(step);

            up = new Vector2(0, 86);
            step = new Step(up, 1136, 467, null, 1835, -1, 0.2f, true, "lesson_mb", false);
            mSteps.Add(step);

            // Built from a callback and a number only, with no position or size.
            step = new Step(MaxFever, 1836);
            mSteps.Add(step);

            up = new Vector2(0, 0);
            step = new Step(up, 160, 160, Bisha, 1852);
            step.IsPlayer();
            mSteps.Add(step);

            RunLesson();
        }
        
        public void CloseMake()
        {
            UMain.mr.uWinMakeNew.CloseWin(null);
        }

        public void ClickDoor()
        {
            UMain.mr.newBoard.OpenDoor();
        }

        public void ClickMap()
        {

            RgNetwork.SendHttp(UMain.mr, "choose", string.Empty);
        }

        public void OpenGirls()
        {
            UMain.mr.uWinBattle.OpenGirls();
        }

        public void ChooseGirl()
        {
            // Takes the first entry of mGirls, so the list must hold at least one girl when this
            // runs.
            UMain.mr.uWinBattle.PutUp(UMain.mr.uWinBattle.mGirls[0]);
        }

        public void UpBread()
        {
            UMain.mr.uWinBattle.UpBread(1);
        }

        public void GetInArea()
        {
            UMain.mr.uWinBattle.GetInArea(true);
        }

        public void MoveRight()
        {
            UMain.mr.uWinMaze.AutoMoveToTargetPos(new Vector2(13, 12));
        }

        public void ClickEvent()
        {
            MazeMgr.inst.StartEvent(new Vector2(13, 12));
        }

        public void StartTalk()
        {
            UMain.mr.uWinBattle.Ready2Battle(10031, 0, "0i");
        }

        public void StartBattle()
        {
            UMain.mr.uWinBattle.SureToStartBattle();
        }

        public void StopBlood()
        {
            // Turns off the colour tween on both the player and the enemy health slider, then pins
            // each alpha to 1 so neither bar stays mid-fade.
            BattleMgr.inst.mHpSlider.go.GetComponent<TweenColor>().enabled = false;
            BattleMgr.inst.mHpSlider.SetAlpha(1);
            BattleMgr.inst.mEnemyHpSlider.go.GetComponent<TweenColor>().enabled = false;
            BattleMgr.inst.mEnemyHpSlider.SetAlpha(1);
        }

        public void StopEnemy()
        {
            BattleMgr.inst.mEnemyHpSlider.go.GetComponent<TweenColor>().enabled = false;
            BattleMgr.inst.mEnemyHpSlider.SetAlpha(1);
        }

        public void MaxFever()
        {
            BattleMgr.inst.SetFeverMax();
        }

        public void Bisha()
        {
            // TimeRun is called before the first fighter's Bisha, and mFighters must hold at least
            // one fighter.
            BattleMgr.inst.TimeRun();
            BattleMgr.inst.mFighters[0].Bisha();
        }
        
        /// <summary>
        /// RunLesson and Tick only forward to the base class.
        /// </summary>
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
