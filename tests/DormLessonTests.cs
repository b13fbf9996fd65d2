using com.rg.VeldeTor;
using LitJson;
using UnityEngine;
using Xunit;

// A girl's interaction panel in her room (互动: her affection and the gifts, a gift sent through action f4) and the
// dormitory chain's lessons (2: 22 the girl shop, 23 the gift, 24 the head), each seeded and run by its highlights.
[Collection("Player")]
public class DormLessonTests : GameRun
{
	static JsonData Find(JsonData list, int id)
	{
		foreach (JsonData t in list)
		{
			if ((int)t["i"] == id) return t;
		}
		return null;
	}

	void Home(string guide)
	{
		mServer.mState["mguide"] = guide;
		Start("1.0.1");
		SignIn();
		Player.Wait(3);
	}

	void TapLight(int x, int y)
	{
		Assert.Contains("sprite Base/lesson_light (" + x + "," + y + ")", Screen());
		Player.Tap(x, y);
		Player.Wait(3);
	}

	[Fact]
	public void GiftPanelGivesAGiftForAffectionAndRefusesOneTheBagLacks()
	{
		Home("0,0,0,0,0,0,0,0,0");
		Player.Tap(506, -260);
		Player.Wait(0.5f);
		Player.Tap(95, -270);
		Player.Wait(2);
		Player.Tap(360, 195);
		Player.Wait(2);
		Player.Tap(240, 230);
		Player.Wait(2);
		Player.Tap(405, 160);
		Player.Wait(1);
		Assert.Contains("label \"好感 150\"", Screen());
		Assert.Contains("label \"鲜花\"", Screen());
		Assert.Contains("label \"x2\"", Screen());
		// 发卡 (+10), the one the bag holds: her affection rises and she smiles (face 5, her feeldesc's happy one).
		Player.Tap(490, 185);
		Player.Wait(2);
		Assert.Equal(160, (int)Find(mServer.mState["dDorm"]["ts"], 1)["b"]);
		Assert.Null(Find(mServer.mState["dBag"]["ts"], 8003));
		Assert.Contains("label \"好感 160\"", Screen());
		Assert.Equal(4, UMain.mr.uWinDormitory.mCurFaceIndex);
		Player.Tap(490, 185);
		Player.Wait(0.5f);
		Assert.Contains("物品不足", Screen());
		Assert.Equal(160, (int)Find(mServer.mState["dDorm"]["ts"], 1)["b"]);
		// Back to the room menu.
		Player.Tap(-470, -260);
		Player.Wait(1);
		Assert.Null(UMain.mr.uWinDormitory.mDormInteration);
		Assert.Contains("label \"换装\"", Screen());
	}

	[Fact]
	public void GiftsShowTheNewHeartInTheWardrobeAndTheGirlList()
	{
		Home("0,0,0,0,0,0,0,0,0");
		Player.Tap(506, -260);
		Player.Wait(0.5f);
		Player.Tap(95, -270);
		Player.Wait(2);
		Player.Tap(360, 195);
		Player.Wait(2);
		Assert.Contains("label \"0\" (478,95)", Screen());
		// 诺拉 (40): two 香水 (+30) make 100, her first heart.
		Player.Tap(240, 100);
		Player.Wait(2);
		Player.Tap(360, 200);
		Player.Wait(1);
		Player.Tap(270, -35);
		Player.Wait(2);
		Player.Tap(270, -35);
		Player.Wait(2);
		Assert.Equal(100, (int)Find(mServer.mState["dDorm"]["ts"], 2)["b"]);
		// The wardrobe's HP: the outfit's 100 and her base at heart 1 (was 110 at heart 0).
		Player.Tap(-470, -260);
		Player.Wait(1);
		Player.Tap(360, 100);
		Player.Wait(2);
		Assert.Contains("label \"120\" (400,90)", Screen());
		Player.Tap(-470, -270);
		Player.Wait(2);
		Player.Tap(360, -100);
		Player.Wait(2);
		Player.Tap(360, 195);
		Player.Wait(2);
		Assert.Contains("label \"1\" (478,95)", Screen());
	}

