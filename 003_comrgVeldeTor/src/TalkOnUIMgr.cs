namespace com.rg.VeldeTor
{
	/// <summary>
	/// The NPC who talks on a window: MoveTalkTxt puts the seller's figure, face and talk box under
	/// the window, UpdateTalk types a business row's talk text out one character a Tick. The end of a
	/// line lets the exchange window take presses again, then runs the line's callback.
	/// </summary>
	public class TalkOnUIMgr
	{
		public static TalkOnUIMgr inst;
		public RgSprite mNpc;
		public RgSprite mFaceBg;
		public RgSprite tTalkBg;
		public string mOffsetStr;
		private RgLabel mTalkTxt;
		private string mTalkStr;
		private int mTalkIndex;
		private MDele.MCallback mOnEnd;

		/// <summary>
		/// The figure stands left of the case; its offset ("x,y") is its actor row's position.
		/// </summary>
		public void MoveTalkTxt(RgContainer _parent, obdelin.CONFIG_NPCSELLER _seller)
		{
			obdelin.CONFIG_ACTER tActer = TableMgr.inst.GetActorData(int.Parse(_seller.acter));
			mOffsetStr = tActer.position;
			mNpc = RgCreator.CreateSprite(_parent, "externalNGUI/Atlas/Acter/Acter", tActer.route, -250, -60, 5);
			mFaceBg = RgCreator.CreateSprite(mNpc.tf, "externalNGUI/Atlas/Acter/Acter", _seller.brows.Split(',')[0], 0, 120, 6);
			tTalkBg = RgCreator.CreateSprite(_parent, Atlas.Base4, "talk_bg", -250, 220, 7);
			tTalkBg.SetWH(400, 120);
			mTalkTxt = RgCreator.CreateText(tTalkBg.tf, string.Empty, 0, 0, 8, 24);
			mTalkStr = string.Empty;
			mTalkIndex = 0;
		}

		public void UpdateTalk(obdelin.CONFIG_BUSSINESS _data, MDele.MCallback _onEnd = null)
		{
			mTalkStr = MultiLanguage.inst.Format(_data.talk);
			mTalkIndex = 0;
			mOnEnd = _onEnd;
			mTalkTxt.Text = string.Empty;
		}

		public void Tick()
		{
			if (mTalkIndex >= mTalkStr.Length)
			{
				return;
			}
			mTalkIndex++;
			mTalkTxt.Text = mTalkStr.Substring(0, mTalkIndex);
			if (mTalkIndex < mTalkStr.Length)
			{
				return;
			}
			if (UMain.mr.uWinProductExchange != null)
			{
				UMain.mr.uWinProductExchange.mCanPress = true;
			}
			MDele.MCallback tOnEnd = mOnEnd;
			mOnEnd = null;
			if (tOnEnd != null)
			{
				tOnEnd();
			}
		}
	}
}
