/*
 * Builds and runs a pop-up for choosing a bag entry, a quantity and a price, and sending that
 * choice to the server for the stall slot currently selected in the root's stall window. AddStatic
 * draws the frame and two tabs, and AddItem/AddGoods fill a three-column scroll grid from the bag
 * data. Clicking a cell calls AddCurItemInfo, which rebuilds the quantity and price sliders; those
 * sliders write mCurNum and mCurCostNum, and PutUp sends both. A second panel swaps between an ad
 * checkbox (IsCD) and a countdown with a gem purchase button (WaitCD), depending on
 * Dt.inst.dStall.pt.
 */
using UnityEngine;
using System.Collections.Generic;
using System.Collections;

namespace com.rg.VeldeTor{
	
	public class UWinListGoods:UWin {

		public UMain mRt;
		public List<GoodsObj> mGoodsList = new List<GoodsObj>();
		public RgContainer mListCont;
		public RgContainer mWaitCDCont;
		public RgContainer mIsCDCont;
		public RgTexture mCaseBg;
		public RgSprite mCurItem;
		public RgTexture tBg2;
		/// <summary>
		/// Selects which bag entries the grid shows: Item shows entries whose t is not 1, and
		/// Material shows entries whose t is 1.
		/// </summary>
		public ListItemState mItemState;
		/// <summary>
		/// Index into mGoodsList that PutUp sends; it is set by OnClickItem and AddCurItemInfo.
		/// </summary>
		public int mCurIndex;
		/// <summary>
		/// Quantity chosen on the slider, kept between 1 and 10 and reset to 1 whenever a new entry
		/// is shown.
		/// </summary>
		int mCurNum = 1;
		public RgContainer mMask;
		public UIScrollView scrollView;
		RgSprite tInfoBg;
		RgSprite tChangeNumBg;
		RgSprite tChangeCoinBg;
		RgSprite mCurCostIcon;
		RgLabel mCurItemCost;
		/// <summary>
		/// Price chosen on the price slider, kept between 1 and mCurNum times the entry's priceh.
		/// </summary>
		int mCurCostNum;
		RgLabel mCurNumLable;
		RgLabel mAjustTxt;
		/// <summary>
		/// Index whose priceh cap ChangePrice uses while it steps the price.
		/// </summary>
		int mCurShowId;
		ITask mPriceTask;//价格微调task
		RgLabel mTimeLabel;
		ITask mCDTimeTask;
		/// <summary>
		/// Seconds left on the countdown, seeded from Dt.inst.dStall.pt in WaitCD and reduced each
		/// frame by UpdateCall.
		/// </summary>
		public float mCurCountDownTime;
		bool mIsPress;
		bool mIsPressDec;
		/// <summary>
		/// 1 or 0, sent as the c argument of the g3 request and switched by the checkbox in IsCD.
		/// </summary>
		int isAd = 1;
		float timeInterval = 0.1f;
		float timeIntervalDec = 0.1f;
		/// <summary>
		/// When true at countdown end, FinishedCall also stops and clears the countdown task.
		/// </summary>
		public bool isMid;
		/// <summary>
		/// Quantity before the current drag step; the number slider compares against it to move the
		/// price by one ordergold.
		/// </summary>
		int preNum;
		
		public void Init(UMain _rt){
			base.Init(_rt);
			mRt = _rt;
			// The ninth comma-separated field of the guide string picks whether the Material tab
			// starts selected; otherwise mItemState keeps its default.
			if (Dt.inst.mguide.Split(',')[8] == "3")
			{
				mItemState = ListItemState.Material;
			}
			// AddStatic reads mItemState to fill the grid, so the tab choice above must come
			// first.
			AddStatic();
		}
		
