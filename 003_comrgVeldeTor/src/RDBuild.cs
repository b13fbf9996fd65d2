namespace com.rg.VeldeTor{
	/// <summary>
	/// 建筑: id its place on the board, i the build id.
	/// </summary>
	public class RDBuild{
		public int id;
		public int i;
	}
}
