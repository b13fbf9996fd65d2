namespace com.rg.VeldeTor
{
	/// <summary>
	/// The home header: the level, and the experience, gold and crystal counters with their icons.
	/// Rewards fly to these counters and refresh them. The bag button opens the make window's bags.
	/// IsAskFriend is set while a friend's home is visited.
	/// </summary>
	public class UHomeInfo : RgContainer
	{
		public RgContainer mHomeInfoCont;
		public RgLabel mGoldTxt;
		public RgLabel mGemTxt;
		public RgLabel mExpTxt;
		public RgLabel mLvTxt;
		public RgSprite tGoldIcon;
		public RgSprite tGemIcon;
		public RgSprite tExpIcon;
		public RgSprite mBagBtn;
		public bool IsAskFriend;

		/// <summary>
		/// A row along the top edge, filled from Dt.inst.dCub.
		/// </summary>
		public void AddStatic()
		{
			mHomeInfoCont = RgCreator.CreateContainer(this, "mHomeInfoCont", 0, 290);
			mLvTxt = RgCreator.CreateText(mHomeInfoCont, string.Empty, -540, 0, 1, 24, UIWidget.Pivot.Left);
			tExpIcon = RgCreator.CreateSprite(mHomeInfoCont, Atlas.Item, "exp", -430, 0, 1);
			mExpTxt = RgCreator.CreateText(mHomeInfoCont, string.Empty, -400, 0, 1, 24, UIWidget.Pivot.Left);
			tGoldIcon = RgCreator.CreateSprite(mHomeInfoCont, Atlas.Item, "silver", -250, 0, 1);
			mGoldTxt = RgCreator.CreateText(mHomeInfoCont, string.Empty, -220, 0, 1, 24, UIWidget.Pivot.Left);
			tGemIcon = RgCreator.CreateSprite(mHomeInfoCont, Atlas.Item, "gold", -70, 0, 1);
			mGemTxt = RgCreator.CreateText(mHomeInfoCont, string.Empty, -40, 0, 1, 24, UIWidget.Pivot.Left);
			mBagBtn = RgCreator.CreateSprite(mHomeInfoCont, Atlas.Item, "bag", 520, 0, 1);
			mBagBtn.SetWH(80, 80);
			mBagBtn.GetEventLis().onClick += (UnityEngine.GameObject _go) =>
			{
				RgNetwork.SendHttp(UMain.mr, "make", "&a=2", 5);
			};
			UpdateGold();
			UpdateGem();
			UpdateExp();
		}

		public void UpdateGold()
		{
			mGoldTxt.Text = Dt.inst.dCub.s.ToString();
		}

		public void UpdateGem()
		{
			mGemTxt.Text = Dt.inst.dCub.g.ToString();
		}

		public void UpdateExp()
		{
			mExpTxt.Text = Dt.inst.dCub.e.ToString();
			mLvTxt.Text = "Lv." + Dt.inst.dCub.l;
		}

		/// <summary>
		/// The header shows no bag figure.
		/// </summary>
		public void UpdateBag()
		{
		}
	}
}
