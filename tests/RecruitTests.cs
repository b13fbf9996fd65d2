using System;
using System.Collections.Generic;
using com.rg.VeldeTor;
using UnityEngine;
using Xunit;

// Recruitment from the home menu: the four modes, draws paid with scrolls and silver or with gems, the refusals;
// and the time of day that home opens with.
[Collection("Player")]
public class RecruitTests : GameRun
{
	void OpenGacha()
	{
		Start("1.0.1");
		SignIn();
		Player.Wait(1);
		Player.Tap(506, -260);
		Player.Wait(0.5f);
		Player.Tap(-205, -270);
		Player.Wait(2);
	}

	// A mode of the right panel (0 low scroll .. 3 ten gems), after its slide.
	static void Mode(int i)
	{
		Player.Tap(420, 155 - i * 95);
		Player.Wait(1);
	}

	// The draw button, then 确定 of the confirm window.
	static void Draw()
	{
		Player.Tap(420, -245);
		Player.Wait(0.5f);
		Player.Tap(120, -120);
		Player.Wait(4);
	}

	[Fact]
	public void J11_ModesShowTheirCostsAndDrawsPayAndShowTheResult()
	{
		mServer.mState["dCub"]["g"] = 3000;
		OpenGacha();
		Assert.NotNull(UMain.mr.uWinChooseCard);
		Assert.Contains("label \"2/1\"", Screen());
		Assert.Contains("label \"1000\"", Screen());
		Mode(1);
		Assert.Contains("label \"1/1\"", Screen());
		Assert.Contains("label \"10000\"", Screen());
		Mode(2);
		Assert.Contains("label \"300\"", Screen());
		Mode(0);
		Draw();
		Assert.Contains("label \"1/1\"", Screen());
		Assert.Equal(4000, (int)mServer.mState["dCub"]["s"]);
		Assert.Single(Dt.inst.dCallresult.ts);
		Assert.Contains("返回", Screen());
		Player.Tap(450, -270);
		Player.Wait(2);
		Mode(3);
		Draw();
		Assert.Equal(10, Dt.inst.dCallresult.ts.Count);
		Assert.Equal(300, (int)mServer.mState["dCub"]["g"]);
		Assert.Contains("sprite Base/white_bg (0,0) 1136x600", Screen());
		// Taps fly the cards to their slots; after the tenth, the confirm button (text 724).
		for (int i = 0; i < 20; i++)
		{
			Player.Tap(0, 0);
			Player.Wait(2);
		}
		Assert.Contains("label \"确定\" (0,-220)", Screen());
	}

	[Fact]
	public void DrawsWithoutScrollsOrGemsShowTheCodesTipsAndAPaymentNeverPays()
	{
		mServer.mState["dBag"]["ts"].Clear();
		mServer.mState["dCub"]["g"] = 100;
		OpenGacha();
		Assert.Contains("label \"0/1\"", Screen());
		Player.Tap(420, -245);
		Player.Wait(0.5f);
		Assert.Contains("label \"缺少卷轴\"", Screen());
		Assert.Contains("label \"传送门\"", Screen());
		Player.Tap(-120, -120);
		Player.Wait(0.5f);
		Mode(2);
		Player.Tap(420, -245);
		Player.Wait(0.5f);
		Assert.Contains("label \"水晶不足\"", Screen());
		Player.Tap(120, -120);
		Player.Wait(1);
		Assert.Null(UMain.mr.uWinChooseCard);
		Assert.Equal(100, (int)mServer.mState["dCub"]["g"]);
		Assert.Equal(5000, (int)mServer.mState["dCub"]["s"]);
	}

	[Fact]
	public void WithoutScrollsThePortalButtonOpensThePortal()
	{
		mServer.mState["dBag"]["ts"].Clear();
		OpenGacha();
		Player.Tap(420, -245);
		Player.Wait(0.5f);
		Player.Tap(120, -120);
		Player.Wait(1);
		Assert.Null(UMain.mr.uWinChooseCard);
		Assert.NotNull(UMain.mr.uWinBattle);
	}

