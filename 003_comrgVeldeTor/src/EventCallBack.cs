namespace com.rg.VeldeTor
{
	/// <summary>
	/// Callback tags of RgNetwork.SendHttp. Plain ints, since callers pass these and bare numbers alike.
	/// </summary>
	public static class EventCallBack
	{
		public const int NONE = 0;
		public const int EVENT_ATTACK1 = 1;
	}
}
