/*
 * Builds and runs the popup that shows a friend's stall: a dimmed panel with a titled background,
 * a close button and a horizontally dragged, clipped grid with one slot per entry in
 * Dt.inst.dFriStall.ts. Init builds everything through AddStatic, which ends by calling AddItem to
 * lay out the slots, and AddItem can run again to rebuild them from the same shared data. Each
 * StallItem draws one entry as free, on sale or sold out. A click on an on-sale, unlocked slot
 * stores its index in mCurIndex and sends a purchase request. UpdateFriStall animates that slot
 * away and then rebuilds the grid, and CloseWin tears the window down and asks the root to drop
 * it.
 */
using System;
using System.Collections.Generic;
using obdelin;
using UnityEngine;

namespace com.rg.VeldeTor
{
	public class UWinFriStall:UWin
	{
	
		public UMain mRt;
		public RgContainer mStallCont;
		public RgTexture mCaseBg;
		
		public RgSprite mCurItem;
		
		public List<StallItem> mStallItemList = new List<StallItem>();
		
		public RgContainer mItemMask;
		public UIScrollView scrollView;
		public StallItem mGemItem;
		public StallItem mFriItem;
		
		public int mCurIndex = 0;
		
		/// <summary>
		/// Builds the window first, then releases the current lesson step's pause if that step is
		/// paused and uHomeInfo.IsAskFriend is false; with no lesson or no step only the build
		/// happens.
		/// </summary>
		public void Init(UMain _rt)
		{
			base.Init(_rt);
			mRt = _rt;
			AddStatic();
			
			if (LessonMgr.inst.mCurLesson != null)
			{
				if (LessonMgr.inst.mCurLesson.mCurStep != null)
				{
					if (LessonMgr.inst.mCurLesson.mCurStep.mPause == true)
					{
						if (mRt.uHomeInfo.IsAskFriend == false)
						{
							LessonMgr.inst.mCurLesson.SetPause(false);
						}
					}
				}
			}
			
		}
	
		public void AddStatic()
		{
			// The previous container goes through Destory before a new one replaces the field, so
			// calling AddStatic again rebuilds the window rather than adding a second copy.
			mStallCont = mStallCont.Destory();
			mStallCont = RgCreator.CreateContainer(this,"mStallCont",0,0,0,0);
			mStallCont.SetPanel().depth = 5;
				
			UtilUI.CreateCoverLayer(mStallCont,0x000000FF,0.5f,-1);
			
			
			mCaseBg = RgCreator.CreateTexture(mStallCont,"externalNGUI/Textures/stall_01","stall_01",0,0,10);
			
			RgLabel caso_bg_name = RgCreator.CreateText(mCaseBg.tf,""+Dt.inst.dFriStall.fname + "的交易所",20,234,mCaseBg.Depth+1,30);
			caso_bg_name.SetOutline(0x0C302EFF,1,1);
			
			RgSprite caseCloseBtn = RgCreator.CreateSprite(mCaseBg.tf, "internalNGUI/Atlas/Base4/Base4","order_10",435,240,mCaseBg.Depth+1);
			caseCloseBtn.GetEventLis(true,false,true).onClick += CloseWin;
			
			
			// The soft-clipped mask is 850 by 400 and sits 20 below centre, and its parent gets a
			// horizontal scroll view, so slots placed outside that area are reached by dragging.
			mItemMask = UtilUI.CreateMask(mStallCont, new Vector3(0, -20, 0), new Vector4(0, 0, 850, 400), 6, UIDrawCall.Clipping.SoftClip);
			scrollView = mItemMask.parent.SetDragScrollView(UIScrollView.Movement.Horizontal,UIWidget.Pivot.Top,5,true,UIScrollView.DragEffect.MomentumAndSpring);
			// A nearly transparent sprite over the same 850 by 400 area at depth 15 passes drags
			// to the scroll view, so dragging also works over the gaps between slots.
			RgSprite maska = RgCreator.CreateSprite(mStallCont,"internalNGUI/Atlas/Base/Base","white_bg",0,-20,15);
			maska.SetWH(850,400);
			maska.SetAlpha(0.01f);
			maska.SetDrag(scrollView);
			// AddItem has to come after mCaseBg and scrollView are assigned, because each
			// StallItem reads both through UMain.mr.uWinFriStall.
			AddItem();
		}
		
