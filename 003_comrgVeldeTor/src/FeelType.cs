namespace com.rg.VeldeTor
{
	/// <summary>
	/// The mood a girl shows in the dormitory.
	/// </summary>
	public enum FeelType
	{
		Happy, Sad, Normal
	}
}
