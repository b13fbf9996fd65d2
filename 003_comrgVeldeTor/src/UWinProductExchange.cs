/*
 * Builds and runs an NPC trading window in five modes chosen by mNpcType: haggling over an item
 * the NPC sells or buys, recommending an item for a need, delivering an order, and funding with
 * one chosen item. Init calls AddStatic, which builds the shared frame and then AddItem; AddItem's
 * switch reads the matching Dt.inst record, calls one layout builder, and then AddNpc places the
 * NPC, its patience hearts and the mode's extra widgets. Button handlers act only while mCanPress
 * is true and clear it. They then either send an "action" HTTP request carrying mNpcBid, or play a
 * talk line whose follow-up sends one or fades the window. The Update methods take the later
 * state: they redraw hearts from mProwerValue, pick talk lines, and may end in ShadeSlow, which
 * fades the widgets and calls CloseWin. mNpcType must be set before Init, and fields such as
 * mCostPercent, mCurNeedItemIndex and Dt.inst.npcPricers carry state between builders, handlers
 * and replies.
 */
namespace com.rg.VeldeTor
{
	using System;
	using System.Collections;
	using System.Collections.Generic;
	using System.Globalization;
	using UnityEngine;
	using obdelin;

	/// <summary>
	/// One instance serves one NPC exchange; ChangeToBuy can switch it from Need to Buy mode in
	/// place, keeping the NPC and hearts that AddNpc built.
	/// </summary>
	public class UWinProductExchange : UWin
	{
		/// <summary>
		/// Root passed to Init; owner of HTTP requests and prompts, source of newBoard in AddNpc,
		/// and told of the window's removal in CloseWin.
		/// </summary>
		UMain mRt;
        /// <summary>
        /// Root container for every widget of the window; AddStatic and CloseWin destroy it to drop
        /// the whole layout at once.
        /// </summary>
        public RgContainer mCont;
        /// <summary>
        /// Main panel background that layout rows are parented to; BuyGoods swaps in a fresh one
        /// before laying out.
        /// </summary>
        RgTexture mCaseBg; 
		RgContainer mItemCont;
        RgSprite mNpc;
		RgSprite mMouth;
        public RgSprite mEye;
        ITask[] mEyeTask;

		/// <summary>
		/// Chooses the layout in AddItem and the widgets in AddNpc, so it must be set before Init;
		/// ChangeToBuy overwrites it.
		/// </summary>
		public NpcExchangeType mNpcType;
		private int mLevel;

        /// <summary>
        /// Item being traded in Buy, Sell and Need modes; Order and Fund leave it as it was, and
        /// AddNpc reads its icon only outside those two modes.
        /// </summary>
        public obdelin.CONFIG_ITEM mItemData;

		/// <summary>
		/// Current price in whole units, derived as mCostPercent * base price / 100 with integer
		/// division; it starts at the base price floored at 1.
		/// </summary>
		int mCostNum;
		/// <summary>
		/// Copied from the current record's a field on build and on each reply; every 30 points is
		/// one heart.
		/// </summary>
		float mProwerValue;
		RgSprite mPower;

		bool mIsCanAccept;
		RgLabel mWinName;

		RgSprite mCurItem;

        public char[] mMessageArray;
        RgLabel mTalkMsg;
		int mIndex;
        public IEnumerator mRun;

        private int mActorID;
		/// <summary>
		/// Id of the current NPC record; sent as the a parameter of every request and matched
		/// against the first field of mEvtNpcStr entries in AddNpc.
		/// </summary>
		private int mNpcBid;
		/// <summary>
		/// Parsed from the seller table's atknum; the fund success rate adds the chosen item's
		/// value to it.
		/// </summary>
		private float mNpcValue;
		/// <summary>
		/// Sum of mNpcValue and the selected fund item's value; divided by dNpcfund.a to give the
		/// shown success percentage.
		/// </summary>
		private float mSelfValue;

		CONFIG_NPCSELLER mNpcSellerData;
		CONFIG_BUSSINESS mBusinessData;
		string[] mBrowStr;

        public string mStr = string.Empty;

        public Dictionary<int, int> mFleesDic = new Dictionary<int, int>();
        int mCurFeelID = -1;
		float mTime;

		/// <summary>
		/// One candidate in the Need grid; itemIndex matches its position in mNeedItemList and the
		/// listener parameter of its tile.
		/// </summary>
		public class NeedItem
		{
			public int itemIndex;
			public CONFIG_ITEM itemData;
			public int itemNum;
		}

		/// <summary>
		/// One order row; needNum and allNum come from the entry's n and m fields, and a row counts
		/// toward delivery when allNum is at least needNum.
		/// </summary>
		public class OrderItem
		{
			public int itemIndex;
			public CONFIG_ITEM itemData;
			public int needNum;
			public int allNum;
		}

		/// <summary>
		/// One fund candidate; itemValue is the item's atknum, and mSelectBg is the highlight shown
		/// on the selected tile.
		/// </summary>
		public class FundItem
		{
			public int itemIndex;
			public CONFIG_ITEM itemData;
			public int itemNum;
			public float itemValue;

			public RgSprite mSelectBg;
		}

		public List<NeedItem> mNeedItemList = new List<NeedItem>();
		public List<OrderItem> mOrderItemList = new List<OrderItem>();
		public List<FundItem> mFundItemList = new List<FundItem>();

		public RgContainer mMask;
		public UIScrollView scrollView;
		/// <summary>
		/// Selected tile index shared by the Need, Order and Fund layouts; it starts at 0, so the
		/// first entry is used if the player clicks none.
		/// </summary>
		public int mCurNeedItemIndex = 0;
		public RgLabel mFundPercent;
		public RgTexture mNeedBg;

        /// <summary>
        /// Offered price as a percent of the base price, 100 on a new window; the price buttons
        /// keep it at or below 500, it is sent as the c parameter of m1 and m2 requests, and the
        /// replies compare it with minp and maxp.
        /// </summary>
        int mCostPercent = 100;

        /// <summary>
        /// Buy-layout widgets kept as fields so UpPrice and DownPrice can refresh the percent, the
        /// price text and the icon beside it.
        /// </summary>
        RgLabel tPercent;
        RgLabel tBuyTxt;
        RgSprite tCostIcon;
        /// <summary>
        /// Overlay sprites stacked over the item in Need mode; each wrong recommendation or a
        /// switch to Buy removes the last one.
        /// </summary>
        List<RgSprite> mMskList = new List<RgSprite>();

        /// <summary>
        /// Set by either Fund button; after that, tile clicks no longer change the selection that
        /// AcceptFund sends.
        /// </summary>
        bool mIsFundOver;

		public UWinProductExchange()
		{
		}

		/// <summary>
		/// mRt must be stored before AddStatic, because AddNpc reaches mRt.newBoard during the
		/// build; RegisterUpdate hooks TalkUpdate until CloseWin unregisters it.
		/// </summary>
		public override void Init(UMain _rt)
		{
			base.Init(_rt);
            mRt = _rt;
			AddStatic();
            RegisterUpdate(TalkUpdate);
        }

        /// <summary>
        /// Starts false; the action buttons and price steps act only while it is true, and each
        /// action handler clears it at once so a repeated click does nothing.
        /// </summary>
        public bool mCanPress = false;

		/// <summary>
		/// Destroys any earlier mCont first so a rebuild starts clean, then builds the frame, title
		/// and mode layout; npcPricers is cleared last so UpdateBuy, UpdateSell and CloseWin see
		/// null until a new value is set after this window opened.
		/// </summary>
		public void AddStatic()
        {
            mCont = UtilG.Destory(mCont);
            mCont = RgCreator.CreateContainer(this, "mCont", 0, 0);
            mCont.SetPanel().depth = 25;
            UtilUI.CreateCoverLayer(mCont, 0xFF, 0.5f);

            mCaseBg = RgCreator.CreateTexture(mCont, "externalNGUI/Textures/pro_exchange01", "pro_exchange01", 250, -26, 3, UIWidget.Pivot.Center, false);

            mWinName = RgCreator.CreateText(mCaseBg.tf, string.Empty, 0, 245, mCaseBg.Depth + 1, 28, UIWidget.Pivot.Center);
            mWinName.SetOutline(0x1D7D95FF, 2, 2);

            AddItem();
            AddNpc();

            Dt.inst.npcPricers = null;
		}
        /// <summary>
        /// Reads the record for mNpcType, stores its id in mNpcBid and, for Buy, Sell and Need, the
        /// item it names. It loads the mode's opening row from the business table into
        /// mBusinessData for AddNpc to show, then builds the layout. Order and Fund name no single
        /// item, so mItemData is left untouched; an unmatched type builds nothing.
        /// </summary>
        void AddItem()
        {
            switch (mNpcType)
            {
                case NpcExchangeType.Buy:
                    mNpcBid = Dt.inst.dNpcbuy.id;
                    mItemData = TableMgr.inst.GetItemData(Dt.inst.dNpcbuy.iid);
                    mBusinessData = GetBusinessData(1);
                    BuyGoods();
                    break;
                case NpcExchangeType.Sell:
                    mNpcBid = Dt.inst.dNpcsell.id;
                    mItemData = TableMgr.inst.GetItemData(Dt.inst.dNpcsell.iid);
                    mBusinessData = GetBusinessData(7);
                    SellGoods();
                    break;
                case NpcExchangeType.Need:
                    mNpcBid = Dt.inst.dNpcneed.id;
                    mItemData = TableMgr.inst.GetItemData(Dt.inst.dNpcneed.iid);
                    mBusinessData = GetBusinessData(14);
                    RecomendGood();
                    break;
                case NpcExchangeType.Order:
                    mNpcBid = Dt.inst.dNpcorder.id;
                    mBusinessData = GetBusinessData(18);
                    NpcOrder();
                    break;
                case NpcExchangeType.Fund:
                    mNpcBid = Dt.inst.dNpcfund.id;
                    mBusinessData = GetBusinessData(22);
                    NpcFund();
                    break;
                default:
                    break;
            }
        }

