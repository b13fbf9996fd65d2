using System.Collections.Generic;
using UnityEngine;

namespace com.rg.VeldeTor
{
	/// <summary>
	/// Scripted talk at the foot of the screen: talk groups wait in turn, and a tap on the talk box
	/// shows the next one or, after the last, closes the box.
	/// </summary>
	public class TalkMgr
	{
		public static TalkMgr inst;
		private List<TalkGroup> mGroups = new List<TalkGroup>();
		private RgContainer mTalkCont;

		/// <summary>
		/// Queues the group of _talkId and _talkId2; _now drops what waits or shows and shows it at once.
		/// </summary>
		public void AddTalkGroups(int _talkId, int _talkId2, bool _now)
		{
			if (_now)
			{
				mGroups.Clear();
			}
			mGroups.Add(new TalkGroup(_talkId, _talkId2));
			if (_now || mGroups.Count == 1)
			{
				ShowGroup();
			}
		}

		/// <summary>
		/// Drops every group and closes the box.
		/// </summary>
		public void CloseTalk()
		{
			mGroups.Clear();
			ShowGroup();
		}

		private void ShowGroup()
		{
			mTalkCont = UtilG.Destory(mTalkCont);
			if (mGroups.Count == 0)
			{
				return;
			}
			mTalkCont = RgCreator.CreateContainer(UMain.mr, "mTalkCont");
			mTalkCont.SetPanel().depth = 101;
			RgSprite tTalkBg = RgCreator.CreateSprite(mTalkCont, Atlas.Base4, "talk_bg", 0, -200, 1);
			tTalkBg.SetWH(800, 100);
			RgCreator.CreateText(mTalkCont, mGroups[0].GetText(), 0, -200, 2, 26);
			tTalkBg.GetEventLis().onClick += NextGroup;
		}

		private void NextGroup(GameObject _go)
		{
			mGroups.RemoveAt(0);
			ShowGroup();
		}
	}
}
