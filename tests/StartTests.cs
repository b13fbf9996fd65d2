using System;
using System.IO;
using System.Net;
using System.Net.Sockets;
using com.rg.VeldeTor;
using UnityEngine;
using Xunit;

// The game as a person starts it: the server stand-in on a free port, the start object on a fresh data folder,
// then taps and waits through the title, the sign-in and the version check.
public abstract class GameRun : IDisposable
{
	protected GameServer mServer = new GameServer();
	protected string mUrl;

	public GameRun()
	{
		TcpListener l = new TcpListener(IPAddress.Loopback, 0);
		l.Start();
		int port = ((IPEndPoint)l.LocalEndpoint).Port;
		l.Stop();
		mServer.Start(port, Path.Combine(AppContext.BaseDirectory, "seed.json"));
		mUrl = "http://127.0.0.1:" + port + "/";
		// A fresh folder per test, so nothing stored by an earlier test is read back.
		Application.persistentDataPath = Directory.CreateTempSubdirectory().FullName;
	}

	public void Dispose() { mServer.Stop(); }

	// As example/Program.cs does, with the stored resource version (null: a fresh player).
	protected void Start(string version)
	{
		Player.Reset();
		// MazeMgr is a static the start does not renew: a new process would have no maze running.
		MazeMgr.inst.mIsMazeStart = false;
		if (version != null) PlayerPrefs.SetString("VERSION_KEY", version);
		new GameObject("VeldeTor").AddComponent<VeldeTor>();
		// RgNetwork.mUrl is static, so each Start points it again at this test's port.
		RgNetwork.mUrl = mUrl;
	}

	protected static string Screen() { return Player.Screen(); }

	protected static void SignIn()
	{
		// Three seconds take the title to the tap prompt, as J3 checks; the tap then signs in.
		Player.Wait(3);
		Player.Tap(0, 0);
		Player.Wait(0.5f);
	}
}

[Collection("Player")]
public class StartTests : GameRun
{
	[Fact]
	public void J3_TitleThenTapStartsSignIn()
	{
		Start("1.0.1");
		Assert.Contains("texture login_bg01 (0,0)", Screen());
		Assert.Contains("LogEye1", Screen());
		Assert.Contains("label \"抵制不良游戏", Screen());
		Player.Tap(0, 0);
		// The version is not yet known at the first tap; it is set only after the tap that signs
		// in.
		Assert.Null(Dt.inst.dVersion.v);
		Player.Wait(3);
		Assert.Contains("texture logo (0,-50)", Screen());
		Assert.Contains("sprite Text/tap (0,-230)", Screen());
		Assert.DoesNotContain("LogEye1", Screen());
		Player.Tap(0, 0);
		Assert.DoesNotContain("抵制不良游戏", Screen());
		Assert.Equal("1.0.1", Dt.inst.dVersion.v);
	}

	[Fact]
	public void J4_SignInEntersHomeWithTheServersFigures()
	{
		mServer.mState["dCub"]["s"] = 1234;
		mServer.mState["dCub"]["e"] = 56;
		Start("1.0.1");
		SignIn();
		Assert.DoesNotContain("login_bg01", Screen());
		Assert.Contains("label \"1234\"", Screen());
		Assert.Contains("label \"300\"", Screen());
		Assert.Contains("label \"56\"", Screen());
		Assert.Null(UMain.mr.uAccount);
	}

	[Fact]
	public void OtherMajorVersionAsksForTheNewApk()
	{
		Start("2.0.0");
		SignIn();
		Assert.Contains("label \"版本更新\"", Screen());
		StringWriter output = new StringWriter();
		// The tap goes through Player.Do so that its written output can be searched for the apk
		// request.
		Player.Do("tap 0 -120", output);
		Assert.Contains("open apk", output.ToString());
		Assert.Null(UMain.mr.uHomeInfo);
	}

	[Fact]
	public void FlaggedNoticeShowsAndItsButtonQuits()
	{
		mServer.mState["dVersion"]["ts"][0]["f"] = "4";
		mServer.mState["dVersion"]["ts"][0]["p"] = "停服维护中";
		Start("1.0.1");
		SignIn();
		Assert.Contains("label \"停服维护中\"", Screen());
		Assert.Contains("label \"退出游戏\"", Screen());
		Assert.Null(UMain.mr.uHomeInfo);
		// Player.Do returns false for the tap on the 退出游戏 button.
		Assert.False(Player.Do("tap 0 -250", new StringWriter()));
	}

	[Fact]
	public void RefusedSignInShowsTheTipAndTheTapPromptAgain()
	{
		mServer.mState["accounts"]["player"] = "other";
		Start("1.0.1");
		SignIn();
		Assert.Contains("label \"账号或密码错误\"", Screen());
		Assert.Contains("sprite Text/tap (0,-230)", Screen());
		mServer.mState["accounts"]["player"] = "player";
		Player.Tap(0, 0);
		Player.Wait(0.5f);
		// 5000 is the seed's silver, shown once home opens.
		Assert.Contains("label \"5000\"", Screen());
	}

	[Fact]
	public void FailedRequestGivesATip()
	{
		mServer.Stop();
		Start("1.0.1");
		Player.Wait(3);
		Assert.Contains("label \"网络连接失败，请稍后再试\"", Screen());
		Assert.DoesNotContain("Msg_Bg (0,0) 230x290", Screen());
		Player.Wait(2);
		Assert.DoesNotContain("网络连接失败", Screen());
	}
}
