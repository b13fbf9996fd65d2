// Stand-in for the game's server: HTTP on 127.0.0.1, one player's state in memory (mState), seeded from
// seed.json. Tests: `var s = new GameServer(); s.Start(port, seedPath); ... s.Stop();`. Console: `Server [port]`.
// GET {base}api?n={name}{query} answers a JSON object whose members are named after the client's Dt fields:
//   network: dlist (ser and cdn at this server) and dVersion;
//   server (&type=login|register&username=..&password=..): dVersion, or {"err": tip} when refused;
//   home: dCub (s silver, g gems, e exp, l level), dBag, dBuild, mguide, dEvtNpc ("bid,npcId" of each NPC visit in
//   npcs); npc &a=bid: that visit as its Dt member (dNpcbuy, dNpcsell, dNpcneed, dNpcorder or dNpcfund), the others
//   null; bag: dBag; poster: dPoster;
//   utekiya: dStall (gn the gems); ftekiya (&fid=): dFriStall, that seller's stall from fstalls;
//   items &key=a3&a=item&c=count: sells at 5% of the item's price, dBag and dCub;
//   action &key=h8 (enlarge storage a=1 resources/2 items, &c=1 gems for what is short), g1 (unlock a slot,
//   5 gems), g2 (no cooldown, 1 gem), g3 (&b=item,count,price &a=slot &c=1 with an advert: list goods),
//   g4 (withdraw, 1 gem), g5 (advert), g6 (&fid= &a=listing: buy from a friend's stall), g7 (collect a sold
//   slot), c9 (a=1 low scroll and 1000 silver, free once (guidedraw) while the guide's field 2 stands at 23, a=2
//   300 gems, a=3 high scroll and 10000 silver), c10 (2700 gems, ten draws), m1-m8 (an NPC visit's deal, see
//   NpcAction): the changed members; any other name: {}. What the state can't pay for answers {"err": tip}.
//   gacha: dGacha (i1, i2 the low and high scrolls in the bag), dCub; call (&a=1|2): dCall, that pool's clothes
//   (f 1 owned). A draw picks a pool's clothes or item at random; clothes already owned turn into its item.
//   collect &a=place: the building's produced silver m into dCub, dCub and dBuild; bshop &a=tab: dBshop (a, ts the
//   tab's buildings i with price s, from bshop); build &a=build&x=&y=: buys it at its shop price and stands it there
//   (a new place id), dCub and dBuild; ishop: dIshop (ts the lots i, n, s of ishop); make &a=type: dMake (a), dBag.
//   action c22 &a=lot (from 1): buys an ishop lot for its s silver into the bag.
//   friendlist: dFriendList (friends, b 1 while the friend's home holds a box); friendinvite: dFriendInvite
//   (invites); fhome &fid=: dFhome (fhomes' home: fname, b the box, e the place with an event, ts its buildings);
//   action i2 &fid=: the invitation accepted (dFriendInvite, dFriendList); i14 &fid=: the home's box, 200 silver;
//   i13 &fid=&a=place: help at the event, 10 exp (dFhome, dCub). mail: dMail; action e1 &a=mail: its attachment
//   (s silver, g gems, e exp, item "id,count") taken once (dMail, dBag). cmoney (the 招财猫 pan): dMoney (t spins
//   played), dCub; action c7: a spin of money row times t + 1 (else the last row): its cost gems spent, a crit of the
//   row at random, cardinal times it in silver (dMoney c the crit's index, s the silver).
//   dorm: dDorm (girls i, outfit worn z, affection b, level l), dBag; dormbuild (the girl shop): as gacha; dclothes (&a=girl): dDormClothes, her owned outfits (i, level
//   s, item: 1 a slot of the level's lvups the bag holds) and cs the bag; f2 (&a=girl &c=outfit: wear one of hers, tag 1),
//   f4 (&a=girl &c=item: one of the item from the bag, her affection up by its gift), f6 (&a=girl: her outfit up a level, its lvups taken from the bag), c12 (&a=item: made from its make recipe,
//   ";"-separated "id,type,need", type 1 silver, 2 an item).
//   guide &a=: the client's guide progress, each chain's furthest lesson sent kept as mguide (answered by home, not by guide).
// GET {ser}data/data.txt: "name@ver|" for each asset. GET {cdn}uo/{ver}/Assets/{name}: the asset's text d packed
// as .lzma (5 property bytes, 8-byte size, data); 404 from the first `off` cdn hosts.
//   choose and field (the portal): dDorm (the girls), dBag (the bread), dMaze.m (the map); maze, event, battle, battleend: see Maze.
// Seed: accounts {name: password}, ser and cdn (paths under this server), assets [{n, v, d, off}], bshop {tab:
// [{i, s}]}, ishop [{i, n, s}], friends and invites [{id, n, l}], fhomes {fid: dFhome}, items {id: {price, gold, t, gift the affection it adds}},
// fstalls {fid: dFriStall}, gacha {pool: {clothes, items}}, owned clothes, dclothes
// (owned outfits, g the girl the outfit's config row names), lvups {outfit: [per level "id,count;.."]}, make {item: recipe}, npcs [{npc, one deal member,
// minp/maxp for a need}], mazes {map: events}, guidemazes {battle chain lesson: events}, battles {id: monsters [{i, h hp, a atk}]}, mazerewards
// {event or battle id: "item,count"}, money [{times, cost, cardinal, crit}] (as config_money), guidedraw (1 while the
// guide's free draw is not taken), Dt members.
using System;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.IO;
using System.Net;
using System.Text;
using System.Threading;
using LitJson;
using SharpCompress.Compressors.LZMA;

