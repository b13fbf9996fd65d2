namespace com.rg.VeldeTor
{
	/// <summary>
	/// A building on the home board, with its build id and its row of the build table.
	/// </summary>
	public class Build : RgContainer
	{
		public obdelin.CONFIG_BUILD mData;
		public int mId;

		/// <summary>
		/// Starts the building's own scene effect (its table's effectsc) where it stands.
		/// </summary>
		public void CreateBuildEff()
		{
			EffectMgr.inst.AddEffect(tf.position, EffectType.BuildSceneEffect, mData.effectsc);
		}
	}
}
