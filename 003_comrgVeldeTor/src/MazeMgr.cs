namespace com.rg.VeldeTor
{
	/// <summary>
	/// The maze's state as the overlays see it: whether a maze runs, and whether it takes input
	/// and building clicks.
	/// </summary>
	public class MazeMgr
	{
		private static MazeMgr mInstance;
		public bool mIsMazeStart;
		public bool mCanInput = true;
		public bool mCanClickBuild = true;

		public static MazeMgr inst
		{
			get
			{
				if (mInstance == null)
				{
					mInstance = new MazeMgr();
				}
				return mInstance;
			}
		}

		public void CantInput()
		{
			mCanInput = false;
		}

		public void CanInput()
		{
			mCanInput = true;
		}
	}
}
