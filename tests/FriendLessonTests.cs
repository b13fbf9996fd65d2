using com.rg.VeldeTor;
using UnityEngine;
using Xunit;

// The friends chain of the guide (4: mail 18, friend 19, friend home 20, friend box 21), each lesson seeded on the
// server and run from home by taps on the highlights it shows, to its end and the next lesson of the chain.
[Collection("Player")]
public class FriendLessonTests : GameRun
{
	void Home(string guide)
	{
		// This must be set before Start, because it is the sign-in that hands the guide to the
		// client.
		mServer.mState["mguide"] = guide;
		Start("1.0.1");
		SignIn();
		Player.Wait(1);
	}

	[Fact]
	public void LessonMailWaitsForTheMailThenTakesTheAttachment()
	{
		Home("0,0,0,0,18,0,0,0,0");
		// The mail lesson does not start on the home screen; it only begins once the menu's mail
		// button has opened the mail window.
		Assert.Null(LessonMgr.inst.mCurLesson);
		Assert.DoesNotContain("lesson_light", Screen());
		Player.Tap(506, -260);
		Player.Wait(0.5f);
		Player.Tap(-5, -270);
		Player.Wait(1);
		Assert.IsType<MLesson_Mail>(LessonMgr.inst.mCurLesson);
		Assert.Contains("sprite Base/lesson_light (190,-140) 210x70", Screen());
		Assert.Contains("label \"领取邮件里的礼物吧\"", Screen());
		Player.Tap(190, -140);
		Player.Wait(1);
		// Taking the attachment puts silver at 5500 on the server, and the on-screen label shows
		// the same value.
		Assert.Equal(5500, (int)mServer.mState["dCub"]["s"]);
		Assert.Contains("label \"已领取\"", Screen());
		Assert.Contains("label \"5500\"", Screen());
		// The chain field moves from 18 to 19 as soon as the attachment is taken, and the next
		// lesson starts without another sign-in.
		Assert.Equal("0,0,0,0,19,0,0,0,0", Dt.inst.mguide);
		// The friend lesson follows: its first step closes the mail.
		Assert.IsType<MLesson_Friend>(LessonMgr.inst.mCurLesson);
		Assert.Contains("sprite Base/lesson_light (535,260) 100x100", Screen());
		Player.Tap(535, 260);
		Player.Wait(0.2f);
		Assert.Null(UMain.mr.uWinMail);
	}

	[Fact]
	public void LessonFriendOpensTheInvitationsAndAcceptsTheFirst()
	{
		Home("0,0,0,0,19,0,0,0,0");
		Assert.IsType<MLesson_Friend>(LessonMgr.inst.mCurLesson);
		Assert.Contains("sprite Base/menu_friend (195,-270)", Screen());
		Assert.Contains("sprite Base/lesson_light (195,-270) 100x100", Screen());
		Player.Tap(195, -270);
		Player.Wait(1);
		Assert.Contains("label \"小绿  Lv.2\"", Screen());
		Assert.DoesNotContain("menu_friend", Screen());
		Assert.Contains("sprite Base/lesson_light (-185,-260) 150x70", Screen());
		Player.Tap(-185, -260);
		Player.Wait(1);
		// Accepting moves the only invitation into the friends list, which leaves no invitations
		// and three friends.
		Assert.Equal(0, mServer.mState["invites"].Count);
		Assert.Equal(3, mServer.mState["friends"].Count);
		Assert.Contains("label \"已添加好友 小绿\"", Screen());
		Assert.Equal("0,0,0,0,20,0,0,0,0", Dt.inst.mguide);
		Assert.IsType<MLesson_FriendHome>(LessonMgr.inst.mCurLesson);
	}

	[Fact]
	public void LessonFriendHomeVisitsTheFirstFriendAndHelpsAtTheEvent()
	{
		Home("0,0,0,0,20,0,0,0,0");
		Assert.IsType<MLesson_FriendHome>(LessonMgr.inst.mCurLesson);
		Assert.Contains("sprite Base/lesson_light (195,-270) 100x100", Screen());
		Player.Tap(195, -270);
		Player.Wait(1);
		Assert.Contains("label \"小红  Lv.5\"", Screen());
		Assert.DoesNotContain("menu_friend", Screen());
		Assert.Contains("sprite Base/lesson_light (-185,-255) 144x60", Screen());
		Player.Tap(-185, -255);
		Player.Wait(1);
		Assert.Contains("label \"小红的家园\"", Screen());
		// The event step was held until the home stood; its highlight sits on the building with the event.
		Assert.False(LessonMgr.inst.mCurLesson.mCurStep.mPause);
		Assert.Contains("sprite Base/lesson_light (250,150) 300x300", Screen());
		Assert.Contains("label \"帮好友处理一下这里的事件吧\"", Screen());
		Player.Tap(250, 150);
		Player.Wait(1);
		// Helping sets the player's "e" to 10 and clears the event count of friend home 10002.
		Assert.Equal(10, (int)mServer.mState["dCub"]["e"]);
		Assert.Equal(0, (int)mServer.mState["fhomes"]["10002"]["e"]);
		Assert.DoesNotContain("event_help", Screen());
		Assert.Equal("0,0,0,0,21,0,0,0,0", Dt.inst.mguide);
		Assert.IsType<MLesson_FriendBox>(LessonMgr.inst.mCurLesson);
	}

