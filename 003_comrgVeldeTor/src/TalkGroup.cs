namespace com.rg.VeldeTor
{
	/// <summary>
	/// A scripted talk: up to two text ids (-1 for none), shown together in one line.
	/// </summary>
	public class TalkGroup
	{
		public int mTalkId;
		public int mTalkId2;

		public TalkGroup(int _talkId, int _talkId2)
		{
			mTalkId = _talkId;
			mTalkId2 = _talkId2;
		}

		public string GetText()
		{
			string tText = mTalkId == -1 ? string.Empty : MultiLanguage.inst.Format(mTalkId.ToString());
			if (mTalkId2 != -1)
			{
				tText += MultiLanguage.inst.Format(mTalkId2.ToString());
			}
			return tText;
		}
	}
}