        /// <summary>
        /// Replaces mBusinessData with the business row for id and hands it to TalkOnUIMgr with
        /// _dele. The follow-up is not called here, so a request or fade passed as _dele starts
        /// only when TalkOnUIMgr invokes it.
        /// </summary>
        public void UpdataTalkInfo(int id, MDele.MCallback _dele = null)
        {
            mBusinessData = GetBusinessData(id);
            TalkOnUIMgr.inst.UpdateTalk(mBusinessData, _dele);
        }

        /// <summary>
        /// Item frame and heart column made by AddNpc, kept so ShadeSlow can fade them; tPowerBg
        /// stays null in Order and Fund, itemBg in Order, and ShadeSlow checks both.
        /// </summary>
        RgSprite itemBg;
        RgSprite tPowerBg;

        /// <summary>
        /// Runs after the layout builder, so it relies on mProwerValue, mItemData and, in Fund
        /// mode, mFundItemList already being filled.
        /// </summary>
        void AddNpc()
        {
            int npcId = 0;
            // Each mEvtNpcStr entry holds a record id and an NPC id separated by a comma; the
            // first entry whose id equals mNpcBid gives npcId, so "12,305" with mNpcBid 12 gives
            // 305. With no match, npcId stays 0 and that id is looked up.
            foreach (string item in mRt.newBoard.mEvtNpcStr)
            {
                if (int.Parse(item.Split(',')[0]) == mNpcBid)
                {
                    npcId = int.Parse(item.Split(',')[1]);
                    break;
                }
            }

            mNpcSellerData = TableMgr.inst.GetNpcSellerData(npcId);

            // Invariant culture makes a value such as "1.5" parse the same whatever the device
            // locale.
            mNpcValue = float.Parse(mNpcSellerData.atknum, CultureInfo.InvariantCulture);

            mBrowStr = mNpcSellerData.brows.Split(',');

            mTime = Time.time;

            // Positions the talk elements for this seller before UpdateTalk shows the opening row
            // that AddItem loaded.
            TalkOnUIMgr.inst.MoveTalkTxt(mCont, mNpcSellerData);
            TalkOnUIMgr.inst.UpdateTalk(mBusinessData);
            // Buy, Sell and Need get the item frame and three hearts; Order and Fund skip them.
            if (mNpcType != NpcExchangeType.Order && mNpcType != NpcExchangeType.Fund)
            {
                // Depth 10 above the NPC sprite keeps the item frame drawn over it.
                itemBg = RgCreator.CreateSprite(mCont, "internalNGUI/Atlas/Base4/Base4", "pro_04", -80, 100, TalkOnUIMgr.inst.mNpc.Depth + 10, UIWidget.Pivot.Center);
                mCurItem = RgCreator.CreateSprite(itemBg.tf, "externalNGUI/Atlas/Item/Item", mItemData.icon, 0, 0, itemBg.Depth + 1, UIWidget.Pivot.Center);

                tPowerBg = RgCreator.CreateSprite(mCont, "internalNGUI/Atlas/Base4/Base4", "pro_17", -500, 60, TalkOnUIMgr.inst.mNpc.Depth + 1, UIWidget.Pivot.Center);

                // Cleared first so indices 0 to 2 match the three sprites made next, top to bottom
                // at y 60, 0 and -60.
                mHeartList.Clear();
                for (int j = 0; j < 3; j++)
                {
                    RgSprite mheart = RgCreator.CreateSprite(tPowerBg.tf, "internalNGUI/Atlas/Base4/Base4", "pro_18", 0, 60 - 60 * j, tPowerBg.Depth + 1, UIWidget.Pivot.Center);
                    mHeartList.Add(mheart);
                }
                #region 通用版

                // Patience is shown as three hearts, one per 30 points. Integer division drops the
                // remainder, so 75 gives 2 full hearts and fades 3 - 2 = 1. A value of 90 to 119
                // gives 3 and fades none. From 120 the count goes negative and HeartInfo fades
                // nothing.
                int heartNum = UtilG.ConvertToInt32(mProwerValue) / 30;
                HeartInfo(3 - heartNum);

                #endregion
                // Takes the absolute value of the first field of mOffsetStr, so the NPC shifts
                // left by that amount whatever its sign: "-40,..." and "40,..." both move it 40
                // units left.
                float offsetXNpc = float.Parse(TalkOnUIMgr.inst.mOffsetStr.Split(',')[0], CultureInfo.InvariantCulture);
                if (offsetXNpc < 0)
                {
                    offsetXNpc = offsetXNpc * -1;
                }
                TalkOnUIMgr.inst.mNpc.X -= offsetXNpc;

            }

            // Fund mode shows a success rate instead of hearts. Example: mNpcValue 30 plus a first
            // item value of 20 gives 50, and with dNpcfund.a at 200 the label reads 25%.
            if (mNpcType == NpcExchangeType.Fund)
            {
                itemBg = RgCreator.CreateSprite(mCont, "internalNGUI/Atlas/Base4/Base4", "pro_04", -80, 100, TalkOnUIMgr.inst.mNpc.Depth + 1, UIWidget.Pivot.Center);
                RgLabel fundLabel = RgCreator.CreateText(itemBg.tf, "成功率", 0, 25, itemBg.Depth + 1, 30, UIWidget.Pivot.Center);
                fundLabel.SetColor(0x4F9BCBFF);

                // mCurNeedItemIndex is still 0 here, matching the tile NpcFund highlighted first.
                mSelfValue = mNpcValue + mFundItemList[mCurNeedItemIndex].itemValue;
                mFundPercent = RgCreator.CreateText(itemBg.tf, UtilG.ConvertToInt32(mSelfValue / Dt.inst.dNpcfund.a * 100f) + "%", 0, -20, itemBg.Depth + 1, 35, UIWidget.Pivot.Center);
                mFundPercent.SetColor(0xEE7844FF);

                float offsetXNpc = float.Parse(TalkOnUIMgr.inst.mOffsetStr.Split(',')[0], CultureInfo.InvariantCulture);
                if (offsetXNpc < 0)
                {
                    offsetXNpc = offsetXNpc * -1;
                }
                TalkOnUIMgr.inst.mNpc.X -= offsetXNpc;
            }

            // Three overlays stack on the item at rising depths; UpdateNeed and ChangeToBuy remove
            // them from the end of mMskList, so the topmost goes first.
            if (mNpcType == NpcExchangeType.Need)
            {
                for (int i = 0; i < 3; i++)
                {
                    RgSprite markSp = RgCreator.CreateSprite(mCurItem.tf, "internalNGUI/Atlas/Base4/Base4", "pro_07", 0, 0, mCurItem.Depth + i + 1, UIWidget.Pivot.Center);
                    markSp.SetScale(1.4f);
                    mMskList.Add(markSp);
                }
            }
        }

        /// <summary>
        /// Ticks TalkOnUIMgr on each update while the window is registered.
        /// </summary>
        void TalkUpdate()
        {
            TalkOnUIMgr.inst.Tick();
        }

        /// <summary>
        /// Fades the frame, talk background, NPC and, when present, the item frame and heart column
        /// to alpha 0 over 0.3 s. The window closes only when the case background's tween finishes,
        /// so widgets are not destroyed mid-fade. After closing, a set dShowSellTalk queues its
        /// talk group and is cleared, so that talk plays once.
        /// </summary>
        void ShadeSlow()
        {
            if (tPowerBg != null)
                tPowerBg.SetTweenTowardAlpha(0, 0.3f, UITweener.Style.Once);
            if (itemBg != null)
                itemBg.SetTweenTowardAlpha(0, 0.3f, UITweener.Style.Once);
            TalkOnUIMgr.inst.tTalkBg.SetTweenTowardAlpha(0, 0.3f, UITweener.Style.Once);
            mCaseBg.SetTweenTowardAlpha(0, 0.3f, UITweener.Style.Once);
            TalkOnUIMgr.inst.mNpc.SetTweenTowardAlpha(0, 0.3f, UITweener.Style.Once);
            // A second tween on mCaseBg supplies the handle whose onFinished runs the close.
            TweenColor tweenColorA = mCaseBg.SetTweenTowardAlpha(0, 0.3f, UITweener.Style.Once);
            EventDelegate.Add(tweenColorA.onFinished, () =>
            {
                CloseWin();
                if (Dt.inst.dShowSellTalk)
                {
                    TalkMgr.inst.AddTalkGroups(1805, -1, false);
                    Dt.inst.dShowSellTalk = false;
                }
            });
        }

