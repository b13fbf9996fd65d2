/*
 * Builds and runs a stall window: a two-row grid of sale slots taken from Dt.inst.dStall.ts that
 * scrolls sideways, two locked slots that offer unlocking by friends or by crystals, and a popup
 * for editing one listed item. Init calls AddStatic, which builds the frame, the scroll view and a
 * shared advert countdown, and then AddItem, which destroys and rebuilds every slot. UpdateAd,
 * UpdateStall and the end of GetMoneyStall rebuild the grid the same way after the stall data
 * changes. Each StallItem reads its slot data in its constructor and reaches back to the window
 * through UMain.mr.uWinStall for depth, scroll view and the selected index. Actions go out as
 * RgNetwork.SendHttp requests, and the timers run as tasks that Dispose stops.
 */
namespace com.rg.VeldeTor
{
    using System;
    using System.Collections.Generic;
    using UnityEngine;

    /// <summary>
    /// Slot widgets are built from the stall data once and are never refreshed in place; the update
    /// entry points rebuild them through AddItem.
    /// </summary>
    public class UWinStall : UWin
    {
        public RgTexture mCaseBg;
        public RgSprite mCurItem;
        public global::UIScrollView scrollView;
        public RgContainer mStallCont = null;
        public RgContainer mItemMask;
        /// <summary>
        /// Index of the slot that was last clicked. A slot's click handler writes it from its
        /// listener parameter, and AddPopWin and GetMoneyStall read it to find the slot in
        /// mStallItemList.
        /// </summary>
        public int mCurIndex;
        public UMain mRt;
        public List<StallItem> mStallItemList = new List<StallItem>();
        public StallItem mGemItem;
        public StallItem mFriItem;
        /// <summary>
        /// Task for the shared advert countdown. AddStatic starts it with no label, and
        /// AddStallInfo replaces it with one bound to mTimeLabel.
        /// </summary>
        private ITask mCDTimeTask;
        private RgContainer mStallInfoCont;
        private RgLabel mTimeLabel;
        /// <summary>
        /// Seconds left on the shared advert countdown. Dt.inst.dStall.pt seeds it, UpdateCall
        /// lowers it and FinishedCall sets it to exactly 0; the popup picks its layout by whether
        /// it is above zero.
        /// </summary>
        public float mCurCountDownTime;
        private RgSprite tAdBg;
        private RgTexture tBg2;
        private RgSprite tMakeAdBtn;
        private RgSprite tMsgBg;
        private RgSprite tTimeBg;
        /// <summary>
        /// Read only in FinishedCall, where it decides whether mCDTimeTask is stopped.
        /// </summary>
        public bool isMid;

        /// <summary>
        /// Rebuilds the whole slot grid from Dt.inst.dStall.ts and then adds the two locked slots;
        /// each call first removes what the previous call built.
        /// </summary>
        private void AddItem()
        {
            // Old slots are destroyed before the list is cleared, which also stops their advert
            // timers, so a rebuild does not leave the previous widgets or countdowns behind.
            using (List<StallItem>.Enumerator enumerator = this.mStallItemList.GetEnumerator())
            {
                while (enumerator.MoveNext())
                {
                    enumerator.Current.DestoryItem();
                }
            }
            this.mStallItemList.Clear();
            int columns = 0;
            // The column count is the count divided by two and rounded up. An odd count such
            // as 5 gives 3 columns, which leaves the bottom row one slot short.
            if ((Dt.inst.dStall.ts.Count % 2) == 0)
            {
                columns = Dt.inst.dStall.ts.Count / 2;
            }
            else
            {
                columns = (Dt.inst.dStall.ts.Count / 2) + 1;
            }
            int i = 0;
            while (i < Dt.inst.dStall.ts.Count)
            {
                // Slots fill two rows of that many columns, 162 apart horizontally and 205 apart
                // vertically. For example, 6 slots give columns = 3, and slot 4 sits at column 1, row
                // 1, so x = -162 and y = -120.
                StallItem item = new StallItem(this.mItemMask.tf, i, -324 + ((i % columns) * 0xa2), 0x55 - ((i / columns) * 0xcd));
                this.mStallItemList.Add(item);
                i++;
            }
            // The two locked slots are recreated on every rebuild because their positions depend
            // on the new slot count.
            if (this.mFriItem != null)
            {
                this.mFriItem.DestoryItem();
                this.mFriItem = null;
            }
            if (this.mGemItem != null)
            {
                this.mGemItem.DestoryItem();
                this.mGemItem = null;
            }
            // The friend-unlock slot sits one column to the right of the last slot in the top row
            // (index columns - 1). This needs at least one stall entry: with an empty list, columns
            // is 0 and the index is -1.
            this.mFriItem = new StallItem(false, this.mItemMask.tf, this.mStallItemList[columns - 1].itemCont.X + 162f, 85f);
            // The crystal-unlock slot sits one column to the right of the last stall slot, in the
            // bottom row. With 5 slots, columns = 3 and the last slot (index 4) is at column 1
            // with x = -162, so this slot lands at x = 0 and fills the short bottom row, while the
            // friend slot goes to x = 162. With 6 slots both land at x = 162.
            this.mGemItem = new StallItem(true, this.mItemMask.tf, this.mStallItemList[this.mStallItemList.Count - 1].itemCont.X + 162f, -120f);
        }