		public void AddStatic(){
			// Destroying the old root container first lets AddStatic be called again without
			// leaving a second copy of the window.
			mListCont = UtilG.Destory(mListCont);
			mListCont = RgCreator.CreateContainer(this, "mStallCont", 0, 0, 0, 0); 
			mListCont.SetPanel().depth = 26;
			UtilUI.CreateCoverLayer(mListCont,255U,0.5f,-1);
			
			
			
			//大背景框
			mCaseBg = RgCreator.CreateTexture(mListCont, "externalNGUI/Textures/maintip_bg", "maintip_bg", 75, 0, 10, UIWidget.Pivot.Center);
			//副本产出
			RgSprite titleBg = RgCreator.CreateSprite(mCaseBg.tf,"internalNGUI/Atlas/Base4/Base4","binfo_12",-13,272,mCaseBg.Depth + 1);
			RgLabel titleText = RgCreator.CreateText(titleBg.tf,"副本产出",0,0,titleBg.Depth + 1,28);
			titleText.SetColor(0x15739bff);
			//粮仓文字
			RgLabel storageText = RgCreator.CreateText(mCaseBg.tf,"粮仓存储：55/100",-248,238,mCaseBg.Depth + 1,25);
			storageText.SetOutline(0x15739bff);
			// This first mask is replaced when AddGoods rebuilds it during the AddItem call below.
			mMask = UtilUI.CreateMask(mListCont,new Vector3(-85,-30,0f),new Vector4(0,0,440,480),30);
			scrollView = mMask.parent.SetDragScrollView
				(UIScrollView.Movement.Vertical,UIWidget.Pivot.Top,5f,true, UIScrollView.DragEffect.MomentumAndSpring);
			//滑动背景
			RgSprite dragBg = RgCreator.CreateSprite(mListCont, "internalNGUI/Atlas/Base/Base", "white_bg", -85, -30, 16);
			dragBg.SetWH(430, 480);
			dragBg.SetAlpha(0.01f);
			dragBg.SetDrag(scrollView);

			tBg2 = RgCreator.CreateTexture(mCaseBg.tf, "externalNGUI/Textures/maintip_listbot", "maintip_listbot", -14, -30, mCaseBg.Depth + 1, UIWidget.Pivot.Center);
			
			//关闭按钮
			RgSprite closeBtn = RgCreator.CreateSprite(mCaseBg.tf, "internalNGUI/Atlas/Base4/Base4", "maintip_close", 365f, 263f, mCaseBg.Depth+1);
			
			closeBtn.GetEventLis().onClick += CloseWin;
			//道具
			RgSprite itemBg = RgCreator.CreateSprite(mCaseBg.tf, "internalNGUI/Atlas/Base4/Base4", "stall_10", -485f, 180f, mCaseBg.Depth + 1); 
			RgSprite item = RgCreator.CreateSprite(itemBg.tf,"internalNGUI/Atlas/Base4/Base4","stall_08",0,0,itemBg.Depth + 1);
			RgLabel itemTxt = RgCreator.CreateText(itemBg.tf,"道具",0,-60,itemBg.Depth + 1,25);
			itemTxt.SetColor(0x15739bff);
			itemTxt.SetOutline(0xffffffff, 2, 2);
			//素材
			RgSprite materialBg = RgCreator.CreateSprite(mCaseBg.tf, "internalNGUI/Atlas/Base4/Base4", "stall_11", -485f, 43f,mCaseBg.Depth + 1);
			RgSprite material = RgCreator.CreateSprite(materialBg.tf,"internalNGUI/Atlas/Base4/Base4","stall_13",0,0,materialBg.Depth + 1);
			RgLabel materialTxt = RgCreator.CreateText(materialBg.tf,"素材",0,-60,materialBg.Depth + 1,25);
			materialTxt.SetColor(0xbaf8ffff);
			materialTxt.SetOutline(0xd5fffaff, 2, 2);
			
			// Both tab handlers return early when their tab is already active. Otherwise they swap
			// the two tabs' sprites and colours, reload the grid and show its first entry.
			itemBg.GetEventLis().onClick += (GameObject a)=>{
				UnityEngine.Debug.Log("道具!!!");
				if(mItemState == ListItemState.Item)
				{
					return;
				}
				mItemState = ListItemState.Item;
				itemBg.mUISprite.spriteName = "stall_10";
				item.mUISprite.spriteName = "stall_08";
				material.mUISprite.spriteName = "stall_13";
				itemTxt.SetColor(0x15739bff);
				itemTxt.SetOutline(0xffffffff, 2, 2);
				
				materialBg.mUISprite.spriteName = "stall_11";
				materialTxt.SetColor(0xbaf8ffff);
				materialTxt.SetOutline(0xd5fffaff, 2, 2);
				
				AddItem(mItemState);
				AddCurItemInfo(0);
			};
			
			materialBg.GetEventLis().onClick += (GameObject a)=>{
				UnityEngine.Debug.Log("素材!!!");
				if(mItemState == ListItemState.Material)
				{
					return;
				}
				mItemState = ListItemState.Material;
				materialBg.mUISprite.spriteName = "stall_10";
				material.mUISprite.spriteName = "stall_12";
				item.mUISprite.spriteName = "stall_09";
				materialTxt.SetColor(0x15739bff);
				materialTxt.SetOutline(0xffffffff, 2, 2);
				
				itemBg.mUISprite.spriteName = "stall_11";
				itemTxt.SetColor(0xbaf8ffff);
				itemTxt.SetOutline(0xd5fffaff, 2, 2);	
				
				AddItem(mItemState);
				AddCurItemInfo(0);
			};
			AddItem(mItemState);
			
			//设置上架时间"stall_07"
			tInfoBg = RgCreator.CreateSprite(tBg2.tf, "internalNGUI/Atlas/Base4/Base4", "stall_07", 222, 0, tBg2.Depth+1);
			// A pt of zero means no countdown is pending, so the ad checkbox is shown; any other
			// value shows the countdown.
			if(Dt.inst.dStall.pt == 0)
			{
				IsCD();	
			}
			else
			{
				WaitCD();
			}
			
			RgSprite btnBg = RgCreator.CreateSprite(tInfoBg.tf,"internalNGUI/Atlas/Base4/Base4","maintip_btn",0,-195,tInfoBg.Depth+1);
			RgLabel btnText = RgCreator.CreateText(btnBg.tf,"上架",0,0,btnBg.Depth+1,30);
			btnText.SpacingX = 10;
			btnText.SetOutline(0x4D4D4DFF);
			btnBg.GetEventLis().onClick += (GameObject a)=>{
				UnityEngine.Debug.Log("上架!!!");
				PutUp();

			};
			
			
			// With an empty grid, the detail panels are not built until a tab switch finds
			// entries.
			if(mGoodsList.Count != 0){
				AddCurItemInfo(0);
			}
			
		}

