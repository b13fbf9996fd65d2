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

	// 魔女 -> the first two girls -> bread + -> 出发.
	void Launch()
	{
		OpenLauncher();
		Player.Tap(-375, -190);
		Player.Wait(0.5f);
		Player.Tap(-270, 193);
		Player.Tap(-130, 193);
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
		Player.Tap(-130, 193);
		Assert.Contains("label \"艾米\" (-220,-190)", Screen());
		Assert.Contains("label \"诺拉\" (-90,-190)", Screen());
		Player.Tap(515, 5);
		Assert.Contains("label \"面包 1/3\"", Screen());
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
		Player.Tap(0, -150);
		Player.Wait(0.5f);
		Assert.DoesNotContain("获得 面包x2\"", Screen());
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
