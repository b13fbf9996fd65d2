using System.Globalization;
using System.Text.RegularExpressions;
using com.rg.VeldeTor;
using LitJson;
using UnityEngine;
using Xunit;

// The dormitory from the home menu: the girl shop, the gallery and a girl's profile, the girl list in both views, a
// girl's room and her wardrobe (her own outfits; changing, upgrading and crafting), with the server stand-in's state
// checked after each change.
[Collection("Player")]
public class DormTests : GameRun
{
	void OpenDorm()
	{
		Start("1.0.1");
		SignIn();
		Player.Wait(1);
		Player.Tap(506, -260);
		Player.Wait(0.5f);
		Player.Tap(95, -270);
		Player.Wait(2);
	}

	// 进宿舍 -> the girl list -> the first girl's room -> 换装.
	void OpenWardrobe()
	{
		OpenDorm();
		Player.Tap(360, 195);
		Player.Wait(2);
		Player.Tap(240, 230);
		Player.Wait(2);
		Player.Tap(360, 100);
		Player.Wait(2);
	}

	static JsonData Girl(JsonData state, int id)
	{
		foreach (JsonData t in state["dDorm"]["ts"])
		{
			if ((int)t["i"] == id) return t;
		}
		return null;
	}

	[Fact]
	public void GirlShopButtonOpensTheCardWindowOverTheDormitoryAndDraws()
	{
		OpenDorm();
		Player.Tap(360, 60);
		Player.Wait(2);
		Assert.NotNull(UMain.mr.uWinChooseCard);
		Assert.True(Screen().IndexOf("label \"十连抽\"") > Screen().IndexOf("label \"少女商店\" (360,60)"));
		// Each draw's reply goes to the card window (the dormitory's panels are not open): its result, then 返回 and
		// a second draw.
		for (int i = 1; i <= 2; i++)
		{
			Player.Tap(420, -245);
			Player.Wait(0.5f);
			Player.Tap(120, -120);
			Player.Wait(4);
			Assert.Equal(5000 - 1000 * i, (int)mServer.mState["dCub"]["s"]);
			Assert.Contains("label \"返回\"", Screen());
			Player.Tap(450, -270);
			Player.Wait(2);
		}
	}

	[Fact]
	public void J13_GalleryPagesThreeCardsAndOpensAProfile()
	{
		OpenDorm();
		Player.Tap(70, 195);
		Player.Wait(2);
		Assert.Contains("label \"艾米\"", Screen());
		Assert.Contains("label \"莉莉：40%\"", Screen());
		Assert.DoesNotContain("label \"薇拉\"", Screen());
		Player.Tap(58, -280);
		Player.Wait(2);
		Assert.Contains("label \"薇拉\"", Screen());
		Assert.Contains("label \"露娜\"", Screen());
		Assert.DoesNotContain("label \"艾米\"", Screen());
		Player.Tap(320, 210);
		Player.Wait(2);
		Assert.Contains("label \"CV：声优4\"", Screen());
		Assert.Contains("label \"兴趣\"", Screen());
		Assert.Contains("label \"一年4班\"", Screen());
		Assert.Contains("label \"18岁\"", Screen());
		// A tap on her figure: a new face in place of the one she had.
		Player.Tap(-220, -110);
		Player.Wait(1);
		Assert.Single(Regex.Matches(Screen(), "mouth_\\w+ \\(-220,"));
		Player.Tap(-470, -260);
		Player.Wait(2);
		Assert.DoesNotContain("一年4班", Screen());
		Assert.Contains("label \"露娜\"", Screen());
	}

