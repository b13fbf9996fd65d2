/*
 * Fills one table object at a time, adding plain rows to its items list, and passes each to Write,
 * which serializes it to its own file in the output folder. Main runs top to bottom, and each
 * table is written as soon as it is complete, except the text table. Its rows are gathered across
 * several blocks (fixed ids, the battle lesson talks, the exchange talk lines, the profile
 * captions), and the last loop fills the business table in step with it, so both are written
 * together. Rows in different tables point at each other by id: recipe ids match item ids, clothes
 * actors match actor ids, and function groups match build ids.
 */
using System.IO;
using obdelin;

namespace MakeTables
{
	/// <summary>
	/// Writes the config tables the client's jobs read, a few plain rows each, into
	/// 003_comrgVeldeTor/Resources/externalProto/config_<name>.data with the project's own
	/// serializer. Run from the repository root: dotnet run --project tools/MakeTables
	/// </summary>
	class Program
	{
		static void Main(string[] args)
		{
			// The first argument, if given, replaces the default folder; the default is relative
			// to the working directory. CreateDirectory does nothing when the folder already
			// exists.
			string tDir = args.Length > 0 ? args[0] : "003_comrgVeldeTor/Resources/externalProto";
			Directory.CreateDirectory(tDir);

			// Rows are stored in the order added, so the 7003 row ends up after the 8xxx gift rows
			// rather than next to 7001 and 7002.
			CONFIG_ITEM_ARRAY tItems = new CONFIG_ITEM_ARRAY();
			// Fields left out of an initializer keep the class's defaults. For example, atknum is
			// set only on the 1001 and 5001 rows, and gift only on the type "5" rows.
			tItems.items.Add(new CONFIG_ITEM { id = 1001, name = "面包", type = "1", star = "1", price = "10", icon = "bread", gold = 1, drop = "面包房产出", priceh = 30, ordergold = 15, atknum = 10 });
			tItems.items.Add(new CONFIG_ITEM { id = 2001, name = "背包", type = "2", star = "2", price = "100", icon = "bag", gold = 5, drop = "炼金工坊产出", priceh = 300, ordergold = 150 });
			tItems.items.Add(new CONFIG_ITEM { id = 2016, name = "飞行棋", type = "2", star = "2", price = "200", icon = "flytan", gold = 8, drop = "炼金工坊产出", priceh = 600, ordergold = 300 });
			tItems.items.Add(new CONFIG_ITEM { id = 5001, name = "低级卷轴", type = "3", star = "3", price = "500", icon = "scroll_low", gold = 20, drop = "传送门产出", priceh = 1500, ordergold = 700, atknum = 20 });
			tItems.items.Add(new CONFIG_ITEM { id = 5002, name = "高级卷轴", type = "3", star = "5", price = "5000", icon = "scroll_high", gold = 100, drop = "传送门产出", priceh = 15000, ordergold = 7000 });
			tItems.items.Add(new CONFIG_ITEM { id = 6001, name = "木材", type = "4", star = "1", price = "20", icon = "wood", gold = 1, drop = "伐木场产出", priceh = 60, ordergold = 30 });
			tItems.items.Add(new CONFIG_ITEM { id = 7001, name = "星光碎片", type = "4", star = "1", price = "50", icon = "star_piece", gold = 2, drop = "传送门产出", maketext = "进阶材料" });
			tItems.items.Add(new CONFIG_ITEM { id = 7002, name = "魔法丝线", type = "4", star = "2", price = "80", icon = "magic_thread", gold = 3, drop = "传送门产出", maketext = "进阶材料" });
			tItems.items.Add(new CONFIG_ITEM { id = 8001, name = "鲜花", type = "5", star = "1", price = "30", icon = "gift_flower", gold = 1, gift = 5 });
			tItems.items.Add(new CONFIG_ITEM { id = 8002, name = "曲奇", type = "5", star = "1", price = "40", icon = "gift_cookie", gold = 1, gift = 8 });
			tItems.items.Add(new CONFIG_ITEM { id = 8003, name = "发卡", type = "5", star = "2", price = "50", icon = "gift_hairpin", gold = 2, gift = 10 });
			tItems.items.Add(new CONFIG_ITEM { id = 8004, name = "丝带", type = "5", star = "2", price = "60", icon = "gift_ribbon", gold = 2, gift = 12 });
			tItems.items.Add(new CONFIG_ITEM { id = 8005, name = "蛋糕", type = "5", star = "3", price = "80", icon = "gift_cake", gold = 3, gift = 15 });
			tItems.items.Add(new CONFIG_ITEM { id = 8006, name = "布偶", type = "5", star = "3", price = "100", icon = "gift_doll", gold = 4, gift = 20 });
			tItems.items.Add(new CONFIG_ITEM { id = 8007, name = "香水", type = "5", star = "4", price = "150", icon = "gift_perfume", gold = 5, gift = 30 });
			tItems.items.Add(new CONFIG_ITEM { id = 7003, name = "月之泪", type = "4", star = "3", price = "150", icon = "moon_tear", gold = 5, drop = "传送门产出", maketext = "进阶材料" });
			Write(tDir, "item", tItems);

			// A girl's base stats hold one value a heart level.
			CONFIG_MAGICGIRL_ARRAY tGirls = new CONFIG_MAGICGIRL_ARRAY();
			string[] tGirlNames = { "艾米", "诺拉", "莉莉", "薇拉", "露娜" };
			// nature cycles as i % 3 + 1, giving 1,2,3,1,2. fette is built left to right: the int
			// sum comes first, then the string joins. For i = 0 it is "2,30"; for i = 3 it is
			// "1,60". info = i + 1 matches the girlinfo ids written below.
			for (int i = 0; i < tGirlNames.Length; i++)
			{
				// Each stat string holds six comma-separated values, one per heart level.
				tGirls.items.Add(new CONFIG_MAGICGIRL { ID = i + 1, name = tGirlNames[i], nature = i % 3 + 1, fette = (i + 1) % 4 + 1 + "," + (30 + i * 10), info = i + 1,
					hp = "10,20,30,40,50,60", speed = "0.1,0.2,0.3,0.4,0.5,0.6", atk = "2,4,6,8,10,12", seiyuu = "声优" + (i + 1) });
			}
			Write(tDir, "magicgirl", tGirls);

			CONFIG_GIRLINFO_ARRAY tInfos = new CONFIG_GIRLINFO_ARRAY();
			for (int i = 0; i < tGirlNames.Length; i++)
			{
				// @class escapes the keyword. In birth, the second parentheses keep i + 10 a sum;
				// without them the digits of i and "10" would be appended as text. For i = 0,
				// birth is "3月10日" and height is 150 + 0 + "cm" = "150cm".
				tInfos.items.Add(new CONFIG_GIRLINFO { id = i + 1, desc = tGirlNames[i] + "是学院的魔女", @class = "一年" + (i + 1) + "班", birth = (i + 3) + "月" + (i + 10) + "日",
					height = 150 + i * 3 + "cm", weight = 40 + i + "kg", bloodtype = "A", bwh = "80/56/82", club = "魔法社", likefood = "蛋糕", dislikefood = "青椒",
					interest = "读书", stunt = "占卜", age = 15 + i + "岁" });
			}
			Write(tDir, "girlinfo", tInfos);

			// Faces: a brow's mouth and eye sprites; an actor's feeldesc names its five expressions.
			CONFIG_BROW_ARRAY tBrows = new CONFIG_BROW_ARRAY();
			string[] tFaces = { "angry", "normal", "relax", "sad", "happy", "close" };
			// Brow ids run 1-6 in tFaces order, so id 2 is "normal" and id 6 is "close". Only the
			// mouth and eye sprite names change; the positions stay the same.
			for (int i = 0; i < tFaces.Length; i++)
			{
				tBrows.items.Add(new CONFIG_BROW { id = i + 1, mouth = "mouth_" + tFaces[i], flipm = "0", positionm = "0,60", eye = "eye_" + tFaces[i], flipe = "0", positione = "0,90" });
			}
			Write(tDir, "brow", tBrows);

			CONFIG_DORM_ARRAY tDorms = new CONFIG_DORM_ARRAY();
			tDorms.items.Add(new CONFIG_DORM { ID = 1, name = "宿管", talk = "欢迎回到宿舍！" });
			tDorms.items.Add(new CONFIG_DORM { ID = 2, name = "宿管", talk = "大家都在房间里等你哦" });
			Write(tDir, "dorm", tDorms);

			CONFIG_COORDINATE_ARRAY tCoords = new CONFIG_COORDINATE_ARRAY();
			// 40001 and 40012 are also clothes ids in the clothes table below.
			tCoords.items.Add(new CONFIG_COORDINATE { ID = 40001, offset = "0,160" });
			tCoords.items.Add(new CONFIG_COORDINATE { ID = 40012, offset = "10,150" });
			// A battle's ally slots (0 the leader): where their attacks start, in world units.
			tCoords.items.Add(new CONFIG_COORDINATE { ID = 0, offset = "-1.1,0" });
			tCoords.items.Add(new CONFIG_COORDINATE { ID = 1, offset = "-1.3,0.4" });
			tCoords.items.Add(new CONFIG_COORDINATE { ID = 2, offset = "-1.3,-0.4" });
			Write(tDir, "coordinate", tCoords);

			// Recipes, as the server's: ";"-separated "id,type,need", type 1 silver, 2 an item.
			CONFIG_MAKE_ARRAY tMakes = new CONFIG_MAKE_ARRAY();
			// Each recipe part is "id,type,need". For 7001, "1,1,100;6001,2,2" means 100 of
			// resource 1 plus 2 of item 6001. 7003 needs a 7001, which has its own recipe.
			tMakes.items.Add(new CONFIG_MAKE { id = 7001, name = "星光碎片", material = "1,1,100;6001,2,2" });
			tMakes.items.Add(new CONFIG_MAKE { id = 7002, name = "魔法丝线", material = "1,1,200" });
			tMakes.items.Add(new CONFIG_MAKE { id = 7003, name = "月之泪", material = "1,1,300;7001,2,1" });
			tMakes.items.Add(new CONFIG_MAKE { id = 2001, name = "背包", material = "1,1,300;1001,2,2" });
			tMakes.items.Add(new CONFIG_MAKE { id = 2016, name = "飞行棋", material = "1,1,500;6001,2,3" });
			Write(tDir, "make", tMakes);

			// An outfit's stats and names hold one value a level (0-6), its upgrade needs one a level (0-5).
			CONFIG_CLOTHES_ARRAY tClothes = new CONFIG_CLOTHES_ARRAY();
			// Each string holds seven '|'-separated values, one per level 0-6. All rows share
			// them, so changing one string changes every outfit.
			string tHps = "100|120|140|160|180|200|220", tAtks = "20|24|28|32|36|40|44", tSpeeds = "1.0|1.1|1.2|1.3|1.4|1.5|1.6";
			string tNames = "见习魔女|初级魔女|中级魔女|高级魔女|精英魔女|大魔女|魔导师", tSkills = "火球|火球|炎爆|炎爆|流星|流星|陨石";
			string tSkillIds = "1|1|1|1|1|1|1", tSkill1s = "60|60|60|60|60|60|60", tSkill2s = "40|40|40|40|40|40|40", tBuffs = "0|0|0|0|0|0|0";
			// lvups holds six '|' groups, one per level 0-5. Each group is ';'-separated "id,n"
			// pairs that use the 700x item ids.
			tClothes.items.Add(new CONFIG_CLOTHES { id = 40001, girlid = "1", lvl = 1, type = "1", acter = "10005", clothname = "校服", cloth = "10005_1", smallhead = "10005_1",
				hps = tHps, atks = tAtks, speeds = tSpeeds, names = tNames, skillnames = tSkills, skills = tSkillIds, skill1s = tSkill1s, skill2s = tSkill2s, buffs = tBuffs, lvups = "7001,1;7002,1|7001,1;7002,1|7001,1|7001,1|7002,1|7002,1" });
			tClothes.items.Add(new CONFIG_CLOTHES { id = 40002, girlid = "1", lvl = 3, type = "1", acter = "10005", clothname = "魔女服", cloth = "10005_2", smallhead = "10005_2",
				hps = tHps, atks = tAtks, speeds = tSpeeds, names = tNames, skillnames = tSkills, skills = tSkillIds, skill1s = tSkill1s, skill2s = tSkill2s, buffs = tBuffs, lvups = "7001,1;7003,1|7003,1|7003,1|7003,1|7003,1|7003,1" });
			tClothes.items.Add(new CONFIG_CLOTHES { id = 40012, girlid = "2", lvl = 5, type = "2", acter = "10006", clothname = "礼服", cloth = "10006_1", smallhead = "10006_1",
				hps = tHps, atks = tAtks, speeds = tSpeeds, names = tNames, skillnames = tSkills, skills = tSkillIds, skill1s = tSkill1s, skill2s = tSkill2s, buffs = tBuffs, lvups = "7002,1;7003,1|7003,1|7003,1|7003,1|7003,1|7003,1" });
			tClothes.items.Add(new CONFIG_CLOTHES { id = 40021, girlid = "3", lvl = 2, type = "3", acter = "10007", clothname = "猎装", cloth = "10007_1", smallhead = "10007_1",
				hps = tHps, atks = tAtks, speeds = tSpeeds, names = tNames, skillnames = tSkills, skills = tSkillIds, skill1s = tSkill1s, skill2s = tSkill2s, buffs = tBuffs, lvups = "7001,1;7002,1|7002,1;7003,1|7003,1|7003,1|7003,1|7003,1" });
			tClothes.items.Add(new CONFIG_CLOTHES { id = 40041, girlid = "5", lvl = 6, type = "3", acter = "10009", clothname = "星装", cloth = "10009_1", smallhead = "10009_1",
				hps = tHps, atks = tAtks, speeds = tSpeeds, names = tNames, skillnames = tSkills, skills = tSkillIds, skill1s = tSkill1s, skill2s = tSkill2s, buffs = tBuffs, lvups = "7003,1|7003,1|7003,1|7003,1|7003,1|7003,1" });
			tClothes.items.Add(new CONFIG_CLOTHES { id = 40031, girlid = "4", lvl = 4, type = "2", acter = "10008", clothname = "睡衣", cloth = "10008_1", smallhead = "10008_1",
				hps = tHps, atks = tAtks, speeds = tSpeeds, names = tNames, skillnames = tSkills, skills = tSkillIds, skill1s = tSkill1s, skill2s = tSkill2s, buffs = tBuffs, lvups = "7003,1|7003,1|7003,1|7003,1|7003,1|7003,1" });
			Write(tDir, "clothes", tClothes);

			// The maze: map 1 is 17x14 ground ids (rows y 0-13, ';'), the player starts at 11,12 in fog.
			ACT_FIELD_ARRAY tFields = new ACT_FIELD_ARRAY();
			// The map is built as 14 row strings of 17 comma-joined cells. The rows are then
			// joined with ';'.
			string[] tRows = new string[14];
			for (int y = 0; y < 14; y++)
			{
				string[] tCells = new string[17];
				for (int x = 0; x < 17; x++)
				{
					// Exactly two cells, (11,11) and (12,13), get ground 2, which has walk "0".
					// Every other cell gets ground 1. Both blocked cells lie near the start cell
					// 11,12.
					tCells[x] = (x == 11 && y == 11) || (x == 12 && y == 13) ? "2" : "1";
				}
				tRows[y] = string.Join(",", tCells);
			}
			// size "17,14" must agree with the 17 columns and 14 rows built above.
			tFields.items.Add(new ACT_FIELD { id = 1, name = "迷雾森林", mapname = "迷雾森林", size = "17,14", map = string.Join(";", tRows), start = "11,12", fog = "1" });
			Write(tDir, "field", tFields);

			CONFIG_GROUND_ARRAY tGrounds = new CONFIG_GROUND_ARRAY();
			// Ids 1 and 2 are the only values the map uses. 1001 and 1002 are event grounds, and
			// the mapinfo table has rows with the same ids.
			tGrounds.items.Add(new CONFIG_GROUND { id = 1, name = "草地", icon = "ground_grass", walk = "1" });
			tGrounds.items.Add(new CONFIG_GROUND { id = 2, name = "树丛", icon = "ground_tree", walk = "0" });
			tGrounds.items.Add(new CONFIG_GROUND { id = 1001, name = "魔物", icon = "event_monster", walk = "1" });
			tGrounds.items.Add(new CONFIG_GROUND { id = 1002, name = "宝箱", icon = "event_box", walk = "1" });
			Write(tDir, "ground", tGrounds);

			// Maze log lines: 1 entering, an event's by its id, 2 a won battle, 3 a lost one; {0} the reward.
			CONFIG_MAPINFO_ARRAY tMapInfos = new CONFIG_MAPINFO_ARRAY();
			// ';' separates the lines inside one textteam. {0} marks where the reward is filled
			// in.
			tMapInfos.items.Add(new CONFIG_MAPINFO { id = 1, textteam = "踏入了迷雾森林;迷雾森林的大门打开了" });
			tMapInfos.items.Add(new CONFIG_MAPINFO { id = 2, textteam = "战斗胜利，获得{0};击退了魔物，获得{0}" });
			tMapInfos.items.Add(new CONFIG_MAPINFO { id = 3, textteam = "战斗失败，魔物还在原地" });
			tMapInfos.items.Add(new CONFIG_MAPINFO { id = 1001, textteam = "遭遇了魔物！;魔物挡住了去路！" });
			tMapInfos.items.Add(new CONFIG_MAPINFO { id = 1002, textteam = "打开宝箱，获得{0};发现了宝箱，获得{0}" });
			Write(tDir, "mapinfo", tMapInfos);

			CONFIG_MONSTER_ARRAY tMonsters = new CONFIG_MONSTER_ARRAY();
			// r1skill "2" refers to skill 2 below. The type values 2 and 3 and nature values 3 and
			// 2 fall within ids 1-3, which the rank and nature tables define.
			tMonsters.items.Add(new CONFIG_MONSTER { id = 1, r1buff = "0", r1skill = "2", r1skill1 = "100", r1skill2 = "0", skill1name = "撕咬", type = 2, nature = 3 });
			tMonsters.items.Add(new CONFIG_MONSTER { id = 2, r1buff = "0", r1skill = "2", r1skill1 = "50", r1skill2 = "50", skill1name = "冲撞", type = 3, nature = 2 });
			Write(tDir, "monster", tMonsters);

			// Skills: type1/type2 the two damage types, hits at the seconds of timenormal.
			CONFIG_SKILL_ARRAY tSkills2 = new CONFIG_SKILL_ARRAY();
			// Skill 1 is the one every outfit lists in its skills string. Skill 2 is the one both
			// monsters use.
			tSkills2.items.Add(new CONFIG_SKILL { id = 1, type1 = 1, type2 = 2, buff = "0", flynormal = "fly_fire", hitnormal = "hit_fire", timenormal = "0.1",
				flybig = "fly_meteor", hitbig = "hit_meteor", speed = "6" });
			tSkills2.items.Add(new CONFIG_SKILL { id = 2, type1 = 1, type2 = 1, buff = "0", flynormal = "fly_claw", hitnormal = "hit_claw", timenormal = "0.1",
				flybig = "fly_claw_big", hitbig = "hit_claw_big", speed = "6" });
			Write(tDir, "skill", tSkills2);

			// Rank by a fighter's type: g the types it beats (numg the factor), bg those it is beaten by.
			CONFIG_RANK_ARRAY tRanks = new CONFIG_RANK_ARRAY();
			// Rank forms a cycle: 1 beats 2, 2 beats 3, 3 beats 1. Each row's bg is the type that
			// beats it, with factors 1.5 and 0.8.
			tRanks.items.Add(new CONFIG_RANK { id = 1, g = "2", numg = "1.5", bg = "3", numbg = "0.8" });
			tRanks.items.Add(new CONFIG_RANK { id = 2, g = "3", numg = "1.5", bg = "1", numbg = "0.8" });
			tRanks.items.Add(new CONFIG_RANK { id = 3, g = "1", numg = "1.5", bg = "2", numbg = "0.8" });
			Write(tDir, "rank", tRanks);

			CONFIG_NATURE_ARRAY tNatures = new CONFIG_NATURE_ARRAY();
			// Nature runs the opposite cycle: 1 beats 3, 3 beats 2, 2 beats 1. Its factors are the
			// milder 1.2 and 0.9.
			tNatures.items.Add(new CONFIG_NATURE { id = 1, g = "3", numg = "1.2", bg = "2", numbg = "0.9" });
			tNatures.items.Add(new CONFIG_NATURE { id = 2, g = "1", numg = "1.2", bg = "3", numbg = "0.9" });
			tNatures.items.Add(new CONFIG_NATURE { id = 3, g = "2", numg = "1.2", bg = "1", numbg = "0.9" });
			Write(tDir, "nature", tNatures);

			CONFIG_RESOURCE_ARRAY tRes = new CONFIG_RESOURCE_ARRAY();
			// Resource id 1 is the one the recipes' type-1 parts refer to.
			tRes.items.Add(new CONFIG_RESOURCE { id = 1, name = "金币", desc = "买东西用的钱", icon = "silver", classify = "silver", star = "1" });
			tRes.items.Add(new CONFIG_RESOURCE { id = 2, name = "水晶", desc = "珍贵的魔法水晶", icon = "gold", classify = "gold", star = "3" });
			tRes.items.Add(new CONFIG_RESOURCE { id = 3, name = "经验", desc = "升级所需的经验", icon = "exp", classify = "exp", star = "1" });
			Write(tDir, "resource", tRes);

			CONFIG_TEXTUNIT_ARRAY tTexts = new CONFIG_TEXTUNIT_ARRAY();
			// Text ids are strings, so non-numeric keys such as "nature1" sit beside the numeric
			// ones. "1097" takes two placeholders.
			tTexts.items.Add(new CONFIG_TEXTUNIT { id = "1097", info = "{0}：{1}" });
			tTexts.items.Add(new CONFIG_TEXTUNIT { id = "15896", info = "水晶不足" });
			tTexts.items.Add(new CONFIG_TEXTUNIT { id = "15897", info = "金币不足" });
			tTexts.items.Add(new CONFIG_TEXTUNIT { id = "724", info = "确定" });
			tTexts.items.Add(new CONFIG_TEXTUNIT { id = "1814", info = "看看别人在卖什么吧" });
			tTexts.items.Add(new CONFIG_TEXTUNIT { id = "1815", info = "买下这件商品" });
			tTexts.items.Add(new CONFIG_TEXTUNIT { id = "1808", info = "好友的家园里有宝箱，打开看看吧" });
			tTexts.items.Add(new CONFIG_TEXTUNIT { id = "1809", info = "帮好友处理一下这里的事件吧" });
			tTexts.items.Add(new CONFIG_TEXTUNIT { id = "1849", info = "领取邮件里的礼物吧" });
			tTexts.items.Add(new CONFIG_TEXTUNIT { id = "1825", info = "去宿舍看看魔女们吧" });
			tTexts.items.Add(new CONFIG_TEXTUNIT { id = "1850", info = "先回到菜单吧" });
			tTexts.items.Add(new CONFIG_TEXTUNIT { id = "1851", info = "送她一份礼物吧" });
			tTexts.items.Add(new CONFIG_TEXTUNIT { id = "1859", info = "这里是少女商店" });
			tTexts.items.Add(new CONFIG_TEXTUNIT { id = "1860", info = "抽一位新的魔女吧" });
			tTexts.items.Add(new CONFIG_TEXTUNIT { id = "1861", info = "多和她互动，好感会越来越高" });
			// The battle chain's lessons.
			string[][] tBattleTalks = { new[] { "1829", "先关掉制作界面吧" }, new[] { "1830", "点击魔女，选择出战的魔女" },
				new[] { "1831", "点击这里，走到魔物旁边" }, new[] { "1833", "这是双方的血量，血量为0时战斗结束" },
				new[] { "1834", "这是能量槽，攻击时会积攒能量" }, new[] { "1835", "魔女和魔物会自动攻击" }, new[] { "1836", "能量满了！" },
				new[] { "1852", "点击魔女，释放必杀技" }, new[] { "1885", "前方又有魔物，点击它" }, new[] { "1842", "迎战吧" },
				new[] { "1845", "先关掉扩充面板" }, new[] { "1846", "再选一位魔女出战吧" }, new[] { "1855", "两位魔女可以一起出战" },
				new[] { "1856", "查看队伍" }, new[] { "1862", "这里可以更换队长" }, new[] { "1840", "点击四叶草，带上道具" },
				new[] { "1841", "点击这里，走过去看看" }, new[] { "1854", "领取全部奖励" } };
			// Each pair is [id, text] and becomes one text row.
			foreach (string[] tTalk in tBattleTalks)
			{
				tTexts.items.Add(new CONFIG_TEXTUNIT { id = tTalk[0], info = tTalk[1] });
			}
			tTexts.items.Add(new CONFIG_TEXTUNIT { id = "1803", info = "学会制作魔法书吧" });
			tTexts.items.Add(new CONFIG_TEXTUNIT { id = "1806", info = "学会烤面包吧" });
			tTexts.items.Add(new CONFIG_TEXTUNIT { id = "1823", info = "打开菜单，去商店买座建筑吧" });
			tTexts.items.Add(new CONFIG_TEXTUNIT { id = "1824", info = "点一下，收取传送门的金币" });
			tTexts.items.Add(new CONFIG_TEXTUNIT { id = "1826", info = "点一下道具屋" });
			tTexts.items.Add(new CONFIG_TEXTUNIT { id = "1827", info = "选一件道具买下吧" });
			tTexts.items.Add(new CONFIG_TEXTUNIT { id = "1837", info = "领取奖励，回家吧" });
			tTexts.items.Add(new CONFIG_TEXTUNIT { id = "1838", info = "面包烤好了，收取吧" });
			tTexts.items.Add(new CONFIG_TEXTUNIT { id = "1839", info = "点背包，做一个新背包" });
			tTexts.items.Add(new CONFIG_TEXTUNIT { id = "1844", info = "再来升级飞行棋" });
			tTexts.items.Add(new CONFIG_TEXTUNIT { id = "1884", info = "先关掉道具屋" });
			tTexts.items.Add(new CONFIG_TEXTUNIT { id = "1817", info = "点开始，转一次招财猫吧" });
			tTexts.items.Add(new CONFIG_TEXTUNIT { id = "1818", info = "转盘停在几倍，就得到几倍的金币" });
			// The NPC exchange's talk lines: business row i speaks text 2000 + i.
			string[] tTalks = { "我想收购这件商品，开个价吧", "这个价太低了，我可不放心", "太贵了，便宜一点吧", "让我再想想……",
				"好的，下次再见啦", "我没耐心了，再见！", "我有好东西要卖，出个价吧", "这个价太低了，再加点吧", "让我再想想……",
				"出这么多？我可不好意思收", "好的，下次再见啦", "……", "不买就算了，再见！", "我在找一件东西，你有推荐的吗？",
				"这不是我想要的", "就是它！卖给我吧", "算了，我去别处看看", "我这里有一份订单", "太好了，这是你的报酬",
				"那我等你备齐货物", "真可惜", "请资助我去冒险吧", "谢谢你的资助！", "好吧，我再找找别人", "你没有这件商品啊",
				"那我待会再来" };
			CONFIG_BUSSINESS_ARRAY tBusiness = new CONFIG_BUSSINESS_ARRAY();
			// One loop fills both tables so they stay aligned. For i = 0, business row "1" gets
			// talk "2001", and text "2001" holds the first line. The 26 lines give ids 2001-2026.
			for (int i = 0; i < tTalks.Length; i++)
			{
				tTexts.items.Add(new CONFIG_TEXTUNIT { id = (2001 + i).ToString(), info = tTalks[i] });
				tBusiness.items.Add(new CONFIG_BUSSINESS { id = (1 + i).ToString(), talk = (2001 + i).ToString() });
			}
			// The twelve captions take ids 798 through 809 in array order.
			string[] tCaptions = { "班级", "生日", "身高", "体重", "血型", "三围", "社团", "喜欢的食物", "讨厌的食物", "兴趣", "特长", "年龄" };
			for (int i = 0; i < tCaptions.Length; i++)
			{
				tTexts.items.Add(new CONFIG_TEXTUNIT { id = (798 + i).ToString(), info = tCaptions[i] });
			}
			tTexts.items.Add(new CONFIG_TEXTUNIT { id = "913", info = "魔女列表" });
			tTexts.items.Add(new CONFIG_TEXTUNIT { id = "914", info = "魔女" });
			tTexts.items.Add(new CONFIG_TEXTUNIT { id = "15861", info = "先去传送门磨练一下吧" });
			tTexts.items.Add(new CONFIG_TEXTUNIT { id = "15878", info = "确定要换上这件服装吗？" });
			tTexts.items.Add(new CONFIG_TEXTUNIT { id = "15879", info = "换装后属性随服装改变" });
			tTexts.items.Add(new CONFIG_TEXTUNIT { id = "15880", info = "确定要进阶吗？" });
			tTexts.items.Add(new CONFIG_TEXTUNIT { id = "15881", info = "进阶将消耗材料" });
			tTexts.items.Add(new CONFIG_TEXTUNIT { id = "nature1", info = "火" });
			tTexts.items.Add(new CONFIG_TEXTUNIT { id = "nature2", info = "水" });
			tTexts.items.Add(new CONFIG_TEXTUNIT { id = "nature3", info = "风" });
			// The text table is written only here, after every block above has added its rows.
			Write(tDir, "textunit", tTexts);
			// The business table is written after the loop that filled it alongside the text rows.
			Write(tDir, "bussiness", tBusiness);

			CONFIG_NPCSELLER_ARRAY tSellers = new CONFIG_NPCSELLER_ARRAY();
			// The acter values 10005 and 10006 match ids in the actor table at the end.
			tSellers.items.Add(new CONFIG_NPCSELLER { acter = "10005", atknum = "40", brows = "face_1,face_2" });
			tSellers.items.Add(new CONFIG_NPCSELLER { acter = "10006", atknum = "30", brows = "face_3" });
			Write(tDir, "npcseller", tSellers);

			// The home board's buildings: the seeded ones, those the build shop sells and those the lessons name.
			CONFIG_BUILD_ARRAY tBuilds = new CONFIG_BUILD_ARRAY();
			// The ids and names are paired by index. The loop runs over the ids, so the names
			// array must be at least as long.
			int[] tBuildIds = { 100001, 300001, 300002, 300004, 300009, 300011, 300012, 300013, 300014, 300015 };
			string[] tBuildNames = { "主城", "传送门", "图书馆", "面包房", "道具屋", "市场", "摊位", "炼金工坊", "实验室", "仓库" };
			for (int i = 0; i < tBuildIds.Length; i++)
			{
				// Every building gets the same size "2,2", zero offsets and canBack "1". Only id
				// and name differ.
				tBuilds.items.Add(new CONFIG_BUILD { id = tBuildIds[i], name = tBuildNames[i], desc = tBuildNames[i], buildtype = 1, size = "2,2", baseoffset = "0,0",
					buildoffset = "0,0", canBack = "1" });
			}
			Write(tDir, "build", tBuilds);

			// A building's functions: functiongroup its build id.
			CONFIG_BUILD_FUNCTION_ARRAY tFunctions = new CONFIG_BUILD_FUNCTION_ARRAY();
			// functiongroup "300002" and "300004" are ids in tBuildIds, at indexes 2 and 3.
			tFunctions.items.Add(new CONFIG_BUILD_FUNCTION { id = 1, name = "制作魔法书", info = "把书页放进书架，魔法书就会慢慢写成", functiongroup = "300002" });
			tFunctions.items.Add(new CONFIG_BUILD_FUNCTION { id = 2, name = "烤面包", info = "面粉放进烤炉，面包出炉后收取", functiongroup = "300004" });
			Write(tDir, "function", tFunctions);

			CONFIG_MAIL_ARRAY tMails = new CONFIG_MAIL_ARRAY();
			tMails.items.Add(new CONFIG_MAIL { id = 1, title = "欢迎来到魔法学院", from = "学院长", desc = "这是给新同学的见面礼" });
			tMails.items.Add(new CONFIG_MAIL { id = 2, title = "冒险的心得", from = "图书馆", desc = "多读书，多冒险" });
			Write(tDir, "mail", tMails);

			// The 招财猫 round pan: the spin of times costs cost gems and gives cardinal silver times the crit it lands on.
			CONFIG_MONEY_ARRAY tMoneys = new CONFIG_MONEY_ARRAY();
			// By the comment's rule, row 3 costs 80 gems with a cardinal of 2000, so landing on
			// crit 10 gives 2000 × 10 = 20000 silver.
			tMoneys.items.Add(new CONFIG_MONEY { id = 1, times = "1", cost = "20", cardinal = "1000", crit = "1,2,3,5" });
			tMoneys.items.Add(new CONFIG_MONEY { id = 2, times = "2", cost = "40", cardinal = "1500", crit = "1,2,3,5" });
			tMoneys.items.Add(new CONFIG_MONEY { id = 3, times = "3", cost = "80", cardinal = "2000", crit = "1,2,5,10" });
			Write(tDir, "money", tMoneys);

			CONFIG_ACTER_ARRAY tActers = new CONFIG_ACTER_ARRAY();
			// These ids are the acter values used by the clothes and seller rows. feeldesc
			// "1,2,3,4,5" lists brow ids, and close 6 is the brow built from "close".
			tActers.items.Add(new CONFIG_ACTER { ID = 10005, name = "艾米", route = "npc_10005", position = "60,0", feeldesc = "1,2,3,4,5", close = 6, vhappy = "v10005_happy" });
			tActers.items.Add(new CONFIG_ACTER { ID = 10006, name = "诺拉", route = "npc_10006", position = "-40,0", feeldesc = "1,2,3,4,5", close = 6, vhappy = "v10006_happy" });
			tActers.items.Add(new CONFIG_ACTER { ID = 10007, name = "莉莉", route = "npc_10007", position = "0,0", feeldesc = "1,2,3,4,5", close = 6 });
			tActers.items.Add(new CONFIG_ACTER { ID = 10008, name = "薇拉", route = "npc_10008", position = "0,0", feeldesc = "1,2,3,4,5", close = 6 });
			tActers.items.Add(new CONFIG_ACTER { ID = 10009, name = "露娜", route = "npc_10009", position = "0,0", feeldesc = "1,2,3,4,5", close = 6 });
			Write(tDir, "acter", tActers);
		}

		/// <summary>
		/// The file name is "config_" + _name + ".data", so "item" becomes config_item.data.
		/// File.Create overwrites an existing file. An exception thrown here stops Main: tables
		/// written earlier stay on disk and later ones are not written.
		/// </summary>
		static void Write(string _dir, string _name, object _table)
		{
			// The using block closes the stream before Main moves on to the next table.
			using (FileStream tStream = File.Create(Path.Combine(_dir, "config_" + _name + ".data")))
			{
				// A new serializer is made for each table, and the table is passed as object, so
				// the serializer works from its runtime type.
				new com.rg.ProtobufSerializer().Serialize(tStream, _table);
			}
		}
	}
}
