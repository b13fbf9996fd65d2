using System;
using System.Globalization;
using UnityEngine;

namespace com.rg.VeldeTor
{
	/// <summary>
	/// General helpers. Destory is called both as UtilG.Destory(x) and as x.Destory().
	/// </summary>
	public static class UtilG
	{
		/// <summary>
		/// Destroys the node's object if there is one (null and destroyed nodes are fine) and
		/// gives null back for the caller's field.
		/// </summary>
		public static T Destory<T>(this T _view) where T : RgContainer
		{
			if (_view != null && _view.go != null)
			{
				GameObject.Destroy(_view.go);
			}
			return null;
		}

		/// <summary>
		/// 0 when the text is not a number.
		/// </summary>
		public static float ConvertToFloat(string _value)
		{
			float tResult;
			float.TryParse(_value, NumberStyles.Float | NumberStyles.AllowThousands, CultureInfo.InvariantCulture, out tResult);
			return tResult;
		}

		/// <summary>
		/// Rounds a number, parses a text; 0 when that fails (an empty text, an infinite float).
		/// </summary>
		public static int ConvertToInt32(object _value)
		{
			try
			{
				return Convert.ToInt32(_value);
			}
			catch (Exception)
			{
				return 0;
			}
		}

		public static string ConvertToString(int _value)
		{
			return _value.ToString();
		}
	}
}
