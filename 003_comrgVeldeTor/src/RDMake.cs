namespace com.rg.VeldeTor{
	/// <summary>
	/// 制作: a the tab asked for, the item type whose recipes the make window shows.
	/// </summary>
	public class RDMake{
		public int a;
	}
}
