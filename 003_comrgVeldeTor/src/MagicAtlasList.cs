/*
 * Builds and runs the dormitory's character atlas: a paged list of character cards, three per
 * page, that slides in over the dormitory's main container, and a detail room for one chosen card.
 * The constructor builds the list at once. The previous and next buttons and the numbered tabs
 * change mCurrentPage and mCurrentPageIndex, fade out the visible card stack, and then build a new
 * stack from Dt.inst.dDorm.ts through CreatItemStack; isTurnOver blocks input until the fade ends.
 * Clicking a card copies its data into the dormitory and slides the list out before AtlasRoomInfo
 * builds the room. The room's back button removes the room and slides the list back in.
 */
using System.Collections.Generic;
using UnityEngine;

namespace com.rg.VeldeTor
{
    /// <summary>
    /// An instance owns its screen from construction until CloseCont; the list and the room are
    /// both parented to the dormitory's mMainCont, so they are drawn inside that window.
    /// </summary>
    public class MagicAtlasList
    {
        /// <summary>
        /// In this class it is used only in CloseCont, as the key removed from
        /// TalkMgr.inst.mWinkEyes.
        /// </summary>
        public int mActorDefaultID = 10005;              //魔女在画图册界面的默认ID
        public RgContainer mAtlasCont;                   //图集界面Cont
        public RgContainer mItemListCont;                //滚动条半透面板
        private RgContainer mAtlasRoomCont;              //图册小屋Cont
        private List<RgSprite> mPageBgList = new List<RgSprite>();
        private List<RgLabel> mPageTxtList = new List<RgLabel>();
        private UIScrollView mScrollView;
        private RgSprite mBackBtn;
        /// <summary>
        /// This class never assigns it; it is passed to CreatDefaultNpc and ClickChangeFeels, and
        /// CloseCont stops it only when it is non-null.
        /// </summary>
        public ITask[] mEyeTask;                         //眨眼Task
        /// <summary>
        /// Set from a card's listener parameter and used to index both Dt.inst.dDorm.ts and
        /// magicGirlList, so the two lists are expected to line up entry for entry.
        /// </summary>
        public int mGirlIndex;			                 //当前选取的魔女下标
        private RgSprite mNpc;

        private RgSprite tHeadBg;                        //图册小屋切换中遮罩条机头
        private RgTexture tBgHide;                       //图册小屋切换中遮罩条
        /// <summary>
        /// Kept equal to mCurrentPageIndex + 1 after each turn; ItemIndex and ShowItemCount read
        /// this one-based value to choose which entries a stack shows.
        /// </summary>
        private int mCurrentPage = 1;                    //当前页(从1开始)
        private RgSprite mCurrentPageBg;                 //当前页背景
        private RgLabel mCurrentPageTxt;                 //当前页文字
        /// <summary>
        /// Zero-based twin of mCurrentPage, used for the tab highlight and for greying the previous
        /// and next buttons.
        /// </summary>
        private int mCurrentPageIndex = 0;               //当前页下标(从0开始)

        /// <summary>
        /// mMiddleCont is the visible card stack; mLeftCont and mRightCont hold the outgoing stack
        /// while it fades, for forward and backward turns respectively.
        /// </summary>
        private RgSprite mLeftCont;
        private RgSprite mMiddleCont;
        private RgSprite mRightCont;
        /// <summary>
        /// Clipping container, 800 by 600, that every card stack is parented to.
        /// </summary>
        private RgContainer itemStackMask;
        /// <summary>
        /// Number of pages, rounded up: 7 entries give 3 pages, 6 entries give 2, and 0 entries
        /// give 0.
        /// </summary>
        private int mItemPage;                           //总页数
        private int mShowItemCount = 1;                  //显示请求页面
        private PageType mPageType;
        private RgSprite tLastPage;                      //上一页按钮
        private RgSprite tNextPage;                      //下一页按钮
        private RgLabel tLastTxt;
        private RgLabel tNextTxt;

        /// <summary>
        /// False while an old stack fades out; each fade callback sets it back to true, so clicks
        /// during the 0.5 s fade are ignored.
        /// </summary>
        private bool isTurnOver = true;                  //是否可以翻页
        /// <summary>
        /// The voice line task; a running one is stopped before the next one starts.
        /// </summary>
        public ITask mPeiYinTask;                        //配音task
        public MagicAtlasList()
        {
            // The screen is built and shown as soon as the object exists.
            UWinAtlas();
        }

        /// <summary>
        /// 关闭
        /// </summary>
        public void CloseCont()
        {
            // Only the list container is destroyed here; the room container is removed separately
            // by QuitAtlasRoom.
            mAtlasCont = UtilG.Destory<RgContainer>(mAtlasCont);
            // The wink cleanup runs only when an eye task was handed in.
            if (mEyeTask != null)
            {
                TalkMgr.inst.StopWinkTask(mEyeTask);
                TalkMgr.inst.mWinkEyes.Remove(mActorDefaultID);
            }
        }