	[Fact]
	public void TheDormChainRunsFromTheGirlShopWhoseFirstLowDrawIsFreeThroughGiftAndHeadOnce()
	{
		Home("0,0,22,0,0,0,0,0,0");
		Assert.IsType<MLesson_GirlShop>(LessonMgr.inst.mCurLesson);
		TapLight(95, -270);
		Assert.NotNull(UMain.mr.uWinDormitory);
		TapLight(360, 60);
		// The girl shop is the card window, where girls are drawn; the last talk stays until the player's tap.
		Assert.NotNull(UMain.mr.uWinChooseCard);
		Assert.Null(LessonMgr.inst.mCurLesson);
		Assert.Equal("0,0,23,0,0,0,0,0,0", Dt.inst.mguide);
		Assert.Equal("0,0,23,0,0,0,0,0,0", (string)mServer.mState["mguide"]);
		Assert.Contains("label \"抽一位新的魔女吧\"", Screen());
		Assert.Contains("label \"免费\" (420,-262)", Screen());
		Player.Tap(0, -200);
		Player.Wait(1);
		Assert.DoesNotContain("抽一位新的魔女吧", Screen());
		// The guide's one free draw keeps silver and the scroll; the next pays both.
		for (int i = 0; i < 2; i++)
		{
			Player.Tap(420, -245);
			Player.Wait(0.5f);
			Player.Tap(120, -120);
			Player.Wait(4);
			Assert.Equal(5000 - 1000 * i, (int)mServer.mState["dCub"]["s"]);
			Assert.Equal(2 - i, (int)Find(mServer.mState["dBag"]["ts"], 5001)["n"]);
			Assert.Contains("label \"" + (5000 - 1000 * i) + "\" (-196,290)", Screen());
			Player.Tap(450, -270);
			Player.Wait(2);
			Assert.Contains("label \"1000\" (420,-262)", Screen());
		}
		// The card window closed over the dormitory: Gift goes on there, then Head in the room's panel.
		Player.Tap(530, 280);
		Player.Wait(2);
		Assert.IsType<MLesson_Gift>(LessonMgr.inst.mCurLesson);
		TapLight(365, 190);
		TapLight(240, 230);
		TapLight(405, 160);
		TapLight(270, -35);
		Assert.Null(LessonMgr.inst.mCurLesson);
		Assert.Equal("0,0,25,0,0,0,0,0,0", (string)mServer.mState["mguide"]);
		// A new sign-in on the same server starts none of the chain again.
		Start("1.0.1");
		SignIn();
		Player.Wait(1);
		Assert.Null(LessonMgr.inst.mCurLesson);
		Assert.DoesNotContain("lesson_", Screen());
	}

	[Fact]
	public void LessonGiftWaitsForTheDormThenGivesTheSeventhGiftAndHeadHoldsThePanel()
	{
		Home("0,0,23,0,0,0,0,0,0");
		Assert.Null(LessonMgr.inst.mCurLesson);
		Player.Tap(506, -260);
		Player.Wait(0.5f);
		Player.Tap(95, -270);
		Player.Wait(2);
		Assert.IsType<MLesson_Gift>(LessonMgr.inst.mCurLesson);
		TapLight(365, 190);
		TapLight(240, 230);
		// The highlight lies on the room's 互动.
		Assert.Contains("sprite Base4/dorm_btn (405,160)", Screen());
		TapLight(405, 160);
		Assert.Contains("label \"香水\"", Screen());
		TapLight(270, -35);
		// 香水 (+30) to 艾米; then 24 (Head) ran in the open panel: it can't be left.
		Assert.Equal(180, (int)Find(mServer.mState["dDorm"]["ts"], 1)["b"]);
		Assert.Equal(1, (int)Find(mServer.mState["dBag"]["ts"], 8007)["n"]);
		Assert.Contains("label \"好感 180\"", Screen());
		Assert.Null(LessonMgr.inst.mCurLesson);
		Assert.Equal("0,0,25,0,0,0,0,0,0", Dt.inst.mguide);
		Player.Tap(-470, -260);
		Assert.Contains("先送份礼物吧", Screen());
		Assert.NotNull(UMain.mr.uWinDormitory.mDormInteration);
	}

	[Fact]
	public void LessonHeadRunsFromHomeIntoTheRoomsPanelThatAGiftFrees()
	{
		Home("0,0,24,0,0,0,0,0,0");
		Assert.IsType<MLesson_Head>(LessonMgr.inst.mCurLesson);
		TapLight(95, -270);
		TapLight(360, 195);
		TapLight(240, 230);
		TapLight(410, 165);
		Assert.Null(LessonMgr.inst.mCurLesson);
		Assert.Equal("0,0,25,0,0,0,0,0,0", Dt.inst.mguide);
		Assert.False(UMain.mr.uWinDormitory.mDormInteration.mCanOut);
		Player.Tap(-470, -260);
		Assert.Contains("先送份礼物吧", Screen());
		// 发卡 given, back leaves the panel for the room menu.
		Player.Wait(2);
		Player.Tap(490, 185);
		Player.Wait(2);
		Player.Tap(-470, -260);
		Player.Wait(1);
		Assert.Null(UMain.mr.uWinDormitory.mDormInteration);
		Assert.Contains("label \"换装\"", Screen());
	}
}
