/*
 * Builds and runs a wardrobe panel inside the dormitory window. A left column holds one button per
 * distinct acter among the owned outfits, and a right panel shows the shown outfit's stats, level
 * stars, upgrade materials and upgrade button. An acter with two or more outfits opens a sliding
 * strip of cards. The constructor builds everything from Dt.inst.dDormClothes.ts and
 * UMain.mr.uWinDormitory, clicks send HTTP actions, and the public Update methods re-read Dt.inst
 * and redraw. mClothesIndex and mCardIndex are the shared cursor that clicks set and the change,
 * upgrade and refresh steps read, while mMaskCont blocks input until a coroutine removes it.
 */
namespace com.rg.VeldeTor{
	
	
	
	
	using UnityEngine;
	
	
	using System.Collections.Generic;
	using System.Globalization;
	
	
	
	
	
	using System.Collections;
	
	
	
	
	
	
	
	
	using System;
	
	
	
	
	
	
	
	public class DormClothes
	{
		/// <summary>
		/// Root of the whole panel: UClothesWin creates it, and destroying it in QuitDormClothes
		/// removes every widget below it.
		/// </summary>
		public RgContainer mClothesBtnCont;
		
		/// <summary>
		/// Holds the outfit buttons and the card strip. SetTween slides it between x -230 (hidden)
		/// and 0 (shown).
		/// </summary>
		public RgContainer mClothesLeftCont;
		
		/// <summary>
		/// Holds the stat panel. SetTween slides it between x 440 (hidden) and 0 (shown).
		/// </summary>
		public RgContainer mClothesRightCont;
		
		/// <summary>
		/// Make popup built by BlendItemInfo. Its close button or UpdateAdvanceBtn destroys it.
		/// </summary>
		public RgContainer mBlentWinCont;
		
		/// <summary>
		/// Full-screen cover on a panel of depth 10. It exists only while an outfit change or
		/// upgrade is playing out, and CreateMaskForEffecr never makes a second one.
		/// </summary>
		public RgContainer mMaskCont;
		
		public ITask mAddListTask;
		
		/// <summary>
		/// Handed to UWinTool.CreatDefaultNpc when NewClothes rebuilds the actor.
		/// </summary>
		public ITask[] mEyeTask;
		
		/// <summary>
		/// Id of the worn outfit. ChangeClothes sets it to the chosen card before the request goes
		/// out.
		/// </summary>
		public int mClothesID;
		
		/// <summary>
		/// Index into mClothItemList of the group the upgrade, change and refresh steps act on.
		/// </summary>
		public int mClothesIndex;
		
		/// <summary>
		/// Index into mClothItemList[mClothesIndex].mCardList of the chosen card.
		/// </summary>
		public int mCardIndex;
		
		public int mIndex;
		
		/// <summary>
		/// Number of material slots whose flag in the record's item string is 1 or more. The
		/// upgrade button turns white only when this equals the slot count.
		/// </summary>
		private int mCanAdvance;
		
		/// <summary>
		/// Slot last tapped. BlendItemInfo stores it and UpdateAdvanceBtn reads it.
		/// </summary>
		public int mItemIndex;
		
		/// <summary>
		/// These labels show the stats at the current level. The matching Next labels show the
		/// level above, both filled by UpdateClothesInfo.
		/// </summary>
		private RgLabel mFightValue;
		
		private RgLabel mHPValue;
		
		private RgLabel mSpeedValue;
		
		private RgLabel mNextFightValue;
		
		private RgLabel mNextHPValue;
		
		private RgLabel mNextSpeedValue;
		
		private RgLabel mSkillName;
		
		private RgLabel mNextSkillName;
		
		private RgLabel mStaffName;
		
		/// <summary>
		/// Class icon of the shown outfit, re-created for the new id each time UpdateClothesInfo
		/// runs.
		/// </summary>
		private RgSprite mStaffIconName;
		
		private RgSprite mBackBtn;
		
		/// <summary>
		/// Background texture that is the parent of most widgets in the right panel, including the
		/// material slots.
		/// </summary>
		private RgTexture mBg2;
		
		/// <summary>
		/// Upgrade button. It is white when every slot is filled and gray otherwise, and clicks
		/// reach OnClickAdvance either way.
		/// </summary>
		private RgSprite tAdvanceBtn;
		
		private RgSprite tDescBg;
		
		/// <summary>
		/// Config of the worn outfit. Its per-level strings (atks, hps, speeds, skillnames, names)
		/// are what UpdateClothesInfo and ShowAdvanceLater read.
		/// </summary>
		private obdelin.CONFIG_CLOTHES mClothesData;
		
		public TalkGroup lessonTalk;
		
		/// <summary>
		/// Six star sprites. UpdateClothesInfo shows the first s of them.
		/// </summary>
		private List<RgSprite> mStarList = new List<RgSprite>();
		
		/// <summary>
		/// Item icons and their slot backgrounds, kept in step by index. UpdateItem destroys a slot
		/// by destroying the background's parent container.
		/// </summary>
		private List<RgSprite> mItemList = new List<RgSprite>();
		
		private List<RgSprite> mItemBgList = new List<RgSprite>();
		
		/// <summary>
		/// The four arrows between current and next stats. UpdateClothesInfo removes them all once
		/// the shown outfit is at level 6 or above.
		/// </summary>
		private List<RgSprite> mAdvanceArrowList = new List<RgSprite>();
		
		public int mClothesNum;
		
		public float mChangeClothTime;
		
		public float mAdvanceTime;
		
		public bool mCanChangeCloth = true;
		
		public bool mIsChangeCloth;
		
		/// <summary>
		/// Emotion coroutine started after an upgrade. It is only started while null, and
		/// RemveMaskCont stops it and clears it.
		/// </summary>
		public ITask mAdvanceTask;
		
		public Dictionary<int, int> mAllCardDic = new Dictionary<int, int>();
		
		public List<int> mAllCardList = new List<int>();
		
		/// <summary>
		/// One entry per record in Dt.inst.dDormClothes.ts, in the same order, so a button's
		/// parameter j indexes it directly. Only the first entry of each acter gets a button, badge
		/// and card list.
		/// </summary>
		public List<ClothItem> mClothItemList = new List<ClothItem>();
		
		/// <summary>
		/// One highlight per card in the open strip, indexed like the cards. OnClickCard shows only
		/// the chosen one.
		/// </summary>
		public List<RgSprite> mSelectSignList = new List<RgSprite>();
		
		/// <summary>
		/// Marker drawn on the button of the worn group. It is re-created on each change.
		/// </summary>
		public RgSprite tNowSelect;
		
		/// <summary>
		/// Card strip background. It is non-null only while a strip exists, and OnClickClothes and
		/// ShadeCard test it for that.
		/// </summary>
		public RgSprite mCardBg;
		
		/// <summary>
		/// Card count of the strip when it was built. It gives back the off-screen x the strip
		/// slides to when closing.
		/// </summary>
		public int mPreCardNum;
		
		/// <summary>
		/// Server record of the shown outfit: i is its id, s its level, and item its comma list of
		/// slot flags.
		/// </summary>
		public RDDormClothes.Ts mCurCloth;
		
		/// <summary>
		/// Max-level notice. It is created once and removed when a lower-level outfit is shown.
		/// </summary>
		public RgLabel mMostLevelMsg;
		
		/// <summary>
		/// Set by ConfirmAdvance and cleared by RemveMaskCont, so repeated clicks are ignored while
		/// an upgrade is pending.
		/// </summary>
		public bool mIsAdvance;
		
		/// <summary>
		/// Builds the whole panel at construction. Without clothes data it builds nothing.
		/// </summary>
		public DormClothes()
		{
			this.UClothesWin();
		}
		