public class GameServer{
	private static readonly string[] sNpcKeys = {"dNpcbuy", "dNpcsell", "dNpcneed", "dNpcorder", "dNpcfund"};
	public JsonData mState;
	private HttpListener mListener;
	private Random mRandom = new Random(1);

	public static void Main(string[] args){
		int port = args.Length > 0 ? int.Parse(args[0]) : 8080;
		new GameServer().Start(port, Path.Combine(AppContext.BaseDirectory, "seed.json"));
		Console.WriteLine("http://127.0.0.1:" + port + "/");
		Thread.Sleep(Timeout.Infinite);
	}

	public void Start(int port, string seedPath){
		mState = JsonMapper.ToObject(File.ReadAllText(seedPath));
		mListener = new HttpListener();
		mListener.Prefixes.Add("http://127.0.0.1:" + port + "/");
		mListener.Start();
		new Thread(Loop){IsBackground = true}.Start();
	}

	public void Stop(){
		mListener.Close();
	}

	private void Loop(){
		while (true){
			HttpListenerContext c;
			try{
				c = mListener.GetContext();
			}catch (Exception){
				return;
			}
			byte[] body;
			lock (mState){
				body = Answer(c.Request, "http://" + c.Request.Url.Authority + "/");
			}
			try{
				if (body == null){
					c.Response.StatusCode = 404;
				}else{
					c.Response.OutputStream.Write(body, 0, body.Length);
				}
				c.Response.Close();
			}catch (Exception){
				// the client went away before the answer
			}
		}
	}

	private byte[] Answer(HttpListenerRequest rq, string url){
		string path = Uri.UnescapeDataString(rq.Url.AbsolutePath.Substring(1));
		if (path == "api"){
			return Encoding.UTF8.GetBytes(Api(rq.QueryString, url).ToJson());
		}
		JsonData assets = mState["assets"];
		if (path.EndsWith("data/data.txt") && Host("ser", path.Substring(0, path.Length - 13)) >= 0){
			StringBuilder sb = new StringBuilder();
			for (int i = 0; i < assets.Count; i++){
				sb.Append(assets[i]["n"] + "@" + assets[i]["v"] + "|");
			}
			return Encoding.UTF8.GetBytes(sb.ToString());
		}
		int uo = path.IndexOf("uo/");
		int host = uo < 0 ? -1 : Host("cdn", path.Substring(0, uo));
		for (int i = 0; host >= 0 && i < assets.Count; i++){
			JsonData a = assets[i];
			if (path.Substring(uo) == "uo/" + a["v"] + "/Assets/" + a["n"] && !(a.ContainsKey("off") && host < (int)a["off"])){
				return Pack(Encoding.UTF8.GetBytes((string)a["d"]));
			}
		}
		return null;
	}

	private int Host(string key, string prefix){
		for (int i = 0; i < mState[key].Count; i++){
			if ((string)mState[key][i] == prefix){
				return i;
			}
		}
		return -1;
	}

