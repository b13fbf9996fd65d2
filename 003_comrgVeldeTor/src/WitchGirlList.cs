/*
 * Builds and runs the dormitory's witch list panel, which shows the girls in Dt.inst.dDorm.ts in
 * one of two views: a paged list with four rows per page, or a scrolling grid of heads sorted by
 * ATK, closeness, rarity or HP. AddWitchList rebuilds the four sort dictionaries, the containers,
 * the back, switch and page controls, and the first page. ClickSwitchBtn then shows one view and
 * builds the head grid only the first time it is needed. The chosen view is stored in the
 * dormitory window's mBtnType, so it survives a rebuild. A page turn fades the outgoing page out,
 * destroys it, then creates and fades in the new page, and isTurnOver blocks input until the fade
 * ends.
 */
using UnityEngine;
using System;
using System.Collections.Generic;
using System.Globalization;
using obdelin;

namespace com.rg.VeldeTor {
	public class WitchGirlList {

		private RgSprite mBackBtn;
		private RgSprite mNameBg;
		private List<RgSprite> mPageBgList = new List<RgSprite>();
		private List<RgLabel> mPageTxtList = new List<RgLabel>();
		/// <summary>
		/// One-based number of the page on screen. mCurrentPageIndex holds the same page zero-based
		/// (page 3 has index 2), and the page handlers move the two together.
		/// </summary>
		private int mCurrentPage = 1;
		private RgSprite mCurrentPageBg;
		private RgLabel mCurrentPageTxt;
		/// <summary>
		/// Zero-based page index; this value modulo 4 picks which of the up to four page buttons is
		/// highlighted.
		/// </summary>
		private int mCurrentPageIndex;
		/// <summary>
		/// mLeftCont and mRightCont only hold the outgoing page while it fades out; mMiddleCont is
		/// the page on screen.
		/// </summary>
		private RgSprite mLeftCont;
		private RgSprite mMiddleCont;
		private RgSprite mRightCont;
		private RgContainer itemStackMask;
		/// <summary>
		/// Number of rows on the current page, recomputed by ShowItemCount.
		/// </summary>
		private int mShowItemCount = 1;
		/// <summary>
		/// Page count at four rows per page, rounded up.
		/// </summary>
		private int mItemPage;
		/// <summary>
		/// False while a page fade runs; the arrows and page buttons ignore clicks until the old
		/// page's fade finishes.
		/// </summary>
		private bool isTurnOver = true;
		private PageType mPageType;

		private HeadTpye mHeadType;

		private List<RgSprite> mHeadBtnList = new List<RgSprite>();

		/// <summary>
		/// Sort values per girl, keyed by the ts entry's z value. SortList reorders each one by
		/// descending value before the head grid is drawn.
		/// </summary>
		private Dictionary<int,float> mATKDic = new Dictionary<int, float>();
		private Dictionary<int,float> mGirlQDic = new Dictionary<int, float>();
		private Dictionary<int,float> mRareDic = new Dictionary<int, float>();
		private Dictionary<int,float> mHPDic = new Dictionary<int, float>();

		/// <summary>
		/// Set by the back button so that SetTween(false) parks the default NPC at x -150 instead
		/// of -1120.
		/// </summary>
		private bool isBackDorm;


		public RgContainer mWitchCont;
		public RgContainer mWitchListCont;
		public ITask mAddListTask;
		public ITask[] mEyeTask;
		/// <summary>
		/// This key is removed from TalkMgr's wink table when the panel closes.
		/// </summary>
		public int mActorDefaultID = 10005;

		private RgSprite tLastPage;
		private RgSprite tNextPage;
		private RgSprite tSwithBtn;
		private RgSprite mHeadItemBg;

		private RgContainer mListCont;
		private RgContainer mHeadCont;

		private RgContainer mHeadMask;
		private UIScrollView mHeadScroll;


		/// <summary>
		/// Builds the panel at once and opens whichever view the dormitory window last had
		/// selected.
		/// </summary>
		public WitchGirlList() {
			AddWitchList();
			ClickSwitchBtn(UMain.mr.uWinDormitory.mBtnType);
		}

		/// <summary>
		/// All of the panel's containers are created under mWitchCont, so destroying it removes the
		/// list and the head grid. The add-list task and the wink tasks are stopped as well.
		/// </summary>
		public void CloseCont(){
			mWitchCont = UtilG.Destory(mWitchCont);

			TaskManager.inst.StopTask(mAddListTask);

			if(mEyeTask != null) {
				TalkMgr.inst.StopWinkTask(mEyeTask);
				TalkMgr.inst.mWinkEyes.Remove( mActorDefaultID );
			}
		}

