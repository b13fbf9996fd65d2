/*
 * Runs a recruitment draw window: it builds the door backdrop, a currency bar, a left art panel
 * and a right panel with four draw options and a call button, and swaps the background music for a
 * draw track. Picking an option in ChangeSelect sets chooseCardType and the cost widgets; the call
 * button runs CheckCost, which opens either a shortfall dialog or a confirm dialog whose confirm
 * calls ConfirmBtn to send the draw request. ChooseCard reads the result from Dt.inst.dCallresult,
 * slides the panels away and then runs the single reveal or the ten reveal; BackCard restores the
 * panels afterwards. Several flags are shared across these steps: mIsMoveOver blocks input while
 * panels move, isChooseOver blocks a second request, isTenChoose picks the reveal path, and
 * tNumIndex with isFinishFly steps the ten-result sequence.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using obdelin;

namespace com.rg.VeldeTor
{
	/// <summary>
	/// 点击BtnCall
	/// 点击招唤
	/// 打开弹出窗
	/// </summary>
	public class UWinChooseCard : UWin
	{
		/// <summary>
		/// The UMain passed to Init. It is the target of every network request and dialog here, and
		/// it is told to drop this window on close.
		/// </summary>
		private UMain mRt;

		public RgContainer mCardMain;
		public RgContainer mContTwo;
		public RgContainer mLeftCont;
		public RgContainer mRightCont;
		public RgContainer tWarningCont;
		public RgContainer mCardCont;
		public RgContainer tInfoCont;
		public RgContainer tPanel;
		public RgContainer tWallCont;
		public RgContainer twice;

		/// <summary>
		/// Selected draw kind. It keeps the enum's default until ChangeSelect or ChangeForLesson2
		/// sets it, and CheckCost, ConfirmBtn, ChooseCard and BackCard all branch on it.
		/// </summary>
		ChooseCardType chooseCardType;
		/// <summary>
		/// Index into tCardIconList, set by OnClickCard from the clicked icon's listener parameter.
		/// </summary>
		private int tCardIndex;
		/// <summary>
		/// One-based number of the selected option (option index plus one), starting at 1. The
		/// detail button clamps it to 2 before sending it.
		/// </summary>
		int tInfoIndex = 1;

		RgContainer mAppliedMask;
		UIScrollView scrollView;
		RgTexture tDoorBg;
		RgTexture tChooseBot;
		RgSprite tGoldBg;
		RgSprite tGemBg;
		RgLabel tGoldNum;
		RgLabel tGemNum;
		RgTexture tDoor;
		RgSprite tShineBg;
		bool isShine;
		/// <summary>
		/// Count of ten-draw results already shown, from 0 to 10. ChooseTenCard raises it after
		/// each result and resets it to 0 when the loop ends or the confirm button is pressed.
		/// </summary>
		public int tNumIndex;

		/// <summary>
		/// True when a new draw request may be sent. ConfirmBtn clears it before sending; ShowItem
		/// and CloseCardCont set it back, so a double confirm sends only once.
		/// </summary>
		public bool isChooseOver = true;

		ITask mTask;
		ITask mCardTask;
		ITask mDoorTask;
		ITask mShineTask;
		ITask mDetailInfoTask;

		RgTexture mLeftTexture;

		RgSprite mCancelIcon;     //退出按钮

		string mTextureName;
		bool mIsShowedInfo;

		string checkInfo = string.Empty;
		/// <summary>
		/// False while the left and right panels are tweening. The call button and ChangeSelect
		/// ignore input until a tween-finished callback sets it back to true.
		/// </summary>
		bool mIsMoveOver = true;

		RgSprite mCostIcon;
		RgLabel mCostNum;

		//扣除相应卷轴
		RgSprite mCostGacha;
		RgLabel mCostGachaNum;

		Effect mAirEffect;
		Effect mOpenBoxEffect;

		RgSprite mBoxShut;

		ITask mBoxShakeTask;

		string tCardName = string.Empty;

		ITask mSoundTask;

		//已经获得的少女计数器
		int mHasGotNum;
		/// <summary>
		/// Label in the CardInfoWin footer; DoRun rewrites it after each entry it adds.
		/// </summary>
		RgLabel mHasGotLabel;

		/// <summary>
		/// Icons built by DoRun, in creation order. Each icon's listener parameter is its position
		/// in this list, not its position in Dt.inst.dCall.ts.
		/// </summary>
		List<RgTexture> tCardIconList = new List<RgTexture>();
		/// <summary>
		/// Lit-star sprites for the opened box. ChooseSingle clears the list before the box
		/// animation and OpenBox fills six entries, so indices 0 to 5 refer to the current box.
		/// </summary>
		List<RgSprite> mStarInfoList = new List<RgSprite>();

		//判断单抽和十连抽
		bool isTenChoose;

		/// <summary>
		/// True when ChooseTenCard may start the next result. It goes false when a result begins,
		/// and CardFly's tween-finished callback sets it back to true.
		/// </summary>
		bool isFinishFly = true;
		float tIconOffset = -75f;

		/// <summary>
		/// The most recent ten-draw tile; CardFly moves this sprite into the result grid.
		/// </summary>
		RgSprite creatCurCard;

		RgSprite tAddIcon;

		RgSprite tChooseBtnBg;

		/// <summary>
		/// Ten-draw badge on the fourth option; FloatTenSign animates it based on Dt.inst.dCub.g.
		/// </summary>
		RgSprite mTenSign;

		public UWinChooseCard()
		{
		}

		override public void Init(UMain _rt)
		{
			// Calls the base Init with true, keeps the root, builds every static widget, then
			// advances the lesson with step (3, 33).
			base.Init(_rt, true);
			mRt = _rt;
			AddStatic();
			LessonMgr.inst.LessonContinue(3, 33);
		}

		public void AddStatic()
		{
			// Root container for everything this window creates. CloseWin and ConfirmClose destroy
			// it, which takes every child widget with it.
			mCardMain = RgCreator.CreateContainer(this, "mCardMain");
			// Above a window it opens over (the dormitory's girl shop).
			mCardMain.SetPanel().depth = 1;
			// Half-transparent cover behind the window's content.
			UtilUI.CreateCoverLayer(mCardMain, 255, 0.5f, -1);
			Debug.Log("抽卡！！！！");
			tDoorBg = RgCreator.CreateTexture(mCardMain, "externalNGUI/Textures/choose_card10", "choose_card10", 0, 0, 0, UIWidget.Pivot.Center, false);
			tDoorBg.GetCollider();
			tChooseBot = RgCreator.CreateTexture(mCardMain, "externalNGUI/Textures/choose_bot", "choose_bot", 0, 0, tDoorBg.Depth + 2, UIWidget.Pivot.Center, false);

			RgTexture tMoneyBg = RgCreator.CreateTexture(tChooseBot.tf, "externalNGUI/Textures/choose_card11", "choose_card11", 0, 275, tChooseBot.Depth + 1, UIWidget.Pivot.Center, false);
			RgSprite zhaomu = RgCreator.CreateSprite(tMoneyBg.tf, "internalNGUI/Atlas/Text/Text", "zhaomu2", -370, 0, tMoneyBg.Depth + 1, UIWidget.Pivot.Center);
			tGoldBg = RgCreator.CreateSprite(tMoneyBg.tf, "internalNGUI/Atlas/Base2/Base2", "choose_numbot", -20, 10, tMoneyBg.Depth + 1, UIWidget.Pivot.Center);
			// The top bar shows Dt.inst.dCub.s here and Dt.inst.dCub.g in the second label;
			// UpdateMoneyInfo rewrites both after a draw.
			tGoldNum = RgCreator.CreateText(tGoldBg.tf, Dt.inst.dCub.s.ToString(), -70, 0, tGoldBg.Depth + 1, 25, UIWidget.Pivot.Left);
			tGoldNum.SetColor(0x279cd2ff);
			tGoldNum.SetOutline(Color.white, 1.0f, 1.0f);
			RgSprite tGoldIcon = RgCreator.CreateSprite(tGoldBg.tf, "internalNGUI/Atlas/Base/Base", "gold", -100, 0, tGoldBg.Depth + 1, UIWidget.Pivot.Center);
			tGemBg = RgCreator.CreateSprite(tMoneyBg.tf, "internalNGUI/Atlas/Base2/Base2", "choose_numbot", 250, 10, tMoneyBg.Depth + 1, UIWidget.Pivot.Center);
			tGemNum = RgCreator.CreateText(tGemBg.tf, Dt.inst.dCub.g.ToString(), 0, 0, tGemBg.Depth + 1, 25, UIWidget.Pivot.Center);
			tGemNum.SetColor(0x279cd2ff);
			tGemNum.SetOutline(Color.white, 1.0f, 1.0f);
			RgSprite tGemIcon = RgCreator.CreateSprite(tGemBg.tf, "internalNGUI/Atlas/Base/Base", "icon_gem", -100, 0, tGemBg.Depth + 1, UIWidget.Pivot.Center);
			tDoor = RgCreator.CreateTexture(tDoorBg.tf, "externalNGUI/Textures/choose_door1", "choose_door1", 0, -50, tDoorBg.Depth + 1, UIWidget.Pivot.Center, false);

			mCancelIcon = RgCreator.CreateSprite(mCardMain, "internalNGUI/Atlas/Base/Base", "btn_close4", 530, 280, tMoneyBg.Depth + 3, UIWidget.Pivot.Center);
			// The close button runs CloseWin, which also restores the weather sound and continues
			// the lesson.
			mCancelIcon.GetEventLis(true, true, true).onClick += CloseWin;

			mContTwo = RgCreator.CreateContainer(mCardMain, "contTwo", 0, 0, tDoorBg.Depth + 3);
			// The left panel starts off-screen at x -830 and tweens to 0. SetUE uses the same
			// positions to hide and show it.
			mLeftCont = RgCreator.CreateContainer(mContTwo, "leftCont", -830, 0);
			// ChangeForLesson must run before CreatLeftTexture because it sets mTextureName, which
			// becomes the art texture's path and name.
			ChangeForLesson();
			CreatLeftTexture();
			mLeftCont.SetTweenTowardPos(0, 0, 0.5f, UITweener.Style.Once, UITweener.Method.EaseOut);
			RightCont();

			// Stops the weather sound task and starts the draw music with a 3-second fade.
			// CloseWin stops mSoundTask and restarts the weather sound.
			WeatherEffect.inst.StopSoundTask();
			mSoundTask = TaskManager.inst.RunSimpleTask(Sound.instance.PlaySoundByFadeOut(3.0f, "internalSound/bgm_gacha"));
		}

		public void ChangeForLesson()
		{
			mTextureName = "choose_bg01";
		}

		public void ChangeForLesson2()
		{
			// Reads the third comma-separated field of Dt.inst.mguide, so the string needs at
			// least three fields or indexing throws. When that field is "23", the draw is forced
			// to LOW_GACHA and the cost label shows "免费".
			if ((Dt.inst.mguide.Split(',')[2]) == "23")
			{
				chooseCardType = ChooseCardType.LOW_GACHA;
				mCostNum.Text = "免费";
			}
		}

		//右侧文字选择
		public void RightCont()
		{
			// The right panel is created at x 350 and tweened by -350. SetUE hides it with +350
			// and shows it with -350 again.
			mRightCont = RgCreator.CreateContainer(mContTwo, "rightCont", 350, 0);
			RgSprite tChooseCont = RgCreator.CreateSprite(mRightCont, "internalNGUI/Atlas/Base2/Base2", "choose_card03", 420, 10, 2, UIWidget.Pivot.Center);
			tChooseCont.SetWH(286, 390);
			mRightCont.SetTweenPos(-350, 0, 0.5f, UITweener.Style.Once, UITweener.Method.EaseOut);

			tChooseBtnBg = RgCreator.CreateSprite(tChooseCont.tf, "internalNGUI/Atlas/Base2/Base2", "choose_btn", 0, -255, tChooseCont.Depth + 1, UIWidget.Pivot.Center);
			// The initial cost widgets match the LOW_GACHA layout in ChangeSelect: item 5001, and
			// a count of Dt.inst.dGacha.i1 + "/1".
			mCostGacha = RgCreator.CreateSprite(tChooseBtnBg.tf, "externalNGUI/Atlas/Item/Item", "5001", -95, 15, tChooseBtnBg.Depth + 1, UIWidget.Pivot.Center);
			mCostGacha.SetScale(0.5f);
			mCostGachaNum = RgCreator.CreateText(mCostGacha.tf, Dt.inst.dGacha.i1 + "/1", 10, -80, mCostGacha.Depth + 1, 35, UIWidget.Pivot.Center);
			mCostGachaNum.SetOutline(0x7a6022ff, 2f, 2f);

			tAddIcon = RgCreator.CreateSprite(tChooseBtnBg.tf, "internalNGUI/Atlas/Base/Base", "lvup_plus", -45, 0, tChooseBtnBg.Depth + 1, UIWidget.Pivot.Center);
			tAddIcon.SetScale(0.6f);

			mCostIcon = RgCreator.CreateSprite(tChooseBtnBg.tf, "internalNGUI/Atlas/Base/Base", "gold", 0, 15, tChooseBtnBg.Depth + 1, UIWidget.Pivot.Center);
			mCostIcon.SetScale(0.8f);
			mCostNum = RgCreator.CreateText(mCostIcon.tf, "1000", 0, -40, mCostIcon.Depth + 1, 22, UIWidget.Pivot.Center);
			mCostNum.SetOutline(0x7a6022ff, 2f, 2f);
			RgSprite tPlayCallText = RgCreator.CreateSprite(tChooseBtnBg.tf, "internalNGUI/Atlas/Text/Text", "zhaomu1", 80, 0, tChooseBtnBg.Depth + 1, UIWidget.Pivot.Center);

			tChooseBtnBg.GetEventLis(true, true, true).onClick += (_go) =>
			{
				// Clicks are ignored while panels move, so CheckCost never opens a dialog
				// mid-slide.
				if (mIsMoveOver)
					CheckCost();
			};
			for (int i = 0; i < 3; i++)
			{
				// Three large star sprites, at y 100, 5 and -90.
				RgSprite tBigStar = RgCreator.CreateSprite(tChooseCont.tf, "internalNGUI/Atlas/Base2/Base2", "choose_star1", 0, 100 - 95 * i, tChooseCont.Depth + 1, UIWidget.Pivot.Center);
			}
			for (int i = 0; i < 4; i++)
			{
				// Four option sprites named choose_card10 to choose_card13, at y 145, 50, -45 and
				// -140. Each listener carries its index (0 to 3), which OnClick passes to
				// ChangeSelect.
				RgSprite tChooseType = RgCreator.CreateSprite(tChooseCont.tf, "internalNGUI/Atlas/Base5/Base5", "choose_card1" + i, 0, 145 - i * 95, tChooseCont.Depth + 1, UIWidget.Pivot.Center);
				UIEventListener listener = tChooseType.GetEventLis(true, true, true);
				listener.parameter = i;
				listener.onClick += OnClick;

				if (i == 3)
				{
					// Only the fourth option, the ten draw, gets the badge.
					mTenSign = RgCreator.CreateSprite(tChooseType.tf, "internalNGUI/Atlas/Base5/Base5", "choose_card15", 95, 40, tChooseType.Depth + 1, UIWidget.Pivot.Center);
					RgLabel tNumText = RgCreator.CreateText(mTenSign.tf, "十连抽", 0, 0, mTenSign.Depth + 1, 22, UIWidget.Pivot.Center);
					tNumText.SpacingX = 2;
					FloatTenSign();
				}
			}
			// Runs last because it writes mCostNum, which exists only after the cost widgets above
			// are built.
			ChangeForLesson2();
		}

		public void FloatTenSign()
		{
			if (mTenSign != null)
			{
				// 2700 is the GEM_TEN price that CheckCost tests. When Dt.inst.dCub.g meets it,
				// the badge is set to Y 30 and bobs in a ping-pong loop; otherwise it tweens back
				// to (95, 40), where it was created.
				if (Dt.inst.dCub.g >= 2700)
				{
					mTenSign.Y = 30;
					mTenSign.SetTweenPos(0, 5, 0.5f, UITweener.Style.PingPong, UITweener.Method.EaseOut);
				}
				else
					mTenSign.SetTweenTowardPos(95, 40, 0.5f, UITweener.Style.Once, UITweener.Method.EaseOut);
			}
		}

		void CreatLeftTexture()
		{
			// Destroys the previous art first, so repeated calls from ChangeSelect leave a single
			// left texture.
			if (mLeftTexture != null)
			{
				mLeftTexture = UtilG.Destory(mLeftTexture);
			}
			// The path is built from mTextureName; for example, "choose_bg03" loads
			// "externalNGUI/Textures/choose_bg03".
			mLeftTexture = RgCreator.CreateTexture(mLeftCont, "externalNGUI/Textures/" + mTextureName, mTextureName, -140, -40,
			                                       tDoorBg.Depth + 2, UIWidget.Pivot.Center, false);

			RgSprite tDetailBtn = RgCreator.CreateSprite(mLeftTexture.tf, "internalNGUI/Atlas/Base/Base", "btn_05", 323, -212, mLeftTexture.Depth + 1, UIWidget.Pivot.Center);
			RgLabel tDetailTxt = RgCreator.CreateText(tDetailBtn.tf, "详细信息", 0, 0, tDetailBtn.Depth + 1, 22, UIWidget.Pivot.Center);
			tDetailBtn.GetEventLis(true, true, true).onClick += (go) => {
				Debug.Log("点击详细=============");
				// Sends "call" with a clamped to at most 2. Option one sends a=1; options two to
				// four all send a=2 (for example, tInfoIndex 4 becomes 2).
				int info = tInfoIndex;
				if (info > 2)
					info = 2;
				RgNetwork.SendHttp(mRt, "call", "&a=" + info);
			};
		}

		void SetUE(bool isShow, MDele.MCallback _dele = null)
		{
			// isShow slides the left panel to 0 and the right panel by -350; hiding moves them to
			// -830 and by +350. mIsMoveOver stays false until the right panel's tween ends, and
			// only then is _dele called, so ChooseCard's ShowItem starts after the panels are
			// gone.
			if (isShow)
			{
				mIsMoveOver = false;
				mCancelIcon.active = true;
				mLeftCont.SetTweenTowardPos(0, 0, 0.5f, UITweener.Style.Once, UITweener.Method.EaseOut);
				TweenPosition tPos = mRightCont.SetTweenPos(-350, 0, 0.5f, UITweener.Style.Once, UITweener.Method.EaseOut);
				// Added as a one-shot delegate, so it runs once for this tween only.
				EventDelegate.Add(tPos.onFinished, () =>
				{
					mIsMoveOver = true;
					if (_dele != null)
						_dele();
				}, true);
			}
			else
			{
				mIsMoveOver = false;
				mCancelIcon.active = false;
				mLeftCont.SetTweenTowardPos(-830, 0, 0.5f, UITweener.Style.Once, UITweener.Method.EaseOut);
				TweenPosition tPos = mRightCont.SetTweenPos(350, 0, 0.5f, UITweener.Style.Once, UITweener.Method.EaseOut);
				EventDelegate.Add(tPos.onFinished, () =>
				{
					mIsMoveOver = true;
					if (_dele != null)
						_dele();
				}, true);
			}
		}

		void OnClick(GameObject go)
		{
			// The parameter is the option index (0 to 3) stored in RightCont.
			int id = (int)RgView.GetListener(go).parameter;
			ChangeSelect(id);
		}

		public void ChangeSelect(int index)
		{
			// tInfoIndex is updated even when the guard below rejects the change, so the detail
			// button follows the last click.
			tInfoIndex = index + 1;
			string tBgIndex = "choose_bg0" + (index + 1);
			// Re-selecting the shown option, or clicking while panels move, changes nothing else.
			// For example, index 2 yields "choose_bg03" and applies only when the current art
			// differs.
			if (mTextureName != tBgIndex && mIsMoveOver)
			{
                // The scroll icon and the plus icon are dropped on every accepted change and
                // rebuilt only for options 0 and 1; the two gem options show just the gem icon and
                // price.
                if (mCostGacha != null)
                {
                    mCostGacha = UtilG.Destory(mCostGacha);
                }
                if (tAddIcon != null)
                {
                    tAddIcon = UtilG.Destory(tAddIcon);
                }
				if (index == 0)
				{
					// Example: option 0 gives LOW_GACHA with a price of "1000" and scroll 5001
					// counted from Dt.inst.dGacha.i1. Option 1 gives HIGH_GACHA with "10000" and
					// scroll 5002 counted from i2.
					chooseCardType = ChooseCardType.LOW_GACHA;
					mCostIcon.mUISprite.spriteName = "gold";
					mCostIcon.SetWH(55, 53);
					mCostIcon.SetPos(new Vector3(0, 15, 0), false);
					mCostIcon.SetScale(new Vector3(0.8f, 0.8f, 0.8f));
					mCostNum.Text = "1000";
					mCostGacha = RgCreator.CreateSprite(tChooseBtnBg.tf, "externalNGUI/Atlas/Item/Item", "5001", -95, 15, tChooseBtnBg.Depth + 1, UIWidget.Pivot.Center);
					mCostGacha.SetScale(0.5f);
					mCostGachaNum = RgCreator.CreateText(mCostGacha.tf, Dt.inst.dGacha.i1 + "/1", 10, -80, mCostGacha.Depth + 1, 35, UIWidget.Pivot.Center);
					mCostGachaNum.SetOutline(0x7a6022ff, 2f, 2f);
					tAddIcon = RgCreator.CreateSprite(tChooseBtnBg.tf, "internalNGUI/Atlas/Base/Base", "lvup_plus", -45, 0, tChooseBtnBg.Depth + 1, UIWidget.Pivot.Center);
					tAddIcon.SetScale(0.6f);
				}
				else if (index == 1)
				{
					chooseCardType = ChooseCardType.HIGH_GACHA;
					mCostIcon.mUISprite.spriteName = "gold";
					mCostIcon.SetWH(55, 53);
					mCostIcon.SetPos(new Vector3(0, 15, 0), false);
					mCostIcon.SetScale(new Vector3(0.8f, 0.8f, 0.8f));
					mCostNum.Text = "10000";
					mCostGacha = RgCreator.CreateSprite(tChooseBtnBg.tf, "externalNGUI/Atlas/Item/Item", "5002", -95, 15, tChooseBtnBg.Depth + 1, UIWidget.Pivot.Center);
					mCostGacha.SetScale(0.5f);
					mCostGachaNum = RgCreator.CreateText(mCostGacha.tf, Dt.inst.dGacha.i2 + "/1", 10, -80, mCostGacha.Depth + 1, 35, UIWidget.Pivot.Center);
					mCostGachaNum.SetOutline(0x7a6022ff, 2f, 2f);
					tAddIcon = RgCreator.CreateSprite(tChooseBtnBg.tf, "internalNGUI/Atlas/Base/Base", "lvup_plus", -45, 0, tChooseBtnBg.Depth + 1, UIWidget.Pivot.Center);
					tAddIcon.SetScale(0.6f);
				}
				else if (index == 2)
				{
					chooseCardType = ChooseCardType.GEM_SINGLE;
					mCostIcon.mUISprite.spriteName = "icon_gem2";
					mCostIcon.SetWH(46, 50);
					mCostIcon.SetPos(new Vector3(-40, 15, 0), false);
					mCostIcon.SetScale(Vector3.one);
					mCostNum.Text = "300";
				}
				else if (index == 3)
				{
					chooseCardType = ChooseCardType.GEM_TEN;
					mCostIcon.mUISprite.spriteName = "icon_gem2";
					mCostIcon.SetWH(46, 50);
					mCostIcon.SetPos(new Vector3(-40, 15, 0), false);
					mCostIcon.SetScale(Vector3.one);
					mCostNum.Text = "2700";
				}
				// mTextureName is set before the slide-out, so the CreatLeftTexture call in the
				// finished callback loads the new art.
				mIsMoveOver = false;
				mTextureName = tBgIndex;
				// A 0.3-second slide out, a rebuild, then a 0.3-second slide in. Input stays
				// locked until the inner callback sets mIsMoveOver.
				TweenPosition tween = mLeftCont.SetTweenTowardPos(-830, 0, 0.3f, UITweener.Style.Once, UITweener.Method.EaseOut);
				EventDelegate.Add(tween.onFinished, () =>
				{
					CreatLeftTexture();
					TweenPosition tweenIn = mLeftCont.SetTweenTowardPos(0, 0, 0.3f, UITweener.Style.Once, UITweener.Method.EaseOut);
					EventDelegate.Add(tweenIn.onFinished, () =>
					{
						mIsMoveOver = true;
					}, true);
				}, true);
			}
		}

		override public void CloseWin(GameObject _go)
		{
			// Stops the draw music and restarts the weather sound, removes the hovering effect if
			// one exists, then destroys the root and unregisters the window from mRt.
			base.CloseWin(_go);
            if (mSoundTask != null)
            {
                TaskManager.inst.StopTask(mSoundTask);
                mSoundTask = null;
            }
			WeatherEffect.inst.StartSoundTask();
			if (mAirEffect != null)
			{
				mAirEffect.RemoveEffect();
			}
			mCardMain = UtilG.Destory(mCardMain);
			mRt.RemoveWinChooseCard();
			// Closed over the dormitory (the girl shop): the gift lesson goes on there.
			if (mRt.uWinDormitory != null)
			{
				LessonMgr.inst.LessonContinue(2, 23);
			}
		}

		public void CardInfoWin()
		{
			// Opens a collection overlay on its own panel at depth 3, with a soft-clipped 1120×500
			// mask that scrolls vertically.
			RgContainer tCardListCont = RgCreator.CreateContainer(mCardMain, "tCardListCont");
			tCardListCont.SetPanel().depth = 3;
			UtilUI.CreateCoverLayer(tCardListCont, 255, 0.5f, -1);
			RgTexture tWallpaper = RgCreator.CreateTexture(tCardListCont, "externalNGUI/Textures/bj_05", "bj_05", 0, 0, 1);
			mAppliedMask = UtilUI.CreateMask(tCardListCont, new Vector3(0, 50, 0), new Vector4(0, 0, 1120, 500), 5, UIDrawCall.Clipping.SoftClip);
			scrollView = mAppliedMask.parent.SetDragScrollView(UIScrollView.Movement.Vertical, UIWidget.Pivot.Top, 5, true);

			// With no Dt.inst.dCall.ts, the overlay stays without a footer or entries.
			if (Dt.inst.dCall.ts == null)
				return;
			RgSprite bot = RgCreator.CreateSprite(tWallpaper.tf, "internalNGUI/Atlas/Base/Base", "choose_card04", 0, -270, tWallpaper.Depth + 1, UIWidget.Pivot.Center);
			bot.SetStyle(UIBasicSprite.Type.Sliced);
			bot.SetWH(1136, 100);
			mHasGotLabel = RgCreator.CreateText(bot.tf, mHasGotNum + string.Empty, -35, 0, bot.Depth + 1, 25, UIWidget.Pivot.Center);
			// The footer reads "<owned>/<total>"; the owned part starts at mHasGotNum and DoRun
			// updates it as entries are added.
			RgLabel tTotalNum = RgCreator.CreateText(bot.tf, "/" + Dt.inst.dCall.ts.Count, 0, 0, bot.Depth + 1, 25, UIWidget.Pivot.Center);
			mHasGotLabel.SetColor(0x4e4d4bff);
			tTotalNum.SetColor(0x4e4d4bff);

			RgSprite back = RgCreator.CreateSprite(bot.tf, "internalNGUI/Atlas/Base/Base", "blueBtn_bg", -430, 10, bot.Depth + 1, UIWidget.Pivot.Center);
			RgLabel backText = RgCreator.CreateText(back.tf, "返回", 0, 0, back.Depth + 1, 25, UIWidget.Pivot.Center);
			back.GetEventLis(true, true, true).onClick += (_go) =>
			{
				// Stops DoRun if it is still adding entries before destroying the container it
				// fills.
				TaskManager.inst.StopTask(mDetailInfoTask);
				tCardListCont = UtilG.Destory(tCardListCont);
			};
			// DoRun adds one entry per frame, so large lists appear gradually.
			mDetailInfoTask = TaskManager.inst.RunSimpleTask(DoRun(), 0);
		}

		private IEnumerator DoRun()
		{
			// Resets the icon list and the owned counter, so reopening the overlay starts a fresh
			// count and fresh indices.
			tCardIconList.Clear();
			mHasGotNum = 0;
			for (int i = 0; i < Dt.inst.dCall.ts.Count; i++)
			{
				// Six-column grid: x = -450 + (i % 6) × 180 and y = 120 - 265 × (i / 6). For
				// example, i = 7 gives x = -270 and y = -145.
				RgContainer tCont = RgCreator.CreateContainer(mAppliedMask, "mItemCont", -450 + i % 6 * 180, 120 - 265 * (i / 6), 5);
				RgSprite tCardBg = RgCreator.CreateSprite(tCont, "internalNGUI/Atlas/Base/Base", "choose_card06", 0, 0, 3);
				tCardBg.SetDrag(scrollView);

				// Linear search of the clothes table for the entry's zid. An entry with no match
				// gets a background but no icon and no place in tCardIconList.
				foreach (CONFIG_CLOTHES item in TableMgr.inst.ClothesArray.items)
				{
					if (Dt.inst.dCall.ts[i].zid == item.id)
					{
						RgTexture tHeadIcon = RgCreator.CreateTexture(tCardBg.tf, "externalNGUI/Textures/Clothes/" + item.cloth, item.cloth, 0, 0, tCardBg.Depth + 1, UIWidget.Pivot.Center, false);
						tHeadIcon.SetScale(0.5f);

						// Entries whose f equals 1 are counted as owned and drawn in full colour;
						// all others are greyed.
						if (Dt.inst.dCall.ts[i].f == 1)
						{
							mHasGotNum++;
							tHeadIcon.SetColor(Color.white);
						}
						else
						{
							tHeadIcon.SetColor(Color.gray);
						}
						UIEventListener tClick = tHeadIcon.GetEventLis(true, true, true);
						// The parameter is this icon's place in tCardIconList, which OnClickCard
						// indexes.
						tClick.parameter = tCardIconList.Count;
						tClick.onClick += OnClickCard;
						tCardIconList.Add(tHeadIcon);
						tHeadIcon.SetDrag(scrollView);
						// Stops at the first matching clothes row.
						break;
					}
				}
				mHasGotLabel.Text = mHasGotNum + string.Empty;
				// Yields once per entry, spreading the work over frames.
				yield return null;
			}
		}

		void OnClickCard(GameObject go)
		{
			tCardIndex = (int)RgView.GetListener(go).parameter;
			RgContainer tCard = RgCreator.CreateContainer(mCardMain, "tCard");
			tCard.SetPanel().depth = 20;
			UtilUI.CreateCoverLayer(tCard, 255, 0.5f, -1);
			// Takes the icon's uiTexture name minus its first 10 characters as the texture file
			// name; a name shorter than 10 characters makes Remove throw. This local tCardName
			// hides the field of the same name.
			string tCardName = tCardIconList[tCardIndex].uiTexture.name.Remove(0, 10);
			RgTexture cardTexture = RgCreator.CreateTexture(tCard, "externalNGUI/Textures/Clothes/" + tCardName, tCardName, 0, 0, tCard.Depth + 1, UIWidget.Pivot.Center, false);
			cardTexture.SetScale(1.2f);
			// The overlay sits at panel depth 20, above the list, and any click on it destroys it.
			tCard.GetEventLis(false, false, true).onClick += (a) =>
			{
				tCard = UtilG.Destory(tCard);
			};
		}

		void ConfirmClose()
		{
			// Closes the window and destroys the root without touching mSoundTask, the weather
			// sound, mAirEffect or the lesson, unlike CloseWin.
			base.CloseWin(null);
			mCardMain = UtilG.Destory(mCardMain);
			mRt.RemoveWinChooseCard();
		}

		void ConfirmGem()
		{
			ConfirmClose();
			// Closes this window first, then opens the gem window through mRt.
			mRt.UpdateWinGem();
		}

		void ConfirmCoin()
		{
			ConfirmClose();
			// Closes this window first, then sends the "cmoney" request.
			RgNetwork.SendHttp(mRt, "cmoney");
		}

		public void CheckCost()
		{
			// Each type checks its resources in order: scrolls first (for the two scroll draws),
			// then the price. A shortfall opens a dialog and returns; otherwise a confirm dialog
			// is built under a new tWarningCont, and its confirm calls ConfirmBtn.
			if (chooseCardType == ChooseCardType.LOW_GACHA)
			{
				if (Dt.inst.dGacha.i1 <= 0)
				{
					CONFIG_ITEM item = TableMgr.inst.GetItemData(5001);
					// With no scroll, the dialog's action closes this window and sends the "field"
					// request.
					UWinTool.ConfirmWinForItem(mRt, "缺少卷轴", item, delegate()
					{
						ConfirmClose();
						RgNetwork.SendHttp(mRt, "field");
					}, true, string.Empty, "传送门", "确认", null);
					return;
				}
				if (Dt.inst.dCub.s < 1000)
				{
					CONFIG_RESOURCE tRes = TableMgr.inst.GetResDataByName("silver");
					UWinTool.ConfirmWinForItem(mRt, MultiLanguage.inst.Format("15897"), null, delegate()
					{
						ConfirmCoin();
					}, true, UtilG.ConvertToString(1000 - Dt.inst.dCub.s), "招财猫", "确认", tRes);
					return;
				}
				if (Dt.inst.dCub.s >= 1000 && Dt.inst.dGacha.i1 >= 1)
				{
					tWarningCont = RgCreator.CreateContainer(mCardMain, "tWarningCont");
					twice = UWinTool.ConfirmWinNew(tWarningCont, "招募", "是否花费1000金币和一个低级卷轴发布招生信息？", delegate()
					{
						ConfirmBtn();
					}, false, "确定", null, string.Empty, "取消", 0);
				}
			}
			else if (chooseCardType == ChooseCardType.HIGH_GACHA)
			{
				if (Dt.inst.dGacha.i2 <= 0)
				{
					CONFIG_ITEM item = TableMgr.inst.GetItemData(5002);
					UWinTool.ConfirmWinForItem(mRt, "缺少卷轴", item, delegate()
					{
						ConfirmClose();
						RgNetwork.SendHttp(mRt, "field");
					}, true, string.Empty, "传送门", "确认", null);
					return;
				}
				if (Dt.inst.dCub.s < 10000)
				{
					CONFIG_RESOURCE tRes = TableMgr.inst.GetResDataByName("silver");
					UWinTool.ConfirmWinForItem(mRt, MultiLanguage.inst.Format("15897"), null, delegate()
					{
						ConfirmCoin();
					}, true, UtilG.ConvertToString(10000 - Dt.inst.dCub.s), "招财猫", "确认", tRes);
					return;
				}
				if (Dt.inst.dCub.s >= 10000 && Dt.inst.dGacha.i2 >= 1)
				{
					tWarningCont = RgCreator.CreateContainer(mCardMain, "tWarningCont");
					twice = UWinTool.ConfirmWinNew(tWarningCont, "招募", "是否花费10000金币和一个低级卷轴发布招生信息？", delegate()
					{
						ConfirmBtn();
					}, false, "确定", null, string.Empty, "取消", 0);
				}
			}
			else if (chooseCardType == ChooseCardType.GEM_SINGLE)
			{
				if (Dt.inst.dCub.g < 300)
				{
					CONFIG_RESOURCE tRes = TableMgr.inst.GetResDataByName("gold");
					UWinTool.ConfirmWinForItem(mRt, MultiLanguage.inst.Format("15896"), null, delegate()
					{
						ConfirmGem();
					}, true, (300 - Dt.inst.dCub.g) + string.Empty, "充值", "确认", tRes);
					return;
				}
				if (Dt.inst.dCub.g >= 300)
				{
					tWarningCont = RgCreator.CreateContainer(mCardMain, "tWarningCont");
					twice = UWinTool.ConfirmWinNew(tWarningCont, "招募", "是否花费300水晶发布招生信息？", delegate()
					{ ConfirmBtn(); }, false, "确定", null, "0", "取消", 300);
				}
			}
			else if (chooseCardType == ChooseCardType.GEM_TEN)
			{
				if (Dt.inst.dCub.g < 2700)
				{
					CONFIG_RESOURCE tRes = TableMgr.inst.GetResDataByName("gold");
					UWinTool.ConfirmWinForItem(mRt, MultiLanguage.inst.Format("15896"), null, delegate()
					{
						ConfirmGem();
					}, true, (2700 - Dt.inst.dCub.g) + string.Empty, "充值", "确认", tRes);
					return;
				}
				if (Dt.inst.dCub.g >= 2700)
				{
					tWarningCont = RgCreator.CreateContainer(mCardMain, "tWarningCont");
					twice = UWinTool.ConfirmWinNew(tWarningCont, "招募", "是否花费2700水晶发布十连招生信息？", delegate()
					{ ConfirmBtn(); }, false, "确定", null, string.Empty, "取消", 2700);
				}
			}
		}

		public void ConfirmBtn()
		{
			Sound.instance.PlaySoundOneShotSpecial("internalSound/se_4002");
			// Each branch runs only while isChooseOver is true and clears it first, so a second
			// confirm sends nothing until a reveal resets the flag. LOW_GACHA sends a=1,
			// GEM_SINGLE a=2 and HIGH_GACHA a=3.
			if (chooseCardType == ChooseCardType.LOW_GACHA && isChooseOver)
			{
				isChooseOver = false;
				RgNetwork.SendHttp(mRt, "action", "&key=c9&a=1", 1);
			}
			else if (chooseCardType == ChooseCardType.GEM_SINGLE && isChooseOver)
			{
				isChooseOver = false;
				RgNetwork.SendHttp(mRt, "action", "&key=c9&a=2", 2);
			}
			else if (chooseCardType == ChooseCardType.HIGH_GACHA && isChooseOver)
			{
				isChooseOver = false;
				RgNetwork.SendHttp(mRt, "action", "&key=c9&a=3", 3);
			}
			else if (chooseCardType == ChooseCardType.GEM_TEN && isChooseOver)
			{
				isChooseOver = false;
				// Only the ten draw sets isTenChoose, which ShowItem reads to pick ChooseTenCard.
				isTenChoose = true;
				RgNetwork.SendHttp(mRt, "action", "&key=c10", 1);
			}
		}

		public void ChooseCard()
		{
			// An empty or missing result list leaves the window as it is.
			if (Dt.inst.dCallresult.ts == null || Dt.inst.dCallresult.ts.Count == 0)
			{
				Debug.Log("数据为空");
				return;
			}
			// Fades out the bottom bar during the reveal; BackCard fades it back in.
			tChooseBot.SetTweenTowardAlpha(0.0f, 0.5f, UITweener.Style.Once);
			// Refreshes the scroll count for the two scroll draws from Dt.inst.dGacha.
			if (mCostGachaNum != null)
			{
				if (chooseCardType == ChooseCardType.LOW_GACHA)
				{
					mCostGachaNum.Text = Dt.inst.dGacha.i1 + "/1";
				}
				if (chooseCardType == ChooseCardType.HIGH_GACHA)
				{
					mCostGachaNum.Text = Dt.inst.dGacha.i2 + "/1";
				}
			}

			// Hides both panels and runs ShowItem once the right panel's slide-out has finished.
			SetUE(false, ShowItem);
		}

		void ShowItem()
		{
			// A fresh tWallCont each reveal; the ten path builds inside it, and the ten path's
			// confirm destroys it.
			tWallCont = RgCreator.CreateContainer(mCardMain, "tWallCont");
			// Resetting isChooseOver here lets ConfirmBtn send the next request.
			isChooseOver = true;
			if (Dt.inst.dCallresult == null)
				return;
			if (!isTenChoose)
			{
				mCardTask = TaskManager.inst.RunSimpleTask(ChooseSingle());
			}
			else
			{
				mCardTask = TaskManager.inst.RunSimpleTask(ChooseTenCard(CardFly));
			}
		}

		/// <summary>
		/// Swaps the door texture through choose_door1 to choose_door7, one per frame, each time
		/// destroying the previous one. The new textures are parented to mCardMain rather than
		/// tDoorBg.
		/// </summary>
		IEnumerator DoorOpen()
		{
			for (int i = 0; i < 7; i++)
			{
				if (tDoor != null)
				{
					tDoor = UtilG.Destory(tDoor);
				}
				string tName = "choose_door" + (1 + i);
				tDoor = RgCreator.CreateTexture(mCardMain, "externalNGUI/Textures/" + tName, tName, 0, -50, tDoorBg.Depth + 1, UIWidget.Pivot.Center, false);
				// isShine becomes true on the third frame.
				if (i == 2)
					isShine = true;
				yield return null;
			}
		}

		void CloseTask()
		{
			// Stops the door and shine tasks; both are reached from the reveal coroutines and
			// OpenBox.
			TaskManager.inst.StopTask(mDoorTask);
			TaskManager.inst.StopTask(mShineTask);
		}

		IEnumerator ChooseSingle()
		{
			RgTexture tCardIcon = null;

			mCardCont = RgCreator.CreateContainer(mCardMain, "mCardCont");

			// A type 1 result is looked up in the clothes table, and its lvl picks the effect
			// tier: 1–2 uses lv1, 3–4 uses lv2, and 5–6 uses lv3.
			if (Dt.inst.dCallresult.ts[0].type == 1)
			{
				Effect kapai_open_door = null;

				CONFIG_CLOTHES clothesData = GetClothesData(Dt.inst.dCallresult.ts[0].id);

				int effcetIndex = clothesData.lvl;
				if (effcetIndex == 1 || effcetIndex == 2)
				{
					kapai_open_door = EffectMgr.inst.AddEffect(new Vector3(0f, 0f, 1f), EffectType.SceneEffect, "chou_kapai_kaimen_lv1");
				}
				else if (effcetIndex == 3 || effcetIndex == 4)
				{
					kapai_open_door = EffectMgr.inst.AddEffect(new Vector3(0f, 0f, 1f), EffectType.SceneEffect, "chou_kapai_kaimen_lv2");
				}
				else if (effcetIndex == 5 || effcetIndex == 6)
				{
					kapai_open_door = EffectMgr.inst.AddEffect(new Vector3(0f, 0f, 1f), EffectType.SceneEffect, "chou_kapai_kaimen_lv3");
				}

				// Sequence: door effect (removed after 1), wait 0.3, door frames, wait 0.5, then
				// build the card.
				kapai_open_door.RemoveEffect(1);
				yield return new _Wait(0.3f);

				mDoorTask = TaskManager.inst.RunSimpleTask(DoorOpen());
				yield return new _Wait(0.5f);
				RgTexture tCardEffectBg = RgCreator.CreateTexture(mCardCont, "externalNGUI/Textures/choose_card",
				                                                  "choose_card", 0, 0, mCardCont.Depth + 2, UIWidget.Pivot.Center, false);
				tPanel = RgCreator.CreateContainer(mCardCont, "tPanel", 0, 0, 15);
				// A panel at the next unused depth, using BuildQueue, holds the card and its
				// effects so their render queues can be set by hand.
				UIPanel panel = tPanel.SetPanel();
				panel.depth = UIPanel.nextUnusedDepth;
				panel.renderQueue = UIPanel.RenderQueue.BuildQueue;
				tCardIcon = RgCreator.CreateTexture(tPanel, "externalNGUI/Textures/Clothes/" + clothesData.cloth, clothesData.cloth, 0, 0, mCardCont.Depth + 1, UIWidget.Pivot.Center, false);
				tCardIcon.SetScale(0.001f);
				TweenScale tween = tCardIcon.SetTweenScale(800, 0.5f, UITweener.Style.Once, UITweener.Method.EaseOut);
				tCardIcon.SetTweenRot(0,0,720,0.5f,UITweener.Style.Once);
				// When the grow-and-spin tween ends: stop the door tasks, start the hovering
				// background effect in mAirEffect, zero the rotation left by the 720° spin, and
				// add the return button.
				EventDelegate.Add(tween.onFinished, () =>
				{
					CloseTask();
					mAirEffect = EffectMgr.inst.AddEffect(new Vector3(0f, 0f, 1f),
					                                      EffectType.SceneEffect, "chou_kapai_bg_xuanting");
					tCardIcon.RZ = 0;

					CloseCardCont();
				}, true);

				// A nearly transparent sprite, 1136×600, placed on the card's panel.
				RgSprite tSprite = RgCreator.CreateSprite(tPanel, "internalNGUI/Atlas/Base/Base", "white_bg", 0, 0, mCardMain.Depth + 10, UIWidget.Pivot.Center);
				tSprite.SetWH(1136, 600);
				tSprite.SetAlpha(0.01f);
				// The card gets its own copy of the board material at render queue 5000, and the
				// effect renderers below are set to 4900, so the effects draw before the card. The
				// loops start at Tfs index 1, leaving index 0 unchanged.
				tCardIcon.uiTexture.material = new Material(UMain.mr.newBoard.mBuildMat);
				tCardIcon.uiTexture.material.renderQueue = 5000;
				

				tCardIcon.SetScale(0.9f);
				if (effcetIndex == 1 || effcetIndex == 2)
				{
					Effect e1 = EffectMgr.inst.AddEffect(new Vector3(0f, 1f, 0f), EffectType.SceneEffect, "chou_kapai_dan_xuanting_lv1");
					e1.Go.transform.parent = tPanel.tf;
					e1.Go.transform.localPosition = new Vector3(0, 0, 0);
					e1.Go.transform.localScale *= 0.8f;
					for (int i = 1; i < e1.Tfs.Length; i++)
					{
						e1.Tfs[i].renderer.material.renderQueue = 4900;
					}
				}
				else if (effcetIndex == 3 || effcetIndex == 4)
				{
					Effect e2 = EffectMgr.inst.AddEffect(new Vector3(0f, 1f, 0f), EffectType.SceneEffect, "chou_kapai_dan_xuanting_lv2");
					e2.Go.transform.parent = tPanel.tf;
					e2.Go.transform.localPosition = new Vector3(0, 0, 0);
					e2.Go.transform.localScale *= 0.8f;

					for (int i = 1; i < e2.Tfs.Length; i++)
					{
						e2.Tfs[i].renderer.material.renderQueue = 4900;
					}
				}
				else if (effcetIndex == 5 || effcetIndex == 6)
				{
					Effect e3 = EffectMgr.inst.AddEffect(new Vector3(0f, 1f, 0f), EffectType.SceneEffect, "chou_kapai_dan_xuanting_lv3");
					e3.Go.transform.parent = tPanel.tf;
					e3.Go.transform.localPosition = new Vector3(0, 0, 0);
					e3.Go.transform.localScale *= 0.8f;

					for (int i = 1; i < e3.Tfs.Length; i++)
					{
						e3.Tfs[i].renderer.material.renderQueue = 4900;
					}
				}

				Sound.instance.PlaySoundOneShotSpecial("internalSound/se_4003");
				// The card bobs 10 units up and down forever in ping-pong until BackCard destroys
				// mCardCont.
				tCardIcon.SetTweenPos(0, 10, 1, UITweener.Style.PingPong, UITweener.Method.Linear);
			}
			else if (Dt.inst.dCallresult.ts[0].type == 2)
			{
				// A type 2 result opens a box: door effect, door frames, then a shut box that pops
				// in with a spring.
				Effect daoju_open_door = EffectMgr.inst.AddEffect(new Vector3(0f, 0f, 1f), EffectType.SceneEffect, "chou_daoju_kaimen");
				daoju_open_door.RemoveEffect(1);
				yield return new _Wait(0.3f);

				mDoorTask = TaskManager.inst.RunSimpleTask(DoorOpen());
				yield return new _Wait(0.5f);
				RgTexture tCardEffectBg = RgCreator.CreateTexture(mCardCont, "externalNGUI/Textures/choose_card",
				                                                  "choose_card", 0, 0, mCardCont.Depth + 2, UIWidget.Pivot.Center, false);

				mBoxShut = RgCreator.CreateSprite(tCardEffectBg.tf, "internalNGUI/Atlas/Base2/Base2", "choose_card04", 0, -30, tCardEffectBg.Depth + 1, UIWidget.Pivot.Center);
				mBoxShut.SetScale(0.1f);
				// Cleared before OpenBox fills it, so the star indices it lights belong to this
				// box.
				mStarInfoList.Clear();
				// Chain of tweens: grow, rise to y 0, drop to y -30, then two 8° shakes in
				// BoxRock, which then calls OpenBox.
				TweenScale scaleTween = mBoxShut.SetTweenScale(10, 0.2f, UITweener.Style.Once, UITweener.Method.Spring);
				EventDelegate.Add(scaleTween.onFinished, () =>
				{
					TweenPosition tPosUp = mBoxShut.SetTweenTowardPos(0, 0, 0.2f, UITweener.Style.Once, UITweener.Method.EaseOut);
					EventDelegate.Add(tPosUp.onFinished, () =>
					{
						TweenPosition tPosDown = mBoxShut.SetTweenTowardPos(0, -30, 0.2f, UITweener.Style.Once, UITweener.Method.EaseOut);
						EventDelegate.Add(tPosDown.onFinished, () =>
						{
							mBoxShakeTask = TaskManager.inst.RunSimpleTask(BoxRock(mBoxShut, new Vector3(0, 0, 8), 2, 0.06f, OpenBox));
							mAirEffect = EffectMgr.inst.AddEffect(new Vector3(0f, 0f, 1f),
							                                      EffectType.SceneEffect, "openbox_xuanting");
						}, true);
					}, true);
				}, true);
			}
			//开始第三个引导
			LessonMgr.inst.LessonContinue(3, 34);
			yield return null;
		}

		IEnumerator ChooseTenCard(MDele.MCallback clickCallBack)
		{
			// Result tiles live in tTenCardCont under tWallCont, so destroying tWallCont removes
			// them all.
			RgContainer tTenCardCont = RgCreator.CreateContainer(tWallCont, "tTenCardCont", 0, 0, tWallCont.Depth + 1);
			RgTexture tCardIcon = null;
			int effcetIndex = 0;
			Effect e1 = null;
			Effect e2 = null;
			Effect e3 = null;

			// Polling loop: while a tile is still flying, isFinishFly is false, so a pass does
			// nothing but wait 0.5 seconds.
			while (tNumIndex < 10)
			{
				// Each result starts by resetting to a closed door and replaying the door-open
				// effect and frames.
				if (isFinishFly)
				{
					tDoor = UtilG.Destory(tDoor);
					tDoor = RgCreator.CreateTexture(tWallCont.tf, "externalNGUI/Textures/choose_door1", "choose_door1", 0, -52, tWallCont.Depth + 1, UIWidget.Pivot.Center, false);
                    Effect ten_open_door = EffectMgr.inst.AddEffect(new Vector3(0f, 0f, 1f), EffectType.SceneEffect, "chou_10_kaimen");
                    ten_open_door.RemoveEffect(1f);
					yield return new _Wait(0.3f);
					mDoorTask = TaskManager.inst.RunSimpleTask(DoorOpen());
					yield return new _Wait(0.4f);
				}

				if (Dt.inst.dCallresult.ts[tNumIndex].type == 1 && isFinishFly)
				{
					isFinishFly = false;
					CONFIG_CLOTHES clothData = TableMgr.inst.GetClothesData(Dt.inst.dCallresult.ts[tNumIndex].id);
					effcetIndex = clothData.lvl;
					Debug.Log("effectIndex:::::::::::::::::::::::" + effcetIndex);
					RgContainer tPanel = RgCreator.CreateContainer(tWallCont, "tPanel", 0, 0, 15);

					UIPanel panel = tPanel.SetPanel();
					panel.depth = UIPanel.nextUnusedDepth;
					panel.renderQueue = UIPanel.RenderQueue.BuildQueue;

					// Type 1 shows the full card first. Its tier effects go on the same panel with
					// queues 4900 against the card's 5000, as in ChooseSingle.
					tCardIcon = RgCreator.CreateTexture(tPanel, "externalNGUI/Textures/Clothes/" + clothData.cloth, clothData.cloth, 0, 0, tTenCardCont.Depth + 2, UIWidget.Pivot.Center, false);
					tCardIcon.SetScale(0.1f);
					tCardIcon.SetTweenScale(10, 0.3f, UITweener.Style.Once, UITweener.Method.EaseOut);

					RgSprite tSprite = RgCreator.CreateSprite(tPanel, "internalNGUI/Atlas/Base/Base", "white_bg", 0, 0, tWallCont.Depth + 10, UIWidget.Pivot.Center);
					tSprite.SetWH(1136, 600);
					tSprite.SetAlpha(0.01f);
					tCardIcon.uiTexture.material = new Material(UMain.mr.newBoard.mBuildMat);
					tCardIcon.uiTexture.material.renderQueue = 5000;

                    if (effcetIndex == 1 || effcetIndex == 2)
                    {
                        e1 = EffectMgr.inst.AddEffect(new Vector3(0f, 0.4f, 0f), EffectType.SceneEffect, "chou_kapai_dan_xuanting_lv1");
                        e1.Go.transform.parent = tPanel.tf;
                        e1.Go.transform.localPosition = new Vector3(0, 0, 0);
                        for (int i = 1; i < e1.Tfs.Length; i++)
                        {
                            e1.Tfs[i].renderer.material.renderQueue = 4900;
                        }
                    }
                    else if (effcetIndex == 3 || effcetIndex == 4)
                    {
                        e2 = EffectMgr.inst.AddEffect(new Vector3(0f, 0.04f, 0f), EffectType.SceneEffect, "chou_kapai_dan_xuanting_lv2");
                        e2.Go.transform.parent = tPanel.tf;
                        e2.Go.transform.localPosition = new Vector3(0, 0, 0);
                        for (int i = 1; i < e2.Tfs.Length; i++)
                        {
                            e2.Tfs[i].renderer.material.renderQueue = 4900;
                        }
                    }
                    else if (effcetIndex == 5 || effcetIndex == 6)
                    {
                        e3 = EffectMgr.inst.AddEffect(new Vector3(0f, 0.04f, 0f), EffectType.SceneEffect, "chou_kapai_dan_xuanting_lv3");
                        e3.Go.transform.parent = tPanel.tf;
                        e3.Go.transform.localPosition = new Vector3(0, 0, 0);
                        for (int i = 1; i < e3.Tfs.Length; i++)
                        {
                            e3.Tfs[i].renderer.material.renderQueue = 4900;
                        }
                    }

					// Clicking the card stops the float task (which ends the wait below), removes
					// any tier effects, destroys the big card, builds the small tile with head and
					// badge, flies it via CardFly, and only then raises tNumIndex.
					tSprite.GetEventLis(false, false, true).onClick += (_go) =>
					{
                        TaskManager.inst.StopTask(mTask);
                        if (e1 != null)
                        {
                            e1.RemoveEffect(0.1f);
                        }
                        if (e2 != null)
                        {
                            e2.RemoveEffect(0.1f);
                        }
                        if (e3 != null)
                        {
                            e3.RemoveEffect(0.1f);
                        }
						tPanel = UtilG.Destory(tPanel);

						RgSprite item = RgCreator.CreateSprite(tTenCardCont, "internalNGUI/Atlas/Base/Base", "choose_card08", 0, 0, tTenCardCont.Depth + 2, UIWidget.Pivot.Center);
						RgSprite itemHead = RgCreator.CreateSprite(item.tf, "externalNGUI/Atlas/Head/Head", clothData.smallhead, 0, 0, item.Depth - 1, UIWidget.Pivot.Center);
						itemHead.SetScale(0.88f);

                        RgSprite badge = UtilUI.GetClothBadge(item.tf, clothData.id, 10, 43, item.Depth + 1, false);

						creatCurCard = item;
						if (clickCallBack != null)
							clickCallBack();
						tNumIndex++;
					};
					// TextureFloat never lowers its count, so this wait ends only when the click
					// handler stops mTask.
					mTask = TaskManager.inst.RunSimpleTask(TextureFloat(tCardIcon, new Vector2(0, 10), 2, 1));
					yield return new _WaitTask(mTask);
				}
				else if (Dt.inst.dCallresult.ts[tNumIndex].type == 2 && isFinishFly)
				{
					isFinishFly = false;
					// oid 0 marks a plain item: its tile is built and flown at once, with no click
					// needed.
					if (Dt.inst.dCallresult.ts[tNumIndex].oid == 0)
					{
						CONFIG_ITEM itemData = TableMgr.inst.GetItemData(Dt.inst.dCallresult.ts[tNumIndex].id);
						RgSprite tItemIconBg = RgCreator.CreateSprite(tTenCardCont, "internalNGUI/Atlas/Base/Base", "choose_card07", 0, 0, tTenCardCont.Depth + 1, UIWidget.Pivot.Center);
						RgSprite tItemIcon = RgCreator.CreateSprite(tItemIconBg.tf, "externalNGUI/Atlas/Item/Item", itemData.icon, 0, 0, tItemIconBg.Depth + 1, UIWidget.Pivot.Center);
						RgLabel tItemName = RgCreator.CreateText(tItemIconBg.tf, MultiLanguage.inst.Format(itemData.name), 0, -100, tItemIconBg.Depth + 1, 20, UIWidget.Pivot.Center);
						tItemName.SetOutline(0x0079caff, 2f, 2f);

						for (int i = 0; i < 6; i++)
						{
							RgSprite tDarkStar = RgCreator.CreateSprite(tItemIconBg.tf, "internalNGUI/Atlas/Base2/Base2", "choose_card09", -50 + i * 20, 50, tItemIconBg.Depth + 2, UIWidget.Pivot.Center);
							RgSprite tShineStar = RgCreator.CreateSprite(tDarkStar.tf, "internalNGUI/Atlas/Base2/Base2", "choose_card07", 0, 0, tDarkStar.Depth + 1, UIWidget.Pivot.Center);
							tShineStar.active = false;
							// Lights the first star stars of six; for example, a star value of "3"
							// lights indices 0 to 2.
							if (i < int.Parse(itemData.star))
							{
								tShineStar.active = true;
							}
						}
						creatCurCard = tItemIconBg;
						if (clickCallBack != null)
							clickCallBack();
						tNumIndex += 1;
					}
					else if (Dt.inst.dCallresult.ts[tNumIndex].oid != 0)
					{
						// A non-zero oid shows the clothes first, then after 1 second plays the
						// conversion effect, shrinks and spins it for 0.8 seconds, and replaces it
						// with the item tile.
						CONFIG_ITEM itemData = TableMgr.inst.GetItemData(Dt.inst.dCallresult.ts[tNumIndex].id);
						CONFIG_CLOTHES tClothesData = TableMgr.inst.GetClothesData(Dt.inst.dCallresult.ts[tNumIndex].oid);
						tCardIcon = RgCreator.CreateTexture(tTenCardCont, "externalNGUI/Textures/Clothes/" + tClothesData.cloth, tClothesData.cloth, 0, 0, tTenCardCont.Depth + 2, UIWidget.Pivot.Center, false);
						tCardIcon.SetScale(0.1f);
						tCardIcon.SetTweenScale(10, 0.3f, UITweener.Style.Once, UITweener.Method.EaseOut);
						RgSprite tGotSign = RgCreator.CreateSprite(tCardIcon.tf, "internalNGUI/Atlas/Base/Base", "choose_card09", 200, -50, tCardIcon.Depth + 1, UIWidget.Pivot.Center);
						RgLabel tMessage = RgCreator.CreateText(tGotSign.tf, "已获得此少女,转化为" + MultiLanguage.inst.Format(itemData.name), -200, -220, tGotSign.Depth + 1, 20, UIWidget.Pivot.Center);
						tMessage.SetOutline(0x0079caff, 2f, 2f);
						mTask = TaskManager.inst.RunSimpleTask(TextureFloat(tCardIcon, new Vector2(0, 10), 2, 1));
						yield return new _Wait(1);
						Effect ten_zhuanhuan = EffectMgr.inst.AddEffect(new Vector3(0f, 0f, 0f), EffectType.SceneEffect, "chou_10_zhuanhuan");
						ten_zhuanhuan.RemoveEffect(1);
						tCardIcon.SetTweenTowardScale(0.1f, 0.8f, UITweener.Style.Once, UITweener.Method.EaseOut);
						tCardIcon.SetTweenTowardRot(0, 0, 720, 0.8f, UITweener.Style.Once);
						yield return new _Wait(0.8f);
						TaskManager.inst.StopTask(mTask);
						tCardIcon = UtilG.Destory(tCardIcon);
						
						RgSprite tItemIconBg = RgCreator.CreateSprite(tTenCardCont, "internalNGUI/Atlas/Base/Base", "choose_card07", 0, 0, tTenCardCont.Depth + 1, UIWidget.Pivot.Center);
						tItemIconBg.SetScale(0.1f);
						tItemIconBg.SetTweenTowardScale(1, 0.5f, UITweener.Style.Once, UITweener.Method.EaseOut);
						RgSprite tItemIcon = RgCreator.CreateSprite(tItemIconBg.tf, "externalNGUI/Atlas/Item/Item", itemData.icon, 0, 0, tItemIconBg.Depth + 1, UIWidget.Pivot.Center);
						RgLabel tChangeItemName = RgCreator.CreateText(tItemIconBg.tf, MultiLanguage.inst.Format(itemData.name), 0, -100, tItemIconBg.Depth + 1, 20, UIWidget.Pivot.Center);
						tChangeItemName.SetOutline(0x0079caff, 2f, 2f);

						for (int i = 0; i < 6; i++)
						{
							RgSprite tDarkStar = RgCreator.CreateSprite(tItemIconBg.tf, "internalNGUI/Atlas/Base2/Base2", "choose_card09", -50 + i * 20, 50, tItemIconBg.Depth + 2, UIWidget.Pivot.Center);
							RgSprite tShineStar = RgCreator.CreateSprite(tDarkStar.tf, "internalNGUI/Atlas/Base2/Base2", "choose_card07", 0, 0, tDarkStar.Depth + 1, UIWidget.Pivot.Center);
							tShineStar.active = false;
							if (i < int.Parse(itemData.star))
							{
								tShineStar.active = true;
							}
						}
						creatCurCard = tItemIconBg;
						if (clickCallBack != null)
							clickCallBack();
						tNumIndex += 1;
					}
				}

				// Reaching ten ends the loop and leaves isFinishFly true for the next session.
				if (tNumIndex >= 10)
				{
					isFinishFly = true;
					break;
				}
				else
					yield return new _Wait(0.5f);
			}
			Debug.Log("isFinishFly:::::::::::::::" + isFinishFly);
			// Reset here and again in the confirm handler, so a new ten draw starts from the first
			// grid slot.
			tNumIndex = 0;
			RgSprite tConfirmBg = RgCreator.CreateSprite(tTenCardCont, "internalNGUI/Atlas/Base/Base", "blueBtn_bg", 0, -220, tTenCardCont.Depth + 5, UIWidget.Pivot.Center);
			RgLabel tTxt1 = RgCreator.CreateText(tConfirmBg.tf, MultiLanguage.inst.Format("724"), 0, 0, tConfirmBg.Depth + 1, 24, UIWidget.Pivot.Center);
			tTxt1.SetOutline(0x1b71abff, 1.6f, 1.6f);
			// The confirm button clears the ten flag, stops this coroutine's task, destroys every
			// tile with tWallCont, and restores the window through BackCard.
			tConfirmBg.GetEventLis(true, false, true).onClick += (_go) => {
				isTenChoose = false;
				TaskManager.inst.StopTask(mCardTask);
				tNumIndex = 0;
				tWallCont = UtilG.Destory(tWallCont);
				BackCard();
			};

		}

		void CardFly()
		{
			// Runs before tNumIndex is raised, so n is the zero-based slot. Five columns: x = -420
			// + (n % 5) × 210 and y = 220 - (n / 5) × 270. For example, n = 6 gives x = -210 and y
			// = -50.
			TweenPosition flyTo = creatCurCard.SetTweenPos(-420 + tNumIndex % 5 * 210, 220 - tNumIndex / 5 * 270, 0.3f, UITweener.Style.Once, UITweener.Method.EaseOut);
			EventDelegate.Add(flyTo.onFinished, () =>
			{
				// Reopens the ChooseTenCard loop for the next result.
				isFinishFly = true;
			}, true);
		}

		void OpenBox()
		{
			Sound.instance.PlaySoundOneShotSpecial("internalSound/se_4007");
			// Ends the door tasks and adds the return button before the item appears.
			CloseTask();
			CloseCardCont();
			// The item comes from the first result's id. A glow texture behind the box turns 360°
			// every 2 seconds, looping.
			CONFIG_ITEM itemData = TableMgr.inst.GetItemData(Dt.inst.dCallresult.ts[0].id);
			RgTexture boxBg = RgCreator.CreateTexture(mBoxShut.tf, "externalNGUI/Textures/choose_box", "choose_box", 0, 0, mBoxShut.Depth - 1, UIWidget.Pivot.Center, false);
			boxBg.SetTweenRot(0, 0, 360, 2, UITweener.Style.Loop);

			mOpenBoxEffect = EffectMgr.inst.AddEffect(new Vector3(0f, 0f, 0f),
				                         EffectType.SceneEffect, "chou_daoju_openbox");
			mOpenBoxEffect.RemoveEffect(1);
			RgSprite tItemIconBg = RgCreator.CreateSprite(mBoxShut.tf, "internalNGUI/Atlas/Base2/Base2", "choose_card06", -20, 40, mBoxShut.Depth + 1, UIWidget.Pivot.Center);
			RgSprite tItemIcon = RgCreator.CreateSprite(tItemIconBg.tf, "externalNGUI/Atlas/Item/Item", itemData.icon, 0, 0, tItemIconBg.Depth + 1, UIWidget.Pivot.Center);
			tItemIcon.SetScale(0.9f);
			tItemIconBg.SetScale(0.1f);
			tItemIconBg.SetTweenScale(10, 0.5f, UITweener.Style.Once, UITweener.Method.EaseOut);
			for (int i = 0; i < 6; i++)
			{
				RgSprite tDarkStar = RgCreator.CreateSprite(tItemIconBg.tf, "internalNGUI/Atlas/Base2/Base2", "choose_card09", -50 + i * 20, -50, tItemIconBg.Depth + 2, UIWidget.Pivot.Center);
				RgSprite tShineStar = RgCreator.CreateSprite(tDarkStar.tf, "internalNGUI/Atlas/Base2/Base2", "choose_card07", 0, 0, tDarkStar.Depth + 1, UIWidget.Pivot.Center);
				tShineStar.active = false;
				mStarInfoList.Add(tShineStar);
			}
			// itemData.star must parse to a value from 0 to 6, because only six star sprites were
			// just added to mStarInfoList.
			for (int i = 0; i < int.Parse(itemData.star); i++)
			{
				mStarInfoList[i].active = true;
			}
			RgLabel tItemName = RgCreator.CreateText(tItemIconBg.tf, MultiLanguage.inst.Format(itemData.name), 0, 90, tItemIconBg.Depth + 1, 24, UIWidget.Pivot.Center);
			tItemName.SetOutline(0x0079caff, 2f, 2f);
		}


		/// <summary>
		/// Each pass rotates by dir.z over time, rotates back by -dir.z, and waits on a flag set by
		/// the return tween. With count 2 and time 0.06, that makes two swings of 0.12 seconds
		/// each.
		/// </summary>
		IEnumerator BoxRock(RgSprite sprite, Vector3 dir, int count = 2, float time = 0.05f, MDele.MCallback _dele = null)
		{
			bool isFinish = false;
			while (count > 0)
			{
				RgTweenRotation tween = sprite.SetTweenRot(0, 0, dir.z, time, UITweener.Style.Once);
				EventDelegate.Add(tween.onFinished, () =>
				{
					RgTweenRotation tweenBack = sprite.SetTweenRot(0,0, -dir.z, time, UITweener.Style.Once);
					EventDelegate.Add(tweenBack.onFinished, () =>
					{
						isFinish = true;
					}, true);
				}, true);
				while (!isFinish)
					yield return null;
				isFinish = false;
				count--;
				yield return null;
			}
			// The ending sprite swap and hop act on mBoxShut, not on the sprite argument, so
			// callers pass mBoxShut for both parts to move the same box.
			mBoxShut.mUISprite.spriteName = "choose_card05";
			TweenPosition tweenUp = mBoxShut.SetTweenTowardPos(0,50, 0.12f, UITweener.Style.Once, UITweener.Method.EaseOut);

			EventDelegate.Add(tweenUp.onFinished, () =>
			{
				TweenPosition tweenDown = mBoxShut.SetTweenTowardPos(0, -30, 0.12f, UITweener.Style.Once, UITweener.Method.EaseOut);
				EventDelegate.Add(tweenDown.onFinished, () =>
				{
					// The callback fires only after the hop back to y -30 has finished.
					if (_dele != null)
						_dele();
				}, true);
			}, true);
		}

		private System.Collections.IEnumerator TextureFloat(RgTexture texture, Vector2 dir, int count = 2, float time = 1f)
		{
			bool isFinish = false;
			// Each pass moves the texture up by dir.y and back over time each way. count is never
			// lowered, so the loop runs until the task running it is stopped.
			while (count > 0)
			{
				TweenPosition tween = texture.SetTweenPos(0, dir.y, time, UITweener.Style.Once, UITweener.Method.EaseOut);
				EventDelegate.Add(tween.onFinished, () =>
				{
					TweenPosition tweenBack = texture.SetTweenPos(0,-dir.y, time, UITweener.Style.Once, UITweener.Method.EaseOut);
					EventDelegate.Add(tweenBack.onFinished, () =>
					{
						isFinish = true;
					}, true);
				}, true);
				while (!isFinish)
					yield return null;
				isFinish = false;

				yield return null;
			}
		}

		void UpdateMoneyInfo()
		{
			// Rewrites both currency labels from the current Dt.inst.dCub values.
			tGoldNum.Text = Dt.inst.dCub.s + string.Empty;
			tGemNum.Text = Dt.inst.dCub.g + string.Empty;
		}

		//添加抽卡成功Bg、“继续”按钮跳转到单卡界面
		void CloseCardCont()
		{
			// Allows the next request once a single reveal has settled.
			isChooseOver = true;
			RgSprite tContinue = RgCreator.CreateSprite(mCardCont, "internalNGUI/Atlas/Base/Base", "blueBtn_bg", 450, -270, mCardCont.Depth + 5, UIWidget.Pivot.Center);
			RgLabel tTxt = RgCreator.CreateText(tContinue.tf, "返回", 0, 0, tContinue.Depth + 1, 25, UIWidget.Pivot.Center);
			//继续按钮监听事件
			tContinue.GetEventLis(true, true, true).onClick += (_go) => {
				BackCard();
			};
			// A type 1 result gets the gotcard banner, and the button moves to the centre labelled
			// "确定"; item results keep "返回" at the right.
			if (Dt.inst.dCallresult.ts[0].type == 1)
			{
				RgSprite mCallSuccess = RgCreator.CreateSprite(mCardCont, "internalNGUI/Atlas/Text/Text", "gotcard", 0f, 270, mCardCont.Depth + 3, UIWidget.Pivot.Center);
				tContinue.X = 0f;
				tTxt.Text = "确定";
			}
		}

		//点击“继续”抽卡界面销毁
		public void BackCard()
		{
			// Removes the reveal effects and the box shake before tearing down the reveal
			// container.
			if (mAirEffect != null)
			{
				mAirEffect.RemoveEffect(0.1f);
			}
			if (mOpenBoxEffect != null)
			{
				mOpenBoxEffect.RemoveEffect(0.1f);
			}
			if (mBoxShakeTask != null)
			{
				TaskManager.inst.StopTask(mBoxShakeTask);
			}
			// Restores the normal price text, which also replaces a "免费" set by ChangeForLesson2.
			if (chooseCardType == ChooseCardType.LOW_GACHA)
			{
				mCostNum.Text = "1000";
			}
			else if (chooseCardType == ChooseCardType.HIGH_GACHA)
			{
				mCostNum.Text = "10000";
			}
			else if (chooseCardType == ChooseCardType.GEM_SINGLE)
			{
				mCostNum.Text = "300";
			}
			else if (chooseCardType == ChooseCardType.GEM_TEN)
			{
				mCostNum.Text = "2700";
			}
			UpdateMoneyInfo();
			tChooseBot.SetTweenTowardAlpha(1.0f, 0.5f, UITweener.Style.Once);
			mCardCont = UtilG.Destory(mCardCont);
			mIsShowedInfo = false;
			// Stops the single reveal task, then slides the panels back in; input unlocks when the
			// slide ends.
			TaskManager.inst.StopTask(mCardTask);
			SetUE(true);
			if (tDoor != null)
			{
				tDoor = UtilG.Destory(tDoor);
			}
			// Rebuilds the closed door at tDoorBg's own depth, after the DoorOpen frames may have
			// left a different door texture.
			tDoor = RgCreator.CreateTexture(mCardMain, "externalNGUI/Textures/choose_door1", "choose_door1", 0, -50, tDoorBg.Depth, UIWidget.Pivot.Center, false);
		}

		void CardInfo()
		{
			// Builds an info card at x -1100 inside mCardContThe six star slots all stay unlit,
			// and four bond backgrounds sit at y 188, 113, 50 and -60.
			tInfoCont = RgCreator.CreateContainer(mCardCont, "infoCont", -1100, 0, 5);
			RgSprite tCardInfoBg = RgCreator.CreateSprite(tInfoCont, "internalNGUI/Atlas/Base/Base",
				                                              "atk_bot", 320, 0, 1, UIWidget.Pivot.Center);
			RgSprite tOneCardInfo = RgCreator.CreateSprite(tCardInfoBg.tf, "internalNGUI/Atlas/Base/Base",
				                  "dorm_23", 0, 0, tCardInfoBg.Depth + 1, UIWidget.Pivot.Center);

			for (int i = 0; i < 6; i++)
			{
				RgSprite tBigStar = RgCreator.CreateSprite(tOneCardInfo.tf, "internalNGUI/Atlas/Base2/Base2",
					                                           "clothes_02", -87.5f + i * 35, 210, tOneCardInfo.Depth + 1, UIWidget.Pivot.Center);
				RgSprite tSmallStar = RgCreator.CreateSprite(tBigStar.tf, "internalNGUI/Atlas/Base2/Base2",
				                                             "clothes_01", 0, 0, tBigStar.Depth + 1, UIWidget.Pivot.Center);
				tSmallStar.active = false;
			}

			for (int i = 0; i < 4; i++)
			{
				//羁绊
				RgSprite tConnectionDescBg = RgCreator.CreateSprite(tOneCardInfo.tf, "internalNGUI/Atlas/Base4/Base4",
				                                                    "dorm_39", 0, 188, tOneCardInfo.Depth + 1, UIWidget.Pivot.Center);
				tConnectionDescBg.SetScale(0.75f);
				if (i == 1)
				{
					tConnectionDescBg.Y = 113;
				}
				if (i == 2)
				{
					tConnectionDescBg.Y = 50;
				}
				if (i == 3)
				{
					tConnectionDescBg.Y = -60;
				}
			}

			tCardInfoBg.SetStyle(UIBasicSprite.Type.Sliced);
			tCardInfoBg.SetWH(366, 490);

			tOneCardInfo.SetStyle(UIBasicSprite.Type.Sliced);
			tOneCardInfo.SetWH(340, 460);

			//羁绊
			RgSprite tConnectionMark = RgCreator.CreateSprite(tOneCardInfo.tf, "internalNGUI/Atlas/Base2/Base2",
				                                                  "clothes_03", -90, 150, tOneCardInfo.Depth + 1, UIWidget.Pivot.Center);
			RgLabel tPintuInfo = RgCreator.CreateText(tOneCardInfo.tf, "破法骑士", 40, 150, tOneCardInfo.Depth + 1,
				               25, UIWidget.Pivot.Center);
			tPintuInfo.SetColor(0xff7200ff);
			// The card comes from Dt.inst.dCallresult.id. Attack, life, speed and skill text all
			// come from BattleMgr.inst.GetLvBattleData with level 0.
			CONFIG_CLOTHES tCardData = GetClothesData(Dt.inst.dCallresult.id);
			RgLabel tPowerDesc = RgCreator.CreateText(tOneCardInfo.tf, MultiLanguage.inst.Format("1162"), -127, 95, tOneCardInfo.Depth + 1, 20, UIWidget.Pivot.Center);
			RgLabel tPower = RgCreator.CreateText(tPowerDesc.tf, BattleMgr.inst.GetLvBattleData(0, tCardData.atks), 50, 0, tPowerDesc.Depth + 1, 20, UIWidget.Pivot.Center);
			tPowerDesc.SetColor(0x208cbdff);
			tPower.SetColor(0x208cbdff);

			//生命展示
			RgLabel tLifeDesc = RgCreator.CreateText(tOneCardInfo.tf, "血量:", 30, 95, tOneCardInfo.Depth + 1, 20, UIWidget.Pivot.Center);
			RgLabel tLife = RgCreator.CreateText(tLifeDesc.tf, BattleMgr.inst.GetLvBattleData(0, tCardData.hps), 50, 0, tLifeDesc.Depth + 1, 20, UIWidget.Pivot.Center);
			tLifeDesc.SetColor(0x208cbdff);
			tLife.SetColor(0x208cbdff);

			//速度展示
			RgLabel tSpeedDesc = RgCreator.CreateText(tOneCardInfo.tf, "速度:", -133, 65, tOneCardInfo.Depth + 1, 20, UIWidget.Pivot.Center);
			RgLabel tSpeed = RgCreator.CreateText(tSpeedDesc.tf, BattleMgr.inst.GetLvBattleData(0, tCardData.speeds), 50, 0, tSpeedDesc.Depth + 1, 20, UIWidget.Pivot.Center);
			tSpeedDesc.SetColor(0x208cbdff);
			tSpeed.SetColor(0x208cbdff);

			//技能展示
			RgLabel tSkillDesc = RgCreator.CreateText(tOneCardInfo.tf, "技能:", -130, 29, tOneCardInfo.Depth + 1, 23, UIWidget.Pivot.Center);
			RgLabel tSkill = RgCreator.CreateText(tSkillDesc.tf, BattleMgr.inst.GetLvBattleData(0, tCardData.skillnames), 80, 0, tSkillDesc.Depth + 1, 20, UIWidget.Pivot.Center);
			tSkillDesc.SetColor(0x4e4d4bff);
			tSkill.SetColor(0x4e4d4bff);

			RgLabel tConnectionDesc = RgCreator.CreateText(tOneCardInfo.tf, "羁绊:", -130, 0, tOneCardInfo.Depth + 1, 23, UIWidget.Pivot.Center);
			tConnectionDesc.SetColor(0x4e4d4bff);

			// girlid must parse as an integer. fette is split on commas, and its second field gets
			// a percent sign; for example, "2,15" gives "15%".
			CONFIG_MAGICGIRL magicData = GetMagicGirlData(int.Parse(tCardData.girlid));
			string[] tFetter = magicData.fette.Split(',');
			string sValue = tFetter[1] + "%";

			RgLabel tCardContentInfo = RgCreator.CreateText(tConnectionDesc.tf, MultiLanguage.inst.Format("1097", magicData.name, sValue), 40, 9, tConnectionDesc.Depth + 1, 20, UIWidget.Pivot.TopLeft);
			tCardContentInfo.SetMaxWidth(260);
			tCardContentInfo.SetColor(0x4e4d4bff);

			CONFIG_GIRLINFO girlinfo = GetGirlInfoData(magicData.info);
			RgLabel tGirlInfo = RgCreator.CreateText(tOneCardInfo.tf, MultiLanguage.inst.Format(girlinfo.desc), -145, -75, tOneCardInfo.Depth + 1, 23, UIWidget.Pivot.TopLeft);
			tGirlInfo.SetMaxWidth(260);
			tGirlInfo.SetColor(0x4e4d4bff);
		}
		
		public CONFIG_MAGICGIRL GetMagicGirlData(int id)
		{
			// Linear search that returns the first row whose ID matches, or null. Callers in this
			// class use the result without a null check.
			foreach (var value in TableMgr.inst.MagicGirlArray.items)
			{
				if (value.ID == id)
				{
					return value;
				}	
			}
			return null;
		}

		public CONFIG_CLOTHES GetClothesData(int id)
		{
			// Same linear first-match search over the clothes table; it returns null when no row
			// has the id.
			foreach (var value in TableMgr.inst.ClothesArray.items)
			{
				if (value.id == id)
				{
					return value;
				}	
			}
			return null;
		}
		
		public CONFIG_GIRLINFO GetGirlInfoData(int id)
		{
			// Same first-match search over the girl info table; it returns null when nothing
			// matches.
			foreach (var value in TableMgr.inst.GirlInfoArray.items)
			{
				if (value.id == id)
				{
					return value;
				}	
			}
			return null;
		}

	}
}
