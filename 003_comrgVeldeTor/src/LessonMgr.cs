namespace com.rg.VeldeTor
{
	/// <summary>
	/// Runs one lesson at a time. The player's guide progress (Dt.inst.mguide) holds one lesson id a
	/// chain; a window that a lesson needs asks for it with LessonContinue. A finished lesson moves
	/// its chain on to the next id, and starts that lesson when it has one.
	/// </summary>
	public class LessonMgr
	{
		public static LessonMgr inst;
		public Lesson mCurLesson;
		private int mCurChain;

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

		public Lesson CreateLesson(int _id)
		{
			switch (_id)
			{
				case 33:
					return new MLesson_Choose(_id, true);
				case 34:
					return new MLesson_Choose2(_id, false);
				case 36:
					return new MLesson_Buy(_id, false);
			}
			return null;
		}

		public void EndLesson(Lesson _lesson)
		{
			string[] tGuide = Dt.inst.mguide.Split(',');
			tGuide[mCurChain] = (_lesson.mid + 1).ToString();
			Dt.inst.mguide = string.Join(",", tGuide);
			mCurLesson = null;
			if (_lesson.mHasNext)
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
