using com.rg.VeldeTor;
using LitJson;
using UnityEngine;
using Xunit;

// The home board's buildings and collecting, the build shop (buy, place, confirm), the item shop, making, friends,
// mail and a building's functions, tapped as a person would from home, with the server stand-in's state checked
// after each change.
[Collection("Player")]
public class BoardTests : GameRun
{
	/// <summary>
	/// Any seeding of mServer.mState comes before this call in the tests, so the sign-in here works
	/// from the seeded state.
	/// </summary>
	void Home()
	{
		Start("1.0.1");
		SignIn();
		Player.Wait(1);
	}

	/// <summary>
	/// Matches a record's "id", its place on the board, not "i", its building type: the library
	/// bought in the shop test is Place(3) with "i" 300002. Gives null when nothing matches, so a
	/// chained index such as Place(1)["m"] then throws NullReferenceException.
	/// </summary>
	JsonData Place(int id)
	{
		foreach (JsonData b in mServer.mState["dBuild"])
		{
			if ((int)b["id"] == id) return b;
		}
		return null;
	}

	[Fact]
	public void J19_BuildingsStandAndCollectFlyingToTheHeader()
	{
		Home();
		Assert.Contains("sprite Build/build_300011 (-420,190)", Screen());
		Assert.Contains("sprite Build/build_300012 (-220,190)", Screen());
		Assert.Contains("label \"市场\"", Screen());
		// The market has produced, the stall not.
		Assert.Contains("sprite Item/silver (-370,250)", Screen());
		Assert.DoesNotContain("sprite Item/silver (-170,250)", Screen());
		// The stall has produced nothing: a tap does nothing.
		Player.Tap(-220, 190);
		Player.Wait(1);
		// The stall's tap leaves silver at the seeded 5000.
		Assert.Equal(5000, (int)mServer.mState["dCub"]["s"]);
		Player.Tap(-370, 250);
		Player.Wait(0.5f);
		// 5000 plus the market's 120 gives 5120 on the server at once, and the market's "m" drops
		// to 0, while the header still reads 5000.
		Assert.Equal(5120, (int)mServer.mState["dCub"]["s"]);
		Assert.Equal(0, (int)Place(1)["m"]);
		Assert.DoesNotContain("sprite Item/silver (-370,250)", Screen());
		Assert.Contains("label \"5000\"", Screen());
		// The pickup waits, then flies to the header, which then shows the new figure.
		Player.Wait(6);
		Assert.Contains("label \"5120\"", Screen());
		Assert.False(UMain.mr.newBoard.mDicHadBuild[1].mCanCollect);
	}

	[Fact]
	public void J19_BuildShopBuysPlacesAndConfirms()
	{
		Home();
		// (506,-260) opens the menu and (395,-260) its build shop; the other shop tests use the
		// same pair.
		Player.Tap(506, -260);
		Player.Wait(0.5f);
		Player.Tap(395, -260);
		Player.Wait(1);
		Assert.Contains("label \"传送门\"", Screen());
		Assert.Contains("label \"800\"", Screen());
		Player.Tap(0, 170);
		Player.Wait(1);
		Assert.Contains("label \"道具屋\"", Screen());
		Assert.DoesNotContain("传送门", Screen());
		Player.Tap(-200, 170);
		Player.Wait(1);
		Player.Tap(-140, -265);
		Player.Wait(1);
		Assert.Null(UMain.mr.uWinShop);
		Assert.Contains("sprite Build/build_300002 (0,-200)", Screen());
		// Nothing is paid before it is placed; a drag moves it with its tools.
		Assert.Equal(5000, (int)mServer.mState["dCub"]["s"]);
		Player.Drag(0, -200, 100, -150);
		Assert.Contains("sprite Build/build_300002 (100,-150)", Screen());
		// The confirm button sits at the building's position plus (110,40): (100,-150) gives
		// (210,-110), as (0,-200) gives (110,-160) in the next test.
		Player.Tap(210, -110);
		Player.Wait(1);
		// 5000 - 1500 = 3500, charged only on this confirm.
		Assert.Equal(3500, (int)mServer.mState["dCub"]["s"]);
		Assert.Equal(300002, (int)Place(3)["i"]);
		Assert.Equal(100, (int)Place(3)["x"]);
		Assert.Equal(-150, (int)Place(3)["y"]);
		Assert.Contains("label \"新建筑:图书馆\"", Screen());
		Assert.Contains("label \"3500\"", Screen());
		// (0,200) dismisses the new-building notice; the board then holds the library as placement
		// 3, with nothing left being moved.
		Player.Tap(0, 200);
		Player.Wait(0.5f);
		Assert.DoesNotContain("新建筑", Screen());
		Assert.Equal(300002, UMain.mr.newBoard.mDicHadBuild[3].mId);
		Assert.Null(UMain.mr.newBoard.mCurMoveBuild);
	}

