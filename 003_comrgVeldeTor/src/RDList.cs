namespace com.rg.VeldeTor{
	/// <summary>
	/// 主机列表: resource servers (ser) and CDN hosts (cdn), each address ending in '/'.
	/// </summary>
	public class RDList{
		public string[] cdn = new string[0];
		public string[] ser = new string[0];
	}
}