	private JsonData Api(NameValueCollection q, string url){
		JsonData r = new JsonData();
		r.SetJsonType(JsonType.Object);
		switch (q["n"]){
			case "network":
				JsonData list = new JsonData();
				foreach (string key in new string[]{"ser", "cdn"}){
					list[key] = new JsonData();
					list[key].SetJsonType(JsonType.Array);
					for (int i = 0; i < mState[key].Count; i++){
						list[key].Add(url + mState[key][i]);
					}
				}
				r["dlist"] = new JsonData();
				r["dlist"].Add(list);
				r["dVersion"] = mState["dVersion"];
				break;
			case "server":
				JsonData accounts = mState["accounts"];
				string name = q["username"] ?? string.Empty;
				if (q["type"] == "register"){
					if (accounts.ContainsKey(name)){
						r["err"] = "账号已存在";
					}else{
						accounts[name] = q["password"];
					}
				}else if (!accounts.ContainsKey(name) || (string)accounts[name] != q["password"]){
					r["err"] = "账号或密码错误";
				}
				if (!r.ContainsKey("err")){
					r["dVersion"] = mState["dVersion"];
				}
				break;
			case "home":
				foreach (string key in new string[]{"dCub", "dBag", "dBuild", "mguide"}){
					r[key] = mState[key];
				}
				r["dEvtNpc"] = EvtNpc();
				break;
			case "npc":
				string deal;
				JsonData visit = Visit(q["a"], out deal);
				if (visit == null){
					r["err"] = "客人已经离开了";
					break;
				}
				foreach (string key in sNpcKeys){
					r[key] = key == deal ? Deal(deal, visit[deal]) : null;
				}
				break;
			case "bag":
				r["dBag"] = mState["dBag"];
				break;
			case "poster":
				r["dPoster"] = mState["dPoster"];
				break;
			case "utekiya":
				r["dStall"] = Stall();
				break;
			case "ftekiya":
				r["dFriStall"] = mState["fstalls"][q["fid"]];
				break;
			case "gacha":
			case "dormbuild":
				r["dGacha"] = Gacha();
				r["dCub"] = mState["dCub"];
				break;
			case "call":
				JsonData call = new JsonData();
				call["ts"] = new JsonData();
				call["ts"].SetJsonType(JsonType.Array);
				foreach (JsonData zid in mState["gacha"][q["a"]]["clothes"]){
					JsonData card = new JsonData();
					card["zid"] = zid;
					card["f"] = Owned((int)zid) ? 1 : 0;
					call["ts"].Add(card);
				}
				r["dCall"] = call;
				break;
			case "dorm":
				r["dDorm"] = mState["dDorm"];
				r["dBag"] = mState["dBag"];
				break;
			case "dclothes":
				r["dDormClothes"] = Clothes(q["a"]);
				break;
			case "choose":
			case "field":
				r["dDorm"] = mState["dDorm"];
				r["dBag"] = mState["dBag"];
				r["dMaze"] = new JsonData();
				r["dMaze"]["m"] = mState["maze"]["m"];
				break;
			case "maze":
			case "event":
			case "battle":
			case "battleend":
				string merr = Maze(q, r);
				if (merr != null){
					r = new JsonData();
					r["err"] = merr;
				}
				break;
			case "items":
				int id = int.Parse(q["a"]), count = int.Parse(q["c"]);
				if (!Take(id, count)){
					r["err"] = "物品不足";
					break;
				}
				mState["dCub"]["s"] = (int)mState["dCub"]["s"] + count * Math.Max(1, (int)mState["items"][q["a"]]["price"] * 5 / 100);
				r["dBag"] = mState["dBag"];
				r["dCub"] = mState["dCub"];
				break;
			case "collect":
				JsonData built = Find(mState["dBuild"], "id", q["a"]);
				mState["dCub"]["s"] = (int)mState["dCub"]["s"] + (int)built["m"];
				built["m"] = 0;
				r["dCub"] = mState["dCub"];
				r["dBuild"] = mState["dBuild"];
				break;
			case "bshop":
				r["dBshop"] = new JsonData();
				r["dBshop"]["a"] = int.Parse(q["a"]);
				r["dBshop"]["ts"] = mState["bshop"][q["a"]];
				break;
			case "ishop":
				r["dIshop"] = new JsonData();
				r["dIshop"]["ts"] = mState["ishop"];
				break;
			case "make":
				r["dMake"] = new JsonData();
				r["dMake"]["a"] = int.Parse(q["a"]);
				r["dBag"] = mState["dBag"];
				break;
			case "mail":
				r["dMail"] = mState["dMail"];
				break;
			case "guide":
				string[] kept = ((string)mState["mguide"]).Split(','), sent = q["a"].Split(',');
				for (int i = 0; i < kept.Length; i++){
					kept[i] = Math.Max(int.Parse(kept[i]), int.Parse(sent[i])).ToString();
				}
				mState["mguide"] = string.Join(",", kept);
				break;
			case "cmoney":
				r["dMoney"] = mState["dMoney"];
				r["dCub"] = mState["dCub"];
				break;
			case "friendlist":
				r["dFriendList"] = Friends();
				break;
			case "friendinvite":
				r["dFriendInvite"] = new JsonData();
				r["dFriendInvite"]["ts"] = mState["invites"];
				break;
			case "fhome":
				r["dFhome"] = mState["fhomes"][q["fid"]];
				break;
			case "build":
				JsonData sold = null;
				foreach (string tab in mState["bshop"].Keys){
					sold = sold ?? Find(mState["bshop"][tab], "i", q["a"]);
				}
				if ((int)mState["dCub"]["s"] < (int)sold["s"]){
					r["err"] = "金币不足";
					break;
				}
				mState["dCub"]["s"] = (int)mState["dCub"]["s"] - (int)sold["s"];
				JsonData place = new JsonData();
				place["id"] = (int)mState["dBuild"][mState["dBuild"].Count - 1]["id"] + 1;
				place["i"] = sold["i"];
				place["x"] = int.Parse(q["x"]);
				place["y"] = int.Parse(q["y"]);
				place["m"] = 0;
				mState["dBuild"].Add(place);
				r["dCub"] = mState["dCub"];
				r["dBuild"] = mState["dBuild"];
				break;
			case "action":
				string err = Action(q, r);
				if (err != null){
					r = new JsonData();
					r["err"] = err;
				}
				break;
		}
		return r;
	}