		/// <summary>
		/// Builds both columns, picks the worn outfit's group and card, fills the stats and
		/// materials through UpdateItem, and wires the back button.
		/// </summary>
		public void UClothesWin()
		{
			// Returns before any widget exists, leaving every container null.
			if (Dt.inst.dDormClothes.ts == null)
			{
				return;
			}
			this.mClothesID = UMain.mr.uWinDormitory.currentClothesID;
			this.mClothesData = UMain.mr.uWinDormitory.GetClothesData(this.mClothesID);
			// The room menu goes away while the wardrobe is open. QuitDormClothes rebuilds it
			// through AddRoomMenu.
			UMain.mr.uWinDormitory.mRoomBtnCont = UtilG.Destory<RgContainer>(UMain.mr.uWinDormitory.mRoomBtnCont);
			// Destroys a previous panel first, so a second call does not stack two panels.
			this.mClothesBtnCont = UtilG.Destory<RgContainer>(this.mClothesBtnCont);
			this.mClothesBtnCont = RgCreator.CreateContainer(UMain.mr.uWinDormitory.mMainCont, "mClothesBtnCont", 0f, 0f, 0, 0f);
			// Created at x 440 and tweened to 0, so the panel slides in from the right.
			this.mClothesRightCont = RgCreator.CreateContainer(this.mClothesBtnCont, "mGiftRightCont", 440f, 0f, 5000, 0f);
			this.mClothesRightCont.SetTweenTowardPos(0f, 0f, 0.5f, UITweener.Style.Once, UITweener.Method.EaseOut);
			RgSprite rightBg = RgCreator.CreateSprite(this.mClothesRightCont, "internalNGUI/Atlas/Base4/Base4", "dorm_28", 320f, 0f, 1, UIWidget.Pivot.Center);
			rightBg.SetStyle(UIBasicSprite.Type.Sliced);
			rightBg.SetWH(390f, 530f);
			this.mBg2 = RgCreator.CreateTexture(rightBg.tf, "externalNGUI/Textures/dorm_26", "dorm_26", 0f, 30f, rightBg.Depth + 1, UIWidget.Pivot.Center, false);
			// Six star slots 35 apart from x -87.5: -87.5, -52.5, -17.5, 17.5, 52.5, 87.5, centred
			// on the background.
			for (int i = 0; i < 6; i++)
			{
				RgSprite starBg = RgCreator.CreateSprite(this.mBg2.tf, "internalNGUI/Atlas/Base4/Base4", "dorm_45", -87.5f + i * 35f, 186f, this.mBg2.Depth + 1, UIWidget.Pivot.Center);
				RgSprite star = RgCreator.CreateSprite(starBg.tf, "internalNGUI/Atlas/Base4/Base4", "dorm_44", 0f, 0f, starBg.Depth + 1, UIWidget.Pivot.Center);
				star.active = false;
				this.mStarList.Add(star);
			}
			RgSprite rgSprite4 = RgCreator.CreateSprite(this.mBg2.tf, "internalNGUI/Atlas/Base4/Base4", "dorm_39", 0f, 12f, this.mBg2.Depth + 1, UIWidget.Pivot.Center);
			rgSprite4.SetScale(new Vector3(0.77f, 1f, 1f));
			// Class icon for the worn outfit. UpdateClothesInfo replaces it whenever the shown
			// outfit changes.
			this.mStaffIconName = BattleMgr.inst.CreateProSprite(this.mBg2.tf, this.mClothesID, -138f, 115f, this.mBg2.Depth + 1);
			this.mStaffName = RgCreator.CreateText(this.mBg2.tf, string.Empty, 0f, 114f, this.mBg2.Depth + 1, 25, UIWidget.Pivot.Center);
			this.mStaffName.SetColor(4016476927u);
			// Each stat row is a title with three children: the value now, an arrow, and the value
			// at the next level. All the text is filled in later by UpdateClothesInfo.
			RgLabel fightLabel = RgCreator.CreateText(this.mBg2.tf, "战斗力:", -123f, 30f, this.mBg2.Depth + 1, 20, UIWidget.Pivot.Center);
			this.mFightValue = RgCreator.CreateText(fightLabel.tf, string.Empty, 62f, 0f, fightLabel.Depth + 1, 20, UIWidget.Pivot.Center);
			fightLabel.SetColor(3429003007u);
			this.mFightValue.SetColor(3429003007u);
			RgSprite fightArrow = RgCreator.CreateSprite(fightLabel.tf, "internalNGUI/Atlas/Base2/Base2", "binfo_08", 100f, 0f, fightLabel.Depth + 1, UIWidget.Pivot.Center);
			this.mNextFightValue = RgCreator.CreateText(fightLabel.tf, string.Empty, 136f, 0f, fightLabel.Depth + 1, 20, UIWidget.Pivot.Center);
			this.mNextFightValue.SetColor(3429003007u);
			RgLabel hpLabel = RgCreator.CreateText(this.mBg2.tf, "血量:", 30f, 60f, this.mBg2.Depth + 1, 20, UIWidget.Pivot.Center);
			this.mHPValue = RgCreator.CreateText(hpLabel.tf, string.Empty, 50f, 0f, hpLabel.Depth + 1, 20, UIWidget.Pivot.Center);
			hpLabel.SetColor(1117777919u);
			this.mHPValue.SetColor(1117777919u);
			RgSprite hpArrow = RgCreator.CreateSprite(hpLabel.tf, "internalNGUI/Atlas/Base2/Base2", "binfo_08", 80f, 0f, hpLabel.Depth + 1, UIWidget.Pivot.Center);
			this.mNextHPValue = RgCreator.CreateText(hpLabel.tf, string.Empty, 110f, 0f, hpLabel.Depth + 1, 20, UIWidget.Pivot.Center);
			this.mNextHPValue.SetColor(1117777919u);
			RgLabel speedLabel = RgCreator.CreateText(this.mBg2.tf, "速度:", -133f, 60f, this.mBg2.Depth + 1, 20, UIWidget.Pivot.Center);
			this.mSpeedValue = RgCreator.CreateText(speedLabel.tf, string.Empty, 50f, 0f, speedLabel.Depth + 1, 20, UIWidget.Pivot.Center);
			speedLabel.SetColor(1738351103u);
			this.mSpeedValue.SetColor(1738351103u);
			RgSprite speedArrow = RgCreator.CreateSprite(speedLabel.tf, "internalNGUI/Atlas/Base2/Base2", "binfo_08", 80f, 0f, speedLabel.Depth + 1, UIWidget.Pivot.Center);
			this.mNextSpeedValue = RgCreator.CreateText(speedLabel.tf, string.Empty, 110f, 0f, speedLabel.Depth + 1, 20, UIWidget.Pivot.Center);
			this.mNextSpeedValue.SetColor(1738351103u);
			RgLabel skillLabel = RgCreator.CreateText(this.mBg2.tf, "技能:", -130f, -8f, this.mBg2.Depth + 1, 23, UIWidget.Pivot.Center);
			this.mSkillName = RgCreator.CreateText(skillLabel.tf, string.Empty, 90f, 0f, skillLabel.Depth + 1, 20, UIWidget.Pivot.Center);
			skillLabel.SetColor(2623689983u);
			this.mSkillName.SetColor(2623689983u);
			RgSprite skillArrow = RgCreator.CreateSprite(skillLabel.tf, "internalNGUI/Atlas/Base2/Base2", "binfo_08", 160f, 0f, speedLabel.Depth + 1, UIWidget.Pivot.Center);
			this.mNextSkillName = RgCreator.CreateText(skillLabel.tf, string.Empty, 230f, 0f, skillLabel.Depth + 1, 20, UIWidget.Pivot.Center);
			this.mNextSkillName.SetColor(2623689983u);
			// Kept in one list so the max-level case can remove all four arrows together.
			this.mAdvanceArrowList.Add(fightArrow);
			this.mAdvanceArrowList.Add(hpArrow);
			this.mAdvanceArrowList.Add(speedArrow);
			this.mAdvanceArrowList.Add(skillArrow);
			RgLabel fetterLabel = RgCreator.CreateText(this.mBg2.tf, "羁绊:", -130f, -38f, this.mBg2.Depth + 1, 23, UIWidget.Pivot.Center);
			fetterLabel.SetColor(2623689983u);
			// The current girl's fetter string is read as "id,percent". With "12,30", girl 12 is
			// looked up and "30%" is shown.
			string[] fetter = UMain.mr.uWinDormitory.magicGirlList[UMain.mr.uWinDormitory.mSwitchIndex].magicGirlFetter.Split(new char[]
			{
				','
			});
			obdelin.CONFIG_MAGICGIRL magicGirlData = UMain.mr.uWinDormitory.GetMagicGirlData(int.Parse(fetter[0]));
			string fetterPercent = fetter[1] + "%";
			RgLabel fetterText = RgCreator.CreateText(fetterLabel.tf, MultiLanguage.inst.Format("1097", new string[]
			{
				magicGirlData.name,
				fetterPercent
			}), 40f, -11f, fetterLabel.Depth + 1, 20, UIWidget.Pivot.Left);
			fetterText.SetMaxWidth(260);
			fetterText.SetColor(2623689983u);
			this.tAdvanceBtn = RgCreator.CreateSprite(this.mBg2.tf, "internalNGUI/Atlas/Base/Base", "redBtn_bg", 0f, -255f, this.mBg2.Depth + 1, UIWidget.Pivot.Center);
			RgLabel advanceLabel = RgCreator.CreateText(this.tAdvanceBtn.tf, "进阶", 0f, 0f, this.tAdvanceBtn.Depth + 1, 25, UIWidget.Pivot.Center);
			this.tAdvanceBtn.GetEventLis(true, false, true).onClick += new UIEventListener.VoidDelegate(this.OnClickAdvance);
			// Created at x -230 and tweened to 0, so the buttons slide in from the left.
			this.mClothesLeftCont = RgCreator.CreateContainer(this.mClothesBtnCont, "mClothesLeftCont", -230f, 0f, 5000, 0f);
			this.mClothesLeftCont.SetTweenTowardPos(0f, 0f, 0.5f, UITweener.Style.Once, UITweener.Method.EaseOut);
			this.mClothesNum = Dt.inst.dDormClothes.ts.Count;
			// Maps outfit id to acter. ContainsValue is tested against the acter, so only the
			// first outfit of each acter gets a button.
			Dictionary<int, string> shownActers = new Dictionary<int, string>();
			this.mClothItemList.Clear();
			// Every record gets a ClothItem, even a skipped one, which keeps list indices equal to
			// ts indices.
			for (int j = 0; j < Dt.inst.dDormClothes.ts.Count; j++)
			{
				ClothItem clothItem = new ClothItem();
				this.mClothItemList.Add(clothItem);
				clothItem.clothesData = UMain.mr.uWinDormitory.GetClothesData(Dt.inst.dDormClothes.ts[j].i);
				if (shownActers.ContainsValue(clothItem.clothesData.acter))
				{
					continue;
				}
				else
				{
					// Keyed by outfit id, so Add cannot clash here because each acter is added
					// once.
					shownActers.Add(clothItem.clothesData.id, clothItem.clothesData.acter);
					// The button's Y position counts the buttons made, so skipped outfits leave no
					// gap: the buttons sit 80 apart from 180 down.
					RgContainer btnCont = RgCreator.CreateContainer(this.mClothesLeftCont, "tCont", -430f, 180 - (shownActers.Count - 1) * 80, 0, 0f);
					clothItem.mBtn = RgCreator.CreateSprite(btnCont, "internalNGUI/Atlas/Base4/Base4", "dorm_33", 0f, 0f, 3, UIWidget.Pivot.Center);
					clothItem.mBtn.SetStyle(UIBasicSprite.Type.Sliced);
					clothItem.mBtn.SetWH(280f, 77f);
					// Badge sprite. Its spriteName is later set to "clothbadge0" plus the outfit's
					// lvl.
					clothItem.mSR = UMain.mr.uWinDormitory.GetClothBadge(clothItem.mBtn.tf, clothItem.clothesData.id, 0f, 19f, clothItem.mBtn.Depth + 1, true);
					RgLabel nameLabel = RgCreator.CreateText(clothItem.mBtn.tf, MultiLanguage.inst.Format(clothItem.clothesData.clothname, null), 0f, -19f, clothItem.mBtn.Depth + 1, 22, UIWidget.Pivot.Center);
					nameLabel.SetOutline(913678591u, 1.8f, 1.8f);
					// Collects every record sharing this acter, in ts order, including this one.
					// With acters [A, B, A], group 0 gets cards [ts0, ts2], group 1 gets [ts1],
					// and entry 2 stays empty without a button.
					for (int k = 0; k < Dt.inst.dDormClothes.ts.Count; k++)
					{
						obdelin.CONFIG_CLOTHES clothesData = TableMgr.inst.GetClothesData(Dt.inst.dDormClothes.ts[k].i);
						if (clothItem.clothesData.acter == clothesData.acter)
						{
							clothItem.mCardList.Add(Dt.inst.dDormClothes.ts[k]);
						}
					}
					UIEventListener eventLis = clothItem.mBtn.GetEventLis(true, true, true);
					// The listener's parameter carries the index into mClothItemList that
					// OnClickClothes reads back.
					eventLis.parameter = j;
					eventLis.onClick += new UIEventListener.VoidDelegate(this.OnClickClothes);
				}
			}
			// This finds which group (mClothesIndex, read by the upgrade and the card handlers) and
			// which card hold the currently worn outfit. mClothesNum also takes the group index and
			// overwrites the count set above.
			for (int group = 0; group < this.mClothItemList.Count; group++)
			{
				for (int card = 0; card < this.mClothItemList[group].mCardList.Count; card++)
				{
					if (this.mClothesID == this.mClothItemList[group].mCardList[card].i)
					{
						// Only the first entry of an acter has cards, so the worn id matches in at
						// most that group.
						this.mCardIndex = card;
						this.mClothesNum = group;
						this.mClothesIndex = group;
						this.mCurCloth = this.mClothItemList[this.mClothesNum].mCardList[this.mCardIndex];
						// Builds the material slots and stat text for the worn card.
						this.UpdateItem(this.mCurCloth);
						this.tNowSelect = UtilG.Destory<RgSprite>(this.tNowSelect);
						this.tNowSelect = RgCreator.CreateSprite(this.mClothItemList[group].mBtn.tf, "internalNGUI/Atlas/Base4/Base4", "dorm_68", 95f, 40f, this.mClothItemList[group].mBtn.Depth + 1, UIWidget.Pivot.Center);
						// The badge shows the worn outfit's lvl.
						this.mClothItemList[group].mSR.mUISprite.spriteName = "clothbadge0" + this.mClothesData.lvl;
						break;
					}
				}
			}
			// Back button. Its handler slides both columns out and calls QuitDormClothes when the
			// right column finishes.
			this.mBackBtn = RgCreator.CreateSprite(this.mClothesBtnCont, "internalNGUI/Atlas/Base4/Base4", "dorm_24", -470f, -270f, 3, UIWidget.Pivot.Center);
			this.mBackBtn.GetEventLis(true, true, true).onClick += delegate(GameObject go)
			{
				// An open card strip goes with the wardrobe.
				this.SetTween(false, new MDele.MCallback(this.QuitDormClothes));
			};
		}
		
