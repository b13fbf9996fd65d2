/*
 * Builds the ad window: a covered panel with a background, a close button gated by mCanOut, a
 * vertically scrolling clipped area holding a gacha ad and one AdItem per poster entry, and an
 * empty state with a listing button when there are no entries. Each AdItem reads its fields from
 * comma-separated strings in the poster data. Clicking an item sends a "ftekiya" request and
 * closes the window, and closing destroys the panel and asks UMain to remove the window.
 */
using UnityEngine;
using System.Collections.Generic;
using com.rg.VeldeTor;
using obdelin;

namespace com.rg.VeldeTor
{
public class UWinAd : UWin
{
	public UMain mRt;
	public RgContainer mAdCont;
	public RgTexture mCaseBg;
	public RgSprite mCurItem;
	public int mCurIndex = 0;
	public RgContainer mMask;
	public UIScrollView scrollView;
	public List<AdItem> mAdItemList = new List<AdItem>();
	public bool mCanOut = true;

	public void Init(UMain _rt)
	{
		base.Init (_rt);
		mRt = _rt;
		AddStatic ();

		// LessonMgr continues with step 7, 36 only when the home is not flagged IsAskFriend.
		if (!UMain.mr.uHomeInfo.IsAskFriend) 
		{
			LessonMgr.inst.LessonContinue (7, 36);
		}
	}

	public void AddStatic()
	{
		// The old container is passed to UtilG.Destory and its result kept, so a repeat call
		// rebuilds the panel instead of adding a second one.
		mAdCont = UtilG.Destory (mAdCont);
		mAdCont = RgCreator.CreateContainer (this, "mAdCont");
		mAdCont.SetPanel ().depth = 26;
		UtilUI.CreateCoverLayer (mAdCont, 255);

		mCaseBg = RgCreator.CreateTexture (mAdCont, "externalNGUI/Textures/ad_01", "ad_01");
		RgSprite close = RgCreator.CreateSprite (mCaseBg.tf, Atlas.Base4, "order_10", 275, 268, mCaseBg.Depth + 1);
		// While mCanOut is false, the close button only shows a prompt and the window stays open.
		close.GetEventLis(true).onClick += (GameObject _go) => 
		{
			if(!mCanOut)
			{
				UWinTool.ShowTextPrompt(UMain.mr, "先查看下广告吧", 10, 0);
				return;
			}
			CloseWin();
		};

		mMask = UtilG.Destory (mMask);
		mMask = UtilUI.CreateMask (mAdCont, new Vector3(0, -18), new Vector4(0, 0, 660, 470), 28, UIDrawCall.Clipping.SoftClip);
		scrollView = mMask.parent.SetDragScrollView (UIScrollView.Movement.Vertical, UIWidget.Pivot.Top);
		// A near-invisible sprite (alpha 0.01) of the same 660x470 size as the mask, with a
		// collider, forwards drags to the scroll view so empty space can be dragged too.
		RgSprite dragBg = RgCreator.CreateSprite (mCaseBg.tf, Atlas.Base, "bg_white", 0, -55, mMask.Depth + 1, UIWidget.Pivot.Center);
		dragBg.SetStyle (UIBasicSprite.Type.Sliced);
		dragBg.SetWH (660, 470);
		dragBg.GetCollider ();
		dragBg.SetAlpha (0.01f);
		dragBg.SetDrag (scrollView);

		RgTexture gachaAd = RgCreator.CreateTexture (mMask, "externalNGUI/Textures/ad_02", "ad_02", -4, 100, mCaseBg.Depth + 1);
		gachaAd.GetEventLis (false).onClick += delegate(GameObject a) 
		{
			Debug.Log("抽卡!!!");
		};
		gachaAd.SetDrag(scrollView);


		if (Dt.inst.dPoster.ts == null || Dt.inst.dPoster.ts.Count == 0)
		{
			RgLabel noGoods = RgCreator.CreateText (mMask, "还没有商品上架", 0, -90, mCaseBg.Depth + 1, 50, UIWidget.Pivot.Center, true);
			noGoods.SetColor (Color.black);
			noGoods.SpacingX = 5;
			RgLabel noGoodsDesc = RgCreator.CreateText (mCaseBg.tf, "本学院上架的物品请在交易所查看", 0, -285, mCaseBg.Depth + 1, 20, UIWidget.Pivot.Center);
			noGoodsDesc.SetColor (0xE6454CFF);
			// Captured by the click handler below, so once it becomes true it stays true for later
			// clicks.
			bool isHaveStall = false;

			if (!mRt.uHomeInfo.IsAskFriend) 
			{
				
				RgSprite gobtn = RgCreator.CreateSprite (mMask, Atlas.Base,"btn_05",0,-180, mCaseBg.Depth + 1);
				RgLabel goLabel = RgCreator.CreateText (gobtn.tf, "上架货品",0,0,gobtn.Depth + 1,25,UIWidget.Pivot.Center);
				gobtn.GetEventLis(true).onClick += delegate(GameObject a) 
				{
					// Scans the built buildings for mId 300012; if one is found the window closes
					// and a "utekiya" request is sent, otherwise a prompt is shown.
					foreach (Build buildnode in mRt.newBoard.mDicHadBuild.Values) 
					{
						if (buildnode.mId == 300012) 
						{
							isHaveStall = true;
							break;
						}
					}
					if(isHaveStall == true)
					{
						CloseWin();
						RgNetwork.SendHttp (UMain.mr, "utekiya", "");
					}
					else
					{
						UWinTool.ShowTextPrompt(mRt, "请先建造交易所", 10, 0);
					}

				};
			}
		}

		AddAdItem();
	}