	[Fact]
	public void ASecondBuildingBoughtTakesTheUnplacedOnesPlaceAndTheMenuIsHeldOnlyTillItIsPlaced()
	{
		mServer.mState["mguide"] = "8,0,0,0,0,0,0,0,0";
		Home();
		// BuildLab buys the lab; while it is unplaced a tap beside the open menu leaves it open.
		Player.Tap(395, -260);
		Player.Wait(1);
		Player.Tap(138, -265);
		Player.Wait(0.5f);
		Assert.Contains("sprite Build/build_300014 (320,160)", Screen());
		Player.Tap(506, -260);
		Player.Wait(0.5f);
		Player.Tap(0, 100);
		Player.Wait(0.5f);
		Assert.Contains("sprite Base/menu_shop (395,-270)", Screen());
		// The lab bought again from its 购买 stands alone: one building to place, paid once.
		Player.Tap(395, -270);
		Player.Wait(1);
		Player.Tap(0, 170);
		Player.Wait(1);
		Player.Tap(140, -265);
		Player.Wait(1);
		Assert.DoesNotContain("build_300014 (320,160)", Screen());
		Assert.Contains("sprite Build/build_300014 (0,-200)", Screen());
		// One btn_ok means one building is being placed, not the lesson's lab and the new one
		// together.
		Assert.Single(System.Text.RegularExpressions.Regex.Matches(Screen(), "btn_ok"));
		Player.Tap(110, -160);
		Player.Wait(1);
		// 5000 - 2500 = 2500: the lab is charged once, on this confirm.
		Assert.Equal(2500, (int)mServer.mState["dCub"]["s"]);
		Player.Tap(0, 200);
		Player.Wait(0.5f);
		// Placed: a tap beside the menu closes it; the library bought next is placed and paid once.
		Player.Tap(506, -260);
		Player.Wait(0.5f);
		Player.Tap(0, 100);
		Player.Wait(0.5f);
		Assert.DoesNotContain("menu_shop", Screen());
		Player.Tap(506, -260);
		Player.Wait(0.5f);
		Player.Tap(395, -270);
		Player.Wait(1);
		Player.Tap(-140, -265);
		Player.Wait(1);
		Player.Tap(110, -160);
		Player.Wait(1);
		// 2500 - 1500 for the library leaves 1000.
		Assert.Equal(1000, (int)mServer.mState["dCub"]["s"]);
		Assert.Equal(3 + 2, mServer.mState["dBuild"].Count);
		Assert.Null(UMain.mr.newBoard.mCurMoveBuild);
	}

	[Fact]
	public void BuildShopRefusesWhatTheGoldCantPay()
	{
		// 1000 is below the library's 1500, so the buy is refused: no gold taken, the shop stays
		// open and no building is being moved.
		mServer.mState["dCub"]["s"] = 1000;
		Home();
		Player.Tap(506, -260);
		Player.Wait(0.5f);
		Player.Tap(395, -260);
		Player.Wait(1);
		Player.Tap(-140, -265);
		Player.Wait(0.2f);
		Assert.Contains("label \"金币不足\"", Screen());
		Assert.NotNull(UMain.mr.uWinShop);
		Assert.Null(UMain.mr.newBoard.mCurMoveBuild);
		Assert.Equal(1000, (int)mServer.mState["dCub"]["s"]);
	}

	/// <summary>
	/// Returns the "n" of the first bag stack whose "i" is the item id, or 0 when the bag has none,
	/// so a count can be checked before the item exists.
	/// </summary>
	int Stack(int id)
	{
		foreach (JsonData t in mServer.mState["dBag"]["ts"])
		{
			if ((int)t["i"] == id) return (int)t["n"];
		}
		return 0;
	}