		/// <summary>
		/// Builds the Buy layout: item card with stock badges and stars, a price row with percent
		/// buttons wired to DownPrice and UpPrice, and two buttons. ChangeToBuy also calls it, so
		/// it first destroys mMask and mNeedBg left by the Need layout and rebuilds mCaseBg and
		/// mWinName. mCaseBg is always set by AddStatic before this point, so every call gets a
		/// fresh background.
		/// </summary>
		void BuyGoods()
        {
            if (mMask != null)
                mMask = UtilG.Destory(mMask);
            if (mNeedBg != null)
                mNeedBg = UtilG.Destory(mNeedBg);
            if (mCaseBg != null)
            {
                mCaseBg = UtilG.Destory(mCaseBg);

                mCaseBg = RgCreator.CreateTexture(mCont, "externalNGUI/Textures/pro_exchange01", "pro_exchange01", 250, -26, 3, UIWidget.Pivot.Center, false);

                mWinName = RgCreator.CreateText(mCaseBg.tf, string.Empty, 0, 245, mCaseBg.Depth + 1, 28, UIWidget.Pivot.Center);
                mWinName.SetOutline(0x1D7D95FF, 2, 2);
            }
            mWinName.Text = MultiLanguage.inst.Format(mItemData.name);

            // AddNpc and UpdateBuy turn this value into hearts.
            mProwerValue = Dt.inst.dNpcbuy.a;
            RgSprite itemBg = RgCreator.CreateSprite(mCaseBg.tf, "internalNGUI/Atlas/Base4/Base4", "pro_01", 0, 120, mCaseBg.Depth + 1, UIWidget.Pivot.Center);
            RgLabel infoLabel = RgCreator.CreateText(itemBg.tf, "点击图片查看信息", 0, 80, itemBg.Depth + 2, 20, UIWidget.Pivot.Center);
            infoLabel.SetOutline(0x1D7D95FF, 1, 1);

            //库存数量
            if (Dt.inst.dNpcbuy.n == 0)
            {
                // With n at zero a badge is drawn here; further down the right button is
                // relabelled, and SureToBuy sends no bid.
                RgSprite notsellSp = RgCreator.CreateSprite(itemBg.tf, "internalNGUI/Atlas/Base5/Base5", "no_item", -157, 57, itemBg.Depth + 1, UIWidget.Pivot.Center);
            }

            // f picks a badge: 1 and 2 draw different sprites at the same spot, and other values
            // draw none.
            if (Dt.inst.dNpcbuy.f == 1)
            {
                RgSprite buySp = RgCreator.CreateSprite(itemBg.tf, "internalNGUI/Atlas/Base4/Base4", "pro_14", 130, 25, itemBg.Depth + 1, UIWidget.Pivot.Center);
            }
            else if (Dt.inst.dNpcbuy.f == 2)
            {
                RgSprite payUpSp = RgCreator.CreateSprite(itemBg.tf, "internalNGUI/Atlas/Base4/Base4", "pro_05", 130, 25, itemBg.Depth + 1, UIWidget.Pivot.Center);
            }

            RgSprite iconSp = RgCreator.CreateSprite(itemBg.tf, "externalNGUI/Atlas/Item/Item", mItemData.icon, -10, 20, itemBg.Depth + 1, UIWidget.Pivot.Center);
            iconSp.SetTweenPos(0, 5, 1, UITweener.Style.PingPong);
            // Tapping the icon opens the item info dialog, with n passed as text.
            iconSp.GetEventLis(true, false, true).onClick += (go) =>
            {
                UWinTool.ConfirmWinForItem(UMain.mr, MultiLanguage.inst.Format(mItemData.name), mItemData, null, false, Dt.inst.dNpcbuy.n.ToString() + "");
            };

            // 显示星级
            for (int i = 0; i < 6; i++)// 星级
            {
                // Six slots are drawn and the first int.Parse(star) of them lit: star "3" lights
                // slots 0 to 2, and any value of 6 or more lights all six.
                RgSprite starBg = RgCreator.CreateSprite(itemBg.tf, "internalNGUI/Atlas/Base4/Base4", "dorm_45", -160 + i * 38, -75, itemBg.Depth + 1, UIWidget.Pivot.Center);
                starBg.SetScale(0.9f);
                RgSprite sp1 = RgCreator.CreateSprite(starBg.tf, "internalNGUI/Atlas/Base4/Base4", "dorm_44", 0, 0, starBg.Depth + 1, UIWidget.Pivot.Center);
                sp1.active = false;
                if (i < (int.Parse(mItemData.star)))
                {
                    sp1.active = true;
                }
            }

            RgLabel haveLabel = RgCreator.CreateText(itemBg.tf, "库存:", 90, -75, itemBg.Depth + 1, 24, UIWidget.Pivot.Center);
            haveLabel.SetColor(0x66483DFF);
            RgLabel numLabel = RgCreator.CreateText(haveLabel.tf, Dt.inst.dNpcbuy.n.ToString(), 35, 0, haveLabel.Depth + 1, 24, UIWidget.Pivot.Left);
            numLabel.SetOutline(0x1D7D95FF, 2, 2);

            RgSprite itemBg2 = RgCreator.CreateSprite(mCaseBg.tf, "internalNGUI/Atlas/Base4/Base4", "pro_02", 0, -48, mCaseBg.Depth + 1, UIWidget.Pivot.Center);
            // The floor of 1 keeps the first shown price above 0; mCostPercent keeps its current
            // value, 100 on a new window.
            mCostNum = Mathf.Max(Dt.inst.dNpcbuy.p, 1);
            string curStr = "出售价格：" + mCostNum;
            tBuyTxt = RgCreator.CreateText(itemBg2.tf, curStr, -100, 35, itemBg2.Depth + 1, 24, UIWidget.Pivot.Left);
            tBuyTxt.SetColor(0x66483DFF);
            string iconStr = "shop07";
            // t of 2 shows choose_gem; any other value shows shop07.
            if (Dt.inst.dNpcbuy.t == 2)
            {
                iconStr = "choose_gem";
            }
            // The icon sits 30 units past the text's width; UpPrice and DownPrice recompute this X
            // because the width changes with the price.
            tCostIcon = RgCreator.CreateSprite(tBuyTxt.tf, "internalNGUI/Atlas/Base2/Base2", iconStr, tBuyTxt.Width + 30, 0, tBuyTxt.Depth + 1, UIWidget.Pivot.Center);

            RgSprite percentBg = RgCreator.CreateSprite(itemBg2.tf, "internalNGUI/Atlas/Base4/Base4", "pro_16", 0, -23, itemBg2.Depth + 1, UIWidget.Pivot.Center);
            percentBg.SetStyle(UIBasicSprite.Type.Sliced);
            percentBg.SetWH(200, 55);
            tPercent = RgCreator.CreateText(percentBg.tf, (mCostPercent) + "%", 0, 0, percentBg.Depth + 1, 24, UIWidget.Pivot.Center);
            RgSprite decSp = RgCreator.CreateSprite(itemBg2.tf, "internalNGUI/Atlas/Base/Base", "num_dec", -150, -20, itemBg2.Depth + 1, UIWidget.Pivot.Center);
            RgSprite addSp = RgCreator.CreateSprite(itemBg2.tf, "internalNGUI/Atlas/Base/Base", "num_add", 150, -20, itemBg2.Depth + 1, UIWidget.Pivot.Center);
            decSp.GetEventLis(true, false, true).onClick += (go) =>
            {
                DownPrice();
            };
            addSp.GetEventLis(true, false, true).onClick += (go) =>
            {
                UpPrice();
            };

            RgSprite leftBtn = RgCreator.CreateSprite(mCaseBg.tf, "internalNGUI/Atlas/Base/Base", "btn_04", -100, -180, mCaseBg.Depth + 1, UIWidget.Pivot.Center);
            leftBtn.SetStyle(UIBasicSprite.Type.Sliced);
            leftBtn.SetWH(166, 65);

            RgLabel leftTxtLabel = RgCreator.CreateText(leftBtn.tf, "稍后", 0, 0, leftBtn.Depth + 1, 32, UIWidget.Pivot.Center);
            leftTxtLabel.SpacingX = 10;
            leftTxtLabel.SetOutline(0x4D4D4DFF, 1, 1);

            // Leaves without a request: plays talk row 26, then fades and closes.
            leftBtn.GetEventLis(true, false, true).onClick += (go) =>
            {
                if (mCanPress)
                {
                    Debug.Log("退出----");

                    mCanPress = false;
                    UpdataTalkInfo(26, ShadeSlow);
                }
            };

            RgSprite rightBtn = RgCreator.CreateSprite(mCaseBg.tf, "internalNGUI/Atlas/Base4/Base4", "maintip_btn", 100, -180, mCaseBg.Depth + 1, UIWidget.Pivot.Center);

            RgLabel rightTxtLabel = RgCreator.CreateText(rightBtn.tf, "出价", 0, 0, rightBtn.Depth + 1, 32, UIWidget.Pivot.Center);
            // With n at zero the right button reads 拒绝 instead of 出价, and SureToBuy turns the
            // press into talk row 25 followed by the m5 request.
            if (Dt.inst.dNpcbuy.n == 0)
            {
                rightTxtLabel.Text = "拒绝";
            }
            rightTxtLabel.SpacingX = 10;
            rightTxtLabel.SetOutline(0x4D4D4DFF, 1, 1);

            rightBtn.GetEventLis(true, false, true).onClick += (go) =>
            {
                SureToBuy();
            };
        }