        /// <summary>
        /// 图册列表界面
        /// </summary>
        private void UWinAtlas()
        {
            // Resets paging state and empties the tab lists before rebuilding, so no tab from an
            // earlier build is still referenced.
            mCurrentPage = 1;//初始化先赋值1
            mCurrentPageIndex = 0;
            mPageBgList.Clear();
            mPageTxtList.Clear();
            // The dormitory's type buttons are removed while the atlas is open; QuitAtlasList
            // re-adds them when the field is null again.
            UMain.mr.uWinDormitory.mTypeBtnCont = UtilG.Destory<RgContainer>(UMain.mr.uWinDormitory.mTypeBtnCont);
            mAtlasCont = UtilG.Destory<RgContainer>(mAtlasCont);
            mAtlasCont = RgCreator.CreateContainer(UMain.mr.uWinDormitory.mMainCont, "mAtlasCont", 0f, 0f, 1);
            // The list starts at x 980 and tweens to 20, so it slides in from the right;
            // SetTween(false) sends it back to 980.
            mItemListCont = RgCreator.CreateContainer(mAtlasCont, "mListCont", 980f, 0f, 1);
            mItemListCont.SetTweenTowardPos(20, 0, 0.5f);
            mBackBtn = RgCreator.CreateSprite(mAtlasCont, "internalNGUI/Atlas/Base4/Base4", "dorm_24", -470f, -260f, 3);
            // Going back first slides the list out and only then tears the screen down in
            // QuitAtlasList.
            mBackBtn.GetEventLis(true, true).onClick = (obj) =>
            {
                SetTween(false, QuitAtlasList);
            };
            // With no data, the method returns before any paging widget, mask or stack exists, so
            // only the back button and the empty list container are shown.
            if (Dt.inst.dDorm.ts == null)
            {
                Debug.Log("魔女数据列表为空===================================");
                return;
            }
            RgSprite tBg = RgCreator.CreateSprite(mItemListCont.tf, "internalNGUI/Atlas/Base4/Base4", "dorm_28", 0, 0, mItemListCont.Depth + 2);
            tBg.SetStyle(UIBasicSprite.Type.Sliced);
            tBg.SetWH(820f, 630f);
            // Integer division plus a remainder bump gives ceil(count / 3).
            mItemPage = Dt.inst.dDorm.ts.Count / 3;
            if (Dt.inst.dDorm.ts.Count % 3 != 0)
            {
                mItemPage++;
            }
            tLastPage = RgCreator.CreateSprite(tBg.tf, "internalNGUI/Atlas/Base4/Base4", "dorm_40", -220f, -280f, tBg.Depth + 1);
            tLastTxt = RgCreator.CreateText(tLastPage.tf, "上一页", 8, 0, tLastPage.Depth + 1, 20, UIWidget.Pivot.Center);
            tNextPage = RgCreator.CreateSprite(tBg.tf, "internalNGUI/Atlas/Base4/Base4", "dorm_40", 220f, -280f, tBg.Depth + 1);
            tNextTxt = RgCreator.CreateText(tNextPage.tf, "下一页", 8, 0, tNextPage.Depth + 1, 20, UIWidget.Pivot.Center);
            // Rotates the next button and its label 180 degrees about Y, so the same dorm_40
            // sprite used for the previous button faces the other way.
            tNextPage.RY = 180;
            tNextTxt.RY = 180;
            // Initial greying: with one page, both buttons start grey; with zero pages, mItemPage
            // - 1 is -1, so only the previous button is grey.
            if (mCurrentPageIndex == mItemPage - 1)
            {
                tNextPage.SetColor(Color.gray);
                tNextTxt.SetColor(Color.gray);
            }
            if (mCurrentPageIndex == 0)
            {
                tLastPage.SetColor(Color.gray);
                tLastTxt.SetColor(Color.gray);
            }
            // Order matters: mCurrentPage is decremented first, CheckPageBgPos then moves
            // mCurrentPageIndex and the tab highlight, and the new stack, built in the fade
            // callback, reads the new mCurrentPage.
            tLastPage.GetEventLis().onClick = (obj) =>
            {
                if (isTurnOver)
                {
                    Debug.Log("上一页！！");

                    // On page 1 the click returns before isTurnOver is cleared, so no fade starts.
                    if (mCurrentPage > 1)
                    {
                        mCurrentPage--;
                    }
                    else { return; }

                    isTurnOver = false;
                    mPageType = PageType.LAST_PAGE;
                    CheckPageBgPos();

                    // Hands the visible stack to mRightCont so the fade and the later destroy
                    // target it; mMiddleCont is replaced only in the callback.
                    if (mMiddleCont != null)
                    {
                        mRightCont = mMiddleCont;
                    }
                    var tTween = mRightCont.SetTweenTowardAlpha(0f, 0.5f);
                    // The final true makes this an NGUI one-shot delegate, so it is removed after
                    // it first fires. It destroys the old stack, unlocks turning, fades a new
                    // stack in over 0.3 s and recolours both buttons.
                    EventDelegate.Add(tTween.onFinished, () =>
                    {
                        mRightCont = UtilG.Destory(mRightCont);
                        // Turning is re-enabled before the new stack fades in, so another turn can
                        // start during the 0.3 s fade-in.
                        isTurnOver = true;
                        mMiddleCont = CreatItemStack();
                        mMiddleCont.SetAlpha(0);
                        mMiddleCont.SetTweenTowardAlpha(1, 0.3f);
                        if (mCurrentPageIndex == 0)
                        {
                            tLastPage.SetColor(Color.gray);
                            tLastTxt.SetColor(Color.gray);
                        }
                        else
                        {
                            tLastPage.SetColor(Color.white);
                            tLastTxt.SetColor(Color.white);
                        }
                        if (mCurrentPageIndex == mItemPage - 1)
                        {
                            tNextPage.SetColor(Color.gray);
                            tNextTxt.SetColor(Color.gray);
                        }
                        else
                        {
                            tNextPage.SetColor(Color.white);
                            tNextTxt.SetColor(Color.white);
                        }
                    }, true);
                }
            };
            // Mirrors the previous-page handler, but moves forward and holds the outgoing stack in
            // mLeftCont.
            tNextPage.GetEventLis().onClick = (obj) =>
            {
                if (isTurnOver)
                {
                    Debug.Log("下一页！！");

                    // On the last page the click returns without locking or fading.
                    if (mCurrentPage < mItemPage)
                    {
                        mCurrentPage++;
                    }
                    else { return; }

                    isTurnOver = false;
                    mPageType = PageType.NEXT_PAGE;
                    CheckPageBgPos();

                    if (mMiddleCont != null)
                    {
                        mLeftCont = mMiddleCont;
                    }
                    var tTween = mLeftCont.SetTweenTowardAlpha(0f, 0.5f);
                    EventDelegate.Add(tTween.onFinished, () =>
                    {
                        mLeftCont = UtilG.Destory(mLeftCont);
                        isTurnOver = true;
                        mMiddleCont = CreatItemStack();
                        mMiddleCont.SetAlpha(0);
                        mMiddleCont.SetTweenTowardAlpha(1, 0.3f);
                        if (mCurrentPageIndex == 0)
                        {
                            tLastPage.SetColor(Color.gray);
                            tLastTxt.SetColor(Color.gray);
                        }
                        else
                        {
                            tLastPage.SetColor(Color.white);
                            tLastTxt.SetColor(Color.white);
                        }
                        if (mCurrentPageIndex == mItemPage - 1)
                        {
                            tNextPage.SetColor(Color.gray);
                            tNextTxt.SetColor(Color.gray);
                        }
                        else
                        {
                            tNextPage.SetColor(Color.white);
                            tNextTxt.SetColor(Color.white);
                        }
                    }, true);
                }
            };

            // At most four tabs are built; the x offsets centre them 75 apart. With 4 tabs they
            // sit at -112.5, -37.5, 37.5 and 112.5; with 2 tabs, at -37.5 and 37.5.
            for (int i = 0; i < Mathf.Min(mItemPage, 4); i++)
            {
                RgSprite tPageBg = RgCreator.CreateSprite(tBg.tf, "internalNGUI/Atlas/Base4/Base4", "dorm_16",-37.5f * (Mathf.Min(mItemPage, 4) - 1) + i * 75f, -280f, tBg.Depth + 1);
                RgLabel tPageTxt = RgCreator.CreateText(tPageBg.tf, (i + 1).ToString(), 0, 0, tPageBg.Depth + 1, 25, UIWidget.Pivot.Center);
                // The first tab starts as the current page, shown with the dorm_42 sprite and the
                // highlight colour.
                if (i == 0)
                {
                    tPageBg.mUISprite.spriteName = "dorm_42";
                    mCurrentPageBg = tPageBg;
                    mCurrentPageTxt = tPageTxt;
                    mCurrentPageTxt.SetColor(0x008ED9FF);
                    mCurrentPageIndex = 0;
                }
                var tGetEL = tPageBg.GetEventLis();
                // The parameter is the tab slot, not the page; CheckPageBgPos relabels slots, so
                // ClickPage reads the page number from the label text.
                tGetEL.parameter = i;
                tGetEL.onClick = ClickPage;
                mPageBgList.Add(tPageBg);
                mPageTxtList.Add(tPageTxt);
            }

            // The mask must exist before CreatItemStack runs, because every stack is parented to
            // it.
            itemStackMask = UtilUI.CreateMask(mItemListCont, new Vector3(0, 0, 0), new Vector4(0, 0, 800f, 600f), 2);
            mMiddleCont = CreatItemStack();
        }