		/// <summary>
		/// With true, everything is rebuilt through AddWitchList. With false, the list slides back
		/// to x 630 over 0.5 s and the default NPC moves aside; the list is destroyed and _dele is
		/// called only when the slide ends.
		/// </summary>
		public void SetTween(bool isActive,MDele.MCallback _dele = null){
			if(mBackBtn != null){
				mBackBtn.active = isActive;
			}
			if(mNameBg != null){
				mNameBg.active = isActive;
			}
			if(isActive){
				AddWitchList();
				ClickSwitchBtn(UMain.mr.uWinDormitory.mBtnType);
			}
			else{
				// The back button sends the NPC to x -150; any other close sends it to -1120.
				if(isBackDorm){
					UMain.mr.uWinDormitory.mDefultNpc.SetTweenTowardPos(-150,-80,0.5f,UITweener.Style.Once,UITweener.Method.EaseOut);
				}
				else{
					UMain.mr.uWinDormitory.mDefultNpc.SetTweenTowardPos(-1120,-80,0.5f,UITweener.Style.Once,UITweener.Method.EaseOut);
				}
				// Reset here so that a later close not started by the back button uses the -1120
				// position.
				isBackDorm = false;
				TweenPosition tPos = mWitchListCont.SetTweenTowardPos(630,0,0.5f,UITweener.Style.Once,UITweener.Method.EaseOut);
				EventDelegate.Add(tPos.onFinished, ()=>{
					UMain.mr.uWinDormitory.mDefultNpc.SetTweenPos(0,10,1f,UITweener.Style.PingPong,UITweener.Method.EaseOut);
					// Clearing mHeadCont makes the next ClickSwitchBtn for HeadList build a fresh
					// grid instead of showing a destroyed container.
					mWitchListCont = UtilG.Destory(mWitchListCont);
					mHeadCont = null;
					// _dele runs after the list is destroyed; the back button passes QuitGirls
					// here.
					if(_dele != null){
						_dele();
					}
				},true);	
			}


		}






		/// <summary>
		/// NGUI代码
		/// </summary>


