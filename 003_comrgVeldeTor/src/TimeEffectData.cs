using UnityEngine;

namespace com.rg.VeldeTor
{
	/// <summary>
	/// One scene effect of a time-of-day period: its effect name and where it appears.
	/// </summary>
	public class TimeEffectData
	{
		public EffectSpawnType mSpawnType;
		public Vector3 mSpawnPoint;
		public string mEffectPrefab;
	}
}
