using com.rg.VeldeTor;
using LitJson;
using UnityEngine;
using Xunit;

// The board chain's lessons (0: 1-11) and the making chain's (2: 16-17), each run from home with the guide seeded at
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
	}
}
