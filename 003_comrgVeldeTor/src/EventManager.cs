/*
 * Keeps one combined delegate per event name in a static dictionary; AddListener and
 * RemoveListener chain or unchain handlers on it, and Notify invokes the whole chain with its
 * argument.
 */
using System;
using System.Collections.Generic;

namespace com.rg.VeldeTor
{
	/// <summary>
	/// Named game events ("Battle:OnDamage"): Notify hands the argument to every listener added for the
	/// name.
	/// </summary>
	public static class EventManager
	{
		private static Dictionary<string, Action<object>> mListeners = new Dictionary<string, Action<object>>();

		public static void AddListener(string _name, Action<object> _listener)
		{
			Action<object> tListener;
			// An unknown name leaves tListener null, and null plus a handler is just that handler.
			mListeners.TryGetValue(_name, out tListener);
			mListeners[_name] = tListener + _listener;
		}

		public static void RemoveListener(string _name, Action<object> _listener)
		{
			Action<object> tListener;
			if (mListeners.TryGetValue(_name, out tListener))
			{
				// Removing the last handler stores null under the name, which Notify's null check
				// then skips.
				mListeners[_name] = tListener - _listener;
			}
		}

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