		/// <summary>
		/// Builds the card strip for group mClothesIndex off-screen to the left, then slides it in
		/// to x -570. With 3 cards it starts at x -1060 and is 360 wide, with cards at local x 60,
		/// 180 and 300 and the end cap at 180 + 180 = 360, its right edge.
		/// </summary>
		private void ShowClothesCard()
		{
			this.mPreCardNum = this.mClothItemList[this.mClothesIndex].mCardList.Count;
			this.mCardBg = RgCreator.CreateSprite(this.mClothesLeftCont, "internalNGUI/Atlas/Base4/Base4", "dorm_71", (float)(-740 - 160 * (this.mPreCardNum - 1)), -245f, 3, UIWidget.Pivot.Left);
			this.mCardBg.SetStyle(UIBasicSprite.Type.Sliced);
			int width = 120 + 120 * (this.mPreCardNum - 1);
			this.mCardBg.SetWH(width, 133f);
			// Only the new strip's highlights are tracked. The caller has already destroyed the
			// old strip.
			this.mSelectSignList.Clear();
			for (int i = 0; i < this.mClothItemList[this.mClothesIndex].mCardList.Count; i++)
			{
				CardItem cardItem = new CardItem();
				RgSprite cardFrame = RgCreator.CreateSprite(this.mCardBg.tf, "internalNGUI/Atlas/Base3/Base3", "fight_16", 60 + 120 * i, 0f, this.mCardBg.Depth + 1, UIWidget.Pivot.Center);
				cardItem.clothesData = TableMgr.inst.GetClothesData(this.mClothItemList[this.mClothesIndex].mCardList[i].i);
				RgSprite head = RgCreator.CreateSprite(cardFrame.tf, "externalNGUI/Atlas/Head/Head", cardItem.clothesData.smallhead, 0f, 0f, cardFrame.Depth + 1, UIWidget.Pivot.Center);
				head.SetScale(0.8f);
				RgSprite selectSign = RgCreator.CreateSprite(head.tf, "internalNGUI/Atlas/Base/Base", "choose_card08", 0f, 0f, head.Depth + 1, UIWidget.Pivot.Center);
				selectSign.SetStyle(UIBasicSprite.Type.Sliced);
				selectSign.SetWH(138f, 138f);
				// Hidden until OnClickCard picks this card.
				selectSign.active = false;
				RgSprite tick = RgCreator.CreateSprite(selectSign.tf, "internalNGUI/Atlas/Base4/Base4", "order_08", 50f, 50f, selectSign.Depth + 5, UIWidget.Pivot.Center);
				this.mSelectSignList.Add(selectSign);
				RgSprite badgeSR = UMain.mr.uWinDormitory.GetClothBadge(head.tf, cardItem.clothesData.id, 20f, -52f, head.Depth + 1, false);
				UIEventListener eventLis = head.GetEventLis(true, false, true);
				// The listener's parameter is the card index that OnClickCard stores in
				// mCardIndex.
				eventLis.parameter = i;
				eventLis.onClick += new UIEventListener.VoidDelegate(this.OnClickCard);
			}
			RgSprite stripEnd = RgCreator.CreateSprite(this.mCardBg.tf, "internalNGUI/Atlas/Base4/Base4", "dorm_70", this.mCardBg.Width / 2f + 60 * this.mPreCardNum, 0.5f, this.mCardBg.Depth + 1, UIWidget.Pivot.Left);
			this.mCardBg.SetTweenTowardPos(-570f, -245f, 0.5f, UITweener.Style.Once, UITweener.Method.EaseOut);
		}
		
		/// <summary>
		/// Creates the input-blocking cover at most once. RemveMaskCont or NewClothes destroys it
		/// after the effect.
		/// </summary>
		private void CreateMaskForEffecr()
		{
			if (this.mMaskCont == null)
			{
				this.mMaskCont = RgCreator.CreateContainer(this.mClothesBtnCont, "mMaskCont", 0f, 0f, 0, 0f);
				this.mMaskCont.SetPanel().depth = 10;
				UtilUI.CreateCoverLayer(this.mMaskCont, 255u, 0.01f, -1);
			}
		}
		