	private void AddAdItem()
	{
		mAdItemList.Clear();
		if (Dt.inst.dPoster.ts == null || Dt.inst.dPoster.ts.Count == 0)
		{
			return;
		}
		AdItem adItem = null;
		for (int i = 0; i < Dt.inst.dPoster.ts.Count; i++)
		{
			// Two-column grid: columns at x = -150 and 150, rows 200 apart from y = -130; for
			// example i = 3 gives x = -150 + 300 = 150 and y = -130 - 200 = -330.
			adItem = new AdItem(mMask, i, -150+(i%2) * 300, -130-(i/2)*200, mCaseBg.Depth + 1);
			mAdItemList.Add(adItem);
		}
	}


	public override void CloseWin (GameObject _go = null)
	{
		// The base call comes first so the scene camera is restored before the panel is destroyed
		// and UMain removes the window.
		base.CloseWin (_go);
		mAdCont = UtilG.Destory (mAdCont);
		mRt.RemoveWinAd ();
	}

	public class AdItem
	{
		public RgContainer itemCont;	//当前物品
		public RgSprite itemBg;			//物品背景
		public RgSprite itemIcon;		//物品图标
		public RgLabel itemNum;			//物品数量
		public RgLabel itemName;		//物品名称

		public RgSprite mPlayerHead;	//玩家头像
		public RgSprite mLevelBg;		//玩家等级背景
		public RgLabel mLevel;			//玩家学分
		public RgLabel mName;			//玩家名字

		public RgSprite costBg;			//花费背景
		public RgSprite costIcon;		//花费金币
		public RgLabel  costNum;		//花费数值

		public RgSprite itemLine;		//分割线

		public int itemIndex = 0;		//第几个item
		public UIEventListener itemClick;

		public CONFIG_ITEM mItemData = null;


		public int mBid;
		public long mFriID;
		public string mItemStr;
		public string mFriStr;
		
