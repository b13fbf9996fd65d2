using com.rg.VeldeTor;
using LitJson;
using UnityEngine;
using Xunit;

// NPC visits on the home board: a tap on a visitor opens its exchange (buy, sell, need, order, fund), whose deals
// the server stand-in applies to its state.
[Collection("Player")]
public class NpcExchangeTests : GameRun
{
	// Home, then a tap on the visitor at place i of the board (seed: 1 buy, 2 sell, 3 need, 4 order, 5 fund)
	// and its first talk line.
	void Visit(int i)
	{
		Start("1.0.1");
		SignIn();
		Player.Wait(1);
		// Visitor places lie 160 apart on the line y 40: place 1 at x -400, place 3 at -400 + 2 *
		// 160 = -80, place 5 at 240.
		Player.Tap(-400 + (i - 1) * 160, 40);
		Player.Wait(1.5f);
	}

	/// <summary>
	/// Reads the server's bag, not the client's, and gives 0 when no stack has the id. An emptied
	/// stack and a never-held item therefore read the same.
	/// </summary>
	int Stack(int id)
	{
		foreach (JsonData t in mServer.mState["dBag"]["ts"])
		{
			if ((int)t["i"] == id) return (int)t["n"];
		}
		return 0;
	}

	/// <summary>
	/// Gives the first visit entry holding the key, or null once no visit holds it; tests read null
	/// as the deal closed or the NPC gone.
	/// </summary>
	JsonData Deal(string key)
	{
		foreach (JsonData v in mServer.mState["npcs"])
		{
			if (v.ContainsKey(key)) return v[key];
		}
		return null;
	}

	[Fact]
	public void J12_BuyVisitTakesTheItemAtAnAgreedPrice()
	{
		mServer.mState["mguide"] = "9,0,0,0,0,0,0,0,0";
		Visit(1);
		Assert.NotNull(UMain.mr.uWinProductExchange);
		Assert.Contains("label \"低级卷轴\"", Screen());
		Assert.Contains("label \"出售价格：500\"", Screen());
		Assert.Contains("label \"我想收购这件商品，开个价吧\"", Screen());
		Player.Tap(350, -206);
		Player.Wait(2);
		Assert.Null(UMain.mr.uWinProductExchange);
		Assert.Contains("label \"5500\"", Screen());
		Assert.Contains("label \"成交价:500\"", Screen());
		// The item 5001 stack goes from 2 to 1 and silver rises from 5000 by the agreed 500 to
		// 5500.
		Assert.Equal(1, Stack(5001));
		Assert.Equal(5500, (int)mServer.mState["dCub"]["s"]);
		Assert.Null(Deal("dNpcbuy"));
		// The client's own visit list drops the entry as well as the server's.
		Assert.DoesNotContain("1,10005", Dt.inst.dEvtNpc);
	}

	[Fact]
	public void J12_SellVisitSellsItsItemAtAnAgreedPrice()
	{
		Visit(2);
		Assert.Contains("label \"背包\"", Screen());
		Assert.Contains("label \"买入价格：100\"", Screen());
		Player.Tap(350, -206);
		Player.Wait(2);
		Assert.Null(UMain.mr.uWinProductExchange);
		// Silver falls from 5000 by the price of 100, and item 2001 goes from none to one.
		Assert.Contains("label \"4900\"", Screen());
		Assert.Equal(1, Stack(2001));
		Assert.Equal(4900, (int)mServer.mState["dCub"]["s"]);
	}

	[Fact]
	public void J12_NeedVisitTurnsIntoABuyOnTheWantedItem()
	{
		Visit(3);
		Assert.Contains("label \"推荐商品\"", Screen());
		Assert.Contains("sprite Item/wood", Screen());
		Player.Tap(200, 125);
		Player.Tap(350, -216);
		Player.Wait(1.5f);
		Assert.Contains("label \"就是它！卖给我吧\"", Screen());
		Assert.Contains("label \"出售价格：5000\"", Screen());
		// The third seed visit, the need one, now holds a buy deal on item 5002.
		Assert.Equal(5002, (int)mServer.mState["npcs"][2]["dNpcbuy"]["iid"]);
	}