        /// <summary>
        /// 点击翻页
        /// </summary>
        public void ClickPage(GameObject go)
        {
            // Page comes from the label, not the slot: after relabelling to 5 to 8, slot 0 reads
            // "5", so tPageIndex is 4.
            int tSelectIndex = (int)go.GetListener().parameter;
            int tPageIndex = int.Parse(mPageTxtList[tSelectIndex].Text) - 1;//点击的是第几页
            // Ignores a click on the current page or any click during a fade.
            if (tPageIndex == mCurrentPageIndex || isTurnOver == false)//不可重复点击、不可在翻页时点击
            {
                return;
            }
            isTurnOver = false;
            mCurrentPageIndex = tPageIndex;
            // Slots follow blocks of four pages, so page index 5 maps to slot 1.
            int index = mCurrentPageIndex % 4;
            mCurrentPageBg.mUISprite.spriteName = "dorm_16";
            mCurrentPageTxt.SetColor(Color.white);
            mCurrentPageBg = mPageBgList[index];
            mCurrentPageTxt = mPageTxtList[index];
            mCurrentPageBg.mUISprite.spriteName = "dorm_42";
            mCurrentPageTxt.SetColor(0x008ED9FF);
            // Greys the previous button on the first page and the next button on the last,
            // whitening them otherwise.
            if (mCurrentPageIndex == 0)//++++翻页按钮
            {
                tLastPage.SetColor(Color.gray);
                tLastTxt.SetColor(Color.gray);
            }
            else
            {
                tLastPage.SetColor(Color.white);
                tLastTxt.SetColor(Color.white);
            }
            if (mCurrentPageIndex == mItemPage - 1)
            {
                tNextPage.SetColor(Color.gray);
                tNextTxt.SetColor(Color.gray);
            }
            else
            {
                tNextPage.SetColor(Color.white);
                tNextTxt.SetColor(Color.white);
            }
            // tPageIndex is zero-based while mCurrentPage still holds the old one-based page, so
            // this is true for an earlier page. With current page 3, clicking page 2 gives 1 < 3
            // (backward); clicking page 4 gives 3 < 3, false (forward).
            if (tPageIndex < mCurrentPage)//如果上一页
            {
                // mCurrentPage is set before the fade so the stack built in the callback shows the
                // target page; the two branches differ only in which field holds the outgoing
                // stack.
                mCurrentPage = mCurrentPageIndex + 1;
                if (mMiddleCont != null)
                {
                    mRightCont = mMiddleCont;
                }
                var tTween = mRightCont.SetTweenTowardAlpha(0f, 0.5f);
                EventDelegate.Add(tTween.onFinished, () =>
                {
                    mRightCont = UtilG.Destory(mRightCont);
                    isTurnOver = true;
                    mMiddleCont = CreatItemStack();
                    mMiddleCont.SetAlpha(0);
                    mMiddleCont.SetTweenTowardAlpha(1, 0.3f);

                }, true);
            }
            else
            {
                mCurrentPage = mCurrentPageIndex + 1;
                if (mMiddleCont != null)
                {
                    mLeftCont = mMiddleCont;
                }
                var tTween = mLeftCont.SetTweenTowardAlpha(0f, 0.5f);
                EventDelegate.Add(tTween.onFinished, () =>
                {
                    mLeftCont = UtilG.Destory(mLeftCont);
                    isTurnOver = true;
                    mMiddleCont = CreatItemStack();
                    mMiddleCont.SetAlpha(0);
                    mMiddleCont.SetTweenTowardAlpha(1, 0.3f);
                }, true);
            }
        }