		public AdItem(RgContainer cont, int idx, float x, float y, int depth)
		{
			// UMain.mr.uWinAd must already point to a window whose scrollView is set, because
			// drags and ShowAd go through it and not through the window building this item.
			itemCont = RgCreator.CreateContainer (cont, "itemCont",x,y,10);
			itemBg = RgCreator.CreateSprite (itemCont, Atlas.Base4, "ad_01", 0, 0, depth);
			itemBg.SetDrag(UMain.mr.uWinAd.scrollView);
			itemIndex = idx;
			mBid = Dt.inst.dPoster.ts[idx].i;
			mItemStr = Dt.inst.dPoster.ts[idx].item;
			mFriStr = Dt.inst.dPoster.ts[idx].fri;
			// The fri string holds friend id, head sprite, level and name at indexes 0 to 3; the
			// item string holds item id, count and cost at 0 to 2; too few fields or non-numeric
			// ids make Split indexing or Parse throw.
			mFriID = long.Parse(mFriStr.Split(',')[0]);
			mItemData = TableMgr.inst.GetItemData(int.Parse(mItemStr.Split(',')[0]));

			itemIcon = RgCreator.CreateSprite (itemBg.tf, Atlas.Item, mItemData.icon, -80, 35, itemBg.Depth + 1);
			itemIcon.SetScale(.7f);
			itemNum = RgCreator.CreateText (itemBg.tf,"X"+mItemStr.Split(',')[1], -20, 32, itemBg.Depth + 2, 20, UIWidget.Pivot.Center);
			itemNum.SetOutline(0x0D83A7FF, 1, 1);
			itemName = RgCreator.CreateText (itemBg.tf, MultiLanguage.inst.Format(mItemData.name, null), -55, -35, itemBg.Depth + 3, 20, UIWidget.Pivot.Center);
			itemName.SetOutline(0xA5683BFF, 1, 1);
			itemLine = RgCreator.CreateSprite (itemBg.tf, Atlas.Base4, "ad_06", 10, 28, itemBg.Depth + 1);
			itemLine.RZ = 90;
			itemLine.SetWH(110, 2);

			mPlayerHead = RgCreator.CreateSprite (itemBg.tf, Atlas.RoundHead, mFriStr.Split(',')[1], 66, 35, itemBg.Depth + 1);
			mPlayerHead.SetScale(.6f);
			mLevelBg = RgCreator.CreateSprite (itemBg.tf, Atlas.Base4, "stall_06", 108, 80, itemBg.Depth + 10);
			mLevel = RgCreator.CreateText (mLevelBg.tf,mFriStr.Split(',')[2], 0, 0, mLevelBg.Depth + 1, 20, UIWidget.Pivot.Center);
			mName = RgCreator.CreateText (itemBg.tf,mFriStr.Split(',')[3], 66, -35, itemBg.Depth + 3, 20, UIWidget.Pivot.Center);
			mName.SetColor(0xA5683BFF);


			costBg = RgCreator.CreateSprite (itemBg.tf, Atlas.Base4, "ad_07", 0,-70, itemBg.Depth + 1);
			costBg.SetStyle(UIBasicSprite.Type.Sliced);
			costBg.SetWH(180, 36);

			costIcon = RgCreator.CreateSprite (costBg.tf, Atlas.Base, "gold", 50,0, costBg.Depth + 1);
			costIcon.SetScale(0.6f);
			costNum = RgCreator.CreateText (costBg.tf,mItemStr.Split(',')[2], -20, 0, costBg.Depth + 1, 22, UIWidget.Pivot.Center);
			costNum.SetOutline(0x452612FF, 1, 1);

			itemClick = itemBg.GetEventLis(true);
			// The parameter carries the index, but ItemClick reads the itemIndex field.
			itemClick.parameter = itemIndex;
			itemClick.onClick += ItemClick;
		}

		private void ItemClick(GameObject go)
		{
			Debug.Log("点击第"+ itemIndex+"个广告");
			ShowAd ();
		}

		public void ShowAd()
		{
			// Uses the friend id of the entry at this index in the global window's list, then
			// closes that window, which destroys the panel holding this item.
			RgNetwork.SendHttp (UMain.mr, "ftekiya", "&fid="+UMain.mr.uWinAd.mAdItemList[itemIndex].mFriID);
			UMain.mr.uWinAd.CloseWin();

		}
	}


}
}