        /// <summary>
        /// Raises mCostPercent by 5 when the base price p is above 20, else by 100 / p truncated,
        /// so each step adds close to one unit of price. Example: p 8 steps by 12 (100 / 8 = 12.5),
        /// so 100% becomes 112% and the price is 112 * 8 / 100 = 8. Example: p 40 gives 105% and a
        /// price of 42. The early return stops presses at the 500 cap.
        /// </summary>
        public void UpPrice()
        {
            if (mCostPercent >= 500)
            {
                return;
            }
            if (mCanPress == true)
            {
                if (Dt.inst.dNpcbuy.p > 20)
                {
                    mCostPercent += 5;
                }
                else
                {
                    mCostPercent += (int)(100 / (float)Dt.inst.dNpcbuy.p);
                    mCostPercent = Mathf.Min(mCostPercent, 500);
                }

                tPercent.Text = mCostPercent + "%";
                // Integer division truncates, so a step can leave the shown price unchanged, as in
                // the p 8 example.
                mCostNum = mCostPercent * Dt.inst.dNpcbuy.p / 100;
                string curStr = "出售价格：" + mCostNum;
                tBuyTxt.Text = curStr;
                tCostIcon.X = tBuyTxt.Width + 30;
            }
        }
        /// <summary>
        /// Lowers the percent by the same step as UpPrice. For p up to 20 the percent never goes
        /// below 100 / p, and presses stop once the price is 1. Example: p 8 goes 100, 88, 76 ...
        /// 16% with prices 8, 7, 6 ... 1, then further presses return. For p above 20 the percent
        /// can reach 0 while the price stays at its floor of 1.
        /// </summary>
        public void DownPrice()
        {
            if (mCostNum <= 1)
            {
                return;
            }
            if (mCostPercent <= 0)
            {
                return;
            }
            if (mCanPress == true)
            {
                if (Dt.inst.dNpcbuy.p > 20)
                {
                    mCostPercent -= 5;
                }
                else
                {
                    mCostPercent -= (int)(100 / (float)Dt.inst.dNpcbuy.p);
                    mCostPercent = Mathf.Max(mCostPercent, 100 / Dt.inst.dNpcbuy.p);
                }
                tPercent.Text = mCostPercent + "%";
                mCostNum = Mathf.Max(mCostPercent * Dt.inst.dNpcbuy.p / 100, 1);
                string curStr2 = "出售价格：" + mCostNum;
                tBuyTxt.Text = curStr2;
                tCostIcon.X = tBuyTxt.Width + 30;
            }
        }

        /// <summary>
        /// Sends the buy bid unless it is blocked. mCanPress is cleared first, so the press counts
        /// once even on the early-return paths.
        /// </summary>
        public void SureToBuy()
        {
            if (mCanPress == false)
                return;

            mCanPress = false;
            if (Dt.inst.dNpcbuy.n == 0)
            {
                UpdataTalkInfo(25, ConfuseOrder);
                return;
            }

            #region 通用版
            // Skipped when the first comma field of mguide is "9"; otherwise one press in fifteen
            // is refused locally.
            if (Dt.inst.mguide.Split(',')[0] != "9")
            {
                // Random.Range with int bounds excludes 15, so an index from 0 to 14 is drawn and
                // only index 0 holds 1: a 1 in 15 chance. On that draw no request is sent, a heart
                // pulses, talk row 4 plays and mCanPress stays false.
                int[] randomHeart = new int[] { 1, 2, 3, 4, 5, 6, 7, 8, 9, 10, 11, 12, 13, 14, 15 };
                if (randomHeart[UnityEngine.Random.Range(0, 15)] == 1)
                {
                    // The first full heart pulses: HeartInfo faded the 3 - patience / 30 before
                    // it. Below 30 patience none is full, and the last heart pulses.
                    FalseHeart(Mathf.Min(3 - (int)mProwerValue / 30, 2));
                    UpdataTalkInfo(4);
                    return;
                }
            }

            #endregion
            // The request carries the record id as a and the offered percent as c, not the price
            // itself.
            RgNetwork.SendHttp(mRt, "action", "&key=m1&a=" + mNpcBid + "&c=" + mCostPercent);
        }

        /// <summary>
        /// Builds the Sell layout, the mirror of BuyGoods over dNpcsell, without rebuilding
        /// mCaseBg. Its price labels and icon are locals captured by the inline handlers below,
        /// which repeat the DownPrice and UpPrice rules over dNpcsell.p. The tBuyTxt, tPercent and
        /// tCostIcon fields belong to the Buy layout and are not set here.
        /// </summary>
        void SellGoods()
        {
            mWinName.Text = MultiLanguage.inst.Format(mItemData.name);

            // AddNpc and UpdateSell turn this value into hearts.
            mProwerValue = Dt.inst.dNpcsell.a;
            RgSprite itemBg = RgCreator.CreateSprite(mCaseBg.tf, "internalNGUI/Atlas/Base4/Base4", "pro_01", 0, 120, mCaseBg.Depth + 1, UIWidget.Pivot.Center);
            RgLabel infoLabel = RgCreator.CreateText(itemBg.tf, "点击图片查看信息", 0, 80, itemBg.Depth + 2, 20, UIWidget.Pivot.Center);
            infoLabel.SetOutline(0x1D7D95FF, 1, 1);

            //库存数量
            if (Dt.inst.dNpcsell.n == 0)
            {
                RgSprite notsellSp = RgCreator.CreateSprite(itemBg.tf, "internalNGUI/Atlas/Base5/Base5", "no_item", -157, 57, itemBg.Depth + 1, UIWidget.Pivot.Center);
            }

            if (Dt.inst.dNpcsell.f == 1)
            {
                RgSprite buySp = RgCreator.CreateSprite(itemBg.tf, "internalNGUI/Atlas/Base4/Base4", "pro_14", 130, 25, itemBg.Depth + 1, UIWidget.Pivot.Center);
            }
            else if (Dt.inst.dNpcsell.f == 2)
            {
                RgSprite payUpSp = RgCreator.CreateSprite(itemBg.tf, "internalNGUI/Atlas/Base4/Base4", "pro_05", 130, 25, itemBg.Depth + 1, UIWidget.Pivot.Center);
            }

            RgSprite iconSp = RgCreator.CreateSprite(itemBg.tf, "externalNGUI/Atlas/Item/Item", mItemData.icon, -10, 20, itemBg.Depth + 1, UIWidget.Pivot.Center);
            iconSp.SetTweenPos(0, 5, 1, UITweener.Style.PingPong);
            iconSp.GetEventLis(true, false, true).onClick += (go) =>
            {
                UWinTool.ConfirmWinForItem(UMain.mr, MultiLanguage.inst.Format(mItemData.name), mItemData, null, false, Dt.inst.dNpcsell.n.ToString() + "");
            };

            // 显示星级
            for (int i = 0; i < 6; i++)// 星级
            {
                RgSprite starBg = RgCreator.CreateSprite(itemBg.tf, "internalNGUI/Atlas/Base4/Base4", "dorm_45", -160 + i * 38, -75, itemBg.Depth + 1, UIWidget.Pivot.Center);
                starBg.SetScale(0.9f);
                RgSprite sp = RgCreator.CreateSprite(starBg.tf, "internalNGUI/Atlas/Base4/Base4", "dorm_44", 0, 0, starBg.Depth + 1, UIWidget.Pivot.Center);
                sp.active = false;
                if (i < (int.Parse(mItemData.star)))
                {
                    sp.active = true;
                }
            }

            RgLabel haveLabel = RgCreator.CreateText(itemBg.tf, "库存:", 90, -75, itemBg.Depth + 1, 24, UIWidget.Pivot.Center);
            haveLabel.SetColor(0x66483DFF);
            RgLabel numLabel = RgCreator.CreateText(haveLabel.tf, Dt.inst.dNpcsell.n.ToString(), 35, 0, haveLabel.Depth + 1, 24, UIWidget.Pivot.Left);
            numLabel.SetOutline(0x1D7D95FF, 2, 2);

            RgSprite itemBg2 = RgCreator.CreateSprite(mCaseBg.tf, "internalNGUI/Atlas/Base4/Base4", "pro_02", 0, -48, mCaseBg.Depth + 1, UIWidget.Pivot.Center);
            // Floored at 1, as in BuyGoods.
            mCostNum = Mathf.Max(Dt.inst.dNpcsell.p, 1);
            string curStr = "买入价格：" + mCostNum;
            RgLabel tBuyTxt = RgCreator.CreateText(itemBg2.tf, curStr, -100, 35, itemBg2.Depth + 1, 24, UIWidget.Pivot.Left);
            tBuyTxt.SetColor(0x66483DFF);
            RgSprite tCostIcon = null;
            // t of 1 picks shop07 and t of 2 picks choose_gem; other values draw no icon.
            if (Dt.inst.dNpcsell.t == 1)
            {
                tCostIcon = RgCreator.CreateSprite(tBuyTxt.tf, "internalNGUI/Atlas/Base2/Base2", "shop07", tBuyTxt.Width + 30, 0, tBuyTxt.Depth + 1, UIWidget.Pivot.Center);
            }
            else if (Dt.inst.dNpcsell.t == 2)
            {
                tCostIcon = RgCreator.CreateSprite(tBuyTxt.tf, "internalNGUI/Atlas/Base2/Base2", "choose_gem", tBuyTxt.Width + 30, 0, tBuyTxt.Depth + 1, UIWidget.Pivot.Center);
            }

            RgSprite percentBg = RgCreator.CreateSprite(itemBg2.tf, "internalNGUI/Atlas/Base4/Base4", "pro_16", 0, -23, itemBg2.Depth + 1, UIWidget.Pivot.Center);
            percentBg.SetStyle(UIBasicSprite.Type.Sliced);
            percentBg.SetWH(200, 55);
            RgLabel tPercent = RgCreator.CreateText(percentBg.tf, (mCostPercent) + "%", 0, 0, percentBg.Depth + 1, 24, UIWidget.Pivot.Center);
            RgSprite decSp = RgCreator.CreateSprite(itemBg2.tf, "internalNGUI/Atlas/Base/Base", "num_dec", -150, -20, itemBg2.Depth + 1, UIWidget.Pivot.Center);
            RgSprite addSp = RgCreator.CreateSprite(itemBg2.tf, "internalNGUI/Atlas/Base/Base", "num_add", 150, -20, itemBg2.Depth + 1, UIWidget.Pivot.Center);
            // Same steps and floors as DownPrice, applied to dNpcsell.p; the p 8 example there
            // holds here too.
            decSp.GetEventLis(true, false, true).onClick += (go) =>
            {
                if (mCostNum <= 1)
                {
                    return;
                }
                if (mCostPercent <= 0)
                {
                    return;
                }
                if (mCanPress == true)
                {
                    if (Dt.inst.dNpcsell.p > 20)
                    {
                        mCostPercent -= 5;
                    }
                    else
                    {
                        mCostPercent -= (int)(100 / (float)Dt.inst.dNpcsell.p);
                        mCostPercent = Mathf.Max(mCostPercent, 100 / Dt.inst.dNpcsell.p);
                    }
                    tPercent.Text = mCostPercent + "%";
                    mCostNum = Mathf.Max(mCostPercent * Dt.inst.dNpcsell.p / 100, 1);
                    string curStr2 = "买入价格：" + mCostNum;
                    tBuyTxt.Text = curStr2;
                    tCostIcon.X = tBuyTxt.Width + 30;
                }
            };
            // Same steps and 500 cap as UpPrice, applied to dNpcsell.p.
            addSp.GetEventLis(true, false, true).onClick += (go) =>
            {
                if (mCostPercent >= 500)
                {
                    return;
                }

                if (mCanPress == true)
                {
                    if (Dt.inst.dNpcsell.p > 20)
                    {
                        mCostPercent += 5;
                    }
                    else
                    {
                        mCostPercent += (int)(100 / (float)Dt.inst.dNpcsell.p);
                        mCostPercent = Mathf.Min(mCostPercent, 500);
                    }

                    tPercent.Text = mCostPercent + "%";
                    mCostNum = mCostPercent * Dt.inst.dNpcsell.p / 100;
                    string curStr2 = "买入价格：" + mCostNum;
                    tBuyTxt.Text = curStr2;
                    tCostIcon.X = tBuyTxt.Width + 30;
                }
            };

            RgSprite leftBtn = RgCreator.CreateSprite(mCaseBg.tf, "internalNGUI/Atlas/Base/Base", "btn_04", -100, -180, mCaseBg.Depth + 1, UIWidget.Pivot.Center);
            leftBtn.SetStyle(UIBasicSprite.Type.Sliced);
            leftBtn.SetWH(166, 65);

            RgLabel leftTxtLabel = RgCreator.CreateText(leftBtn.tf, "拒绝", 0, 0, leftBtn.Depth + 1, 32, UIWidget.Pivot.Center);
            leftTxtLabel.SpacingX = 10;
            leftTxtLabel.SetOutline(0x4D4D4DFF, 1, 1);

            // Declines through talk row 13, then the m5 request in ConfuseOrder.
            leftBtn.GetEventLis(true, false, true).onClick += (go) =>
            {
                if (mCanPress)
                {
                    Debug.Log("退出----");
                    mCanPress = false;
                    UpdataTalkInfo(13, ConfuseOrder);
                }
            };

            RgSprite rightBtn = RgCreator.CreateSprite(mCaseBg.tf, "internalNGUI/Atlas/Base4/Base4", "maintip_btn", 100, -180, mCaseBg.Depth + 1, UIWidget.Pivot.Center);

            RgLabel rightTxtLabel = RgCreator.CreateText(rightBtn.tf, "出价", 0, 0, rightBtn.Depth + 1, 32, UIWidget.Pivot.Center);
            rightTxtLabel.SpacingX = 10;
            rightTxtLabel.SetOutline(0x4D4D4DFF, 1, 1);

            rightBtn.GetEventLis(true, false, true).onClick += (go) =>
            {
                if (mCanPress)
                {
                    Debug.Log("出价----");
                    // The player can bid when the value in Dt.inst.dCub.s covers the current cost.
                    // A value below it shows the shortage prompt and leaves mCanPress set, so the
                    // player can try again.
                    if (Dt.inst.dCub.s >= mCostNum)
                    {
                        // Cleared only after the check passes, so a player who comes up short can
                        // still press again.
                        mCanPress = false;

                        #region 通用版

                        // Same 1 in 15 local refusal as SureToBuy, with talk row 9 and no mguide
                        // check.
                        int[] randomHeart = new int[] { 1, 2, 3, 4, 5, 6, 7, 8, 9, 10, 11, 12, 13, 14, 15 };
                        if (randomHeart[UnityEngine.Random.Range(0, 15)] == 1)
                        {
                            FalseHeart(Mathf.Min(3 - (int)mProwerValue / 30, 2));
                            UpdataTalkInfo(9);
                            return;
                        }
                        #endregion
                        // Sends m2 with the record id and the offered percent.
                        RgNetwork.SendHttp(mRt, "action", "&key=m2&a=" + mNpcBid + "&c=" + mCostPercent);
                    }
                    else
                    {
                        UWinTool.ShowTextPrompt(mRt, "金钱不足", 10, 0);
                    }
                }
            };
        }