		/// <summary>
		/// Sends the g3 action with entry id, quantity and price in b, the itemB of the stall
		/// window's current slot in a, and the ad flag in c. It does nothing when mCurIndex is past
		/// the end of the list, for example on an empty grid.
		/// </summary>
		public void PutUp() {
				if(mCurIndex >= mGoodsList.Count){
					return;
				}
				RgNetwork.SendHttp(UMain.mr, "action", "&key=g3&b=" + mGoodsList[mCurIndex].itemData.id + "," + mCurNum + "," + mCurCostNum + "&a=" + mRt.uWinStall.mStallItemList[mRt.uWinStall.mCurIndex].itemB + "&c=" + isAd, 0);
		}
		/// <summary>
		/// Destroys both panel containers before creating its own, so only one of the ad checkbox
		/// and the countdown exists at a time.
		/// </summary>
		public void IsCD()
		{
			mWaitCDCont = UtilG.Destory<RgContainer>(mWaitCDCont);
			mIsCDCont = UtilG.Destory<RgContainer>(mIsCDCont);
			mIsCDCont = RgCreator.CreateContainer(mListCont, "iscdcont", 280, -40, 5); 
			RgLabel adText = RgCreator.CreateText(mIsCDCont, "发布三小时广告", -45f, -78f, tInfoBg.Depth + 1, 23, UIWidget.Pivot.Center, true);
			adText.SetColor(0x7b9effff);
			
			RgSprite chooseBtn = RgCreator.CreateSprite(mIsCDCont, "internalNGUI/Atlas/Base3/Base3", "order_17", 88, -80, tInfoBg.Depth + 1);
			RgSprite tRight = RgCreator.CreateSprite(chooseBtn.tf, "internalNGUI/Atlas/Base4/Base4", "order_08", 0, 0, chooseBtn.Depth + 1);
			
			chooseBtn.GetEventLis().onClick += (a)=>{
				// isAd mirrors the tick's visibility on each click, so the value sent matches what
				// is shown.
				tRight.active = !tRight.active;
				isAd = tRight.active ? 1 : 0;
			};
		}
		void WaitCD()
		{
			mIsCDCont = UtilG.Destory<RgContainer>(mIsCDCont);
			mWaitCDCont = UtilG.Destory<RgContainer>(mWaitCDCont);
			mWaitCDCont = RgCreator.CreateContainer(mListCont, "waitcdcont", 280, 0, 5);
			RgSprite btnBg = RgCreator.CreateSprite(mWaitCDCont, "internalNGUI/Atlas/Base/Base", "bluebtn_small", 65f, -120f, tInfoBg.Depth + 1);
			
			RgSprite gemIcon = RgCreator.CreateSprite(btnBg.tf,"internalNGUI/Atlas/Base/Base","icon_gem",20,0,btnBg.Depth + 1);
			gemIcon.SetScale(0.7f);
			RgLabel btnText = RgCreator.CreateText(btnBg.tf,"1",-20,0,btnBg.Depth + 1,25);
			// Spends one gem through the g2 action only when the gem count is at least 1;
			// otherwise it shows a prompt instead.
			btnBg.GetEventLis().onClick += (a)=>{
				if(Dt.inst.dCub.g >= 1)
				{
					RgNetwork.SendHttp(UMain.mr, "action", "&key=g2", 1);
				}
				else
				{
					UWinTool.ShowTextPrompt(mRt,"水晶不足",10);	
				}
			};
			
			RgLabel cdText = RgCreator.CreateText(mWaitCDCont, "免费广告:", -60, -100, tInfoBg.Depth + 1, 25, UIWidget.Pivot.Center, true); 
			cdText.SetOutline(0x4D4D4DFF);
			mTimeLabel = RgCreator.CreateText(cdText.tf, UtilUI.TimeShow((int)mCurCountDownTime), 0, -40, cdText.Depth + 1, 25); 
			mTimeLabel.SetOutline(0x4D4D4DFF);
			mCurCountDownTime = Dt.inst.dStall.pt;
			// The countdown task calls UpdateCall while running and FinishedCall at the end; the
			// handle is kept so Dispose and FinishedCall can stop it.
			mCDTimeTask = UtilUI.NewCountDown(mTimeLabel, mCurCountDownTime, FinishedCall, UpdateCall);
		}

		
		public void UpdateCall()
		{
			if(mCurCountDownTime > 0)
			{
				mCurCountDownTime -= Time.deltaTime;
			}
		}
		