		/// <summary>
		/// Rebuilds the material row for a record and then refreshes the stats through
		/// UpdateClothesInfo. Below level 6, the outfit's lvups string for level s is read as
		/// "itemId,need;itemId,need", and the record's item string gives one flag per slot. A flag
		/// of 1 or more means the slot is filled. At level 6 or above there are no slots and the
		/// button is gray.
		/// </summary>
		public void UpdateItem(RDDormClothes.Ts dormClothes)
		{
			for (int i = 0; i < this.mItemList.Count; i++)
			{
				this.mItemList[i] = UtilG.Destory<RgSprite>(this.mItemList[i]);
				// Destroys the slot's container, taking the background, tip, stars and count label
				// with it.
				GameObject.Destroy(this.mItemBgList[i].tf.parent.gameObject);
			}
			this.mItemList.Clear();
			this.mItemBgList.Clear();
			// Recounted from scratch below, because only filled slots of this record count.
			this.mCanAdvance = 0;
			if (dormClothes.s < 6)
			{
				obdelin.CONFIG_CLOTHES configClothes = TableMgr.inst.GetClothesData(dormClothes.i);
				string lvups = configClothes.lvups;
				string lvBattleData = BattleMgr.inst.GetLvBattleData(dormClothes.s, lvups);
				string[] materials = lvBattleData.Split(new char[]
				{
					';'
				});
				string[] itemSign = dormClothes.item.Split(new char[]
				{
					','
				});
				for (int j = 0; j < materials.Length; j++)
				{
					string[] material = materials[j].Split(new char[]
					{
						','
					});
					int itemId = int.Parse(material[0]);
					int needNum = int.Parse(material[1]);
					// Slots 120 apart, centred: with 3 materials x is -120, 0 and 120.
					RgContainer slotCont = RgCreator.CreateContainer(this.mBg2.tf, "itemCont", -60 * (materials.Length - 1) + 120 * j, -145f, 0);
					RgSprite slotBg = RgCreator.CreateSprite(slotCont, "internalNGUI/Atlas/Base/Base", "atk_head", 0f, -8f, this.mBg2.Depth + 1, UIWidget.Pivot.Center);
					obdelin.CONFIG_ITEM itemData = TableMgr.inst.GetItemData(itemId);
					RgSprite itemIcon = RgCreator.CreateSprite(slotBg.tf, "externalNGUI/Atlas/Item/Item", itemData.icon, 0f, 0f, slotBg.Depth + 1, UIWidget.Pivot.Center);
					itemIcon.SetScale(0.8f);
					this.mItemBgList.Add(slotBg);
					this.mItemList.Add(itemIcon);
					// The count label appears only when more than one item is needed.
					if (needNum > 1)
					{
						RgLabel needLabel = RgCreator.CreateText(slotBg.tf, needNum.ToString(), 40f, -35f, slotBg.Depth + 2, 20, UIWidget.Pivot.Right);
						needLabel.SetColor(Color.blue);
					}
					RgSprite tipBg = RgCreator.CreateSprite(slotCont, "internalNGUI/Atlas/Base/Base", "binfo_msgbg", -52f, 0f, slotBg.Depth + 3, UIWidget.Pivot.Right);
					tipBg.SetStyle(UIBasicSprite.Type.Sliced);
					tipBg.SetWH(150f, 100f);
					// Star row centred above the slot: 3 stars sit at x -16, 0 and 16.
					int starNum = int.Parse(itemData.star);
					for (int k = 0; k < starNum; k++)
					{
						RgSprite star = RgCreator.CreateSprite(slotBg.tf, "internalNGUI/Atlas/Base4/Base4", "dorm_44", -8 * (starNum - 1) + k * 16, 58f, slotBg.Depth + 2, UIWidget.Pivot.Center);
						star.SetScale(0.4f);
					}
					RgLabel nameLabel = RgCreator.CreateText(tipBg.tf, MultiLanguage.inst.Format(itemData.name, null), -145f, 30f, tipBg.Depth + 1, 18, UIWidget.Pivot.TopLeft);
					RgLabel descLabel = RgCreator.CreateText(tipBg.tf, itemData.maketext, -145f, 0f, tipBg.Depth + 1, 15, UIWidget.Pivot.TopLeft);
					nameLabel.SetColor(1313688575u);
					descLabel.SetColor(1313688575u);
					nameLabel.SetMaxWidth(140);
					descLabel.SetMaxWidth(120);
					RgSprite tipArrow = RgCreator.CreateSprite(tipBg.tf, "internalNGUI/Atlas/Base/Base", "binfo_sanjiao", 7f, 0f, tipBg.Depth + 1, UIWidget.Pivot.Center);
					// The tip bubble is created hidden.
					tipBg.active = false;
					UIEventListener eventLis = slotBg.GetEventLis(false, false, true);
					eventLis.parameter = j;
					eventLis.onClick += delegate(GameObject _go)
					{
						// The mguide fields are read as game progress. Inside this range, tapping
						// a slot offers a jump to another screen instead of item info. progress is
						// shown as "x/3".
						if (int.Parse(Dt.inst.mguide.Split(new char[]
						{
							','
						})[4]) >= 5 && int.Parse(Dt.inst.mguide.Split(new char[]
						{
							','
						})[2]) < 28)
						{
							int progress = 0;
							if (int.Parse(Dt.inst.mguide.Split(new char[]
							{
								','
							})[1]) < 15)
							{
								progress = 0;
							}
							else if (int.Parse(Dt.inst.mguide.Split(new char[]
							{
								','
							})[2]) < 23)
							{
								progress = 1;
							}
							else if (int.Parse(Dt.inst.mguide.Split(new char[]
							{
								','
							})[2]) < 26)
							{
								progress = 2;
							}
							else
							{
								progress = 3;
							}
							UWinTool.ConfirmWinNew(UMain.mr, "快捷合成", MultiLanguage.inst.Format("15861", null), delegate
							{
								UMain.mr.uWinDormitory.CloseWin(null);
								// Runs after the dormitory window is closed. Below the threshold
								// in field 1 it only prompts. Otherwise it requests the field
								// screen.
								if (UtilG.ConvertToInt32(Dt.inst.mguide.Split(new char[]
								{
									','
								})[1]) < 13)
								{
									UWinTool.ShowTextPrompt(UMain.mr, "请先建造魔法商店", 10, 0f);
									return;
								}
								RgNetwork.SendHttp(UMain.mr, "field", string.Empty, 0);
							}, false, "前往传送门", string.Empty, string.Empty, "确定", 0, "磨练进度：" + progress + "/3");
						}
						else
						{
							// Outside that progress range, the slot index comes from the listener.
							// A filled slot does nothing, slots 0 and 1 open the make popup, and
							// later slots show the item's drop text.
							this.mItemIndex = (int)RgView.GetListener(_go).parameter;
							if (int.Parse(itemSign[this.mItemIndex]) >= 1)
							{
								return;
							}
							if (this.mItemIndex < 2)
							{
								this.BlendItemInfo(itemData.id, this.mItemIndex);
							}
							else
							{
								UWinTool.ConfirmWinNew(this.mClothesBtnCont, MultiLanguage.inst.Format(itemData.name, null), itemData.drop, null, false, "确定", string.Empty, string.Empty, string.Empty, 0, string.Empty);
							}
						}
					};
					// Filled slots count toward the upgrade. Unfilled ones are drawn at half
					// alpha.
					if (int.Parse(itemSign[j]) >= 1)
					{
						this.mCanAdvance++;
					}
					else
					{
						slotBg.SetAlpha(0.5f);
					}
				}
				// White only when every slot is filled. One empty slot keeps the button gray.
				if (this.mCanAdvance == materials.Length)
				{
					this.tAdvanceBtn.SetColor(Color.white);
				}
				else
				{
					this.tAdvanceBtn.SetColor(Color.gray);
				}
			}
			else
			{
				this.tAdvanceBtn.SetColor(Color.gray);
			}
			this.UpdateClothesInfo(dormClothes);
		}
		
		/// <summary>
		/// Called once a slot's item has been made: it closes the popup, shows slot mItemIndex as
		/// filled, and counts it. It works on the widgets only, and the next UpdateItem recounts
		/// from the record's item string.
		/// </summary>
		public void UpdateAdvanceBtn()
		{
			this.mBlentWinCont = UtilG.Destory<RgContainer>(this.mBlentWinCont);
			this.mItemBgList[this.mItemIndex].SetAlpha(1f);
			this.mCanAdvance++;
			if (this.mCanAdvance == this.mItemBgList.Count)
			{
				this.tAdvanceBtn.SetColor(Color.white);
			}
		}
		
