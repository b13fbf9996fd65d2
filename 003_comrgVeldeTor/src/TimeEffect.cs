using System.Collections.Generic;

namespace com.rg.VeldeTor
{
	/// <summary>
	/// A time-of-day period: the hour it starts at and its scene effects.
	/// </summary>
	public class TimeEffect
	{
		public int mTime;
		public List<TimeEffectData> mEffectData = new List<TimeEffectData>();
	}
}
