using System.Collections.Generic;

namespace com.rg.VeldeTor{
	/// <summary>
	/// 迷宫: the map m, the events left on it ("x,y,event,battle"), the battle b an event just met and the
	/// reward r ("item,count") just given.
	/// </summary>
	public class RDMaze{
		public int m;
		public List<string> ev = new List<string>();
		public int b;
		public string r;
	}
}