        /// <summary>
        /// Three heart sprites with index 0 at the top; filled by AddNpc in Buy, Sell and Need
        /// modes and left empty in Order and Fund.
        /// </summary>
        List<RgSprite> mHeartList = new List<RgSprite>();
        /// <summary>
        /// 淡出前 num 颗心形，表示已消耗的耐心
        /// </summary>
        void HeartInfo(int num)
        {
            // Touches only indices below num and has no branch that restores a heart, so a num of
            // 0 or less changes nothing and a num above the count fades all of them.
            for (int i = 0; i < mHeartList.Count; i++)
            {
                if (i < num)
                {
                    mHeartList[i].SetTweenTowardScale(1.5f,1f, UITweener.Style.Once, UITweener.Method.EaseOut);
                    mHeartList[i].SetTweenTowardAlpha(0.1f, 1f, UITweener.Style.Once);
                }
            }
        }
        /// <summary>
        /// 心形放大后复原，仅作提示，不改变耐心值
        /// </summary>
        void FalseHeart(int index)
        {
            // Chains two scale tweens, up to 1.5 and then back to 1 when the first finishes; index
            // is used directly on mHeartList.
            TweenScale tweenScaleA = mHeartList[index].SetTweenTowardScale(1.5f, 1f, UITweener.Style.Once, UITweener.Method.EaseOut);
            EventDelegate.Add(tweenScaleA.onFinished, () => { mHeartList[index].SetTweenTowardScale(1f, 1f, UITweener.Style.Once, UITweener.Method.EaseOut); });
        }

        /// <summary>
        /// npcPricers of "-1" empties patience and ends the exchange with talk row 6. Otherwise,
        /// with a buy record, the hearts are redrawn and a percent below minp or above maxp picks
        /// talk row 2 or 3; a percent inside the range plays no talk here. With no record, talk row
        /// 5 plays and the window fades.
        /// </summary>
        public void UpdateBuy()
        {
            if (Dt.inst.npcPricers != null && Dt.inst.npcPricers == "-1")
            {
                mProwerValue = 0;
                HeartInfo(3);
                UpdataTalkInfo(6, ShadeSlow);
            }
            else if (Dt.inst.dNpcbuy != null)
            {
                mProwerValue = Dt.inst.dNpcbuy.a;

                #region 通用版
                // Same count as in AddNpc: 60 keeps 2 hearts and fades the first.
                int heartNum = UtilG.ConvertToInt32(mProwerValue) / 30;
                HeartInfo(3 - heartNum);
                #endregion
                if (mCostPercent < Dt.inst.dNpcbuy.minp)
                {
                    UpdataTalkInfo(2);
                }
                else if (mCostPercent > Dt.inst.dNpcbuy.maxp)
                {
                    UpdataTalkInfo(3);
                }
            }
            else
            {
                UpdataTalkInfo(5, ShadeSlow);
            }
        }
        /// <summary>
        /// Same shape as UpdateBuy over dNpcsell, with talk rows 13, 8, 10 and 11.
        /// </summary>
        public void UpdateSell()
        {
            if (Dt.inst.npcPricers != null && Dt.inst.npcPricers == "-1")
            {
                mProwerValue = 0;
                HeartInfo(3);
                UpdataTalkInfo(13, ShadeSlow);
            }
            else if (Dt.inst.dNpcsell != null)
            {
                mProwerValue = Dt.inst.dNpcsell.a;

                #region 通用版
                int heartNum = UtilG.ConvertToInt32(mProwerValue) / 30;
                HeartInfo(3 - heartNum);
                #endregion
                if (mCostPercent < Dt.inst.dNpcsell.minp)
                {
                    UpdataTalkInfo(8);
                }
                else if (mCostPercent > Dt.inst.dNpcsell.maxp)
                {
                    UpdataTalkInfo(10);
                }
            }
            else
            {
                UpdataTalkInfo(11, ShadeSlow);
            }
        }

