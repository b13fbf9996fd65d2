using UnityEngine;

namespace com.rg.VeldeTor
{
	/// <summary>
	/// The small shared popups: a rising tip, confirm windows and an item tooltip. They sit in
	/// panels above the windows (below the wait overlay at 5000).
	/// </summary>
	public static class UWinTool
	{
		private const int DIALOG_DEPTH = 1000;
		private const int PROMPT_DEPTH = 2000;

		/// <summary>
		/// Shows _text in a box that rises from _y for 1.5 s and then goes.
		/// </summary>
		public static void ShowTextPrompt(RgContainer _parent, string _text, int _depth, float _y = 0f)
		{
			RgContainer tCont = RgCreator.CreateContainer(_parent, "tTextPrompt", 0, _y, _depth);
			tCont.SetPanel().depth = PROMPT_DEPTH;
			RgSprite tBg = RgCreator.CreateSprite(tCont, Atlas.Base, "Msg_Bg", 0, 0, _depth);
			tBg.SetStyle(UIBasicSprite.Type.Sliced);
			tBg.SetWH(420, 70);
			RgCreator.CreateText(tBg.tf, _text, 0, 0, _depth + 1, 26);
			TweenPosition tTween = tCont.SetTweenTowardPos(0, _y + 100, 1.5f, UITweener.Style.Once, UITweener.Method.EaseOut);
			EventDelegate.Add(tTween.onFinished, () =>
			{
				tCont = tCont.Destory();
			}, true);
		}

		/// <summary>
		/// A modal window with _title and _content. The _okText button closes it and runs _onOk
		/// (if any); a _cancelText, when given, adds a button that only closes it. _gem, when above
		/// 0, shows the crystal price on the OK button, and _tip a line under the content. The
		/// flag and the two texts after _okText are not read here.
		/// </summary>
		public static RgContainer ConfirmWinNew(RgContainer _parent, string _title, string _content, MDele.MCallback _onOk,
			bool _flag, string _okText, string _text7, string _text8, string _cancelText, int _gem, string _tip = "")
		{
			RgContainer tCont = CreateDialog(_parent, _title);
			RgCreator.CreateText(tCont, _content, 0, 40, 3, 26).SetMaxWidth(440);
			if (!string.IsNullOrEmpty(_tip))
			{
				RgCreator.CreateText(tCont, _tip, 0, -30, 3, 22);
			}
			bool tCancel = !string.IsNullOrEmpty(_cancelText);
			RgSprite tOk = AddButton(tCont, _okText, tCancel ? 120 : 0, _onOk);
			if (_gem > 0)
			{
				RgCreator.CreateSprite(tOk.tf, Atlas.Base, "icon_gem", -40, -50, 4);
				RgCreator.CreateText(tOk.tf, _gem.ToString(), 10, -50, 4, 22);
			}
			if (tCancel)
			{
				AddButton(tCont, _cancelText, -120, null);
			}
			return tCont;
		}

		/// <summary>
		/// Shows an item (or, with no item, the resource _res) with _num: how many are missing when
		/// _lack is set, else how many there are. _goText adds a button that closes and runs _onOk
		/// (where to get more); _okText only closes.
		/// </summary>
		public static void ConfirmWinForItem(RgContainer _parent, string _title, obdelin.CONFIG_ITEM _item, MDele.MCallback _onOk,
			bool _lack, string _num, string _goText = "", string _okText = "确定", obdelin.CONFIG_RESOURCE _res = null)
		{
			RgContainer tCont = CreateDialog(_parent, _title);
			string tIcon = _item != null ? _item.icon : _res.icon;
			string tName = _item != null ? _item.name : _res.name;
			RgCreator.CreateSprite(tCont, Atlas.Item, tIcon, 0, 50, 3);
			RgCreator.CreateText(tCont, MultiLanguage.inst.Format(tName), 0, -10, 3, 24);
			if (!string.IsNullOrEmpty(_num))
			{
				RgCreator.CreateText(tCont, (_lack ? "缺少：" : "库存：") + _num, 0, -45, 3, 22);
			}
			bool tGo = !string.IsNullOrEmpty(_goText);
			AddButton(tCont, string.IsNullOrEmpty(_okText) ? "确定" : _okText, tGo ? -120 : 0, null);
			if (tGo)
			{
				AddButton(tCont, _goText, 120, _onOk);
			}
		}