        /// <summary>
        /// Opens the edit popup for the listed slot at idx, after destroying any popup already
        /// open. It sits on its own panel at depth 26, above the window's depth 5. Its content
        /// depends on whether the shared countdown is running, and its buttons capture idx so they
        /// act on the slot that opened it.
        /// </summary>
        private void AddStallInfo(int idx)
        {
            this.mStallInfoCont = UtilG.Destory<RgContainer>(this.mStallInfoCont);
            this.mStallInfoCont = RgCreator.CreateContainer(this, "mStallInfoCont", 0f, 0f, 0, 0f);
            this.mStallInfoCont.SetPanel().depth = 0x1a;
            UtilUI.CreateCoverLayer(this.mStallInfoCont, 0xffu, 0.5f, -1);
            RgTexture texture = RgCreator.CreateTexture(this.mStallInfoCont, "externalNGUI/Textures/jxl_girlbg", "jxl_girlbg", 0f, 0f, 10, global::UIWidget.Pivot.Center, false);
            texture.SetWH(680f, 404f);
            RgSprite parent = RgCreator.CreateSprite(texture.tf, "internalNGUI/Atlas/Base4/Base4", "binfo_12", 0f, 165f, texture.Depth + 1, global::UIWidget.Pivot.Center);
            RgLabel label = RgCreator.CreateText(parent.tf, "修改在售商品", 0f, 0f, parent.Depth + 1, 0x1c, global::UIWidget.Pivot.Center);
            label.SetColor(0x15718affu);
            this.tBg2 = RgCreator.CreateTexture(texture.tf, "externalNGUI/Textures/stall_02", "stall_02", -10f, 2f, texture.Depth + 1, global::UIWidget.Pivot.Center, false);
            // Icon, count and price come from the slot's stored fields, so idx must point at an
            // OnLine slot whose itemData and costNum the constructor set.
            RgSprite sprite2 = RgCreator.CreateSprite(this.tBg2.tf, "externalNGUI/Atlas/Item/Item", this.mStallItemList[idx].itemData.icon, -200f, 20f, this.tBg2.Depth + 1, global::UIWidget.Pivot.Center);
            RgLabel label2 = RgCreator.CreateText(this.tBg2.tf, this.mStallItemList[idx].itemNumInt + "x", -270f, 55f, this.tBg2.Depth + 2, 0x16, global::UIWidget.Pivot.Center);
            label2.SetColor(0x7a3613ffu);
            RgSprite sprite3 = RgCreator.CreateSprite(this.tBg2.tf, "internalNGUI/Atlas/Base4/Base4", "order_09", -207f, -74f, this.tBg2.Depth + 1, global::UIWidget.Pivot.Center);
            sprite3.SetStyle(global::UIBasicSprite.Type.Sliced);
            sprite3.SetWH(140f, 30f);
            RgSprite sprite4 = RgCreator.CreateSprite(sprite3.tf, "internalNGUI/Atlas/Base/Base", "gold", 40f, 0f, sprite3.Depth + 1, global::UIWidget.Pivot.Center);
            sprite4.SetScale(0.7f);
            RgLabel label3 = RgCreator.CreateText(sprite3.tf, this.mStallItemList[idx].costNum.Text, -20f, -1f, sprite3.Depth + 1, 0x19, global::UIWidget.Pivot.Center);
            // With no countdown left, the popup shows only the advert message. Otherwise it shows
            // a free-advert row and a timer row whose button spends crystals.
            if (this.mCurCountDownTime <= 0f)
            {
                this.tMsgBg = RgCreator.CreateSprite(this.tBg2.tf, "internalNGUI/Atlas/Base3/Base3", "order_14", 110f, 0f, this.tBg2.Depth + 1, global::UIWidget.Pivot.Center);
                this.tMsgBg.SetStyle(global::UIBasicSprite.Type.Sliced);
                this.tMsgBg.SetWH(300f, 45f);
                RgLabel label5 = RgCreator.CreateText(this.tMsgBg.tf, "发布三小时广告", 0f, 0f, this.tMsgBg.Depth + 1, 0x19, global::UIWidget.Pivot.Center);
                label5.SetColor(0x7a3613ffu);
            }
            else
            {
                this.tAdBg = RgCreator.CreateSprite(this.tBg2.tf, "internalNGUI/Atlas/Base3/Base3", "order_14", 80f, 50f, this.tBg2.Depth + 1, global::UIWidget.Pivot.Center);
                this.tAdBg.SetStyle(global::UIBasicSprite.Type.Sliced);
                this.tAdBg.SetWH(300f, 45f);
                RgSprite sprite5 = RgCreator.CreateSprite(this.tAdBg.tf, "internalNGUI/Atlas/Base3/Base3", "order_15", 130f, 0f, this.tAdBg.Depth + 1, global::UIWidget.Pivot.Center);
                RgSprite sprite6 = RgCreator.CreateSprite(sprite5.tf, "internalNGUI/Atlas/Base3/Base3", "order_17", 0f, 0f, sprite5.Depth + 1, global::UIWidget.Pivot.Center);
                RgLabel label6 = RgCreator.CreateText(this.tAdBg.tf, "免费广告", -128f, 0f, this.tAdBg.Depth + 1, 0x18, global::UIWidget.Pivot.Left);
                this.tTimeBg = RgCreator.CreateSprite(this.tBg2.tf, "internalNGUI/Atlas/Base3/Base3", "order_14", 80f, -50f, this.tBg2.Depth + 1, global::UIWidget.Pivot.Center);
                this.tTimeBg.SetStyle(global::UIBasicSprite.Type.Sliced);
                this.tTimeBg.SetWH(300f, 45f);
                RgSprite sprite7 = RgCreator.CreateSprite(this.tTimeBg.tf, "internalNGUI/Atlas/Base3/Base3", "order_15", 130f, 0f, this.tTimeBg.Depth + 1, global::UIWidget.Pivot.Center);
                sprite7.GetEventLis(true, false, true).onClick += delegate (GameObject a) {
                    // The request is sent only when Dt.inst.dCub.g is at least 1, the amount shown
                    // on the button. Otherwise a prompt is shown and nothing is sent.
                    if (Dt.inst.dCub.g >= 1)
                    {
                        RgNetwork.SendHttp(UMain.mr, "action", "&key=g2", 2);
                    }
                    else
                    {
                        UWinTool.ShowTextPrompt(this.mRt, "水晶不足", 10, 0f);
                    }
                };
                this.mTimeLabel = RgCreator.CreateText(this.tTimeBg.tf, UtilUI.TimeShow((int) this.mCurCountDownTime), -128f, 0f, this.tTimeBg.Depth + 1, 0x18, global::UIWidget.Pivot.Left);
                RgLabel label7 = RgCreator.CreateText(sprite7.tf, "1", -20f, 0f, sprite7.Depth + 1, 0x19, global::UIWidget.Pivot.Center);
                label7.SetOutline(0x4d4d4dffu, 1f, 1f);
                RgSprite sprite8 = RgCreator.CreateSprite(sprite7.tf, "internalNGUI/Atlas/Base/Base", "icon_gem", 18f, 0f, sprite7.Depth + 1, global::UIWidget.Pivot.Center);
                sprite8.SetScale(0.7f);
                // The running countdown, which AddStatic started with no label, is stopped and
                // replaced by one that writes into mTimeLabel and starts from the current
                // mCurCountDownTime. This way a single task drives UpdateCall and FinishedCall.
                TaskManager.inst.StopTask(this.mCDTimeTask, null);
                this.mCDTimeTask = null;
                this.mCDTimeTask = UtilUI.NewCountDown(this.mTimeLabel, this.mCurCountDownTime, new MDele.MCallback(this.FinishedCall), new MDele.MCallback(this.UpdateCall));
            }
            this.tMakeAdBtn = RgCreator.CreateSprite(texture.tf, "internalNGUI/Atlas/Base/Base", "redBtn_bg", -120f, -152f, texture.Depth + 1, global::UIWidget.Pivot.Center);
            this.tMakeAdBtn.SetStyle(global::UIBasicSprite.Type.Sliced);
            this.tMakeAdBtn.SetWH(160f, 58f);
            RgLabel label8 = RgCreator.CreateText(this.tMakeAdBtn.tf, "创建广告", 0f, 0f, this.tMakeAdBtn.Depth + 1, 0x19, global::UIWidget.Pivot.Center);
            // The make-advert button is grayed while the countdown runs; FinishedCall turns it
            // white again.
            if (this.mCurCountDownTime > 0f)
            {
                this.tMakeAdBtn.SetColor(Color.gray);
            }
            this.tMakeAdBtn.GetEventLis(true, false, true).onClick += delegate (GameObject a) {
                Debug.Log("创建广告!!!");
                // Sends only when mCurCountDownTime is exactly 0. That holds when the stall data
                // seeded 0 or after FinishedCall reset it. A value that UpdateCall has pushed
                // slightly below zero does not pass until FinishedCall runs.
                if (this.mCurCountDownTime == 0f)
                {
                    RgNetwork.SendHttp(UMain.mr, "action", "&key=g5&a=" + this.mStallItemList[idx].itemBid, 0);
                }
            };
            RgSprite sprite9 = RgCreator.CreateSprite(texture.tf, "internalNGUI/Atlas/Base/Base", "blueBtn_bg", 120f, -152f, texture.Depth + 1, global::UIWidget.Pivot.Center);
            sprite9.SetStyle(global::UIBasicSprite.Type.Sliced);
            sprite9.SetWH(160f, 58f);
            RgSprite sprite10 = RgCreator.CreateSprite(sprite9.tf, "internalNGUI/Atlas/Base3/Base3", "order_16", -40f, 0f, sprite9.Depth + 1, global::UIWidget.Pivot.Center);
            RgLabel label9 = RgCreator.CreateText(sprite9.tf, "1", 5f, 0f, sprite9.Depth + 1, 0x19, global::UIWidget.Pivot.Center);
            label9.SetOutline(0x4d4d4dffu, 1f, 1f);
            RgSprite sprite11 = RgCreator.CreateSprite(sprite9.tf, "internalNGUI/Atlas/Base/Base", "icon_gem", 50f, 0f, sprite9.Depth + 1, global::UIWidget.Pivot.Center);
            sprite11.SetScale(0.7f);
            // Sends the itemBid of the slot captured through idx; the popup itself stays open
            // after the request.
            sprite9.GetEventLis(true, false, true).onClick += delegate (GameObject a) {
                Debug.Log("下架!!!");
                RgNetwork.SendHttp(UMain.mr, "action", "&key=g4&a=" + this.mStallItemList[idx].itemBid, 0);
            };
            RgSprite sprite12 = RgCreator.CreateSprite(texture.tf, "internalNGUI/Atlas/Base4/Base4", "maintip_close", 302f, 163f, texture.Depth + 1, global::UIWidget.Pivot.Center);
            // Closing destroys only the popup and calls CantInputForUI, leaving the stall grid and
            // the countdown as they are.
            sprite12.GetEventLis(true, false, true).onClick += delegate (GameObject a) {
                this.mStallInfoCont = UtilG.Destory<RgContainer>(this.mStallInfoCont);
                UMain.mr.newBoard.CantInputForUI();
            };
        }

