using com.rg.VeldeTor;
using LitJson;
using UnityEngine;
using Xunit;

// The board chain's lessons (0: 1-11) and the making chain's (5: 16-17), each run from home with the guide seeded at
// it, by taps on the highlights shown, to its end; then the server's state and the guide.
[Collection("Player")]
public class LessonBoardTests : GameRun
{
	void Home(string guide)
	{
		mServer.mState["mguide"] = guide;
		Start("1.0.1");
		SignIn();
		Player.Wait(1);
	}

	void AddBuild(int id, int build, int x, int y, int m)
	{
		mServer.mState["dBuild"].Add(JsonMapper.ToObject("{\"id\": " + id + ", \"i\": " + build + ", \"x\": " + x + ", \"y\": " + y + ", \"m\": " + m + "}"));
	}

	int Stack(int id)
	{
		foreach (JsonData t in mServer.mState["dBag"]["ts"])
		{
			if ((int)t["i"] == id) return (int)t["n"];
		}
		return 0;
	}

	[Fact]
	public void LessonGetMainCollectsFromTheMainBuilding()
	{
		AddBuild(3, 100001, 0, 100, 300);
		Home("1,0,0,0,0,0,0,0,0");
		Assert.IsType<MLesson_GetMain>(LessonMgr.inst.mCurLesson);
		Assert.Contains("sprite Base/lesson_light (50,160) 60x60", Screen());
		// The mask takes a tap beside the icon.
		Player.Tap(-300, -100);
		Player.Wait(0.5f);
		Assert.Equal(5000, (int)mServer.mState["dCub"]["s"]);
		Player.Tap(50, 160);
		Player.Wait(1);
		Assert.Equal(5300, (int)mServer.mState["dCub"]["s"]);
		// Then BuildSS, the next of the chain, starts at the menu.
		Assert.Equal("2,0,0,0,0,0,0,0,0", Dt.inst.mguide);
		Assert.IsType<MLesson_BuildSS>(LessonMgr.inst.mCurLesson);
	}

	[Fact]
	public void LessonBuildSSBuysTheItemShopAndConfirmsItOnTheTick()
	{
		Home("2,0,0,0,0,0,0,0,0");
		Assert.IsType<MLesson_BuildSS>(LessonMgr.inst.mCurLesson);
		Assert.Contains("label \"打开菜单，去商店买座建筑吧\"", Screen());
		Player.Tap(506, -260);
		Player.Wait(0.5f);
		Assert.Contains("sprite Base/lesson_light (395,-260) 100x100", Screen());
		Player.Tap(395, -260);
		Player.Wait(1);
		Assert.NotNull(UMain.mr.uWinShop);
		Assert.Contains("label \"道具屋\"", Screen());
		Assert.Contains("sprite Base/lesson_light (-420,-265) 206x73", Screen());
		Player.Tap(-420, -265);
		Player.Wait(1);
		Assert.Null(UMain.mr.uWinShop);
		Assert.Contains("sprite Build/build_300009 (-160,-160)", Screen());
		// The highlight sits on the tick beside the bought building.
		Assert.Contains("sprite Base/lesson_light (-50,-120) 80x80", Screen());
		Assert.Contains("sprite Base/btn_ok (-50,-120)", Screen());
		Player.Tap(-50, -120);
		Player.Wait(1);
		Assert.Equal(2000, (int)mServer.mState["dCub"]["s"]);
		Assert.Equal(300009, UMain.mr.newBoard.mDicHadBuild[3].mId);
		Assert.Contains("label \"新建筑:道具屋\"", Screen());
		Assert.Equal("3,0,0,0,0,0,0,0,0", Dt.inst.mguide);
		Assert.IsType<MLesson_GetSS>(LessonMgr.inst.mCurLesson);
		// The chain goes on: no portal stands, so GetSS takes a tap anywhere; BuyJZ closes the new-item popup with a
		// tap anywhere, then points at the item shop just built.
		Assert.Contains("sprite Base/lesson_light (0,0) 1000x1000", Screen());
		Assert.Contains("label \"点一下，收取传送门的金币\"", Screen());
		Player.Tap(0, 0);
		Player.Wait(1);
		Assert.IsType<MLesson_BuyJZ>(LessonMgr.inst.mCurLesson);
		Player.Tap(0, 0);
		Player.Wait(1);
		Assert.DoesNotContain("新建筑", Screen());
		Assert.Contains("sprite Base/lesson_light (-160,-160) 140x140", Screen());
		Player.Tap(-160, -120);
		Player.Wait(1);
		Assert.NotNull(UMain.mr.uWinItemShop);
	}