	/// <summary>
	/// The maze: maze (&m=map &a=girls &b=bread) spends the bread and lays out the map's events ("x,y,event,battle");
	/// while the guide's battle chain stands at a lesson with a tutorial maze (guidemazes), that maze's events, free;
	/// event (&x= &y=) names a battle, or gives the event's reward and clears it; battle (&a=) its monsters;
	/// battleend (&a= &w=1 won) gives the battle's reward and clears its event. dMaze.r is the reward given.
	/// </summary>
	private string Maze(NameValueCollection q, JsonData r){
		JsonData maze = mState["maze"], rewards = mState["mazerewards"];
		maze["r"] = "";
		maze["b"] = 0;
		if (q["n"] == "maze"){
			if (string.IsNullOrEmpty(q["a"])){
				return "请选择出战的魔女";
			}
			string lesson = ((string)mState["mguide"]).Split(',')[1];
			bool guided = mState["guidemazes"].ContainsKey(lesson);
			int bread = int.Parse(q["b"] ?? "0");
			if (!guided && (bread < 1 || !Take(1001, bread))){
				return "面包不足";
			}
			maze["m"] = int.Parse(q["m"]);
			maze["ev"] = JsonMapper.ToObject((guided ? mState["guidemazes"][lesson] : mState["mazes"][q["m"]]).ToJson());
			r["dBag"] = mState["dBag"];
		}else if (q["n"] == "battle"){
			if (!mState["battles"].ContainsKey(q["a"])){
				return "没有这场战斗";
			}
			r["dBattle"] = new JsonData();
			r["dBattle"]["b"] = int.Parse(q["a"]);
			r["dBattle"]["ts"] = mState["battles"][q["a"]];
			return null;
		}else{
			JsonData ev = maze["ev"];
			int at = -1;
			for (int i = 0; i < ev.Count; i++){
				string[] p = ((string)ev[i]).Split(',');
				if (q["n"] == "event" ? p[0] == q["x"] && p[1] == q["y"] : p[3] == q["a"]){
					at = i;
				}
			}
			if (at < 0){
				return "这里什么也没有";
			}
			string[] e = ((string)ev[at]).Split(',');
			maze["b"] = q["n"] == "event" ? int.Parse(e[3]) : 0;
			if ((int)maze["b"] == 0 && (q["n"] == "event" || q["w"] == "1")){
				string reward = (string)rewards[q["n"] == "event" ? e[2] : e[3]];
				Give(int.Parse(reward.Split(',')[0]), int.Parse(reward.Split(',')[1]));
				maze["r"] = reward;
				maze["ev"] = Without(ev, ev[at]);
				r["dBag"] = mState["dBag"];
			}
		}
		r["dMaze"] = maze;
		return null;
	}

