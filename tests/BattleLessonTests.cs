using com.rg.VeldeTor;
using LitJson;
using UnityEngine;
using Xunit;

// The battle chain's lessons (guide chain 1: 12 Battle1, 13 Battle2, 14 Battle3, 15 GetEmpty), each seeded in the
// server's guide and run from home by tapping the highlights as a person would; the guide's tutorial mazes are free.
[Collection("Player")]
public class BattleLessonTests : GameRun
{
	static int Count(JsonData state, int id)
	{
		foreach (JsonData t in state["dBag"]["ts"])
		{
			if ((int)t["i"] == id) return (int)t["n"];
		}
		return 0;
	}

	void Home(string guide)
	{
		mServer.mState["mguide"] = guide;
		Start("1.0.1");
		SignIn();
		Player.Wait(1);
	}

	// Taps the highlight, which must be on screen at x,y, then lets s seconds pass.
	void TapLight(int x, int y, float s)
	{
		string light = "sprite Base/lesson_light (" + x + "," + y + ")";
		Assert.True(Screen().Contains(light), light + " not in:\n" + Screen());
		Player.Tap(x, y);
		Player.Wait(s);
	}

	// The chain in one session, seeded at Battle1 (12). Battle1: door, map, girls, the first girl, a bread, launch, the
	// monster's cell (13,12), 迎战, 开始战斗, the explanations held with the battle's time, the fever filled, the
	// special attack. Handed on in the maze, Battle2 waits for the reward's 全部领取 and takes the monster at (16,12);
	// Battle3 and GetEmpty wait for the launcher, opened again from home after 离开: two girls, their bond, a new
	// maze whose walk step is let go, the team and its new leader; 道具 and the bread taken along, the box, its
	// 全部领取 and 离开 under their highlights.
	[Fact]
	public void TheBattleChainRunsFromBattle1ToGetEmptyInOneSession()
	{
		Home("0,12,0,0,0,0,0,0,0");
		Assert.IsType<MLesson_Battle1>(LessonMgr.inst.mCurLesson);
		TapLight(350, 25, 1);
		TapLight(-320, 123, 1);
		// the map's "choose" opens the launcher anew: one launcher, one map name
		Assert.Single(System.Text.RegularExpressions.Regex.Matches(Screen(), "label \"迷雾森林\""));
		// the step's talk shows under the lesson's mask
		Assert.Contains("label \"点击魔女，选择出战的魔女\" (0,-200)", Screen());
		TapLight(-375, -190, 0.5f);
		TapLight(-270, 193, 0.5f);
		Assert.Contains("label \"艾米\" (-220,-190)", Screen());
		TapLight(515, 5, 0.5f);
		Assert.Contains("label \"面包 1/3\"", Screen());
		TapLight(470, -140, 1);
		Assert.Equal(3, Count(mServer.mState, 1001));
		// the monster's cell, two cells right of the start
		TapLight(160, 0, 1);
		Assert.Contains("sprite Maze/maze_player (80,0)", Screen());
		TapLight(160, 0, 1);
		Assert.Contains("label \"遭遇了魔物！\"", Screen());
		TapLight(-13, -200, 1);
		TapLight(430, -260, 1.5f);
		// the time waits for the lesson: no hit yet
		Assert.False(BattleMgr.inst.mIsTimeRun);
		Assert.Contains("label \"60/60\" (300,270)", Screen());
		Assert.Contains("sprite Base/lesson_light (0,0) 1136x640", Screen());
		Assert.Contains("label \"这是双方的血量，血量为0时战斗结束\"", Screen());
		Player.Tap(300, 150);
		Player.Wait(0.5f);
		Assert.Contains("sprite Base/new_fever (-90,235) 189x52", Screen());
		Player.Tap(-90, 235);
		Player.Wait(0.5f);
		Assert.Contains("sprite Base/lesson_mb (0,86) 1136x467", Screen());
		Assert.Contains("fever_bar (-90,235) 189x30 fill 0", Screen());
		Player.Tap(0, 86);
		Player.Wait(0.5f);
		Assert.DoesNotContain("fever_bar (-90,235) 189x30 fill", Screen());
		TapLight(-350, -55, 2);
		Assert.Equal("0,13,0,0,0,0,0,0,0", Dt.inst.mguide);
		Assert.Equal(3, Count(mServer.mState, 5001));
		// Battle2 waits while the reward shows, unmasked
		Assert.Null(LessonMgr.inst.mCurLesson);
		Assert.DoesNotContain("lesson_light", Screen());
		Player.Tap(0, -230);
		Player.Wait(0.5f);
		Assert.IsType<MLesson_Battle2>(LessonMgr.inst.mCurLesson);
		Assert.Contains("label \"前方又有魔物，点击它\"", Screen());
		TapLight(400, 0, 1);
		TapLight(-13, -200, 1);
		TapLight(430, -260, 16);
		Assert.Equal("0,14,0,0,0,0,0,0,0", Dt.inst.mguide);
		Assert.Null(LessonMgr.inst.mCurLesson);
		Assert.Equal(4, Count(mServer.mState, 5001));
		Player.Tap(0, -230);
		Player.Wait(0.5f);
		Player.Tap(365, 260);
		Player.Wait(1);
		Assert.Null(LessonMgr.inst.mCurLesson);
		Assert.Null(UMain.mr.uWinMaze);
		Player.Tap(350, 25);
		Player.Wait(1);
		Assert.IsType<MLesson_Battle3>(LessonMgr.inst.mCurLesson);
		Assert.Contains("label \"再选一位魔女出战吧\"", Screen());
		TapLight(-375, -190, 0.5f);
		TapLight(-271, 192, 0.5f);
		// the second pick is the first of the girls left off the team
		Assert.Contains("label \"诺拉\" (-270,133)", Screen());
		TapLight(-271, 192, 0.5f);
		Assert.Contains("label \"艾米\" (-220,-190)", Screen());
		Assert.Contains("label \"诺拉\" (-90,-190)", Screen());
		Assert.Contains("label \"羁绊 艾米-诺拉：30%\"", Screen());
		TapLight(470, -140, 1);
		// a new maze: the cell (9,8), two left and four down of the start
		Assert.Contains("sprite Base/lesson_light (-160,-320) 400x300", Screen());
		Player.Tap(-160, -300);
		Player.Wait(0.5f);
		Assert.False(MazeMgr.inst.mCanDrag);
		Player.Wait(4);
		Assert.Contains("sprite Base/lesson_light (-160,-320) 160x80", Screen());
		Player.Tap(-160, -300);
		Player.Wait(1);
		Assert.True(MazeMgr.inst.mCanDrag);
		TapLight(-13, -200, 1);
		Assert.Contains("label \"前方有2只魔物，准备战斗吧！\"", Screen());
		TapLight(430, -171, 0.5f);
		Assert.Contains("sprite Base/make_select (180,260) 240x80", Screen());
		Player.Tap(0, 0);
		Player.Wait(0.5f);
		TapLight(430, 170, 0.5f);
		Assert.Contains("label \"队长\" (180,170)", Screen());
		TapLight(430, -260, 1);
		Assert.Equal("0,15,0,0,0,0,0,0,0", Dt.inst.mguide);
		Assert.Equal(2, BattleMgr.inst.mFighters[0].mGirlID);
		Assert.Null(LessonMgr.inst.mCurLesson);
		Player.Wait(15);
		Assert.Equal(6, Count(mServer.mState, 5001));
		Player.Tap(0, -230);
		Player.Wait(0.5f);
		Player.Tap(365, 260);
		Player.Wait(1);
		Player.Tap(350, 25);
		Player.Wait(1);
		Assert.IsType<MLesson_GetEmpty>(LessonMgr.inst.mCurLesson);
		Assert.Contains("label \"点击四叶草，带上道具\"", Screen());
		TapLight(385, 160, 0.5f);
		Assert.Contains("sprite Item/bread (-235,175)", Screen());
		TapLight(-235, 175, 0.5f);
		Assert.Contains("sprite Item/bread (385,60)", Screen());
		TapLight(-375, -190, 0.5f);
		TapLight(-271, 192, 0.5f);
		Assert.DoesNotContain("(-270,193) 100x100", Screen());
		TapLight(470, -140, 1);
		// the free tutorial maze: no bread spent
		Assert.Equal(3, Count(mServer.mState, 1001));
		TapLight(160, 0, 1);
		TapLight(160, 0, 1);
		Assert.Contains("label \"获得 面包x2\"", Screen());
		Assert.Contains("sprite Base4/dorm_btn (0,-230) 190x80", Screen());
		TapLight(0, -230, 0.5f);
		Assert.DoesNotContain("获得 面包x2\"", Screen());
		Assert.Contains("sprite Base4/dorm_btn (365,260) 165x70", Screen());
		TapLight(365, 260, 1);
		Assert.Null(UMain.mr.uWinBattle);
		Assert.Contains("sprite Build/door (350,25)", Screen());
		Assert.Null(LessonMgr.inst.mCurLesson);
		Assert.Equal("0,16,0,0,0,0,0,0,0", Dt.inst.mguide);
	}

