using System;
using System.Collections.Generic;

namespace com.rg.VeldeTor
{
	/// <summary>
	/// Named game events ("Battle:OnDamage"): Notify hands the argument to every listener of the
	/// name.
	/// </summary>
	public static class EventManager
	{
		private static Dictionary<string, Action<object>> mListeners = new Dictionary<string, Action<object>>();

		public static void Notify(string _name, object _arg)
		{
			Action<object> tListener;
			if (mListeners.TryGetValue(_name, out tListener) && tListener != null)
			{
				tListener(_arg);
			}
		}
	}
}