	[Fact]
	public void J19_ItemShopSellsALot()
	{
		// An item shop (type 300009) is added as placement 3 with "m" 0 before sign-in.
		mServer.mState["dBuild"].Add(JsonMapper.ToObject("{\"id\": 3, \"i\": 300009, \"x\": -20, \"y\": 190, \"m\": 0}"));
		Home();
		Player.Tap(-20, 190);
		Player.Wait(1);
		Assert.Contains("label \"面包 x10\"", Screen());
		Assert.Contains("label \"木材 x5\"", Screen());
		Player.Tap(260, 135);
		Player.Wait(0.5f);
		Assert.Contains("label \"价格:80\"", Screen());
		Player.Tap(-340, -200);
		Player.Wait(1);
		// The seeded 3 bread plus the lot of 10; 5000 - 80 = 4920.
		Assert.Equal(3 + 10, Stack(1001));
		Assert.Equal(4920, (int)mServer.mState["dCub"]["s"]);
		Assert.Contains("label \"4920\"", Screen());
		Assert.Contains("label \"获得 面包 x10\"", Screen());
		Assert.DoesNotContain("价格:80", Screen());
		Player.Tap(-470, -270);
		Player.Wait(0.5f);
		Assert.Null(UMain.mr.uWinItemShop);
	}

	[Fact]
	public void J19_MakeWindowUpgradesABag()
	{
		JsonData bread = null;
		foreach (JsonData t in mServer.mState["dBag"]["ts"])
		{
			if ((int)t["i"] == 1001) bread = t;
		}
		// Bread is emptied before sign-in so the first make is refused; the refill below writes
		// the server state directly, and only the next request sees it.
		bread["n"] = 0;
		Home();
		Player.Tap(520, 290);
		Player.Wait(1);
		Assert.Contains("label \"背包 拥有:0\"", Screen());
		Assert.Contains("label \"金币x300 面包x2\"", Screen());
		Assert.Contains("label \"飞行棋 拥有:0\"", Screen());
		// No bread: the server's refusal.
		Player.Tap(0, -225);
		Player.Wait(0.2f);
		Assert.Contains("label \"材料不足\"", Screen());
		Assert.Equal(0, Stack(2001));
		bread["n"] = 3;
		Player.Wait(2);
		Player.Tap(0, -225);
		Player.Wait(1);
		Assert.Equal(1, Stack(2001));
		Assert.Equal(1, Stack(1001));
		// The bag costs 300 gold and 2 bread: 5000 becomes 4700, 3 becomes 1.
		Assert.Equal(4700, (int)mServer.mState["dCub"]["s"]);
		Assert.Contains("label \"背包 拥有:1\"", Screen());
		Assert.Contains("label \"4700\"", Screen());
		// The flying chess's card, where its lesson points: chosen, then made.
		Player.Tap(-210, -195);
		Player.Wait(0.5f);
		Assert.Contains("sprite Base/make_select (-210,-195) 140x220", Screen());
		Player.Tap(0, -225);
		Player.Wait(1);
		Assert.Equal(1, Stack(2016));
		// The flying chess costs 500 more: 4700 becomes 4200.
		Assert.Equal(4200, (int)mServer.mState["dCub"]["s"]);
	}

	[Fact]
	public void J19_FriendsInviteVisitHelpAndBox()
	{
		Home();
		Player.Tap(506, -260);
		Player.Wait(0.5f);
		Player.Tap(195, -270);
		Player.Wait(1);
		Assert.Contains("label \"小红  Lv.5\"", Screen());
		Assert.Contains("label \"小蓝  Lv.3\"", Screen());
		// The invitations: accept the first.
		Player.Tap(390, 95);
		Player.Wait(1);
		Assert.Contains("label \"小绿  Lv.2\"", Screen());
		Player.Tap(-185, -258);
		Player.Wait(1);
		// Accepting moves the one invite into the friend list: 0 invites and 3 friends afterwards.
		Assert.Equal(0, mServer.mState["invites"].Count);
		Assert.Equal(3, mServer.mState["friends"].Count);
		Assert.Contains("label \"已添加好友 小绿\"", Screen());
		Assert.DoesNotContain("label \"小绿  Lv.2\"", Screen());
		// The visit list: the friends whose home holds a box.
		Player.Tap(190, 95);
		Player.Wait(1);
		Assert.Contains("label \"小绿  Lv.2\"", Screen());
		Assert.DoesNotContain("小蓝", Screen());
		Player.Tap(-185, -258);
		Player.Wait(1);
		Assert.Null(UMain.mr.uWinFriend);
		Assert.Contains("label \"小红的家园\"", Screen());
		Assert.True(UMain.mr.uHomeInfo.IsAskFriend);
		Assert.Equal(2, UMain.mr.uWinFriendHome.mCurEventBuild.mBid);
		// Help at the event: 10 exp.
		Player.Tap(250, 150);
		Player.Wait(1);
		Assert.Equal(10, (int)mServer.mState["dCub"]["e"]);
		Assert.Equal(0, (int)mServer.mState["fhomes"]["10002"]["e"]);
		Assert.DoesNotContain("event_help", Screen());
		// The box: opened, then taken.
		Player.Tap(0, 0);
		Player.Wait(0.5f);
		Assert.Contains("label \"小红的宝箱\"", Screen());
		Player.Tap(-15, -220);
		Player.Wait(1);
		// The box adds 200: 5000 becomes 5200.
		Assert.Equal(5200, (int)mServer.mState["dCub"]["s"]);
		Assert.Null(UMain.mr.uWinFriendBox);
		Assert.DoesNotContain("friend_box", Screen());
		Assert.Contains("label \"5200\"", Screen());
		// (530,280) leaves the visit and ends the friend-home mode.
		Player.Tap(530, 280);
		Player.Wait(0.5f);
		Assert.False(UMain.mr.uHomeInfo.IsAskFriend);
		Assert.Null(UMain.mr.uWinFriendHome);
	}