		/// <summary>
		/// Opens the make popup for item id, with its recipe read as "id,type,need;..." materials.
		/// Type "1" counts against Dt.inst.dCub.s whatever the id, and type "2" counts against
		/// GetResNum. Any other type draws an empty box and never counts as met. The make button
		/// sends action c12 only when every material is met and is gray otherwise.
		/// </summary>
		public void BlendItemInfo(int id, int idx)
		{
			Debug.Log(id);
			obdelin.CONFIG_MAKE makeData = this.GetMakeData(id);
			// With no recipe, the prompt shows and no popup is built.
			if (makeData == null)
			{
				UWinTool.ShowTextPrompt(UMain.mr, "副本产出", 10, 0f);
				return;
			}
			this.mItemIndex = idx;
			this.mBlentWinCont = RgCreator.CreateContainer(this.mClothesBtnCont, "mBlentWinCont", 0f, 0f, 0, 0f);
			// Depth 25 puts the popup above the effect mask on depth 10.
			this.mBlentWinCont.SetPanel().depth = 25;
			UtilUI.CreateCoverLayer(this.mBlentWinCont, 255u, 0.2f, -1);
			RgTexture winBg = RgCreator.CreateTexture(this.mBlentWinCont, "externalNGUI/Textures/battlebot_small", "battlebot_small", 0f, 0f, this.mBlentWinCont.Depth + 1, UIWidget.Pivot.Center, false);
			RgLabel titleLabel = RgCreator.CreateText(winBg.tf, MultiLanguage.inst.Format(makeData.name, null), 0f, 140f, winBg.Depth + 1, 30, UIWidget.Pivot.Center);
			titleLabel.SetColor(Color.yellow);
			RgSprite listBg = RgCreator.CreateSprite(winBg.tf, "internalNGUI/Atlas/Base/Base", "bg19", 0f, 20f, winBg.Depth + 1, UIWidget.Pivot.Center);
			listBg.SetStyle(UIBasicSprite.Type.Sliced);
			listBg.SetWH(620f, 200f);
			RgSprite listFrame = RgCreator.CreateSprite(listBg.tf, "internalNGUI/Atlas/Base4/Base4", "dorm_58", 0f, 0f, listBg.Depth + 1, UIWidget.Pivot.Center);
			listFrame.SetStyle(UIBasicSprite.Type.Sliced);
			listFrame.SetWH(600f, 180f);
			int metNum = 0;
			string[] materials = makeData.material.Split(new char[]
			{
				';'
			});
			for (int i = 0; i < materials.Length; i++)
			{
				// Boxes 160 apart, centred: 2 materials sit at x -80 and 80.
				RgSprite materialBox = RgCreator.CreateSprite(listFrame.tf, "internalNGUI/Atlas/Base3/Base3", "maze_bag02", -80 * (materials.Length - 1) + i * 160, 15f, listFrame.Depth + 1, UIWidget.Pivot.Center);
				if (materials[i].Split(new char[]
				{
					','
				})[1] == "1")
				{
					obdelin.CONFIG_RESOURCE resDataById = TableMgr.inst.GetResDataById(int.Parse(materials[i].Split(new char[]
					{
						','
					})[0]));
					// Six star backgrounds from x -50 to 50, 20 apart. Only the first star-count
					// of them get a filled star.
					for (int j = 0; j < 6; j++)
					{
						RgSprite starBg = RgCreator.CreateSprite(materialBox.tf, "internalNGUI/Atlas/Base4/Base4", "dorm_45", -50 + j * 20, 50f, materialBox.Depth + 1, UIWidget.Pivot.Center);
						starBg.SetScale(0.5f);
						if (j < int.Parse(resDataById.star))
						{
							RgSprite star = RgCreator.CreateSprite(starBg.tf, "internalNGUI/Atlas/Base4/Base4", "dorm_44", 0f, 0f, starBg.Depth + 1, UIWidget.Pivot.Center);
						}
					}
					RgSprite resIcon = RgCreator.CreateSprite(materialBox.tf, "externalNGUI/Atlas/Item/Item", resDataById.icon, 0f, 0f, materialBox.Depth + 1, UIWidget.Pivot.Center);
					RgSprite numBg = RgCreator.CreateSprite(materialBox.tf, "internalNGUI/Atlas/Base4/Base4", "dorm_47", 0f, -74f, materialBox.Depth + 1, UIWidget.Pivot.Center);
					numBg.SetStyle(UIBasicSprite.Type.Sliced);
					numBg.SetWH(130f, 29f);
					RgLabel numLabel = RgCreator.CreateText(numBg.tf, Dt.inst.dCub.s + "/" + materials[i].Split(new char[]
					{
						','
					})[2], 0f, 0f, numBg.Depth + 1, 18, UIWidget.Pivot.Center);
					if (Dt.inst.dCub.s >= int.Parse(materials[i].Split(new char[]
					{
						','
					})[2]))
					{
						metNum++;
					}
					materialBox.GetEventLis(true, false, true).onClick += delegate(GameObject a)
					{
						UWinTool.ConfirmWinNew(this.mBlentWinCont, MultiLanguage.inst.Format(resDataById.name, null), MultiLanguage.inst.Format(resDataById.desc, null), null, false, "确定", string.Empty, string.Empty, string.Empty, 0, string.Empty);
					};
				}
				else if (materials[i].Split(new char[]
				{
					','
				})[1] == "2")
				{
					obdelin.CONFIG_ITEM itemData = TableMgr.inst.GetItemData(int.Parse(materials[i].Split(new char[]
					{
						','
					})[0]));
					for (int k = 0; k < 6; k++)
					{
						RgSprite starBg = RgCreator.CreateSprite(materialBox.tf, "internalNGUI/Atlas/Base4/Base4", "dorm_45", -50 + k * 20, 50f, materialBox.Depth + 1, UIWidget.Pivot.Center);
						starBg.SetScale(0.5f);
						if (k < int.Parse(itemData.star))
						{
							RgSprite star = RgCreator.CreateSprite(starBg.tf, "internalNGUI/Atlas/Base4/Base4", "dorm_44", 0f, 0f, starBg.Depth + 1, UIWidget.Pivot.Center);
						}
					}
					RgSprite itemIcon = RgCreator.CreateSprite(materialBox.tf, "externalNGUI/Atlas/Item/Item", itemData.icon, 0f, 0f, materialBox.Depth + 1, UIWidget.Pivot.Center);
					itemIcon.SetScale(0.7f);
					RgSprite numBg = RgCreator.CreateSprite(materialBox.tf, "internalNGUI/Atlas/Base4/Base4", "dorm_47", 0f, -74f, materialBox.Depth + 1, UIWidget.Pivot.Center);
					numBg.SetStyle(UIBasicSprite.Type.Sliced);
					numBg.SetWH(130f, 29f);
					RgLabel numLabel = RgCreator.CreateText(numBg.tf, this.GetResNum(itemData.id) + "/" + materials[i].Split(new char[]
					{
						','
					})[2], 0f, 0f, numBg.Depth + 1, 24, UIWidget.Pivot.Center);
					if (this.GetResNum(itemData.id) >= int.Parse(materials[i].Split(new char[]
					{
						','
					})[2]))
					{
						metNum++;
					}
					materialBox.GetEventLis(true, false, true).onClick += delegate(GameObject a)
					{
						UWinTool.ConfirmWinNew(this.mBlentWinCont, MultiLanguage.inst.Format(itemData.name, null), itemData.drop, null, false, "确定", string.Empty, string.Empty, string.Empty, 0, string.Empty);
					};
				}
			}
			RgSprite blendBtn = RgCreator.CreateSprite(winBg.tf, "internalNGUI/Atlas/Base/Base", "btn_04", 0f, -120f, winBg.Depth + 1, UIWidget.Pivot.Center);
			RgLabel blendLabel = RgCreator.CreateText(blendBtn.tf, "合 成", 0f, 0f, blendBtn.Depth + 1, 30, UIWidget.Pivot.Center);
			if (metNum == materials.Length)
			{
				blendBtn.GetEventLis(true, false, true).onClick += delegate(GameObject a)
				{
					Debug.Log("合成！！！");
					RgNetwork.SendHttp(UMain.mr, "action", "&key=c12&a=" + id + "&c=1", 6);
				};
			}
			else
			{
				blendBtn.SetColor(Color.gray);
			}
			RgSprite closeBtn = RgCreator.CreateSprite(winBg.tf, "internalNGUI/Atlas/Base2/Base2", "beibao_05", 310f, 170f, winBg.Depth + 1, UIWidget.Pivot.Center);
			closeBtn.GetEventLis(true, false, true).onClick += delegate(GameObject a)
			{
				this.mBlentWinCont = UtilG.Destory<RgContainer>(this.mBlentWinCont);
			};
		}
		
		/// <summary>
		/// Returns the n of the first entry in Dt.inst.dDormClothes.cs whose i matches. A missing
		/// item gives 0, and a negative n is clamped to 0.
		/// </summary>
		private int GetResNum(int itemID)
		{
			int count = 0;
			for (int i = 0; i < Dt.inst.dDormClothes.cs.Count; i++)
			{
				if (itemID == Dt.inst.dDormClothes.cs[i].i)
				{
					count = Dt.inst.dDormClothes.cs[i].n;
					break;
				}
			}
			if (count <= 0)
			{
				count = 0;
			}
			return count;
		}
		
		/// <summary>
		/// Linear scan of the make table. It returns the first row with this id, or null.
		/// </summary>
		public obdelin.CONFIG_MAKE GetMakeData(int id)
		{
			foreach (obdelin.CONFIG_MAKE config_MAKE in TableMgr.inst.MakeArray.items)
			{
				if (config_MAKE.id == id)
				{
					return config_MAKE;
				}
			}
			return null;
		}
		