		public void AddWitchList(){
			// Sort data is rebuilt first so that the head grid drawn later sees current stats; the
			// page state then resets to page 1.
			AddGirlsData();
			mCurrentPage = 1;
			mCurrentPageIndex = 0;
			mPageBgList.Clear();
			mPageTxtList.Clear();

			// The dormitory's type buttons are removed while the list is shown; QuitGirls adds
			// them back.
			UMain.mr.uWinDormitory.mTypeBtnCont = UtilG.Destory(UMain.mr.uWinDormitory.mTypeBtnCont);


			mWitchCont = UtilG.Destory(mWitchCont);
			mWitchCont = RgCreator.CreateContainer (UMain.mr.uWinDormitory.mMainCont, "mWitchCont", 0, 0, 1);

			// The list is created 630 to the right and tweened to 0, so it slides in;
			// SetTween(false) reverses this.
			mWitchListCont = RgCreator.CreateContainer (mWitchCont, "mWitchListCont", 630, 0, 1);
			mWitchListCont.SetTweenTowardPos(0,0,0.5f,UITweener.Style.Once,UITweener.Method.EaseOut);

			mListCont = UtilG.Destory(mListCont);
			mListCont = RgCreator.CreateContainer (mWitchListCont, "mListCont", 0, 0, 1);


			mNameBg = RgCreator.CreateSprite (mWitchCont, "internalNGUI/Atlas/Base/Base", "dorm_02", -420, 272, 3);
			RgLabel tName = RgCreator.CreateText(mNameBg.tf,MultiLanguage.inst.Format("913"),0,0,mNameBg.Depth+1,30,UIWidget.Pivot.Center);
			tName.SetColor(0xA92DAFFu);

			
			// The default NPC slides to x -345 over 0.5 s, and a ping-pong tween starts when it
			// arrives.
			TweenPosition tPos = UMain.mr.uWinDormitory.mDefultNpc.SetTweenTowardPos(-345f,-80,0.5f,UITweener.Style.Once,UITweener.Method.EaseOut);
			EventDelegate.Add(tPos.onFinished, ()=>{
				UMain.mr.uWinDormitory.mDefultNpc.SetTweenPos(0,10,1f,UITweener.Style.PingPong,UITweener.Method.EaseOut);
			},true);
			
			
			mBackBtn = RgCreator.CreateSprite (mWitchCont, "internalNGUI/Atlas/Base4/Base4", "dorm_24", -470f, -260f, 3);
			// Marks the close as a back-button exit and runs QuitGirls after the slide-out.
			mBackBtn.GetEventLis(true,true,true).onClick += (GameObject go) =>{
				isBackDorm = true;
				SetTween(false,QuitGirls);
			};


			// With no girl data, the panel keeps only the name plate and back button; no list,
			// switch or page controls are made.
			if(Dt.inst.dDorm.ts == null){
				Debug.Log("魔女数据列表为空===================================");
				return;
			}

			//底层
			RgSprite tLawBg = RgCreator.CreateSprite (mListCont.tf, "internalNGUI/Atlas/Base4/Base4", "dorm_28", 240f, 0f, mWitchListCont.Depth+2);
			tLawBg.SetStyle(UIBasicSprite.Type.Sliced);
			tLawBg.SetWH(620f,620f);
			
			RgSprite tLayBottom = RgCreator.CreateSprite (tLawBg.tf, "internalNGUI/Atlas/Base4/Base4", "dorm_13", 0f, -273f, tLawBg.Depth+1);
			tLayBottom.SetStyle(UIBasicSprite.Type.Sliced);
			tLayBottom.SetWH(618f,70f);


			// The switch button's sprite follows the view: dorm_54 while the head grid is chosen,
			// dorm_55 otherwise.
			tSwithBtn = RgCreator.CreateSprite(mWitchListCont,"internalNGUI/Atlas/Base3/Base3","dorm_55",-115,-275,mWitchListCont.Depth+1);
			if(UMain.mr.uWinDormitory.mBtnType == BtnTpye.HeadList){
				tSwithBtn.mUISprite.spriteName = "dorm_54";
			}

			// Flips the mode stored on the dormitory window and shows the other view.
			tSwithBtn.GetEventLis(true,false,true).onClick += (GameObject a) =>{
				if(UMain.mr.uWinDormitory.mBtnType == BtnTpye.OriginalList){
					UMain.mr.uWinDormitory.mBtnType = BtnTpye.HeadList;
					ClickSwitchBtn(UMain.mr.uWinDormitory.mBtnType);
					tSwithBtn.mUISprite.spriteName = "dorm_54";
				}
				else if(UMain.mr.uWinDormitory.mBtnType == BtnTpye.HeadList){
					UMain.mr.uWinDormitory.mBtnType = BtnTpye.OriginalList;
					ClickSwitchBtn(UMain.mr.uWinDormitory.mBtnType);
					tSwithBtn.mUISprite.spriteName = "dorm_55";
				}
			};

			Debug.Log("ts.count::::"+Dt.inst.dDorm.ts.Count);
			// Ceiling of count / 4. For example, 9 girls give 9 / 4 = 2, plus 1 for the remainder,
			// so 3 pages.
			mItemPage = Dt.inst.dDorm.ts.Count/4;
			if((Dt.inst.dDorm.ts.Count %4) != 0 ){
				mItemPage++;
			}


			tLastPage = RgCreator.CreateSprite(tLayBottom.tf,"internalNGUI/Atlas/Base4/Base4","dorm_15",-220,-5,tLayBottom.Depth+1);
			tNextPage = RgCreator.CreateSprite(tLayBottom.tf,"internalNGUI/Atlas/Base4/Base4","dorm_15",220,-5,tLayBottom.Depth+1);
			tNextPage.RY = 180;

			// With a single page both arrows start gray, since index 0 is both the first and the
			// last page.
			if(mCurrentPageIndex == mItemPage -1 ){
				tNextPage.SetColor(Color.gray);
			}
			if(mCurrentPageIndex == 0 ){
				tLastPage.SetColor(Color.gray);
			}

			tLastPage.GetEventLis(true,false,true).onClick += (GameObject a) =>{
				// A click while a fade is running is ignored.
				if(isTurnOver)
				{
					Debug.Log("上一页！！");
					// The bounds of mCurrentPage are checked here; CheckPageBgPos moves
					// mCurrentPageIndex and the highlighted button.
					if(mCurrentPage <= 1) return;

					mCurrentPage--;


					isTurnOver = false;
					mPageType = PageType.LAST_PAGE;
					CheckPageBgPos();

					// The page on screen becomes the outgoing page. After a 0.5 s fade to alpha 0
					// it is destroyed, the page for the new mCurrentPage is built at alpha 0 and
					// fades in over 0.3 s, and the arrows are grayed again for the new index.
					if(mMiddleCont != null){
						mRightCont = mMiddleCont;
					}
					TweenColor m_tween = mRightCont.SetTweenTowardAlpha(0,0.5f,UITweener.Style.Once);
					EventDelegate.Add(m_tween.onFinished,()=>{
						mRightCont = UtilG.Destory(mRightCont);
						isTurnOver = true;
						mMiddleCont = CreatItemStack();
						mMiddleCont.SetAlpha(0);
						mMiddleCont.SetTweenTowardAlpha(1,0.3f,UITweener.Style.Once);
						if(mCurrentPageIndex == 0 ){
							tLastPage.SetColor(Color.gray);
						}else{
							tLastPage.SetColor(Color.white);
						}
						if(mCurrentPageIndex == mItemPage -1 ){
							tNextPage.SetColor(Color.gray);
						}else{
							tNextPage.SetColor(Color.white);
						}
					},true);

				}
			};
			// Works like the previous-page handler, but uses mLeftCont for the outgoing page.
			tNextPage.GetEventLis(true,false,true).onClick += (GameObject a) =>{
				if(isTurnOver){
					Debug.Log("下一页！！");
					if(mCurrentPage >= mItemPage) return;

					mCurrentPage++;

					isTurnOver = false;
					mPageType = PageType.NEXT_PAGE;
					CheckPageBgPos();
					if(mMiddleCont != null){
						mLeftCont = mMiddleCont;
					}
					TweenColor m_tween = mLeftCont.SetTweenTowardAlpha(0,0.5f,UITweener.Style.Once);
					EventDelegate.Add(m_tween.onFinished,()=>{
						mLeftCont = UtilG.Destory(mLeftCont);
						isTurnOver = true;
						mMiddleCont = CreatItemStack();
						mMiddleCont.SetAlpha(0);
						mMiddleCont.SetTweenTowardAlpha(1,0.3f,UITweener.Style.Once);
						if(mCurrentPageIndex == 0 ){
							tLastPage.SetColor(Color.gray);
						}else{
							tLastPage.SetColor(Color.white);
						}
						if(mCurrentPageIndex == mItemPage -1 ){
							tNextPage.SetColor(Color.gray);
						}else{
							tNextPage.SetColor(Color.white);
						}
					},true);
				}
			};

			// At most four page buttons exist; with more pages, CheckPageBgPos relabels them in
			// windows of four.
			int pageBtnCount = Mathf.Min(mItemPage,4);
			for(int i = 0; i < pageBtnCount; i++) {
				// Buttons are centered on 0 with 75 spacing; three buttons sit at -75, 0 and 75.
				RgSprite tPageBg = RgCreator.CreateSprite(tLayBottom.tf, "internalNGUI/Atlas/Base4/Base4", "dorm_16", -37.5f*(pageBtnCount-1)+i*75, -5, tLayBottom.Depth+1);
				RgLabel tPageNum = RgCreator.CreateText(tPageBg.tf, (i+1)+"",-2,0,tPageBg.Depth+1,25,UIWidget.Pivot.Center);

				if(i==0){
					tPageBg.mUISprite.spriteName = "dorm_42";
					mCurrentPageBg = tPageBg;
					mCurrentPageTxt = tPageNum;
					mCurrentPageTxt.SetColor(0x8ed9ffu);
					mCurrentPageIndex = 0;
				}

				UIEventListener temp = tPageBg.GetEventLis(true,false,true);
				// The parameter is the button slot, not the page; ClickPage reads the page number
				// from the label.
				temp.parameter = i;
				temp.onClick += ClickPage;

				mPageBgList.Add(tPageBg);
				mPageTxtList.Add(tPageNum);
			}


			// All pages are built inside this mask, which is 630 by 540 and centered at (240, 30).
			itemStackMask = UtilUI.CreateMask(mListCont,new Vector3(240,30,0),new Vector4(0,0,630,540),2,UIDrawCall.Clipping.None);
			mMiddleCont = CreatItemStack();
		}