        /// <summary>
        /// 退出图册
        /// </summary>
        private void QuitAtlasList()
        {
            // Tears down the list, restores the type buttons if they are missing, removes the
            // default talk background and picks new random talk text.
            CloseCont();
            if (null == UMain.mr.uWinDormitory.mTypeBtnCont)
            {
                UMain.mr.uWinDormitory.AddTypeBtn();
            }
            if (UMain.mr.uWinDormitory.mDefultNpcTalkBg != null)
            {
                UMain.mr.uWinDormitory.mDefultNpcTalkBg = UtilG.Destory<RgSprite>(UMain.mr.uWinDormitory.mDefultNpcTalkBg);
            }
            UMain.mr.uWinDormitory.RandomNpcTalkTxt();
        }

        /// <summary>
        /// 设置Tween出现消失
        /// </summary>
        public void SetTween(bool isActive, MDele.MCallback _dele = null)
        {
            // The back button is hidden while the list is off-screen and shown when the list
            // slides in.
            mBackBtn.active = isActive;
            if (isActive)
            {
                // x 20 is the on-screen position and 980 the off-screen one; the callback runs
                // once when the 0.5 s ease-out finishes.
                var tPositon = mItemListCont.SetTweenTowardPos(20f, 0, 0.5f, UITweener.Style.Once, UITweener.Method.EaseOut);
                EventDelegate.Add(tPositon.onFinished, () =>
                {
                    if (null != _dele)
                    {
                        _dele();
                    }
                }, true);
            }
            else
            {

                var tPositon = mItemListCont.SetTweenTowardPos(980f, 0, 0.5f, UITweener.Style.Once, UITweener.Method.EaseOut);
                EventDelegate.Add(tPositon.onFinished, () =>
                {
                    if (null != _dele)
                    {
                        _dele();
                    }
                }, true);
            }
        }

        /// <summary>
        /// 走进图册小屋
        /// </summary>
        /// <param name="go"></param>
        private void GetInAtlasRoom(GameObject go)
        {
            // Copies the chosen entry's i and z into the dormitory's currentSwitchID and
            // currentClothesID; AtlasRoomInfo reads currentClothesID to dress the character.
            mGirlIndex = (int)go.GetListener().parameter;//当前选取的魔女下标
            UMain.mr.uWinDormitory.currentSwitchID = Dt.inst.dDorm.ts[mGirlIndex].i;
            UMain.mr.uWinDormitory.currentClothesID = Dt.inst.dDorm.ts[mGirlIndex].z;
            Debug.Log("进入ID为" + UMain.mr.uWinDormitory.currentSwitchID + "的魔女房间,当前服装ID为：" + UMain.mr.uWinDormitory.currentClothesID);
            // The room is built only after the list has finished sliding out.
            SetTween(false, AtlasRoomInfo);
        }