		/// <summary>
		/// A tooltip at _y with the item's name (a text id) and where it drops; a tap anywhere
		/// closes it. The flag is not read here.
		/// </summary>
		public static void CreatItemInfo(RgContainer _parent, string _nameKey, string _dropText, bool _flag, float _y)
		{
			RgContainer tCont = RgCreator.CreateContainer(_parent, "tItemInfo");
			tCont.SetPanel().depth = DIALOG_DEPTH;
			UtilUI.CreateCoverLayer(tCont, 0xFF, 0.01f, -1).GetEventLis().onClick += (GameObject _go) =>
			{
				tCont = tCont.Destory();
			};
			RgSprite tBg = RgCreator.CreateSprite(tCont, Atlas.Base, "binfo_msgbg", 0, _y, 1);
			tBg.SetStyle(UIBasicSprite.Type.Sliced);
			tBg.SetWH(360, 110);
			RgCreator.CreateText(tBg.tf, MultiLanguage.inst.Format(_nameKey), 0, 25, 2, 24);
			RgCreator.CreateText(tBg.tf, _dropText, 0, -20, 2, 20).SetMaxWidth(330);
		}

		/// <summary>
		/// The standing figure of an outfit (sprite "cloth_stand" of atlas ActorTalk/cloth/cloth) at _x, _y,
		/// scaled _scale; with _face, its actor's normal expression (feeldesc's second brow) on it.
		/// </summary>
		public static RgSprite CreatDefaultNpc(RgContainer _parent, float _x, float _y, int _depth, int _clothesId, ITask[] _eyeTask,
			bool _face, float _scale)
		{
			obdelin.CONFIG_CLOTHES tClothes = TableMgr.inst.GetClothesData(_clothesId);
			string tPath = "ActorTalk/" + tClothes.cloth + "/" + tClothes.cloth;
			RgSprite tNpc = RgCreator.CreateSprite(_parent, tPath, tClothes.cloth + "_stand", _x, _y, _depth);
			tNpc.SetScale(_scale);
			if (_face)
			{
				obdelin.CONFIG_BROW tBrow = TalkMgr.inst.GetBrowData(int.Parse(TableMgr.inst.GetActorData(int.Parse(tClothes.acter)).feeldesc.Split(',')[1]));
				TalkMgr.inst.GetFace(tNpc, tPath, tBrow.mouth, tBrow.flipm, tBrow.positionm, false);
				TalkMgr.inst.GetFace(tNpc, tPath, tBrow.eye, tBrow.flipe, tBrow.positione, false);
			}
			return tNpc;
		}

		private static RgContainer CreateDialog(RgContainer _parent, string _title)
		{
			RgContainer tCont = RgCreator.CreateContainer(_parent, "tConfirmWin");
			tCont.SetPanel().depth = DIALOG_DEPTH;
			UtilUI.CreateCoverLayer(tCont, 0xFF, 0.5f, -1);
			RgSprite tBg = RgCreator.CreateSprite(tCont, Atlas.Base, "Msg_Bg", 0, 0, 1);
			tBg.SetStyle(UIBasicSprite.Type.Sliced);
			tBg.SetWH(540, 360);
			RgCreator.CreateText(tCont, _title, 0, 140, 3, 30);
			UtilUI.WinScaleEffect2(null, tCont);
			return tCont;
		}

		private static RgSprite AddButton(RgContainer _dialog, string _text, float _x, MDele.MCallback _onClick)
		{
			RgSprite tBtn = RgCreator.CreateSprite(_dialog, Atlas.Base, "btn_04", _x, -120, 2);
			RgCreator.CreateText(tBtn.tf, _text, 0, 0, 3, 26);
			tBtn.GetEventLis().onClick += (GameObject _go) =>
			{
				_dialog.Destory();
				if (_onClick != null)
				{
					_onClick();
				}
			};
			return tBtn;
		}
	}
}