	[Fact]
	public void LessonGetSSCollectsFromThePortal()
	{
		AddBuild(3, 300001, 250, 0, 200);
		Home("3,0,0,0,0,0,0,0,0");
		Assert.IsType<MLesson_GetSS>(LessonMgr.inst.mCurLesson);
		Assert.Contains("label \"点一下，收取传送门的金币\"", Screen());
		Assert.Contains("sprite Base/lesson_light (300,60) 60x60", Screen());
		Player.Tap(300, 60);
		Player.Wait(1);
		Assert.Equal(5200, (int)mServer.mState["dCub"]["s"]);
		Assert.Equal("4,0,0,0,0,0,0,0,0", Dt.inst.mguide);
		Assert.IsType<MLesson_BuyJZ>(LessonMgr.inst.mCurLesson);
	}

	[Fact]
	public void LessonBuyJZOpensTheItemShopAndBuysTheFirstLot()
	{
		AddBuild(3, 300009, -20, 190, 0);
		Home("4,0,0,0,0,0,0,0,0");
		Assert.IsType<MLesson_BuyJZ>(LessonMgr.inst.mCurLesson);
		Assert.Contains("sprite Base/lesson_light (-20,190) 140x140", Screen());
		Assert.Contains("label \"点一下道具屋\"", Screen());
		Player.Tap(-20, 190);
		Player.Wait(1);
		Assert.NotNull(UMain.mr.uWinItemShop);
		Assert.Contains("sprite Base/lesson_light (260,135) 380x110", Screen());
		Player.Tap(260, 135);
		Player.Wait(0.5f);
		Assert.Contains("label \"价格:80\"", Screen());
		Assert.Contains("sprite Base/lesson_light (-340,-200) 140x50", Screen());
		Player.Tap(-340, -200);
		Player.Wait(1);
		Assert.Equal(3 + 10, Stack(1001));
		Assert.Equal(4920, (int)mServer.mState["dCub"]["s"]);
		Assert.Contains("label \"获得 面包 x10\"", Screen());
		// BuildJXL, the next, waits for the build shop.
		Assert.Equal("5,0,0,0,0,0,0,0,0", Dt.inst.mguide);
		Assert.Null(LessonMgr.inst.mCurLesson);
		Assert.DoesNotContain("lesson_", Screen());
	}

	[Fact]
	public void LessonBuildJXLWaitsForTheBuildShopThenBuysTheLibraryToPlace()
	{
		Home("5,0,0,0,0,0,0,0,0");
		Assert.Null(LessonMgr.inst.mCurLesson);
		Player.Tap(506, -260);
		Player.Wait(0.5f);
		Player.Tap(395, -260);
		Player.Wait(1);
		Assert.IsType<MLesson_BuildJXL>(LessonMgr.inst.mCurLesson);
		Assert.Contains("sprite Base/lesson_light (-140,-265) 206x73", Screen());
		Player.Tap(-140, -265);
		Player.Wait(0.5f);
		Assert.Null(UMain.mr.uWinShop);
		Assert.Contains("sprite Build/build_300002 (240,-160)", Screen());
		Assert.Equal("6,0,0,0,0,0,0,0,0", Dt.inst.mguide);
		Assert.Null(LessonMgr.inst.mCurLesson);
		// It can't be put back, only placed.
		Player.Tap(350, -200);
		Player.Wait(0.5f);
		Assert.NotNull(UMain.mr.newBoard.mCurMoveBuild);
		Player.Tap(350, -120);
		Player.Wait(1);
		Assert.Equal(3500, (int)mServer.mState["dCub"]["s"]);
		Assert.Equal(300002, UMain.mr.newBoard.mDicHadBuild[3].mId);
	}

	// The building at -20,190 -> its function -> the teaching window.
	static void OpenTeaching()
	{
		Player.Tap(-20, 190);
		Player.Wait(0.5f);
		Player.Tap(0, 120);
		Player.Wait(0.5f);
	}