		public void FinishedCall()
		{
			// The task is stopped and mCurCountDownTime zeroed only when isMid is set; in every
			// case the panel then switches to the ad checkbox.
			if(isMid)
			{
				if(mCDTimeTask != null)
				{
					TaskManager.inst.StopTask(mCDTimeTask, null);
					mCDTimeTask = null;
					mCurCountDownTime = 0;
					isMid = false;
				}
			}
			IsCD();
		}
		
		
		/// <summary>
		/// Rebuilds both detail panels for entry idx and resets the quantity to 1 and the price to
		/// its ordergold. With an empty list it only destroys the panels, so callers may pass 0
		/// freely.
		/// </summary>
		void AddCurItemInfo(int idx){
			mCurNum = 1;
			mCurShowId = idx;
			mCurIndex = idx;
			if(mCurItem != null){
				mCurItem = UtilG.Destory(mCurItem);
			}
			if(mGoodsList.Count != 0){
				tChangeNumBg = UtilG.Destory(tChangeNumBg);
				tChangeNumBg = RgCreator.CreateSprite(tInfoBg.tf, "internalNGUI/Atlas/Base/Base", "bg_19", -2f, 173f, tInfoBg.Depth+1);
				tChangeNumBg.SetStyle(UIBasicSprite.Type.Sliced);
				tChangeNumBg.SetWH(270,125);
				mCurItem = RgCreator.CreateSprite(tChangeNumBg.tf, "externalNGUI/Atlas/Item/Item", mGoodsList[idx].itemData.icon, -95f, 10f, tChangeNumBg.Depth+1);
				mCurItem.SetScale(0.6f);
				mCurNumLable = RgCreator.CreateText(mCurItem.tf,"x1",0,-80,mCurItem.Depth + 1,40);
				mCurNumLable.SetColor(0x7b9effff);
				
				//调整数量按钮
				RgSprite numBar = RgCreator.CreateSprite(tChangeNumBg.tf, "internalNGUI/Atlas/Base5/Base5", "stall_22", 35, 0,tChangeNumBg.Depth+1);
				RgSprite tBtn = RgCreator.CreateSprite(numBar.tf, "internalNGUI/Atlas/Base5/Base5", "stall_21", -100, 0,numBar.Depth + 1,UIWidget.Pivot.Left);
				
				// Quantity is capped at 10 even when more are owned; with one item the knob is
				// parked at the right end and dragging is ignored.
				int limitNum = Mathf.Min(mGoodsList[idx].itemNum,10);
				if(mCurNum >= limitNum)
				{
					tBtn.X = 50;
				}
				
				UIEventListener btnLis = tBtn.GetEventLis();
				btnLis.parameter = tBtn;
				// The knob moves between X -100 and 50, a 150-unit track. Each drag event moves it
				// at most 10 units, and it is pulled back inside the track first.
				btnLis.onDrag += (go,vec2)=>{
					RgSprite currBtn = (RgSprite)RgView.GetListener(go).parameter;
					//判断是否已经滑到顶头
					if (tBtn.X < -100 && vec2.x < 0)
					{
						return; 
					} 
					if (tBtn.X > 50 && vec2.x > 0) 
					{ 
						return;
					}
					if(limitNum == 1)
					{
						return;
					}
					
					
					//判断xy偏移量
					//判断X偏移量
					if(vec2.x > 10)
					{
						vec2.x = 10;
					}
					if(vec2.x < -10)
					{
						vec2.x = -10;
					}
					//判断拉到两侧
					if(tBtn.X < -100)
					{
						tBtn.X = -100;
					}
					if(tBtn.X > 50)
					{
						tBtn.X = 50;
					}
					
					if(tBtn.X >= -100 && tBtn.X <= 50)
					{
						tBtn.SetPos(new Vector3(tBtn.X + vec2.x,0,0), false);
						
						//数量判断
						int perLength = 150 / (limitNum - 1);
						preNum = mCurNum;
						mCurNum = UtilG.ConvertToInt32((tBtn.X + 100) / perLength) + 1;
						if(mCurNum > 10)
						{
							mCurNum = 10;	
						}
						if(mCurNum < 1)
						{
							mCurNum = 1;
						}
						mCurNumLable.Text = "x" + mCurNum;
						
						// Each change in quantity moves the price by one ordergold in the same
						// direction, after which it is clamped to 1 and to quantity times priceh.
						if(mCurNum > preNum)
						{
							mCurCostNum += mGoodsList[idx].itemData.ordergold;
							preNum = mCurNum;
						}
						else if(mCurNum < preNum)
						{
							mCurCostNum -= mGoodsList[idx].itemData.ordergold;
							preNum = mCurNum;
						}
						if(mCurCostNum < 1)
						{
							mCurCostNum = 1;	
						}
						if(mCurCostNum >= mCurNum * mGoodsList[idx].itemData.priceh)
						{
							mCurCostNum = mCurNum * mGoodsList[idx].itemData.priceh;
						}
						mCurItemCost.Text = mCurCostNum + "";
					}
				};
				
				//金额调整部分
				tChangeCoinBg = UtilG.Destory(tChangeCoinBg);
				tChangeCoinBg = RgCreator.CreateSprite(tInfoBg.tf, "internalNGUI/Atlas/Base/Base", "bg_19", -2f, 47f, tInfoBg.Depth+1);
				tChangeCoinBg.SetStyle(UIBasicSprite.Type.Sliced);
				tChangeCoinBg.SetWH(270,125);
				
				mAjustTxt = UtilG.Destory(mAjustTxt);
				mAjustTxt = RgCreator.CreateText(tChangeCoinBg.tf,"调整价格",-80,40,tChangeCoinBg.Depth + 1,20);
				mAjustTxt.SetColor(0x7b9effff);
				
				//金币
				mCurCostIcon = UtilG.Destory(mCurCostIcon);
				mCurCostIcon = RgCreator.CreateSprite(tChangeCoinBg.tf, "internalNGUI/Atlas/Base/Base", "gold", -95, 0,tChangeCoinBg.Depth+1);
				mCurCostNum = mGoodsList[idx].itemData.ordergold;
				mCurItemCost = RgCreator.CreateText(mCurCostIcon.tf,mCurCostNum + "",0,-45,mCurCostIcon.Depth + 1,25);
				mCurItemCost.SetColor(0x7b9effff);
				
				//调整价格按钮
				RgSprite lmCoin = RgCreator.CreateSprite(tChangeCoinBg.tf, "internalNGUI/Atlas/Base5/Base5", "stall_23", 35, -8,tChangeCoinBg.Depth+1);
				RgSprite tPriceBtn = RgCreator.CreateSprite(lmCoin.tf, "internalNGUI/Atlas/Base5/Base5", "stall_21", 0, 0,lmCoin.Depth + 1);
				
				// Works like the quantity knob on a track from X -75 to 75. The maximum price is
				// priceh times the quantity at the time of the drag, so a lower quantity narrows
				// the price range.
				tPriceBtn.GetEventLis().onDrag  +=  (go,vec2)=>{
					//判断是否已经滑到顶头
					if (tPriceBtn.X < -75 && vec2.x < 0)
					{
						return; 
					} 
					if (tPriceBtn.X > 75 && vec2.x > 0) 
					{ 
						return;
					}
					int maxMoney =mGoodsList[idx].itemData.priceh * mCurNum;
					//判断xy偏移量
					//判断X偏移量
					if(vec2.x > 10)
					{
						vec2.x = 10;
					}
					if(vec2.x < -10)
					{
						vec2.x = -10;
					}
					//判断拉到两侧
					if(tPriceBtn.X < -75)
					{
						tPriceBtn.X = -75;
					}
					if(tPriceBtn.X > 75)
					{
						tPriceBtn.X = 75;
					}
					
					if(tPriceBtn.X >= -75 && tPriceBtn.X <= 75)
					{
						tPriceBtn.SetPos(new Vector3(tPriceBtn.X + vec2.x,0,0), false);
						
						// Maps the track linearly from 1 to maxMoney. X -75 gives 0, then price 1;
						// X 75 gives 150 / (150/(maxMoney-1)) = maxMoney-1, then price maxMoney.
						float perLength = 150f / (maxMoney - 1);
						mCurCostNum = UtilG.ConvertToInt32((tPriceBtn.X + 75) / perLength) + 1;
						if(mCurCostNum > maxMoney)
						{
							mCurCostNum = maxMoney;	
						}
						if(mCurCostNum < 1)
						{
							mCurCostNum = 1;
						}
						mCurItemCost.Text = mCurCostNum + "";
					}
				};
			}
			else
			{
				tChangeNumBg = UtilG.Destory(tChangeNumBg);
				tChangeCoinBg = UtilG.Destory(tChangeCoinBg);
			}
		}
		/// <summary>
		/// The listener's parameter must be an int step, +1 or -1. Pressing starts ChangePrice with
		/// that step and releasing stops it, so holding the button keeps changing the price.
		/// </summary>
		public void PriceControl(GameObject _go,bool isPressed)
		{
			int preStatus = (int)RgView.GetListener(_go).parameter;
			
			if(isPressed)
			{
				mPriceTask = TaskManager.inst.RunSimpleTask(ChangePrice(preStatus));
			}
			else
			{
				
				if(mPriceTask != null)
				{
					TaskManager.inst.StopTask(mPriceTask, null);
					mPriceTask = null;
				}
			}
		}
		
