namespace com.rg.VeldeTor{
	/// <summary>
	/// 送礼: tn the gift count.
	/// </summary>
	public class RDDormGift{
		public int tn;
	}
}