	[Fact]
	public void J12_OrderVisitDeliversForItsReward()
	{
		Visit(4);
		Assert.Contains("label \"订单\"", Screen());
		Assert.Contains("label \"需要数量：5\"", Screen());
		Assert.Contains("label \"库存：10\"", Screen());
		Assert.Contains("label \"交货\"", Screen());
		Player.Tap(350, -236);
		Player.Wait(1);
		Assert.Contains("label \"已完成\"", Screen());
		Player.Wait(1);
		// Silver rises from 5000 to 5300 and the value at (-388,290) reads 20, the same as dCub e.
		Assert.Contains("label \"5300\"", Screen());
		Assert.Contains("label \"20\" (-388,290)", Screen());
		Assert.Null(UMain.mr.uWinProductExchange);
		Assert.Equal(1, Stack(5001));
		Assert.Equal(5, Stack(6001));
		Assert.Equal(20, (int)mServer.mState["dCub"]["e"]);
	}

	[Fact]
	public void J12_FundVisitTakesTheChosenItem()
	{
		Visit(5);
		Assert.Contains("label \"资助勇者\"", Screen());
		Assert.Contains("label \"60%\"", Screen());
		Player.Tap(350, -216);
		Player.Wait(1);
		Assert.Contains("label \"已完成资助\"", Screen());
		Player.Wait(1);
		Assert.Null(UMain.mr.uWinProductExchange);
		Assert.Equal(1, Stack(5001));
		Assert.Null(Deal("dNpcfund"));
	}

	[Fact]
	public void PriceOutsideTheRangeGivesTheHintAndCostsPatience()
	{
		mServer.mState["mguide"] = "9,0,0,0,0,0,0,0,0";
		Visit(1);
		// Five taps on the right-hand button bring the bid to 125%. The refusal costs patience (60
		// left), and neither the bag nor the silver changes.
		for (int i = 0; i < 5; i++) Player.Tap(400, -94);
		Assert.Contains("label \"125%\"", Screen());
		Player.Tap(350, -206);
		Player.Wait(1.5f);
		Assert.Contains("label \"太贵了，便宜一点吧\"", Screen());
		Assert.NotNull(UMain.mr.uWinProductExchange);
		Assert.Equal(60, (int)Deal("dNpcbuy")["a"]);
		Assert.Equal(2, Stack(5001));
		Assert.Equal(5000, (int)mServer.mState["dCub"]["s"]);
	}

	[Fact]
	public void LaterClosesAndTheVisitStays()
	{
		Visit(1);
		Player.Tap(150, -206);
		Player.Wait(1.5f);
		Assert.Null(UMain.mr.uWinProductExchange);
		Assert.DoesNotContain("出售价格", Screen());
		Assert.NotNull(Deal("dNpcbuy"));
	}

	[Fact]
	public void LastPatienceLostSendsTheNpcAway()
	{
		mServer.mState["mguide"] = "9,0,0,0,0,0,0,0,0";
		// With patience at 30, one refused bid ends the visit.
		mServer.mState["npcs"][0]["dNpcbuy"]["a"] = 30;
		Visit(1);
		for (int i = 0; i < 5; i++) Player.Tap(100, -94);
		Player.Tap(350, -206);
		Player.Wait(0.3f);
		Assert.Contains("label \"我没耐心了，再见！\"", Screen());
		Player.Wait(1.5f);
		Assert.Null(UMain.mr.uWinProductExchange);
		Assert.Null(Deal("dNpcbuy"));
		Assert.Equal(2, Stack(5001));
	}