        /// <summary>
        /// Builds the window frame and has to run before AddItem, because each StallItem reads
        /// mCaseBg.Depth and scrollView through UMain.mr.uWinStall. Any earlier frame is destroyed
        /// first.
        /// </summary>
        public void AddStatic()
        {
            this.mStallCont = UtilG.Destory<RgContainer>(this.mStallCont);
            this.mStallCont = RgCreator.CreateContainer(this, "mStallCont", 0f, 0f, 0, 0f);
            this.mStallCont.SetPanel().depth = 5;
            UtilUI.CreateCoverLayer(this.mStallCont, 0xffu, 0.5f, -1);
            this.mCaseBg = RgCreator.CreateTexture(this.mStallCont, "externalNGUI/Textures/stall_01", "stall_01", 0f, 0f, 10, global::UIWidget.Pivot.Center, false);
            RgLabel label = RgCreator.CreateText(this.mCaseBg.tf, "我的交易所", 20f, 234f, this.mCaseBg.Depth + 1, 30, global::UIWidget.Pivot.Center);
            label.SetOutline(0xc302effu, 1f, 1f);
            RgSprite sprite = RgCreator.CreateSprite(this.mCaseBg.tf, "internalNGUI/Atlas/Base4/Base4", "order_10", 435f, 240f, this.mCaseBg.Depth + 1, global::UIWidget.Pivot.Center);
            sprite.GetEventLis(true, false, true).onClick += new global::UIEventListener.VoidDelegate(this.CloseWin);
            // The mask clips an area 850 by 400, 20 units below centre, and becomes the parent of
            // every slot; its parent gets the horizontal drag scroll view.
            this.mItemMask = UtilUI.CreateMask(this.mStallCont, new Vector3(0f, -20f, 0f), new Vector4(0f, 0f, 850f, 400f), 6, global::UIDrawCall.Clipping.SoftClip);
            this.scrollView = this.mItemMask.parent.SetDragScrollView(global::UIScrollView.Movement.Horizontal, global::UIWidget.Pivot.Top, 5f, true, global::UIScrollView.DragEffect.MomentumAndSpring);
            // A nearly invisible sprite the same size covers the clip area, so a drag on empty
            // space between slots still scrolls the view. Its alpha of 0.01 keeps it out of sight.
            RgSprite sprite2 = RgCreator.CreateSprite(this.mStallCont, "internalNGUI/Atlas/Base/Base", "white_bg", 0f, -20f, 15, global::UIWidget.Pivot.Center);
            sprite2.SetWH(850f, 400f);
            sprite2.SetAlpha(0.01f);
            sprite2.SetDrag(this.scrollView);
            // The countdown starts only if the stall data reports time left. It has no label yet;
            // AddStallInfo supplies one when the popup opens.
            this.mCurCountDownTime = Dt.inst.dStall.pt;
            if (this.mCurCountDownTime > 0f)
            {
                this.mCDTimeTask = UtilUI.NewCountDown(null, this.mCurCountDownTime, new MDele.MCallback(this.FinishedCall), new MDele.MCallback(this.UpdateCall));
            }
            this.AddItem();
        }