	[Fact]
	public void J14_GirlListPagesSortsByAStatAndEntersARoom()
	{
		OpenDorm();
		Player.Tap(360, 195);
		Player.Wait(2);
		Assert.Contains("label \"薇拉\" (204,-191)", Screen());
		Assert.DoesNotContain("露娜", Screen());
		Player.Tap(278, -278);
		Player.Wait(2);
		Assert.Contains("label \"露娜\" (204,199)", Screen());
		Player.Tap(-115, -275);
		Player.Wait(2);
		// By ATK (the outfit's level): 露娜 (2), 莉莉 (1), then the others.
		Assert.Contains("sprite Head/10009_1 (0,235)", Screen());
		Assert.Contains("sprite Head/10007_1 (120,235)", Screen());
		// By rarity (the outfit's lvl): 6, 5, 4, 2, 1.
		Player.Tap(315, -278);
		Player.Wait(1);
		Assert.Contains("sprite Head/10006_1 (120,235)", Screen());
		Assert.Contains("sprite Head/10005_1 (480,235)", Screen());
		Player.Tap(120, 235);
		Player.Wait(2);
		Assert.Equal(2, UMain.mr.uWinDormitory.currentSwitchID);
		Assert.Contains("sprite 10006_1/10006_1_stand (-150,-60)", Screen());
		Assert.Contains("label \"换装\"", Screen());
	}

	// On a device whose numbers take a decimal comma the clothes' and the girl's speeds ("1.0", "0.2") still read as
	// written: 1.2 (shown 1,2), not 12.
	[Fact]
	public void WardrobeReadsTheSpeedsAsWrittenOnADecimalCommaDevice()
	{
		CultureInfo was = CultureInfo.CurrentCulture;
		CultureInfo.CurrentCulture = new CultureInfo("de-DE");
		try
		{
			OpenWardrobe();
			Assert.Contains("label \"1,2\" (237,90)", Screen());
		}
		finally
		{
			CultureInfo.CurrentCulture = was;
		}
	}

	[Fact]
	public void J15_WardrobeChangesAnOutfitUpgradesAndCrafts()
	{
		OpenWardrobe();
		Assert.Contains("label \"见习魔女\"", Screen());
		// 校服's group holds both of 艾米's outfits: the strip; the worn card only tips.
		Player.Tap(-430, 180);
		Player.Wait(1);
		Player.Tap(-510, -245);
		Assert.Contains("label \"当前服装\"", Screen());
		Player.Wait(1);
		Player.Tap(-390, -245);
		Player.Wait(0.5f);
		Player.Tap(120, -120);
		Player.Wait(6);
		Assert.Contains("sprite 10005_2/10005_2_stand (-150,-60)", Screen());
		Assert.Equal(40002, (int)Girl(mServer.mState, 1)["z"]);
		Player.Tap(-430, 180);
		Player.Wait(1);
		Player.Tap(-510, -245);
		Player.Wait(0.5f);
		Player.Tap(120, -120);
		Player.Wait(6);
		Assert.Equal(40001, (int)Girl(mServer.mState, 1)["z"]);

		// Level 0's two materials are in the bag: up to level 1.
		Player.Tap(320, -225);
		Player.Wait(0.5f);
		Player.Tap(120, -120);
		Player.Wait(4);
		Assert.Contains("label \"进阶成功\"", Screen());
		Assert.Contains("label \"初级魔女\"", Screen());
		Assert.Equal(1, (int)Girl(mServer.mState, 1)["l"]);
		Player.Tap(250, 190);
		Player.Wait(1);
		// Level 1's are not: the server refuses.
		Player.Tap(320, -225);
		Player.Wait(0.5f);
		Player.Tap(120, -120);
		Player.Wait(0.5f);
		Assert.Contains("label \"材料不足\"", Screen());
		Player.Wait(2);
		Assert.Equal(1, (int)Girl(mServer.mState, 1)["l"]);

		// Crafting both (100 silver and 2 wood, then 200 silver) fills the slots; the upgrade goes through.
		Player.Tap(260, -123);
		Player.Wait(1);
		Assert.Contains("label \"5000/100\"", Screen());
		Assert.Contains("label \"10/2\"", Screen());
		Player.Tap(0, -120);
		Player.Wait(1);
		Assert.Contains("sprite Base/atk_head (260,-123) 100x100\n", Screen());
		Player.Tap(380, -123);
		Player.Wait(1);
		Player.Tap(0, -120);
		Player.Wait(1);
		Assert.Equal(4700, (int)mServer.mState["dCub"]["s"]);
		Player.Tap(320, -225);
		Player.Wait(0.5f);
		Player.Tap(120, -120);
		Player.Wait(4);
		Assert.Equal(2, (int)Girl(mServer.mState, 1)["l"]);

		// Back, also with a card strip open (beside the cards, which cover most of the button).
		Player.Tap(250, 190);
		Player.Wait(1);
		Player.Tap(-430, 180);
		Player.Wait(1);
		Player.Tap(-450, -310);
		Player.Wait(2);
		Assert.DoesNotContain("战斗力:", Screen());
		Assert.Contains("label \"换装\"", Screen());
	}