		private IEnumerator ChangePrice(int perP)
		{
			// Steps the price once every 0.1 s and stops by itself at 1 going down or at quantity
			// times priceh going up.
			while((mCurCostNum > 1 && perP == -1) || (mCurCostNum < mCurNum * mGoodsList[mCurShowId].itemData.priceh && perP == 1))
			{
				mCurCostNum += perP;
				mCurItemCost.Text = mCurCostNum + "";
				
				yield return new _Wait(0.1f);
			}
		}
		
		//加载background中的道具
		void AddItem(ListItemState itemState)
		{
			//清空重新加载
			foreach(GoodsObj obj in mGoodsList)
			{
				// Old cells are destroyed and the list cleared, so cell indices restart at 0 and
				// match list positions.
				obj.DestroyItem();
			}
			mGoodsList.Clear();
			
			List <RDBag.Ts> tempItems = new List<RDBag.Ts>();
			List <RDBag.Ts> tempMaterials = new List<RDBag.Ts>();
			for(int i = 0;i < Dt.inst.dBag.ts.Count;i++)
			{
				if(Dt.inst.dBag.ts[i].t == 1)
				{
					tempMaterials.Add(Dt.inst.dBag.ts[i]);
				}
				else
				{
					tempItems.Add(Dt.inst.dBag.ts[i]);
				}
			}
			if(itemState == ListItemState.Item)
			{
				AddGoods(tempItems);	
			}
			else
			{
				AddGoods(tempMaterials);
			}
		}
		
