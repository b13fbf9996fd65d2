namespace com.rg.VeldeTor
{
	/// <summary>
	/// The game's plain callback type, for steps, delays, tweens and window events.
	/// </summary>
	public class MDele
	{
		public delegate void MCallback();
	}
}
