namespace com.rg.VeldeTor
{
	/// <summary>
	/// The running game's UI under the root: it holds the open board, header and windows, and
	/// frame effects hang under its object. Each window's field is set before its Init runs.
	/// </summary>
	public class UMain : RgContainer
	{
		public static UMain mr;
		public NewBoard newBoard;
		public UHomeInfo uHomeInfo;
		public UWinWait uWinWait;
		public UAccount uAccount;
		public UWinUncompress uWinUncompress;

		public void UpdateAccount()
		{
			uAccount = new UAccount();
			uAccount.Init(this);
		}

		public void RemoveAccount()
		{
			uAccount = UtilG.Destory(uAccount);
		}

		/// <summary>
		/// One overlay covers every request that is out.
		/// </summary>
		public void UpdateWinWait()
		{
			if (uWinWait == null)
			{
				uWinWait = new UWinWait();
				uWinWait.Init(this);
			}
		}

		public void RemoveWinWait()
		{
			uWinWait = UtilG.Destory(uWinWait);
		}

		public void UpdateWinUncompress()
		{
			uWinUncompress = new UWinUncompress();
			uWinUncompress.Init(this);
		}

		/// <summary>
		/// The header, built anew.
		/// </summary>
		public void UpdateHome()
		{
			uHomeInfo = UtilG.Destory(uHomeInfo);
			uHomeInfo = new UHomeInfo();
			uHomeInfo.AddStatic();
		}

		/// <summary>
		/// A reply of RgNetwork, by its request: the server list enables the title's tap, the login
		/// goes to the title's version check, and home closes the title and the update window and
		/// shows the header. A refused login brings the tap prompt back; any other failure only shows
		/// its tip.
		/// </summary>
		public void OnHttp(string _name, int _tag, string _err)
		{
			if (_name == "server")
			{
				uAccount.ProcessLoginOrReg(_err == null, _err);
				if (_err != null)
				{
					uAccount.ShowShineTxt(true);
				}
			}
			else if (_err != null)
			{
				UWinTool.ShowTextPrompt(this, _err, 10);
			}
			else if (_name == "network")
			{
				uAccount.ShowTap();
			}
			else if (_name == "home")
			{
				if (uAccount != null)
				{
					uAccount.CloseWin(null);
				}
				if (uWinUncompress != null)
				{
					uWinUncompress.CloseWin();
					uWinUncompress = UtilG.Destory(uWinUncompress);
				}
				UpdateHome();
			}
		}
	}
}