        /// <summary>
        /// Dispose stops the timers before the base window closes. Then the frame is destroyed, and
        /// the root is told to drop its window.
        /// </summary>
        public override void CloseWin(GameObject _go = null)
        {
            this.Dispose();
            base.CloseWin(_go);
            this.mStallCont = UtilG.Destory<RgContainer>(this.mStallCont);
            this.mRt.RemoveWinStall();
        }

        /// <summary>
        /// Stops each slot's advert timer and the shared countdown, and empties the slot list.
        /// Tearing down the widgets is left to the caller, as CloseWin does with mStallCont.
        /// </summary>
        public override void Dispose()
        {
            base.Dispose();
            using (List<StallItem>.Enumerator enumerator = this.mStallItemList.GetEnumerator())
            {
                while (enumerator.MoveNext())
                {
                    StallItem current = enumerator.Current;
                    if (current.itemTimeTask != null)
                    {
                        TaskManager.inst.StopTask(current.itemTimeTask, null);
                        current.itemTimeTask = null;
                    }
                }
            }
            this.mStallItemList.Clear();
            if (this.mCDTimeTask != null)
            {
                TaskManager.inst.StopTask(this.mCDTimeTask, null);
                this.mCDTimeTask = null;
            }
        }

        /// <summary>
        /// Runs when the shared countdown ends. It zeroes mCurCountDownTime so the make-advert
        /// button's exact-zero check passes, and turns that button white. If the popup is open, it
        /// swaps the free-advert and timer rows for the advert message, built the same way as in
        /// AddStallInfo.
        /// </summary>
        public void FinishedCall()
        {
            if (this.isMid && (this.mCDTimeTask != null))
            {
                TaskManager.inst.StopTask(this.mCDTimeTask, null);
                this.mCDTimeTask = null;
                this.isMid = false;
            }
            this.mCurCountDownTime = 0f;
            if (this.tMakeAdBtn != null)
            {
                this.tMakeAdBtn.SetColor(Color.white);
            }
            if (this.tAdBg != null)
            {
                this.tAdBg = UtilG.Destory<RgSprite>(this.tAdBg);
            }
            if (this.tTimeBg != null)
            {
                this.tTimeBg = UtilG.Destory<RgSprite>(this.tTimeBg);
            }
            // The message is added only while the popup's background still exists, since the
            // countdown can end after the popup has been closed.
            if ((this.tBg2 != null) && (this.tBg2.tf != null))
            {
                this.tMsgBg = RgCreator.CreateSprite(this.tBg2.tf, "internalNGUI/Atlas/Base3/Base3", "order_14", 110f, 0f, this.tBg2.Depth + 1, global::UIWidget.Pivot.Center);
                this.tMsgBg.SetStyle(global::UIBasicSprite.Type.Sliced);
                this.tMsgBg.SetWH(300f, 45f);
                RgLabel label1 = RgCreator.CreateText(this.tMsgBg.tf, "发布三小时广告", 0f, 0f, this.tMsgBg.Depth + 1, 0x19, global::UIWidget.Pivot.Center);
                label1.SetColor(0x7a3613ffu);
            }
        }