		private void AddItem()
		{
			foreach (StallItem item in mStallItemList)
			{
				item.DestoryItem();
			}
			
			mStallItemList.Clear();
			
			int columns;
			// columns is the entry count halved and rounded up, which keeps every index in row 0
			// or 1: 6 entries give 3 columns and 7 give 4. With 0 entries the loop never runs, so
			// nothing divides by it.
			if (Dt.inst.dFriStall.ts.Count % 2 == 0)
			{
				columns = Dt.inst.dFriStall.ts.Count / 2;
			}
			else
			{
				columns = Dt.inst.dFriStall.ts.Count / 2 + 1;
			}
			
			for (int i = 0; i < Dt.inst.dFriStall.ts.Count; i ++)
			{
				// The lesson switch is cleared on use. Only the first build after it is set passes
				// state 2 for index 0, which shows that slot as sold out unless its f is 0. Later
				// rebuilds use each entry's own f.
				if (Dt.inst.switchForLesson36 == true && i == 0)
				{
					Dt.inst.switchForLesson36 = false;
					StallItem item = new StallItem(mItemMask.tf,i,-162*2+i%columns*162,85-i/columns*205,2);
					mStallItemList.Add(item);
				}
				else
				{
					// Column i%columns steps 162 to the right from -324, and row i/columns drops 205 from
					// 85; with 7 items index 5 sits at x -162, y -120.
					StallItem item = new StallItem(mItemMask.tf,i,-162*2+i%columns*162,85-i/columns*205,Dt.inst.dFriStall.ts[i].f);
					mStallItemList.Add(item);
				}
			}
			
			// Any slot held in mFriItem or mGemItem is destroyed and cleared at the end of every
			// rebuild.
			if (mFriItem != null)
			{
				mFriItem.DestoryItem();
				mFriItem = null;
			}
			
			if (mGemItem != null)
			{
				mGemItem.DestoryItem();
				mGemItem = null;
			}
			
		}
		
		
		/// <summary>
		/// Runs the base close, destroys the stall container, then has the root remove this window.
		/// </summary>
		public override void CloseWin(GameObject _go = null)
		{
			base.CloseWin(_go);
			mStallCont = mStallCont.Destory();
			mRt.RemoveWinFriStall();
		}
		
		
		/// <summary>
		/// Spins the icon of the slot at mCurIndex by 720 degrees while scaling it to zero, and
		/// rebuilds all slots when the scale tween finishes, with the callback added as one-shot.
		/// The slot needs an icon, which only on-sale and sold-out slots create, and BuyItem sets
		/// mCurIndex only for on-sale slots.
		/// </summary>
		public void UpdateFriStall()
		{
			mStallItemList[mCurIndex].itemIcon.SetTweenTowardRot(0,0,720,1,UITweener.Style.Once);
			TweenScale scaleTween = mStallItemList[mCurIndex].itemIcon.SetTweenTowardScale(0,1,UITweener.Style.Once, UITweener.Method.EaseOut);
			EventDelegate.Add(scaleTween.onFinished, new EventDelegate.Callback(()=>{
				AddItem();
			}),true);
		}
	
		public enum FriStallState
		{
			OnLine,
			Free,
			Finish
		}
		
		/// <summary>
		/// One grid slot, drawn under the mask's transform. When the entry's f is non-zero, state
		/// picks the look: 1 for on sale, 2 for sold out, and any other value draws nothing over
		/// the background.
		/// </summary>
		public class StallItem
		{
		    public RgContainer itemCont;
		    public int itemIndex;
		    public int itemBid;
			public RgSprite itemBg;
			public RgSprite itemIcon;
			public RgLabel itemNum;
			public int itemNumInt;
			public RgLabel costNum;
			public RgSprite costIcon;
			public CONFIG_ITEM  itemData;
		    public string itemStr;
			public RgLabel freeLabel;
			public UIEventListener itemClick;
			public FriStallState itemState;
			