		/// <summary>
		/// Unregisters the TalkUpdate hooked in Init, destroys the layout, tells the root the
		/// window is gone, and drops the face sprite held by TalkOnUIMgr. A positive npcPricers is
		/// then passed to the board as price feedback; AddStatic cleared it on open, so only a
		/// value set since then gets here.
		/// </summary>
		public override void CloseWin(GameObject _go = null)
		{
			base.CloseWin();
            UnRegisterUpdate(TalkUpdate);
            mCont = UtilG.Destory(mCont);
            mRt.RemoveWinProductExchange();
            if(TalkOnUIMgr.inst.mFaceBg != null)
            {
                TalkOnUIMgr.inst.mFaceBg = UtilG.Destory<RgSprite>(TalkOnUIMgr.inst.mFaceBg);
                TalkOnUIMgr.inst.mFaceBg = null;
            }
            if (Dt.inst.npcPricers != null && int.Parse(Dt.inst.npcPricers) > 0)
            {
                UnityEngine.Debug.Log(Dt.inst.npcPricers);
                mRt.newBoard.ShowPriceFeedBack(int.Parse(Dt.inst.npcPricers));
            }
        }

		/// <summary>
		/// Builds the Need layout: a scrolling grid of candidate items inside a clipped mask, plus
		/// two buttons. mProwerValue is set before the empty check, so AddNpc still draws hearts
		/// when the list is empty; the early return then skips the grid and both buttons.
		/// </summary>
		public void RecomendGood()
        {
			mWinName.Text = "推荐商品";
            
            mCaseBg.X = 250;

			mNeedBg = RgCreator.CreateTexture(mCaseBg.tf, "externalNGUI/Textures/pro_exchange02", "pro_exchange02", 0, 45, mCaseBg.Depth + 1, UIWidget.Pivot.Center, false);

			mMask = UtilG.Destory(mMask);
			// The background and every tile get SetDrag, so dragging any of them scrolls the
			// soft-clipped view.
			mMask = UtilUI.CreateMask(mCont, new Vector3(250, 15, 0), new Vector4(0, 0, 410, 340), 28, UIDrawCall.Clipping.SoftClip);
			scrollView = mMask.parent.SetDragScrollView(UIScrollView.Movement.Vertical, UIWidget.Pivot.Top, 5);
			mNeedBg.SetDrag(scrollView);

			mProwerValue = Dt.inst.dNpcneed.a;

			if (Dt.inst.dNpcneed.ts == null || Dt.inst.dNpcneed.ts.Count == 0)
			{
				return;
			}

			mNeedItemList.Clear();
			for (int i = 0; i < Dt.inst.dNpcneed.ts.Count; i++)
			{
				NeedItem newNeedItem = new NeedItem();
				newNeedItem.itemIndex = i;
				newNeedItem.itemData = TableMgr.inst.GetItemData(Dt.inst.dNpcneed.ts[i].i);
				mNeedItemList.Add(newNeedItem);
                // Four tiles per row, 100 apart, with rows 110 apart going down: tile 5 sits at x
                // -50, y 0.
                RgContainer itemCont = RgCreator.CreateContainer(mMask, "itemCont", -150 + i % 4 * 100, 110 - i / 4 * 110, 10, 0);
                RgSprite itemBg = RgCreator.CreateSprite(itemCont, "internalNGUI/Atlas/Base4/Base4", "pro_06", 0, 0, mNeedBg.Depth + 1, UIWidget.Pivot.Center);
				itemBg.SetStyle(UIBasicSprite.Type.Sliced);
				itemBg.SetWH(100, 100);
				RgSprite iconSp = RgCreator.CreateSprite(itemBg.tf, "externalNGUI/Atlas/Item/Item", newNeedItem.itemData.icon, 0, 0, itemBg.Depth + 1, UIWidget.Pivot.Center);
				iconSp.SetScale(0.8f);
				
				// Five slots here, lit for the first int.Parse(star) of them.
				for (int j = 0; j < 5; j++)// 星级
				{
					RgSprite starBg = RgCreator.CreateSprite(itemBg.tf, "internalNGUI/Atlas/Base4/Base4", "dorm_45", -40 + j * 19, 48, itemBg.Depth + 1, UIWidget.Pivot.Center);
					starBg.SetScale(0.5f);
					RgSprite sp = RgCreator.CreateSprite(starBg.tf, "internalNGUI/Atlas/Base4/Base4", "dorm_44", 0, 0, starBg.Depth + 1, UIWidget.Pivot.Center);
					sp.active = false;
					if (j < (int.Parse(newNeedItem.itemData.star)))
					{
						sp.active = true;
					}
				}

				UIEventListener nLis = itemBg.GetEventLis(true, false, true);
				// The index is stored on the listener and read back on click, so each tile reports
				// its own position instead of the loop variable, which the closure would see only
				// at its final value.
				nLis.parameter = i;
				nLis.onClick += (go) =>
				{
					mCurNeedItemIndex = (int)RgView.GetListener(go).parameter;

					UnityEngine.Debug.Log("点击第" + mCurNeedItemIndex + "个商品");
				};
				itemBg.SetDrag(scrollView);
			}
            RgSprite leftBtn = RgCreator.CreateSprite(mCaseBg.tf, "internalNGUI/Atlas/Base/Base", "btn_04", -100, -190, mCaseBg.Depth + 1, UIWidget.Pivot.Center);
			leftBtn.SetStyle(UIBasicSprite.Type.Sliced);
			leftBtn.SetWH(166, 65);

			RgLabel leftTxtLabel = RgCreator.CreateText(leftBtn.tf, "稍后", 0, 0, leftBtn.Depth + 1, 32, UIWidget.Pivot.Center);
			leftTxtLabel.SpacingX = 10;
			leftTxtLabel.SetOutline(0x4D4D4DFF, 1, 1);

            // Leaves without a request: talk row 26, then fade and close.
            leftBtn.GetEventLis(true, false, true).onClick += (go) =>
            {
                if (mCanPress)
                {
                    Debug.Log("退出----");

                    mCanPress = false;
                    UpdataTalkInfo(26, ShadeSlow);
                }
            };

			RgSprite rightBtn = RgCreator.CreateSprite(mCaseBg.tf, "internalNGUI/Atlas/Base4/Base4", "maintip_btn", 100, -190, mCaseBg.Depth + 1, UIWidget.Pivot.Center);

			RgLabel rightTxtLabel = RgCreator.CreateText(rightBtn.tf, "推荐", 0, 0, rightBtn.Depth + 1, 32, UIWidget.Pivot.Center);
            rightTxtLabel.SpacingX = 10;
            rightTxtLabel.SetOutline(0x4D4D4DFF, 1, 1);

            // Sends m3 with the item id of the selected candidate; with no click that is the first
            // tile.
            rightBtn.GetEventLis(true, false, true).onClick += (go) =>
            {
                if (mCanPress)
                {
                    Debug.Log("推荐第" + mCurNeedItemIndex + "个商品");

                    mCanPress = false;
                    RgNetwork.SendHttp(mRt, "action", "&key=m3&a=" + mNpcBid + "&c=" + mNeedItemList[mCurNeedItemIndex].itemData.id);
                }
            };
        }

