namespace com.rg.VeldeTor
{
	/// <summary>
	/// An actor's blink: the closed-eye sprite while the eyes are shut.
	/// </summary>
	public class WinkEye
	{
		public RgSprite mEye;

		public void RemoveEyeSprite()
		{
			mEye = UtilG.Destory(mEye);
		}
	}
}