	/// <summary>
	/// Applies an action key to the state and puts the changed members into r; a tip when it can't be paid.
	/// </summary>
	private string Action(NameValueCollection q, JsonData r){
		JsonData cub = mState["dCub"], bag = mState["dBag"], stall = mState["dStall"]["ts"];
		int gems = (int)cub["g"];
		JsonData slot = null;
		if (q["key"][0] == 'm'){
			return NpcAction(q, r);
		}
		switch (q["key"]){
			case "h8":
				string u = q["a"] == "1" ? "u1" : "u2", n = q["a"] == "1" ? "n1" : "n2";
				int need = 0;
				foreach (string part in ((string)bag[u]).Split(';')){
					string[] p = part.Split(',');
					need += Math.Max(0, int.Parse(p[1]) - Count(int.Parse(p[0]))) * (int)mState["items"][p[0]]["gold"];
				}
				if (need > 0 && (q["c"] != "1" || gems < need)){
					return "钻石不足";
				}
				foreach (string part in ((string)bag[u]).Split(';')){
					string[] p = part.Split(',');
					Take(int.Parse(p[0]), Math.Min(int.Parse(p[1]), Count(int.Parse(p[0]))));
				}
				cub["g"] = gems - need;
				bag[n] = (int)bag[n] + 50;
				r["dBag"] = bag;
				break;
			case "g1":
				if (gems < 5){
					return "水晶不足";
				}
				cub["g"] = gems - 5;
				slot = new JsonData();
				slot["f"] = 0;
				slot["id"] = 0;
				slot["b"] = stall.Count + 1;
				stall.Add(slot);
				break;
			case "g2":
				if (gems < 1){
					return "水晶不足";
				}
				cub["g"] = gems - 1;
				mState["dStall"]["pt"] = 0;
				break;
			case "g3":
				string[] goods = q["b"].Split(',');
				slot = Find(stall, "b", q["a"]);
				if (slot == null || (int)slot["f"] != 0 || !Take(int.Parse(goods[0]), int.Parse(goods[1]))){
					return "物品不足";
				}
				slot["f"] = 1;
				slot["id"] = 1000 + (int)slot["b"];
				slot["item"] = q["b"];
				slot["g"] = 0;
				if (q["c"] == "1" && (int)mState["dStall"]["pt"] == 0){
					slot["g"] = 10800;
					mState["dStall"]["pt"] = 10800;
				}
				r["dBag"] = bag;
				break;
			case "g4":
				slot = Find(stall, "id", q["a"]);
				if (gems < 1){
					return "水晶不足";
				}
				cub["g"] = gems - 1;
				string[] back = ((string)slot["item"]).Split(',');
				Give(int.Parse(back[0]), int.Parse(back[1]));
				slot["f"] = 0;
				r["dBag"] = bag;
				break;
			case "g5":
				if ((int)mState["dStall"]["pt"] > 0){
					return "广告冷却中";
				}
				Find(stall, "id", q["a"])["g"] = 10800;
				mState["dStall"]["pt"] = 10800;
				break;
			case "g6":
				JsonData fstall = mState["fstalls"][q["fid"]];
				slot = Find(fstall["ts"], "id", q["a"]);
				string[] item = ((string)slot["item"]).Split(',');
				if ((int)slot["f"] != 1 || (int)slot["c"] != 0){
					return "已售罄";
				}
				if ((int)cub["s"] < int.Parse(item[2])){
					return "金币不足";
				}
				cub["s"] = (int)cub["s"] - int.Parse(item[2]);
				Give(int.Parse(item[0]), int.Parse(item[1]));
				slot["f"] = 2;
				r["dFriStall"] = fstall;
				r["dBag"] = bag;
				break;
			case "c9":
			case "c10":
				bool free = q["key"] == "c9" && q["a"] == "1" && ((string)mState["mguide"]).Split(',')[2] == "23" && (int)mState["guidedraw"] == 1;
				int silver = free ? 0 : q["a"] == "1" ? 1000 : q["a"] == "3" ? 10000 : 0;
				int cost = q["key"] == "c10" ? 2700 : q["a"] == "2" ? 300 : 0;
				int scroll = free ? 0 : q["a"] == "1" ? 5001 : q["a"] == "3" ? 5002 : 0;
				if ((int)cub["s"] < silver || gems < cost || (scroll != 0 && !Take(scroll, 1))){
					return "材料不足";
				}
				cub["s"] = (int)cub["s"] - silver;
				cub["g"] = gems - cost;
				if (free){
					mState["guidedraw"] = 0;
				}
				JsonData result = new JsonData();
				result["ts"] = new JsonData();
				result["ts"].SetJsonType(JsonType.Array);
				for (int i = 0; i < (q["key"] == "c10" ? 10 : 1); i++){
					result["ts"].Add(Draw(mState["gacha"][q["a"] == "1" ? "1" : "2"]));
				}
				r["dCallresult"] = result;
				r["dGacha"] = Gacha();
				r["dBag"] = bag;
				break;
			case "f2":
				if (Find(mState["dclothes"], "i", q["c"]) == null){
					return "没有这件服装";
				}
				if (Find(mState["dclothes"], "i", q["c"])["g"].ToString() != q["a"]){
					return "这不是她的服装";
				}
				Find(mState["dDorm"]["ts"], "i", q["a"])["z"] = int.Parse(q["c"]);
				r["dDormReceive"] = new JsonData();
				r["dDormReceive"]["z"] = int.Parse(q["c"]);
				r["dDorm"] = mState["dDorm"];
				break;
			case "f4":
				if (!Take(int.Parse(q["c"]), 1)){
					return "物品不足";
				}
				JsonData fan = Find(mState["dDorm"]["ts"], "i", q["a"]);
				fan["b"] = (int)fan["b"] + (int)mState["items"][q["c"]]["gift"];
				r["dDorm"] = mState["dDorm"];
				r["dBag"] = bag;
				break;
			case "f6":
				JsonData girl = Find(mState["dDorm"]["ts"], "i", q["a"]);
				JsonData outfit = Find(mState["dclothes"], "i", girl["z"].ToString());
				JsonData levels = mState["lvups"][girl["z"].ToString()];
				if ((int)outfit["s"] >= levels.Count || Slots(outfit).Contains("0")){
					return "材料不足";
				}
				foreach (string lvup in ((string)levels[(int)outfit["s"]]).Split(';')){
					Take(int.Parse(lvup.Split(',')[0]), int.Parse(lvup.Split(',')[1]));
				}
				outfit["s"] = (int)outfit["s"] + 1;
				girl["l"] = outfit["s"];
				r["dDormClothes"] = Clothes(q["a"]);
				r["dDorm"] = mState["dDorm"];
				r["dBag"] = bag;
				break;
			case "c12":
				string[] recipe = ((string)mState["make"][q["a"]]).Split(';');
				foreach (string part in recipe){
					string[] p = part.Split(',');
					if (p[1] == "1" ? (int)cub["s"] < int.Parse(p[2]) : Count(int.Parse(p[0])) < int.Parse(p[2])){
						return "材料不足";
					}
				}
				foreach (string part in recipe){
					string[] p = part.Split(',');
					if (p[1] == "1"){
						cub["s"] = (int)cub["s"] - int.Parse(p[2]);
					}else{
						Take(int.Parse(p[0]), int.Parse(p[2]));
					}
				}
				Give(int.Parse(q["a"]), int.Parse(q["c"]));
				r["dDormClothes"] = Clothes(null);
				r["dBag"] = bag;
				break;
			case "c7":
				JsonData played = mState["dMoney"], row = null;
				foreach (JsonData m in mState["money"]){
					if ((int)m["times"] == (int)played["t"] + 1){
						row = m;
					}
				}
				row = row ?? mState["money"][mState["money"].Count - 1];
				if (gems < (int)row["cost"]){
					return "水晶不足";
				}
				string[] crits = ((string)row["crit"]).Split(',');
				int crit = mRandom.Next(crits.Length);
				cub["g"] = gems - (int)row["cost"];
				cub["s"] = (int)cub["s"] + (int)row["cardinal"] * int.Parse(crits[crit]);
				played["t"] = (int)played["t"] + 1;
				played["c"] = crit;
				played["s"] = (int)row["cardinal"] * int.Parse(crits[crit]);
				r["dMoney"] = played;
				break;
			case "c22":
				JsonData lot = mState["ishop"][int.Parse(q["a"]) - 1];
				if ((int)cub["s"] < (int)lot["s"]){
					return "金币不足";
				}
				cub["s"] = (int)cub["s"] - (int)lot["s"];
				Give((int)lot["i"], (int)lot["n"]);
				r["dBag"] = bag;
				break;
			case "e1":
				JsonData mail = Find(mState["dMail"]["ts"], "i", q["a"]);
				if ((int)mail["f"] == 1){
					return "附件已领取";
				}
				mail["f"] = 1;
				cub["s"] = (int)cub["s"] + (int)mail["s"];
				cub["g"] = (int)cub["g"] + (int)mail["g"];
				cub["e"] = (int)cub["e"] + (int)mail["e"];
				if ((string)mail["item"] != ""){
					Give(int.Parse(((string)mail["item"]).Split(',')[0]), int.Parse(((string)mail["item"]).Split(',')[1]));
				}
				r["dMail"] = mState["dMail"];
				r["dBag"] = bag;
				break;
			case "i2":
				JsonData invite = Find(mState["invites"], "id", q["fid"]);
				if (invite == null){
					return "邀请已失效";
				}
				JsonData invites = Without(mState["invites"], invite);
				mState["invites"] = invites;
				mState["friends"].Add(invite);
				r["dFriendInvite"] = new JsonData();
				r["dFriendInvite"]["ts"] = invites;
				r["dFriendList"] = Friends();
				break;
			case "i13":
			case "i14":
				JsonData home = mState["fhomes"][q["fid"]];
				if (q["key"] == "i14" ? (int)home["b"] == 0 : home["e"].ToString() != q["a"]){
					return q["key"] == "i14" ? "宝箱已经领取过了" : "这里没有事件";
				}
				if (q["key"] == "i14"){
					home["b"] = 0;
					cub["s"] = (int)cub["s"] + 200;
				}else{
					home["e"] = 0;
					cub["e"] = (int)cub["e"] + 10;
				}
				r["dFhome"] = home;
				break;
			case "g7":
				slot = Find(stall, "id", q["a"]);
				cub["s"] = (int)cub["s"] + int.Parse(((string)slot["item"]).Split(',')[2]);
				slot["f"] = 0;
				break;
		}
		r["dCub"] = cub;
		if (q["key"][0] == 'g' && q["key"] != "g6"){
			r["dStall"] = Stall();
		}
		return null;
	}

