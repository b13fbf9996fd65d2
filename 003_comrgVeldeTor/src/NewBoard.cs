using System.Collections.Generic;

namespace com.rg.VeldeTor
{
	/// <summary>
	/// The home board: the buildings built on it (by id) and the container they stand in, the time of
	/// day's light and the buildings' material. While a window or overlay is over it, it takes no input.
	/// </summary>
	public class NewBoard : RgContainer
	{
		public Dictionary<int, Build> mDicHadBuild = new Dictionary<int, Build>();
		public RgContainer mHadBuildCont;
		public bool mCanInput = true;
		public RgSprite light;
		public UnityEngine.Material mBuildMat = UnityEngine.Resources.Load<UnityEngine.Material>("Materials/BuildMat");

		/// <summary>
		/// The player's buildings from the home reply, by their place id.
		/// </summary>
		public void AddBuilds()
		{
			mHadBuildCont = RgCreator.CreateContainer(this, "mHadBuildCont");
			foreach (RDBuild tData in Dt.inst.dBuild)
			{
				Build tBuild = new Build();
				tBuild.mId = tData.i;
				mDicHadBuild[tData.id] = tBuild;
			}
		}

		public void CantInputForUI()
		{
			mCanInput = false;
		}

		public void CanInputForUI()
		{
			mCanInput = true;
		}
	}
}
