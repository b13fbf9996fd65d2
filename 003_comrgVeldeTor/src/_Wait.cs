using UnityEngine;

namespace com.rg.VeldeTor
{
	/// <summary>
	/// Yielded by a task to wait the given seconds of game time.
	/// </summary>
	public class _Wait
	{
		private float mEndTime;

		public _Wait(float _seconds)
		{
			mEndTime = Time.time + _seconds;
		}

		public virtual bool IsDone()
		{
			return Time.time >= mEndTime - 0.0001f;
		}
	}
}
