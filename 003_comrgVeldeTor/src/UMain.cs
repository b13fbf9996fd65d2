namespace com.rg.VeldeTor
{
	/// <summary>
	/// The running game's UI under the root: it holds the open board, header and windows, and
	/// frame effects hang under its object.
	/// </summary>
	public class UMain : RgContainer
	{
		public static UMain mr;
		public NewBoard newBoard;
		public UHomeInfo uHomeInfo;
		public UWinWait uWinWait;

		public void RemoveWinWait()
		{
			uWinWait = UtilG.Destory(uWinWait);
		}
	}
}