        /// <summary>
        /// 图册详情界面
        /// </summary>
        private void AtlasRoomInfo()
        {
            // Any previous room is destroyed before a new one is created.
            mAtlasRoomCont = UtilG.Destory<RgContainer>(mAtlasRoomCont);
            mAtlasRoomCont = RgCreator.CreateContainer(UMain.mr.uWinDormitory.mMainCont, "mAtlasCont", 0f, 0f, 1);

            //---------------------------------------------------------------------------------------正式一阶段代码----------------

            RgTexture tBg = RgCreator.CreateTexture(mAtlasRoomCont, "externalNGUI/Textures/bj_05", "bj_05", 0, 0, 1, UIWidget.Pivot.Center, false);
            RgTexture tTexture = RgCreator.CreateTexture(mAtlasRoomCont, "externalNGUI/Textures/dorm_atlas01", "dorm_atlas01", -52f, 0, 1, UIWidget.Pivot.Center, false);

            // A local button, separate from the list's mBackBtn field. On click it reverses the
            // room's entry tweens (character to -880, head bar to y 385, side panel to x 736),
            // then removes the room and slides the list back in.
            RgSprite mBackBtn = RgCreator.CreateSprite(mAtlasRoomCont, "internalNGUI/Atlas/Base4/Base4", "dorm_24", -470f, -260f, 3);
            mBackBtn.GetEventLis(true, true).onClick = (obj) =>
            {
                mNpc.SetTweenTowardPos(-880f, -110f, 0.5f, UITweener.Style.Once, UITweener.Method.EaseOut);
                tHeadBg.SetTweenTowardPos(72f, 385f, 0.5f, UITweener.Style.Once, UITweener.Method.EaseOut);
                var tTween = tBgHide.SetTweenTowardPos(736f, -5.5f, 0.5f, UITweener.Style.Once, UITweener.Method.EaseOut);
                EventDelegate.Add(tTween.onFinished, () =>
                {
                    QuitAtlasRoom();
                    SetTween(true);
                }, true);
            };
            // Without data the room keeps only its background, picture and back button.
            if (Dt.inst.dDorm.ts == null)
            {
                return;
            }
            RgSprite mNameIcon = RgCreator.CreateSprite(mAtlasRoomCont, "internalNGUI/Atlas/Base/Base", "dorm_28", -420, 272, 3);
            RgLabel mNameLab = RgCreator.CreateText(mNameIcon.tf, UMain.mr.uWinDormitory.magicGirlList[mGirlIndex].magicGirlName, 0f, -4f, mNameIcon.Depth + 1, 30, UIWidget.Pivot.Center);
            //声优
            RgLabel tCVLab = RgCreator.CreateText(mNameIcon.tf, "CV：" + UMain.mr.uWinDormitory.magicGirlList[mGirlIndex].mData.seiyuu, -60f, -60f, mNameIcon.Depth + 1, 24, UIWidget.Pivot.Left);
            tCVLab.SetColor(0xF16592FF);
            tCVLab.SetOutline(Color.white, 1, 1);
            // The tap counter is captured by the character's click handler, so it restarts at 0
            // each time the room is built.
            int tTapCount = 0;
            RgContainer mActorCont = RgCreator.CreateContainer(mAtlasRoomCont, "mActorCont", 0f, 0f, 0);
            // The actor container ping-pongs toward y -5 over 2 s, giving a slow bob.
            mActorCont.SetTweenTowardPos(0, -5f, 2, UITweener.Style.PingPong, UITweener.Method.EaseOut);
            // The character is created off-screen at x -800 and slides in to -220.
            mNpc = UWinTool.CreatDefaultNpc(mActorCont, -800f, -110f, 1, UMain.mr.uWinDormitory.currentClothesID, mEyeTask, true, 0.6f);
            mNpc.SetTweenTowardPos(-220f, -110f, 0.5f, UITweener.Style.Once, UITweener.Method.EaseOut);
            // Each tap parses the current clothes' acter value as a face ID and changes the
            // expression. Every third tap stops any running voice task and starts a new one: taps
            // 1 and 2 only change the face, and tap 3 also plays a voice line and resets the
            // count.
            mNpc.GetEventLis(false).onClick = (obj) =>
            {
                var tClothesData = UMain.mr.uWinDormitory.GetClothesData(UMain.mr.uWinDormitory.currentClothesID);
                int FaceID = int.Parse(tClothesData.acter);
                var tActorData = TableMgr.inst.GetActorData(FaceID);

                TalkMgr.inst.ClickChangeFeels(
                    mNpc, FaceID, mEyeTask,
                    ref UMain.mr.uWinDormitory.tFaceMouth, ref UMain.mr.uWinDormitory.tFaceEye, -1);

                tTapCount++;
                if (tTapCount >= 3)
                {
                    if (mPeiYinTask != null)
                    {
                        TaskManager.inst.StopTask(mPeiYinTask);
                    }
                    mPeiYinTask = TaskManager.inst.RunSimpleTask(UMain.mr.uWinDormitory.SoundIEnumerator(tActorData, UMain.mr.uWinDormitory.mCurFaceIndex));
                    tTapCount = 0;
                }
            };

            // The side panel slides from x 736 to 186; the back handler sends it back to 736.
            tBgHide = RgCreator.CreateTexture(mAtlasRoomCont, "externalNGUI/Textures/dorm_atlas02", "dorm_atlas02", 736f, -5.5f, 1, UIWidget.Pivot.Center, false);
            tBgHide.SetTweenTowardPos(186f, -5.5f, 0.5f, UITweener.Style.Once, UITweener.Method.EaseOut);
            RgSprite tCollectSpr = RgCreator.CreateSprite(tBgHide.tf, "internalNGUI/Atlas/Base/Base", "bg_29", 71f, -38f, tBgHide.Depth + 1);
            RgSprite tTitleSpr = RgCreator.CreateSprite(tCollectSpr.tf, "internalNGUI/Atlas/Base/Base", "dorm_33", 0, 221, tCollectSpr.Depth + 1);
            tCollectSpr.SetStyle(UIBasicSprite.Type.Sliced);
            tCollectSpr.SetWH(452f, 500f);
            RgSprite tTitle = RgCreator.CreateSprite(tTitleSpr.tf, "internalNGUI/Atlas/Text/Text", "shaonvtujian", 0, 0, tTitleSpr.Depth + 1);

            // The head bar slides down from y 385 to 265; the back handler reverses this.
            tHeadBg = RgCreator.CreateSprite(tBgHide.tf, "internalNGUI/Atlas/Base/Base", "dorm_29", 72, 385, tBgHide.Depth + 1);
            tHeadBg.SetTweenTowardPos(72, 265, 0.5f, UITweener.Style.Once, UITweener.Method.EaseOut);
            RgSprite tIndexBg = RgCreator.CreateSprite(tHeadBg.tf, "internalNGUI/Atlas/Base/Base", "dorm_26", 31.8f, -17f, tHeadBg.Depth + 1);//进度条
            tIndexBg.SetStyle(UIBasicSprite.Type.Filled);
            tIndexBg.SetFillAmountDir(UIBasicSprite.FillDirection.Horizontal);
            // The bar fills horizontally by magicGirlQPercent of the chosen character.
            tIndexBg.SetFillAmount(UMain.mr.uWinDormitory.magicGirlList[mGirlIndex].magicGirlQPercent);//进度条设置长度
            RgLabel tQQdegreeLab = RgCreator.CreateText(tHeadBg.tf, "亲密度", 0f, 22f, tHeadBg.Depth + 1, 20, UIWidget.Pivot.Center);

            // Sets the room panel to depth 3 and adds a cover layer behind it.
            mAtlasRoomCont.SetPanel().depth = 3;
            UtilUI.CreateCoverLayer(mAtlasRoomCont, 0xFF, 0.5f, -1);
            // Both arrays start with 12 null entries and are filled only when a GirlInfoArray
            // row's id matches magicGirlInfoID; the loop stops at the first match.
            string[] tLabTxts = new string[12];
            string[] tLabPhs = new string[12];
            foreach (var item in TableMgr.inst.GirlInfoArray.items)
            {
                if (item.id == UMain.mr.uWinDormitory.magicGirlList[mGirlIndex].magicGirlInfoID)//如果表里的配置id与魔女id相符
                {
                    for (int k = 0; k < tLabTxts.Length; k++)
                    {
                        // Captions come from keys 798 through 809, one per row, in order.
                        tLabTxts[k] = MultiLanguage.inst.Format((798 + k).ToString());
                    }
                    // Values pair with captions by position, so reordering either list mismatches
                    // every row after the change.
                    tLabPhs =  new string[]
                          {
                            MultiLanguage.inst.Format(item.@class),
                            MultiLanguage.inst.Format(item.birth),
                            MultiLanguage.inst.Format(item.height),
                            MultiLanguage.inst.Format(item.weight),
                            MultiLanguage.inst.Format(item.bloodtype),
                            MultiLanguage.inst.Format(item.bwh),
                            MultiLanguage.inst.Format(item.club),
                            MultiLanguage.inst.Format(item.likefood),
                            MultiLanguage.inst.Format(item.dislikefood),
                            MultiLanguage.inst.Format(item.interest),
                            MultiLanguage.inst.Format(item.stunt),
                            MultiLanguage.inst.Format(item.age)
                          };
                    break;
                }
            }
            // Rows sit 35 apart from y 165 down to y -220 for row 11. The right-pivoted caption at
            // x -10 and the left-pivoted value at x 10 meet at the centre.
            for (int k = 0; k < tLabTxts.Length; k++)
            {
                RgLabel tLabTxt = RgCreator.CreateText(tCollectSpr.tf, tLabTxts[k], -10, 165 - 35 * k, tCollectSpr.Depth + 1, 20, UIWidget.Pivot.Right);
                RgLabel tLabPh = RgCreator.CreateText(tCollectSpr.tf, tLabPhs[k], 10, 165 - 35 * k, tCollectSpr.Depth + 1, 20, UIWidget.Pivot.Left);
                tLabTxt.SetOutline(0x3675A0FF, 2, 2);
                tLabPh.SetColor(0x4E4D4BFF);
            }
        }

