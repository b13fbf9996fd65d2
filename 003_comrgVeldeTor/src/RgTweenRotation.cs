namespace com.rg.VeldeTor
{
	/// <summary>
	/// The rotation tween the wrappers' SetTweenRot and SetTweenTowardRot start; it turns through
	/// the Euler angles, so a turn of 360 degrees or more spins.
	/// </summary>
	public class RgTweenRotation : TweenRotation
	{
	}
}
