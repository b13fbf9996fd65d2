namespace com.rg.VeldeTor{
	/// <summary>
	/// 建筑: id its place on the board, i the build id, x and y where it stands, m the silver it has
	/// produced.
	/// </summary>
	public class RDBuild{
		public int id;
		public int i;
		public int x;
		public int y;
		public int m;
	}
}