	/// <summary>
	/// The girl's owned outfits (a null girl: all) with their slots filled from the bag, and the bag as cs.
	/// </summary>
	private JsonData Clothes(string girl){
		JsonData clothes = new JsonData();
		clothes["ts"] = new JsonData();
		clothes["ts"].SetJsonType(JsonType.Array);
		foreach (JsonData outfit in mState["dclothes"]){
			if (girl != null && outfit["g"].ToString() != girl){
				continue;
			}
			JsonData t = new JsonData();
			t["i"] = outfit["i"];
			t["s"] = outfit["s"];
			t["item"] = Slots(outfit);
			clothes["ts"].Add(t);
		}
		clothes["cs"] = new JsonData();
		clothes["cs"].SetJsonType(JsonType.Array);
		foreach (JsonData stack in mState["dBag"]["ts"]){
			JsonData c = new JsonData();
			c["i"] = stack["i"];
			c["n"] = stack["n"];
			clothes["cs"].Add(c);
		}
		return clothes;
	}

	/// <summary>
	/// "1" or "0" a slot of the outfit's next level, as the bag holds its need or not.
	/// </summary>
	private string Slots(JsonData outfit){
		JsonData levels = mState["lvups"][outfit["i"].ToString()];
		if ((int)outfit["s"] >= levels.Count){
			return "0";
		}
		List<string> slots = new List<string>();
		foreach (string need in ((string)levels[(int)outfit["s"]]).Split(';')){
			slots.Add(Count(int.Parse(need.Split(',')[0])) >= int.Parse(need.Split(',')[1]) ? "1" : "0");
		}
		return string.Join(",", slots);
	}