		/// <summary>
		/// Jumps straight to the clicked page. The page comes from the button's label because
		/// labels shift in windows of four; for example, slot 1 can read 6, which gives page index
		/// 5.
		/// </summary>
		public void ClickPage(GameObject go){
			int index = (int) RgView.GetListener(go).parameter;
			int mPage = int.Parse(mPageTxtList[index].Text)-1;

			// The click is ignored when that page is already shown or a fade is running.
			if(mPage == mCurrentPageIndex || !isTurnOver) return;

			isTurnOver = false;
			mCurrentPageIndex = mPage;

			// Within a window, the label's page index modulo 4 equals the clicked slot, so this
			// highlights the clicked button.
			int idx = mCurrentPageIndex % 4;

			mCurrentPageBg.mUISprite.spriteName = "dorm_16";
			mCurrentPageTxt.SetColor(Color.white);

			mCurrentPageBg = mPageBgList[idx];
			mCurrentPageTxt = mPageTxtList[idx];
			mCurrentPageBg.mUISprite.spriteName = "dorm_42";
			mCurrentPageTxt.SetColor(0x8ed9ffu);

			if(mCurrentPageIndex == 0 ){
				tLastPage.SetColor(Color.gray);
			}else{
				tLastPage.SetColor(Color.white);
			}
			if(mCurrentPageIndex == mItemPage -1 ){
				tNextPage.SetColor(Color.gray);
			}else{
				tNextPage.SetColor(Color.white);
			}

			// The branch only decides whether mRightCont or mLeftCont holds the fading page. Both
			// branches fade it out over 0.5 s, rebuild the page at alpha 0 and fade it in over 0.3
			// s.
			if(mPage < mCurrentPage){
				mCurrentPage = mCurrentPageIndex + 1;
				if(mMiddleCont != null){
					mRightCont = mMiddleCont;
				}
				TweenColor m_tween = mRightCont.SetTweenTowardAlpha(0,0.5f,UITweener.Style.Once);
				EventDelegate.Add(m_tween.onFinished,()=>{
					mRightCont = UtilG.Destory(mRightCont);
					isTurnOver = true;
					mMiddleCont = CreatItemStack();
					mMiddleCont.SetAlpha(0);
					mMiddleCont.SetTweenTowardAlpha(1,0.3f,UITweener.Style.Once);
				},true);
			}
			else{
				mCurrentPage = mCurrentPageIndex + 1;
				if(mMiddleCont != null){
					mLeftCont = mMiddleCont;
				}
				TweenColor m_tween = mLeftCont.SetTweenTowardAlpha(0,0.5f,UITweener.Style.Once);
				EventDelegate.Add(m_tween.onFinished,()=>{
					mLeftCont = UtilG.Destory(mLeftCont);
					isTurnOver = true;
					mMiddleCont = CreatItemStack();
					mMiddleCont.SetAlpha(0);
					mMiddleCont.SetTweenTowardAlpha(1,0.3f,UITweener.Style.Once);
				},true);
			}


		}
		
