namespace com.rg.VeldeTor
{
	/// <summary>
	/// The side a fighter is on.
	/// </summary>
	public enum FighterType
	{
		Allies,
		Enemy
	}
}