	[Fact]
	public void LessonMakeBookRunsWhenTheLibrarysTeachingOpensThenGetBookClosesTheFunctions()
	{
		AddBuild(3, 300002, -20, 190, 0);
		Home("6,0,0,0,0,0,0,0,0");
		Assert.Null(LessonMgr.inst.mCurLesson);
		OpenTeaching();
		Assert.False(UMain.mr.uWinTeachUse.mCanOut);
		Assert.Contains("label \"学会制作魔法书吧\"", Screen());
		// MakeBook ended at once, its text left up; GetBook closes the functions with their teaching, then points
		// at the library's (empty) collect icon.
		Assert.Equal("7,0,0,0,0,0,0,0,0", Dt.inst.mguide);
		Assert.IsType<MLesson_GetBook>(LessonMgr.inst.mCurLesson);
		Assert.Contains("sprite Base/lesson_light (410,260) 100x100", Screen());
		Player.Tap(410, 260);
		Player.Wait(0.5f);
		Assert.Null(UMain.mr.uWinBuildFunction);
		Assert.Null(UMain.mr.uWinTeachUse);
		Assert.DoesNotContain("学会制作魔法书吧", Screen());
		Assert.Contains("sprite Base/lesson_light (30,250) 60x60", Screen());
		Player.Tap(30, 250);
		Player.Wait(1);
		Assert.Equal(5000, (int)mServer.mState["dCub"]["s"]);
		Assert.Equal("8,0,0,0,0,0,0,0,0", Dt.inst.mguide);
		Assert.IsType<MLesson_BuildLab>(LessonMgr.inst.mCurLesson);
		// BuildLab then runs on an open board: the lab bought, placed with its tick.
		Player.Tap(395, -260);
		Player.Wait(1);
		Player.Tap(138, -265);
		Player.Wait(0.5f);
		Player.Tap(430, 200);
		Player.Wait(1);
		Assert.Equal(2500, (int)mServer.mState["dCub"]["s"]);
	}

	[Fact]
	public void LessonGetBookCollectsFromTheLibrary()
	{
		AddBuild(3, 300002, -20, 190, 100);
		Home("7,0,0,0,0,0,0,0,0");
		Assert.IsType<MLesson_GetBook>(LessonMgr.inst.mCurLesson);
		Assert.Contains("sprite Base/lesson_light (30,250) 60x60", Screen());
		Player.Tap(30, 250);
		Player.Wait(1);
		Assert.Equal(5100, (int)mServer.mState["dCub"]["s"]);
		Assert.Equal("8,0,0,0,0,0,0,0,0", Dt.inst.mguide);
	}

	[Fact]
	public void LessonBuildLabOpensTheMenuAndTheShopAndBuysTheLab()
	{
		Home("8,0,0,0,0,0,0,0,0");
		Assert.IsType<MLesson_BuildLab>(LessonMgr.inst.mCurLesson);
		Assert.Contains("sprite Base/menu_shop (395,-270)", Screen());
		Assert.Contains("sprite Base/lesson_light (395,-260) 100x100", Screen());
		Player.Tap(395, -260);
		Player.Wait(1);
		Assert.Contains("label \"实验室\"", Screen());
		Assert.Contains("sprite Base/lesson_light (138,-265) 140x52", Screen());
		Player.Tap(138, -265);
		Player.Wait(0.5f);
		Assert.Contains("sprite Build/build_300014 (320,160)", Screen());
		Assert.Equal("9,0,0,0,0,0,0,0,0", Dt.inst.mguide);
		Assert.Null(LessonMgr.inst.mCurLesson);
		Player.Tap(430, 200);
		Player.Wait(1);
		Assert.Equal(2500, (int)mServer.mState["dCub"]["s"]);
	}

	[Fact]
	public void LessonMakeBreadRunsWhenTheBakerysTeachingOpensThenGetBreadCollects()
	{
		AddBuild(3, 300004, -20, 190, 0);
		Home("9,0,0,0,0,0,0,0,0");
		Assert.Null(LessonMgr.inst.mCurLesson);
		OpenTeaching();
		Assert.False(UMain.mr.uWinTeachUse.mCanOut);
		Assert.Contains("label \"学会烤面包吧\"", Screen());
		Assert.Equal("10,0,0,0,0,0,0,0,0", Dt.inst.mguide);
		Assert.IsType<MLesson_GetBread>(LessonMgr.inst.mCurLesson);
		Player.Tap(410, 260);
		Player.Wait(0.5f);
		Assert.Null(UMain.mr.uWinBuildFunction);
		Assert.Null(UMain.mr.uWinTeachUse);
		Assert.Contains("label \"面包烤好了，收取吧\"", Screen());
		Player.Tap(30, 250);
		Player.Wait(1);
		Assert.Equal("11,0,0,0,0,0,0,0,0", Dt.inst.mguide);
	}