		/// <summary>
		/// Runs after the slide-out. It destroys the panel, re-adds the dormitory type buttons if
		/// they are missing, and destroys any old talk background before RandomNpcTalkTxt runs.
		/// </summary>
		private void QuitGirls(){
			CloseCont();
			if(UMain.mr.uWinDormitory.mTypeBtnCont == null){
				UMain.mr.uWinDormitory.AddTypeBtn();
			}
			if(UMain.mr.uWinDormitory.mDefultNpcTalkBg != null){
				UMain.mr.uWinDormitory.mDefultNpcTalkBg = UtilG.Destory(UMain.mr.uWinDormitory.mDefultNpcTalkBg);
			}			
			UMain.mr.uWinDormitory.RandomNpcTalkTxt();
		}

		/// <summary>
		/// Builds one page of rows for mCurrentPage under itemStackMask and returns its background,
		/// which callers keep as mMiddleCont. With no girls it returns null.
		/// </summary>
		private RgSprite CreatItemStack(){
			if(Dt.inst.dDorm.ts == null || Dt.inst.dDorm.ts.Count == 0) return null;
			//底层
			RgSprite tLawBg = RgCreator.CreateSprite (itemStackMask, "internalNGUI/Atlas/Base/Base", "bg_white", 0f, 0f, itemStackMask.Depth+1);
			// Rows run from ItemIndex() for ShowItemCount() entries; page 3 of 10 girls covers
			// indexes 8 and 9.
			for(int i = ItemIndex(); i < (ShowItemCount() + ItemIndex()); i++) {
				// i % 4 is the row on the page, so rows sit at y 200, 70, -60 and -190.
				RgContainer tItemCon = RgCreator.CreateContainer (tLawBg.tf, "tCont", 0, 200 - (i%4)*130,tLawBg.Depth+2);
				RgContainer tNpcMask = UtilUI.CreateMask ( tItemCon, new Vector3(-212,0,0),new Vector4(0f,0f,152f,117f), 3, UIDrawCall.Clipping.SoftClip);
				// The NPC is drawn at 0.6 scale inside a 152 by 117 soft-clip mask. It is offset
				// by 0.3 times the position that SetNpcFacePos returns for its z.
				RgSprite tNpc = UWinTool.CreatDefaultNpc(tNpcMask,0,130,0,Dt.inst.dDorm.ts[i].z,mEyeTask,false,0.6f);
				tNpc.SetScale(0.6f);
				Vector3 tPos = UMain.mr.uWinDormitory.SetNpcFacePos(Dt.inst.dDorm.ts[i].z);
				tNpc.SetPos(new Vector3(tNpcMask.X - tPos.x*0.3f,tNpcMask.Y - tPos.y*0.3f,0));


				RgSprite tClothBadge = UMain.mr.uWinDormitory.GetClothBadge(tNpcMask.tf,Dt.inst.dDorm.ts[i].z,25,-42,tNpcMask.Depth+5,false);

				RgSprite tListBg = RgCreator.CreateSprite (tItemCon, "internalNGUI/Atlas/Base4/Base4", "dorm_20", 0f, 0f,3);
				// The row background cycles through three sprites by overall index, not by row.
				if(i %3 == 0){
					tListBg.mUISprite.spriteName = "dorm_20";
				}
				else if( i% 3 == 1){
					tListBg.mUISprite.spriteName = "dorm_21";
				}
				else if( i% 3 == 2){
					tListBg.mUISprite.spriteName = "dorm_22";
				}


				//星星
				for(int j = 0; j < 6; j++){
					// There are six star slots, and the first magicGirlLevel of them get a filled
					// star. magicGirlList is read at the same index as ts, so the two lists must
					// line up.
					RgSprite tStarBg = RgCreator.CreateSprite (tListBg.tf, "internalNGUI/Atlas/Base4/Base4", "dorm_45", -80+j*35, 25,tListBg.Depth+1);
					if(j < UMain.mr.uWinDormitory.magicGirlList[i].magicGirlLevel){
						RgSprite tStar = RgCreator.CreateSprite (tStarBg.tf, "internalNGUI/Atlas/Base4/Base4", "dorm_44", 0,0,tStarBg.Depth+1);
					}
				}

				//好感度
				RgSprite tHeartBg = RgCreator.CreateSprite(tListBg.tf,"internalNGUI/Atlas/Base4/Base4","dorm_18",238,0,tListBg.Depth+1);
				RgLabel tHeart = RgCreator.CreateText(tHeartBg.tf,UMain.mr.uWinDormitory.magicGirlList[i].heartLevel+"",0,-5,tHeartBg.Depth+1,25);

				//魔女名称
				RgLabel tMagicGirlName = RgCreator.CreateText(tListBg.tf,UMain.mr.uWinDormitory.magicGirlList[i].magicGirlName,-60,-31,tListBg.Depth+1,24,UIWidget.Pivot.Left);

				//属性魂魄
				RgSprite tProSp =BattleMgr.inst.CreateProSprite(tListBg.tf,Dt.inst.dDorm.ts[i].z,-95,-27,tListBg.Depth+1);


				//监听选择魔女
				UIEventListener temp = tItemCon.GetEventLis(false,false,true);
				// The parameter is the ts index, the same value the head grid passes to
				// OnClickNpc.
				temp.parameter = i;
				temp.onClick += UMain.mr.uWinDormitory.OnClickNpc;
			}
			return  tLawBg;
		}