		/// <summary>
		/// Rebuilds the mask and scroll view, then lays cells out three per row at x = -140 +
		/// column*145 and y = 165 - row*140. For example, i = 4 is column 1, row 1, at (5, 25).
		/// </summary>
		void AddGoods(List<RDBag.Ts> mTs)
		{
			mMask = UtilG.Destory(mMask);
			mMask = UtilUI.CreateMask(mListCont, new Vector3(-85,-30,0f), new Vector4(0,0,440,480),30);
			scrollView = mMask.parent.SetDragScrollView
				(UIScrollView.Movement.Vertical,UIWidget.Pivot.Top,5f,true, UIScrollView.DragEffect.MomentumAndSpring);
			for (int i = 0; i < mTs.Count; i++) {
				GoodsObj newGoodsObj = new GoodsObj();
				mGoodsList.Add(newGoodsObj);
				newGoodsObj.itemIndex = i;
				newGoodsObj.itemData = TableMgr.inst.GetItemData(mTs[i].i);
				newGoodsObj.itemCont = RgCreator.CreateContainer(mMask,"itemCont",-140 + (i % 3) * 145,165 - (i / 3) * 140,5);
				newGoodsObj.itemBg = RgCreator.CreateSprite(newGoodsObj.itemCont,"internalNGUI/Atlas/Base2/Base2","beibao_03",0,0,tBg2.Depth + 2);
				newGoodsObj.itemIcon = RgCreator.CreateSprite(newGoodsObj.itemBg.tf,"externalNGUI/Atlas/Item/Item",newGoodsObj.itemData.icon,0,0,newGoodsObj.itemBg.Depth + 1);
				newGoodsObj.itemNum = mTs[i].n;
				newGoodsObj.itemNumLabel = RgCreator.CreateText(newGoodsObj.itemBg.tf,newGoodsObj.itemNum + "",58,-45,
				                                                newGoodsObj.itemBg.Depth + 2,24,UIWidget.Pivot.Right);
				newGoodsObj.itemNumLabel.SetColor(0x7b9effff);
				newGoodsObj.itemClick = newGoodsObj.itemBg.GetEventLis();
				// The cell's index is stored as the listener parameter, and OnClickItem reads it
				// back as an int.
				newGoodsObj.itemClick.parameter = newGoodsObj.itemIndex;
				newGoodsObj.itemClick.onClick += OnClickItem;

				newGoodsObj.itemBg.SetDrag(scrollView);
			}
		}
		