		/// <summary>
		/// Builds the Order layout: one row per required item with needed and held counts, a reward
		/// row, and two buttons. canCommit counts rows whose held count meets the need, and only
		/// when every row does is the right button a delivery.
		/// </summary>
		public void NpcOrder()
        {
			mWinName.Text = "订单";
            
            RgTexture mOrderBg = RgCreator.CreateTexture(mCaseBg.tf, "externalNGUI/Textures/pro_exchange02", "pro_exchange02", 0, 55, mCaseBg.Depth + 1, UIWidget.Pivot.Center, false);
			mOrderBg.SetWH(416, 340);

			mMask = UtilG.Destory(mMask);
			mMask = UtilUI.CreateMask(mCont, new Vector3(250, 25, 0), new Vector4(0, 0, 410, 330), 28, UIDrawCall.Clipping.SoftClip);
			scrollView = mMask.parent.SetDragScrollView(UIScrollView.Movement.Vertical, UIWidget.Pivot.Top, 5);
			mOrderBg.SetDrag(scrollView);

            // An empty order returns before the reward row and buttons are made.
            if (Dt.inst.dNpcorder.ts == null || Dt.inst.dNpcorder.ts.Count == 0)
            {
                return;
            }
            int canCommit = 0;
            for (int i = 0; i < Dt.inst.dNpcorder.ts.Count; i++)
            {
                CONFIG_ITEM orderItem = TableMgr.inst.GetItemData(Dt.inst.dNpcorder.ts[i].i);
                int needNum = Dt.inst.dNpcorder.ts[i].n;
                int allNum = Dt.inst.dNpcorder.ts[i].m;
                if(allNum >=needNum)
                {
                    canCommit++;
                }

                OrderItem newOrderItem = new OrderItem();
                newOrderItem.itemIndex = i;
                newOrderItem.itemData = orderItem;
                newOrderItem.needNum = needNum;
                newOrderItem.allNum = allNum;
                mOrderItemList.Add(newOrderItem);

                // Rows stack 110 apart downward from y 110.
                RgContainer orderCont = RgCreator.CreateContainer(mMask, "itemCont", 0, 110 - i * 110, 10, 0);

                RgSprite itemBg1 = RgCreator.CreateSprite(orderCont, "internalNGUI/Atlas/Base4/Base4", "pro_03", 0, 0, mOrderBg.Depth + 1, UIWidget.Pivot.Center);
                RgSprite iconBg = RgCreator.CreateSprite(itemBg1.tf, "internalNGUI/Atlas/Base3/Base3", "maze_bag02", -145, 0, itemBg1.Depth + 1, UIWidget.Pivot.Center);
                iconBg.SetScale(0.8f);
                RgSprite iconSp = RgCreator.CreateSprite(iconBg.tf, "externalNGUI/Atlas/Item/Item", orderItem.icon, 0, 0, iconBg.Depth + 1, UIWidget.Pivot.Center);
                iconSp.SetScale(0.8f);

                for (int j = 0; j < 5; j++)// 星级
                {
                    RgSprite starBg = RgCreator.CreateSprite(iconBg.tf, "internalNGUI/Atlas/Base4/Base4", "dorm_45", -40 + j * 19, 48, iconBg.Depth + 1, UIWidget.Pivot.Center);
                    starBg.SetScale(0.5f);
                    RgSprite sp = RgCreator.CreateSprite(starBg.tf, "internalNGUI/Atlas/Base4/Base4", "dorm_44", 0, 0, starBg.Depth + 1, UIWidget.Pivot.Center);
                    sp.active = false;
                    if (j < (int.Parse(orderItem.star)))
                    {
                        sp.active = true;
                    }
                }

                RgLabel nameLabel = RgCreator.CreateText(itemBg1.tf, MultiLanguage.inst.Format(orderItem.name), -80, 20, itemBg1.Depth + 1, 20, UIWidget.Pivot.Left);
                nameLabel.SetColor(0x8D7159FF);
                RgLabel needNumLabel = RgCreator.CreateText(itemBg1.tf, "需要数量：" + needNum, -80, -20, itemBg1.Depth + 1, 20, UIWidget.Pivot.Left);
                needNumLabel.SetColor(0x8D7159FF);
                RgLabel havenumlabel = RgCreator.CreateText(needNumLabel.tf, "库存：" + allNum, needNumLabel.Width + 24, 0, needNumLabel.Depth + 1, 20, UIWidget.Pivot.Left);
                havenumlabel.SetColor(0x8D7159FF);

                UIEventListener nLis = itemBg1.GetEventLis(true, false, true);
                nLis.parameter = i;
                nLis.onClick += (go) =>
                {
                    mCurNeedItemIndex = (int)RgView.GetListener(go).parameter;

                    UnityEngine.Debug.Log("点击第" + mCurNeedItemIndex + "个商品");
                };
                itemBg1.SetDrag(scrollView);

            }

			// Shows s beside the gold icon and e beside the EXP icon, each icon placed past its
			// text's width.
			RgSprite itemBg2 = RgCreator.CreateSprite(mCaseBg.tf, "internalNGUI/Atlas/Base4/Base4", "pro_06", 0, -145, mCaseBg.Depth + 1, UIWidget.Pivot.Center);
			itemBg2.SetStyle(UIBasicSprite.Type.Sliced);
			itemBg2.SetWH(416, 60);
			RgLabel rewardLabel = RgCreator.CreateText(itemBg2.tf, "奖励:", -150, 0, itemBg2.Depth + 1, 24, UIWidget.Pivot.Center);
			rewardLabel.SetColor(0x472A00FF);

			RgLabel scoreLabel = RgCreator.CreateText(itemBg2.tf, Dt.inst.dNpcorder.s.ToString() + "", -100, 0, itemBg2.Depth + 1, 24, UIWidget.Pivot.Left);
			scoreLabel.SetColor(0x7F7C69FF);
			scoreLabel.SetScale(0.8f);
			RgSprite rewardScoreIcon = RgCreator.CreateSprite(scoreLabel.tf, "internalNGUI/Atlas/Base/Base", "gold", scoreLabel.Width + 30, 0, scoreLabel.Depth + 1, UIWidget.Pivot.Center);
			RgLabel silverLabel = RgCreator.CreateText(itemBg2.tf, Dt.inst.dNpcorder.e.ToString() + "", 50, 0, itemBg2.Depth + 1, 24, UIWidget.Pivot.Left);
			silverLabel.SetColor(0x7F7C69FF);
			silverLabel.SetScale(0.8f);
			RgSprite rewardSilverIcon = RgCreator.CreateSprite(silverLabel.tf, "internalNGUI/Atlas/Base/Base","EXP", silverLabel.Width + 36, 0, scoreLabel.Depth + 1, UIWidget.Pivot.Center);                


			RgSprite leftBtn = RgCreator.CreateSprite(mCaseBg.tf, "internalNGUI/Atlas/Base/Base", "btn_04", -100, -210, mCaseBg.Depth + 1, UIWidget.Pivot.Center);
			leftBtn.SetStyle(UIBasicSprite.Type.Sliced);
			leftBtn.SetWH(166, 65);

			RgLabel leftTxtLabel = RgCreator.CreateText(leftBtn.tf, "拒绝", 0, 0, leftBtn.Depth + 1, 32, UIWidget.Pivot.Center);
            leftTxtLabel.SpacingX = 10;
            leftTxtLabel.SetOutline(0x4D4D4DFF, 1, 1);

            // Declines through talk row 21, then the m5 request in ConfuseOrder.
            leftBtn.GetEventLis(true, false, true).onClick += (go) =>
            {
                if (mCanPress)
                {
                    mCanPress = false;
                    UpdataTalkInfo(21, ConfuseOrder);
                }
            };

			RgSprite rightBtn = RgCreator.CreateSprite(mCaseBg.tf, "internalNGUI/Atlas/Base4/Base4", "maintip_btn", 100, -210, mCaseBg.Depth + 1, UIWidget.Pivot.Center);

			RgLabel rightTxtLabel = RgCreator.CreateText(rightBtn.tf, "接受", 0, 0, rightBtn.Depth + 1, 32, UIWidget.Pivot.Center);
            // Example: three rows with two met gives canCommit 2, so the button stays 接受, and
            // pressing it plays talk row 20 and fades with no request.
            if(canCommit == Dt.inst.dNpcorder.ts.Count)
            {
                rightTxtLabel.Text = "交货";
            }
            rightTxtLabel.SpacingX = 10;
            rightTxtLabel.SetOutline(0x4D4D4DFF, 1, 1);

            // Both paths clear mCanPress first; only the delivery path sends a request, m6 through
            // CommitOrder after talk row 19.
            rightBtn.GetEventLis(true, false, true).onClick += (go) =>
            {
                if (mCanPress)
                {
                    mCanPress = false;

                    if (canCommit == Dt.inst.dNpcorder.ts.Count)
                    {
                        UpdataTalkInfo(19, CommitOrder);
                    }
                    else
                    {
                        UpdataTalkInfo(20, ShadeSlow);
                    }
                }
            };
        }

        /// <summary>
        /// Follow-up of the delivery talk; the request carries only the record id, with no item
        /// data.
        /// </summary>
        void CommitOrder()
        {
            RgNetwork.SendHttp(mRt, "action", "&key=m6&a=" + mNpcBid);
        }
        /// <summary>
        /// Shared m5 decline, used after the Sell decline, the Order decline and a Buy press with n
        /// at zero.
        /// </summary>
        void ConfuseOrder()
        {
            RgNetwork.SendHttp(mRt, "action", "&key=m5&a=" + mNpcBid);
        }