			public StallItem(Transform mTf,int idx,float x, float y, int state)
			{
				
				itemIndex = idx;
				
		        itemCont = RgCreator.CreateContainer (mTf, "itemCont", x, y, 5);
						
				// The depth here and the scroll view below come from UMain.mr.uWinFriStall, not
				// from mTf, so that field has to reference the window that is building the slot.
				itemBg = RgCreator.CreateSprite(itemCont,"internalNGUI/Atlas/Base4/Base4","stall_01",0,0,UMain.mr.uWinFriStall.mCaseBg.Depth + 2);
				
				// Only non-free entries set itemBid. Free slots keep 0, which BuyItem never sends
				// because a free slot is never OnLine.
				if (Dt.inst.dFriStall.ts[idx].f != 0)
				{
					itemBid = Dt.inst.dFriStall.ts[idx].id;
				}
				
				if (Dt.inst.dFriStall.ts[idx].f == 0)
				{
					itemState = FriStallState.Free;
					freeLabel = RgCreator.CreateText(itemBg.tf,"空闲", 0,0,itemBg.Depth + 1, 30);
					freeLabel.SpacingX = 10;
					freeLabel.SetColor(0x7A3613FF);
				}
				else if (state == 1)
				{
					itemState = FriStallState.OnLine;
					itemStr = Dt.inst.dFriStall.ts[idx].item;
					// item holds comma-separated fields. Field 0 is parsed as the item id for the
					// table lookup, field 1 as the count, and field 2 is shown unparsed as the
					// price. For example, "1001,3,50" shows x3 and 50. A non-numeric field 0 or 1
					// makes int.Parse throw.
					itemData = TableMgr.inst.GetItemData(int.Parse(itemStr.Split(',')[0]));
					
					itemIcon = RgCreator.CreateSprite( itemBg.tf,"externalNGUI/Atlas/Item/Item", itemData.icon,0,10,itemBg.Depth + 1);
					itemNumInt = int.Parse(Dt.inst.dFriStall.ts[idx].item.Split(',')[1]);
					itemNum = RgCreator.CreateText(itemBg.tf,"x" + itemNumInt,58,70,itemBg.Depth + 1, 20, UIWidget.Pivot.TopRight);
					itemNum.SetColor(0x7A3613FF);
					
				
					costNum = RgCreator.CreateText(itemBg.tf,itemStr.Split(',')[2],0,-65,itemBg.Depth + 1, 24, UIWidget.Pivot.Right);
					costNum.SetOutline(0x4D4D4DFF,1,1);
					
					costIcon = RgCreator.CreateSprite(itemBg.tf, "internalNGUI/Atlas/Base/Base","gold" ,40,-65,itemBg.Depth + 1);
					costIcon.SetScale(0.6f);
					
				}
				else if (state == 2)
				{
					// Sold-out slots read the same three fields but gray out the background, icon
					// and coin.
					itemState = FriStallState.Finish;
					RgLabel freeLabel = RgCreator.CreateText(itemBg.tf,"已售罄", 0,0,itemBg.Depth + 2, 25);
					freeLabel.SetOutline(0x4D4D4DFF,1,1);
					itemBg.SetColor(Color.gray);
					itemStr = Dt.inst.dFriStall.ts[idx].item;
					itemData = TableMgr.inst.GetItemData(int.Parse(itemStr.Split(',')[0]));
					
					itemIcon = RgCreator.CreateSprite( itemBg.tf,"externalNGUI/Atlas/Item/Item", itemData.icon,0,10,itemBg.Depth + 1);
					itemIcon.SetColor(Color.gray);
					itemNumInt = int.Parse(Dt.inst.dFriStall.ts[idx].item.Split(',')[1]);
					itemNum = RgCreator.CreateText(itemBg.tf,"x" + itemNumInt,58,70,itemBg.Depth + 1, 20, UIWidget.Pivot.TopRight);
					itemNum.SetColor(0x7A3613FF);
					
					costNum = RgCreator.CreateText(itemBg.tf,itemStr.Split(',')[2],0,-65,itemBg.Depth + 1, 24, UIWidget.Pivot.Right);
					costNum.SetOutline(0x4D4D4DFF,1,1);
					
					costIcon = RgCreator.CreateSprite(itemBg.tf, "internalNGUI/Atlas/Base/Base","gold" ,40,-65,itemBg.Depth + 1);
					costIcon.SetScale(0.6f);
					costIcon.SetColor(Color.gray);
					
				}
				// Every slot gets the click handler, free and locked ones included, and BuyItem
				// filters out the clicks it ignores.
				itemClick = itemBg.GetEventLis(true,false,true);
				
				itemClick.onClick += delegate(GameObject go)
				{
					
					BuyItem();
				};
				
				// c equal to 1 covers the slot with a 158 by 160 lock overlay, and BuyItem then
				// ignores clicks on it.
				if (Dt.inst.dFriStall.ts[idx].c == 1)
				{
					RgTexture lockBg7 = RgCreator.CreateTexture(itemBg.tf, "externalNGUI/Textures/shop_01","shop_01",0,0,itemBg.Depth + 3);
					lockBg7.SetWH(158,160);
					RgSprite lockBg = RgCreator.CreateSprite(lockBg7.tf, "internalNGUI/Atlas/Base/Base","sign_lock",0,40,lockBg7.Depth + 1);
					RgSprite lockBg2 = RgCreator.CreateSprite(lockBg7.tf, "internalNGUI/Atlas/Base2/Base2", "lock_bg01",0,0,lockBg7.Depth + 1);
					lockBg2.SetWH(158,46);
					lockBg.SetScale(0.8f);
					RgLabel lockString1 = RgCreator.CreateText(lockBg2.tf,"等级不够",0,-10,lockBg2.Depth + 1, 18);
					
				}
				itemBg.SetDrag(UMain.mr.uWinFriStall.scrollView);
				
				
			}
	
			/// <summary>
			/// Acts only for on-sale slots whose c is 0. It sends action key g6 with the friend's
			/// fid and this slot's itemBid, which it reads back through mCurIndex from the window's
			/// list.
			/// </summary>
			public void BuyItem()
			{
				if (itemState == FriStallState.OnLine)
				{
					
					if (Dt.inst.dFriStall.ts[itemIndex].c == 0)
					{
						Debug.Log("购买!!!");
						// The index is stored on the window only when a purchase is sent, because the
						// request and UpdateFriStall both read the bought slot through mCurIndex.
						UMain.mr.uWinFriStall.mCurIndex = itemIndex;
						RgNetwork.SendHttp(UMain.mr,"action", "&key=g6&fid=" + Dt.inst.dFriStall.fid + "&a=" + UMain.mr.uWinFriStall.mStallItemList[UMain.mr.uWinFriStall.mCurIndex].itemBid, 0);
					}
				}
			}
			
			/// <summary>
			/// Destroys the slot's container and calls CantInputForUI on the root's board once for
			/// each slot destroyed.
			/// </summary>
			public void DestoryItem()
			{
				itemCont = itemCont.Destory();
				UMain.mr.newBoard.CantInputForUI();
			}
			
		}
		
		
		
	}

}
