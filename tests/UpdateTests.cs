using System.IO;
using com.rg.VeldeTor;
using LitJson;
using UnityEngine;
using Xunit;

// The resource update between sign-in and home: data.txt, the bundles from the cdn hosts, LZMA into the data folder.
[Collection("Player")]
public class UpdateTests : GameRun
{
	// Frames until the home header shows; every screen on the way.
	static string UntilHome()
	{
		string seen = "";
		for (int i = 0; i < 300 && UMain.mr.uHomeInfo == null; i++)
		{
			Player.Frame();
			seen += Player.Screen();
		}
		return seen;
	}

	[Fact]
	public void J5_FreshPlayerUpdatesThenGoesHomeAndNextTimeStraightHome()
	{
		Start(null);
		Player.Wait(3);
		Player.Tap(0, 0);
		string seen = UntilHome();
		Assert.Contains("label \"33%\"", seen);
		Assert.Contains("label \"66%\"", seen);
		Assert.Contains("label \"100%\"", seen);
		Assert.Null(UMain.mr.uWinUncompress);
		Assert.DoesNotContain("uncompress01", Screen());
		Assert.Contains("label \"5000\"", Screen());
		Assert.Equal("1.0.1", PlayerPrefs.GetString("VERSION_KEY"));
		// ui/home.unity3d is refused by the first cdn host (seed's off 1), so it came from the second.
		foreach (JsonData a in mServer.mState["assets"])
		{
			string bundle = Path.Combine(Application.persistentDataPath, Path.ChangeExtension((string)a["n"], ".assetbundle"));
			Assert.Equal((string)a["d"], File.ReadAllText(bundle));
		}

		Start(null);
		Player.Wait(3);
		Player.Tap(0, 0);
		Assert.DoesNotContain("uncompress", UntilHome() + Screen());
		Assert.Contains("label \"5000\"", Screen());
	}

	[Fact]
	public void DataListRefusedByTheFirstHostComesFromTheNext()
	{
		Start(null);
		Player.Wait(3);
		Dt.inst.dlist[0].ser = new string[] { mUrl + "gone/", mUrl };
		Player.Tap(0, 0);
		UntilHome();
		Assert.Contains("label \"5000\"", Screen());
		Assert.True(File.Exists(Path.Combine(Application.persistentDataPath, "ui/login.assetbundle")));
	}

	[Fact]
	public void AnUpdateMissingTheDataListOrABundleGoesHomeAndIsTakenAgainNextStart()
	{
		// The only ser host refuses the data list: nothing is downloaded, home, no version stored.
		Start(null);
		Player.Wait(3);
		Dt.inst.dlist[0].ser = new string[] { mUrl + "gone/" };
		Player.Tap(0, 0);
		UntilHome();
		Assert.Contains("label \"5000\"", Screen());
		Assert.Equal("", PlayerPrefs.GetString("VERSION_KEY"));
		// Every cdn host refuses ui/home.unity3d: home without it, still no version stored.
		mServer.mState["assets"][1]["off"] = 2;
		Start(null);
		Player.Wait(3);
		Player.Tap(0, 0);
		UntilHome();
		Assert.Contains("label \"5000\"", Screen());
		Assert.Equal("", PlayerPrefs.GetString("VERSION_KEY"));
		string home = Path.Combine(Application.persistentDataPath, "ui/home.assetbundle");
		Assert.False(File.Exists(home));
		// Served again, the next start downloads it and stores the version.
		mServer.mState["assets"][1]["off"] = 1;
		Start(null);
		Player.Wait(3);
		Player.Tap(0, 0);
		UntilHome();
		Assert.Equal("home bundle", File.ReadAllText(home));
		Assert.Equal("1.0.1", PlayerPrefs.GetString("VERSION_KEY"));
	}
}