		void OnClickItem(GameObject go)
		{
			// Looks up the clicked cell's grid index from its listener and shows that entry's
			// detail panels.
			mCurIndex = (int)(RgView.GetListener(go).parameter);
			UnityEngine.Debug.Log("点击第"+mCurIndex+"个商品");
			AddCurItemInfo(mCurIndex);
		}
		
		/// <summary>
		/// Stops the countdown before the base dispose so its callbacks do not keep running.
		/// </summary>
		public override void Dispose() {
			if(mCDTimeTask != null)
			{
				TaskManager.inst.StopTask(mCDTimeTask, null);
				mCDTimeTask = null;	
			}
			base.Dispose();
		}
		
		/// <summary>
		/// Disposes first, then closes, destroys the root container and tells the root to drop this
		/// window before restoring board input.
		/// </summary>
		public override void CloseWin(GameObject _go=null) {
			Dispose();
			base.CloseWin(_go);
			mListCont = UtilG.Destory(mListCont);
			mRt.RemoveWinListGoods();
			UMain.mr.newBoard.CantInputForUI();
		}
		
		/// <summary>
		/// Widgets and data for one grid cell; itemIndex matches its position in mGoodsList.
		/// </summary>
		public class GoodsObj{
			public RgContainer itemCont;
			public RgSprite itemBg;
			public RgSprite itemIcon;
			public RgLabel itemNumLabel;
			public int itemNum;
			public int itemIndex;
			public obdelin.CONFIG_ITEM itemData;
			public UIEventListener itemClick;
			
			/// <summary>
			/// Destroys only the cell container; the cell's other widgets are created under it.
			/// </summary>
			public void DestroyItem()
			{
				itemCont = UtilG.Destory(itemCont);
			}
		}
	}
}
