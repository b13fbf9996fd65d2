namespace com.rg.VeldeTor
{
	/// <summary>
	/// The home header: the gold, crystal and experience counters with their icons. Rewards fly to
	/// these counters and refresh them.
	/// </summary>
	public class UHomeInfo : RgContainer
	{
		public RgContainer mHomeInfoCont;
		public RgLabel mGoldTxt;
		public RgLabel mGemTxt;
		public RgLabel mExpTxt;
		public RgSprite tGoldIcon;
		public RgSprite tGemIcon;
		public RgSprite tExpIcon;

		public void UpdateGold()
		{
			mGoldTxt.Text = Dt.inst.dCub.s.ToString();
		}

		public void UpdateGem()
		{
			mGemTxt.Text = Dt.inst.dCub.g.ToString();
		}

		/// <summary>
		/// Dt keeps no experience or bag figures yet; the header that shows them fills these in.
		/// </summary>
		public void UpdateExp()
		{
		}

		public void UpdateBag()
		{
		}
	}
}
