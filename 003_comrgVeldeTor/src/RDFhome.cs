namespace com.rg.VeldeTor{
	/// <summary>
	/// 好友家园: the friend's id.
	/// </summary>
	public class RDFhome{
		public long fid;
	}
}
