using com.rg.VeldeTor;
using LitJson;
using UnityEngine;
using Xunit;

// The board chain's lessons (0: 1-11) and the making chain's (5: 16-17), each run from home with the guide seeded at
// its first lesson, by taps on the highlights shown, to the chain's end; then the server's state and the guide.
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

	int Stack(int id)
	{
		foreach (JsonData t in mServer.mState["dBag"]["ts"])
		{
			if ((int)t["i"] == id) return (int)t["n"];
		}
		return 0;
	}

	int Silver() { return (int)mServer.mState["dCub"]["s"]; }

	// The library's functions, then its teaching.
	static void OpenTeaching()
	{
		Player.Tap(240, -160);
		Player.Wait(0.5f);
		Player.Tap(0, 120);
		Player.Wait(0.5f);
	}

	[Fact]
	public void BoardChainRunsFromGetMainToBuildXCPayingItsWay()
	{
		Home("1,0,0,0,0,0,0,0,0");
		// GetMain: the seed's main building holds what the chain's purchases need; the mask takes a tap beside it.
		Assert.Contains("sprite Base/lesson_light (-370,-90) 60x60", Screen());
		Player.Tap(0, -100);
		Player.Wait(0.5f);
		Assert.Equal(5000, Silver());
		Player.Tap(-370, -90);
		Player.Wait(1);
		Assert.Equal(12000, Silver());
		// BuildSS: the menu, the shop, the item shop placed with the tick beside it.
		Player.Tap(506, -260);
		Player.Wait(0.5f);
		Player.Tap(395, -260);
		Player.Wait(1);
		Assert.Contains("sprite Base/lesson_light (-420,-265) 206x73", Screen());
		Player.Tap(-420, -265);
		Player.Wait(1);
		Assert.Contains("sprite Base/lesson_light (-50,-120) 80x80", Screen());
		Assert.Contains("sprite Base/btn_ok (-50,-120)", Screen());
		Player.Tap(-50, -120);
		Player.Wait(1);
		Assert.Equal(9000, Silver());
		// GetSS (no portal) and BuyJZ's popup take a tap anywhere; BuyJZ buys the item shop's first lot.
		Player.Tap(0, 0);
		Player.Wait(1);
		Player.Tap(0, 0);
		Player.Wait(1);
		Assert.Contains("sprite Base/lesson_light (-160,-160) 140x140", Screen());
		Player.Tap(-160, -160);
		Player.Wait(1);
		Player.Tap(260, 135);
		Player.Wait(0.5f);
		Player.Tap(-340, -200);
		Player.Wait(1);
		Assert.Equal(8920, Silver());
		// BuildJXL waits for the build shop: the library's 购买 under its highlight; it can't be put back, only placed.
		Player.Tap(-470, -270);
		Player.Wait(0.5f);
		Assert.Null(UMain.mr.uWinItemShop);
		Player.Tap(506, -260);
		Player.Wait(0.5f);
		Player.Tap(395, -270);
		Player.Wait(1);
		Assert.Contains("sprite Base/lesson_light (-140,-265) 206x73", Screen());
		Assert.Contains("sprite Base/btn_05 (-140,-265) 206x73", Screen());
		Player.Tap(-140, -265);
		Player.Wait(0.5f);
		Player.Tap(350, -200);
		Player.Wait(0.5f);
		Assert.NotNull(UMain.mr.newBoard.mCurMoveBuild);
		Player.Tap(350, -120);
		Player.Wait(1);
		Assert.Equal(7420, Silver());
		// MakeBook on the library's teaching; GetBook closes the functions and points at the library's icon.
		Player.Tap(0, 0);
		Player.Wait(0.5f);
		OpenTeaching();
		Assert.Contains("label \"学会制作魔法书吧\"", Screen());
		Player.Tap(410, 260);
		Player.Wait(0.5f);
		Assert.Contains("sprite Base/lesson_light (290,-100) 60x60", Screen());
		Player.Tap(290, -100);
		Player.Wait(1);
		// BuildLab opens the menu: the shop, the lab's 购买 under its highlight, placed.
		Player.Tap(395, -260);
		Player.Wait(1);
		Assert.Contains("sprite Base/lesson_light (138,-265) 140x52", Screen());
		Assert.Contains("sprite Base/btn_05 (140,-265) 206x73", Screen());
		Player.Tap(138, -265);
		Player.Wait(0.5f);
		Player.Tap(430, 200);
		Player.Wait(1);
		Assert.Equal(4920, Silver());
		// MakeBread on a teaching (the lab has none: the library's); GetBread, with no bakery, takes a tap anywhere.
		Player.Tap(0, 0);
		Player.Wait(0.5f);
		OpenTeaching();
		Assert.Contains("label \"学会烤面包吧\"", Screen());
		Player.Tap(410, 260);
		Player.Wait(0.5f);
		Player.Tap(0, 0);
		Player.Wait(1);
		// BuildXC: the third tab's warehouse, placed; silver is left.
		Assert.IsType<MLesson_BuildXC>(LessonMgr.inst.mCurLesson);
		Player.Tap(395, -260);
		Player.Wait(1);
		Player.Tap(-420, -265);
		Player.Wait(0.5f);
		Player.Tap(310, 200);
		Player.Wait(1);
		Assert.Equal(920, Silver());
		Assert.Contains("label \"新建筑:仓库\"", Screen());
		Assert.Equal(3 + 4, mServer.mState["dBuild"].Count);
		Assert.Equal("12,0,0,0,0,0,0,0,0", Dt.inst.mguide);
		Assert.Null(LessonMgr.inst.mCurLesson);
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
		Assert.Contains("sprite Base/bg_white (-210,-195) 120x200", Screen());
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
