using UnityEngine;

namespace com.rg.VeldeTor
{
	/// <summary>
	/// The home menu: the book button opens a row of buttons, each sending the request that opens
	/// its window. While a bought building is unplaced the player can't close it. The book sits under the
	/// windows; the open menu over the board.
	/// </summary>
	public class UMenu : RgContainer
	{
		public RgSprite mBookBtn;
		public RgContainer mMenuCont;
		public bool mCanOut = true;

		public void AddStatic()
		{
			SetPanel().depth = -1;
			mBookBtn = RgCreator.CreateSprite(this, Atlas.Base, "menu_book", 506, -260, 5);
			mBookBtn.SetWH(100, 100);
			mBookBtn.GetEventLis().onClick += OpenMenu;
		}

		public void ClickBook()
		{
			OpenMenu(null);
		}

		public void OpenMenu(GameObject _go)
		{
			mMenuCont = UtilG.Destory(mMenuCont);
			mMenuCont = RgCreator.CreateContainer(this, "mMenuCont");
			mMenuCont.SetPanel().depth = 20;
			UtilUI.CreateCoverLayer(mMenuCont, 0x000000FF, 0.5f, 1).GetEventLis().onClick += CloseMenu;
			AddBtn("menu_gacha", "招募", -205, () =>
			{
				RgNetwork.SendHttp(UMain.mr, "gacha", string.Empty);
			});
			AddBtn("menu_bag", "仓库", -105, () =>
			{
				RgNetwork.SendHttp(UMain.mr, "bag", string.Empty, 0);
			});
			AddBtn("menu_mail", "邮件", -5, () =>
			{
				RgNetwork.SendHttp(UMain.mr, "mail", string.Empty);
			});
			AddBtn("menu_dorm", "宿舍", 95, () =>
			{
				RgNetwork.SendHttp(UMain.mr, "dorm", string.Empty, 0);
			});
			AddBtn("menu_friend", "好友", 195, () =>
			{
				RgNetwork.SendHttp(UMain.mr, "friendlist", string.Empty, 0);
			});
			AddBtn("menu_shop", "商店", 395, () =>
			{
				RgNetwork.SendHttp(UMain.mr, "bshop", "&a=1");
			});
		}

		private void AddBtn(string _sprite, string _name, float _x, MDele.MCallback _onClick)
		{
			RgSprite tBtn = RgCreator.CreateSprite(mMenuCont, Atlas.Base, _sprite, _x, -270, 2);
			tBtn.SetWH(100, 100);
			RgCreator.CreateText(tBtn.tf, _name, 0, -40, 3, 22);
			tBtn.GetEventLis().onClick += (GameObject _go) =>
			{
				_onClick();
				CloseMenu();
			};
		}

		/// <summary>
		/// A tap beside the buttons closes the menu, unless SetCantOut holds it; the code always can.
		/// </summary>
		public void CloseMenu(GameObject _go = null)
		{
			if (_go != null && !mCanOut)
			{
				return;
			}
			mMenuCont = UtilG.Destory(mMenuCont);
		}

		public void SetCantOut()
		{
			mCanOut = false;
		}
	}
}