        /// <summary>
        /// 退出图册小屋
        /// </summary>
        private void QuitAtlasRoom()
        {
            // Only the room is removed; the caller then slides the list back in with
            // SetTween(true).
            mAtlasRoomCont = UtilG.Destory<RgContainer>(mAtlasRoomCont);
        }

        /// <summary>
        /// 图册列表
        /// </summary>
        /// <returns></returns>
        private RgSprite CreatItemStack()
        {
            // Every card is parented to this one backing sprite, which is returned as the stack,
            // so a single alpha tween fades the whole page.
            RgSprite tContBg = RgCreator.CreateSprite(itemStackMask, "internalNGUI/Atlas/Base/Base", "bg_white", 0, 0, itemStackMask.Depth + 1);
            string tGirlIconTex = string.Empty;
            string tGirlIconInfoTex = string.Empty;
            uint mIconCol = 0;
            // Both bounds depend only on mCurrentPage, which is fixed during the loop. For page 3
            // of 7 entries, ItemIndex is 6 and ShowItemCount is 1, so only i = 6 is built.
            for (int i = ItemIndex(); i < (ShowItemCount()) + ItemIndex(); i++)
            {
                // i % 3 gives the row within the page, placing cards at y 210, 25 and -160.
                RgContainer tCont = RgCreator.CreateContainer(tContBg.tf, "tCont", 0, 210 - (i % 3) * 185, tContBg.Depth + 2);
                RgSprite tFileBase = RgCreator.CreateSprite(tCont, "internalNGUI/Atlas/Base/Base", "bg_29", 0, 0, 3);
                // Each row position gets its own icon pair and accent colour, used below for the
                // nickname and bond text.
                if (i % 3 == 0)
                {
                    tGirlIconTex = "dorm_31";
                    tGirlIconInfoTex = "dorm_32";
                    mIconCol = 0x2584D8FF;
                }
                else if (i % 3 == 1)
                {
                    tGirlIconTex = "dorm_35";
                    tGirlIconInfoTex = "dorm_36";
                    mIconCol = 0xF12D53FF;
                }
                else if (i % 3 == 2)
                {
                    tGirlIconTex = "dorm_37";
                    tGirlIconInfoTex = "dorm_38";
                    mIconCol = 0xF0B349FF;
                }

                //---------------------------------------------------------------------------------------正式一阶段代码---------------------
                RgSprite tTexBg = RgCreator.CreateSprite(tFileBase.tf, "internalNGUI/Atlas/Base2/Base2", tGirlIconTex, -338, 0, tFileBase.Depth + 1);
                // Soft-clipped 155 by 160 window that crops the full character into a portrait.
                RgContainer tMask = UtilUI.CreateMask(tCont, new Vector3(-306f + 0f, 0f, 0f), new Vector4(0, 0, 155f, 160f), 3, UIDrawCall.Clipping.SoftClip);
                RgSprite tNpc = UWinTool.CreatDefaultNpc(tMask, -20f, -105f, 0, Dt.inst.dDorm.ts[i].z, mEyeTask, false, 0.6f);
                tNpc.SetScale(0.6f);
                var _pos = UMain.mr.uWinDormitory.SetNpcFacePos(Dt.inst.dDorm.ts[i].z);
                // Offsets the portrait by 0.3 times SetNpcFacePos's result for this outfit, plus 5
                // units down, so the face lands inside the window.
                tNpc.SetPos(new Vector3(tMask.X - _pos.x * 0.3f, tMask.Y - 5 - _pos.y * 0.3f, 0), false);

                tFileBase.SetStyle(UIBasicSprite.Type.Sliced);
                tFileBase.SetWH(780f, 172f);
                RgSprite tGetBasr = RgCreator.CreateSprite(tCont.tf, "internalNGUI/Atlas/Base4/Base4", "dorm_39", -30f, 43, tFileBase.Depth + 1);
                RgSprite mGetSpr = RgCreator.CreateSprite(tFileBase.tf, "internalNGUI/Atlas/Base/Base", "sign_find", 300f, 0, tFileBase.Depth + 1);
                // magicGirlList is indexed with the same i as Dt.inst.dDorm.ts.
                RgLabel mNameLab = RgCreator.CreateText(tFileBase.tf, UMain.mr.uWinDormitory.magicGirlList[i].magicGirlName, -220f, 60f, tFileBase.Depth + 1, 25, UIWidget.Pivot.Left);
                mNameLab.SetColor(0x4E4D4BFF);
                RgLabel mNickLab = RgCreator.CreateText(tFileBase.tf, MultiLanguage.inst.Format("914"), 80f, 60f, tFileBase.Depth + 1, 25, UIWidget.Pivot.Center);
                mNickLab.SetColor(mIconCol);
                RgLabel mPropertyLab = RgCreator.CreateText(tFileBase.tf, UMain.mr.uWinDormitory.PropertyTxt(UMain.mr.uWinDormitory.magicGirlList[i].magicGirlNature), 150f, 60f, tFileBase.Depth + 1, 25, UIWidget.Pivot.Center);
                mPropertyLab.SetColor(0x4E4D4BFF);
                // The first comma field is parsed as an int ID for GetMagicGirlData and the second
                // is shown with "%" appended: "12,50" gives ID 12 and "50%".
                string[] tGirlIntimate = UMain.mr.uWinDormitory.magicGirlList[i].magicGirlFetter.Split(',');
                obdelin.CONFIG_MAGICGIRL tMagicGirlData = UMain.mr.uWinDormitory.GetMagicGirlData(int.Parse(tGirlIntimate[0]));
                string tPercen = tGirlIntimate[1] + "%";
                // Key "1097" is formatted with the bonded character's name and the percent string.
                RgLabel mFullLab = RgCreator.CreateText(tFileBase.tf, MultiLanguage.inst.Format("1097", new string[] { tMagicGirlData.name, tPercen }), -220f, 25f, tFileBase.Depth + 1, 20, UIWidget.Pivot.Left);
                mFullLab.SetColor(mIconCol);
                mFullLab.SetMaxWidth(430);

                RgSprite mGirlInfoSpr = RgCreator.CreateSprite(tFileBase.tf, "internalNGUI/Atlas/Base2/Base2", tGirlIconInfoTex, 0f, -30f, tFileBase.Depth + 1);
                RgLabel mGirlInfoLab = RgCreator.CreateText(mGirlInfoSpr.tf, MultiLanguage.inst.Format(UMain.mr.uWinDormitory.magicGirlList[i].magicGirlDec), -209f, 23f, mGirlInfoSpr.Depth + 1, 19, UIWidget.Pivot.TopLeft);
                mGirlInfoLab.SetColor(0x4E4D4BFF);
                mGirlInfoLab.SetMaxWidth(418);
                //---------------------------------------------------------------------------------------一阶段代码结束---------------------
                var tGL = tCont.GetEventLis(false, true);
                tGL.parameter = i;
                tGL.onClick = GetInAtlasRoom;
            }
            return tContBg;
        }