	[Fact]
	public void LessonChooseRunsFromTheMenuToADrawWhenTheGuideStandsAtIt()
	{
		mServer.mState["mguide"] = "0,0,0,33,0,0,0,0,0";
		Start("1.0.1");
		SignIn();
		Player.Wait(3);
		Assert.IsType<MLesson_Choose>(LessonMgr.inst.mCurLesson);
		Assert.Contains("sprite Base/lesson_light (-205,-270)", Screen());
		Player.Tap(-205, -270);
		Player.Wait(3);
		Assert.NotNull(UMain.mr.uWinChooseCard);
		Assert.Contains("sprite Base/lesson_light (420,-240)", Screen());
		Player.Tap(420, -240);
		Player.Wait(5);
		Assert.Equal(4000, (int)mServer.mState["dCub"]["s"]);
		Assert.Contains("返回", Screen());
		// Then 34 (Choose2) ran and ended at once.
		Assert.Null(LessonMgr.inst.mCurLesson);
		Assert.Equal("0,0,0,35,0,0,0,0,0", Dt.inst.mguide);
	}

	[Fact]
	public void HomeShowsTheEffectsOfThePeriodOfTheHourAndLoopsTheMusic()
	{
		Start("1.0.1");
		SignIn();
		int h = DateTime.Now.Hour;
		string[] expected = h >= 6 && h < 12 ? new[] { "scene_morning_bird", "scene_morning_sun" }
			: h >= 12 && h < 18 ? new[] { "scene_noon_cloud" } : new[] { "scene_night_firefly", "scene_night_moon" };
		List<string> shown = WeatherEffect.inst.mEffects.ConvertAll(e => e.Go.name.Replace("(Clone)", ""));
		Assert.Equal(expected, shown);
		AudioSource music = VeldeTor.instance.GetComponent<AudioSource>();
		Player.Wait(3.5f);
		Assert.Equal("bgm_map_ground_01", music.clip.name);
		// Each track plays its length, then the next fades in over 3 s; the fourth goes back to the first.
		Player.Wait(34 + 3);
		Assert.Equal("bgm_novel_middletempo", music.clip.name);
		Player.Wait(86);
		Assert.Equal("bgm_novel_middletempo", music.clip.name);
		Player.Wait(1 + 3);
		Assert.Equal("bgm_map_ground_02", music.clip.name);
		Player.Wait(42 + 3);
		Assert.Equal("bgm_novel_hightempo", music.clip.name);
		Player.Wait(41 + 3);
		Assert.Equal("bgm_map_ground_01", music.clip.name);
	}

	[Fact]
	public void AtSixTheNightEffectsGiveWayToTheMorning()
	{
		// Local time at 2 am: TZ names the zone whose offset makes it so; restored afterwards.
		string tz = Environment.GetEnvironmentVariable("TZ");
		Environment.SetEnvironmentVariable("TZ", "Etc/GMT" + ((DateTime.UtcNow.Hour + 10) % 24 - 12).ToString("+0;-0;+0"));
		TimeZoneInfo.ClearCachedData();
		try
		{
			WeatherEffect.inst = null; // as in a new process
			Start("1.0.1");
			SignIn();
			Assert.Equal(new[] { "scene_night_firefly", "scene_night_moon" }, WeatherEffect.inst.mEffects.ConvertAll(e => e.Go.name.Replace("(Clone)", "")));
			WeatherEffect.inst.countDownSecond = 1; // the night's last second
			Player.Wait(2);
			Assert.Equal(new[] { "scene_morning_bird", "scene_morning_sun" }, WeatherEffect.inst.mEffects.ConvertAll(e => e.Go.name.Replace("(Clone)", "")));
		}
		finally
		{
			Environment.SetEnvironmentVariable("TZ", tz);
			TimeZoneInfo.ClearCachedData();
		}
	}
}
