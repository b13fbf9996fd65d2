namespace com.rg.VeldeTor{
	/// <summary>
	/// 卷轴: i1 low scrolls, i2 high scrolls.
	/// </summary>
	public class RDGacha{
		public int i1;
		public int i2;
	}
}
