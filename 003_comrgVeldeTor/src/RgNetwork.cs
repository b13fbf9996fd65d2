using System.Collections;
using System.Reflection;
using LitJson;
using UnityEngine;

namespace com.rg.VeldeTor
{
	/// <summary>
	/// Talks to the game server: each request is a GET of api?n=name plus its query, whose JSON reply
	/// has members named after Dt's fields. The server's address comes from Resources/server.
	/// </summary>
	public class RgNetwork : MonoBehaviour
	{
		public static RgNetwork instance;
		public static string mUrl;

		void Awake()
		{
			instance = this;
			mUrl = Resources.Load<TextAsset>("server").text.Trim();
		}

		/// <summary>
		/// The wait overlay covers the screen until the reply, which is put onto Dt.inst and handed
		/// to _rt with the name and tag. A reply's err, or a failed request, is handed on as the tip.
		/// </summary>
		public static void SendHttp(UMain _rt, string _name, string _query = "", int _tag = 0)
		{
			_rt.UpdateWinWait();
			instance.StartCoroutine(Send(_rt, _name, _query, _tag));
		}

		private static IEnumerator Send(UMain _rt, string _name, string _query, int _tag)
		{
			WWW tWWW = new WWW(mUrl + "api?n=" + _name + _query);
			yield return tWWW;
			if (_rt.uWinWait != null)
			{
				_rt.uWinWait.CloseWin();
			}
			string tErr = "网络连接失败，请稍后再试";
			if (string.IsNullOrEmpty(tWWW.error))
			{
				JsonData tData = JsonMapper.ToObject(tWWW.text);
				Dt tDt = JsonMapper.ToObject<Dt>(tWWW.text);
				foreach (string tKey in tData.Keys)
				{
					FieldInfo tField = typeof(Dt).GetField(tKey);
					if (tField != null)
					{
						tField.SetValue(Dt.inst, tField.GetValue(tDt));
					}
				}
				tErr = tData.ContainsKey("err") ? (string)tData["err"] : null;
			}
			_rt.OnHttp(_name, _tag, tErr);
		}
	}
}