	[Fact]
	public void LessonFriendBoxVisitsTheFirstFriendAndTakesTheBox()
	{
		Home("0,0,0,0,21,0,0,0,0");
		Assert.IsType<MLesson_FriendBox>(LessonMgr.inst.mCurLesson);
		Assert.Contains("sprite Base/lesson_light (195,-270) 100x100", Screen());
		Player.Tap(195, -270);
		Player.Wait(1);
		Assert.Contains("label \"小红  Lv.5\"", Screen());
		Assert.DoesNotContain("menu_friend", Screen());
		Assert.Contains("sprite Base/lesson_light (-185,-255) 144x60", Screen());
		Player.Tap(-185, -255);
		Player.Wait(1);
		Assert.Contains("label \"小红的家园\"", Screen());
		Assert.Contains("sprite Base/lesson_light (0,0) 100x100", Screen());
		Assert.Contains("label \"好友的家园里有宝箱，打开看看吧\"", Screen());
		Player.Tap(0, 0);
		Player.Wait(0.5f);
		Assert.Contains("label \"小红的宝箱\"", Screen());
		Assert.Contains("sprite Base/lesson_light (-15,-220) 144x60", Screen());
		Player.Tap(-15, -220);
		Player.Wait(1);
		// The box gives silver up to 5200 and sets the friend home's "b" to 0. After it, no lesson
		// runs and the guide stands at 22, past the chain.
		Assert.Equal(5200, (int)mServer.mState["dCub"]["s"]);
		Assert.Equal(0, (int)mServer.mState["fhomes"]["10002"]["b"]);
		Assert.Null(UMain.mr.uWinFriendBox);
		Assert.DoesNotContain("friend_box", Screen());
		Assert.Contains("label \"5200\"", Screen());
		Assert.Null(LessonMgr.inst.mCurLesson);
		Assert.DoesNotContain("lesson_", Screen());
		Assert.Equal("0,0,0,0,22,0,0,0,0", Dt.inst.mguide);
		// Back home, the menu is closed as the menu's own friends button leaves it.
		Player.Tap(530, 280);
		Player.Wait(0.5f);
		Assert.Null(UMain.mr.uWinFriendHome);
		Assert.Contains("sprite Base/menu_book (506,-260)", Screen());
		Assert.DoesNotContain("menu_friend", Screen());
	}

	[Fact]
	public void TheFriendsChainRunsOnceAndANewSignInStartsNoneOfItAgain()
	{
		Home("0,0,0,0,18,0,0,0,0");
		// The taps of all four lessons in order, from the menu's mail button through to leaving
		// the friend's home, with one second after each.
		int[][] taps = { new[] { 506, -260 }, new[] { -5, -270 }, new[] { 190, -140 }, new[] { 535, 260 }, new[] { 195, -270 },
			new[] { -185, -260 }, new[] { 195, -270 }, new[] { -185, -255 }, new[] { 250, 150 }, new[] { 195, -270 },
			new[] { -185, -255 }, new[] { 0, 0 }, new[] { -15, -220 }, new[] { 530, 280 } };
		foreach (int[] tap in taps)
		{
			Player.Tap(tap[0], tap[1]);
			Player.Wait(1);
		}
		// The finished chain is stored on the server as well, so a later sign-in reads 22 from
		// there.
		Assert.Equal("0,0,0,0,22,0,0,0,0", (string)mServer.mState["mguide"]);
		// A new sign-in on the same server: home starts nothing (22 is past the chain), nor does the mail.
		Start("1.0.1");
		SignIn();
		Player.Wait(1);
		Assert.Equal("0,0,0,0,22,0,0,0,0", Dt.inst.mguide);
		Assert.Null(LessonMgr.inst.mCurLesson);
		Player.Tap(506, -260);
		Player.Wait(0.5f);
		Player.Tap(-5, -270);
		Player.Wait(1);
		Assert.NotNull(UMain.mr.uWinMail);
		Assert.Null(LessonMgr.inst.mCurLesson);
		Assert.DoesNotContain("lesson_", Screen());
	}
}