		/// <summary>
		/// HeadList hides the paged list and shows the head grid, building the grid on first use.
		/// OriginalList only toggles visibility and never builds anything, since AddWitchList
		/// already made the list.
		/// </summary>
		private void ClickSwitchBtn(BtnTpye btnType){
			if(btnType == BtnTpye.HeadList){
				if(mListCont!=null){
					mListCont.active = false;
				}

				if(mHeadCont!=null){
					mHeadCont.active = true;
				}
				else{
					CreatHeadWin();
				}
			}
			else if(btnType == BtnTpye.OriginalList){

				if(mHeadCont!=null){
					mHeadCont.active = false;
				}

				if(mListCont!=null){
					mListCont.active = true;
				}

			}
		}

		/// <summary>
		/// Builds the head grid's frame and four sort buttons at x -225, -75, 75 and 225. Button i
		/// is highlighted when i equals (int)mHeadType, and OnClickHeadTpye maps indexes 0 to 3
		/// onto ATK, GirlQ, Rare and HP.
		/// </summary>
		private void CreatHeadWin(){
			mHeadBtnList.Clear();
			mHeadCont = RgCreator.CreateContainer (mWitchListCont, "mHeadCont", 0, 0, 1);
			
			mHeadItemBg = RgCreator.CreateSprite (mHeadCont.tf, "internalNGUI/Atlas/Base4/Base4", "dorm_28", 240f, 0f, mWitchListCont.Depth+2);
			mHeadItemBg.SetStyle(UIBasicSprite.Type.Sliced);
			mHeadItemBg.SetWH(620f,620f);

			RgSprite tLayBottom = RgCreator.CreateSprite (mHeadItemBg.tf, "internalNGUI/Atlas/Base4/Base4", "dorm_13", 0, -273, mHeadItemBg.Depth+1);
			tLayBottom.SetStyle(UIBasicSprite.Type.Sliced);
			tLayBottom.SetWH(618,70);

			string[] tTxtArr = {"ATK","亲密度","稀有度","HP"};
			
			for(int i = 0;i < 4; i++){
				RgSprite tBox = RgCreator.CreateSprite(tLayBottom.tf,"internalNGUI/Atlas/Base2/Base2","gray_btn",-225+i*150,-5,tLayBottom.Depth+1);
				tBox.SetWH(132,57);
				if(i == (int)mHeadType){
					tBox.mUISprite.spriteName = "redBtn_bg";
				}
				RgLabel tTxt = RgCreator.CreateText(tBox.tf,tTxtArr[i],0,0,tBox.Depth+1,25);
				
				UIEventListener temp = tBox.GetEventLis (true,false,true);
				temp.parameter = i;
				temp.onClick += OnClickHeadTpye;
				
				mHeadBtnList.Add(tBox);
			}

			
			// Opens on the last chosen sort, its button highlighted.
			AddHeadItem(mHeadType);
		}

		/// <summary>
		/// Only the button at idx gets redBtn_bg; all others change back to gray_btn.
		/// </summary>
		private void ChangeBtnColor(int idx){
			for(int i = 0;i < mHeadBtnList.Count;i++){
				if(i == idx){
					mHeadBtnList[i].mUISprite.spriteName = "redBtn_bg";
				}else{
					mHeadBtnList[i].mUISprite.spriteName = "gray_btn";
				}
			}
		}

		/// <summary>
		/// The button colors change before the check, so clicking the active sort changes nothing
		/// else and does not rebuild the grid.
		/// </summary>
		private void OnClickHeadTpye(GameObject go){
			int index = (int) RgView.GetListener(go).parameter;

			ChangeBtnColor(index);

			if(index == 0){
				if (mHeadType == HeadTpye.ATK)return;
				mHeadType = HeadTpye.ATK;
			}
			else if(index == 1){
				if (mHeadType == HeadTpye.GirlQ)return;
				mHeadType = HeadTpye.GirlQ;
			}
			else if(index == 2){
				if (mHeadType == HeadTpye.Rare)return;
				mHeadType = HeadTpye.Rare;
			}
			else if(index == 3){
				if (mHeadType == HeadTpye.HP)return;
				mHeadType = HeadTpye.HP;
			}

			AddHeadItem(mHeadType);
		}

		/// <summary>
		/// Sorts the chosen dictionary in place and redraws the grid from it.
		/// </summary>
		private void AddHeadItem(HeadTpye headType){
			if(headType == HeadTpye.ATK){
				mATKDic = SortList(mATKDic);
				AddHeadItem(mATKDic,headType);
			}
			else if(headType == HeadTpye.GirlQ){
				mGirlQDic = SortList(mGirlQDic);
				AddHeadItem(mGirlQDic,headType);
			}
			else if(headType == HeadTpye.Rare){
				mRareDic = SortList(mRareDic);
				AddHeadItem(mRareDic,headType);
			}
			else if(headType == HeadTpye.HP){
				mHPDic = SortList(mHPDic);
				AddHeadItem(mHPDic,headType);
			}
		}

