namespace com.rg.VeldeTor{
	/// <summary>
	/// 招财猫: t the spins played (the next spin is the money row of times t + 1, or the last row), and the
	/// last spin's c (the index of its row's crit the pan landed on) and s (the silver it gave).
	/// </summary>
	public class RDMoney{
		public int t;
		public int c;
		public int s;
	}
}