	[Fact]
	public void LessonGetBreadCollectsFromTheBakery()
	{
		AddBuild(3, 300004, -20, 190, 150);
		Home("10,0,0,0,0,0,0,0,0");
		Assert.IsType<MLesson_GetBread>(LessonMgr.inst.mCurLesson);
		Assert.Contains("sprite Base/lesson_light (30,250) 60x60", Screen());
		Player.Tap(30, 250);
		Player.Wait(1);
		Assert.Equal(5150, (int)mServer.mState["dCub"]["s"]);
		Assert.Equal("11,0,0,0,0,0,0,0,0", Dt.inst.mguide);
		Assert.IsType<MLesson_BuildXC>(LessonMgr.inst.mCurLesson);
	}

	[Fact]
	public void LessonBuildXCBuysTheStoreFromTheThirdTab()
	{
		Home("11,0,0,0,0,0,0,0,0");
		Assert.IsType<MLesson_BuildXC>(LessonMgr.inst.mCurLesson);
		Assert.Contains("sprite Base/lesson_light (395,-260) 100x100", Screen());
		Player.Tap(395, -260);
		Player.Wait(1);
		Assert.Contains("label \"仓库\"", Screen());
		Assert.Contains("sprite Base/lesson_light (-420,-265) 206x73", Screen());
		Player.Tap(-420, -265);
		Player.Wait(0.5f);
		Assert.Contains("sprite Build/build_300015 (200,160)", Screen());
		Assert.Equal("12,0,0,0,0,0,0,0,0", Dt.inst.mguide);
		Assert.Null(LessonMgr.inst.mCurLesson);
		Player.Tap(310, 200);
		Player.Wait(1);
		Assert.Equal(1000, (int)mServer.mState["dCub"]["s"]);
	}

	[Fact]
	public void LessonLvUpBagMakesABagThenLvUpFlyTanAFlyingChess()
	{
		Home("0,0,0,0,0,16,0,0,0");
		Assert.IsType<MLesson_LvUpBag>(LessonMgr.inst.mCurLesson);
		Assert.Contains("label \"点背包，做一个新背包\"", Screen());
		Assert.Contains("sprite Base/lesson_light (520,290) 100x100", Screen());
		Player.Tap(520, 290);
		Player.Wait(1);
		Assert.NotNull(UMain.mr.uWinMakeNew);
		Assert.Contains("sprite Base/lesson_light (0,-225) 210x90", Screen());
		Player.Tap(0, -225);
		Player.Wait(1);
		Assert.Equal(1, Stack(2001));
		Assert.Equal(1, Stack(1001));
		Assert.Equal(4700, (int)mServer.mState["dCub"]["s"]);
		Assert.Equal("0,0,0,0,0,17,0,0,0", Dt.inst.mguide);
		Assert.IsType<MLesson_LvUpFlyTan>(LessonMgr.inst.mCurLesson);
		Assert.Contains("sprite Base/lesson_light (-210,-195) 120x200", Screen());
		Assert.Contains("再来升级飞行棋", Screen());
		Player.Tap(-210, -195);
		Player.Wait(1);
		Player.Tap(0, -225);
		Player.Wait(1);
		Assert.Equal(1, Stack(2016));
		Assert.Equal(10 - 3, Stack(6001));
		// One make window, the one the lesson asked for anew.
		Assert.Single(System.Text.RegularExpressions.Regex.Matches(Screen(), "label \"制作\""));
		Assert.Contains("label \"飞行棋 拥有:1\"", Screen());
		Assert.Equal(4200, (int)mServer.mState["dCub"]["s"]);
		Assert.Equal("0,0,0,0,0,18,0,0,0", Dt.inst.mguide);
		Assert.Null(LessonMgr.inst.mCurLesson);
	}

	[Fact]
	public void LessonLvUpFlyTanMakesAFlyingChess()
	{
		Home("0,0,0,0,0,17,0,0,0");
		Assert.IsType<MLesson_LvUpFlyTan>(LessonMgr.inst.mCurLesson);
		Assert.Contains("label \"再来升级飞行棋\"", Screen());
		Player.Tap(-210, -195);
		Player.Wait(0.5f);
		Player.Tap(-210, -195);
		Player.Wait(1);
		Assert.NotNull(UMain.mr.uWinMakeNew);
		Player.Tap(0, -225);
		Player.Wait(1);
		Assert.Equal(1, Stack(2016));
		Assert.Equal(4500, (int)mServer.mState["dCub"]["s"]);
		Assert.Equal("0,0,0,0,0,18,0,0,0", Dt.inst.mguide);
	}
}
