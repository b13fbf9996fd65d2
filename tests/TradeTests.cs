using com.rg.VeldeTor;
using LitJson;
using UnityEngine;
using Xunit;

// The home menu's storage, the market board, the own stall, listing goods and a friend's stall, tapped as a person
// would from home, with the server stand-in's state checked after each change.
[Collection("Player")]
public class TradeTests : GameRun
{
	void Home()
	{
		Start("1.0.1");
		SignIn();
		Player.Wait(1);
	}

	// Menu -> storage.
	static void OpenStorage()
	{
		Player.Tap(506, -260);
		Player.Wait(0.5f);
		Player.Tap(-105, -270);
		Player.Wait(1);
	}

	// Storage -> enlarge (short of material, so the gem variant with the market button) -> market board.
	static void OpenBoard()
	{
		OpenStorage();
		Player.Tap(170, -240);
		Player.Wait(0.5f);
		Player.Tap(-142, -50);
		Player.Wait(1);
	}

	// An empty board -> its list-goods button -> the own stall.
	void OpenOwnStall()
	{
		mServer.mState["dPoster"]["ts"].Clear();
		OpenBoard();
		Player.Tap(0, -198);
		Player.Wait(1);
	}

	static JsonData Stack(JsonData bag, int id)
	{
		foreach (JsonData t in bag["ts"])
		{
			if ((int)t["i"] == id) return t;
		}
		return null;
	}

	[Fact]
	public void J10_StorageListsSellsAStackAndEnlarges()
	{
		Home();
		OpenStorage();
		// The menu's book lies under the window.
		Player.Tap(506, -260);
		Assert.DoesNotContain("menu_bag", Screen());
		Assert.Contains("sprite Item/scroll_low", Screen());
		Assert.Contains("sprite Item/scroll_high", Screen());
		Assert.DoesNotContain("Item/wood", Screen());
		Player.Tap(-440, 10);
		Player.Wait(0.5f);
		Assert.Contains("sprite Item/wood", Screen());
		Assert.Contains("label \"10\"", Screen());
		Player.Tap(-440, 160);
		Player.Wait(0.5f);
		Player.Tap(-272, 155);
		Player.Wait(0.5f);
		// No stack chosen yet: selling sends nothing.
		Player.Tap(25, -155);
		Player.Wait(0.5f);
		Assert.Equal(2, (int)Stack(mServer.mState["dBag"], 5001)["n"]);
		Player.Tap(-78, -70);
		Player.Tap(-78, -70);
		Player.Tap(-78, -70);
		Assert.Contains("label \"总售价:50\"", Screen());
		Player.Tap(25, -155);
		Player.Wait(1);
		Assert.Contains("label \"5050\"", Screen());
		Assert.DoesNotContain("scroll_low", Screen());
		Assert.Null(Stack(mServer.mState["dBag"], 5001));
		Assert.Equal(5050, (int)mServer.mState["dCub"]["s"]);

		Player.Tap(170, -240);
		Player.Wait(0.5f);
		Assert.Contains("label \"0/2\"", Screen());
		Player.Tap(198, -50);
		Player.Wait(1);
		Assert.Contains("label \"290\"", Screen());
		Assert.Contains("粮仓储量：150", Screen());
		Assert.Equal(150, (int)mServer.mState["dBag"]["n2"]);
	}

	[Fact]
	public void EnlargingWithTooFewGemsOnlyTips()
	{
		mServer.mState["dCub"]["g"] = 5;
		Home();
		OpenStorage();
		Player.Tap(170, -240);
		Player.Wait(0.5f);
		Player.Tap(198, -50);
		Assert.Contains("label \"钻石不足\"", Screen());
		Player.Wait(1);
		Assert.Equal(100, (int)mServer.mState["dBag"]["n2"]);
		Assert.Equal(5, (int)mServer.mState["dCub"]["g"]);
	}