	[Fact]
	public void MailAttachmentIsTakenOnce()
	{
		Home();
		Player.Tap(506, -260);
		Player.Wait(0.5f);
		Player.Tap(-5, -270);
		Player.Wait(1);
		Assert.Contains("label \"欢迎来到魔法学院\"", Screen());
		Assert.Contains("label \"学院长\"", Screen());
		Assert.Contains("label \"金币x500 水晶x10 面包x5\"", Screen());
		Player.Tap(190, -140);
		Player.Wait(1);
		// 500 gold on 5000, 10 crystals ("g") on 300, and 5 bread on the seeded 3.
		Assert.Equal(5500, (int)mServer.mState["dCub"]["s"]);
		Assert.Equal(310, (int)mServer.mState["dCub"]["g"]);
		Assert.Equal(3 + 5, Stack(1001));
		Assert.Contains("label \"已领取\"", Screen());
		Assert.Contains("label \"5500\"", Screen());
		Assert.Contains("label \"310\"", Screen());
		// A second take is refused and the gold stays 5500.
		Player.Tap(190, -140);
		Player.Wait(0.2f);
		Assert.Contains("label \"附件已领取\"", Screen());
		Assert.Equal(5500, (int)mServer.mState["dCub"]["s"]);
		// The second mail: 20 exp.
		Player.Tap(-300, 70);
		Player.Wait(0.5f);
		Assert.Contains("label \"经验x20\"", Screen());
		Player.Tap(190, -140);
		Player.Wait(1);
		Assert.Equal(20, (int)mServer.mState["dCub"]["e"]);
		Assert.Contains("label \"20\"", Screen());
		Player.Tap(535, 260);
		Player.Wait(0.5f);
		Assert.Null(UMain.mr.uWinMail);
	}

	[Fact]
	public void BuildingFunctionsAndTheirTeaching()
	{
		// Placement 3 is a 300002 building, the library of the build shop test.
		mServer.mState["dBuild"].Add(JsonMapper.ToObject("{\"id\": 3, \"i\": 300002, \"x\": -20, \"y\": 190, \"m\": 0}"));
		Home();
		Player.Tap(-20, 190);
		Player.Wait(0.5f);
		Assert.Contains("label \"制作魔法书\"", Screen());
		Player.Tap(0, 120);
		Player.Wait(0.5f);
		Assert.Contains("label \"把书页放进书架，魔法书就会慢慢写成\" (0,0)", Screen());
		Player.Tap(410, 260);
		Player.Wait(0.5f);
		// Before CantOut, the teaching window closes on a plain tap.
		Assert.Null(UMain.mr.uWinTeachUse);
		Player.Tap(0, 120);
		Player.Wait(0.5f);
		// CantOut is called on the window directly, not reached by a tap; after it the same close
		// tap is refused and both windows stay open.
		UMain.mr.uWinTeachUse.CantOut();
		Player.Tap(410, 260);
		Player.Wait(0.2f);
		Assert.Contains("label \"先学会使用吧\"", Screen());
		Assert.NotNull(UMain.mr.uWinTeachUse);
		Assert.NotNull(UMain.mr.uWinBuildFunction);
	}
}