	private JsonData Gacha(){
		JsonData gacha = new JsonData();
		gacha["i1"] = Count(5001);
		gacha["i2"] = Count(5002);
		return gacha;
	}

	private bool Owned(int zid){
		foreach (JsonData c in mState["clothes"]){
			if ((int)c == zid){
				return true;
			}
		}
		return false;
	}

	/// <summary>
	/// One card of a pool: clothes (type 1), owned from then on, or an item (type 2) into the bag; clothes
	/// already owned come as the pool's first item, with oid the clothes.
	/// </summary>
	private JsonData Draw(JsonData pool){
		JsonData card = new JsonData();
		int n = mRandom.Next(pool["clothes"].Count + pool["items"].Count);
		card["type"] = 2;
		card["oid"] = 0;
		if (n < pool["clothes"].Count && !Owned((int)pool["clothes"][n])){
			card["type"] = 1;
			card["id"] = pool["clothes"][n];
			mState["clothes"].Add((int)pool["clothes"][n]);
			return card;
		}
		if (n < pool["clothes"].Count){
			card["oid"] = pool["clothes"][n];
			n = pool["clothes"].Count;
		}
		card["id"] = pool["items"][n - pool["clothes"].Count];
		Give((int)card["id"], 1);
		return card;
	}

	/// <summary>
	/// An NPC visit's deal (&a= its bid): m1 sells it its item and m2 buys its item, at &c= percent of p, agreed
	/// within minp..maxp (npcPricers the price), else patience a -30 and at 0 the visit goes (npcPricers "-1");
	/// m3 recommends the item &c=: the one it wants makes the visit a buy (dNpcbuy), another costs patience
	/// (needrs "2", at 0 "1"); m5 sends it away; m6 delivers its order for s silver and e exp (npcPricers s);
	/// m8 gives it one of the item &c= (npcPricers "0"). The deal member is null once the visit has gone.
	/// </summary>
	private string NpcAction(NameValueCollection q, JsonData r){
		JsonData cub = mState["dCub"];
		string key;
		JsonData visit = Visit(q["a"], out key);
		if (visit == null){
			return "客人已经离开了";
		}
		JsonData d = visit[key];
		bool gone = true;
		r["npcPricers"] = null;
		r["needrs"] = null;
		switch (q["key"]){
			case "m1":
			case "m2":
				int c = int.Parse(q["c"]), iid = (int)d["iid"], price = Math.Max(1, (int)d["p"] * c / 100);
				string money = (int)d["t"] == 2 ? "g" : "s";
				if (q["key"] == "m1" && Count(iid) < 1){
					return "物品不足";
				}
				if (c < (int)d["minp"] || c > (int)d["maxp"]){
					d["a"] = (int)d["a"] - 30;
					gone = (int)d["a"] <= 0;
					r["npcPricers"] = gone ? "-1" : null;
				}else if (q["key"] == "m1"){
					Take(iid, 1);
					cub[money] = (int)cub[money] + price;
					r["npcPricers"] = price.ToString();
				}else if ((int)cub[money] < price){
					return money == "g" ? "水晶不足" : "金币不足";
				}else{
					cub[money] = (int)cub[money] - price;
					Give(iid, 1);
					r["npcPricers"] = price.ToString();
				}
				break;
			case "m3":
				if (q["c"] == d["iid"].ToString()){
					JsonData buy = new JsonData();
					foreach (string k in new string[]{"id", "iid", "a", "minp", "maxp"}){
						buy[k] = k[0] == 'm' ? visit[k] : d[k];
					}
					buy["f"] = 0;
					buy["t"] = 1;
					buy["p"] = mState["items"][q["c"]]["price"];
					((System.Collections.IDictionary)visit).Remove(key);
					visit["dNpcbuy"] = buy;
					gone = false;
					r["dNpcbuy"] = Deal("dNpcbuy", buy);
				}else{
					d["a"] = (int)d["a"] - 30;
					gone = (int)d["a"] <= 0;
					r["needrs"] = gone ? "1" : "2";
				}
				break;
			case "m6":
				foreach (JsonData line in d["ts"]){
					if (Count((int)line["i"]) < (int)line["n"]){
						return "物品不足";
					}
				}
				foreach (JsonData line in d["ts"]){
					Take((int)line["i"], (int)line["n"]);
				}
				cub["s"] = (int)cub["s"] + (int)d["s"];
				cub["e"] = (int)cub["e"] + (int)d["e"];
				r["npcPricers"] = d["s"].ToString();
				break;
			case "m8":
				if (!Take(int.Parse(q["c"]), 1)){
					return "物品不足";
				}
				r["npcPricers"] = "0";
				break;
		}
		if (gone){
			mState["npcs"] = Without(mState["npcs"], visit);
		}
		r[key] = gone ? null : Deal(key, d);
		r["dCub"] = cub;
		r["dBag"] = mState["dBag"];
		r["dEvtNpc"] = EvtNpc();
		return null;
	}

