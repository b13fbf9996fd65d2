using UnityEngine;

namespace com.rg.VeldeTor
{
	/// <summary>
	/// A rotation tween that moves through the Euler angles, so a turn of 360 degrees or more spins
	/// instead of taking the short way.
	/// </summary>
	public class RgTweenRotation : TweenRotation
	{
		protected override void OnUpdate(float factor, bool isFinished)
		{
			cachedTransform.localEulerAngles = Vector3.Lerp(from, to, factor);
		}
	}
}