        /// <summary>
        /// Plays the collect animation for the slot at mCurIndex and then rebuilds the grid. The
        /// slot must have costNum, costIcon and itemHeadBg, and only Finish slots create all three.
        /// </summary>
        public void GetMoneyStall()
        {
            // The price label and icon are reparented to the window background, so their tween
            // target of (0, 190) is in the background's coordinates rather than the slot's.
            this.mStallItemList[this.mCurIndex].costNum.go.transform.parent = this.mCaseBg.tf;
            this.mStallItemList[this.mCurIndex].costIcon.go.transform.parent = this.mCaseBg.tf;
            this.mStallItemList[this.mCurIndex].costNum.SetTweenTowardPos(0f, 190f, 1.5f, global::UITweener.Style.Once, global::UITweener.Method.EaseOut);
            TweenPosition iconTween = this.mStallItemList[this.mCurIndex].costIcon.SetTweenTowardPos(0f, 190f, 1.5f, global::UITweener.Style.Once, global::UITweener.Method.EaseOut);
            // The portrait spins 720 degrees and shrinks to 0.1 over the same 1.5 seconds.
            this.mStallItemList[this.mCurIndex].itemHeadBg.SetTweenTowardRot(0f, 0f, 720f, 1.5f, global::UITweener.Style.Once);
            this.mStallItemList[this.mCurIndex].itemHeadBg.SetTweenTowardScale(0.1f, 1.5f, global::UITweener.Style.Once, global::UITweener.Method.EaseOut);
            // Only the icon tween's finish triggers cleanup, and the true argument makes the
            // callback run once. The callback destroys the moved label and icon, which DestoryItem
            // would no longer reach because they are not under the slot container any more, and
            // then rebuilds.
            EventDelegate.Add(iconTween.onFinished, new EventDelegate.Callback(delegate {
                this.mStallItemList[this.mCurIndex].costNum = UtilG.Destory<RgLabel>(this.mStallItemList[this.mCurIndex].costNum);
                this.mStallItemList[this.mCurIndex].costIcon = UtilG.Destory<RgSprite>(this.mStallItemList[this.mCurIndex].costIcon);
                this.AddItem();
            }), true);
        }

        /// <summary>
        /// The root is stored before AddStatic, so CloseWin can later call mRt.RemoveWinStall.
        /// </summary>
        public void Init(UMain _rt)
        {
            base.Init(_rt);
            this.mRt = _rt;
            this.AddStatic();
            LessonMgr.inst.LessonContinue(8, 0x25);
        }

