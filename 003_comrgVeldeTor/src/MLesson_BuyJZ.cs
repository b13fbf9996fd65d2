/*
 * Tutorial for buying an item from the item shop. Init first finds the board building whose data
 * id is 300009. It then adds a full-screen step that closes the new-item popup if that popup is
 * showing. If the shop is closed and the building was found, it adds a step on that building that
 * requests the shop. Last come the book and buy steps. The book step waits only when the shop step
 * was added, and that choice is kept in shouleWait. Both ClickBook and Buy use mItemMsgs[0].
 */
using System.Collections.Generic;
using UnityEngine;

namespace com.rg.VeldeTor
{
    public class MLesson_BuyJZ:Lesson
    {
        /// <summary>
        /// Holds the first board building whose data id is 300009, or null when there is none.
        /// </summary>
        private Build mBuild;
        /// <summary>
        /// Set only when the shop-opening step is added; it then makes the book step wait.
        /// </summary>
        private bool shouleWait;
        public MLesson_BuyJZ(int id, bool hasNext)
        {
            mid = id;
            mHasNext = hasNext;
        }

        public override void Init()
        {
            base.Init();

            // Stops at the first match in the dictionary's enumeration order.
            foreach (KeyValuePair<int, Build> pair in UMain.mr.newBoard.mDicHadBuild)
            {
                if (pair.Value.mData.id == 300009)
                {
                    mBuild = pair.Value;
                    break;
                }
            }

            Vector2 up;
            Step step;

            if (UMain.mr.newBoard.tNewItemCont != null && UMain.mr.newBoard.tNewItemCont.tf != null && UMain.mr.newBoard.tNewItemCont.active)
            {
                up = new Vector2(0, 0);
                // A 10000 by 10000 region, far larger than the 1136 by 640 region used in the
                // battle lesson.
                step = new Step(up, 10000, 10000, CloseNew);
                mSteps.Add(step);
            }

            // Without the building to click, no shop step is added and the book step does not
            // wait.
            if (UMain.mr.uWinItemShop == null && mBuild != null)
            {
                up = new Vector2(0, 0);
                step = new Step(up, 1000, 1000, Open, 1826);
                step.IsClickBuild(mBuild);
                mSteps.Add(step);
                shouleWait = true;
            }

            up = new Vector2(260, 135);
            step = new Step(up, 380, 110, ClickBook, 1827);
            if(shouleWait)
                step.ShouldWait();
            mSteps.Add(step);

            up = new Vector2(-340, -200);
            step = new Step(up, 140, 50, Buy);
            mSteps.Add(step);

            RunLesson();
        }

        public void Open()
        {
            RgNetwork.SendHttp(UMain.mr, "ishop", string.Empty);
        }

        public void CloseNew()
        {
            UMain.mr.newBoard.CloseNewItem();
        }

        public void ClickBook()
        {
            UMain.mr.uWinItemShop.mCurShowItem = UMain.mr.uWinItemShop.mItemMsgs[0];
            UMain.mr.uWinItemShop.ShowBuyLot();
        }

        public void Buy()
        {
            // The parentheses make mid + 1 a number before concatenation. For mid 4 this sends
            // "&key=c22&a=5"; without them it would send "a=41".
            RgNetwork.SendHttp(UMain.mr, "action", "&key=c22&a=" + (UMain.mr.uWinItemShop.mItemMsgs[0].mid+ 1));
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
