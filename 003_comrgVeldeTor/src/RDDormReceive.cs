namespace com.rg.VeldeTor{
	/// <summary>
	/// 换装结果: the outfit now worn.
	/// </summary>
	public class RDDormReceive{
		public int z;
	}
}