		/// <summary>
		/// Each call destroys the previous mask along with its cells and makes a new soft-clip
		/// mask. The mask's parent gets a vertical drag scroll view.
		/// </summary>
		private void AddHeadItem(Dictionary<int,float> mDic,HeadTpye headType){
			mHeadMask = UtilG.Destory(mHeadMask);
			mHeadMask = UtilUI.CreateMask(mHeadCont,new Vector3(240,30,0),new Vector4(0,0,630,540),2,UIDrawCall.Clipping.SoftClip);
			mHeadScroll = mHeadMask.parent.SetDragScrollView(UIScrollView.Movement.Vertical,UIWidget.Pivot.Top,5,true,UIScrollView.DragEffect.MomentumAndSpring);
			
			List<int> mKeyList = new List<int>();
			List<float> mValueList = new List<float>();
			// Keys and values are copied into lists so that cells can be placed by position i.
			foreach(KeyValuePair<int,float> kv in mDic){
				mKeyList.Add(kv.Key);
				mValueList.Add(kv.Value);
			}
			for(int i = 0; i < mKeyList.Count; i++){
				CONFIG_CLOTHES mData = TableMgr.inst.GetClothesData(mKeyList[i]);
				// The grid has five cells per row, 120 apart across and 125 apart down; for
				// example, i = 7 is column 2, row 1, placed at (0, 80).
				RgContainer mCell = RgCreator.CreateContainer(mHeadMask,"tCont",-240+(i%5)*120,205-(i/5)*125,10);
				RgSprite mCellBg = RgCreator.CreateSprite (mCell, "internalNGUI/Atlas/Base/Base", "choose_card08", 0, 0, mHeadItemBg.Depth+1);
				mCellBg.SetStyle(UIBasicSprite.Type.Sliced);
				mCellBg.SetWH(110,110);

				// Cells pass drags to the scroll view, so the grid scrolls when dragged over a
				// head.
				mCell.SetDrag(mHeadScroll);

				RgSprite head = RgCreator.CreateSprite(mCellBg.tf,"externalNGUI/Atlas/Head/Head",mData.smallhead,0,0,mCellBg.Depth+1);
				head.SetScale(0.8f);

				// Only the closeness sort shows its value on the head.
				if(headType == HeadTpye.GirlQ){
					RgSprite tGirlQContent = RgCreator.CreateSprite(head.tf,"internalNGUI/Atlas/Base4/Base4","dorm_18",50,-60,head.Depth+1);
					tGirlQContent.SetScale(0.8f);
					RgLabel tGirlQLabel = RgCreator.CreateText(tGirlQContent.tf,mValueList[i]+"",0,-2,tGirlQContent.Depth+1,25);
					tGirlQLabel.FontStyle = FontStyle.Bold;
				}

				RgSprite tClothBadge = UMain.mr.uWinDormitory.GetClothBadge(head.tf,mKeyList[i],20,52,head.Depth+1,false);

				UIEventListener temp = mCell.GetEventLis(true,true,true);
				// Finds the ts index whose z matches this key, so OnClickNpc receives the same
				// index it gets from the list. j stays 0 if no entry matches.
				int j = 0;
				for(int p = 0; p < Dt.inst.dDorm.ts.Count; p++){
					if(mKeyList[i] == Dt.inst.dDorm.ts[p].z){
						j = p;
						break;
					}
				}
				temp.parameter = j;
				temp.onClick += UMain.mr.uWinDormitory.OnClickNpc;
				
			}
		}

		/// <summary>
		/// Bubble sort into descending order that moves each key with its value. The strict &gt;
		/// comparison keeps equal values in their old order; for example, values 3, 7, 5 become 7,
		/// 5, 3. The same dictionary is cleared, refilled in that order and returned.
		/// </summary>
		private Dictionary<int,float> SortList(Dictionary<int,float> mDic){
			List<int> mKeyList = new List<int>();
			List<float> mValueList = new List<float>();
			foreach(KeyValuePair<int,float> kv in mDic){
				mKeyList.Add(kv.Key);
				mValueList.Add(kv.Value);
			}
			
			for(int i = 0; i < mValueList.Count-1; i++){
				for(int j = 0;j < mValueList.Count-i-1;j++){
					if(mValueList[j+1] > mValueList[j]){
						float temp = mValueList[j];
						mValueList[j] = mValueList[j+1];
						mValueList[j+1] = temp;
						
						int temp1 = mKeyList[j];
						mKeyList[j] = mKeyList[j+1];
						mKeyList[j+1] = temp1;
					}
				}
			}
			mDic.Clear();
			for(int k = 0; k < mValueList.Count; k++){
				mDic.Add(mKeyList[k],mValueList[k]);
			}
			return mDic;
		}

