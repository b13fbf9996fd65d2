using System.Globalization;
using com.rg.VeldeTor;
using LitJson;
using UnityEngine;
using Xunit;

// The map door on the home board, the maze launcher (girls, bread), the maze (cells, fog, events, its log) and an
// event's battle, tapped as a person would from home, with the server stand-in's state checked after each change.
[Collection("Player")]
public class MazeBattleTests : GameRun
{
	static int Count(JsonData state, int id)
	{
		foreach (JsonData t in state["dBag"]["ts"])
		{
			if ((int)t["i"] == id) return (int)t["n"];
		}
		return 0;
	}

	// Home -> the door -> the launcher.
	void OpenLauncher()
	{
		Start("1.0.1");
		SignIn();
		Player.Wait(1);
		Player.Tap(350, 25);
		Player.Wait(1);
	}

	// 魔女 -> the first two girls (the first girl off the team, twice) -> bread + -> 出发.
	void Launch()
	{
		OpenLauncher();
		Player.Tap(-375, -190);
		Player.Wait(0.5f);
		Player.Tap(-270, 193);
		Player.Tap(-270, 193);
		Player.Tap(515, 5);
		Player.Wait(0.5f);
		Player.Tap(470, -140);
		Player.Wait(1);
	}

	[Fact]
	public void J17_DoorLaunchesTheMazeWhereWalkingLiftsFogAndAnEventLogs()
	{
		OpenLauncher();
		Assert.Contains("label \"迷雾森林\"", Screen());
		Assert.Contains("label \"面包 0/3\"", Screen());
		Player.Tap(-375, -190);
		Player.Wait(0.5f);
		Player.Tap(-270, 193);
		Player.Tap(-270, 193);
		Assert.Contains("label \"艾米\" (-220,-190)", Screen());
		Assert.Contains("label \"诺拉\" (-90,-190)", Screen());
		Player.Tap(515, 5);
		Assert.Contains("label \"面包 1/3\"", Screen());
		// 道具 lists the bag's food: the bread, taken along
		Player.Tap(385, 160);
		Player.Wait(0.5f);
		Player.Tap(-235, 175);
		Assert.Contains("sprite Item/bread (385,60)", Screen());
		Player.Tap(470, -140);
		Player.Wait(1);
		Assert.Equal(2, Count(mServer.mState, 1001));
		Assert.Contains("sprite Maze/ground_grass (0,0)", Screen());
		Assert.Contains("sprite Maze/maze_player (0,0)", Screen());
		Assert.Contains("label \"迷雾森林", Screen());
		// the battle two cells right is under fog until the player stands next to it
		Assert.Contains("sprite Maze/fog (160,0)", Screen());
		Assert.DoesNotContain("sprite Maze/fog (80,0)", Screen());
		Player.Tap(80, 0);
		Player.Wait(1);
		Assert.Contains("sprite Maze/maze_player (80,0)", Screen());
		Assert.DoesNotContain("sprite Maze/fog (160,0)", Screen());
		Assert.Contains("sprite Maze/event_monster (160,0)", Screen());
		// the tree below the start can't be walked onto
		Player.Tap(0, -80);
		Player.Wait(1);
		Assert.Contains("sprite Maze/maze_player (80,0)", Screen());
		// the box two cells left of the start: walk up to it, then open it
		Player.Tap(-160, 0);
		Player.Wait(2);
		Assert.Contains("sprite Maze/maze_player (-80,0)", Screen());
		Player.Tap(-160, 0);
		Player.Wait(1);
		Assert.Contains("宝箱，获得面包x2\"", Screen());
		Assert.Contains("label \"获得 面包x2\"", Screen());
		Assert.Equal(4, Count(mServer.mState, 1001));
		Assert.DoesNotContain("event_box", Screen());
		Player.Tap(0, -230);
		Player.Wait(0.5f);
		Assert.DoesNotContain("获得 面包x2\"", Screen());
	}

	// Also on a device whose numbers take a decimal comma: the skill table's hit times, the team's fly offsets and the
	// rank factors ("0.1", "-1.1,0", "1.5") read as they are written, so the same hits land within the same 3 s.
	[Theory]
	[InlineData("")]
	[InlineData("de-DE")]
	public void J16_AnEventBattleIsFoughtThroughSkillsUntilASideIsAtZero(string culture)
	{
		CultureInfo was = CultureInfo.CurrentCulture;
		CultureInfo.CurrentCulture = new CultureInfo(culture);
		try { FightTheEventBattle(); } finally { CultureInfo.CurrentCulture = was; }
	}

