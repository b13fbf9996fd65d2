namespace com.rg.VeldeTor{
	/// <summary>
	/// 版本: v is "major.minor.patch"; each ts entry has the notice text p, the apk address u and the
	/// flags f ("4") and o ("2") that show the notice.
	/// </summary>
	public class RDVersion{
		public string v;
		public Ts[] ts = new Ts[0];

		public class Ts{
			public string p;
			public string u;
			public string f;
			public string o;
		}
	}
}