		/// <summary>
		/// Refills the four sort dictionaries from ts, keyed by z. It leaves them empty when the
		/// dorm data or ts is null or empty.
		/// </summary>
		private void AddGirlsData(){
			mGirlQDic.Clear();
			mATKDic.Clear();
			mHPDic.Clear();
			mRareDic.Clear();

			if(Dt.inst.dDorm == null || Dt.inst.dDorm.ts == null || Dt.inst.dDorm.ts.Count == 0){
				return;
			}
			for(int i = 0; i < Dt.inst.dDorm.ts.Count; i++){
				// Dictionary.Add throws on a repeated key, so every ts entry needs a distinct z.
				mGirlQDic.Add(Dt.inst.dDorm.ts[i].z,Dt.inst.dDorm.ts[i].b);
				
				CONFIG_CLOTHES mData = TableMgr.inst.GetClothesData(Dt.inst.dDorm.ts[i].z);
				// ATK and HP are read for the entry's level l from the clothes row's atks and hps
				// and parsed with the invariant culture, so a decimal point parses the same under
				// any system locale. A non-numeric string throws FormatException.
				float tATK = float.Parse(BattleMgr.inst.GetLvBattleData(Dt.inst.dDorm.ts[i].l,mData.atks), CultureInfo.InvariantCulture);
				float tHP = float.Parse(BattleMgr.inst.GetLvBattleData(Dt.inst.dDorm.ts[i].l,mData.hps), CultureInfo.InvariantCulture);
				
				mATKDic.Add(Dt.inst.dDorm.ts[i].z,tATK);
				mHPDic.Add(Dt.inst.dDorm.ts[i].z,tHP);
				mRareDic.Add(Dt.inst.dDorm.ts[i].z,mData.lvl);
			}
		}

		private class MagicGirlItem{
			public RgContainer itemContainer;
			public RgSprite itemCaseBg;
			public RgSprite itemHeadBg;
			public RgSprite itemHeadIcon;
			public RgLabel itemName;
			public RgLabel itemLv;
			public RgSprite itemLine;
			public RgSprite itemHeartBg;
			public RgSprite itemHeart;
		}

		/// <summary>
		/// Full pages show 4 rows; only the last page of a count not divisible by 4 shows the
		/// remainder. For example, 10 girls give pages of 4, 4, then 10 % 4 = 2.
		/// </summary>
		private int ShowItemCount(){
			if(Dt.inst.dDorm.ts.Count%4 == 0)
			{
				mShowItemCount = 4;
			}
			else{
				if(mCurrentPage < mItemPage){
					mShowItemCount = 4;
				}
				else{
					mShowItemCount = Dt.inst.dDorm.ts.Count%4;
				}
			}
			return mShowItemCount;
		}
		
		/// <summary>
		/// First ts index of the page is (page - 1) * 4, so page 3 starts at 8.
		/// </summary>
		private int ItemIndex(){
			if(mCurrentPage == 1){
				return 0;
			}
			else{
				return (mCurrentPage-1)*4;
			}
		}

		/// <summary>
		/// Moves mCurrentPageIndex one step in the direction given by mPageType and highlights its
		/// button. It then relabels the buttons for the window of four that holds the new page.
		/// </summary>
		private void CheckPageBgPos(){
			if(mPageType == PageType.NEXT_PAGE){
				if(mCurrentPageIndex >= (mItemPage - 1)) return;

				mCurrentPageIndex++;
				int idx = mCurrentPageIndex % 4;

				mCurrentPageBg.mUISprite.spriteName = "dorm_16";
				mCurrentPageTxt.SetColor(Color.white);

				mCurrentPageBg = mPageBgList[idx];
				mCurrentPageTxt = mPageTxtList[idx];
				mCurrentPageBg.mUISprite.spriteName = "dorm_42";
				mCurrentPageTxt.SetColor(0x8ed9ffu);

				for(int i = 0; i < mPageTxtList.Count; i++){
					// The window starts at (index / 4) * 4. For example, index 4 labels the slots
					// 5 to 8, and with 6 pages slots 7 and 8 are hidden.
					int pageNum = (i+1+(mCurrentPageIndex / 4 *4));
					if(pageNum > mItemPage){
						mPageBgList[i].active = false;
					}else{
						mPageBgList[i].active = true;
					}
					mPageTxtList[i].Text = pageNum+"";
				}
			}
			else if(mPageType == PageType.LAST_PAGE){
				// Stops at page index 0, just as the next-page branch stops at the last page.
				if(mCurrentPageIndex <= 0) return;

				 mCurrentPageIndex--;

				int idx = mCurrentPageIndex % 4;

				mCurrentPageBg.mUISprite.spriteName = "dorm_16";
				mCurrentPageTxt.SetColor(Color.white);

				mCurrentPageBg = mPageBgList[idx];
				mCurrentPageTxt = mPageTxtList[idx];
				mCurrentPageBg.mUISprite.spriteName = "dorm_42";
				mCurrentPageTxt.SetColor(0x8ed9ffu);

				for(int i = 0; i < mPageTxtList.Count; i++){
					int pageNum = (i+1+(mCurrentPageIndex / 4 *4));
					if(pageNum > mItemPage){
						mPageBgList[i].active = false;
					}else{
						mPageBgList[i].active = true;
					}
					mPageTxtList[i].Text = pageNum+"";
				}
			}
		}
	}
}