	void FightTheEventBattle()
	{
		Launch();
		Player.Tap(80, 0);
		Player.Wait(1);
		Player.Tap(160, 0);
		Player.Wait(0.5f);
		Assert.Contains("label \"遭遇了魔物！\"", Screen());
		Player.Tap(-13, -200);
		Player.Wait(0.5f);
		Assert.Contains("label \"前方有1只魔物，准备战斗吧！\"", Screen());
		int dealt = 0, taken = 0;
		System.Action<object> count = (object e) =>
		{
			BattleOnDamageEvent hit = (BattleOnDamageEvent)e;
			if (hit.mTarget.mType == FighterType.Enemy) dealt += hit.mDamage; else taken += hit.mDamage;
		};
		EventManager.AddListener("Battle:OnDamage", count);
		Player.Tap(430, -260);
		Player.Wait(0.5f);
		Assert.DoesNotContain("Maze/", Screen());
		Assert.Contains("label \"200/200\" (-300,270)", Screen());
		Assert.Contains("label \"60/60\" (300,270)", Screen());
		Player.Wait(3);
		Assert.True(dealt > 0 && dealt < 60);
		Assert.Contains("label \"" + (60 - dealt) + "/60\" (300,270)", Screen());
		Assert.Contains("label \"" + (200 - taken) + "/200\" (-300,270)", Screen());
		Player.Wait(4);
		EventManager.RemoveListener("Battle:OnDamage", count);
		Assert.True(dealt >= 60);
		Assert.DoesNotContain("/60\" (300,270)", Screen());
		Assert.Equal(3, Count(mServer.mState, 5001));
		Assert.Equal(1, mServer.mState["maze"]["ev"].Count);
		Assert.Contains("，获得低级卷轴x1\"", Screen());
		Assert.DoesNotContain("event_monster", Screen());
		Player.Tap(0, -230);
		Player.Wait(0.5f);
		Player.Tap(365, 260);
		Player.Wait(1);
		Assert.Null(UMain.mr.uWinMaze);
		Assert.Null(UMain.mr.uWinBattle);
		Assert.DoesNotContain("Maze/", Screen());
		Assert.Contains("sprite Build/door (350,25)", Screen());
	}

	// The fever full, a tap on the leader is her special attack: her energy skill deals twice her attack.
	[Fact]
	public void J16_TheLeadersSpecialAttackDealsTwice()
	{
		Launch();
		Player.Tap(80, 0);
		Player.Wait(1);
		Player.Tap(160, 0);
		Player.Wait(0.5f);
		Player.Tap(-13, -200);
		Player.Wait(0.5f);
		Player.Tap(430, -260);
		Player.Wait(1.2f);
		int dealt = 0;
		System.Action<object> count = (object e) =>
		{
			BattleOnDamageEvent hit = (BattleOnDamageEvent)e;
			Assert.Equal(0, hit.mAttacker.mIndex);
			dealt += hit.mDamage;
		};
		EventManager.AddListener("Battle:OnDamage", count);
		Player.Tap(-350, -55);
		Assert.Equal(0, dealt);
		BattleMgr.inst.SetFeverMax();
		Assert.DoesNotContain("fever_bar (-90,235) 189x30 fill", Screen());
		Player.Tap(-350, -55);
		Assert.Contains("fever_bar (-90,235) 189x30 fill 0", Screen());
		Player.Wait(1);
		EventManager.RemoveListener("Battle:OnDamage", count);
		// 20 attack, +50% on the monster's type and +20% on its nature, rounded up: 34, twice: 68, split 60/40
		// between the skill's two damage types, each rounded up: 41 + 28
		Assert.Equal(69, dealt);
		Assert.Equal(3, Count(mServer.mState, 5001));
	}

	// A monster too strong: the team falls to 0, the server gives nothing and the monster stays on its cell.
	[Fact]
	public void J16_ALostBattleGivesNothingAndLeavesTheMonster()
	{
		mServer.mState["battles"]["10031"][0]["a"] = 500;
		Launch();
		Player.Tap(80, 0);
		Player.Wait(1);
		Player.Tap(160, 0);
		Player.Wait(0.5f);
		Player.Tap(-13, -200);
		Player.Wait(0.5f);
		Player.Tap(430, -260);
		Player.Wait(5);
		Assert.Contains("label \"战斗失败，魔物还在原地\"", Screen());
		Assert.Contains("sprite Maze/event_monster (160,0)", Screen());
		Assert.Equal(2, Count(mServer.mState, 5001));
		Assert.Equal(2, mServer.mState["maze"]["ev"].Count);
	}

	[Fact]
	public void J17_NoGirlOrNoBreadIsRefused()
	{
		OpenLauncher();
		Player.Tap(515, 5);
		Player.Tap(470, -140);
		Player.Wait(0.5f);
		Assert.Contains("请选择出战的魔女", Screen());
		Assert.Null(UMain.mr.uWinMaze);
		Player.Wait(3);
		Player.Tap(-375, -190);
		Player.Wait(0.5f);
		Player.Tap(-270, 193);
		Player.Tap(515, 5);
		Player.Tap(515, 5);
		Player.Tap(515, 5);
		Assert.Contains("label \"面包 4/3\"", Screen());
		Player.Tap(470, -140);
		Player.Wait(0.5f);
		Assert.Contains("面包不足", Screen());
		Assert.Null(UMain.mr.uWinMaze);
		Assert.Equal(3, Count(mServer.mState, 1001));
	}
}