        /// <summary>
        /// Builds the Fund layout: a grid like the Need one, where each tile carries a highlight
        /// that follows the selection and updates the success rate that AddNpc drew. Tile 0 starts
        /// highlighted to match mCurNeedItemIndex 0.
        /// </summary>
        public void NpcFund()
        {
            mWinName.Text = "资助勇者";

            RgTexture mNeedBg = RgCreator.CreateTexture(mCaseBg.tf, "externalNGUI/Textures/pro_exchange02", "pro_exchange02", 0, 45, mCaseBg.Depth + 1, UIWidget.Pivot.Center, false);

            mMask = UtilG.Destory(mMask);
            mMask = UtilUI.CreateMask(mCont, new Vector3(250, 15, 0), new Vector4(0, 0, 410, 340), 28, UIDrawCall.Clipping.SoftClip);
            scrollView = mMask.parent.SetDragScrollView(UIScrollView.Movement.Vertical, UIWidget.Pivot.Top, 5);
            mNeedBg.SetDrag(scrollView);
            
            if (Dt.inst.dNpcfund.ts == null || Dt.inst.dNpcfund.ts.Count == 0)
            {
                return;
            }

            mFundItemList.Clear();
            for (int i = 0; i < Dt.inst.dNpcfund.ts.Count; i++)
            {
                FundItem newFundItem = new FundItem();
                newFundItem.itemIndex = i;
				newFundItem.itemData = TableMgr.inst.GetItemData(Dt.inst.dNpcfund.ts[i].i);
				// This value is added to mNpcValue for the success rate.
				newFundItem.itemValue = newFundItem.itemData.atknum;
                mFundItemList.Add(newFundItem);

                RgContainer itemCont = RgCreator.CreateContainer(mMask, "itemCont", -150 + i % 4 * 100, 110 - i / 4 * 110, 10, 0);
                RgSprite itemBg = RgCreator.CreateSprite(itemCont, "internalNGUI/Atlas/Base4/Base4", "pro_06", 0, 0, mNeedBg.Depth + 1, UIWidget.Pivot.Center);
                itemBg.SetStyle(UIBasicSprite.Type.Sliced);
                itemBg.SetWH(100, 100);

				// The mark on the highlight is drawn at itemBg depth + 6, above the item icon (+2)
				// and the stars (+3 and +4).
				newFundItem.mSelectBg = RgCreator.CreateSprite(itemBg.tf, "internalNGUI/Atlas/Base/Base", "choose_card08", 0, 0, itemBg.Depth + 1, UIWidget.Pivot.Center);
				newFundItem.mSelectBg.SetStyle(UIBasicSprite.Type.Sliced);
				newFundItem.mSelectBg.SetWH(100f, 100f);
				newFundItem.mSelectBg.active = false;
				RgSprite iconSp = RgCreator.CreateSprite(newFundItem.mSelectBg.tf, "internalNGUI/Atlas/Base4/Base4", "order_08", 0, 0, newFundItem.mSelectBg.Depth + 5, UIWidget.Pivot.Center);
                if (i == 0)
                {
                    newFundItem.mSelectBg.active = true;
                }
                iconSp = RgCreator.CreateSprite(itemBg.tf, "externalNGUI/Atlas/Item/Item", newFundItem.itemData.icon, 0, 0, itemBg.Depth + 2, UIWidget.Pivot.Center);
                iconSp.SetScale(0.8f);

                for (int j = 0; j < 5; j++)// 星级
                {
                    RgSprite starBg = RgCreator.CreateSprite(itemBg.tf, "internalNGUI/Atlas/Base4/Base4", "dorm_45", -40 + j * 19, 48, itemBg.Depth + 3, UIWidget.Pivot.Center);
                    starBg.SetScale(0.5f);
                    RgSprite sp = RgCreator.CreateSprite(starBg.tf, "internalNGUI/Atlas/Base4/Base4", "dorm_44", 0, 0, starBg.Depth + 1, UIWidget.Pivot.Center);
                    sp.active = false;
                    if (j < (int.Parse(newFundItem.itemData.star)))
                    {
                        sp.active = true;
                    }

                }

				UIEventListener nLis = itemBg.GetEventLis(true, false, true);
				nLis.parameter = i;
				// Ignored once a Fund button has been pressed, so the item AcceptFund sends cannot
				// change while the talk plays. Otherwise it recomputes the rate as in AddNpc and
				// shows the highlight on the clicked tile only.
				nLis.onClick += (go) => {
					if(mIsFundOver)
					{
						return;
					}
					mCurNeedItemIndex = (int)RgView.GetListener(go).parameter;

					UnityEngine.Debug.Log("点击第" + mCurNeedItemIndex + "个商品");

                    mSelfValue = mNpcValue + mFundItemList[mCurNeedItemIndex].itemValue;
                    mFundPercent.Text = UtilG.ConvertToInt32(mSelfValue / Dt.inst.dNpcfund.a * 100f) + "%";

                    for (int k = 0; k < mFundItemList.Count; k++)
                    {
                        if (mCurNeedItemIndex == k)
                        {
                            mFundItemList[k].mSelectBg.active = true;
                        }else
                        {
                            mFundItemList[k].mSelectBg.active = false;
                        }
                    }
				};
				itemBg.SetDrag(scrollView);
			}

            RgSprite leftBtn = RgCreator.CreateSprite(mCaseBg.tf, "internalNGUI/Atlas/Base/Base", "btn_04", -100, -190, mCaseBg.Depth + 1, UIWidget.Pivot.Center);
            leftBtn.SetStyle(UIBasicSprite.Type.Sliced);
            leftBtn.SetWH(166, 65);

            RgLabel leftTxtLabel = RgCreator.CreateText(leftBtn.tf, "拒绝", 0, 0, leftBtn.Depth + 1, 32, UIWidget.Pivot.Center);
            leftTxtLabel.SpacingX = 10;
            leftTxtLabel.SetOutline(0x4D4D4DFF, 1, 1);

            // Sets mIsFundOver before the talk so the grid locks; the m5 decline goes out after
            // talk row 24.
            leftBtn.GetEventLis(true, false, true).onClick += (go) =>
            {
                if (mCanPress)
                {
                    mCanPress = false;
                    mIsFundOver = true;
                    UpdataTalkInfo(24, ConfuseFund);
                }
            };

            RgSprite rightBtn = RgCreator.CreateSprite(mCaseBg.tf, "internalNGUI/Atlas/Base4/Base4", "maintip_btn", 100, -190, mCaseBg.Depth + 1, UIWidget.Pivot.Center);

            RgLabel rightTxtLabel = RgCreator.CreateText(rightBtn.tf, "资助", 0, 0, rightBtn.Depth + 1, 32, UIWidget.Pivot.Center);
            rightTxtLabel.SpacingX = 10;
            rightTxtLabel.SetOutline(0x4D4D4DFF, 1, 1);

            // Locks the grid, then sends the selected item through AcceptFund after talk row 23.
            rightBtn.GetEventLis(true, false, true).onClick += (go) =>
            {
                if (mCanPress)
                {
                    mCanPress = false;
                    mIsFundOver = true;
                    UpdataTalkInfo(23, AcceptFund);
                }
            };
		}

        /// <summary>
        /// Sends m8 with the item id of the selected tile.
        /// </summary>
        void AcceptFund()
        {
            RgNetwork.SendHttp(mRt, "action", "&key=m8&a=" + mNpcBid + "&c=" + mFundItemList[mCurNeedItemIndex].itemData.id);
        }
        /// <summary>
        /// Same m5 request as ConfuseOrder, used after the Fund decline.
        /// </summary>
        void ConfuseFund()
        {
            RgNetwork.SendHttp(mRt, "action", "&key=m5&a=" + mNpcBid);
        }

		/// <summary>
		/// Shows a done or declined prompt chosen by isFinish, then fades out.
		/// </summary>
		public void UpdateFund(bool isFinish)
		{
			UWinTool.ShowTextPrompt(mRt, isFinish?"已完成资助":"已放弃资助", 10, 0);
			ShadeSlow();
		}

        /// <summary>
        /// Same as UpdateFund with the order prompts.
        /// </summary>
        public void UpdateOrder(bool isFinish)
        {
            UWinTool.ShowTextPrompt(mRt, isFinish ? "已完成" : "已拒绝", 10, 0);
            ShadeSlow();
        }

        /// <summary>
        /// A missing need record or needrs "1" ends the exchange with talk row 17 and all hearts
        /// faded. Otherwise the hearts are redrawn and, while patience is above 0, a buy record
        /// with needrs null switches to Buy after talk row 16, and needrs "2" plays talk row 15,
        /// removes the top overlay and shows the prompt. Other cases, and patience of 0, play no
        /// talk.
        /// </summary>
        public void UpdateNeed()
        {
            if (Dt.inst.dNpcneed == null || Dt.inst.needrs == "1")
            {
                mProwerValue = 0;
                HeartInfo(3);
                UpdataTalkInfo(17, ShadeSlow);
            }
            else
            {
                mProwerValue = Dt.inst.dNpcneed.a;
                #region 通用耐心值计算
                int heartNum = UtilG.ConvertToInt32(mProwerValue) / 30;
                HeartInfo(3 - heartNum);
                #endregion
                if (mProwerValue > 0)
                {
                    if (Dt.inst.dNpcbuy != null && Dt.inst.needrs == null)
                    {
                        UpdataTalkInfo(16, ChangeToBuy);
                    }
                    else if (Dt.inst.needrs != null && Dt.inst.needrs == "2")
                    {
                        UpdataTalkInfo(15);
                        if (mMskList.Count > 0)
                        {
                            // Each wrong answer shrinks the list by one, so after three the block
                            // is skipped.
                            mMskList[mMskList.Count - 1] = UtilG.Destory<RgSprite>(mMskList[mMskList.Count - 1]);
                            UMain.mr.newBoard.CantInputForUI();
                            mMskList.RemoveAt(mMskList.Count - 1);
                        }
                        UWinTool.ShowTextPrompt(mRt, "推荐错误,耐心值减30", 10, 0f);
                    }
                }
            }
        }

        /// <summary>
        /// Switches this window to Buy mode: AddItem reloads the id, item and talk row from
        /// dNpcbuy, and BuyGoods replaces the Need widgets. AddNpc does not run again, so the NPC,
        /// hearts and item frame from the Need layout stay; one overlay is removed as in
        /// UpdateNeed.
        /// </summary>
        void ChangeToBuy()
        {
            mNpcType = NpcExchangeType.Buy;
            AddItem();
            if (mMskList.Count > 0)
            {
                mMskList[mMskList.Count - 1] = UtilG.Destory<RgSprite>(mMskList[mMskList.Count - 1]);
                UMain.mr.newBoard.CantInputForUI();
                mMskList.RemoveAt(mMskList.Count - 1);
            }
        }

        /// <summary>
        /// Linear search by ID; returns the first match or null.
        /// </summary>
        public CONFIG_TALKUNIT GetTalkData(int id)
        {
            foreach (var item in TableMgr.inst.TalkUnitArray.items)
            {
                if (item.ID == id)
                {
                    return item;
                }
            }
            return null;
        }

        /// <summary>
        /// Parses each row's string id and returns the first row equal to id, or null; AddItem and
        /// UpdataTalkInfo pass the result on, so a missing row reaches TalkOnUIMgr as null.
        /// </summary>
        public CONFIG_BUSSINESS GetBusinessData(int id)
        {
            foreach (var item in TableMgr.inst.BusinessArray.items)
            {
                if (int.Parse(item.id) == id)
                {
                    return item;
                }
            }
            return null;
        }
    }
}
