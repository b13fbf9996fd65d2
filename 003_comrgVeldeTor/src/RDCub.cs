namespace com.rg.VeldeTor{
	/// <summary>
	/// 货币: s silver (gold coins), g gems; e experience and l level.
	/// </summary>
	public class RDCub{
		public int s;
		public int g;
		public int e;
		public int l;
	}
}
