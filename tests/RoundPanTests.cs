using System;
using com.rg.VeldeTor;
using UnityEngine;
using Xunit;

// The 招财猫 round pan, opened from recruitment's not-enough-silver dialog (or the girl shop's, over the dormitory): its
// money rows, a paid spin, a spin the gems can't pay, and the dial lesson.
[Collection("Player")]
public class RoundPanTests : GameRun
{
	// Home with 400 silver, the menu, recruitment (or the dormitory's girl shop), a low-scroll draw (short of silver),
	// then the dialog's 招财猫.
	void OpenPan(bool overDorm = false)
	{
		mServer.mState["dCub"]["s"] = 400;
		Start("1.0.1");
		SignIn();
		Player.Wait(1);
		Player.Tap(506, -260);
		Player.Wait(0.5f);
		if (overDorm)
		{
			Player.Tap(95, -270);
			Player.Wait(2);
			Player.Tap(360, 60);
		}
		else
		{
			Player.Tap(-205, -270);
		}
		Player.Wait(2);
		Player.Tap(420, -245);
		Player.Wait(0.5f);
		Assert.Contains("label \"金币不足\"", Screen());
		Assert.Contains("label \"招财猫\"", Screen());
		Player.Tap(120, -120);
		Player.Wait(1);
	}

	[Fact]
	public void TheRecruitmentsLuckyCatButtonOpensThePanWithItsMoneyRows()
	{
		OpenPan();
		Assert.Null(UMain.mr.uWinChooseCard);
		Assert.NotNull(UMain.mr.uWinRoundPan);
		Assert.Contains("label \"第1次 20水晶 1000金币×1/2/3/5\"", Screen());
		Assert.Contains("label \"第3次 80水晶 2000金币×1/2/5/10\"", Screen());
		Assert.Contains("label \"开始\" (305,-250)", Screen());
		Assert.Contains("label \"x1\" (-200,130)", Screen());
		Player.Tap(535, 260);
		Player.Wait(0.5f);
		Assert.Null(UMain.mr.uWinRoundPan);
	}

	[Theory]
	[InlineData(false)]
	[InlineData(true)]
	public void ASpinSpendsItsGemsAndAddsTheSilverThePanLandsOn(bool overDorm)
	{
		OpenPan(overDorm);
		Player.Tap(305, -250);
		Player.Wait(3);
		int crit = new[] { 1, 2, 3, 5 }[Dt.inst.dMoney.c];
		Assert.Equal(1000 * crit, Dt.inst.dMoney.s);
		Assert.Equal(280, (int)mServer.mState["dCub"]["g"]);
		Assert.Equal(400 + 1000 * crit, (int)mServer.mState["dCub"]["s"]);
		Assert.Equal(1, (int)mServer.mState["dMoney"]["t"]);
		Assert.Contains("label \"+" + 1000 * crit + "金币\"", Screen());
		Assert.Contains("label \"" + (400 + 1000 * crit) + "\" (-196,290)", Screen());
		Assert.Contains("label \"280\"", Screen());
		Assert.Contains("label \"x" + crit + "\" (-200,130)", Screen());
		Assert.False(UMain.mr.uWinRoundPan.isRunning);
		// The second spin is the second row's.
		Player.Tap(305, -250);
		Player.Wait(3);
		Assert.Equal(240, (int)mServer.mState["dCub"]["g"]);
		Assert.Equal(1500 * new[] { 1, 2, 3, 5 }[Dt.inst.dMoney.c], Dt.inst.dMoney.s);
		Assert.Contains("label \"+" + Dt.inst.dMoney.s + "金币\"", Screen());
		Assert.Equal(overDorm, UMain.mr.uWinDormitory != null);
	}

	[Fact]
	public void ASpinTheGemsCantPayShowsTheTip()
	{
		mServer.mState["dCub"]["g"] = 10;
		OpenPan();
		Player.Tap(305, -250);
		Player.Wait(1);
		Assert.Contains("label \"水晶不足\"", Screen());
		Assert.Equal(10, (int)mServer.mState["dCub"]["g"]);
		Assert.Equal(400, (int)mServer.mState["dCub"]["s"]);
		Assert.Equal(0, (int)mServer.mState["dMoney"]["t"]);
		Assert.False(UMain.mr.uWinRoundPan.isRunning);
	}

	[Fact]
	public void LessonDialSpinsThePanWhenTheGuideStandsAtItAndThePanShowsItsTalk()
	{
		mServer.mState["mguide"] = "0,0,0,0,0,0,25,0,0";
		OpenPan();
		Player.Wait(1);
		Assert.IsType<MLesson_Dial>(LessonMgr.inst.mCurLesson);
		Assert.Contains("sprite Base/lesson_light (305,-250) 250x100", Screen());
		Assert.Contains("label \"点开始，转一次招财猫吧\"", Screen());
		// The talk box (0,-200) 800x100 lies over the highlight's top half: the tap goes below it.
		Player.Tap(305, -280);
		Player.Wait(3);
		Assert.Equal(280, (int)mServer.mState["dCub"]["g"]);
		Assert.Contains("label \"+" + Dt.inst.dMoney.s + "金币\"", Screen());
		Assert.Contains("label \"转盘停在几倍，就得到几倍的金币\"", Screen());
		Assert.False(Dt.inst.dShowPlayTalk);
		Assert.Null(LessonMgr.inst.mCurLesson);
		Assert.Equal("0,0,0,0,0,0,26,0,0", Dt.inst.mguide);
	}
}