	[Fact]
	public void WrongRecommendationCostsPatience()
	{
		Visit(3);
		Player.Tap(100, 125);
		Player.Tap(350, -216);
		Player.Wait(1);
		Assert.Contains("label \"推荐错误,耐心值减30\"", Screen());
		Assert.Equal(30, (int)Deal("dNpcneed")["a"]);
	}

	[Fact]
	public void RefusedOrderSendsTheNpcAway()
	{
		Visit(4);
		Player.Tap(150, -236);
		Player.Wait(1);
		Assert.Contains("label \"已拒绝\"", Screen());
		Assert.Null(Deal("dNpcorder"));
		Assert.Equal(2, Stack(5001));
	}

	[Fact]
	public void DeliveringWhatTheServerNoLongerHasGivesItsTip()
	{
		Visit(4);
		// The bag's third stack drops to 1 on the server only, while the window still shows 库存：10,
		// so the server refuses the delivery.
		mServer.mState["dBag"]["ts"][2]["n"] = 1;
		Player.Tap(350, -236);
		Player.Wait(1.5f);
		Assert.Contains("label \"物品不足\"", Screen());
		Assert.NotNull(Deal("dNpcorder"));
		Assert.Equal(5000, (int)mServer.mState["dCub"]["s"]);
	}

	[Fact]
	public void SellingWhatTheServerNoLongerHasGivesItsTipAndLaterStillCloses()
	{
		mServer.mState["mguide"] = "9,0,0,0,0,0,0,0,0";
		Visit(1);
		// The first stack's id is rewritten on the server only, so the server no longer holds the
		// item the window offers.
		mServer.mState["dBag"]["ts"][0]["i"] = 1001;
		Player.Tap(350, -206);
		Player.Wait(0.5f);
		Assert.Contains("label \"物品不足\"", Screen());
		Assert.Equal(5000, (int)mServer.mState["dCub"]["s"]);
		Player.Tap(150, -206);
		Player.Wait(1.5f);
		Assert.Null(UMain.mr.uWinProductExchange);
		Assert.NotNull(Deal("dNpcbuy"));
	}

	// The NPC's 1-in-15 refusal of a bid (the stand-in's Random, seeded 1, first draws it at the 11th bid: ten before
	// it the server turns down, holding less silver than the client shows) at patience 20, all hearts faded: it pulses
	// the last heart and says its line, and the next bid goes through.
	[Fact]
	public void RefusedBidBelowThirtyPatienceSaysSoAndTheNextBidGoesThrough()
	{
		mServer.mState["npcs"][1]["dNpcsell"]["a"] = 20;
		Visit(2);
		mServer.mState["dCub"]["s"] = 50;
		for (int i = 0; i < 10; i++)
		{
			Player.Tap(350, -206);
			Player.Wait(1);
		}
		Assert.Contains("label \"金币不足\"", Screen());
		Player.Tap(350, -206);
		Player.Wait(1.5f);
		Assert.Contains("label \"让我再想想……\"", Screen());
		// Silver is restored so the bid after the refusal can be paid: 5000 - 100 = 4900.
		mServer.mState["dCub"]["s"] = 5000;
		Player.Tap(350, -206);
		Player.Wait(2);
		Assert.Null(UMain.mr.uWinProductExchange);
		Assert.Equal(1, Stack(2001));
		Assert.Equal(4900, (int)mServer.mState["dCub"]["s"]);
	}

	[Fact]
	public void BuyingFromTheNpcWithoutTheMoneyOnlyTips()
	{
		// Silver is set before Start, so the client holds only 50 and tips at once; the bag and
		// the visit stay as they were.
		mServer.mState["dCub"]["s"] = 50;
		Visit(2);
		Player.Tap(350, -206);
		Assert.Contains("label \"金钱不足\"", Screen());
		Player.Wait(1);
		Assert.Equal(0, Stack(2001));
		Assert.NotNull(Deal("dNpcsell"));
	}
}