		/// <summary>
		/// Each stat is the outfit's per-level value at level s plus the girl's base value at index
		/// min(heartLevel, 29) of a comma list. With heartLevel 35 the base index is 29. Speed is
		/// parsed as float with InvariantCulture so the decimal point does not depend on locale.
		/// Below level 6 the next row uses level s + 1 with the same base; otherwise the next row
		/// is blanked, the arrows are removed and the max-level notice appears.
		/// </summary>
		public void UpdateClothesInfo(RDDormClothes.Ts dormClothes)
		{
			int heartLevel = UMain.mr.uWinDormitory.magicGirlList[UMain.mr.uWinDormitory.mSwitchIndex].heartLevel;
			int baseIndex = Mathf.Min(heartLevel, 29);
			obdelin.CONFIG_MAGICGIRL magicGirlDataByID = TableMgr.inst.GetMagicGirlDataByID(UMain.mr.uWinDormitory.currentSwitchID);
			string[] baseHps = magicGirlDataByID.hp.Split(new char[]
			{
				','
			});
			string[] baseSpeeds = magicGirlDataByID.speed.Split(new char[]
			{
				','
			});
			string[] baseAtks = magicGirlDataByID.atk.Split(new char[]
			{
				','
			});
			this.mFightValue.Text = (int.Parse(BattleMgr.inst.GetLvBattleData(dormClothes.s, this.mClothesData.atks)) + int.Parse(baseAtks[baseIndex])).ToString();
			this.mHPValue.Text = (int.Parse(BattleMgr.inst.GetLvBattleData(dormClothes.s, this.mClothesData.hps)) + int.Parse(baseHps[baseIndex])).ToString();
			this.mSpeedValue.Text = (float.Parse(BattleMgr.inst.GetLvBattleData(dormClothes.s, this.mClothesData.speeds), CultureInfo.InvariantCulture) + float.Parse(baseSpeeds[baseIndex], CultureInfo.InvariantCulture)).ToString();
			this.mSkillName.Text = BattleMgr.inst.GetLvBattleData(dormClothes.s, this.mClothesData.skillnames);
			this.mStaffName.Text = BattleMgr.inst.GetLvBattleData(dormClothes.s, this.mClothesData.names);
			// Re-created only if an icon already exists, so it keeps its place and depth under
			// mBg2.
			if (this.mStaffIconName != null)
			{
				this.mStaffIconName = UtilG.Destory<RgSprite>(this.mStaffIconName);
				this.mStaffIconName = BattleMgr.inst.CreateProSprite(this.mBg2.tf, dormClothes.i, -138f, 115f, this.mBg2.Depth + 1);
			}
			if (dormClothes.s < 6)
			{
				if (this.mMostLevelMsg != null)
				{
					this.mMostLevelMsg = UtilG.Destory<RgLabel>(this.mMostLevelMsg);
				}
				this.mNextFightValue.Text = (int.Parse(BattleMgr.inst.GetLvBattleData(dormClothes.s + 1, this.mClothesData.atks)) + int.Parse(baseAtks[baseIndex])).ToString();
				this.mNextHPValue.Text = (int.Parse(BattleMgr.inst.GetLvBattleData(dormClothes.s + 1, this.mClothesData.hps)) + int.Parse(baseHps[baseIndex])).ToString();
				this.mNextSpeedValue.Text = (float.Parse(BattleMgr.inst.GetLvBattleData(dormClothes.s + 1, this.mClothesData.speeds), CultureInfo.InvariantCulture) + float.Parse(baseSpeeds[baseIndex], CultureInfo.InvariantCulture)).ToString();
				this.mNextSkillName.Text = BattleMgr.inst.GetLvBattleData(dormClothes.s + 1, this.mClothesData.skillnames);
			}
			else
			{
				this.mNextFightValue.Text = string.Empty;
				this.mNextHPValue.Text = string.Empty;
				this.mNextSpeedValue.Text = string.Empty;
				this.mNextSkillName.Text = string.Empty;
				for (int i = 0; i < this.mAdvanceArrowList.Count; i++)
				{
					this.mAdvanceArrowList[i] = UtilG.Destory<RgSprite>(this.mAdvanceArrowList[i]);
				}
				this.mAdvanceArrowList.Clear();
				if (this.mMostLevelMsg == null)
				{
					this.mMostLevelMsg = RgCreator.CreateText(this.mBg2.tf, "该服装已达最大等级", 0f, -150f, this.mBg2.Depth + 1, 25, UIWidget.Pivot.Center);
					this.mMostLevelMsg.SetColor(1296911871u);
				}
			}
			// Stars 0 to s-1 are shown, so level 3 lights three of the six.
			for (int j = 0; j < this.mStarList.Count; j++)
			{
				this.mStarList[j].active = false;
				if (j < dormClothes.s)
				{
					this.mStarList[j].active = true;
				}
			}
		}
		
		/// <summary>
		/// Opens the upgrade confirm for the card at mClothesIndex and mCardIndex. It is ignored
		/// while an upgrade is pending, and at level 6 or above it only grays the button.
		/// </summary>
		private void OnClickAdvance(GameObject go)
		{
			Debug.Log("点击进阶！！！！！！！！！");
			if (this.mIsAdvance)
			{
				return;
			}
			if (this.mClothItemList[this.mClothesIndex].mCardList[this.mCardIndex].s >= 6)
			{
				this.tAdvanceBtn.SetColor(Color.gray);
				return;
			}
			UWinTool.ConfirmWinNew(this.mClothesBtnCont, "少女进阶", MultiLanguage.inst.Format("15880", null), new MDele.MCallback(this.ConfirmAdvance), false, "确定", string.Empty, string.Empty, "取消", 0, MultiLanguage.inst.Format("15881", null));
		}
		
		/// <summary>
		/// The flag is set before the request, so a second confirm is ignored until RemveMaskCont
		/// clears it.
		/// </summary>
		private void ConfirmAdvance()
		{
			this.mIsAdvance = true;
			RgNetwork.SendHttp(UMain.mr, "action", "&key=f6&a=" + UMain.mr.uWinDormitory.currentSwitchID, 0);
		}
		
		/// <summary>
		/// Result popup after an upgrade. It copies the stat label texts that UpdateItem has just
		/// refreshed and names the class at the new level. The 2×2 grid puts cell i at x -145 + (i
		/// % 2) × 285 and y 40 - (i / 2) × 80, that is (-145, 40), (140, 40), (-145, -40) and (140,
		/// -40).
		/// </summary>
		private void ShowAdvanceLater()
		{
			RgSprite confirmBg = UMain.mr.uWinDormitory.ShowDormConfirm(UMain.mr, "进阶成功", string.Empty);
			RgLabel jobLabel = RgCreator.CreateText(confirmBg.tf, "职业进阶为：", -70f, 90f, confirmBg.Depth + 1, 30, UIWidget.Pivot.Center);
			jobLabel.SetColor(1951808767u);
			RgLabel jobName = RgCreator.CreateText(jobLabel.tf, BattleMgr.inst.GetLvBattleData(this.mCurCloth.s, this.mClothesData.names), 100f, 0f, jobLabel.Depth + 1, 34, UIWidget.Pivot.Left);
			jobName.SetColor(4016476927u);
			jobName.SetOutline(uint.MaxValue, 2f, 2f);
			RgSprite statsBg = RgCreator.CreateSprite(confirmBg.tf, "internalNGUI/Atlas/Base5/Base5", "dorm_65", 0f, -42f, confirmBg.Depth + 1, UIWidget.Pivot.Center);
			statsBg.SetStyle(UIBasicSprite.Type.Sliced);
			statsBg.SetWH(580f, 180f);
			for (int i = 0; i < 4; i++)
			{
				RgSprite statBg = RgCreator.CreateSprite(statsBg.tf, "internalNGUI/Atlas/Base5/Base5", "dorm_64", -145 + i % 2 * 285, 40 - i / 2 * 80, statsBg.Depth + 1, UIWidget.Pivot.Center);
				if (i == 0)
				{
					RgLabel statLabel = RgCreator.CreateText(statBg.tf, "HP: " + this.mHPValue.Text, 0f, 0f, statBg.Depth + 1, 25, UIWidget.Pivot.Center);
					statLabel.SetColor(1117777919u);
				}
				else if (i == 1)
				{
					RgLabel statLabel = RgCreator.CreateText(statBg.tf, "ATK: " + this.mFightValue.Text, 0f, 0f, statBg.Depth + 1, 25, UIWidget.Pivot.Center);
					statLabel.SetColor(3429003007u);
				}
				else if (i == 2)
				{
					RgLabel statLabel = RgCreator.CreateText(statBg.tf, "SPD: " + this.mSpeedValue.Text, 0f, 0f, statBg.Depth + 1, 25, UIWidget.Pivot.Center);
					statLabel.SetColor(1738351103u);
				}
				else if (i == 3)
				{
					RgLabel statLabel = RgCreator.CreateText(statBg.tf, "技能: " + BattleMgr.inst.GetLvBattleData(this.mCurCloth.s, this.mClothesData.skillnames), 0f, 0f, statBg.Depth + 1, 25, UIWidget.Pivot.Center);
					statLabel.SetColor(2422597887u);
				}
			}
		}
		