	// Battle2 from home: door, map, girls, the first girl, launch (no bread: the tutorial maze is free), the
	// monster's cell (16,12), 迎战, 开始战斗; the battle is then fought and won.
	[Fact]
	public void LessonBattle2RunsFromTheDoorToTheBattle()
	{
		Home("0,13,0,0,0,0,0,0,0");
		Assert.IsType<MLesson_Battle2>(LessonMgr.inst.mCurLesson);
		TapLight(350, 25, 1);
		TapLight(-320, 123, 1);
		TapLight(-375, -190, 0.5f);
		TapLight(-271, 192, 0.5f);
		TapLight(470, -140, 1);
		Assert.Contains("sprite Maze/fog (400,0)", Screen());
		TapLight(400, 0, 2);
		Assert.Contains("sprite Maze/maze_player (320,0)", Screen());
		Assert.Contains("sprite Maze/event_monster (400,0)", Screen());
		TapLight(400, 0, 1);
		TapLight(-13, -200, 1);
		Assert.Contains("label \"前方有1只魔物，准备战斗吧！\"", Screen());
		TapLight(430, -260, 1);
		Assert.Equal("0,14,0,0,0,0,0,0,0", Dt.inst.mguide);
		Assert.True(BattleMgr.inst.mIsTimeRun);
		Player.Wait(16);
		Assert.Equal(3, Count(mServer.mState, 5001));
		Assert.Equal(3, Count(mServer.mState, 1001));
		// the reward's 离开: home, no maze left running for the next test
		Player.Tap(365, 260);
		Player.Wait(1);
		Assert.False(MazeMgr.inst.mIsMazeStart);
	}
}