	// 艾米 alone, owning 礼服 (another look: its own group, listed first) and her two 校服 outfits, wearing 魔女服 (the
	// second group's second card); the bag holds both outfits' materials.
	[Fact]
	public void WardrobeUpgradesTheWornOutfitOfEitherGroup()
	{
		mServer.mState["dDorm"]["ts"] = JsonMapper.ToObject("[{\"i\": 1, \"z\": 40002, \"b\": 150, \"l\": 0}]");
		mServer.mState["dclothes"] = JsonMapper.ToObject("[{\"i\": 40012, \"s\": 0, \"g\": 1}, {\"i\": 40001, \"s\": 0, \"g\": 1}, {\"i\": 40002, \"s\": 0, \"g\": 1}]");
		mServer.mState["dBag"]["ts"].Add(JsonMapper.ToObject("{\"i\": 7003, \"n\": 2, \"t\": 1}"));
		OpenWardrobe();
		Player.Tap(320, -225);
		Player.Wait(0.5f);
		Player.Tap(120, -120);
		Player.Wait(4);
		Assert.Contains("label \"进阶成功\"", Screen());
		Assert.Equal(1, (int)mServer.mState["dclothes"][2]["s"]);
		Player.Tap(250, 190);
		Player.Wait(1);
		// Into 礼服, then up a level: 校服's strip still shows its own two cards.
		Player.Tap(-430, 180);
		Player.Wait(0.5f);
		Player.Tap(120, -120);
		Player.Wait(6);
		Player.Tap(320, -225);
		Player.Wait(0.5f);
		Player.Tap(120, -120);
		Player.Wait(4);
		Assert.Equal(1, (int)mServer.mState["dclothes"][0]["s"]);
		Player.Tap(250, 190);
		Player.Wait(1);
		Player.Tap(-430, 100);
		Player.Wait(1);
		Assert.Contains("sprite Head/10005_1 (-510,-245)", Screen());
		Assert.Contains("sprite Head/10005_2 (-390,-245)", Screen());
	}

	[Fact]
	public void WardrobesListOnlyTheGirlsOwnOutfitsAndRefuseAnothers()
	{
		OpenWardrobe();
		Assert.Contains("label \"校服\"", Screen());
		Assert.DoesNotContain("礼服", Screen());
		// Back to the room, out of it, and into 诺拉's.
		Player.Tap(-470, -270);
		Player.Wait(2);
		Player.Tap(360, -100);
		Player.Wait(2);
		Player.Tap(360, 195);
		Player.Wait(2);
		Player.Tap(240, 100);
		Player.Wait(2);
		Player.Tap(360, 100);
		Player.Wait(2);
		Assert.Contains("label \"礼服\"", Screen());
		Assert.DoesNotContain("校服", Screen());
		// 艾米's 校服 asked for her as the wardrobe would: refused.
		RgNetwork.SendHttp(UMain.mr, "action", "&key=f2&a=2&c=40001", 1);
		Player.Wait(1);
		Assert.Contains("label \"这不是她的服装\"", Screen());
		Assert.Equal(40012, (int)Girl(mServer.mState, 2)["z"]);
	}
}
