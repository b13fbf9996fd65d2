using System.Collections;
using UnityEngine;

namespace com.rg.VeldeTor
{
	/// <summary>
	/// UI helpers shared by the windows.
	/// </summary>
	public static class UtilUI
	{
		/// <summary>
		/// Pop-in: the target grows from 0.8 past full size, then settles at 1.
		/// </summary>
		public static void WinScaleEffect2(UWin _win, RgContainer _target)
		{
			_target.SetScale(0.8f);
			TweenScale tTween = _target.SetTweenTowardScale(1.1f, 0.15f, UITweener.Style.Once, UITweener.Method.EaseOut);
			EventDelegate.Add(tTween.onFinished, () =>
			{
				_target.SetTweenTowardScale(1f, 0.1f, UITweener.Style.Once, UITweener.Method.EaseOut);
			}, true);
		}

		/// <summary>
		/// A full-screen layer of colour _rgba (0xRRGGBBAA) at _alpha that takes every tap behind it.
		/// </summary>
		public static RgSprite CreateCoverLayer(RgContainer _parent, uint _rgba, float _alpha = 0.5f, int _depth = -1)
		{
			RgSprite tCover = RgCreator.CreateSprite(_parent, Atlas.Base, "bg_white", 0, 0, _depth);
			tCover.SetStyle(UIBasicSprite.Type.Sliced);
			tCover.SetWH(1136, 640);
			tCover.SetColor(_rgba);
			tCover.SetAlpha(_alpha);
			tCover.GetCollider();
			return tCover;
		}

		/// <summary>
		/// A window's content under _win: a panel at depth 26 with a cover, the title at the top and a
		/// close button at _closeX, _closeY that closes _win.
		/// </summary>
		public static RgContainer CreateWinCont(UWin _win, string _name, string _title, float _closeX, float _closeY)
		{
			RgContainer tCont = RgCreator.CreateContainer(_win, _name);
			tCont.SetPanel().depth = 26;
			CreateCoverLayer(tCont, 0x000000FF, 0.5f, -1);
			RgCreator.CreateText(tCont, _title, 0, 250, 2, 34);
			RgCreator.CreateSprite(tCont, Atlas.Base, "btn_close4", _closeX, _closeY, 10).GetEventLis().onClick += _win.CloseWin;
			return tCont;
		}

		/// <summary>
		/// A clipping panel at _pos showing _clipRegion (centre x, y, width, height); what is made in
		/// the returned container is clipped, and its parent is the panel's container.
		/// </summary>
		public static RgContainer CreateMask(RgContainer _parent, Vector3 _pos, Vector4 _clipRegion, int _depth = -1,
			UIDrawCall.Clipping _clipping = UIDrawCall.Clipping.SoftClip)
		{
			RgContainer tPanelCont = RgCreator.CreateContainer(_parent, "mask", _pos.x, _pos.y, 0, _pos.z);
			UIPanel tPanel = tPanelCont.SetPanel();
			tPanel.depth = _depth < 0 ? _parent.Depth + 1 : _depth;
			tPanel.clipping = _clipping;
			tPanel.baseClipRegion = _clipRegion;
			return RgCreator.CreateContainer(tPanelCont, "maskCont", 0, 0, tPanel.depth);
		}

		/// <summary>
		/// Counts _seconds down: every frame _onUpdate runs and _label (if any) shows the time
		/// left; at the end _onFinish runs once. TaskManager.StopTask stops it.
		/// </summary>
		public static ITask NewCountDown(RgLabel _label, float _seconds, MDele.MCallback _onFinish, MDele.MCallback _onUpdate)
		{
			return TaskManager.inst.RunSimpleTask(CountDown(_label, Time.time + _seconds, _onFinish, _onUpdate));
		}

		private static IEnumerator CountDown(RgLabel _label, float _endTime, MDele.MCallback _onFinish, MDele.MCallback _onUpdate)
		{
			while (Time.time < _endTime)
			{
				if (_label != null)
				{
					_label.Text = TimeShow(Mathf.CeilToInt(_endTime - Time.time));
				}
				if (_onUpdate != null)
				{
					_onUpdate();
				}
				yield return null;
			}
			if (_label != null)
			{
				_label.Text = TimeShow(0);
			}
			if (_onFinish != null)
			{
				_onFinish();
			}
		}

		/// <summary>
		/// Seconds as hh:mm:ss.
		/// </summary>
		public static string TimeShow(int _seconds)
		{
			return string.Format("{0:D2}:{1:D2}:{2:D2}", _seconds / 3600, _seconds % 3600 / 60, _seconds % 60);
		}

		/// <summary>
		/// The rank badge ("clothbadge0" + lvl) of a clothes card. _big is not read here.
		/// </summary>
		public static RgSprite GetClothBadge(Transform _parent, int _clothesId, float _x, float _y, int _depth, bool _big)
		{
			obdelin.CONFIG_CLOTHES tData = TableMgr.inst.GetClothesData(_clothesId);
			return RgCreator.CreateSprite(_parent, Atlas.Base4, "clothbadge0" + tData.lvl, _x, _y, _depth);
		}
	}
}