		/// <summary>
		/// Applies a finished upgrade: it takes the fresh record from Dt.inst.dDormClothes.ts,
		/// plays the effect, voice and happy face, stores the new level on the girl, and schedules
		/// RemveMaskCont, which shows the result. It rebuilds the slots last.
		/// </summary>
		public void UpdateAdvancInfo()
		{
			// The mask is made only when every slot was filled, as when the upgrade was possible.
			if (this.mMaskCont == null && this.mCanAdvance == this.mItemBgList.Count)
			{
				this.CreateMaskForEffecr();
			}
			for (int i = 0; i < Dt.inst.dDormClothes.ts.Count; i++)
			{
				if (Dt.inst.dDormClothes.ts[i].i == this.mCurCloth.i)
				{
					this.mCurCloth = Dt.inst.dDormClothes.ts[i];
					// The worn outfit's group, which the check below reads as well.
					this.mClothItemList[this.mClothesIndex].mCardList[this.mCardIndex] = Dt.inst.dDormClothes.ts[i];
					break;
				}
			}
			if (this.mClothItemList[this.mClothesIndex].mCardList[this.mCardIndex].s <= 6)
			{
				Effect effect = EffectMgr.inst.AddEffect(new Vector3(1f, -0.1f, 0f), EffectType.SceneEffect, "jinjie_effet_new", 0);
				// The effect is destroyed after 2 seconds, matching the wait in RemveMaskCont.
				EffectMgr.inst.DestroyEffect(effect, 2f);
				if (!string.IsNullOrEmpty(UMain.mr.uWinDormitory.mCurActorData.vhappy))
				{
					// Only one emotion task runs at a time. RemveMaskCont stops it.
					if (this.mAdvanceTask == null)
					{
						this.mAdvanceTask = TaskManager.inst.RunSimpleTask(this.ChangeFeels(FeelType.Happy), 0u);
					}
					Sound.instance.PlaySoundPeiYin("internalSound/PeiYin/" + UMain.mr.uWinDormitory.mCurActorData.vhappy);
					// NewClothes plays its voice only while this is 0 or less, so the two voices
					// do not both play.
					this.mAdvanceTime = 3f;
				}
				UMain.mr.uWinDormitory.magicGirlList[UMain.mr.uWinDormitory.mSwitchIndex].magicGirlLevel = this.mCurCloth.s;
				TaskManager.inst.RunSimpleTask(this.RemveMaskCont(2), 0u);
			}
			else
			{
				this.tAdvanceBtn.SetColor(Color.gray);
			}
			// Rebuilt from the new record, so the slots and stats show the next level's needs.
			this.UpdateItem(this.mCurCloth);
		}
		
		/// <summary>
		/// Changes the actor's face for a moment. The actor's feeldesc comma list supplies brow
		/// ids: happy picks field 2 or 4, sad field 0 or 3, and normal field 1. Random.Range with
		/// ints excludes the upper bound, so the pick is index 0 or 1. After 2 seconds blinking
		/// restarts through StartEyeTask.
		/// </summary>
		public IEnumerator ChangeFeels(FeelType feelType)
		{
			// Without an actor on screen there is no face to change.
			if (UMain.mr.uWinDormitory.tNpcActor == null)
			{
				yield break;
			}
			if (UMain.mr.uWinDormitory.mEyeTask != null)
			{
				TalkMgr.inst.StopWinkTask(UMain.mr.uWinDormitory.mEyeTask);
			}
			obdelin.CONFIG_ACTER actorData = TalkMgr.inst.GetTalkActorData(UMain.mr.uWinDormitory.mActorId);
			obdelin.CONFIG_BROW browData = null;
			if (feelType == FeelType.Happy)
			{
				string[] happyStr = new string[]
				{
					actorData.feeldesc.Split(new char[]
					{
						','
					})[2],
					actorData.feeldesc.Split(new char[]
					{
						','
					})[4]
				};
				int id = int.Parse(happyStr[UnityEngine.Random.Range(0, happyStr.Length)]);
				browData = TalkMgr.inst.GetBrowData(id);
				if (!string.IsNullOrEmpty(actorData.vhappy))
				{
					Sound.instance.PlaySoundPeiYin("internalSound/PeiYin/" + actorData.vhappy);
				}
			}
			else if (feelType == FeelType.Sad)
			{
				string[] sadStr = new string[]
				{
					actorData.feeldesc.Split(new char[]
					{
						','
					})[0],
					actorData.feeldesc.Split(new char[]
					{
						','
					})[3]
				};
				int id = int.Parse(sadStr[UnityEngine.Random.Range(0, sadStr.Length)]);
				browData = TalkMgr.inst.GetBrowData(id);
				// The angry voice also needs Dt.inst.dDormGift.tn of at least 5.
				if (!string.IsNullOrEmpty(actorData.vangry) && Dt.inst.dDormGift.tn >= 5)
				{
					Sound.instance.PlaySoundPeiYin("internalSound/PeiYin/" + actorData.vangry);
				}
			}
			else if (feelType == FeelType.Normal)
			{
				int id = int.Parse(actorData.feeldesc.Split(new char[]
				{
					','
				})[1]);
				browData = TalkMgr.inst.GetBrowData(id);
			}
			// A stand sprite named "x_stand" gives the path "ActorTalk/x/x".
			string atlasName = UMain.mr.uWinDormitory.tNpcActor.mUISprite.spriteName.Replace("_stand", string.Empty);
			string path = "ActorTalk/" + atlasName + "/" + atlasName;
			// The mouth is replaced only if one exists. The eye below is always re-created.
			if (UMain.mr.uWinDormitory.tFaceMouth != null)
			{
				UMain.mr.uWinDormitory.tFaceMouth = UtilG.Destory<RgSprite>(UMain.mr.uWinDormitory.tFaceMouth);
				UMain.mr.uWinDormitory.tFaceMouth = TalkMgr.inst.GetFace(UMain.mr.uWinDormitory.tNpcActor, path, browData.mouth, browData.flipm, browData.positionm, false);
			}
			if (UMain.mr.uWinDormitory.tFaceEye != null)
			{
				UMain.mr.uWinDormitory.tFaceEye = UtilG.Destory<RgSprite>(UMain.mr.uWinDormitory.tFaceEye);
			}
			UMain.mr.uWinDormitory.tFaceEye = TalkMgr.inst.GetFace(UMain.mr.uWinDormitory.tNpcActor, path, browData.eye, browData.flipe, browData.positione, false);
			if (TalkMgr.inst.mWinkEyes.ContainsKey(UMain.mr.uWinDormitory.mActorId))
			{
				TalkMgr.inst.mWinkEyes[UMain.mr.uWinDormitory.mActorId].RemoveEyeSprite();
			}
			// The wink entry is removed so the old blinking eye does not cover the new one until
			// StartEyeTask runs.
			TalkMgr.inst.mWinkEyes.Remove(UMain.mr.uWinDormitory.mActorId);
			yield return new _Wait(2f);
			UMain.mr.uWinDormitory.StartEyeTask();
			yield return null;
		}
		
		/// <summary>
		/// After the wait it stops the emotion task, removes the mask, clears mIsAdvance and then
		/// shows the result popup.
		/// </summary>
		private IEnumerator RemveMaskCont(int time)
		{
			yield return new _Wait(time);
			if (this.mAdvanceTask != null)
			{
				TaskManager.inst.StopTask(this.mAdvanceTask, null);
				this.mAdvanceTask = null;
			}
			if (this.mMaskCont != null)
			{
				this.mMaskCont = UtilG.Destory<RgContainer>(this.mMaskCont);
			}
			this.mIsAdvance = false;
			this.ShowAdvanceLater();
			yield return null;
		}
		
		/// <summary>
		/// Destroys the panel and rebuilds the room menu unless one already exists.
		/// </summary>
		private void QuitDormClothes()
		{
			this.mClothesBtnCont = UtilG.Destory<RgContainer>(this.mClothesBtnCont);
			if (UMain.mr.uWinDormitory.mRoomBtnCont == null)
			{
				UMain.mr.uWinDormitory.AddRoomMenu();
			}
		}
		
		/// <summary>
		/// Slides both columns in (true) or out (false). The callback runs when the right column's
		/// tween finishes, and the back button is hidden while sliding out.
		/// </summary>
		public void SetTween(bool isActive, MDele.MCallback _dele = null)
		{
			this.mBackBtn.active = isActive;
			if (isActive)
			{
				this.mClothesLeftCont.SetTweenTowardPos(0f, 0f, 0.8f, UITweener.Style.Once, UITweener.Method.EaseOut);
				TweenPosition tweenPosition = this.mClothesRightCont.SetTweenTowardPos(0f, 0f, 0.5f, UITweener.Style.Once, UITweener.Method.EaseOut);
				EventDelegate.Add(tweenPosition.onFinished, delegate
				{
					if (_dele != null)
					{
						_dele();
					}
				}, true);
			}
			else
			{
				this.mClothesLeftCont.SetTweenTowardPos(-230f, 0f, 0.5f, UITweener.Style.Once, UITweener.Method.EaseOut);
				TweenPosition tweenPosition2 = this.mClothesRightCont.SetTweenTowardPos(440f, 0f, 0.5f, UITweener.Style.Once, UITweener.Method.EaseOut);
				EventDelegate.Add(tweenPosition2.onFinished, delegate
				{
					if (_dele != null)
					{
						_dele();
					}
				}, true);
			}
		}
		