	[Fact]
	public void J6_J9_BoardListsBothSellersAndAFriendsStallSells()
	{
		Home();
		OpenBoard();
		Assert.Contains("label \"小红\"", Screen());
		Assert.Contains("label \"小蓝\"", Screen());
		Assert.Contains("label \"600\"", Screen());
		Player.Tap(-150, -148);
		Player.Wait(1);
		Assert.Null(UMain.mr.uWinAd);
		Assert.Contains("label \"小红的交易所\"", Screen());
		Assert.Contains("label \"等级不够\"", Screen());
		Player.Tap(-324, 65);
		Player.Wait(2);
		Assert.Contains("label \"已售罄\"", Screen());
		Assert.Contains("label \"4400\"", Screen());
		Assert.Equal(3, (int)Stack(mServer.mState["dBag"], 5001)["n"]);
		Assert.Equal(2, (int)mServer.mState["fstalls"]["10002"]["ts"][0]["f"]);
	}

	[Fact]
	public void ARebuiltBoardsFirstPosterVisitsTheNewFirstSeller()
	{
		Home();
		OpenBoard();
		// 小红's poster gone, the board is built again from the posters left.
		Dt.inst.dPoster.ts.RemoveAt(0);
		UMain.mr.uWinAd.AddStatic();
		Player.Wait(0.5f);
		Assert.DoesNotContain("label \"小红\"", Screen());
		Player.Tap(-150, -148);
		Player.Wait(1);
		Assert.Contains("label \"小蓝的交易所\"", Screen());
		Assert.Equal(10003L, Dt.inst.dFriStall.fid);
	}

	[Fact]
	public void BuyingWithoutTheGoldGivesTheServersTip()
	{
		mServer.mState["dCub"]["s"] = 100;
		Home();
		OpenBoard();
		Player.Tap(-150, -148);
		Player.Wait(1);
		Player.Tap(-324, 65);
		Player.Wait(0.5f);
		Assert.Contains("label \"金币不足\"", Screen());
		Assert.DoesNotContain("已售罄", Screen());
		Assert.Equal(2, (int)Stack(mServer.mState["dBag"], 5001)["n"]);
	}

	[Fact]
	public void J7_OwnStallSkipsTheCooldownWithdrawsCollectsAndUnlocks()
	{
		Home();
		OpenOwnStall();
		Assert.Contains("label \"我的交易所\"", Screen());
		Assert.Contains("label \"空闲\" (-324,65)", Screen());
		Assert.Contains("label \"6000\"", Screen());
		Assert.Contains("label \"再添加2名好\\n友可以解锁\"", Screen());
		Player.Tap(-162, 65);
		Player.Wait(1);
		Assert.Contains("label \"修改在售商品\"", Screen());
		Player.Tap(200, -48);
		Player.Wait(1);
		Assert.Contains("label \"299\"", Screen());
		Assert.Contains("label \"发布三小时广告\"", Screen());
		Assert.Equal(0, (int)mServer.mState["dStall"]["pt"]);
		Player.Tap(120, -152);
		Player.Wait(1);
		Assert.Contains("label \"298\"", Screen());
		Assert.DoesNotContain("6000", Screen());
		Assert.Equal(2, (int)Stack(mServer.mState["dBag"], 5002)["n"]);
		// The grid that fits its clip stays where it was at the first tap.
		Player.Tap(-324, -140);
		Player.Wait(2);
		Assert.Contains("label \"5030\"", Screen());
		Assert.DoesNotContain("label \"30\"", Screen());
		Player.Tap(-162, -185);
		Player.Wait(1);
		Assert.Contains("label \"293\"", Screen());
		Assert.Equal(4, mServer.mState["dStall"]["ts"].Count);
	}

	[Fact]
	public void SkippingTheCooldownWithoutGemsOnlyTips()
	{
		mServer.mState["dCub"]["g"] = 0;
		Home();
		OpenOwnStall();
		Player.Tap(-162, 65);
		Player.Wait(1);
		Player.Tap(200, -48);
		Assert.Contains("label \"水晶不足\"", Screen());
		Player.Wait(1);
		Assert.Equal(3600, (int)mServer.mState["dStall"]["pt"]);
	}