        /// <summary>
        /// 每页显示数量
        /// </summary>
        private int ShowItemCount()
        {
            // Only the last page can be short. With 7 characters, pages 1 and 2 show 3 cards and
            // page 3 shows 1; an empty list shows none.
            if (Dt.inst.dDorm.ts.Count % 3 == 0 && Dt.inst.dDorm.ts.Count > 0)
            {
                mShowItemCount = 3;
            }
            else
            {
                // mCurrentPage must already hold the new page when CreatItemStack calls this.
                if (mCurrentPage < mItemPage)
                {
                    mShowItemCount = 3;
                }
                else
                {
                    mShowItemCount = Dt.inst.dDorm.ts.Count % 3;
                }
            }
            // The result is also cached in mShowItemCount.
            return mShowItemCount;
        }

        /// <summary> 数据开始截取下标 </summary>
        private int ItemIndex()
        {
            // Page 1 gives 0 and page 3 gives 6, the same as (page - 1) * 3.
            if (mCurrentPage == 1)
            {
                return 0;
            }
            else
            {
                return (mCurrentPage - 1) * 3;
            }
        }

        /// <summary>
        /// 检查mPageBgList背景顺序（只有4个，要移动的）
        /// </summary>
        private void CheckPageBgPos()
        {
            // Called after mCurrentPage changes. It moves mCurrentPageIndex one step, moves the
            // highlight to slot index % 4 and relabels all slots for the block of four containing
            // the new index. With 6 pages, going from index 3 to 4 highlights slot 0 and labels 5
            // to 8, hiding 7 and 8.
            if (mPageType == PageType.NEXT_PAGE)
            {
                // Already on the last page, so nothing is moved.
                if (mCurrentPageIndex >= mItemPage - 1)
                {
                    return;
                }

                mCurrentPageIndex++;
                int index = mCurrentPageIndex % 4;
                mCurrentPageBg.mUISprite.spriteName = "dorm_16";
                mCurrentPageTxt.SetColor(Color.white);
                mCurrentPageBg = mPageBgList[index];
                mCurrentPageTxt = mPageTxtList[index];
                mCurrentPageBg.mUISprite.spriteName = "dorm_42";
                mCurrentPageTxt.SetColor(0x008ED9FF);

                for (int i = 0; i < mPageTxtList.Count; i++)
                {
                    // The slot's page number within the current block of four: slot 2 in the block
                    // starting at index 4 gives 7.
                    int p = (i + 1) + ((mCurrentPageIndex / 4) * 4);//后台的下标
                    if (p > mItemPage)
                    {
                        mPageBgList[i].go.SetActive(false);
                    }
                    else { mPageBgList[i].go.SetActive(true); }
                    mPageTxtList[i].Text = p.ToString();
                }
            }
            else if (mPageType == PageType.LAST_PAGE)
            {
                // Already on the first page, so nothing is moved.
                if (mCurrentPageIndex <= 0)
                {
                    return;
                }

                mCurrentPageIndex--;
                int index = mCurrentPageIndex % 4;
                mCurrentPageBg.mUISprite.spriteName = "dorm_16";
                mCurrentPageTxt.SetColor(Color.white);
                mCurrentPageBg = mPageBgList[index];
                mCurrentPageTxt = mPageTxtList[index];
                mCurrentPageBg.mUISprite.spriteName = "dorm_42";
                mCurrentPageTxt.SetColor(0x008ED9FF);

                for (int i = 0; i < mPageTxtList.Count; i++)
                {
                    // Going back from index 4 to 3 returns to the block labelled 1 to 4, and every
                    // slot is shown again.
                    int p = (i + 1) + ((mCurrentPageIndex / 4) * 4);//后台的下标
                    if (p > mItemPage)
                    {
                        mPageBgList[i].go.SetActive(false);
                    }
                    else { mPageBgList[i].go.SetActive(true); }
                    mPageTxtList[i].Text = p.ToString();
                }
            }
        }
    }
}
