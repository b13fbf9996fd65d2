/*
 * Builds and runs a two-tab bag window (an item grid and a resource grid), plus a sell popup and a
 * capacity-upgrade popup, each rebuilt from Dt.inst.dBag whenever it is shown. Init calls
 * AddStatic, which creates the fixed frame and then opens one tab. Each tab switch goes through
 * ShowList, which tears down the old grid, re-reads the bag through RefreshData and creates one
 * BagItems cell per entry. Clicking a cell stores it in mCurSellItems and opens ShowSell, where
 * held plus and minus buttons step the sell count through a coroutine task. ExpendBag compares
 * upgrade requirements with the counts held and builds either a confirm popup or a shortfall popup
 * with a gem-priced option, while ExpendRefresh and SellRefresh rebuild the current tab and close
 * the matching popup.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using obdelin;
using UnityEngine;

namespace com.rg.VeldeTor
{
    public class UWinBagNew : UWin
    {
        /// <summary>
        /// A bag entry that plays one of three roles, chosen by the constructor: a data-only record
        /// made from a bag entry, a data-only requirement record with held and needed counts, or a
        /// visible grid cell whose sprites are created under the window's list mask.
        /// </summary>
        public class BagItems
        {
            /// <summary>
            /// Root sprite of a grid cell. The icon and count label are created on its transform,
            /// and ShowList clears the grid by destroying only this sprite for each cell.
            /// </summary>
            public RgSprite mBg;

            public RgSprite mIcon;

            public RgLabel mNum;

            /// <summary>
            /// Table row for the entry. It stays null when GetItemDataByID finds no matching id.
            /// RefreshData only builds entries for ids it has already matched, but the requirement
            /// constructor used by ExpendBag has no such check.
            /// </summary>
            public CONFIG_ITEM mdata;

            public int mnum;

            /// <summary>
            /// Set only by the requirement constructor. ExpendBag compares it with mnum to colour
            /// the count text and to price the shortfall in gems.
            /// </summary>
            public int mneed;

            /// <summary>
            /// Data-only constructor: takes the count from n and resolves the table row from i. It
            /// creates no sprites, so mBg, mIcon and mNum stay null.
            /// </summary>
            public BagItems(RDBag.Ts netData)
            {
                GetItemDataByID(netData.i);
                mnum = netData.n;
            }

            /// <summary>
            /// Grid-cell constructor. i is the list position and places cells six per row, 120
            /// units apart, starting at (-300, 135); for example i = 7 gives column 1, row 1, so x
            /// = -300 + 120 = -180 and y = 135 - 120 = 15. The window's mListMask and mListScroll
            /// must already exist, so only ShowList, which builds them first, calls this.
            /// </summary>
            public BagItems(int i, CONFIG_ITEM data, int num, UWinBagNew uWinBagNew)
            {
                mdata = data;
                mnum = num;
                mBg = RgCreator.CreateSprite(uWinBagNew.mListMask, "internalNGUI/Atlas/Base3/Base3",  "maze_bag02", -300 + i % 6 * 120, 135 - i / 6 * 120, 1, UIWidget.Pivot.Center);
                // The handler captures this cell. It records the cell as the current sale before
                // opening the popup, because the popup's sell button later reads the item id from
                // mCurSellItems, not from its argument.
                mBg.GetEventLis(false).onClick += (a) => {
                    uWinBagNew.mCurSellItems = this;
                    uWinBagNew.ShowSell(this);
                };
                mIcon = RgCreator.CreateSprite(mBg.tf, "externalNGUI/Atlas/Item/Item", data.icon, 0, 0, mBg.Depth + 1, UIWidget.Pivot.Center);
                mIcon.SetScale(0.75f);
                // The count label is anchored by its right edge at (45, -40), so longer numbers
                // grow leftward from the cell's lower-right corner.
                mNum = RgCreator.CreateText(mBg.tf, mnum.ToString(), 45, -40, mBg.Depth + 2, 22, UIWidget.Pivot.Right);
                mNum.SetColor(0x2BA9D2FF);
                mNum.SetOutline(Color.white, 1, 1);
                // Registers the cell with the list's scroll view, so dragging on a cell also
                // scrolls the list.
                mBg.SetDrag(uWinBagNew.mListScroll);
            }

            /// <summary>
            /// Requirement constructor used by ExpendBag. had is the total held across every bag
            /// entry of that id, and need is the required count from the upgrade string.
            /// </summary>
            public BagItems(int id, int had, int need)
            {
                GetItemDataByID(id);
                mnum = had;
                mneed = need;
            }

            /// <summary>
            /// Linear scan of the item table. The first row with a matching id wins and the loop
            /// stops there; with no match, mdata keeps whatever it held before.
            /// </summary>
            public void GetItemDataByID(int id)
            {
                foreach (var v in TableMgr.inst.ItemArray.items)
                {
                    if (v.id == id)
                    {
                        mdata = v;
                        break;
                    }
                }
            }
        }

        /// <summary>
        /// Root passed to Init. It is used for text prompts in ExpendBag and for refreshing the
        /// home gold display in SellRefresh.
        /// </summary>
        private UMain mRt;

        public RgContainer mWinCont;

        public RgTexture tBlueBg;

        public RgContainer mListCont;

        public RgContainer mListMask;

        public RgContainer mSellCont;

        public UIScrollView mListScroll;

        public RgContainer mBuyCont;

        /// <summary>
        /// Visible cells of the item tab (type 2); ShowList empties and rebuilds this list.
        /// </summary>
        private List<BagItems> mItems = new List<BagItems>();

        public RgSprite tChooseItem;

        public RgSprite tItem;

        public RgLabel tItemTxt;

        public RgSprite tChooseRes;

        public RgSprite tRes;

        public RgLabel tResTxt;

        public RgLabel tNumTxt;

        /// <summary>
        /// Data-only entries for bag entries whose t is not 1. RefreshData refills this list on
        /// every ShowList, and the list order becomes the grid order.
        /// </summary>
        private List<BagItems> mIdatas = new List<BagItems>();

        //资源
        private List<BagItems> mRess = new List<BagItems>();

        /// <summary>
        /// Data-only entries for bag entries whose t equals 1, shown on the resource tab.
        /// </summary>
        private List<BagItems> mRdatas = new List<BagItems>();

        /// <summary>
        /// Requirement entries from the most recent ExpendBag call, kept in the same order as the
        /// split requirement string, so popup slot j shows needs[j].
        /// </summary>
        private List<BagItems> mLessIdatas = new List<BagItems>();

        /// <summary>
        /// Read only at the end of AddStatic to pick the opening tab: Item opens ShowItem, and any
        /// other value opens ShowRes.
        /// </summary>
        public BagItemType mBagItemType;

        /// <summary>
        /// 2 while the item tab is shown and 1 for the resource tab. It selects which upgrade
        /// string ExpendBag reads, is sent as the a parameter of the upgrade request, and picks the
        /// tab that the refresh methods rebuild.
        /// </summary>
        public int mCurShowtype;

        /// <summary>
        /// Count chosen in the sell popup. ShowSell resets it to 0, and PutLotItem keeps it between
        /// 0 and mAllNum.
        /// </summary>
        public int mSellNum;

        /// <summary>
        /// Upper bound for the sell count, copied from the clicked cell's count when the popup
        /// opens.
        /// </summary>
        public int mAllNum;

        /// <summary>
        /// Unit sale price computed in ShowSell, never below 1. The total shown is mSellNum times
        /// this.
        /// </summary>
        public int mPerPrice;

        public RgLabel mSellNumTxt;

        public RgLabel mSellTxt;

        public RgSprite mSellGold;

        /// <summary>
        /// Recomputed by each ExpendBag call and true only when every requirement is met. The
        /// shortfall popup's button reads it at click time.
        /// </summary>
        public bool mCanExpend = true;

        /// <summary>
        /// Handle of the running count-stepping coroutine while plus or minus is held; PutItem
        /// clears it on release.
        /// </summary>
        public ITask mNumTask;

        /// <summary>
        /// Cell whose sell popup is open. The sell button reads its item id when sending the
        /// request.
        /// </summary>
        public BagItems mCurSellItems;

        public UWinBagNew()
        {
        }

        /// <summary>
        /// Keeps the root and builds the frame at once, so the window is fully built, with a tab
        /// shown, when Init returns.
        /// </summary>
        public override void Init(UMain _uMain)
        {
            base.Init(_uMain);
            this.mRt = _uMain;
            this.AddStatic();
        }

        /// <summary>
        /// Rebuilds both data lists from the bag with a nested loop over bag entries and table
        /// rows. A bag entry whose id has no table row is skipped entirely, and each matched entry
        /// lands in exactly one list depending on t. The work grows with bag size times table size.
        /// </summary>
        public void RefreshData()
        {
            this.mIdatas.Clear();
            this.mRdatas.Clear();
            for (int i = 0; i < Dt.inst.dBag.ts.Count; i++)
            {
                for (int j = 0; j < TableMgr.inst.ItemArray.items.Count; j++)
                {
                    obdelin.CONFIG_ITEM v = TableMgr.inst.ItemArray.items[j];
                    if (v.id == Dt.inst.dBag.ts[i].i)
                    {
                        if (Dt.inst.dBag.ts[i].t == 1)
                        {
                            this.mRdatas.Add(new BagItems(Dt.inst.dBag.ts[i]));
                        }
                        else
                        {
                            this.mIdatas.Add(new BagItems(Dt.inst.dBag.ts[i]));
                        }
                        // Stops at the first matching table row, so one bag entry is never added
                        // twice, even if the table repeats an id.
                        break;
                    }
                }
            }
        }

        /// <summary>
        /// Builds the window frame: cover, background, close button, title, both tab buttons, the
        /// upgrade button and the storage label, then shows the first tab. The order matters,
        /// because ShowList registers tBlueBg for dragging and both tab methods write tNumTxt, so
        /// both must exist before the final tab call.
        /// </summary>
        public void AddStatic()
        {
            // The previous frame is destroyed and the field reassigned before a new one is
            // created, so calling AddStatic again does not leave two frames.
            this.mWinCont = UtilG.Destory(this.mWinCont);
            this.mWinCont = RgCreator.CreateContainer(this, "mBagCont", 0, 0, 0, 0);

            // Cover layer placed first in the frame so it sits beneath the window's widgets.
            UtilUI.CreateCoverLayer(this.mWinCont, 255, 0.5f);

            RgTexture bg = RgCreator.CreateTexture(this.mWinCont, "externalNGUI/Textures/maintip_bg", "maintip_bg", 40f, 0f);

            RgSprite bgClose = RgCreator.CreateSprite(
                    bg.tf,
                    "internalNGUI/Atlas/Base4/Base4",
                    "maintip_close",
                    365,
                    262,
                    bg.Depth + 1,
                    UIWidget.Pivot.Center
                );

            // The close button goes through CloseWin, which disposes the window and then asks the
            // root to drop it.
            bgClose.GetEventLis().onClick += this.CloseWin;

            RgSprite bgTop = RgCreator.CreateSprite(
                                 bg.tf,
                                 "internalNGUI/Atlas/Base4/Base4",
                                 "maintip_top",
                                 -12,
                                 271,
                                 bg.Depth + 1,
                UIWidget.Pivot.Center
                             );

            RgLabel topText = RgCreator.CreateText(
                                  bgTop.tf,
                                  "仓库",
                                  0,
                                  0,
                                  bgTop.Depth + 1,
                                  40);

            topText.SetColor(0x1A78C0FF);

            topText.SpacingX = 10;

            // The blue list backdrop is kept in a field because every ShowList call registers it
            // with the newly built scroll view.
            this.tBlueBg = RgCreator.CreateTexture(
                               bg.tf,
                               "externalNGUI/Textures/maintip_listbot",
                               "maintip_listbot",
                               -12,
                               15,
                               bg.Depth + 1,
                               UIWidget.Pivot.Center,
                               false
                           );

            // 734 wide, the same width as the 734 by 390 clip rectangle that ShowList creates for
            // the list.
            this.tBlueBg.SetWH(734, 400);

            // The two tab buttons start in the item-tab look. ShowItem and ShowRes later swap
            // sprite names between the two looks instead of rebuilding the buttons.
            this.tChooseItem = RgCreator.CreateSprite(
                                   this.mWinCont,
                                   "internalNGUI/Atlas/Base4/Base4",
                                   "stall_10",
                                   -440f,
                                   160,
                                   1,
                UIWidget.Pivot.Center
                               );

            this.tItem = RgCreator.CreateSprite(
                             this.tChooseItem.tf,
                             "internalNGUI/Atlas/Base4/Base4",
                             "stall_08",
                             0,
                             0,
                             this.tChooseItem.Depth + 1,
                UIWidget.Pivot.Center
                         );

            this.tItemTxt = RgCreator.CreateText(
                                this.tChooseItem.tf,
                                "道具",
                                0f,
                                -60f,
                                this.tChooseItem.Depth + 1,
                                30
                            );

            this.tItemTxt.SpacingX = 10;

            this.tItemTxt.SetColor(0x166F8BFF);

            this.tItemTxt.SetOutline(Color.white, 1, 1);

            // Tab clicks rebuild the whole grid through ShowItem or ShowRes, even when that tab is
            // already shown.
            this.tChooseItem.GetEventLis().onClick += (GameObject _go) => {
                this.ShowItem();
            };

            this.tChooseRes = RgCreator.CreateSprite(
                                  this.mWinCont,
                                  "internalNGUI/Atlas/Base4/Base4",
                                  "stall_11",
                                  -440f,
                                  10,
                                  1,
                UIWidget.Pivot.Center
                              );

            this.tRes = RgCreator.CreateSprite(
                            this.tChooseRes.tf,
                            "internalNGUI/Atlas/Base4/Base4",
                            "stall_13",
                            0,
                            0,
                            this.tChooseRes.Depth + 1,
                UIWidget.Pivot.Center
                        );

            this.tResTxt = RgCreator.CreateText(
                               this.tChooseRes.tf,
                               "资源",
                               0f,
                               -60f,
                               this.tChooseRes.Depth + 1,
                               30
                           );

            this.tResTxt.SpacingX = 10;

            this.tResTxt.SetColor(0x166F8BFF);

            this.tResTxt.SetOutline(Color.white, 1, 1);

            this.tChooseRes.GetEventLis().onClick += (GameObject _go) => {
                this.ShowRes();
            };

            RgSprite extendBag = RgCreator.CreateSprite(
                                     bg.tf,
                                     "internalNGUI/Atlas/Base4/Base4",
                                     "maintip_btn",
                                     130,
                                     -240,
                                     bg.Depth + 1,
                UIWidget.Pivot.Center
                                 );

            extendBag.SetStyle(UIBasicSprite.Type.Sliced);

            extendBag.SetWH(240, 66);

            // Opens the upgrade popup for whichever tab mCurShowtype names when the button is
            // clicked.
            extendBag.GetEventLis().onClick += ExpendBag;

            RgLabel eText = RgCreator.CreateText(
                                extendBag.tf,
                                "增加仓库容量",
                                0f,
                                0f,
                                extendBag.Depth + 1,
                                30
                            );

            eText.SetOutline(0x5D9937FF, 2, 2);

            RgSprite tFoodBg = RgCreator.CreateSprite(
                                   bg.tf,
                                   "internalNGUI/Atlas/Base3/Base3",
                                   "bagnew_",
                                   -130,
                                   -240,
                                   bg.Depth + 1,
                UIWidget.Pivot.Center
                               );

            tFoodBg.SetStyle(UIBasicSprite.Type.Sliced);

            tFoodBg.SetWH(240, 50);

            // The initial text uses n2, but the tab call below rewrites it: ShowItem writes n2 and
            // ShowRes writes n1.
            this.tNumTxt = RgCreator.CreateText(
                               tFoodBg.tf,
                               "[ffea73]粮仓储量：[-]" + Dt.inst.dBag.n2,
                               0,
                               0,
                               tFoodBg.Depth + 1,
                               22,
                UIWidget.Pivot.Center
                           );

            // This runs last, so the grid is built only after every fixed widget it depends on
            // exists.
            if (this.mBagItemType == BagItemType.Item)
            {
                this.ShowItem();
            }
            else
            {
                this.ShowRes();
            }
        }

        /// <summary>
        /// Rebuilds the grid for a type in three steps: destroy the old cells' root sprites in both
        /// lists, replace the list container, mask and scroll view, then reload the data and create
        /// fresh cells. Cells must come last because their constructor parents them to mListMask
        /// and registers them with mListScroll. Type 2 fills mItems; any other value fills mRess.
        /// </summary>
        public void ShowList(int type)
        {
            // Both cell lists are cleared whatever type is requested, because the cells left on
            // screen may belong to either tab.
            if (this.mItems.Count > 0)
            {
                for (int i = 0; i < this.mItems.Count; i++)
                {
                    this.mItems[i].mBg = UtilG.Destory(this.mItems[i].mBg);
                }
            }
            this.mItems.Clear();
            if (this.mRess.Count > 0)
            {
                for (int i = 0; i < this.mRess.Count; i++)
                {
                    this.mRess[i].mBg = UtilG.Destory(this.mRess[i].mBg);
                }
            }
            this.mRess.Clear();
            // The container is replaced, so every cell sprite, along with the old mask and scroll
            // view beneath it, belongs to the destroyed container.
            this.mListCont = UtilG.Destory(this.mListCont);
            this.mListCont = RgCreator.CreateContainer(this.mWinCont, "mListCont", 28, 15, 5, 0);

            // Clip area 734 by 390 with soft clipping, so cells that scroll past the edges are cut
            // off.
            this.mListMask = UtilUI.CreateMask(
                                 this.mListCont,
                                 new Vector3(0, 0),
                                 new Vector4(0, 0, 734, 390),
                                 10,
                                 UIDrawCall.Clipping.SoftClip
                             );
            // The scroll view is set on the mask's parent and moves vertically only. Every cell
            // and the backdrop register with this instance, so it must be created before them.
            this.mListScroll = this.mListMask.parent.SetDragScrollView(UIScrollView.Movement.Vertical, UIWidget.Pivot.Top, 5);

            // The backdrop is registered with the new scroll view, so dragging empty space in the
            // list also scrolls it.
            this.tBlueBg.SetDrag(this.mListScroll);

            // The type is recorded before any cell exists, so a cell click or the upgrade button
            // always sees the tab currently shown.
            this.mCurShowtype = type;
            this.RefreshData();
            if (this.mCurShowtype == 2)
            {
                for (int i = 0; i < this.mIdatas.Count; i++)
                {
                    // Each visible cell copies its row and count from the data-only entry at the
                    // same index, and i fixes its grid slot.
                    this.mItems.Add(new BagItems(
                                        i,
                                        this.mIdatas[i].mdata,
                                        this.mIdatas[i].mnum,
                                        this
                                    ));
                }
            }
            else
            {
                for (int i = 0; i < this.mRdatas.Count; i++)
                {
                    this.mRess.Add(new BagItems(
                                       i,
                                       this.mRdatas[i].mdata,
                                       this.mRdatas[i].mnum,
                                       this
                                   ));
                }
            }
        }

        /// <summary>
        /// Switches the tab buttons to the item look, shows the n2 storage figure and rebuilds the
        /// grid as type 2.
        /// </summary>
        public void ShowItem()
        {

            this.tChooseItem.mUISprite.spriteName = "stall_10";
            this.tChooseRes.mUISprite.spriteName = "stall_11";

            this.tItem.mUISprite.spriteName = "stall_08";
            this.tRes.mUISprite.spriteName = "stall_13";

            this.tNumTxt.Text = "[ffea73]粮仓储量：[-]" + Dt.inst.dBag.n2;
            this.ShowList(2);
        }

        /// <summary>
        /// Mirror of ShowItem: swaps the sprite names the other way, shows the n1 storage figure
        /// and rebuilds as type 1.
        /// </summary>
        public void ShowRes()
        {

            this.tChooseItem.mUISprite.spriteName = "stall_11";
            this.tChooseRes.mUISprite.spriteName = "stall_10";

            this.tItem.mUISprite.spriteName = "stall_09";
            this.tRes.mUISprite.spriteName = "stall_12";

            this.tNumTxt.Text = "[ffea73]粮仓储量：[-]" + Dt.inst.dBag.n1;
            this.ShowList(1);
        }

        /// <summary>
        /// Builds the sell popup for one cell. It resets the count to 0, caps it at the cell's
        /// count, computes the unit price, and creates the count, total and coin widgets that
        /// PutLotItem later updates through fields.
        /// </summary>
        public void ShowSell(BagItems item)
        {
            this.mSellNum = 0;
            this.mAllNum = item.mnum;
            // The price string is converted, scaled by 0.05 and truncated by the int cast. A price
            // of 200 gives 10, 30 gives 1.5 and so 1, and 10 gives 0.5 and so 0, which the check
            // below raises to 1.
            this.mPerPrice = (int)(UtilG.ConvertToFloat(item.mdata.price) * 0.05f);
            if (this.mPerPrice < 1)
            {
                this.mPerPrice = 1;
            }
            // Any popup still open is destroyed first, so a second cell click replaces the popup
            // instead of stacking another.
            this.mSellCont = UtilG.Destory(this.mSellCont);
            this.mSellCont = RgCreator.CreateContainer(
                                 this.mWinCont,
                                 "mSellCont",
                                 0,
                                 0,
                                 this.mListCont.Depth + 1
                             );
            // The panel depth is set explicitly after creation, so the popup's draw order is fixed
            // rather than taken from the list container's depth used above.
            this.mSellCont.SetPanel().depth = 11;

            UtilUI.CreateCoverLayer(this.mSellCont, 255, 0.5f);

            RgTexture bg = RgCreator.CreateTexture(
                               this.mSellCont,
                               "externalNGUI/Textures/tc8",
                               "tc8",
                               25f,
                               0f,
                               1,
                               UIWidget.Pivot.Center,
                               false
                           );

            RgSprite bgTop = RgCreator.CreateSprite(
                                 bg.tf,
                                 "internalNGUI/Atlas/Base4/Base4",
                                 "maintip_top",
                                 0,
                                 177,
                                 bg.Depth + 1,
                UIWidget.Pivot.Center
                             );

            RgLabel bgTText = RgCreator.CreateText(
                                  bgTop.tf,
                                  MultiLanguage.inst.Format(item.mdata.name),
                                  0,
                                  0,
                                  bgTop.Depth + 1,
                                  25
                              );

            bgTText.SetColor(0x1A78C0FF);

            RgSprite bgClose = RgCreator.CreateSprite(
                                   bg.tf,
                                   "internalNGUI/Atlas/Base4/Base4",
                                   "maintip_close",
                                   315,
                                   166,
                                   bg.Depth + 1,
                UIWidget.Pivot.Center
                               );

            // Closing destroys the popup and calls CantInputForUI on the board. Every popup
            // teardown in this class is followed by the same call.
            bgClose.GetEventLis().onClick += (GameObject _go) => {
                this.mSellCont = UtilG.Destory(this.mSellCont);

                UMain.mr.newBoard.CantInputForUI();

            };

            RgTexture iBg = RgCreator.CreateTexture(
                                bg.tf,
                                "externalNGUI/Textures/maintip_listbot",
                                "maintip_listbot",
                                -13f,
                                0f,
                                bg.Depth + 1,
                                UIWidget.Pivot.Center,
                                false
                            );

            iBg.SetWH(615, 245);
            RgSprite buyMain = RgCreator.CreateSprite(
                                   iBg.tf,
                                   "internalNGUI/Atlas/Base5/Base5",
                                   "g5_9",
                                   -170f,
                                   0,
                                   iBg.Depth + 1,
                UIWidget.Pivot.Center
                               );
            RgSprite iconBg = RgCreator.CreateSprite(
                                  buyMain.tf,
                                  "internalNGUI/Atlas/Base2/Base2",
                                  "binfo_06",
                                  0,
                                  50,
                                  buyMain.Depth + 1,
                UIWidget.Pivot.Center
                              );
            RgSprite icon = RgCreator.CreateSprite(iconBg.tf, "externalNGUI/Atlas/Item/Item", item.mdata.icon, 0, 0, iconBg.Depth + 1, UIWidget.Pivot.Center);
            icon.SetScale(0.7f);

            RgSprite tNumBg = RgCreator.CreateSprite(
                                  buyMain.tf,
                                  "internalNGUI/Atlas/Base3/Base3",
                                  "maze_03",
                                  0,
                                  -70,
                                  buyMain.Depth + 1,
                UIWidget.Pivot.Center
                              );

            tNumBg.SetStyle(UIBasicSprite.Type.Sliced);

            tNumBg.SetWH(160, 40);
            // The count label starts at the reset value 0. It is kept in a field because
            // PutLotItem rewrites it on every step.
            this.mSellNumTxt = RgCreator.CreateText(
                                   tNumBg.tf,
                                   this.mSellNum.ToString(),
                                   0,
                                   0,
                                   tNumBg.Depth + 1,
                                   25
                               );

            this.mSellTxt = RgCreator.CreateText(
                                buyMain.tf,
                                "总售价:" + this.mSellNum,
                                0f,
                                -25,
                                buyMain.Depth + 1,
                                20
                            );

            this.mSellTxt.SetColor(0xA16B49FF);
            // The coin sits just right of the total label's centre, at half the label width plus
            // 2, with its left edge as the pivot.
            this.mSellGold = RgCreator.CreateSprite(
                                 this.mSellTxt.tf,
                                 "externalNGUI/Atlas/Item/Item",
                                 "silver",
                                 this.mSellTxt.Width / 2f + 2,
                                 2,
                                 this.mSellTxt.Depth + 1,
                                 UIWidget.Pivot.Left
                             );

            this.mSellGold.SetWHScale(0.5f);

            // Shifts the label left by half the coin width, centring the pair. For a label 100
            // wide and a coin 20 wide, the coin sits at x = 52 in label space and the label moves
            // to x = -11.
            this.mSellTxt.SetPos(-this.mSellGold.Width / 2f - 1, -25);
            RgSprite putMinus = RgCreator.CreateSprite(
                                    tNumBg.tf,
                                    "internalNGUI/Atlas/Base2/Base2",
                                    "ready_minus",
                                    -80,
                                    0,
                                    tNumBg.Depth + 1,
                UIWidget.Pivot.Center
                                );

            UIEventListener minusLis = putMinus.GetEventLis();

            // The step direction is stored on the listener; PutItem reads it back and casts it to
            // int, so minus gives -1 and plus gives +1.
            minusLis.parameter = -1;

            // onPress fires on both press and release, and PutItem uses the flag to start or stop
            // the stepping task.
            minusLis.onPress += (GameObject _go, bool isPressed) => {
                this.PutItem(_go, isPressed);
            };
            RgSprite putPlus = RgCreator.CreateSprite(
                                   tNumBg.tf,
                                   "internalNGUI/Atlas/Base2/Base2",
                                   "ready_plus",
                                   80,
                                   0,
                                   tNumBg.Depth + 1,
                UIWidget.Pivot.Center
                               );

            UIEventListener plusLis = putPlus.GetEventLis();

            plusLis.parameter = 1;

            plusLis.onPress += (GameObject _go, bool isPressed) => {
                this.PutItem(_go, isPressed);
            };
            RgSprite itemTxtBg = RgCreator.CreateSprite(
                                     iBg.tf,
                                     "internalNGUI/Atlas/Base5/Base5",
                                     "g5_10",
                                     130f,
                                     0,
                                     iBg.Depth + 1,
                UIWidget.Pivot.Center
                                 );

            itemTxtBg.SetStyle(UIBasicSprite.Type.Sliced);

            itemTxtBg.SetWH(330, 227);
            RgLabel descTxt = RgCreator.CreateText(
                                   itemTxtBg.tf,
                                   MultiLanguage.inst.Format(item.mdata.desc),
                                   -140,
                                   80f,
                                   itemTxtBg.Depth + 1,
                                   22,
                                   UIWidget.Pivot.TopLeft
                               );

            descTxt.SetColor(0xA16B49FF);
            descTxt.SetMaxWidth(300);
            descTxt.SpacingY = 10;
            // The drop text is shown as stored, without the MultiLanguage formatting applied to
            // the name and description.
            RgLabel dropTxt = RgCreator.CreateText(
                                    itemTxtBg.tf,
                                    item.mdata.drop,
                                    -155f,
                                    -90f,
                                    itemTxtBg.Depth + 1,
                                    16,
                                    UIWidget.Pivot.Left
                                );

            dropTxt.SetColor(0x75573BFF);
            RgSprite tCaptureBtn = RgCreator.CreateSprite(
                                       bg.tf,
                                       "internalNGUI/Atlas/Base/Base",
                                       "redBtn_bg",
                                       0,
                                       -155,
                                       bg.Depth + 1,
                UIWidget.Pivot.Center
                                   );

            // Sends nothing while the count is 0. Otherwise the request carries the item id of
            // mCurSellItems and the chosen count; any later refresh depends on whatever handles
            // the EVENT_ATTACK1 callback.
            tCaptureBtn.GetEventLis().onClick += (GameObject _go) => {
                if (this.mSellNum > 0)
                {
                    RgNetwork.SendHttp(UMain.mr, "items", "&key=a3&a=" + this.mCurSellItems.mdata.id + "&c=" + this.mSellNum, EventCallBack.EVENT_ATTACK1);
                }
            };

            RgLabel tCaptureTxt = RgCreator.CreateText(
                                      tCaptureBtn.tf,
                                      "出售",
                                      0f,
                                      0f,
                                      tCaptureBtn.Depth + 1,
                                      25
                                  );
            tCaptureTxt.SetOutline(0xAC4451FF, 1, 1);
        }

        /// <summary>
        /// Press starts a stepping task in the listener's direction and keeps its handle. Release
        /// stops that task if one is held and clears the field.
        /// </summary>
        public void PutItem(GameObject _go, bool isPressed)
        {
            int perNum = (int)RgView.GetListener(_go).parameter;

            if (isPressed)
            {
                // The new handle overwrites mNumTask, and only the handle held at release is
                // stopped.
                this.mNumTask = TaskManager.inst.RunSimpleTask(this.PutLotItem(perNum));
            }
            else if (this.mNumTask != null)
            {
                TaskManager.inst.StopTask(this.mNumTask);
                this.mNumTask = null;
            }
        }

        /// <summary>
        /// Steps the sell count by perNum once at once and then every 0.1 s until a bound is hit.
        /// For example, with mAllNum = 3 and plus held, the count goes 1, 2, 3 and the loop ends by
        /// itself. Minus stops at 0 the same way.
        /// </summary>
        private IEnumerator PutLotItem(int perNum)
        {
            while (perNum == 1 && this.mSellNum < this.mAllNum || perNum == -1 && this.mSellNum > 0)
            {
                this.mSellNum += perNum;
                this.mSellNumTxt.Text = this.mSellNum.ToString();

                // Total = count times unit price; 4 items at 10 shows 40.
                this.mSellTxt.Text = "总售价:" + this.mSellNum * this.mPerPrice;
                // The label width changes with its text, so the coin and label are re-centred
                // after every step using the same rule as in ShowSell.
                this.mSellGold.SetPos(this.mSellTxt.Width / 2f + 2, 2);
                this.mSellTxt.SetPos(-this.mSellGold.Width / 2f - 1, -25);
                yield return new _Wait(0.1f);
            }
        }

        /// <summary>
        /// Builds the upgrade popup for the current tab. It reads the tab's requirement string,
        /// counts how many of each required item the bag holds, and then builds either a confirm
        /// popup when every requirement is met or a shortfall popup with a gem cost.
        /// </summary>
        public void ExpendBag(GameObject _go)
        {
            this.mLessIdatas.Clear();
            this.mCanExpend = true;
            // needs stays null only on the early-return paths, so the loop below always receives a
            // split array.
            string[] needs = null;
            // Type 1 reads u1 and any other type reads u2. An empty or null string shows a prompt
            // and returns before any popup is built.
            if (this.mCurShowtype == 1)
            {
                if (!string.IsNullOrEmpty(Dt.inst.dBag.u1))
                {
                    needs = Dt.inst.dBag.u1.Split(new char[] { ';' });
                }
                else
                {
                    UWinTool.ShowTextPrompt(this.mRt, "资源仓库已升至满级", 10);
                    return;
                }
            }
            else if (!string.IsNullOrEmpty(Dt.inst.dBag.u2))
            {
                needs = Dt.inst.dBag.u2.Split(new char[] { ';' });
            }
            else
            {
                UWinTool.ShowTextPrompt(this.mRt, "道具仓库已升至满级", 10);
                return;
            }

            // Each requirement is "id,count". For "101,5;102,3" this yields two entries. The held
            // count sums every bag entry with that id, so stacks of 2 and 3 of item 101 give had =
            // 5.
            for (int i = 0; i < needs.Length; i++)
            {
                string[] idAndNum = needs[i].Split(new char[] { ',' });
                int id = UtilG.ConvertToInt32(idAndNum[0]);
                int num = UtilG.ConvertToInt32(idAndNum[1]);

                int had = 0;
                for (int j = 0; j < Dt.inst.dBag.ts.Count; j++)
                {
                    if (Dt.inst.dBag.ts[j].i == id)
                    {
                        had += Dt.inst.dBag.ts[j].n;
                    }
                }
                // A single short requirement clears mCanExpend, but the loop still collects every
                // requirement so the popup can show them all.
                if (had < num)
                {
                    this.mCanExpend = false;
                }
                this.mLessIdatas.Add(new BagItems(id, had, num));
            }

            // The old popup is destroyed before either branch builds a new one, so repeated clicks
            // replace it.
            this.mBuyCont = UtilG.Destory(this.mBuyCont);
            if (this.mCanExpend)
            {
                this.mBuyCont = RgCreator.CreateContainer(
                                    this.mWinCont,
                                    "BuyCont",
                                    28,
                                    100,
                                    20
                                );

                // Placed three above the list's panel depth so the popup draws over the grid.
                this.mBuyCont.SetPanel().depth = this.mListMask.parent.SetPanel().depth + 3;

                UtilUI.WinScaleEffect2(null, this.mBuyCont);

                UtilUI.CreateCoverLayer(this.mBuyCont, 255, 0.5f);

                RgTexture bg = RgCreator.CreateTexture(
                                   this.mBuyCont,
                                   "externalNGUI/Textures/jxl_girlbg",
                                   "jxl_girlbg",
                                   12f,
                                   0,
                                   1,
                                   UIWidget.Pivot.Center,
                                   false);

                RgSprite borBg = RgCreator.CreateSprite(
                                     bg.tf,
                                     "internalNGUI/Atlas/Base2/Base2",
                                     "jxl_ybg",
                                     -12,
                                     5,
                                     bg.Depth + 1,
                    UIWidget.Pivot.Center
                                 );

                borBg.SetStyle(UIBasicSprite.Type.Sliced);

                borBg.SetWH(710, 220);
                RgSprite bgClose = RgCreator.CreateSprite(
                                       bg.tf,
                                       "internalNGUI/Atlas/Base4/Base4",
                                       "maintip_close",
                                       365,
                                       162,
                                       bg.Depth + 1,
                    UIWidget.Pivot.Center
                                   );

                bgClose.GetEventLis().onClick += (GameObject go) => {
                    this.mBuyCont = UtilG.Destory(this.mBuyCont);

                    UMain.mr.newBoard.CantInputForUI();

                };

                RgSprite bgTop = RgCreator.CreateSprite(
                                     bg.tf,
                                     "internalNGUI/Atlas/Base4/Base4",
                                     "maintip_top",
                                     -12,
                                     170,
                                     bg.Depth + 1,
                UIWidget.Pivot.Center
                                 );

                RgLabel topText = RgCreator.CreateText(
                                      bgTop.tf,
                                      "仓库扩充",
                                      0f,
                                      0f,
                                      bgTop.Depth + 1,
                                      25
                                  );

                topText.SetColor(0x1A78C0FF);
                // Confirm branch: one slot per requirement. Every requirement is met here, so all
                // counts use the normal outline colour.
                for (int j = 0; j < needs.Length; j++)
                {

                    // Slots are 160 apart and centred on 0. With three requirements, (3 - 1) * -80
                    // + j * 160 gives -160, 0 and 160.
                    RgSprite consumeItemBg = RgCreator.CreateSprite(
                                                 this.mBuyCont,
                                                 "internalNGUI/Atlas/Base2/Base2",
                                                 "jxl_d",
                                                 (needs.Length - 1) * -80 + j * 160,
                                                 -10, bg.Depth + 2,
                        UIWidget.Pivot.Center
                                             );
                    // The row is copied into a fresh local each iteration, so each slot's click
                    // handler shows its own item rather than the last one.
                    CONFIG_ITEM itemData = this.mLessIdatas[j].mdata;
                    consumeItemBg.GetEventLis(false).onClick += (GameObject go) => { UWinTool.CreatItemInfo(this.mBuyCont, itemData.name, itemData.drop, true, -270); };
                    RgSprite RItem = RgCreator.CreateSprite(
                                         consumeItemBg.tf,
                                         "externalNGUI/Atlas/Item/Item",
                                         this.mLessIdatas[j].mdata.icon,
                                         0,
                                         0,
                                         consumeItemBg.Depth + 1,
                        UIWidget.Pivot.Center
                                     );

                    RItem.SetWH(80, 80);
                    RgLabel consumeItemText = RgCreator.CreateText(
                                                  consumeItemBg.tf,
                                                  this.mLessIdatas[j].mnum + "/" + this.mLessIdatas[j].mneed,
                                                  0,
                                                  -70,
                                                  consumeItemBg.Depth + 1,
                                30
                                              );

                    consumeItemText.SetOutline(0x1B71ABFF, 1, 1);
                }
                RgLabel buyText = RgCreator.CreateText(
                                      this.mBuyCont,
                                      "扩充仓库需要以下道具",
                                      0f,
                                      80,
                                      bg.Depth + 1,
                        33,
                                      UIWidget.Pivot.Center,
                                      true
                                  );

                buyText.SetColor(0x1A78C0FF);

                RgSprite tCaptureBtn = RgCreator.CreateSprite(
                                           this.mBuyCont,
                                           "internalNGUI/Atlas/Base/Base",
                                           "blueBtn_bg",
                                           0,
            -150,
                                           bg.Depth + 2,
                UIWidget.Pivot.Center
                                       );

                tCaptureBtn.SetStyle(UIBasicSprite.Type.Sliced);

                tCaptureBtn.SetWH(180, 57);

                RgLabel tCaptureTxt = RgCreator.CreateText(
                                          tCaptureBtn.tf,
                                          "确定",
                                          0f,
                                          0f,
                                          tCaptureBtn.Depth + 1,
                                          25
                                      );

                tCaptureTxt.SetOutline(0x1B71ABFF, 1, 1);

                // Sends the upgrade request for the current tab without the gem flag. The popup
                // stays open until something calls ExpendRefresh.
                tCaptureBtn.GetEventLis().onClick += (GameObject go) => {

                    RgNetwork.SendHttp(UMain.mr, "action", "&key=h8&a=" + this.mCurShowtype, EventCallBack.NONE);
                };

            }
            else
            {
                // Shortfall branch: same frame as the confirm popup, with short counts in red and
                // a button priced in gems.
                this.mBuyCont = RgCreator.CreateContainer(
                                    this.mWinCont,
                                    "BuyCont",
                                    28,
                                    100,
                                    20
                                );

                this.mBuyCont.SetPanel().depth = this.mListMask.parent.SetPanel().depth + 3;

                UtilUI.WinScaleEffect2(null, this.mBuyCont);

                UtilUI.CreateCoverLayer(this.mBuyCont, 255, 0.5f);

                RgTexture bg = RgCreator.CreateTexture(
                                   this.mBuyCont,
                                   "externalNGUI/Textures/jxl_girlbg",
                                   "jxl_girlbg",
                                   12f,
                                   0,
                                   1,
                                   UIWidget.Pivot.Center,
                                   false
                               );

                RgSprite borBg = RgCreator.CreateSprite(
                                     bg.tf,
                                     "internalNGUI/Atlas/Base2/Base2",
                                     "jxl_ybg",
                                     -12,
                                     5,
                                     bg.Depth + 1,
                    UIWidget.Pivot.Center
                                 );

                borBg.SetStyle(UIBasicSprite.Type.Sliced);

                borBg.SetWH(710, 220);
                RgSprite bgClose = RgCreator.CreateSprite(
                                       bg.tf,
                                       "internalNGUI/Atlas/Base4/Base4",
                                       "maintip_close",
                                       365,
                                       162,
                                       bg.Depth + 1,
                    UIWidget.Pivot.Center
                                   );

                bgClose.GetEventLis().onClick += (GameObject go) => {

                    this.mBuyCont = UtilG.Destory(this.mBuyCont);
                    UMain.mr.newBoard.CantInputForUI();

                };

                RgSprite bgTop = RgCreator.CreateSprite(
                                     bg.tf,
                                     "internalNGUI/Atlas/Base4/Base4",
                                     "maintip_top",
                                     -12,
                                     170,
                                     bg.Depth + 1,
                UIWidget.Pivot.Center
                                 );

                RgLabel topText = RgCreator.CreateText(
                                      bgTop.tf,
                                      "缺少材料",
                                      0f,
                                      0f,
                                      bgTop.Depth + 1,
                                      25
                                  );

                topText.SetColor(0x1A78C0FF);

                RgLabel buyText = RgCreator.CreateText(
                                      this.mBuyCont,
                                      "使用水晶补足所有物品",
                                      0f,
                                      80,
                                      bg.Depth + 1,
                        33,
                                      UIWidget.Pivot.Center,
                                      true
                                  );

                buyText.SetColor(0x1A78C0FF);

                // count and countx track the same values as the list size and j, so the slots are
                // centred exactly as in the confirm branch.
                int count = this.mLessIdatas.Count;
                int countx = 0;
                float needGem = 0;
                for (int j = 0; j < this.mLessIdatas.Count; j++)
                {

                    RgSprite consumeItemBg = RgCreator.CreateSprite(
                                                 this.mBuyCont,
                                                 "internalNGUI/Atlas/Base2/Base2",
                                                 "jxl_d",
                                                 (count - 1) * -80 + countx * 160,
                                                 -10, bg.Depth + 2,
                        UIWidget.Pivot.Center
                                             );

                    CONFIG_ITEM itemData = this.mLessIdatas[j].mdata;
                    consumeItemBg.GetEventLis(false).onClick += (GameObject go) => { UWinTool.CreatItemInfo(this.mBuyCont, itemData.name, itemData.drop, true, -270); };

                    RgSprite RItem = RgCreator.CreateSprite(
                                         consumeItemBg.tf,
                                         "externalNGUI/Atlas/Item/Item",
                                         this.mLessIdatas[j].mdata.icon,
                                         0,
                                         0,
                                         consumeItemBg.Depth + 1,
                        UIWidget.Pivot.Center
                                     );

                    RItem.SetWH(80, 80);
                    RgLabel consumeItemText = RgCreator.CreateText(
                                                  consumeItemBg.tf,
                                                  this.mLessIdatas[j].mnum + "/" + this.mLessIdatas[j].mneed,
                                                  0,
                                                  -70,
                                                  consumeItemBg.Depth + 1,
                                30
                                              );
                    // Short requirements get a red outline so the missing items stand out.
                    if (this.mLessIdatas[j].mnum < this.mLessIdatas[j].mneed)
                    {
                        consumeItemText.SetOutline(Color.red, 1, 1);
                    }
                    else
                    {
                        consumeItemText.SetOutline(0x1B71ABFF, 1, 1);
                    }
                    // Cost adds each short item's gold value times its missing count. For gold 3,
                    // need 5 and had 2, this adds 3 * 3 = 9.
                    if (mLessIdatas[j].mneed > mLessIdatas[j].mnum)
                    {
                        needGem += this.mLessIdatas[j].mdata.gold * (mLessIdatas[j].mneed - mLessIdatas[j].mnum);
                    }
                    countx++;
                }

                // Rounded up before display. A total of 7.5 becomes 8, and the float then prints
                // as a whole number on the button.
                needGem = Mathf.CeilToInt(needGem);
                var hasMarket = false;
                // Scans every built building on the board. hasMarket becomes true if any
                // building's mId equals the constant, and the loop does not stop early.
                foreach (var v in UMain.mr.newBoard.mDicHadBuild)
                {
                    if (v.Value.mId == 300011)
                    {
                        hasMarket = true;
                    }
                }
                RgSprite tCaptureBtn;
                // When the market button is shown, the confirm button moves right to x = 170,
                // leaving room for it on the left.
                if (hasMarket)
                {
                    tCaptureBtn = RgCreator.CreateSprite(
                                      this.mBuyCont,
                                      "internalNGUI/Atlas/Base/Base",
                                      "blueBtn_bg",
                                      170f,
                                      -150,
                                      bg.Depth + 2,
                    UIWidget.Pivot.Center
                                  );

                }
                else
                {
                    tCaptureBtn = RgCreator.CreateSprite(
                                      this.mBuyCont,
                                      "internalNGUI/Atlas/Base/Base",
                                      "blueBtn_bg",
                                      0,
                                      -150,
                                      bg.Depth + 2,
                    UIWidget.Pivot.Center
                                  );

                }
                tCaptureBtn.SetStyle(UIBasicSprite.Type.Sliced);
                tCaptureBtn.SetWH(180, 57);

                RgSprite iconSprite = RgCreator.CreateSprite(
                                          tCaptureBtn.tf,
                                          "externalNGUI/Atlas/Item/Item",
                                          "gold",
                                          -80f,
                                          0,
                                          tCaptureBtn.Depth + 1,
                                          UIWidget.Pivot.Left
                                      );
                iconSprite.SetWH(40, 40);
                // The label is a child of the icon and starts one icon width to its right, so the
                // icon and text read as one line.
                RgLabel tCaptureTxt = RgCreator.CreateText(
                                          iconSprite.tf,
                                          "×" + needGem.ToString() + "确定",
                                          iconSprite.Width,
                                          0,
                                          tCaptureBtn.Depth + 1,
                                          25,
                                          UIWidget.Pivot.Left
                                      );

                tCaptureTxt.SetOutline(0x1B71ABFF, 1, 1);

                // Centres the icon and text together. With an icon 40 wide and text 100 wide, the
                // icon's left edge goes to -70, so the pair spans -70 to 70.
                iconSprite.SetPos(-(iconSprite.Width + tCaptureTxt.Width) / 2f, 0);
                tCaptureBtn.GetEventLis().onClick += (GameObject go) => {

                    // mCanExpend is read when the button is clicked, not when the popup was built.
                    // The gem path requires a gem balance that covers the cost. The "&c=1" flag
                    // asks for the shortfall to be paid in gems.
                    if (this.mCanExpend)
                    {
                        RgNetwork.SendHttp(UMain.mr, "action", "&key=h8&a=" + this.mCurShowtype, EventCallBack.NONE);
                    }
                    else if (Dt.inst.dCub.g >= needGem)
                    {
                        // The balance is checked against needGem as captured when the popup was
                        // built, the same figure shown on the button.
                        RgNetwork.SendHttp(UMain.mr, "action", "&key=h8&a=" + this.mCurShowtype + "&c=1", EventCallBack.NONE);
                    }
                    else
                    {
                        UWinTool.ShowTextPrompt(UMain.mr, "钻石不足", 10);
                    }
                };

                // The market shortcut appears only when the building scan found a match.
                if (hasMarket)
                {
                    RgSprite jumpCaptureBtn = RgCreator.CreateSprite(
                                                  this.mBuyCont,
                                                  "internalNGUI/Atlas/Base/Base",
                                                  "redBtn_bg",
                                                  -170f,
                                                  -150,
                                                  bg.Depth + 1,
                        UIWidget.Pivot.Center
                                              );

                    jumpCaptureBtn.SetStyle(UIBasicSprite.Type.Sliced);

                    jumpCaptureBtn.SetWH(180, 57);
                    RgLabel jumpCaptureTxt = RgCreator.CreateText(
                                                 jumpCaptureBtn.tf,
                                                 "逛逛市场",
                                                 0,
                                                 0,
                                                 jumpCaptureBtn.Depth + 1,
                                                 25
                                             );

                    jumpCaptureTxt.SetOutline(0xAC4451FF, 1, 1);
                    // Closes the whole bag window before sending the request, so nothing in this
                    // window remains to receive its result.
                    jumpCaptureBtn.GetEventLis().onClick += (GameObject go) => {
                        CloseWin(null);
                        RgNetwork.SendHttp(UMain.mr, "poster", string.Empty, EventCallBack.NONE);
                    };
                }
            }
        }

        /// <summary>
        /// Rebuilds the current tab (type 1 as resources, anything else as items) so the grid shows
        /// the new bag state, then removes the upgrade popup and calls CantInputForUI as every
        /// popup close does.
        /// </summary>
        public void ExpendRefresh()
        {
            if (this.mCurShowtype == 1)
            {
                this.ShowRes();
            }
            else
            {
                this.ShowItem();
            }

            this.mBuyCont = UtilG.Destory(this.mBuyCont);

            UMain.mr.newBoard.CantInputForUI();

        }

        /// <summary>
        /// Updates the home gold display if that window exists, rebuilds the current tab from the
        /// bag, and then destroys the sell popup. The popup goes last, after ShowList has already
        /// replaced the list container it was layered over.
        /// </summary>
        public void SellRefresh()
        {
            if (this.mRt.uHomeInfo != null)
            {
                this.mRt.uHomeInfo.UpdateGold();
            }
            if (this.mCurShowtype == 1)
            {
                this.ShowRes();
            }
            else
            {
                this.ShowItem();
            }

            this.mSellCont = UtilG.Destory(this.mSellCont);

            UMain.mr.newBoard.CantInputForUI();
        }

        public override void Dispose()
        {
            base.Dispose();
        }

        /// <summary>
        /// Order of teardown: dispose, let the base class close the window, and only then have the
        /// root drop its reference to this window.
        /// </summary>
        public override void CloseWin(GameObject _go = null)
        {
            this.Dispose();
            base.CloseWin(_go);

            UMain.mr.RemoveWinBagNew();
        }
    }
}