	/// <summary>
	/// The visit whose deal has bid id, and which Dt member the deal is; null when it has gone.
	/// </summary>
	private JsonData Visit(string id, out string key){
		foreach (JsonData v in mState["npcs"]){
			foreach (string k in sNpcKeys){
				if (v.ContainsKey(k) && v[k]["id"].ToString() == id){
					key = k;
					return v;
				}
			}
		}
		key = null;
		return null;
	}

	/// <summary>
	/// A deal as the client gets it: a buy with the player's stock n, an order with the stock m of each line.
	/// </summary>
	private JsonData Deal(string key, JsonData d){
		if (key == "dNpcbuy"){
			d["n"] = Count((int)d["iid"]);
		}else if (key == "dNpcorder"){
			foreach (JsonData line in d["ts"]){
				line["m"] = Count((int)line["i"]);
			}
		}
		return d;
	}

	private JsonData EvtNpc(){
		JsonData list = new JsonData();
		list.SetJsonType(JsonType.Array);
		foreach (JsonData v in mState["npcs"]){
			foreach (string k in sNpcKeys){
				if (v.ContainsKey(k)){
					list.Add(v[k]["id"] + "," + v["npc"]);
				}
			}
		}
		return list;
	}

	/// <summary>
	/// The friends as ts, each with b 1 while its home holds a box.
	/// </summary>
	private JsonData Friends(){
		foreach (JsonData f in mState["friends"]){
			f["b"] = mState["fhomes"][f["id"].ToString()]["b"];
		}
		JsonData list = new JsonData();
		list["ts"] = mState["friends"];
		return list;
	}

	private JsonData Stall(){
		mState["dStall"]["gn"] = mState["dCub"]["g"];
		return mState["dStall"];
	}

	private static JsonData Find(JsonData list, string key, string value){
		for (int i = 0; i < list.Count; i++){
			if (list[i][key].ToString() == value){
				return list[i];
			}
		}
		return null;
	}

	private int Count(int id){
		JsonData ts = mState["dBag"]["ts"];
		int n = 0;
		for (int i = 0; i < ts.Count; i++){
			if ((int)ts[i]["i"] == id){
				n += (int)ts[i]["n"];
			}
		}
		return n;
	}

	/// <summary>
	/// Takes count of an item from the bag (a stack that runs out goes); false when there are fewer.
	/// </summary>
	private bool Take(int id, int count){
		JsonData ts = mState["dBag"]["ts"];
		JsonData stack = Find(ts, "i", id.ToString());
		if (stack == null || (int)stack["n"] < count){
			return false;
		}
		stack["n"] = (int)stack["n"] - count;
		if ((int)stack["n"] == 0){
			mState["dBag"]["ts"] = Without(ts, stack);
		}
		return true;
	}

	/// <summary>
	/// A new array of list's elements but item.
	/// </summary>
	private static JsonData Without(JsonData list, JsonData item){
		JsonData rest = new JsonData();
		rest.SetJsonType(JsonType.Array);
		foreach (JsonData v in list){
			if (v != item){
				rest.Add(v);
			}
		}
		return rest;
	}

	private void Give(int id, int count){
		JsonData stack = Find(mState["dBag"]["ts"], "i", id.ToString());
		if (stack == null){
			stack = new JsonData();
			stack["i"] = id;
			stack["n"] = 0;
			stack["t"] = (int)mState["items"][id.ToString()]["t"];
			mState["dBag"]["ts"].Add(stack);
		}
		stack["n"] = (int)stack["n"] + count;
	}

	/// <summary>
	/// Packs data in the .lzma layout: 5 property bytes, the size as 8 bytes, then the packed data.
	/// </summary>
	private static byte[] Pack(byte[] data){
		MemoryStream ms = new MemoryStream();
		LzmaStream lz = new LzmaStream(new LzmaEncoderProperties(), false, ms);
		ms.Write(lz.Properties, 0, 5);
		ms.Write(BitConverter.GetBytes((long)data.Length), 0, 8);
		lz.Write(data, 0, data.Length);
		lz.Dispose();
		return ms.ToArray();
	}
}
