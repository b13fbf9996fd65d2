namespace com.rg.VeldeTor
{
	/// <summary>
	/// Runs one lesson at a time. The player's guide progress (Dt.inst.mguide) holds one lesson id a
	/// chain: 0 the board (1-11), 1 battle (12-15), 2 the dormitory (22-24), 3 recruitment (33-35), 4
	/// friends (18-21), 5 making (16-17), 6 the dial (25), 7 the market (36), 8 the stall (37). Home
	/// starts the lesson a chain stands at, none past the chain's last (sChainEnds); a lesson that needs
	/// a window (sWindowLessons) waits for that window's LessonContinue. A finished lesson moves its
	/// chain on to the next id, tells the server (guide), shows an open card window the guide's free
	/// draw, and starts that lesson when it has one that needs no window.
	/// </summary>
	public class LessonMgr
	{
		public static LessonMgr inst;
		public Lesson mCurLesson;
		private int mCurChain;
		private static readonly int[] sWindowLessons = { 5, 6, 9, 18, 23, 25, 34, 36 };
		private static readonly int[] sChainEnds = { 11, 15, 24, 35, 21, 17, 25, 36, 37 };

		/// <summary>
		/// Starts lesson _lessonId when chain _chain of the guide stands at it and no lesson runs.
		/// </summary>
		public void LessonContinue(int _chain, int _lessonId)
		{
			if (mCurLesson != null || Dt.inst.mguide.Split(',')[_chain] != _lessonId.ToString())
			{
				return;
			}
			mCurChain = _chain;
			mCurLesson = CreateLesson(_lessonId);
			if (mCurLesson != null)
			{
				mCurLesson.Init();
			}
		}

		/// <summary>
		/// Home is open: the first chain whose lesson needs no window starts it.
		/// </summary>
		public void HomeLesson()
		{
			string[] tGuide = Dt.inst.mguide.Split(',');
			for (int i = 0; i < tGuide.Length; i++)
			{
				int tId = int.Parse(tGuide[i]);
				if (tId <= sChainEnds[i] && System.Array.IndexOf(sWindowLessons, tId) < 0)
				{
					LessonContinue(i, tId);
				}
			}
		}

		public Lesson CreateLesson(int _id)
		{
			switch (_id)
			{
				case 1:
					return new MLesson_GetMain(_id, true);
				case 2:
					return new MLesson_BuildSS(_id, true);
				case 3:
					return new MLesson_GetSS(_id, true);
				case 4:
					return new MLesson_BuyJZ(_id, true);
				case 5:
					return new MLesson_BuildJXL(_id, true);
				case 6:
					return new MLesson_MakeBook(_id, true);
				case 7:
					return new MLesson_GetBook(_id, true);
				case 8:
					return new MLesson_BuildLab(_id, true);
				case 9:
					return new MLesson_MakeBread(_id, true);
				case 10:
					return new MLesson_GetBread(_id, true);
				case 11:
					return new MLesson_BuildXC(_id, false);
				case 12:
					return new MLesson_Battle1(_id, true);
				case 13:
					return new MLesson_Battle2(_id, true);
				case 14:
					return new MLesson_Battle3(_id, true);
				case 15:
					return new MLesson_GetEmpty(_id, false);
				case 16:
					return new MLesson_LvUpBag(_id, true);
				case 17:
					return new MLesson_LvUpFlyTan(_id, false);
				case 18:
					return new MLesson_Mail(_id, true);
				case 19:
					return new MLesson_Friend(_id, true);
				case 20:
					return new MLesson_FriendHome(_id, true);
				case 21:
					return new MLesson_FriendBox(_id, false);
				case 22:
					return new MLesson_GirlShop(_id, true);
				case 23:
					return new MLesson_Gift(_id, true);
				case 24:
					return new MLesson_Head(_id, false);
				case 25:
					return new MLesson_Dial(_id, false);
				case 33:
					return new MLesson_Choose(_id, true);
				case 34:
					return new MLesson_Choose2(_id, false);
				case 35:
					return new MLesson_MagicShop(_id, false);
				case 36:
					return new MLesson_Buy(_id, false);
			}
			return null;
		}

		/// <summary>
		/// The lesson's chain moves on; its next lesson starts at once unless the maze is open (the launcher starts
		/// a battle lesson handed on there).
		/// </summary>
		public void EndLesson(Lesson _lesson)
		{
			string[] tGuide = Dt.inst.mguide.Split(',');
			tGuide[mCurChain] = (_lesson.mid + 1).ToString();
			Dt.inst.mguide = string.Join(",", tGuide);
			RgNetwork.SendHttp(UMain.mr, "guide", "&a=" + Dt.inst.mguide);
			if (UMain.mr.uWinChooseCard != null)
			{
				UMain.mr.uWinChooseCard.ChangeForLesson2();
			}
			mCurLesson = null;
			if (_lesson.mHasNext && System.Array.IndexOf(sWindowLessons, _lesson.mid + 1) < 0 && UMain.mr.uWinMaze == null)
			{
				LessonContinue(mCurChain, _lesson.mid + 1);
			}
		}

		public void Tick()
		{
			if (mCurLesson != null)
			{
				mCurLesson.Tick();
			}
		}
	}
}
