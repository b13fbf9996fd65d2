using System;
using System.Collections.Generic;
using UnityEngine;

namespace com.rg.VeldeTor
{
	/// <summary>
	/// The game's asset loader. Paths are Resources paths ("internal..." or "external..."); a load
	/// ends inside BeginLoad, so the End listeners have run when it returns (TableMgr reads its
	/// table field right after).
	/// </summary>
	public class RgAsset
	{
		public enum ListenerType { End }

		private static RgAsset mInstance;

		public static RgAsset instance
		{
			get
			{
				if (mInstance == null)
				{
					mInstance = new RgAsset();
				}
				return mInstance;
			}
		}

		/// <summary>
		/// _name (the asset's name inside its bundle) is not needed when loading through Resources.
		/// </summary>
		public Ref GetRef(string _path, Type _type, string _name = "")
		{
			return new Ref(_path, _type);
		}

		public class Ref
		{
			private string mPath;
			private Type mType;
			private UnityEngine.Object mAsset;
			private List<Action> mEndListeners = new List<Action>();

			public Ref(string _path, Type _type)
			{
				mPath = _path;
				mType = _type;
			}

			public void RegisterListener(ListenerType _type, Action _listener)
			{
				mEndListeners.Add(_listener);
			}

			public void BeginLoad()
			{
				mAsset = Resources.Load(mPath, mType);
				for (int i = 0; i < mEndListeners.Count; i++)
				{
					mEndListeners[i]();
				}
			}

			public UnityEngine.Object GetAsset()
			{
				return mAsset;
			}
		}
	}
}