        /// <summary>
        /// Closes the edit popup if it is open, calls CantInputForUI and rebuilds the grid, so the
        /// slots show the advert state from the current stall data.
        /// </summary>
        public void UpdateAd()
        {
            if (this.mStallInfoCont != null)
            {
                this.mStallInfoCont = UtilG.Destory<RgContainer>(this.mStallInfoCont);
            }
            UMain.mr.newBoard.CantInputForUI();
            this.AddItem();
        }

        /// <summary>
        /// Lowers the remaining time by Time.deltaTime on each call and stops at the first value
        /// that is not above zero; FinishedCall then sets it to exactly 0. For example, 0.01 left
        /// and a 0.016 frame leave -0.006.
        /// </summary>
        public void UpdateCall()
        {
            if (this.mCurCountDownTime > 0f)
            {
                this.mCurCountDownTime -= Time.deltaTime;
            }
        }

        /// <summary>
        /// Closes the goods list window if the root holds one, then rebuilds the grid.
        /// </summary>
        public void UpdateStall()
        {
            if (this.mRt.uWinListGoods != null)
            {
                this.mRt.uWinListGoods.CloseWin(null);
            }
            this.AddItem();
        }

        /// <summary>
        /// One grid cell. One constructor builds a stall slot from Dt.inst.dStall.ts[idx], and the
        /// other builds a locked slot. Both parent a container under the given transform and make
        /// the background draggable with the window's scroll view.
        /// </summary>
        public class StallItem
        {
            public int itemB;
            public int itemBid;
            public global::UIEventListener itemClick;
            public RgContainer itemCont = null;
            public obdelin.CONFIG_ITEM itemData;
            public RgSprite itemHeadBg;
            public RgSprite itemIcon;
            public int itemIndex;
            public RgSprite itemPaper;
            public UWinStall.StallItemState itemState;
            public string itemStr;
            public ITask itemTimeTask;
            public string friStr;
            public RgLabel freeLabel;
            public RgSprite costIcon;
            public RgLabel costNum;
            public RgLabel itemNum;
            public int itemNumInt;
            public float itemAdTime;
            public RgSprite itemBg;

            /// <summary>
            /// Locked slot. isGem selects crystal unlocking; otherwise the slot offers friend
            /// unlocking, with the needed count taken from Dt.inst.dStall.fm. These slots set no
            /// itemState and no itemClick, so only their button reacts.
            /// </summary>
            public StallItem(bool isGem, Transform mTf, float x, float y)
            {
                this.itemCont = RgCreator.CreateContainer(mTf, "itemCont", x, y, 5);
                this.itemBg = RgCreator.CreateSprite(this.itemCont, "internalNGUI/Atlas/Base4/Base4", "stall_03", 0f, 0f, UMain.mr.uWinStall.mCaseBg.Depth + 2, global::UIWidget.Pivot.Center);
                RgSprite parent = RgCreator.CreateSprite(this.itemBg.tf, "internalNGUI/Atlas/Base4/Base4", "maintip_btn", 0f, -45f, this.itemBg.Depth + 1, global::UIWidget.Pivot.Center);
                parent.SetScale(0.9f);
                if (!isGem)
                {
                    RgSprite sprite2 = RgCreator.CreateSprite(parent.tf, "internalNGUI/Atlas/Base4/Base4", "stall_05", 0f, 0f, parent.Depth + 1, global::UIWidget.Pivot.Center);
                    RgLabel label1 = RgCreator.CreateText(this.itemBg.tf, "再添加" + Dt.inst.dStall.fm + "名好友可以解锁", 0f, 30f, this.itemBg.Depth + 1, 20, global::UIWidget.Pivot.Center);
                    label1.SetOutline(0x4d4d4dffu, 1f, 1f);
                    label1.SetMaxWidth(120);
                    label1.SpacingY = 5;
                }
                else
                {
                    RgSprite sprite3 = RgCreator.CreateSprite(parent.tf, "internalNGUI/Atlas/Base/Base", "icon_gem", 25f, 0f, parent.Depth + 1, global::UIWidget.Pivot.Center);
                    RgLabel label2 = RgCreator.CreateText(parent.tf, "5", -30f, 0f, parent.Depth + 1, 0x1c, global::UIWidget.Pivot.Center);
                    label2.SetOutline(0x4d4d4dffu, 1f, 1f);
                    RgLabel label3 = RgCreator.CreateText(this.itemBg.tf, "还需要5个水晶解锁", 0f, 30f, this.itemBg.Depth + 1, 20, global::UIWidget.Pivot.Center);
                    label3.SetOutline(0x4d4d4dffu, 1f, 1f);
                    label3.SetMaxWidth(120);
                    label3.SpacingY = 5;
                }
                // Friend unlocking closes the whole stall window before requesting the friend
                // list. Crystal unlocking sends only when Dt.inst.dStall.gn is above 5: a gn of 6
                // sends and a gn of 5 does not.
                parent.GetEventLis(true, false, true).onClick += delegate (GameObject a) {
                    if (!isGem)
                    {
                        Debug.Log("添加好友解锁");
                        UMain.mr.uWinStall.CloseWin(null);
                        RgNetwork.SendHttp(UMain.mr, "friendlist", string.Empty, 0);
                    }
                    else
                    {
                        Debug.Log("水晶解锁");
                        if (Dt.inst.dStall.gn > 5)
                        {
                            RgNetwork.SendHttp(UMain.mr, "action", "&key=g1", 0);
                        }
                    }
                };
                this.itemBg.SetDrag(UMain.mr.uWinStall.scrollView);
            }

