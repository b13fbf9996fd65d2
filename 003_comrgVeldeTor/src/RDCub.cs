namespace com.rg.VeldeTor{
	/// <summary>
	/// 货币: s silver (gold coins), g gems.
	/// </summary>
	public class RDCub{
		public int s;
		public int g;
	}
}