	[Fact]
	public void J8_ListGoodsPutsAnItemInAFreeSlot()
	{
		Home();
		OpenOwnStall();
		Player.Tap(-324, 65);
		Player.Wait(1);
		Assert.NotNull(UMain.mr.uWinListGoods);
		Assert.Contains("label \"700\"", Screen());
		// The quantity handle to its right end (2 of 2), then the price handle a little left.
		Player.Drag(266, 143, 436, 143);
		Player.Wait(0.5f);
		Assert.Contains("label \"x2\"", Screen());
		Player.Drag(316, 9, 286, 9);
		Player.Wait(0.5f);
		Player.Tap(283, -225);
		Player.Wait(1);
		Assert.Null(UMain.mr.uWinListGoods);
		Assert.Contains("label \"x2\" (-276,125)", Screen());
		Assert.Contains("label \"961\" (-342,0)", Screen());
		Assert.Null(Stack(mServer.mState["dBag"], 5001));
		Assert.Equal("5001,2,961", (string)mServer.mState["dStall"]["ts"][0]["item"]);
	}

	[Fact]
	public void ListGoodsOnAnEmptyTabShowsNoSlidersAndPutsUpNothing()
	{
		JsonData bag = mServer.mState["dBag"]["ts"];
		for (int i = bag.Count - 1; i >= 0; i--)
		{
			if ((int)bag[i]["t"] == 1) bag.Remove(bag[i]);
		}
		Home();
		OpenOwnStall();
		Player.Tap(-324, 65);
		Player.Wait(1);
		Assert.Contains("label \"调整价格\"", Screen());
		// 素材: the bag holds no materials.
		Player.Tap(-410, 43);
		Player.Wait(0.5f);
		Assert.DoesNotContain("调整价格", Screen());
		Assert.DoesNotContain("label \"700\"", Screen());
		Assert.DoesNotContain("stall_21", Screen());
		// Where the quantity handle was, then 上架.
		Player.Drag(266, 143, 436, 143);
		Player.Wait(0.5f);
		Player.Tap(283, -225);
		Player.Wait(1);
		Assert.NotNull(UMain.mr.uWinListGoods);
		Assert.Equal(0, (int)mServer.mState["dStall"]["ts"][0]["f"]);
	}

	[Fact]
	public void RebuiltSlotsStopTheOldAdvertCountdown()
	{
		mServer.mState["dStall"]["ts"][1]["g"] = 10800;
		Home();
		OpenOwnStall();
		Assert.Contains("sprite Base3/order_17", Screen());
		ITask advert = UMain.mr.uWinStall.mStallItemList[1].itemTimeTask;
		// Collecting the sold slot's silver builds the slots again.
		Player.Tap(-324, -140);
		Player.Wait(2);
		Assert.Contains("label \"空闲\" (-324,-140)", Screen());
		Assert.Contains("sprite Base3/order_17", Screen());
		Assert.True(advert.IsFinished);
		Assert.False(UMain.mr.uWinStall.mStallItemList[1].itemTimeTask.IsFinished);
	}

	[Fact]
	public void LessonBuyWaitsForTheFriendsStallThenBuys()
	{
		mServer.mState["mguide"] = "0,0,0,0,0,0,0,36,0";
		Home();
		OpenBoard();
		Assert.IsType<MLesson_Buy>(LessonMgr.inst.mCurLesson);
		Assert.Contains("label \"看看别人在卖什么吧\"", Screen());
		Assert.DoesNotContain("lesson_light", Screen());
		// A free step masks nothing, but the board can't be left while it runs.
		Player.Tap(275, 268);
		Assert.Contains("label \"先查看下广告吧\"", Screen());
		Player.Wait(1);
		Player.Tap(-150, -148);
		Player.Wait(1);
		Assert.Contains("sprite Base/lesson_light (-325,70) 140x140", Screen());
		// The mask takes a tap beside the highlight.
		Player.Tap(300, 0);
		Player.Wait(0.5f);
		Assert.NotNull(LessonMgr.inst.mCurLesson);
		// A stale index on the window: the lesson still buys slot 0.
		UMain.mr.uWinFriStall.mCurIndex = 1;
		Player.Tap(-325, 70);
		Player.Wait(2);
		Assert.Null(LessonMgr.inst.mCurLesson);
		Assert.DoesNotContain("lesson_", Screen());
		Assert.Contains("label \"已售罄\"", Screen());
		Assert.Equal("0,0,0,0,0,0,0,37,0", Dt.inst.mguide);
	}
}