            /// <summary>
            /// Stall slot. ts[idx].f picks the layout: 0 for Free, 1 for OnLine and 2 for Finish.
            /// Any other value builds only the background and leaves itemState at its default,
            /// OnLine.
            /// </summary>
            public StallItem(Transform mTf, int idx, float x, float y)
            {
                this.itemIndex = idx;
                this.itemCont = RgCreator.CreateContainer(mTf, "itemCont", x, y, 5);
                this.itemBg = RgCreator.CreateSprite(this.itemCont, "internalNGUI/Atlas/Base4/Base4", "stall_01", 0f, 0f, UMain.mr.uWinStall.mCaseBg.Depth + 2, global::UIWidget.Pivot.Center);
                // itemBid is kept only for occupied slots; Free slots keep 0.
                if (Dt.inst.dStall.ts[idx].f != 0)
                {
                    this.itemBid = Dt.inst.dStall.ts[idx].id;
                }
                this.itemB = Dt.inst.dStall.ts[idx].b;
                if (Dt.inst.dStall.ts[idx].f == 0)
                {
                    this.itemState = UWinStall.StallItemState.Free;
                    this.freeLabel = RgCreator.CreateText(this.itemBg.tf, "空闲", 0f, 0f, this.itemBg.Depth + 1, 30, global::UIWidget.Pivot.Center);
                    this.freeLabel.SpacingX = 10;
                    this.freeLabel.SetColor(0x7a3613ffu);
                }
                else if (Dt.inst.dStall.ts[idx].f == 1)
                {
                    this.itemState = UWinStall.StallItemState.OnLine;
                    this.itemStr = Dt.inst.dStall.ts[idx].item;
                    // The item string is comma separated: field 0 is the item id for the table
                    // lookup, field 1 the count and field 2 the price text. For "12,3,500" the
                    // slot shows item 12, "x3" and "500". A string with fewer than three fields
                    // throws here.
                    this.itemData = TableMgr.inst.GetItemData(int.Parse(this.itemStr.Split(new char[] { ',' })[0]));
                    this.itemIcon = RgCreator.CreateSprite(this.itemBg.tf, "externalNGUI/Atlas/Item/Item", this.itemData.icon, 0f, 10f, this.itemBg.Depth + 1, global::UIWidget.Pivot.Center);
                    this.itemNumInt = int.Parse(Dt.inst.dStall.ts[idx].item.Split(new char[] { ',' })[1]);
                    this.itemNum = RgCreator.CreateText(this.itemBg.tf, "x" + this.itemNumInt, 58f, 70f, this.itemBg.Depth + 1, 20, global::UIWidget.Pivot.TopRight);
                    this.itemNum.SetColor(0x7a3613ffu);
                    this.costNum = RgCreator.CreateText(this.itemBg.tf, this.itemStr.Split(new char[] { ',' })[2], 20f, -65f, this.itemBg.Depth + 1, 0x18, global::UIWidget.Pivot.Right);
                    this.costNum.SetOutline(0x4d4d4dffu, 1f, 1f);
                    this.costIcon = RgCreator.CreateSprite(this.itemBg.tf, "internalNGUI/Atlas/Base/Base", "gold", 40f, -65f, this.itemBg.Depth + 1, global::UIWidget.Pivot.Center);
                    this.costIcon.SetScale(0.6f);
                    // ts[idx].g is this slot's own advert time, separate from the window-wide
                    // countdown.
                    this.itemAdTime = Dt.inst.dStall.ts[idx].g;
                    // While an advert runs, a smaller price and a paper icon are shown, and a
                    // per-slot countdown is started. DestoryItem or Dispose stops that countdown.
                    if (this.itemAdTime > 0f)
                    {
                        this.costNum.FontSize = 20;
                        this.itemPaper = RgCreator.CreateSprite(this.itemBg.tf, "internalNGUI/Atlas/Base3/Base3", "order_17", -50f, -60f, this.itemBg.Depth + 1, global::UIWidget.Pivot.Center);
                        this.itemPaper.SetScale(0.5f);
                        this.itemTimeTask = UtilUI.NewCountDown(null, this.itemAdTime, new MDele.MCallback(this.ItemFinishedCall), new MDele.MCallback(this.ItemUpdateCall));
                    }
                    else
                    {
                        // Without an advert, the price keeps the 24 size and is centred at x 0.
                        this.costNum.FontSize = 0x18;
                        this.costNum.X = 0f;
                        if (this.itemPaper != null)
                        {
                            this.itemPaper = UtilG.Destory<RgSprite>(this.itemPaper);
                        }
                    }
                }
                else if (Dt.inst.dStall.ts[idx].f == 2)
                {
                    this.itemState = UWinStall.StallItemState.Finish;
                    this.itemStr = Dt.inst.dStall.ts[idx].item;
                    this.itemData = TableMgr.inst.GetItemData(int.Parse(this.itemStr.Split(new char[] { ',' })[0]));
                    this.friStr = Dt.inst.dStall.ts[idx].fri;
                    this.itemHeadBg = RgCreator.CreateSprite(this.itemBg.tf, "internalNGUI/Atlas/Base4/Base4", "head_02", 0f, 10f, this.itemBg.Depth + 1, global::UIWidget.Pivot.Center);
                    // Field 1 of the friend string names the round portrait sprite.
                    RgSprite sprite2 = RgCreator.CreateSprite(this.itemHeadBg.tf, "externalNGUI/Atlas/RoundHead/RoundHead", this.friStr.Split(new char[] { ',' })[1], 0f, 0f, this.itemHeadBg.Depth + 1, global::UIWidget.Pivot.Center);
                    // Unlike on OnLine slots, the price here starts at x 0.
                    this.costNum = RgCreator.CreateText(this.itemBg.tf, this.itemStr.Split(new char[] { ',' })[2], 0f, -65f, this.itemBg.Depth + 1, 0x18, global::UIWidget.Pivot.Right);
                    this.costNum.SetOutline(0x4d4d4dffu, 1f, 1f);
                    this.costIcon = RgCreator.CreateSprite(this.itemBg.tf, "internalNGUI/Atlas/Base/Base", "gold", 40f, -65f, this.itemBg.Depth + 1, global::UIWidget.Pivot.Center);
                    this.costIcon.SetScale(0.6f);
                }
                // The slot index is stored on the listener and read back on click. mCurIndex is
                // set before AddPopWin, so the popup and the request both see the clicked slot.
                this.itemClick = this.itemBg.GetEventLis(true, false, true);
                this.itemClick.parameter = this.itemIndex;
                this.itemClick.onClick += delegate (GameObject go) {
                    UMain.mr.uWinStall.mCurIndex = (int) RgView.GetListener(go).parameter;
                    this.AddPopWin();
                };
                this.itemBg.SetDrag(UMain.mr.uWinStall.scrollView);
            }

