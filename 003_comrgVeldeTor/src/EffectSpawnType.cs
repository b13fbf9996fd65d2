namespace com.rg.VeldeTor
{
	/// <summary>
	/// Where a time-of-day scene effect appears: at its spawn point, or at a random place.
	/// </summary>
	public enum EffectSpawnType
	{
		Regular, Random
	}
}
