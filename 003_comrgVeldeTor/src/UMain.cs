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
		public UMenu menu;
		public UWinBagNew uWinBagNew;
		public UWinAd uWinAd;
		public UWinStall uWinStall;
		public UWinListGoods uWinListGoods;
		public UWinFriStall uWinFriStall;
		public UWinChooseCard uWinChooseCard;
		public UWinProductExchange uWinProductExchange;
		public UWinDormitory uWinDormitory;
		public UWinBattle uWinBattle;
		public UWinMaze uWinMaze;
		public UWinShop uWinShop;
		public UWinItemShop uWinItemShop;
		public UWinMakeNew uWinMakeNew;
		public UWinFriend uWinFriend;
		public UWinFriendHome uWinFriendHome;
		public UWinFriendBox uWinFriendBox;
		public UWinMail uWinMail;
		public UWinBuildFunction uWinBuildFunction;
		public UWinTeachUse uWinTeachUse;
		public UWinRoundPan uWinRoundPan;
		public RgContainer uUnlockTip;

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

		public void UpdateWinBagNew(BagItemType _type)
		{
			uWinBagNew = new UWinBagNew();
			uWinBagNew.mBagItemType = _type;
			uWinBagNew.Init(this);
		}

		public void RemoveWinBagNew()
		{
			uWinBagNew = UtilG.Destory(uWinBagNew);
		}

		public void UpdateWinAd()
		{
			uWinAd = new UWinAd();
			uWinAd.Init(this);
		}

		public void RemoveWinAd()
		{
			uWinAd = UtilG.Destory(uWinAd);
		}

		public void UpdateWinStall()
		{
			uWinStall = new UWinStall();
			uWinStall.Init(this);
		}

		public void RemoveWinStall()
		{
			uWinStall = UtilG.Destory(uWinStall);
		}

		public void UpdateWinListGoods()
		{
			uWinListGoods = new UWinListGoods();
			uWinListGoods.Init(this);
		}

		public void RemoveWinListGoods()
		{
			uWinListGoods = UtilG.Destory(uWinListGoods);
		}

		public void UpdateWinFriStall()
		{
			uWinFriStall = new UWinFriStall();
			uWinFriStall.Init(this);
		}

		public void RemoveWinFriStall()
		{
			uWinFriStall = UtilG.Destory(uWinFriStall);
		}

		public void UpdateWinChooseCard()
		{
			uWinChooseCard = new UWinChooseCard();
			uWinChooseCard.Init(this);
		}

		public void RemoveWinChooseCard()
		{
			uWinChooseCard = UtilG.Destory(uWinChooseCard);
		}

		public void UpdateWinProductExchange(NpcExchangeType _type)
		{
			uWinProductExchange = new UWinProductExchange();
			uWinProductExchange.mNpcType = _type;
			uWinProductExchange.Init(this);
		}

		public void RemoveWinProductExchange()
		{
			uWinProductExchange = UtilG.Destory(uWinProductExchange);
		}

		public void UpdateWinDormitory()
		{
			uWinDormitory = new UWinDormitory();
			uWinDormitory.Init(this);
		}

		public void RemoveWinDormitory()
		{
			uWinDormitory = UtilG.Destory(uWinDormitory);
		}

		/// <summary>
		/// The launcher; a reply for its map (after the door's) opens it anew.
		/// </summary>
		public void UpdateWinBattle()
		{
			RemoveWinBattle();
			uWinBattle = new UWinBattle();
			uWinBattle.Init(this);
		}

		public void RemoveWinBattle()
		{
			uWinBattle = UtilG.Destory(uWinBattle);
		}

		public void UpdateWinMaze()
		{
			uWinMaze = new UWinMaze();
			uWinMaze.Init(this);
		}

		public void RemoveWinMaze()
		{
			if (uWinMaze != null)
			{
				uWinMaze.CloseWin();
			}
			uWinMaze = UtilG.Destory(uWinMaze);
		}

		/// <summary>
		/// The screen shakes when an energy skill hits.
		/// </summary>
		public void SharkCam()
		{
			TweenPosition tShake = SetTweenTowardPos(10, 0, 0.05f);
			EventDelegate.Add(tShake.onFinished, () =>
			{
				SetTweenTowardPos(0, 0, 0.05f);
			}, true);
		}

		public void UpdateWinShop()
		{
			RemoveWinShop();
			uWinShop = new UWinShop();
			uWinShop.Init(this);
		}

		public void RemoveWinShop()
		{
			uWinShop = UtilG.Destory(uWinShop);
		}

		public void UpdateWinItemShop()
		{
			uWinItemShop = new UWinItemShop();
			uWinItemShop.Init(this);
		}

		public void RemoveWinItemShop()
		{
			uWinItemShop = UtilG.Destory(uWinItemShop);
		}

		public void UpdateWinMakeNew()
		{
			RemoveWinMakeNew();
			uWinMakeNew = new UWinMakeNew();
			uWinMakeNew.Init(this);
		}

		public void RemoveWinMakeNew()
		{
			uWinMakeNew = UtilG.Destory(uWinMakeNew);
		}

		/// <summary>
		/// The friend window on tab _tab; an open one shows the tab.
		/// </summary>
		public void UpdateWinFriend(int _tab)
		{
			if (uWinFriend != null)
			{
				uWinFriend.ShowTab(_tab);
				return;
			}
			uWinFriend = new UWinFriend();
			uWinFriend.mTab = _tab;
			uWinFriend.Init(this);
		}

		public void RemoveWinFriend()
		{
			uWinFriend = UtilG.Destory(uWinFriend);
		}

		/// <summary>
		/// A friend's home in place of the friend window (and of a home visited before).
		/// </summary>
		public void UpdateWinFriendHome()
		{
			if (uWinFriend != null)
			{
				uWinFriend.CloseWin();
			}
			RemoveWinFriendHome();
			uWinFriendHome = new UWinFriendHome();
			uWinFriendHome.Init(this);
		}

		public void RemoveWinFriendHome()
		{
			uWinFriendHome = UtilG.Destory(uWinFriendHome);
		}

		public void UpdateWinFriendBox()
		{
			RemoveWinFriendBox();
			uWinFriendBox = new UWinFriendBox();
			uWinFriendBox.Init(this);
		}

		public void RemoveWinFriendBox()
		{
			uWinFriendBox = UtilG.Destory(uWinFriendBox);
		}

		public void UpdateWinMail()
		{
			uWinMail = new UWinMail();
			uWinMail.Init(this);
		}

		public void RemoveWinMail()
		{
			uWinMail = UtilG.Destory(uWinMail);
		}

		public void UpdateWinBuildFunction(Build _build)
		{
			uWinBuildFunction = new UWinBuildFunction();
			uWinBuildFunction.mBuild = _build;
			uWinBuildFunction.Init(this);
		}

		public void RemoveWinBuildFunction()
		{
			uWinBuildFunction = UtilG.Destory(uWinBuildFunction);
		}

		public void UpdateWinTeachUse(obdelin.CONFIG_BUILD_FUNCTION _function)
		{
			uWinTeachUse = new UWinTeachUse();
			uWinTeachUse.mFunction = _function;
			uWinTeachUse.Init(this);
		}

		public void RemoveWinTeachUse()
		{
			uWinTeachUse = UtilG.Destory(uWinTeachUse);
		}

		public void UpdateWinRoundPan()
		{
			uWinRoundPan = new UWinRoundPan();
			uWinRoundPan.Init(this);
		}

		public void RemoveWinRoundPan()
		{
			uWinRoundPan = UtilG.Destory(uWinRoundPan);
		}

		public void RemoveUnlockTip()
		{
			uUnlockTip = UtilG.Destory(uUnlockTip);
		}

		/// <summary>
		/// Buying gems goes through the SDK's payment, which here never pays.
		/// </summary>
		public void UpdateWinGem()
		{
			BSGameSdk.pay();
		}

		/// <summary>
		/// The header, built anew; the board with the player's buildings, the menu and the time of
		/// day, once, and the lesson the guide stands at.
		/// </summary>
		public void UpdateHome()
		{
			uHomeInfo = UtilG.Destory(uHomeInfo);
			uHomeInfo = new UHomeInfo();
			uHomeInfo.AddStatic();
			if (newBoard == null)
			{
				newBoard = new NewBoard();
				newBoard.AddBuilds();
				newBoard.AddEvtNpcs();
				newBoard.AddDoor();
				menu = new UMenu();
				menu.AddStatic();
				WeatherEffect.inst.Init();
				LessonMgr.inst.HomeLesson();
			}
		}

		/// <summary>
		/// An "action" reply goes to the open window that sent it: the goods list back to the stall,
		/// the stall (the money of a sold slot, or its slots anew), a friend's stall, storage, an NPC's
		/// exchange; a draw's result to the recruitment window (also the girl shop's, over the dormitory), a spin to the round pan (also over the dormitory); an outfit's change, upgrade or material to
		/// the wardrobe; a bought lot to the item shop, an upgrade to the make window, a friend's box or help
		/// to the friend's home, an accepted invitation to the friend window, a taken attachment to the mail.
		/// </summary>
		private void OnAction(int _tag)
		{
			if (uWinChooseCard != null)
			{
				uWinChooseCard.ChooseCard();
			}
			else if (uWinRoundPan != null)
			{
				uWinRoundPan.PlayRefresh();
			}
			else if (uWinDormitory != null)
			{
				if (_tag == 3)
				{
					uWinDormitory.mDormInteration.GiftRefresh();
				}
				else if (_tag == 1)
				{
					uWinDormitory.mDormClothes.UpdateNpcClothes();
				}
				else if (_tag == 6)
				{
					uWinDormitory.mDormClothes.UpdateAdvanceBtn();
				}
				else
				{
					uWinDormitory.mDormClothes.UpdateAdvancInfo();
				}
			}
			else if (uWinItemShop != null)
			{
				uWinItemShop.BuyRefresh();
			}
			else if (uWinMakeNew != null)
			{
				uWinMakeNew.MakeRefresh();
			}
			else if (uWinFriendHome != null)
			{
				uWinFriendHome.HomeRefresh();
			}
			else if (uWinMail != null)
			{
				uWinMail.GetMailRefresh();
			}
			else if (uWinFriend != null)
			{
				uWinFriend.InviteRefresh();
			}
			else if (_tag == 1)
			{
				uWinListGoods.isMid = true;
				uWinListGoods.FinishedCall();
			}
			else if (_tag == 2)
			{
				uWinStall.isMid = true;
				uWinStall.FinishedCall();
			}
			else if (uWinProductExchange != null)
			{
				OnNpcAction();
			}
			else if (uWinListGoods != null)
			{
				uWinStall.UpdateStall();
			}
			else if (uWinStall != null)
			{
				if (uWinStall.mStallItemList[uWinStall.mCurIndex].itemState == UWinStall.StallItemState.Finish)
				{
					uWinStall.GetMoneyStall();
				}
				else
				{
					uWinStall.UpdateAd();
				}
			}
			else if (uWinFriStall != null)
			{
				uWinFriStall.UpdateFriStall();
			}
			else if (uWinBagNew != null)
			{
				uWinBagNew.ExpendRefresh();
			}
		}

		/// <summary>
		/// An NPC's reply goes by its visit: a bid to UpdateBuy or UpdateSell, a pick to UpdateNeed; an
		/// order or a fund is done when the server names the deal's result (npcPricers), refused when
		/// not. The board's visitors follow the server's.
		/// </summary>
		private void OnNpcAction()
		{
			newBoard.AddEvtNpcs();
			switch (uWinProductExchange.mNpcType)
			{
				case NpcExchangeType.Buy:
					uWinProductExchange.UpdateBuy();
					break;
				case NpcExchangeType.Sell:
					uWinProductExchange.UpdateSell();
					break;
				case NpcExchangeType.Need:
					uWinProductExchange.UpdateNeed();
					break;
				case NpcExchangeType.Order:
					uWinProductExchange.UpdateOrder(Dt.inst.npcPricers != null);
					break;
				case NpcExchangeType.Fund:
					uWinProductExchange.UpdateFund(Dt.inst.npcPricers != null);
					break;
			}
		}

		/// <summary>
		/// A reply of RgNetwork, by its request: the server list enables the title's tap, the login
		/// goes to the title's version check, and home closes the title and the update window and
		/// shows the header; the other replies open their window or go back to the one that sent
		/// them. A refused login brings the tap prompt back; any other failure only shows
		/// its tip (and lets an NPC's exchange take presses, the wardrobe ask for an upgrade and the round pan spin again).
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
				if (uWinProductExchange != null)
				{
					uWinProductExchange.mCanPress = true;
				}
				if (uWinDormitory != null && uWinDormitory.mDormClothes != null)
				{
					uWinDormitory.mDormClothes.mIsAdvance = false;
				}
				if (uWinRoundPan != null)
				{
					uWinRoundPan.isRunning = false;
				}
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
			else if (_name == "bag")
			{
				if (_tag == 5)
				{
					UpdateWinListGoods();
				}
				else
				{
					UpdateWinBagNew(BagItemType.Item);
				}
			}
			else if (_name == "poster")
			{
				UpdateWinAd();
			}
			else if (_name == "utekiya")
			{
				UpdateWinStall();
			}
			else if (_name == "ftekiya")
			{
				UpdateWinFriStall();
			}
			else if (_name == "gacha" || _name == "dormbuild")
			{
				UpdateWinChooseCard();
			}
			else if (_name == "dorm")
			{
				UpdateWinDormitory();
			}
			else if (_name == "choose" || _name == "field")
			{
				UpdateWinBattle();
			}
			else if (_name == "maze")
			{
				uWinBattle.GetInArea(false);
			}
			else if (_name == "event")
			{
				uWinMaze.UpdateEvent();
			}
			else if (_name == "battle")
			{
				uWinBattle.ShowBattleTalk();
			}
			else if (_name == "battleend")
			{
				uWinBattle.BattleResult();
			}
			else if (_name == "dclothes")
			{
				uWinDormitory.mDormClothes = new DormClothes();
			}
			else if (_name == "call")
			{
				uWinChooseCard.CardInfoWin();
			}
			else if (_name == "npc")
			{
				UpdateWinProductExchange(Dt.inst.dNpcbuy != null ? NpcExchangeType.Buy : Dt.inst.dNpcsell != null ? NpcExchangeType.Sell
					: Dt.inst.dNpcneed != null ? NpcExchangeType.Need : Dt.inst.dNpcorder != null ? NpcExchangeType.Order : NpcExchangeType.Fund);
			}
			else if (_name == "bshop")
			{
				UpdateWinShop();
			}
			else if (_name == "ishop")
			{
				UpdateWinItemShop();
			}
			else if (_name == "make")
			{
				UpdateWinMakeNew();
			}
			else if (_name == "friendlist" || _name == "friendinvite")
			{
				UpdateWinFriend(_tag);
			}
			else if (_name == "mail")
			{
				UpdateWinMail();
			}
			else if (_name == "cmoney")
			{
				UpdateWinRoundPan();
			}
			else if (_name == "fhome")
			{
				UpdateWinFriendHome();
			}
			else if (_name == "collect")
			{
				newBoard.mDicHadBuild[_tag].CollectRefresh();
			}
			else if (_name == "build")
			{
				uHomeInfo.UpdateGold();
				newBoard.BuildRefresh();
			}
			else if (_name == "items" || _name == "action")
			{
				uHomeInfo.UpdateGold();
				uHomeInfo.UpdateGem();
				uHomeInfo.UpdateExp();
				if (_name == "items")
				{
					uWinBagNew.SellRefresh();
				}
				else
				{
					OnAction(_tag);
				}
			}
		}
	}
}