		/// <summary>
		/// A group with fewer than two cards goes straight to the change confirm with card 0,
		/// unless it is already worn. A group with more opens its strip. Clicking the group whose
		/// strip is already open does nothing, and another open strip first slides out and is
		/// destroyed before the new one is built.
		/// </summary>
		private void OnClickClothes(GameObject go)
		{
			int groupIndex = (int)RgView.GetListener(go).parameter;
			if (this.mClothItemList[groupIndex].mCardList.Count < 2)
			{
				// For a one-card group the group's clothesData is that card's outfit, so this
				// compares against the worn id.
				if (this.mClothesID == this.mClothItemList[groupIndex].clothesData.id)
				{
					UWinTool.ShowTextPrompt(UMain.mr, "当前服装", 10, 0f);
					return;
				}
				this.mClothesIndex = groupIndex;
				this.mCardIndex = 0;
				UWinTool.ConfirmWinNew(this.mClothesBtnCont, "换装", MultiLanguage.inst.Format("15878", null), new MDele.MCallback(this.ChangeClothes), false, "确定", string.Empty, string.Empty, "取消", 0, MultiLanguage.inst.Format("15879", null));
			}
			else
			{
				if (this.mClothesIndex == groupIndex && this.mCardBg != null)
				{
					return;
				}
				this.mClothesIndex = groupIndex;
				if (this.mCardBg != null)
				{
					// Slides the old strip back to its start x, computed from its own card count
					// mPreCardNum, before rebuilding.
					TweenPosition tweenPosition = this.mCardBg.SetTweenTowardPos((float)(-740 - 160 * (this.mPreCardNum - 1)), -245f, 0.5f, UITweener.Style.Once, UITweener.Method.EaseOut);
					EventDelegate.Add(tweenPosition.onFinished, delegate
					{
						this.mCardBg = UtilG.Destory<RgSprite>(this.mCardBg);
						this.mCardBg = null;
						this.ShowClothesCard();
					}, true);
				}
				else
				{
					this.ShowClothesCard();
				}
			}
		}
		
		/// <summary>
		/// Slides the strip off-screen and destroys it when the tween ends. It does nothing without
		/// a strip.
		/// </summary>
		private void ShadeCard()
		{
			if (this.mCardBg != null)
			{
				TweenPosition tweenPosition = this.mCardBg.SetTweenTowardPos((float)(-740 - 160 * (this.mPreCardNum - 1)), -245f, 0.5f, UITweener.Style.Once, UITweener.Method.EaseOut);
				EventDelegate.Add(tweenPosition.onFinished, delegate
				{
					this.mCardBg = UtilG.Destory<RgSprite>(this.mCardBg);
					this.mCardBg = null;
				}, true);
			}
		}
		
		/// <summary>
		/// Highlights the tapped card only. A worn card just prompts, and any other opens the
		/// change confirm.
		/// </summary>
		private void OnClickCard(GameObject go)
		{
			this.mCardIndex = (int)RgView.GetListener(go).parameter;
			for (int i = 0; i < this.mSelectSignList.Count; i++)
			{
				if (this.mCardIndex == i)
				{
					this.mSelectSignList[i].active = true;
				}
				else
				{
					this.mSelectSignList[i].active = false;
				}
			}
			if (this.mClothItemList[this.mClothesIndex].mCardList[this.mCardIndex].i != this.mClothesID)
			{
				UWinTool.ConfirmWinNew(this.mClothesBtnCont, "换装", MultiLanguage.inst.Format("15878", null), new MDele.MCallback(this.ChangeClothes), false, "确定", string.Empty, string.Empty, "取消", 0, MultiLanguage.inst.Format("15879", null));
			}
			else
			{
				UWinTool.ShowTextPrompt(UMain.mr, "当前服装", 10, 0f);
			}
		}
		
		/// <summary>
		/// Blocks input with the mask and records the chosen id before sending action f2 with the
		/// girl's id and that outfit id.
		/// </summary>
		private void ChangeClothes()
		{
			if (this.mMaskCont == null)
			{
				this.CreateMaskForEffecr();
			}
			this.mClothesID = this.mClothItemList[this.mClothesIndex].mCardList[this.mCardIndex].i;
			RgNetwork.SendHttp(UMain.mr, "action", "&key=f2&a=" + UMain.mr.uWinDormitory.currentSwitchID + "&c=" + this.mClothesID, 1);
		}
		
		/// <summary>
		/// Refreshes the panel after a change: it moves the marker to the selected group, reloads
		/// the outfit config, rebuilds slots and stats, closes the strip and sets the badge. If the
		/// server's Dt.inst.dDormReceive.z differs from the dormitory's current outfit, it adopts
		/// it and starts the heart effect and NewClothes.
		/// </summary>
		public void UpdateNpcClothes()
		{
			this.tNowSelect = UtilG.Destory<RgSprite>(this.tNowSelect);
			this.tNowSelect = RgCreator.CreateSprite(this.mClothItemList[this.mClothesIndex].mBtn.tf, "internalNGUI/Atlas/Base4/Base4", "dorm_68", 95f, 40f, this.mClothItemList[this.mClothesIndex].mBtn.Depth + 1, UIWidget.Pivot.Center);
			Debug.Log("点击ID为" + this.mClothesID + "的服装==========");
			this.mClothesData = UMain.mr.uWinDormitory.GetClothesData(this.mClothesID);
			this.mCurCloth = this.mClothItemList[this.mClothesIndex].mCardList[this.mCardIndex];
			this.UpdateItem(this.mCurCloth);
			// The strip closes because the chosen card is now shown in the right panel.
			this.ShadeCard();
			this.mClothItemList[this.mClothesIndex].mSR.mUISprite.spriteName = "clothbadge0" + this.mClothesData.lvl;
			if (UMain.mr.uWinDormitory.currentClothesID != Dt.inst.dDormReceive.z)
			{
				UMain.mr.uWinDormitory.currentClothesID = Dt.inst.dDormReceive.z;
				Effect effect = EffectMgr.inst.AddEffect(new Vector3(-0.16f, 0f, 0f), EffectType.SceneEffect, "red_heart_full_add", 0);
				EffectMgr.inst.DestroyEffect(effect, 5f);
				TaskManager.inst.RunSimpleTask(this.NewClothes(), 0u);
			}
		}
		
		/// <summary>
		/// Fades the actor out over 3 seconds, then rebuilds it for the new outfit at alpha 0.1 and
		/// fades it in over 2 seconds. The actor id comes from the outfit's acter. After 5 seconds
		/// it removes the mask that ChangeClothes created.
		/// </summary>
		private IEnumerator NewClothes()
		{
			if (UMain.mr.uWinDormitory.tNpcActor != null)
			{
				TweenColor tween = UMain.mr.uWinDormitory.tNpcActor.SetTweenTowardAlpha(0f, 3f, UITweener.Style.Once);
				EventDelegate.Add(tween.onFinished, delegate
				{
					UMain.mr.uWinDormitory.tNpcActor = UtilG.Destory<RgSprite>(UMain.mr.uWinDormitory.tNpcActor);
					obdelin.CONFIG_CLOTHES clothesData = UMain.mr.uWinDormitory.GetClothesData(UMain.mr.uWinDormitory.currentClothesID);
					UMain.mr.uWinDormitory.mActorId = int.Parse(clothesData.acter);
					UMain.mr.uWinDormitory.mCurActorData = TableMgr.inst.GetActorData(UMain.mr.uWinDormitory.mActorId);
					UMain.mr.uWinDormitory.tNpcActor = UWinTool.CreatDefaultNpc(UMain.mr.uWinDormitory.mNpcCont, -1000f, -60f, 0, UMain.mr.uWinDormitory.currentClothesID, this.mEyeTask, true, 0.6f);
					UMain.mr.uWinDormitory.tNpcActor.SetAlpha(0.1f);
					UMain.mr.uWinDormitory.tNpcActor.SetTweenTowardAlpha(1f, 2f, UITweener.Style.Once);
				}, true);
			}
			if (!string.IsNullOrEmpty(UMain.mr.uWinDormitory.mCurActorData.vhappy) && this.mAdvanceTime <= 0f)
			{
				Sound.instance.PlaySoundPeiYin("internalSound/PeiYin/" + UMain.mr.uWinDormitory.mCurActorData.vhappy);
				this.mChangeClothTime = 3f;
			}
			yield return new _Wait(5f);
			if (this.mMaskCont != null)
			{
				this.mMaskCont = UtilG.Destory<RgContainer>(this.mMaskCont);
			}
			yield return null;
		}
		
		/// <summary>
		/// Group entry for one ts record. Only the first record of an acter gets mBtn, mSR and a
		/// filled mCardList, and for the others these stay null or empty.
		/// </summary>
		public class ClothItem
		{
			public int mClothId;
			
			public obdelin.CONFIG_CLOTHES clothesData;
			
			public RgSprite mBtn;
			
			public RgSprite mSR;
			
			/// <summary>
			/// Every ts record sharing this entry's acter, in ts order. Indices here are what
			/// mCardIndex points to.
			/// </summary>
			public List<RDDormClothes.Ts> mCardList = new List<RDDormClothes.Ts>();
			
			public ClothItem()
			{
			}
		}
		
		/// <summary>
		/// Per-card holder used while building the strip. Only clothesData is set.
		/// </summary>
		public class CardItem
		{
			public int mCardId;
			
			public obdelin.CONFIG_CLOTHES clothesData;
			
			public CardItem()
			{
			}
		}
	}
}
