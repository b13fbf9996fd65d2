using UnityEngine;

namespace com.rg.VeldeTor
{
	/// <summary>
	/// Reads back the tap listener of a node (its parameter tells which item was tapped). Called as
	/// RgView.GetListener(go) and as go.GetListener().
	/// </summary>
	public static class RgView
	{
		public static UIEventListener GetListener(this GameObject go)
		{
			return UIEventListener.Get(go);
		}
	}
}