            /// <summary>
            /// A Free slot requests the bag, an OnLine slot opens the edit popup, and a Finish slot
            /// sends an action request carrying the selected slot's itemBid, looked up through
            /// mCurIndex.
            /// </summary>
            public void AddPopWin()
            {
                switch (this.itemState)
                {
                    case UWinStall.StallItemState.Free:
                        RgNetwork.SendHttp(UMain.mr, "bag", string.Empty, 5);
                        break;

                    case UWinStall.StallItemState.OnLine:
                        UMain.mr.uWinStall.AddStallInfo(UMain.mr.uWinStall.mCurIndex);
                        break;

                    case UWinStall.StallItemState.Finish:
                        RgNetwork.SendHttp(UMain.mr, "action", "&key=g7&a=" + UMain.mr.uWinStall.mStallItemList[UMain.mr.uWinStall.mCurIndex].itemBid, 0);
                        break;
                }
            }

            /// <summary>
            /// The advert timer is stopped before the container is destroyed, so no countdown keeps
            /// running for a removed slot. Each call also runs CantInputForUI, so a rebuild calls
            /// it once per slot.
            /// </summary>
            public void DestoryItem()
            {
                if (this.itemTimeTask != null)
                {
                    TaskManager.inst.StopTask(this.itemTimeTask, null);
                    this.itemTimeTask = null;
                }
                this.itemCont = UtilG.Destory<RgContainer>(this.itemCont);
                UMain.mr.newBoard.CantInputForUI();
            }

            /// <summary>
            /// Ends a slot's advert: it stops the timer and restores the 24-size price at x 0
            /// without the paper icon, the same look the constructor gives a slot with no advert
            /// time.
            /// </summary>
            public void ItemFinishedCall()
            {
                if (this.itemTimeTask != null)
                {
                    TaskManager.inst.StopTask(this.itemTimeTask, null);
                    this.itemTimeTask = null;
                    this.itemAdTime = 0f;
                }
                this.costNum.FontSize = 0x18;
                this.costNum.X = 0f;
                if (this.itemPaper != null)
                {
                    this.itemPaper = UtilG.Destory<RgSprite>(this.itemPaper);
                }
            }

            /// <summary>
            /// The same decrement as UpdateCall, applied to this slot's own time.
            /// </summary>
            public void ItemUpdateCall()
            {
                if (this.itemAdTime > 0f)
                {
                    this.itemAdTime -= Time.deltaTime;
                }
            }
        }

        /// <summary>
        /// Values follow declaration order, so OnLine is 0 and the default. The constructor maps
        /// the stall data's f codes to them by its branches, not by number.
        /// </summary>
        public enum StallItemState
        {
            OnLine,
            Free,
            Finish
        }
    }
}
